/*
 * Reads the start-page data: schedule items, to-dos and pins from three Firebird tables, each
 * limited to rows whose date falls in the three-day window beginning at midnight today and whose
 * DelID equals '0'. The three methods follow one pattern: open a fresh connection, fill a DataSet
 * with a single named table sorted by date, report any FbException through
 * Common.HandleDatabaseError and always close the connection. On a database error the DataSet is
 * still returned, possibly without any table, so a caller indexing Tables[0] must allow for that.
 */
using System;
using System.Data;


namespace ZenmeTix.MelmeRel.DataAdapter
{
    public class StartDA
    {
        public DataSet LoadSchedule()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            String strSQL = "";
            DataSet ds = new DataSet();
            
            try
            {
                con.Open();
                strSQL = "SELECT ";
                strSQL += "SCHEDITEMID,CAPTION,STARTDATE,ENDDATE,WHOLEDAY,SCHEDULETYPE,SCHEDULESTATE,SCHEDULEGROUP";
                strSQL += " FROM SCHEDULEITEMS ";
                // The window is half-open on STARTDATE: with today at 00:00, AddDays(3) gives the
                // midnight three days later, so items starting today, tomorrow and the day after
                // are returned, and an item starting exactly at that later midnight is not.
                strSQL += "WHERE (DelID = @DELID) and (Startdate >= @STARTDATE and Startdate < @ENDDATE) ";
                strSQL += "ORDER BY STARTDATE";
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.CommandText = strSQL;
                // DelID is bound as the char '0'; only rows holding that value are returned.
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Parameters.AddWithValue("@STARTDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@ENDDATE", DateTime.Today.AddDays(3));
                cmd.Connection = con;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                da.Fill(ds, "SCHEDULE");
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

        public DataSet LoadTODO()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            String strSQL = "";
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                // Filters and sorts on DUE rather than a start date, with the same three-day
                // window as LoadSchedule; only six columns are read.
                strSQL = "SELECT TODOID,CAPTION,FINISHED,DUE,TODOTYPE,PRIORITY FROM TODO ";
                strSQL += "WHERE (DelID = @DELID) and (DUE >= @STARTDATE and DUE < @ENDDATE) ";
                strSQL += "ORDER BY DUE";
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Parameters.AddWithValue("@STARTDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@ENDDATE", DateTime.Today.AddDays(3));
                cmd.Connection = con;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                da.Fill(ds, "TODO");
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

        public DataSet LoadPIN()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            String strSQL = "";
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                // Same window and DelID filter on the PIN table's DUE column, returning PINID,
                // CAPTION, DUE and PINTYPE.
                strSQL = "SELECT PINID,CAPTION,DUE,PINTYPE FROM PIN ";
                strSQL += "WHERE (DelID = @DELID) and (DUE >= @STARTDATE and DUE < @ENDDATE) ";
                strSQL += "ORDER BY DUE";
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Parameters.AddWithValue("@STARTDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@ENDDATE", DateTime.Today.AddDays(3));
                cmd.Connection = con;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                da.Fill(ds, "PIN");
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
    }
}
