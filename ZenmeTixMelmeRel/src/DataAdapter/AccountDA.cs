/*
 * Reads and writes the Accounts table through the Firebird ADO.NET provider, opening a new
 * connection from Common.ConnectionString in each method and closing it in finally. Writes run a
 * single statement inside a transaction committed right after it. An FbException raised inside a
 * try block goes to Common.HandleDatabaseError instead of being rethrown, so callers see false or
 * an empty result. LoadAccountByID creates the shared _accountBE before FillAccountObject writes
 * into it, so the two must run in that order.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace ZenmeTix.MelmeRel.DataAdapter
{
	/// <summary>
	/// Summary description for AccountDA.
	/// </summary>
	public class AccountDA
	{
		/// <summary>
		/// Holds the object returned by the most recent LoadAccountByID call; each load starts
		/// from a fresh instance.
		/// </summary>
		private ZenmeTix.MelmeRel.BusinessEntities.AccountBE _accountBE;
		
		/// <summary>
		/// loads all Accounts
		/// </summary>
		public DataSet LoadAll()
		{
			FbConnection conn = new FbConnection(ZenmeTix.MelmeRel.DataAdapter.Common.ConnectionString);
			DataSet ds = new DataSet();
			try
			{
				conn.Open();

				// Only rows whose DELID is '0' are returned, the value insert and update write;
				// DeleteAccount removes rows outright instead of changing DELID.
				string sqlCmd = "SELECT * FROM Accounts where DelID = @DELID";
				FbCommand cmd = new FbCommand();
				cmd.CommandText = sqlCmd;
				cmd.Parameters.AddWithValue("@DELID", '0');
				cmd.Connection = conn;
				FbDataAdapter da = new FbDataAdapter(cmd);
				// The filled table is named "ID", not "Accounts", so callers must look it up by
				// that name or by index 0.
				da.Fill(ds, "ID");
			}
			catch (FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
			}
			finally
			{
				conn.Close();
			}
		
			return ds;
		}

		/// <summary>
		/// loads an Account by its ID
		/// </summary>
		public ZenmeTix.MelmeRel.BusinessEntities.AccountBE LoadAccountByID(string strAccountID)
		{
			FbConnection conn = new FbConnection(ZenmeTix.MelmeRel.DataAdapter.Common.ConnectionString);
			string sqlCmd;
			DataSet ds = new DataSet();
			_accountBE = new ZenmeTix.MelmeRel.BusinessEntities.AccountBE();
			
			try
			{
				conn.Open();

				// No DELID filter here, so a row is returned whatever its DELID value.
				sqlCmd = "SELECT * FROM Accounts WHERE ACCID = @ACCID";
				FbCommand cmd = new FbCommand();
				cmd.CommandText = sqlCmd;
				cmd.Parameters.AddWithValue("@ACCID", strAccountID);
				cmd.Connection = conn;
				FbDataAdapter da = new FbDataAdapter(cmd);
				da.Fill(ds, "Account");
				
				// When no row matches, the returned object stays empty.
				if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
				{
					FillAccountObject(ds);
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
			return _accountBE;
			
		}

		/// <summary>
		/// Builds only the column layout in memory, with no rows and no database call; the column
		/// names match those used by the SQL in this class.
		/// </summary>
		public DataSet CreateEmptyAccountTable()
		{
			DataSet ds = new DataSet();

			ds.Tables.Add("Account");
			ds.Tables["Account"].Columns.Add("ACCID", System.Type.GetType("System.String"));
			ds.Tables["Account"].Columns.Add("RESID", System.Type.GetType("System.String"));
			ds.Tables["Account"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
			ds.Tables["Account"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
			ds.Tables["Account"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
			ds.Tables["Account"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
			ds.Tables["Account"].Columns.Add("NOTE", System.Type.GetType("System.String"));
			ds.Tables["Account"].Columns.Add("DELID", System.Type.GetType("System.String"));
			ds.Tables["Account"].Columns.Add("SETTINGS", System.Type.GetType("System.String"));

			return ds;
		}

		/// <summary>
		/// Rewrites every column of the row matching ACCID. Returns true even when no row matched,
		/// false when the handler caught a database error.
		/// </summary>
		public bool UpdateAccount(ZenmeTix.MelmeRel.BusinessEntities.AccountBE accountBE)
		{
			FbConnection conn = new FbConnection(ZenmeTix.MelmeRel.DataAdapter.Common.ConnectionString);
			// Open and BeginTransaction run before the try, so a connection failure propagates as
			// an exception instead of returning false.
			conn.Open();
			string sqlCmd;
			FbTransaction transaction = conn.BeginTransaction();
			FbCommand cmd = new FbCommand();

			try
			{
				sqlCmd = "UPDATE Accounts SET ";
				sqlCmd += "ACCID = @ACCID,";
				sqlCmd += "RESID = @RESID,";
				sqlCmd += "CREDATE = @CREDATE,";
				sqlCmd += "CREUSER = @CREUSER,";
				sqlCmd += "MODDATE = @MODDATE,";
				sqlCmd += "MODUSER = @MODUSER,";
				sqlCmd += "NOTE = @NOTE,";
				sqlCmd += "DELID = @DELID,";
				sqlCmd += "SETTINGS = @SETTINGS";
				// ACCID is both assigned and used as the match key, so this statement never
				// changes the key itself.
				sqlCmd += " WHERE ACCID = @ACCID";

				cmd.CommandText = sqlCmd;
				cmd.Parameters.AddWithValue("@ACCID", accountBE.ACCID);
				cmd.Parameters.AddWithValue("@RESID", accountBE.RESID);
				cmd.Parameters.AddWithValue("@CREDATE", accountBE.CREDATE);
				cmd.Parameters.AddWithValue("@CREUSER", accountBE.CREUSER);
				// MODDATE is stamped with today's date at midnight and MODUSER with the active
				// user, ignoring accountBE.MODDATE and accountBE.MODUSER; DELID is reset to '0'.
				cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
				cmd.Parameters.AddWithValue("@MODUSER", ZenmeTix.MelmeRel.BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
				cmd.Parameters.AddWithValue("@NOTE", accountBE.NOTE);
				cmd.Parameters.AddWithValue("@DELID", '0');
				cmd.Parameters.AddWithValue("@SETTINGS", accountBE.SETTINGS);
				
				cmd.Connection = conn;
				cmd.Transaction = transaction;
				cmd.ExecuteNonQuery();
				transaction.Commit();

			}
			catch (FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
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
		/// inserts a new Account
		/// </summary>
		/// <param name="accountBE"></param>
		/// <returns></returns>
		public bool InsertAccount(ZenmeTix.MelmeRel.BusinessEntities.AccountBE accountBE)
		{
			FbConnection conn = new FbConnection(ZenmeTix.MelmeRel.DataAdapter.Common.ConnectionString);
			conn.Open();
			string sqlCmd;
			FbTransaction transaction = conn.BeginTransaction();
			FbCommand cmd = new FbCommand();

			try
			{
				sqlCmd = "INSERT INTO Accounts (";
				sqlCmd += "ACCID,";
				sqlCmd += "RESID,";
				sqlCmd += "CREDATE,";
				sqlCmd += "CREUSER,";
				sqlCmd += "MODDATE,";
				sqlCmd += "MODUSER,";
				sqlCmd += "NOTE,";
				sqlCmd += "SETTINGS,";
				sqlCmd += "DELID";
				// With positional ? markers the values bind in the order the parameters are added,
				// not by name, so the AddWithValue calls below must follow the column list;
				// SETTINGS is eighth and DELID ninth in both.
				sqlCmd += ") VALUES (?,?,?,?,?,?,?,?,?)";

				cmd.CommandText = sqlCmd;
				// A new GUID string becomes the key and accountBE.ACCID is ignored; the key is not
				// written back to accountBE, so the caller cannot read the new ID from it.
				cmd.Parameters.AddWithValue("@ACCID", Guid.NewGuid().ToString());
				cmd.Parameters.AddWithValue("@RESID", accountBE.RESID);
				// CREDATE and CREUSER are stamped here, overriding whatever accountBE holds.
				cmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
				cmd.Parameters.AddWithValue("@CREUSER", ZenmeTix.MelmeRel.BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
				cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
				cmd.Parameters.AddWithValue("@MODUSER", ZenmeTix.MelmeRel.BusinessEntities.ActiveUserBE.Create.UserBE.USRID);
				cmd.Parameters.AddWithValue("@NOTE", accountBE.NOTE);
				cmd.Parameters.AddWithValue("@SETTINGS", accountBE.SETTINGS);
				cmd.Parameters.AddWithValue("@DELID", '0');
				
				cmd.Connection = conn;
				cmd.Transaction = transaction;
				cmd.ExecuteNonQuery();
				transaction.Commit();

			}
			catch (FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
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
		/// deletes an Account
		/// </summary>
		/// <param name="strID"></param>
		/// <returns></returns>
		public bool DeleteAccount(string strID)
		{
			FbConnection conn = new FbConnection(ZenmeTix.MelmeRel.DataAdapter.Common.ConnectionString);
			conn.Open();
			string sqlCmd;
			FbTransaction transaction = conn.BeginTransaction();
			FbCommand cmd = new FbCommand();

			try
			{
				// Removes the row physically; the result is true even when no row has this ID.
				sqlCmd = "DELETE FROM Accounts WHERE ACCID = @ACCID";

				cmd.CommandText = sqlCmd;
				cmd.Parameters.AddWithValue("@ACCID", strID);
				cmd.Connection = conn;
				cmd.Transaction = transaction;
				cmd.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
				return false;
			}
			finally
			{
				cmd.Dispose();
				conn.Close();
			}
			return true;
		}

		#region private / helper methods
		private void FillAccountObject(DataSet ds)
		{
			// Only the first row is read, so the first table must have at least one row, as
			// LoadAccountByID checks before calling.
			DataRow r = ds.Tables[0].Rows[0];

			// DBNull converts to an empty string, so null text columns come back as "" rather than
			// null.
			_accountBE.ACCID = r["ACCID"].ToString();
			_accountBE.RESID = r["RESID"].ToString();
			_accountBE.CREUSER = r["CREUSER"].ToString();
			_accountBE.MODUSER = r["MODUSER"].ToString();
			_accountBE.NOTE = r["NOTE"].ToString();
			_accountBE.DELID = r["DELID"].ToString();
			_accountBE.SETTINGS = r["SETTINGS"].ToString();
			
			// The dates are guarded because Convert.ToDateTime throws on DBNull; a null date
			// leaves the property at DateTime.MinValue.
			if (!r.IsNull("CREDATE"))
			{
				_accountBE.CREDATE = Convert.ToDateTime(r["CREDATE"]);
			}
			if (!r.IsNull("MODDATE"))
			{
				_accountBE.MODDATE = Convert.ToDateTime(r["MODDATE"]);
			}
		}
		#endregion
	}
}
