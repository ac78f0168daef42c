using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    /// <summary>
    /// Summary description for SystemDA.
    /// </summary>
    public class SystemDA
    {
        /// <summary>
        /// Returns the stored version, or 0 when a database error was handled, so callers cannot
        /// tell a failed read from a stored 0.
        /// </summary>
        public int LoadDBVersion()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();
            int version = 0;
            try
            {
                conn.Open();

                const string strSql = "SELECT DBVERSION FROM SYSTEM WHERE SYSID = 1";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(ds, "Param");

                // Fill adds one table named "Param" when the query runs, so this count is 1 after
                // a successful read.
                if (ds.Tables.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    version = Convert.ToInt32(dr["DBVERSION"]);
                }
            }
            catch (FbException dbError)
            {
                Common.HandleDatabaseError(dbError, dbError.Message, dbError.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return version;
        }

        /// <summary>
        /// Returns false only after a handled database error; if the SYSTEM row with SYSID 1 is
        /// missing, nothing is updated and nothing reports it.
        /// </summary>
        public bool UpdateDBVersion(int version)
        {
            // Open and BeginTransaction sit outside the try, so a failure there reaches the caller
            // instead of HandleDatabaseError.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                string strSql = "UPDATE SYSTEM SET ";
                strSql += "DBVERSION = @DBVERSION";
                strSql += " WHERE SYSID = 1";
                cmd.CommandText = strSql;
                // The version is bound as a parameter, so it never becomes part of the SQL text.
                cmd.Parameters.AddWithValue("@DBVERSION", version);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.ExecuteNonQuery();
                // Commit runs only after the update succeeded; a FbException skips it and the
                // method returns false.
                trans.Commit();
            }
            catch (FbException dbError)
            {
                Common.HandleDatabaseError(dbError, dbError.Message,
                    dbError.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// Runs five ALTER statements in a single transaction and returns nothing, so callers get
        /// no sign of a handled failure.
        /// </summary>
        public void ChangeDateToTimestamp()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                // The same command object is reused for each statement; its text is swapped while
                // its connection and transaction stay the same.
                string strSql = "ALTER TABLE scheduleitems " +
                    "alter STARTDATE Type TIMESTAMP";
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                strSql = "ALTER TABLE scheduleitems " +
                    "alter ENDDATE Type TIMESTAMP";
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                strSql = "ALTER TABLE pin " +
                    "alter DUE Type TIMESTAMP";
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                strSql = "ALTER TABLE todo " +
                    "alter DUE Type TIMESTAMP";
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                strSql = "ALTER TABLE todo " +
                    "alter REMINDTIME Type TIMESTAMP";
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();


                // Commit is reached only if all five ALTERs ran, so an error in any of them leaves
                // the transaction uncommitted.
                trans.Commit();
            }
            catch (FbException dbError)
            {
                Common.HandleDatabaseError(dbError, dbError.Message,
                    dbError.StackTrace);
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
        }
    }
}
