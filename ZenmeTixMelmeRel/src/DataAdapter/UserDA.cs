/*
 * Reads and writes rows of the Firebird Users table. LoadAll returns every row with DelID '0' as a
 * DataSet, LoadUserByID maps one row into a UserBE through FillUserObject and the _userBE field,
 * and CreateEmptyUserTable builds an in-memory table with the same thirteen column names.
 * UpdateUser, InsertUser and DeleteUser each run one statement in its own transaction, stamp the
 * modification columns they write with today's date and the USRID of ActiveUserBE.Create.UserBE,
 * and return false only when an FbException was caught and reported. Each method opens and closes
 * its own connection, so no connection stays open between calls.
 */
using System;
using System.Data;
using ZenmeTix.MelmeRel.BusinessEntities;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public class UserDA
    {
        /// <summary>
        /// Target for FillUserObject; LoadUserByID replaces it with a new UserBE on every call, so
        /// an object returned earlier is not overwritten by a later load.
        /// </summary>
        private UserBE _userBE;

        #region Load Methoden

        public DataSet LoadAll()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                string strSQL = "SELECT * FROM Users WHERE DelID = @DELID";
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Connection = con;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                // The result table is named ID, not User, and rows whose DelID is not '0' are left
                // out.
                da.Fill(ds, "ID");

            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
            }
            finally
            {
                con.Close();
            }

            return ds;
        }

        public UserBE LoadUserByID(string strUserID)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            String strSQL = "";
            DataSet ds = new DataSet();

            try
            {
                // Created before the query, so when no row matches or an FbException is caught the
                // method returns this empty UserBE rather than null.
                _userBE = new UserBE();
                con.Open();
                // Unlike LoadAll there is no DelID filter, so a row whose DelID is not '0' is
                // still found.
                strSQL = "SELECT * FROM Users WHERE USRID = @USRID";
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@USRID", strUserID);
                cmd.Connection = con;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                da.Fill(ds, "User");

                // Datenbankdaten in UserBE Object einlesen
                if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    // The Tables.Count check covers a Fill that produced no table; only the first
                    // row is mapped.
                    FillUserObject(ds);
                }
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
            }
            finally
            {
                con.Close();
            }

            return _userBE;
        }

        /// <summary>
        /// Builds a detached table in memory with the same column names as Users, DELID and
        /// SETTINGS included; CREDATE and MODDATE are typed DateTime and the rest string. Nothing
        /// is read from or written to the database.
        /// </summary>
        public DataSet CreateEmptyUserTable()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("User");

            ds.Tables["User"].Columns.Add("USRID", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("USRGRPID", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("USRNAME", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("KEYWORD", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("LASTNAME", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("FIRSTNAME", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("CREDATE", (Type.GetType("System.DateTime")));
            ds.Tables["User"].Columns.Add("CREUSER", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("MODDATE", (Type.GetType("System.DateTime")));
            ds.Tables["User"].Columns.Add("MODUSER", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("NOTE", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("DELID", (Type.GetType("System.String")));
            ds.Tables["User"].Columns.Add("SETTINGS", (Type.GetType("System.String")));

            return ds;
        }

        #endregion

        #region Update, Insert & Delete Methoden

        public bool UpdateUser(UserBE userBE)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            con.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction aTransaction = con.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                String strSQL = "UPDATE Users SET ";

                // USRID is both set and used in the WHERE clause, so it is written back unchanged
                // and a row cannot be re-keyed through this method.
                strSQL += "USRID = @USRID,";
                strSQL += "USRGRPID = @USRGRPID,";
                strSQL += "USRNAME = @USRNAME,";
                strSQL += "KEYWORD = @KEYWORD,";
                strSQL += "LASTNAME = @LASTNAME,";
                strSQL += "FIRSTNAME = @FIRSTNAME,";
                strSQL += "CREDATE = @CREDATE,";
                strSQL += "CREUSER = @CREUSER,";
                strSQL += "MODDATE = @MODDATE,";
                strSQL += "MODUSER = @MODUSER,";
                strSQL += "NOTE = @NOTE,";
                strSQL += "DELID = @DELID,";
                strSQL += "SETTINGS = @SETTINGS";

                strSQL += " WHERE USRID = @USRID";
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@USRID", userBE.USRID);
                cmd.Parameters.AddWithValue("@USRGRPID", userBE.USRGRPID);
                cmd.Parameters.AddWithValue("@USRNAME", userBE.USRNAME);
                cmd.Parameters.AddWithValue("@KEYWORD", userBE.KEYWORD);
                cmd.Parameters.AddWithValue("@LASTNAME", userBE.LASTNAME);
                cmd.Parameters.AddWithValue("@FIRSTNAME", userBE.FIRSTNAME);
                cmd.Parameters.AddWithValue("@CREDATE", userBE.CREDATE);
                cmd.Parameters.AddWithValue("@CREUSER", userBE.CREUSER);
                // MODDATE gets DateTime.Today, the date at midnight without the time of day, and
                // MODUSER the active user's USRID whatever userBE carries; CREDATE and CREUSER
                // come from userBE, so they must hold the loaded values or those columns are
                // overwritten.
                cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@MODUSER", BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@NOTE", userBE.NOTE);
                // DELID is reset to '0' on every update, so a saved user appears in LoadAll again.
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Parameters.AddWithValue("@SETTINGS", userBE.SETTINGS);
                cmd.Connection = con;
                cmd.Transaction = aTransaction;
                // The affected-row count is not checked: an unknown USRID updates nothing and the
                // method still returns true.
                cmd.ExecuteNonQuery();
                aTransaction.Commit();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                con.Close();
            }

            return true;
        }

        public bool InsertUser(UserBE userBE)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            con.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction aTransaction = con.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                String strSQL = "INSERT INTO Users (";

                strSQL += "USRID,";
                strSQL += "USRGRPID,";
                strSQL += "USRNAME,";
                strSQL += "KEYWORD,";
                strSQL += "LASTNAME,";
                strSQL += "FIRSTNAME,";
                strSQL += "CREDATE,";
                strSQL += "CREUSER,";
                strSQL += "MODDATE,";
                strSQL += "MODUSER,";
                strSQL += "NOTE,";
                strSQL += "SETTINGS,";
                strSQL += "DELID";

                // The placeholders are positional, so the thirteen parameters must be added in the
                // same order as the column list above, with SETTINGS before DELID.
                strSQL += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";

                cmd.CommandText = strSQL;
                // A fresh GUID string becomes the USRID, so any USRID already set on userBE is
                // ignored, and since only a bool is returned the caller does not learn the new key
                // here.
                cmd.Parameters.AddWithValue("@USRID", Guid.NewGuid().ToString());
                cmd.Parameters.AddWithValue("@USRGRPID", userBE.USRGRPID);
                cmd.Parameters.AddWithValue("@USRNAME", userBE.USRNAME);
                cmd.Parameters.AddWithValue("@KEYWORD", userBE.KEYWORD);
                cmd.Parameters.AddWithValue("@LASTNAME", userBE.LASTNAME);
                cmd.Parameters.AddWithValue("@FIRSTNAME", userBE.FIRSTNAME);
                // Creation and modification are both stamped with today's date and the active
                // user's USRID.
                cmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@CREUSER", BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@MODUSER", BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@NOTE", userBE.NOTE);
                cmd.Parameters.AddWithValue("@SETTINGS", userBE.SETTINGS);
                cmd.Parameters.AddWithValue("@DELID", "0");
                cmd.Connection = con;
                cmd.Transaction = aTransaction;
                cmd.ExecuteNonQuery();
                aTransaction.Commit();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                con.Close();
            }

            return true;
        }

        public bool DeleteUser(string strID)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            con.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction aTransaction = con.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                // A physical delete: the row is removed rather than marked through DELID, and a
                // USRID that matches nothing still yields true.
                String strSQL = "DELETE FROM Users WHERE USRID = @USRID";
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@USRID", strID);
                cmd.Connection = con;
                cmd.Transaction = aTransaction;
                cmd.ExecuteNonQuery();
                aTransaction.Commit();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                con.Close();
            }

            return true;
        }
        #endregion

        #region Helper Methoden
        private void FillUserObject(DataSet ds)
        {
            // Maps only the first row; each string column goes through ToString, so a database
            // NULL becomes an empty string, and SETTINGS is copied as raw text without parsing.
            DataRow dr = ds.Tables[0].Rows[0];

            _userBE.USRID = dr["USRID"].ToString();
            _userBE.USRGRPID = dr["USRGRPID"].ToString();
            _userBE.USRNAME = dr["USRNAME"].ToString();
            _userBE.KEYWORD = dr["KEYWORD"].ToString();
            _userBE.LASTNAME = dr["LASTNAME"].ToString();
            _userBE.FIRSTNAME = dr["FIRSTNAME"].ToString();
            _userBE.CREUSER = dr["CREUSER"].ToString();
            _userBE.MODUSER = dr["MODUSER"].ToString();
            _userBE.NOTE = dr["NOTE"].ToString();
            _userBE.DELID = dr["DELID"].ToString();
            _userBE.SETTINGS = dr["SETTINGS"].ToString();

            // NULL dates are skipped, leaving CREDATE and MODDATE as the fresh UserBE had them.
            if (!dr.IsNull("CREDATE"))
            {
                _userBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }

            if (!dr.IsNull("MODDATE"))
            {
                _userBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }
        }
        #endregion
    }
}
