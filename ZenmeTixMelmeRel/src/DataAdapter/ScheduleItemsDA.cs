/*
 * Reads and writes rows of the Firebird table ScheduleItems and converts them to and from
 * ScheduleItemBE objects. Each public method builds its own connection from
 * Common.ConnectionString, runs one statement and closes that connection in a finally block, so no
 * connection is kept between calls. Reads return DataSets, except the lookup by key, which copies
 * the first matching row into a ScheduleItemBE through FillScheduleItemObject and the
 * _scheduleItemBE field. Insert, update and both deletes run inside a transaction that is
 * committed right after the statement and report the outcome as a bool. An FbException is passed
 * to Common.HandleDatabaseError, and the method then returns an empty result or false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenmeTix.MelmeRel.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public class ScheduleItemsDA
    {
        /// <summary>
        /// The only instance state: the entity that LoadScheduleItemByID creates and
        /// FillScheduleItemObject fills. It is replaced on every lookup, so an object returned
        /// earlier is not changed by a later call.
        /// </summary>
        private ScheduleItemBE _scheduleItemBE;

        /// <summary>
        /// Returns every row of one schedule whose DelID is '0', which is the value the insert and
        /// update methods below always write. If the query fails, the DataSet is returned without
        /// tables.
        /// </summary>
        public DataSet LoadAll(string scheduleID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            DataSet returnDataSet = new DataSet();
            string strQuery = "";
            FbCommand myCommand = new FbCommand();

            try
            {
                connection.Open();
                strQuery = "SELECT * FROM ScheduleItems WHERE DelID = @DELID AND SCHEDID = @SCHEDID";
                myCommand.CommandText = strQuery;
                // DelID is bound as the character '0', not as a number, so the comparison matches
                // the text value that this class stores.
                myCommand.Parameters.AddWithValue("@DELID", '0');
                myCommand.Parameters.AddWithValue("@SCHEDID", scheduleID);
                myCommand.Connection = connection;
                FbDataAdapter comAdapter = new FbDataAdapter(myCommand);
                // Fill creates the result table and names it "ID", so callers must look it up by
                // that name or as Tables[0], not as "ScheduleItems".
                comAdapter.Fill(returnDataSet, "ID");
            }
            catch (FbException exc)
            {
                // After the error has been handled, control goes on to the finally block and the
                // return, so the caller gets the DataSet, which may have no tables.
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                connection.Close();
            }
            return returnDataSet;
        }

        /// <summary>
        /// Looks up one schedule item by its key. If nothing matches or the query fails, the result
        /// is a freshly created ScheduleItemBE with its default values, never null.
        /// </summary>
        public ScheduleItemBE LoadScheduleItemByID(string strScheduleItemID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);

            string strQuery = "";
            DataSet returnData = new DataSet();
            FbCommand myCommand = new FbCommand();
            // Must be set before FillScheduleItemObject runs, because that method writes into this
            // field and does not create an object.
            _scheduleItemBE = new ScheduleItemBE();

            try
            {
                connection.Open();

                strQuery = "SELECT * FROM ScheduleItems WHERE SCHEDITEMID = @SCHEDITEMID";
                myCommand.CommandText = strQuery;
                myCommand.Parameters.AddWithValue("@SCHEDITEMID", strScheduleItemID);
                myCommand.Connection = connection;
                FbDataAdapter dataAdapter = new FbDataAdapter(myCommand);
                // If several rows share the key, FillScheduleItemObject reads only the first one;
                // with zero rows the check below skips filling.
                dataAdapter.Fill(returnData, "ScheduleItems");
                //Füllt die BE Klasse wenn mindestens ein Datensatz vorhanden ist
                if (returnData.Tables.Count == 1 && returnData.Tables[0].Rows.Count > 0)
                {
                    FillScheduleItemObject(returnData);
                }
            }
            catch (FbException exc)
            {
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                connection.Close();
            }
            return _scheduleItemBE;
        }

        /// <summary>
        /// strTypeFilter is placed verbatim after WHERE, so it must be a complete SQL condition
        /// such as "TYPE = 1". An empty string leaves "WHERE " with nothing after it, which
        /// Firebird rejects with an FbException, and the DataSet is then returned without tables.
        /// </summary>
        public DataSet LoadScheduleItemByTypeFilter(string strTypeFilter)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            string strQuery = "";
            DataSet returnData = new DataSet();

            try
            {
                connection.Open();

                //Zusammenstellung des SQL-Statements
                strQuery = "SELECT * FROM ScheduleItems WHERE " + strTypeFilter.ToString();
                
                // This adapter takes the query text and the connection directly, with no
                // parameters, so any values in the filter must already be formatted as SQL
                // literals.
                FbDataAdapter comAdapter = new FbDataAdapter(strQuery, connection);
                comAdapter.Fill(returnData, "ID");
            }
            catch (FbException exc)
            {
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                connection.Close();
            }
            return returnData;
        }

        /// <summary>
        /// Writes all columns of an existing row, found by SCHEDITEMID, from the given entity.
        /// Returns true once the transaction is committed; returns false if an FbException was
        /// handled. A key that matches no row updates nothing, and true is still returned.
        /// </summary>
        public bool UpdateScheduleItem(ScheduleItemBE scheduleItemBE)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);            
            // Open and BeginTransaction run before the try block, so an exception from either one
            // reaches the caller instead of HandleDatabaseError.
            connection.Open();
            
            string strQuery = "";
            FbTransaction trans = connection.BeginTransaction();

            FbCommand myCommand = new FbCommand();

            try
            {
                strQuery = "UPDATE ScheduleItems SET ";
                strQuery += "SCHEDITEMID = @SCHEDITEMID,";
                strQuery += "SCHEDID = @SCHEDID,";
                strQuery += "RESID = @RESID,";
                strQuery += "CUSTID = @CUSTID,";
                strQuery += "CAPTION = @CAPTION,";
                strQuery += "STARTDATE = @STARTDATE,";
                strQuery += "ENDDATE = @ENDDATE,";
                strQuery += "DESCRIPTION = @DESCRIPTION,";
                strQuery += "WHOLEDAY = @WHOLEDAY,";
                strQuery += "SCHEDULESTATE = @SCHEDULESTATE,";
                strQuery += "SCHEDULETYPE = @SCHEDULETYPE,";
                strQuery += "SERIESINFO = @SERIESINFO,";
                strQuery += "SCHEDULEGROUP = @SCHEDULEGROUP,";
                strQuery += "TYPE = @TYPE,";
                strQuery += "CREDATE = @CREDATE,";
                strQuery += "CREUSER = @CREUSER,";
                strQuery += "MODDATE = @MODDATE,";
                strQuery += "MODUSER = @MODUSER,";
                strQuery += "NOTE = @NOTE,";
                strQuery += "DELID = @DELID,";
                strQuery += "RESNAME = @RESNAME,";
                strQuery += "SERIESID = @SERIESID";

                // SCHEDITEMID appears in both SET and WHERE with the same parameter, so the key is
                // written back unchanged.
                strQuery += " WHERE SCHEDITEMID = @SCHEDITEMID";

                myCommand.CommandText = strQuery;
                myCommand.Parameters.AddWithValue("@SCHEDITEMID", scheduleItemBE.SCHEDITEMID);
                myCommand.Parameters.AddWithValue("@SCHEDID", scheduleItemBE.SCHEDID);
                myCommand.Parameters.AddWithValue("@RESID", scheduleItemBE.RESID);
                myCommand.Parameters.AddWithValue("@CUSTID", scheduleItemBE.CUSTID);
                myCommand.Parameters.AddWithValue("@CAPTION", scheduleItemBE.CAPTION);
                myCommand.Parameters.AddWithValue("@STARTDATE", scheduleItemBE.STARTDATE);
                myCommand.Parameters.AddWithValue("@ENDDATE", scheduleItemBE.ENDDATE);
                myCommand.Parameters.AddWithValue("@DESCRIPTION", scheduleItemBE.DESCRIPTION);
                myCommand.Parameters.AddWithValue("@WHOLEDAY", scheduleItemBE.WHOLEDAY);
                myCommand.Parameters.AddWithValue("@SCHEDULESTATE", scheduleItemBE.SCHEDULESTATE);
                myCommand.Parameters.AddWithValue("@SCHEDULETYPE", scheduleItemBE.SCHEDULETYPE);
                myCommand.Parameters.AddWithValue("@SERIESINFO", scheduleItemBE.SERIESINFO);
                myCommand.Parameters.AddWithValue("@SCHEDULEGROUP", scheduleItemBE.SCHEDULEGROUP);
                myCommand.Parameters.AddWithValue("@TYPE", scheduleItemBE.TYPE);
                // The creation date and user are taken from the entity as they are. A caller must
                // therefore pass an entity loaded from the database, or these columns are
                // overwritten with whatever the object holds.
                myCommand.Parameters.AddWithValue("@CREDATE", scheduleItemBE.CREDATE);
                myCommand.Parameters.AddWithValue("@CREUSER", scheduleItemBE.CREUSER);
                // DateTime.Today holds the date only, with time 00:00, so several edits on one day
                // store the same MODDATE. MODUSER always comes from the active user, not from the
                // entity.
                myCommand.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                myCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                myCommand.Parameters.AddWithValue("@NOTE", scheduleItemBE.NOTE);
                // Every update resets DELID to '0', whatever value the entity carries.
                myCommand.Parameters.AddWithValue("@DELID", '0');
                myCommand.Parameters.AddWithValue("@RESNAME", scheduleItemBE.RESNAME);
                myCommand.Parameters.AddWithValue("@SERIESID", scheduleItemBE.SERIESID);

                myCommand.Connection = connection;
                myCommand.Transaction = trans;

                myCommand.ExecuteNonQuery();

                // Commit is reached only if ExecuteNonQuery did not throw; true is returned only
                // after the commit.
                trans.Commit();

                return true;
            }
            catch (FbException exc)
            {
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                myCommand.Dispose();
                connection.Close();
            }
            // Reached only through the catch block, because the try block either returns true or
            // throws.
            return false;
        }

        /// <summary>
        /// Inserts a new row from the entity. SCHEDITEMID must be filled in by the caller, because
        /// no key is generated here. Creation and modification stamps are set to today's date and
        /// the active user, so the entity's CREDATE, CREUSER, MODDATE and MODUSER values are not
        /// used.
        /// </summary>
        public bool InsertScheduleItem(ScheduleItemBE scheduleItemBE)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);          
            connection.Open();
            
            string strQuery = "";
            FbTransaction trans = connection.BeginTransaction();

            FbCommand myCommand = new FbCommand();

            try
            {
                strQuery = "INSERT INTO ScheduleItems (";
                strQuery += "SCHEDITEMID,";
                strQuery += "SCHEDID,";
                strQuery += "RESID,";
                strQuery += "CUSTID,";
                strQuery += "CAPTION,";
                strQuery += "STARTDATE,";
                strQuery += "ENDDATE,";
                strQuery += "DESCRIPTION,";
                strQuery += "WHOLEDAY,";
                strQuery += "SCHEDULESTATE,";
                strQuery += "SCHEDULETYPE,";
                strQuery += "SERIESINFO,";
                strQuery += "SCHEDULEGROUP,";
                strQuery += "TYPE,";
                strQuery += "CREDATE,";
                strQuery += "CREUSER,";
                strQuery += "MODDATE,";
                strQuery += "MODUSER,";
                strQuery += "NOTE,";
                strQuery += "DELID,";
                strQuery += "RESNAME,";
                strQuery += "SERIESID";
                // The 22 positional placeholders match the 22 column names above. Because "?"
                // markers bind by position, the parameters below must be added in exactly this
                // column order; reordering either list puts values in the wrong columns.
                strQuery += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                myCommand.CommandText = strQuery;
                myCommand.Parameters.AddWithValue("@SCHEDITEMID", scheduleItemBE.SCHEDITEMID);
                myCommand.Parameters.AddWithValue("@SCHEDID", scheduleItemBE.SCHEDID);
                myCommand.Parameters.AddWithValue("@RESID", scheduleItemBE.RESID);
                myCommand.Parameters.AddWithValue("@CUSTD", scheduleItemBE.CUSTID);
                myCommand.Parameters.AddWithValue("@CAPTION", scheduleItemBE.CAPTION);
                myCommand.Parameters.AddWithValue("@STARTDATE", scheduleItemBE.STARTDATE);
                myCommand.Parameters.AddWithValue("@ENDDATE", scheduleItemBE.ENDDATE);
                myCommand.Parameters.AddWithValue("@DESCRIPTION", scheduleItemBE.DESCRIPTION);
                myCommand.Parameters.AddWithValue("@WHOLEDAY", scheduleItemBE.WHOLEDAY);
                myCommand.Parameters.AddWithValue("@SCHEDULESTATE", scheduleItemBE.SCHEDULESTATE);
                myCommand.Parameters.AddWithValue("@SCHEDULETYPE", scheduleItemBE.SCHEDULETYPE);
                myCommand.Parameters.AddWithValue("@SERIESINFO", scheduleItemBE.SERIESINFO);
                myCommand.Parameters.AddWithValue("@SCHEDULEGROUP", scheduleItemBE.SCHEDULEGROUP);
                myCommand.Parameters.AddWithValue("@TYPE", scheduleItemBE.TYPE);
                // CREDATE and MODDATE get the same date, and CREUSER and MODUSER get the same
                // user, so a new row starts out as created and modified at the same moment.
                myCommand.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                myCommand.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                myCommand.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                myCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                myCommand.Parameters.AddWithValue("@NOTE", scheduleItemBE.NOTE);
                // Passed as the string "0" instead of the character used in the other methods;
                // both give the text value that LoadAll filters on.
                myCommand.Parameters.AddWithValue("@DELID", "0");
                myCommand.Parameters.AddWithValue("@RESNAME", scheduleItemBE.RESNAME);
                myCommand.Parameters.AddWithValue("@SERIESID", scheduleItemBE.SERIESID);

                myCommand.Connection = connection;
                myCommand.Transaction = trans;

                myCommand.ExecuteNonQuery();

                trans.Commit();

                return true;
            }
            catch (FbException exc)
            {
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                myCommand.Dispose();
                connection.Close();
            }
            return false;
        }

        /// <summary>
        /// Removes the row with the given key from the table outright. It does not set DELID, so
        /// the row is gone for every query, not only for LoadAll.
        /// </summary>
        public bool DeleteScheduleItem(string strID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);            
            connection.Open();
            
            string strQuery = "";
            FbTransaction trans = connection.BeginTransaction();

            FbCommand myCommand = new FbCommand();

            try
            {
                strQuery = "DELETE FROM ScheduleItems WHERE SCHEDITEMID = @SCHEDITEMID";

                myCommand.CommandText = strQuery;
                myCommand.Parameters.AddWithValue("@SCHEDITEMID", strID); 

                myCommand.Connection = connection;
                myCommand.Transaction = trans;

                // A key that matches no row deletes nothing and raises no exception, so the method
                // still commits and returns true.
                myCommand.ExecuteNonQuery();

                trans.Commit();

                return true;
            }
            catch (FbException exc)
            {
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                myCommand.Dispose();
                connection.Close();
            }
            return false;
        }

        /// <summary>
        /// Removes every schedule item that belongs to the resource, in a single transaction. Zero
        /// matching rows is not an error and returns true.
        /// </summary>
        public bool DeleteScheduleItemsOfRessource(int intRESID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            connection.Open();

            string strQuery = "";
            FbTransaction trans = connection.BeginTransaction();

            FbCommand myCommand = new FbCommand();

            try
            {
                strQuery = "DELETE FROM ScheduleItems WHERE RESID = @RESID";

                myCommand.CommandText = strQuery;
                myCommand.Parameters.AddWithValue("@RESID", intRESID); 

                myCommand.Connection = connection;
                myCommand.Transaction = trans;

                myCommand.ExecuteNonQuery();

                trans.Commit();

                return true;
            }
            catch (FbException exc)
            {
                Common.HandleDatabaseError(exc, exc.Message, exc.StackTrace);
            }
            finally
            {
                myCommand.Dispose();
                connection.Close();
            }
            return false;
        }

        /// <summary>
        /// Copies the first row of the first table into _scheduleItemBE. The caller must have
        /// created that object and checked that a row exists, as LoadScheduleItemByID does before
        /// calling.
        /// </summary>
        private void FillScheduleItemObject(System.Data.DataSet ds)
        {
            // Rows[0] throws if the table is empty, which is why the caller checks Rows.Count
            // first.
            System.Data.DataRow dr = ds.Tables[0].Rows[0];
            _scheduleItemBE.SCHEDITEMID = dr["SCHEDITEMID"].ToString();
            _scheduleItemBE.SCHEDID = dr["SCHEDID"].ToString();
            // RESID goes through its string form before conversion, so a stored value such as 12
            // becomes "12" and then the int 12.
            _scheduleItemBE.RESID = Convert.ToInt32(dr["RESID"].ToString());
            _scheduleItemBE.CUSTID = dr["CUSTID"].ToString();
            _scheduleItemBE.CAPTION = dr["CAPTION"].ToString();            
            _scheduleItemBE.DESCRIPTION = dr["DESCRIPTION"].ToString();
            // These integer columns are converted straight from the stored value; they have no
            // null check like the date columns below.
            _scheduleItemBE.WHOLEDAY = Convert.ToInt32(dr["WHOLEDAY"]);
            _scheduleItemBE.SCHEDULESTATE = Convert.ToInt32(dr["SCHEDULESTATE"]);
            _scheduleItemBE.SCHEDULETYPE = Convert.ToInt32(dr["SCHEDULETYPE"]);
            _scheduleItemBE.SERIESINFO = dr["SERIESINFO"].ToString();
            _scheduleItemBE.SCHEDULEGROUP = Convert.ToInt32(dr["SCHEDULEGROUP"]);
            _scheduleItemBE.TYPE = Convert.ToInt32(dr["TYPE"]);
            _scheduleItemBE.CREUSER = dr["CREUSER"].ToString();
            _scheduleItemBE.MODUSER = dr["MODUSER"].ToString();
            _scheduleItemBE.DELID = dr["DELID"].ToString();
            _scheduleItemBE.NOTE = dr["NOTE"].ToString();
            _scheduleItemBE.SERIESID = dr["SERIESID"].ToString();
            _scheduleItemBE.RESNAME = dr["RESNAME"].ToString();
            
            // Only the four date columns are tested for DBNull. When one is null, the property
            // keeps the value it had on the freshly created entity.
            if (!dr.IsNull("STARTDATE"))
            {
                _scheduleItemBE.STARTDATE = Convert.ToDateTime(dr["STARTDATE"]);
            }
            if (!dr.IsNull("ENDDATE"))
            {
                _scheduleItemBE.ENDDATE = Convert.ToDateTime(dr["ENDDATE"]);
            }
            if (!dr.IsNull("CREDATE"))
            {
                _scheduleItemBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }
            if (!dr.IsNull("MODDATE"))
            {
                _scheduleItemBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }
        }

        /// <summary>
        /// Builds an in-memory DataSet with one table named "ScheduleItem" and no rows, with
        /// columns named like those of the database table. It does not open a connection, so it
        /// works without a database.
        /// </summary>
        public DataSet CreateEmptyScheduleItemTable()
        {
            DataSet ds = new DataSet();
            // The table name is singular, unlike the "ID" and "ScheduleItems" names used by the
            // load methods, so code that looks tables up by name must use this exact name.
            ds.Tables.Add("ScheduleItem");
            ds.Tables["ScheduleItem"].Columns.Add("SCHEDITEMID", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("SCHEDID", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("RESID", System.Type.GetType("System.Int32"));
            ds.Tables["ScheduleItem"].Columns.Add("CUSTID", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("CAPTION", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("DESCRIPTION", System.Type.GetType("System.String"));
            // WHOLEDAY is typed as String in this table, while FillScheduleItemObject converts the
            // same column to an int.
            ds.Tables["ScheduleItem"].Columns.Add("WHOLEDAY", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("SCHEDULESTATE", System.Type.GetType("System.Int32"));
            ds.Tables["ScheduleItem"].Columns.Add("SCHEDULETYPE", System.Type.GetType("System.Int32"));
            ds.Tables["ScheduleItem"].Columns.Add("SERIESINFO", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("SCHEDULEGROUP", System.Type.GetType("System.Int32"));
            ds.Tables["ScheduleItem"].Columns.Add("TYPE", System.Type.GetType("System.Int32"));
            ds.Tables["ScheduleItem"].Columns.Add("STARTDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["ScheduleItem"].Columns.Add("ENDDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["ScheduleItem"].Columns.Add("SERIESID", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["ScheduleItem"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["ScheduleItem"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("NOTE", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("DELID", System.Type.GetType("System.String"));
            ds.Tables["ScheduleItem"].Columns.Add("RESNAME", System.Type.GetType("System.String"));

            // The caller owns the returned DataSet; each call builds a new one, so changes to it
            // do not affect other callers.
            return ds;
        }
    }
}
