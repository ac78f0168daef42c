namespace ZenmeTix.MelmeRel.DataAdapter
{
    using System;
    using FirebirdSql.Data.FirebirdClient;
    using System.Data;
    using ZenmeTix.MelmeRel.BusinessEntities;

    /// <summary>
    /// Summary description for ToDoDA.
    /// </summary>
    public class ToDoDA
    {
        /// <summary>
        /// Holds the entity built by the most recent LoadToDoByID call; that call replaces it with
        /// a new object each time, and FillToDoObject writes into whatever it currently refers to.
        /// </summary>
        private ToDoBE _toDoBE;

        /// <summary>
        /// Returns every row whose DelID is '0', in a table named "ID"; on a database error the
        /// handler runs and an empty DataSet comes back.
        /// </summary>
        public DataSet LoadAll()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                // Open sits inside the try here, so a connection failure that raises FbException
                // reaches the handler and the caller gets an empty DataSet; the write methods open
                // before their try and let that failure propagate.
                conn.Open();

                const string strSql = "SELECT * FROM " +
                                      "todo where DelID = @DELID";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strSql;
                // DelID is compared as the character '0', matching the value InsertToDo and
                // UpdateToDo write.
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(cmd);
                // Fill creates a table named "ID" even when no row matches, so callers get a table
                // with zero rows rather than none.
                da.Fill(ds, "ID");
            }
            catch (FbException dbError)
            {
                Common.HandleDatabaseError(dbError, dbError.Message,
                    dbError.StackTrace);
            }
            finally
            {
                conn.Close();
            }
            // The DataSet holds its own copy of the rows, so it stays readable after the
            // connection is closed in finally.
            return ds;
        }

        /// <summary>
        /// When no row matches, or a database error occurs, the returned object holds default
        /// values; each call returns a new object.
        /// </summary>
        public ToDoBE LoadToDoByID(string strToDoID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();
            // The new entity is assigned before the try, so the method returns a non-null object
            // even when Open or Fill fails.
            _toDoBE = new ToDoBE();

            try
            {
                conn.Open();

                const string strSql = "SELECT * FROM todo " +
                                      "WHERE TODOID = @TODOID";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strSql;
                // Unlike LoadAll, this query does not filter on DelID, so a row with any DelID
                // value is returned by its id.
                cmd.Parameters.AddWithValue("@TODOID", strToDoID);
                cmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(ds, "Todo");

                // Both checks must pass before FillToDoObject reads Rows[0]. If several rows share
                // the id, only the first row returned is copied.
                if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    FillToDoObject(ds);
                }
            }
            catch (FbException dbError)
            {
                Common.HandleDatabaseError(dbError, dbError.Message,
                    dbError.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return _toDoBE;
        }

        /// <summary>
        /// Due reminders are unfinished, undeleted tasks with REMINDER set to 1 and REMINDTIME
        /// earlier than the local clock at the moment of the call, earliest first.
        /// </summary>
        public DataSet LoadAlerts()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                conn.Open();

                // The comparison on REMINDTIME is strict. For example, a reminder stored as
                // 10:00:00 is skipped by a call at exactly 10:00:00 and returned by a call at
                // 10:00:01. Only six columns come back, so callers cannot read LOCATION, NOTE or
                // the audit columns from this result.
                const string strSql = "SELECT TODOID, CAPTION, DUE, TODOTYPE, " +
                                      "PRIORITY, REMINDTIME FROM todo where " +
                                      "(DelID = @DELID) and (FINISHED = @FINISHED and " +
                                      "REMINDER = @REMINDER and " +
                                      "(REMINDTIME < @REMINDTIME)) " +
                                      "ORDER BY REMINDTIME";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strSql;
                cmd.Parameters.AddWithValue("@DELID", '0');
                // FINISHED and REMINDER are bound as integers, the same form FillToDoObject reads
                // back with Convert.ToInt32.
                cmd.Parameters.AddWithValue("@FINISHED", 0);
                cmd.Parameters.AddWithValue("@REMINDER", 1);
                // DateTime.Now is local time, so REMINDTIME is compared as a local time without
                // zone.
                cmd.Parameters.AddWithValue("@REMINDTIME", DateTime.Now);
                cmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(ds, "ALERTS");
            }
            catch (FbException dbError)
            {
                Common.HandleDatabaseError(dbError, dbError.Message,
                    dbError.StackTrace);
            }
            finally
            {
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Sets REMINDER to 0 so the task no longer matches LoadAlerts, leaving REMINDTIME
        /// untouched; the result is true even when no row matched, false when the update failed.
        /// </summary>
        public bool RemoveReminder(string toDoID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            // The connection is opened before the try block, so a failure to open propagates to
            // the caller instead of reaching the handler.
            conn.Open();

            // BeginTransaction is also outside the try, so an error while starting the transaction
            // skips the handler and the false result.
            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                string strSql = "UPDATE todo SET ";
                strSql += "REMINDER = @REMINDER";
                strSql += " WHERE TODOID = @TODOID";
                cmd.CommandText = strSql;
                // Only REMINDER changes. MODDATE and MODUSER are left as they were, unlike
                // UpdateToDo, which stamps both.
                cmd.Parameters.AddWithValue("@REMINDER", 0);
                cmd.Parameters.AddWithValue("@TODOID", toDoID);

                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.ExecuteNonQuery();
                // Commit is skipped when ExecuteNonQuery throws; the transaction is not committed
                // and the connection is closed in finally.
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

        public DataSet CreateEmptyToDoTable()
        {
            DataSet dataset = new DataSet();
            dataset.Tables.Add("Todo");

            dataset.Tables["Todo"].Columns.Add("ACCID", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("RESID", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("TODOID", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("CAPTION", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("FINISHED", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("DUE", Type.GetType("System.DateTime"));
            dataset.Tables["Todo"].Columns.Add("TODOTYPE", Type.GetType("System.Int32"));
            dataset.Tables["Todo"].Columns.Add("PRIORITY", Type.GetType("System.Int32"));
            dataset.Tables["Todo"].Columns.Add("REMINDER", Type.GetType("System.Int32"));
            dataset.Tables["Todo"].Columns.Add("REMINDERID", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("REMINDTIME", Type.GetType("System.DateTime"));
            dataset.Tables["Todo"].Columns.Add("LOCATION", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("PROGRESS", Type.GetType("System.Int32"));
            dataset.Tables["Todo"].Columns.Add("CREDATE", Type.GetType("System.DateTime"));
            dataset.Tables["Todo"].Columns.Add("CREUSER", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("MODDATE", Type.GetType("System.DateTime"));
            dataset.Tables["Todo"].Columns.Add("MODUSER", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("NOTE", Type.GetType("System.String"));
            dataset.Tables["Todo"].Columns.Add("DELID", Type.GetType("System.String"));

            return dataset;
        }

        public bool UpdateToDo(ToDoBE toDoBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                string strSql = "UPDATE todo SET ";
                strSql += "TODOID = @TODOID,";
                strSql += "CAPTION = @CAPTION,";
                strSql += "FINISHED = @FINISHED,";
                strSql += "DUE = @DUE,";
                strSql += "TODOTYPE = @TODOTYPE,";
                strSql += "PRIORITY = @PRIORITY,";
                strSql += "REMINDER = @REMINDER,";
                strSql += "REMINDERID = @REMINDERID,";
                strSql += "REMINDTIME = @REMINDTIME,";
                strSql += "LOCATION = @LOCATION,";
                strSql += "PROGRESS = @PROGRESS,";
                strSql += "CREDATE = @CREDATE,";
                strSql += "CREUSER = @CREUSER,";
                strSql += "MODDATE = @MODDATE,";
                strSql += "MODUSER = @MODUSER,";
                strSql += "NOTE = @NOTE,";
                strSql += "DELID = @DELID";
                strSql += " WHERE TODOID = @TODOID";
                cmd.CommandText = strSql;
				cmd.Parameters.AddWithValue("@TODOID", toDoBE.TODOID);
                cmd.Parameters.AddWithValue("@CAPTION", toDoBE.CAPTION);
                cmd.Parameters.AddWithValue("@FINISHED", toDoBE.FINISHED);
                cmd.Parameters.AddWithValue("@DUE", toDoBE.DUE);
                cmd.Parameters.AddWithValue("@TODOTYPE", toDoBE.TODOTYPE);
                cmd.Parameters.AddWithValue("@PRIORITY", toDoBE.PRIORITY);
                cmd.Parameters.AddWithValue("@REMINDER", toDoBE.REMINDER);
                cmd.Parameters.AddWithValue("@REMINDERID", toDoBE.REMINDERID);
                cmd.Parameters.AddWithValue("@REMINDTIME", toDoBE.REMINDTIME);
                cmd.Parameters.AddWithValue("@LOCATION", toDoBE.LOCATION);
                cmd.Parameters.AddWithValue("@PROGRESS", toDoBE.PROGRESS);
                cmd.Parameters.AddWithValue("@CREDATE", toDoBE.CREDATE);
                cmd.Parameters.AddWithValue("@CREUSER", toDoBE.CREUSER);

				// MODDATE holds today's date without a time of day, so several edits on one day
				// share one value.
				cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);

				// The modifying user always comes from the active session, not from the entity.
				cmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@NOTE", toDoBE.NOTE);
                // Saving always marks the row as not deleted, whatever DELID the entity holds.
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The affected-row count is not checked, so an id that matches no row still
                // returns true.
                cmd.ExecuteNonQuery();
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

        public bool InsertToDo(ToDoBE toDoBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                string strSql = "INSERT INTO todo (";
                strSql += "TODOID,";
                strSql += "CAPTION,";
                strSql += "FINISHED,";
                strSql += "DUE,";
                strSql += "TODOTYPE,";
                strSql += "PRIORITY,";
                strSql += "REMINDER,";
                strSql += "REMINDERID,";
                strSql += "REMINDTIME,";
                strSql += "LOCATION,";
                strSql += "PROGRESS,";
                strSql += "CREDATE,";
                strSql += "CREUSER,";
                strSql += "MODDATE,";
                strSql += "MODUSER,";
                strSql += "NOTE,";
                strSql += "DELID";
                // The placeholders are positional, so the parameters below must be added in
                // exactly the column order listed above; the names given to AddWithValue do not
                // decide the binding.
                strSql += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                cmd.CommandText = strSql;
                cmd.Parameters.AddWithValue("@TODOID", Guid.NewGuid().ToString());
                cmd.Parameters.AddWithValue("@CAPTION", toDoBE.CAPTION);
                cmd.Parameters.AddWithValue("@FINISHED", toDoBE.FINISHED);
                cmd.Parameters.AddWithValue("@DUE", toDoBE.DUE);
                cmd.Parameters.AddWithValue("@TODOTYPE", toDoBE.TODOTYPE);
                cmd.Parameters.AddWithValue("@PRIORITY", toDoBE.PRIORITY);
                cmd.Parameters.AddWithValue("@REMINDER", toDoBE.REMINDER);
                cmd.Parameters.AddWithValue("@REMINDERID", toDoBE.REMINDERID);
                cmd.Parameters.AddWithValue("@REMINDTIME", toDoBE.REMINDTIME);
                cmd.Parameters.AddWithValue("@LOCATION", toDoBE.LOCATION);
                cmd.Parameters.AddWithValue("@PROGRESS", toDoBE.PROGRESS);
                // CREDATE and MODDATE both get today's date, and CREUSER and MODUSER both get the
                // active user, so a new row starts with matching creation and modification stamps.
                cmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@NOTE", toDoBE.NOTE);
                // Writing '0' makes the new row visible to LoadAll and LoadAlerts straight away.
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.ExecuteNonQuery();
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
        /// Removes the row physically rather than setting DelID, so it cannot be recovered through
        /// the DelID filter.
        /// </summary>
        public bool DeleteToDo(string strID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                const string strSql = "DELETE FROM todo WHERE TODOID" +
                                      " = @TODOID";
                cmd.CommandText = strSql;
                cmd.Parameters.AddWithValue("@TODOID", strID);
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // As with the other writes, a missing id deletes nothing and the method still
                // returns true.
                cmd.ExecuteNonQuery();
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
        /// Expects at least one row in the first table; the caller checks this before calling.
        /// </summary>
        private void FillToDoObject(DataSet ds)
        {
            // Columns are looked up by name. A name missing from the result would throw
            // ArgumentException, which the FbException handler in LoadToDoByID does not catch. The
            // SELECT * there returns every column of the table.
            DataRow dr = ds.Tables[0].Rows[0];

            // Text columns use ToString, so a database null becomes an empty string.
            _toDoBE.TODOID = dr["TODOID"].ToString();
            _toDoBE.CAPTION = dr["CAPTION"].ToString();
            _toDoBE.LOCATION = dr["LOCATION"].ToString();
            _toDoBE.REMINDERID = dr["REMINDERID"].ToString();
            _toDoBE.CREUSER = dr["CREUSER"].ToString();
            _toDoBE.MODUSER = dr["MODUSER"].ToString();
            _toDoBE.NOTE = dr["NOTE"].ToString();
            _toDoBE.DELID = dr["DELID"].ToString();

            // For numeric and date columns that are null, the entity keeps its default value.
            if (!dr.IsNull("TODOTYPE"))
            {
                // Convert.ToInt32 accepts any numeric value. A stored value outside the Int32
                // range throws OverflowException, which also leaves LoadToDoByID uncaught.
                _toDoBE.TODOTYPE = Convert.ToInt32(dr["TODOTYPE"]);
            }
            if (!dr.IsNull("PRIORITY"))
            {
                _toDoBE.PRIORITY = Convert.ToInt32(dr["PRIORITY"]);
            }
            if (!dr.IsNull("REMINDER"))
            {
                _toDoBE.REMINDER = Convert.ToInt32(dr["REMINDER"]);
            }
            if (!dr.IsNull("PROGRESS"))
            {
                _toDoBE.PROGRESS = Convert.ToInt32(dr["PROGRESS"]);
            }
            if (!dr.IsNull("FINISHED"))
            {
                _toDoBE.FINISHED = Convert.ToInt32(dr["FINISHED"]);
            }
            if (!dr.IsNull("REMINDTIME"))
            {
                // REMINDTIME keeps its time of day, which LoadAlerts relies on when it compares
                // against the current clock.
                _toDoBE.REMINDTIME = Convert.ToDateTime(dr["REMINDTIME"]);
            }
            if (!dr.IsNull("DUE"))
            {
                _toDoBE.DUE = Convert.ToDateTime(dr["DUE"]);
            }
            if (!dr.IsNull("CREDATE"))
            {
                // InsertToDo and UpdateToDo store these dates from DateTime.Today, so rows written
                // by them read back with a midnight time.
                _toDoBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }
            if (!dr.IsNull("MODDATE"))
            {
                _toDoBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }

        }
    }
}
