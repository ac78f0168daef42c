/*
 * Reads and writes rows of the UserGroups table through the Firebird ADO.NET client. Each database
 * method creates its own connection and closes it in a finally block. LoadAll and
 * LoadUserGroupByID fill DataSets, and LoadUserGroupByID copies the first matching row into a
 * UserGroupBE via FillUserGroupObject. CreateEmptyUserGroupTable builds the same column layout in
 * memory without touching the database. The insert, update and delete methods each run one
 * statement inside a transaction and return true on success. An FbException raised inside a try
 * block goes to Common.HandleDatabaseError, and the method then returns false or whatever data it
 * already holds.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.MelmeRel.BusinessEntities;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    /// <summary>
    /// The adapter class for working with user group data.
    /// </summary>
    public class UserGroupDA
    {
        /// <summary>
        /// LoadUserGroupByID fills and returns a new entity on every call.
        /// </summary>
        UserGroupBE _userGroupBE;

        public DataSet LoadAll()
        {
            FbConnection oConn = new FbConnection(Common.ConnectionString);

            // Only rows whose DelID equals '0' are returned. The parameter here is a char, while
            // InsertUserGroup writes the string "0".
            string strSqlUserGroupSelect = "SELECT * FROM UserGroups WHERE DelID = @DELID";
            DataSet returnedDataSet = new DataSet();

            FbCommand oCmd = new FbCommand();
            oCmd.CommandText = strSqlUserGroupSelect;
            oCmd.Parameters.AddWithValue("@DELID", '0');
            try
            {
                oConn.Open();
                oCmd.Connection = oConn;

                FbDataAdapter dataAdapter = new FbDataAdapter(oCmd);
                // The table is named "ID" in the DataSet, so callers have to read it by that name
                // or by index 0, not as "UserGroups".
                dataAdapter.Fill(returnedDataSet, "ID");
            }
            catch (FbException Ex)
            {
                // After the error is handled the method still returns the DataSet, which may then
                // hold no table at all.
                Common.HandleDatabaseError(Ex, Ex.Message, Ex.StackTrace);
            }
            finally
            { oConn.Close(); }
            return returnedDataSet;
        }

        public UserGroupBE LoadUserGroupByID(string strUserGroupID)
        {
            FbConnection oConn = new FbConnection(Common.ConnectionString);
            string strSqlUserGroupSelectByID = "SELECT * FROM UserGroups WHERE USRGRPID = @USRGRPID";
            DataSet returnedDataSet = new DataSet();
            // The field has to be set before FillUserGroupObject runs, because that method writes
            // into _userGroupBE instead of taking the entity as an argument.
            _userGroupBE = new UserGroupBE();

            FbCommand oCmd = new FbCommand();
            oCmd.CommandText = strSqlUserGroupSelectByID;
            oCmd.Parameters.AddWithValue("@USRGRPID", strUserGroupID);
            try
            {
                oConn.Open();
                oCmd.Connection = oConn;
                FbDataAdapter dataAdapter = new FbDataAdapter(oCmd);
                dataAdapter.Fill(returnedDataSet, "UserGroups");
                // When no row matches, the new entity keeps its defaults.
                if (returnedDataSet.Tables.Count == 1 && returnedDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is copied; if the ID matched more than one row, the other
                    // rows are ignored.
                    FillUserGroupObject(returnedDataSet);
                }
            }
            catch (FbException Ex)
            {
                Common.HandleDatabaseError(Ex, Ex.Message, Ex.StackTrace);
            }
            finally
            { oConn.Close(); }

            // On an FbException the entity comes back unfilled, so the result alone does not show
            // whether the database failed or the ID was missing.
            return _userGroupBE;
        }

        public DataSet CreateEmptyUserGroupTable()
        {
            // No connection is used here. The column names match those read in FillUserGroupObject
            // and written by the insert and update, so callers get an empty table shaped like
            // UserGroups.
            DataSet returnedDataSet = new DataSet();

            returnedDataSet.Tables.Add("UserGroups");
            returnedDataSet.Tables["UserGroups"].Columns.Add("USRGRPID", System.Type.GetType("System.String"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("GROUPNAME", System.Type.GetType("System.String"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("NOTE", System.Type.GetType("System.String"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("DELID", System.Type.GetType("System.String"));
            returnedDataSet.Tables["UserGroups"].Columns.Add("SETTINGS", System.Type.GetType("System.String"));

            return returnedDataSet;
        }

        public bool UpdateUserGroup(UserGroupBE userGroupBE)
        {
            FbConnection oConn = new FbConnection(Common.ConnectionString);
            // Open and BeginTransaction run before the try, so an FbException from either one
            // reaches the caller directly instead of going to HandleDatabaseError.
            oConn.Open();

            string strSql;
            FbTransaction myFDBTrans;
            myFDBTrans = oConn.BeginTransaction();
            FbCommand oCmd = new FbCommand();
            try
            {
                strSql = "UPDATE UserGroups SET ";
                strSql += "USRGRPID = @USRGRPID,";
                strSql += "GROUPNAME = @GROUPNAME,";
                strSql += "CREDATE = @CREDATE,";
                strSql += "CREUSER = @CREUSER,";
                strSql += "MODDATE = @MODDATE,";
                strSql += "MODUSER = @MODUSER,";
                strSql += "NOTE = @NOTE,";
                strSql += "DELID = @DELID,";
                strSql += "SETTINGS = @SETTINGS";
                // The same parameter both sets and matches USRGRPID, so the key itself never
                // changes. If no row has that ID, nothing is updated and the method still returns
                // true.
                strSql += " WHERE USRGRPID = @USRGRPID";

                oCmd.CommandText = strSql;
                oCmd.Parameters.AddWithValue("@USRGRPID", userGroupBE.USRGRPID);
                oCmd.Parameters.AddWithValue("@GROUPNAME", userGroupBE.GROUPNAME);
                // CREDATE and CREUSER are written back from the entity, so an entity that was not
                // loaded first sends DateTime.MinValue and null for them.
                oCmd.Parameters.AddWithValue("@CREDATE", userGroupBE.CREDATE);
                oCmd.Parameters.AddWithValue("@CREUSER", userGroupBE.CREUSER);
                // DateTime.Today has no time of day, so every change made on one date gets the
                // same MODDATE, which is midnight of that day.
                oCmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                oCmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                oCmd.Parameters.AddWithValue("@NOTE", userGroupBE.NOTE);
                // DELID is forced to '0' whatever the entity holds, so an updated row always
                // matches the LoadAll filter afterwards.
                oCmd.Parameters.AddWithValue("@DELID", '0');
                oCmd.Parameters.AddWithValue("@SETTINGS", userGroupBE.SETTINGS);

                oCmd.Connection = oConn;
                oCmd.Transaction = myFDBTrans;
                oCmd.ExecuteNonQuery();
                myFDBTrans.Commit();
            }
            catch (FbException Ex)
            {
                Common.HandleDatabaseError(Ex, Ex.Message, Ex.StackTrace);
                return false;
            }
            finally
            {
                oCmd.Dispose();
                oConn.Close();
            }
            return true;
        }

        public bool InsertUserGroup(UserGroupBE userGroupBE)
        {
            FbConnection oConn = new FbConnection(Common.ConnectionString);
            oConn.Open();

            string strSql;
            FbTransaction MyFDBTrans;
            MyFDBTrans = oConn.BeginTransaction();
            FbCommand oCmd = new FbCommand();
            try
            {
                strSql = "INSERT INTO UserGroups (";
                strSql += "USRGRPID,";
                strSql += "GROUPNAME,";
                strSql += "CREDATE,";
                strSql += "CREUSER,";
                strSql += "MODDATE,";
                strSql += "MODUSER,";
                strSql += "NOTE,";
                strSql += "SETTINGS,";
                strSql += "DELID";
                // The ? placeholders are filled by position in the order the parameters are added,
                // so the AddWithValue calls below have to follow this column list.
                strSql += ") VALUES (?,?,?,?,?,?,?,?,?)";

                oCmd.CommandText = strSql;
                // A new GUID string becomes the key. The entity's own USRGRPID is ignored, and the
                // new value is not passed back to the caller.
                oCmd.Parameters.AddWithValue("@USRGRPID", Guid.NewGuid().ToString());
                oCmd.Parameters.AddWithValue("@GROUPNAME", userGroupBE.GROUPNAME);
                oCmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                oCmd.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                oCmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                oCmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                oCmd.Parameters.AddWithValue("@NOTE", userGroupBE.NOTE);
                oCmd.Parameters.AddWithValue("@SETTINGS", userGroupBE.SETTINGS);
                oCmd.Parameters.AddWithValue("@DELID", "0");

                oCmd.Connection = oConn;
                oCmd.Transaction = MyFDBTrans;
                oCmd.ExecuteNonQuery();
                MyFDBTrans.Commit();
            }
            catch (FbException Ex)
            {
                Common.HandleDatabaseError(Ex, Ex.Message, Ex.StackTrace);
                return false;
            }
            finally
            {
                oCmd.Dispose();
                oConn.Close();
            }
            return true;
        }

        public bool DeleteUserGroup(string strID)
        {
            FbConnection oConn = new FbConnection(Common.ConnectionString);
            oConn.Open();

            string strSql;
            FbTransaction MyFDBTrans;
            MyFDBTrans = oConn.BeginTransaction();
            FbCommand oCmd = new FbCommand();
            try
            {
                // The row is removed outright instead of being marked through DELID. An ID with no
                // matching row deletes nothing, and the method still returns true.
                strSql = "DELETE FROM UserGroups WHERE USRGRPID = @USRGRPID";

                oCmd.CommandText = strSql;
                oCmd.Parameters.AddWithValue("@USRGRPID", strID);

                oCmd.Connection = oConn;
                oCmd.Transaction = MyFDBTrans;
                oCmd.ExecuteNonQuery();
                MyFDBTrans.Commit();
            }
            catch (FbException Ex)
            {
                Common.HandleDatabaseError(Ex, Ex.Message, Ex.StackTrace);
                return false;
            }
            finally
            {
                oCmd.Dispose();
                oConn.Close();
            }
            return true;
        }

        private void FillUserGroupObject(DataSet ds)
        {
            DataRow myRow = ds.Tables[0].Rows[0];

            // ToString turns a DBNull column into an empty string, so the string properties come
            // back as "" instead of null.
            _userGroupBE.USRGRPID = myRow["USRGRPID"].ToString();
            _userGroupBE.GROUPNAME = myRow["GROUPNAME"].ToString();
            _userGroupBE.CREUSER = myRow["CREUSER"].ToString();
            _userGroupBE.MODUSER = myRow["MODUSER"].ToString();
            _userGroupBE.NOTE = myRow["NOTE"].ToString();
            _userGroupBE.DELID = myRow["DELID"].ToString();
            _userGroupBE.SETTINGS = myRow["SETTINGS"].ToString();
            // Dates are converted only when present; a NULL column leaves the property at its
            // default, DateTime.MinValue.
            if (!myRow.IsNull("CREDATE"))
            {
                _userGroupBE.CREDATE = Convert.ToDateTime(myRow["CREDATE"]);
            }
            if (!myRow.IsNull("MODDATE"))
            {
                _userGroupBE.MODDATE = Convert.ToDateTime(myRow["MODDATE"]);
            }
        }
    }
}
