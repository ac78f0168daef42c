/*
 * Reads and writes rows of the Firebird "pin" table and maps a row onto a PinBE. Each public
 * method opens its own connection from Common.ConnectionString, runs one parameterized command and
 * closes the connection in finally. An FbException is passed to Common.HandleDatabaseError instead
 * of being rethrown, so the methods still return normally. The three write methods run their
 * single statement inside a transaction that is committed right after it. LoadPinByID creates the
 * _pinBE instance that FillPinObject then fills, so FillPinObject relies on being called from
 * there.
 */
using System;
using ZenmeTix.MelmeRel.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public class PinDA
    {
        /// <summary>
        /// Holds the PinBE being built by LoadPinByID so FillPinObject can fill it. Each
        /// LoadPinByID call assigns a new instance, so objects returned earlier are not changed by
        /// later loads.
        /// </summary>
        private PinBE _pinBE;

        /// <summary>
        /// Returns a DataSet holding only the rows whose DelID matches '0'. If an FbException
        /// occurs it is handled and the DataSet is returned anyway, possibly with no table in it.
        /// </summary>
        public DataSet LoadAll()
        {
            FbConnection fbConn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();
            String sqlCmd;

            FbCommand comm = new FbCommand();

            try
            {
                fbConn.Open();

                sqlCmd = "SELECT * FROM pin where DelID = @DELID";
                comm.CommandText = sqlCmd;
                // Rows with any other DelID value are left out of the result.
                comm.Parameters.AddWithValue("@DELID", '0');
                comm.Connection = fbConn;
                FbDataAdapter da = new FbDataAdapter(comm);

                // The table is named "ID", not "Pin" as in LoadPinByID and CreateEmptyPinTable, so
                // callers must look it up under this name or by index 0.
                da.Fill(ds, "ID");

            }
            catch (FbException e)
            {
                Common.HandleDatabaseError(e, e.Message, e.StackTrace);
            }
            finally
            {
                fbConn.Close();
            }

            return ds;
        }

        /// <summary>
        /// Loads one pin into a new _pinBE instance and returns that instance. When no row
        /// matches, its PINID stays empty, and columns that are NULL keep the defaults.
        /// </summary>
        public PinBE LoadPinByID(string strPinID)
        {
            FbConnection fbConn = new FbConnection(Common.ConnectionString);
            String sqlCmd;
            DataSet ds = new DataSet();
            FbCommand comm = new FbCommand();
            _pinBE = new PinBE();
            _pinBE.PINID = "";

            try
            {
                fbConn.Open();

                sqlCmd = "SELECT * FROM pin WHERE PINID = @PINID";


                comm.CommandText = sqlCmd;
                comm.Parameters.AddWithValue("@PINID", strPinID);

                comm.Connection = fbConn;

                FbDataAdapter da = new FbDataAdapter(comm);
                da.Fill(ds, "Pin");

                // Fill creates the "Pin" table even when no rows match, so the row count is
                // checked as well.
                if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    FillPinObject(ds);
                }
            }
            catch (FbException e)
            {
                Common.HandleDatabaseError(e, e.Message, e.StackTrace);
            }
            finally
            {
                fbConn.Close();
            }

            // After a handled FbException this is still returned, holding whatever had been set
            // before the failure.
            return _pinBE;

        }

        /// <summary>
        /// Builds an in-memory "Pin" table with no rows and without querying the database. Its
        /// column names match the columns that UpdatePin and InsertPin write. DELID is typed as a
        /// string.
        /// </summary>
        public DataSet CreateEmptyPinTable()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("Pin");

            ds.Tables["Pin"].Columns.Add("PINID", Type.GetType("System.String"));
            ds.Tables["Pin"].Columns.Add("CAPTION", Type.GetType("System.String"));
            ds.Tables["Pin"].Columns.Add("DUE", Type.GetType("System.DateTime"));
            ds.Tables["Pin"].Columns.Add("PINTYPE", Type.GetType("System.Int32"));
            ds.Tables["Pin"].Columns.Add("CREDATE", Type.GetType("System.DateTime"));
            ds.Tables["Pin"].Columns.Add("CREUSER", Type.GetType("System.String"));
            ds.Tables["Pin"].Columns.Add("MODDATE", Type.GetType("System.DateTime"));
            ds.Tables["Pin"].Columns.Add("MODUSER", Type.GetType("System.String"));
            ds.Tables["Pin"].Columns.Add("NOTE", Type.GetType("System.String"));
            ds.Tables["Pin"].Columns.Add("DELID", Type.GetType("System.String"));

            return ds;
        }
        #region  "Rec Oper"

        /// <summary>
        /// Overwrites every column of the row whose PINID equals pinBE.PINID. CREDATE and CREUSER
        /// are copied from pinBE, so the caller must pass the values it loaded or those columns are
        /// overwritten. The method returns true in every path, including after a handled
        /// FbException or when no row matched, because the ExecuteNonQuery row count is ignored.
        /// </summary>
        public Boolean UpdatePin(PinBE pinBE)
        {
            FbConnection fbConn = new FbConnection(Common.ConnectionString);
            // Open and BeginTransaction run before the try block, so an exception from either goes
            // straight to the caller instead of to HandleDatabaseError.
            fbConn.Open();
            string sqlCmd;
            FbTransaction myTrans = fbConn.BeginTransaction();
            FbCommand comm = new FbCommand();
            try
            {
                comm.Connection = fbConn;
                comm.Transaction = myTrans;



                sqlCmd = "UPDATE pin SET ";

                sqlCmd += "PINID = @PINID,";
                sqlCmd += "CAPTION = @CAPTION,";
                sqlCmd += "DUE = @DUE,";
                sqlCmd += "PINTYPE = @PINTYPE,";
                sqlCmd += "CREDATE = @CREDATE,";
                sqlCmd += "CREUSER = @CREUSER,";
                sqlCmd += "MODDATE = @MODDATE,";
                sqlCmd += "MODUSER = @MODUSER,";
                sqlCmd += "NOTE = @NOTE,";
                sqlCmd += "DELID = @DELID";

                // @PINID is both the new value and the match key, so this method cannot change a
                // pin's key.
                sqlCmd += " WHERE PINID = @PINID";


                comm.CommandText = sqlCmd;



                comm.Parameters.AddWithValue("@PINID", pinBE.PINID);
                comm.Parameters.AddWithValue("@CAPTION", pinBE.CAPTION);
                comm.Parameters.AddWithValue("@DUE", pinBE.DUE);
                comm.Parameters.AddWithValue("@PINTYPE", pinBE.PINTYPE);
                comm.Parameters.AddWithValue("@CREDATE", pinBE.CREDATE);
                comm.Parameters.AddWithValue("@CREUSER", pinBE.CREUSER);
                // DateTime.Today carries no time of day, so every update made on the same date
                // stores the same MODDATE.
                comm.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                comm.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                comm.Parameters.AddWithValue("@NOTE", pinBE.NOTE);
                // DELID is reset to '0' on every update, so an updated row always appears in
                // LoadAll again.
                comm.Parameters.AddWithValue("@DELID", '0');


                comm.ExecuteNonQuery();



                myTrans.Commit();
            }
            catch (FbException e)
            {
                Common.HandleDatabaseError(e, e.Message, e.StackTrace);
            }
            finally
            {
                comm.Dispose();
                fbConn.Close();
            }
            return true;
        }


  

        /// <summary>
        /// Inserts a new row under a freshly generated GUID string and ignores pinBE.PINID. The new
        /// key is neither returned nor written back to pinBE, so the caller can only find the row
        /// by reloading, for example through LoadAll. Both the creation and the modification fields
        /// are set to today's date and the active user. Like the other write methods, it returns
        /// true even after a handled FbException.
        /// </summary>
        public Boolean InsertPin(PinBE pinBE)
        {
            FbConnection fbConn = new FbConnection(Common.ConnectionString);
            fbConn.Open();
            string sqlCmd;
            FbTransaction myTrans = fbConn.BeginTransaction();
            FbCommand comm = new FbCommand();
            try
            {
                comm.Connection = fbConn;
                comm.Transaction = myTrans;


                sqlCmd = "INSERT INTO pin (";

                sqlCmd += "PINID,";
                sqlCmd += "CAPTION,";
                sqlCmd += "DUE,";
                sqlCmd += "PINTYPE,";
                sqlCmd += "CREDATE,";
                sqlCmd += "CREUSER,";
                sqlCmd += "MODDATE,";
                sqlCmd += "MODUSER,";
                sqlCmd += "NOTE,";
                sqlCmd += "DELID";

                // The ten parameters below are added in the same order as the column list above.
                sqlCmd += ") VALUES (?,?,?,?,?,?,?,?,?,?)";

                comm.CommandText = sqlCmd;



                // Each insert gets a new key, so inserting the same pinBE twice creates two rows.
                comm.Parameters.AddWithValue("@PINID", Guid.NewGuid().ToString());
                comm.Parameters.AddWithValue("@CAPTION", pinBE.CAPTION);
                comm.Parameters.AddWithValue("@DUE", pinBE.DUE);
                comm.Parameters.AddWithValue("@PINTYPE", pinBE.PINTYPE);
                comm.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                comm.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                comm.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                comm.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                comm.Parameters.AddWithValue("@NOTE", pinBE.NOTE);
                comm.Parameters.AddWithValue("@DELID", '0');


                comm.ExecuteNonQuery();

                myTrans.Commit();
            }
            catch (FbException e)
            {
                Common.HandleDatabaseError(e, e.Message, e.StackTrace);
            }
            finally
            {
                comm.Dispose();
                fbConn.Close();
            }
            return true;
        }


        /// <summary>
        /// Deletes the row physically instead of changing its DELID. A PINID that matches no row is
        /// not reported, and the method always returns true.
        /// </summary>
        public Boolean DeletePin(string strID)
        {
            FbConnection fbConn = new FbConnection(Common.ConnectionString);
            fbConn.Open();
            String sqlCmd;
            FbTransaction myTrans = fbConn.BeginTransaction();
            FbCommand comm = new FbCommand();
            try
            {
                comm.Connection = fbConn;
                comm.Transaction = myTrans;

                sqlCmd = "DELETE FROM pin WHERE PINID = @PINID";
                comm.CommandText = sqlCmd;
                comm.Parameters.AddWithValue("@PINID", strID);
                comm.ExecuteNonQuery();

                myTrans.Commit();
            }
            catch (FbException e)
            {
                Common.HandleDatabaseError(e, e.Message, e.StackTrace);
            }
            finally
            {
                comm.Dispose();
                fbConn.Close();
            }

            return true;
        }

        #endregion



        #region  "Private Operation"
        /// <summary>
        /// Reads only the first row of the first table, so the caller must first make sure that a
        /// row exists. String columns go through ToString, which turns a NULL into an empty string.
        /// The typed columns below are read only when they are not NULL; otherwise they keep the
        /// PinBE defaults.
        /// </summary>
        private void FillPinObject(DataSet ds)
        {
            DataRow dr = ds.Tables[0].Rows[0];

            _pinBE.PINID = dr["PINID"].ToString();
            _pinBE.CAPTION = dr["CAPTION"].ToString();
            _pinBE.CREUSER = dr["CREUSER"].ToString();
            _pinBE.MODUSER = dr["MODUSER"].ToString();
            _pinBE.NOTE = dr["NOTE"].ToString();
            _pinBE.DELID = dr["DELID"].ToString();

            bool blnIsNull;
            blnIsNull = dr.IsNull("PINTYPE");
            if (!blnIsNull)
            {
                // A value that cannot be converted raises a conversion exception rather than an
                // FbException, so the catch block in LoadPinByID does not handle it.
                _pinBE.PINTYPE = Convert.ToInt32(dr["PINTYPE"]);
            }

            blnIsNull = dr.IsNull("DUE");
            if (!blnIsNull)
            {
                _pinBE.DUE = Convert.ToDateTime(dr["DUE"]);
            }

            blnIsNull = dr.IsNull("CREDATE");
            if (!blnIsNull)
            {
                _pinBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }

            blnIsNull = dr.IsNull("MODDATE");
            if (!blnIsNull)
            {
                _pinBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }

        }
        #endregion

    }
}
