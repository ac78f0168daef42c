/*
 * Reads and writes rows of the SelectLists table in a Firebird database, returning them either as
 * DataSets or as SelectListBE entities. Each public method builds its own FbConnection from
 * Common.ConnectionString, runs one parameterized statement and closes the connection in a finally
 * block, so calls share no connection. An FbException is handed to Common.HandleDatabaseError and
 * turned into a fallback result: the DataSet built so far, an empty entity, 0, an empty string or
 * false. Insert, update and delete each run in their own transaction, committed right after the
 * single statement. LoadSingleSelectListByID and the private FillSelectListObject share the
 * _selectListBE field, which the first creates and the second fills.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.MelmeRel.BusinessEntities;

namespace ZenmeTix.MelmeRel.DataAdapter
{
	/// <summary>
	/// Summary description for SelectListDA.   
	/// </summary>
	public class SelectListDA
	{
		/// <summary>
		/// Replaced with a new instance on every LoadSingleSelectListByID call, so a lookup that
		/// finds no row returns an empty entity.
		/// </summary>
		private SelectListBE _selectListBE;

        #region PUBLIC
        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public DataSet LoadAll() 
        {
            // A fresh connection per call is opened inside the try and closed in finally, so the
            // connection is closed whether Fill succeeds or throws.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet selectListDataSet = new DataSet();
            string strSql;
            FbCommand selectListDbCmd = new FbCommand();

            try
            {
                conn.Open();

                // Only rows whose DelID equals '0' are returned; rows with any other DelID value
                // are left out of the result.
                strSql = "SELECT * FROM SelectLists WHERE DelID = @DELID";

                selectListDbCmd.CommandText = strSql;
                selectListDbCmd.Parameters.AddWithValue("@DELID", '0');
                selectListDbCmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(selectListDbCmd);
                // The filled table is named "ID", so callers must look it up by that name or by
                // index 0; after a caught FbException the DataSet may hold no table at all.
                da.Fill(selectListDataSet, "ID");
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return selectListDataSet;
        }
        
        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public DataSet LoadSelectListByID(string strSelectListID) 
        {
            // Passing an empty group ID makes the two-argument overload take its AREAID-only
            // branch, so this returns every row of the area whatever its RESGRPID.
            return this.LoadSelectListByID(strSelectListID, "");
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public DataSet LoadSelectListByID(string strSelectListID, string strResGrpID) 
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSql;
            DataSet dsSelectList = new DataSet();
            FbCommand selectListDbCmd = new FbCommand();

            try
            {
                conn.Open();

                // strResGrpID must not be null: Length would throw a NullReferenceException, which
                // the FbException handler below does not catch. Neither branch filters on DelID.
                if (strResGrpID.Length > 0)
                {
                    strSql = "SELECT * FROM SelectLists WHERE AREAID = @AREAID AND RESGRPID=@RESGRPID";

                    selectListDbCmd.CommandText = strSql;
                    selectListDbCmd.Parameters.AddWithValue("@AREAID", strSelectListID);
                    selectListDbCmd.Parameters.AddWithValue("@RESGRPID", strResGrpID);
                }
                else
                {
                    strSql = "SELECT * FROM SelectLists WHERE AREAID = @AREAID";

                    selectListDbCmd.CommandText = strSql;
                    selectListDbCmd.Parameters.AddWithValue("@AREAID", strSelectListID);
                }

                selectListDbCmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(selectListDbCmd);
                // Unlike LoadAll, the result table here is named "SelectList".
                da.Fill(dsSelectList, "SelectList");
              
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return dsSelectList;
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public SelectListBE LoadSingleSelectListByID(int intSelectListID) 
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSql;
            DataSet ds = new DataSet();
            FbCommand dbCmd = new FbCommand();
            // A new entity is created before the query, so if no row matches or the query fails,
            // the caller gets an entity holding only default values. Because the entity lives in
            // an instance field, concurrent calls on one SelectListDA instance would overwrite
            // each other's result.
            _selectListBE = new SelectListBE();
            
            try
            {
                conn.Open();

                strSql = "SELECT * FROM SelectLists WHERE SELID = @SELID";

                dbCmd.CommandText = strSql;
                dbCmd.Parameters.AddWithValue("@SELID", intSelectListID);
                dbCmd.Connection = conn;
                FbDataAdapter da = new FbDataAdapter(dbCmd);
                da.Fill(ds, "SelectList");

                // Fill creates the table even when no row matches, so the row count is what
                // decides; with several matching rows only the first is copied.
                if(ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    FillSelectListObject(ds);
                }
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return _selectListBE;
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public int GetSelectListID(string strText, string strArea)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSql;
            FbCommand dbCmd = new FbCommand();

            try
            {
                // The query needs both AREAID and TEXT to match; if several rows match,
                // ExecuteScalar takes the SELID of the first one returned.
                strSql = "SELECT SELID FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT";

                dbCmd.CommandText = strSql;
                dbCmd.CommandType = CommandType.Text;
                dbCmd.Parameters.AddWithValue("@AREAID", strArea);
                dbCmd.Parameters.AddWithValue("@TEXT", strText);
                FbParameter returnParm = dbCmd.Parameters.Add("@SELID", FbDbType.Integer);
                returnParm.Direction = ParameterDirection.Output;
                dbCmd.Connection = conn;

                conn.Open();
                // ExecuteScalar returns null when no row matches, and Convert.ToInt32(null) gives
                // 0, so "not found" and a caught database error both come back as 0. The finally
                // block still closes the connection after this return.
                return Convert.ToInt32(dbCmd.ExecuteScalar());
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return 0;
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public string GetSelectListText(int intID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSql;
            FbCommand dbCmd = new FbCommand();

            try
            {
                strSql = "SELECT TEXT FROM SelectLists WHERE SELID = @SELID";

                dbCmd.CommandText = strSql;
                dbCmd.Parameters.AddWithValue("@SELID", intID);
                dbCmd.CommandType = CommandType.Text;
                FbParameter returnParm = dbCmd.Parameters.Add("@TEXT", FbDbType.VarChar);
                returnParm.Direction = ParameterDirection.Output;
                dbCmd.Connection = conn;

                conn.Open();
                // A missing row gives null from ExecuteScalar and a NULL TEXT gives DBNull;
                // Convert.ToString turns both into an empty string, the same value returned after
                // a caught database error.
                return Convert.ToString(dbCmd.ExecuteScalar());
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return "";
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public bool UpdateSelectList(SelectListBE selectListBE) 
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            // Open and BeginTransaction run before the try, so an FbException from them goes
            // straight to the caller instead of to HandleDatabaseError.
            conn.Open();
            string strSql;
			FbTransaction conTransAction = conn.BeginTransaction();
            FbCommand selectListDbCmd = new FbCommand();

            try
            {
                // Every column is written, SELID included (set to its own value), so the entity
                // must carry all fields; any property left unset overwrites the stored value with
                // whatever the entity holds.
                strSql = "UPDATE SelectLists SET ";
                strSql += "SELID = @SELID,";
                strSql += "AREAID = @AREAID,";
                strSql += "TEXT = @TEXT,";
                strSql += "VALUE1 = @VALUE1,";
                strSql += "VALUE2 = @VALUE2,";
                strSql += "VALUE3 = @VALUE3,";
                strSql += "CREDATE = @CREDATE,";
                strSql += "CREUSER = @CREUSER,";
                strSql += "DELID = @DELID,";
                strSql += "NOTE = @NOTE,";
                strSql += "MODDATE = @MODDATE,";
                strSql += "MODUSER = @MODUSER,";
                strSql += "RESGRPID = @RESGRPID";
                strSql += " WHERE SELID = @SELID";  
              
                selectListDbCmd.CommandText = strSql;
                selectListDbCmd.Parameters.AddWithValue("@SELID", selectListBE.SELID);
                selectListDbCmd.Parameters.AddWithValue("@AREAID", selectListBE.AREAID);
                selectListDbCmd.Parameters.AddWithValue("@TEXT", selectListBE.TEXT);
                selectListDbCmd.Parameters.AddWithValue("@VALUE1", selectListBE.VALUE1);
                selectListDbCmd.Parameters.AddWithValue("@VALUE2", selectListBE.VALUE2);
                selectListDbCmd.Parameters.AddWithValue("@VALUE3", selectListBE.VALUE3);
                selectListDbCmd.Parameters.AddWithValue("@CREDATE", selectListBE.CREDATE);
                selectListDbCmd.Parameters.AddWithValue("@CREUSER", selectListBE.CREUSER);
                // DELID is always written as '0', whatever the entity holds, so updating a row
                // also resets its DelID.
                selectListDbCmd.Parameters.AddWithValue("@DELID", '0');
                selectListDbCmd.Parameters.AddWithValue("@NOTE", selectListBE.NOTE);
                // DateTime.Today has no time part, so MODDATE records only the date, at midnight;
                // MODUSER comes from the currently active user, not from the entity.
                selectListDbCmd.Parameters.AddWithValue("@MODDATE", System.DateTime.Today);
                selectListDbCmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                selectListDbCmd.Parameters.AddWithValue("@RESGRPID", selectListBE.RESGRPID);

                selectListDbCmd.Connection = conn;
                selectListDbCmd.Transaction = conTransAction;
                selectListDbCmd.ExecuteNonQuery();
                conTransAction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                selectListDbCmd.Dispose();
                conn.Close();
            }

            // true means no FbException occurred, not that a row changed: the ExecuteNonQuery
            // count is ignored, so an unknown SELID also returns true.
            return true;
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public bool InsertSelectList(SelectListBE selectListBE) 
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            string strSql;
			FbTransaction conTransAction = conn.BeginTransaction();
            FbCommand selectListDbCmd = new FbCommand();

            try
            {
                // SELID is not in the column list and the new row's SELID is not read back, so a
                // caller that needs it must query for it, for example through GetSelectListID.
                strSql = "INSERT INTO SelectLists (";
                strSql += "AREAID,";
                strSql += "TEXT,";
                strSql += "VALUE1,";
                strSql += "VALUE2,";
                strSql += "VALUE3,";
                strSql += "CREDATE,";
                strSql += "CREUSER,";
                strSql += "DELID,";
                strSql += "NOTE,";
                strSql += "MODDATE,";
                strSql += "MODUSER,";
                strSql += "RESGRPID";
                // The placeholders carry no names, so the twelve parameters below must be added in
                // the same order as the column list above.
                strSql += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";

                selectListDbCmd.CommandText = strSql;
                selectListDbCmd.Parameters.AddWithValue("@AREAID", selectListBE.AREAID);
                selectListDbCmd.Parameters.AddWithValue("@TEXT", selectListBE.TEXT);
                selectListDbCmd.Parameters.AddWithValue("@VALUE1", selectListBE.VALUE1);
                selectListDbCmd.Parameters.AddWithValue("@VALUE2", selectListBE.VALUE2);
                selectListDbCmd.Parameters.AddWithValue("@VALUE3", selectListBE.VALUE3);
                // CREDATE, CREUSER, MODDATE and MODUSER are taken from today's date and the active
                // user, so the entity's own values for these fields are ignored on insert.
                selectListDbCmd.Parameters.AddWithValue("@CREDATE", System.DateTime.Today);
                selectListDbCmd.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                selectListDbCmd.Parameters.AddWithValue("@DELID", "0");
                selectListDbCmd.Parameters.AddWithValue("@NOTE", selectListBE.NOTE);
                selectListDbCmd.Parameters.AddWithValue("@MODDATE", System.DateTime.Today);
                selectListDbCmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                selectListDbCmd.Parameters.AddWithValue("@RESGRPID", selectListBE.RESGRPID);

                selectListDbCmd.Connection = conn;
                selectListDbCmd.Transaction = conTransAction;
                selectListDbCmd.ExecuteNonQuery();
                conTransAction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                selectListDbCmd.Dispose();
                conn.Close();
            }

            return true;
        }

        //********************************************************
        //                          PUBLIC 
        //********************************************************
        public bool DeleteSelectList(int intID) 
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            string strSql;
			FbTransaction conTransAction = conn.BeginTransaction();
            FbCommand selectListDbCmd = new FbCommand();

            try
            {
                // This removes the row outright instead of changing its DelID, and it returns true
                // even when no row has the given SELID.
                strSql = "DELETE FROM SelectLists WHERE SELID = @SELID";

                selectListDbCmd.CommandText = strSql;
                selectListDbCmd.Parameters.AddWithValue("@SELID", intID);
                
                selectListDbCmd.Connection = conn;
                selectListDbCmd.Transaction = conTransAction;
                selectListDbCmd.ExecuteNonQuery();
                conTransAction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                selectListDbCmd.Dispose();
                conn.Close();
            }

            return true;
        }

        #endregion PUBLIC

        #region PRIVATE

        //********************************************************
        //                          PRIVATE 
        //********************************************************
        private void FillSelectListObject(DataSet ds) 
        {
            // Callers must make sure at least one row exists; LoadSingleSelectListByID checks this
            // before calling, and only that first row is read.
            DataRow dr = ds.Tables[0].Rows[0];
            bool b;

            // SELID, CREDATE and MODDATE are set only when not null, so a null column keeps the
            // entity's default value.
            b = dr.IsNull("SELID");
            if (!b)
            {
                _selectListBE.SELID = Convert.ToInt32(dr["SELID"]);
            }
            // ToString on a DBNull value gives an empty string, so a NULL text column arrives in
            // the entity as "" rather than null; for example, a NULL NOTE becomes NOTE == "".
            _selectListBE.AREAID = dr["AREAID"].ToString();
            _selectListBE.TEXT = dr["TEXT"].ToString();
            _selectListBE.VALUE1 = dr["VALUE1"].ToString();
            _selectListBE.VALUE2 = dr["VALUE2"].ToString();
            _selectListBE.VALUE3 = dr["VALUE3"].ToString();
            _selectListBE.CREUSER = dr["CREUSER"].ToString();
            _selectListBE.RESGRPID = dr["RESGRPID"].ToString();
            _selectListBE.DELID = dr["DELID"].ToString();
            _selectListBE.NOTE = dr["NOTE"].ToString();
            _selectListBE.MODUSER = dr["MODUSER"].ToString();
            b = dr.IsNull("CREDATE");
            if (!b)
            {
                // Convert.ToDateTime is reached only after the IsNull test, because converting
                // DBNull would throw.
                _selectListBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }
            b = dr.IsNull("MODDATE");
            if (!b)
            {
                _selectListBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }
        }

        #endregion PRIVATE
	}
}
