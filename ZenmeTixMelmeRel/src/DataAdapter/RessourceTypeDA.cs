/*
 * Reads and writes rows of the RessourceTypes table in a Firebird database; each public method
 * opens its own connection from Common.ConnectionString and closes it in a finally block. The two
 * lookups build a new entity in a private field, copy the first matching row into it through
 * FillRessourceTypeObject, and return it, while LoadAll returns a DataSet of the rows whose DelID
 * is '0'. Update, insert and delete each run one statement in an explicit transaction and report
 * success as a bool. An FbException raised inside a try block goes to Common.HandleDatabaseError
 * and is not rethrown, so callers get an empty DataSet, a default entity or false instead.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.BusinessEntities;

namespace ZenmeTix.MelmeRel.DataAdapter
{
	/// <summary>
	/// Datenzugriff für Ressourcetypen.
	/// </summary>
	public class RessourceTypeDA
	{
		#region Containers
		/// <summary>
		/// Entity instance handed out by the Load methods; each call starts a new one.
		/// </summary>
		private RessourceTypeBE				_ressourceTypeBE;
		private ResourceHandler				ressourceHandler = new ResourceHandler(typeof(ResourceHandler), "Common.Resources");
		#endregion

		#region public methods

		/// <summary>
		/// LoadAll. Holt alle aktiven (nicht gelöschten) Ressourcetypen.
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet	LoadAll ()
		{
			FbConnection		oConnection = new FbConnection(Common.ConnectionString);
			DataSet				ds = new DataSet();
			string				strSelect;
			FbCommand			dbCmd = new FbCommand ();

			try
			{
				oConnection.Open();
				// Rows whose DelID holds anything other than '0' are left out; the parameter value
				// is a char, not a string.
				strSelect = "SELECT * FROM RessourceTypes WHERE DelID = @DELID";
				dbCmd.CommandText = strSelect;
				dbCmd.Parameters.AddWithValue("@DELID", '0');
				dbCmd.Connection = oConnection;

				FbDataAdapter		da = new FbDataAdapter (dbCmd);
				// The result table is named "ID", so callers reading it by name must use that;
				// with no matching rows the table is empty.
				da.Fill (ds, "ID");
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}

			// After a handled database error the DataSet comes back with no table or only part of
			// the rows.
			return ds;
		}

		/// <summary>
		/// Ermittelt den Ressourcetyp anhand der ID.
		/// </summary>
		/// <param name="strRessourceTypeID"></param>
		/// <returns><see cref="RessourceTypeBE"/></returns>
		public RessourceTypeBE LoadRessourceTypeByID (string strRessourceTypeID)
		{
			string			strSelect;
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			DataSet			ds	=	new DataSet ();
			FbCommand		dbCmd = new FbCommand ();

			try
			{
				oConnection.Open();
				strSelect = "SELECT * FROM RessourceTypes WHERE RESTYP = @RESTYP";
				dbCmd.CommandText = strSelect;
				dbCmd.Parameters.AddWithValue("@RESTYP", strRessourceTypeID);
				dbCmd.Connection = oConnection;
				// Each call makes a new entity, so an entity returned earlier is not changed by
				// later lookups. It is made after Open, so if Open raises an FbException the
				// method returns the entity from the previous call, or null on the first call.
				_ressourceTypeBE = new RessourceTypeBE ();

				FbDataAdapter da = new FbDataAdapter (dbCmd);
				// The table name "RessourceType" matches the one CreateEmptyRessourceTypeTable
				// builds.
				da.Fill (ds, "RessourceType");

				// Only the first row is copied. With no match, the new entity keeps its
				// defaults from construction.
				if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
				{
					FillRessourceTypeObject (ds);
				}
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}

			return _ressourceTypeBE;
		}

		/// <summary>
		/// Load nach Ressource Type ID.
		/// </summary>
		/// <param name="intRessourceTypeTypeID">rs type id</param>
		/// <returns></returns>
		public RessourceTypeBE LoadRessourceTypeByTypeID(int intRessourceTypeTypeID)
		{
			string			strSelect;
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			DataSet			ds	=	new DataSet ();
			FbCommand		dbCmd = new FbCommand ();

			try
			{
				oConnection.Open();
				strSelect = "SELECT * FROM RessourceTypes WHERE TYPEID = @TYPEID";
				dbCmd.CommandText = strSelect;
				// TYPEID is matched as an integer. The first-row and default rules of
				// LoadRessourceTypeByID apply here too.
				dbCmd.Parameters.AddWithValue("@TYPEID", intRessourceTypeTypeID);
				dbCmd.Connection = oConnection;
				_ressourceTypeBE = new RessourceTypeBE ();

				FbDataAdapter		da = new FbDataAdapter (dbCmd);
				da.Fill (ds, "RessourceType");

				if (ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
				{
					FillRessourceTypeObject (ds);
				}
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}

			return _ressourceTypeBE;
		}
		
		/// <summary>
		/// Erstellt eine leere Tabelle.
		/// </summary>
		/// <returns>leeres DataSet für Ressourcetypen.</returns>
		public DataSet CreateEmptyRessourceTypeTable ()
		{
			DataSet				ds = new DataSet();
			ds.Tables.Add("RessourceType");
			// These columns mirror the ones FillRessourceTypeObject reads, giving callers an empty
			// table shaped like a loaded one; Type.GetType with these names gives the same types
			// as typeof.
			ds.Tables["RessourceType"].Columns.Add ("RESTYP", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("TYPE", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("TYPEID", System.Type.GetType("System.Int32"));
			ds.Tables["RessourceType"].Columns.Add ("CREDATE", System.Type.GetType("System.DateTime"));
			ds.Tables["RessourceType"].Columns.Add ("CREUSER", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("MODDATE", System.Type.GetType("System.DateTime"));
			ds.Tables["RessourceType"].Columns.Add ("MODUSER", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("NOTE", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("DELID", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("DEFSETTINGS", System.Type.GetType("System.String"));
			ds.Tables["RessourceType"].Columns.Add ("DEFLAYOUT", System.Type.GetType("System.String"));

			return ds;
		}


		/// <summary>
		/// Daten eines Ressourcetyps aktualisieren.
		/// </summary>
		/// <param name="ressourceTypeBE">ressourcetyp business entitiy</param>
		/// <returns>true/false</returns>
		public bool UpdateRessourceType(RessourceTypeBE ressourceTypeBE)
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			// Open and BeginTransaction run before the try, so a failure there reaches the caller
			// as an exception instead of going through HandleDatabaseError; the same holds for
			// insert and delete.
			oConnection.Open();
			string			strUpdate;
			FbTransaction	transaction	=	oConnection.BeginTransaction();
			FbCommand		dbCmd = new FbCommand ();

			try
			{
				strUpdate = "UPDATE RessourceTypes SET ";
				strUpdate += "RESTYP = @RESTYP,";
				strUpdate += "TYPE = @TYPE,";
				strUpdate += "TYPEID = @TYPEID,";
				strUpdate += "CREDATE = @CREDATE,";
				strUpdate += "CREUSER = @CREUSER,";
				strUpdate += "MODDATE = @MODDATE,";
				strUpdate += "MODUSER = @MODUSER,";
				strUpdate += "NOTE = @NOTE,";
				strUpdate += "DELID = @DELID,";
				strUpdate += "DEFLAYOUT = @DEFLAYOUT,";
				strUpdate += "DEFSETTINGS = @DEFSETTINGS";
				// @RESTYP serves both as the WHERE key and as a SET value, so RESTYP is written
				// back unchanged and only picks the row.
				strUpdate += " WHERE RESTYP = @RESTYP";

				dbCmd.CommandText = strUpdate;
				dbCmd.Parameters.AddWithValue("@RESTYP", ressourceTypeBE.RESTYP);
				dbCmd.Parameters.AddWithValue("@TYPE", ressourceTypeBE.TYPE);
				dbCmd.Parameters.AddWithValue("@TYPEID", ressourceTypeBE.TYPEID);
				dbCmd.Parameters.AddWithValue("@CREDATE", ressourceTypeBE.CREDATE);
				dbCmd.Parameters.AddWithValue("@CREUSER", ressourceTypeBE.CREUSER);
				// MODDATE and MODUSER come from today's date, with the time at midnight, and from
				// the active user, not from the entity; CREDATE and CREUSER are copied from the
				// entity as given.
				dbCmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
				dbCmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
				dbCmd.Parameters.AddWithValue("@NOTE", ressourceTypeBE.NOTE);
				// DELID is always written as '0', so an updated row is one that LoadAll returns.
				dbCmd.Parameters.AddWithValue("@DELID", '0');
				dbCmd.Parameters.AddWithValue("@DEFLAYOUT", ressourceTypeBE.DEFLAYOUT);
				dbCmd.Parameters.AddWithValue("@DEFSETTINGS", ressourceTypeBE.DEFSETTINGS);
				dbCmd.Connection = oConnection;
				dbCmd.Transaction = transaction;
				dbCmd.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
				return false;
			}
			finally
			{
				dbCmd.Dispose();
				oConnection.Close();
			}
			// Returns true whether or not a row matched; false when a database error was handled.
			return true;
		}

		/// <summary>
		/// Neuen Ressourcetyp in DB einfügen.
		/// </summary>
		/// <param name="ressourceTypeBE">ressourcetyp BE</param>
		/// <returns>true/false</returns>
		public bool InsertRessourceType (RessourceTypeBE ressourceTypeBE)
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			oConnection.Open();
			string			strInsert;
			FbTransaction	transaction	=	oConnection.BeginTransaction();
			FbCommand		dbCmd = new FbCommand ();

			try
			{
				strInsert = "INSERT INTO RessourceTypes (";
				strInsert += "RESTYP,";
				strInsert += "TYPE,";
				strInsert += "TYPEID,";
				strInsert += "CREDATE,";
				strInsert += "CREUSER,";
				strInsert += "MODDATE,";
				strInsert += "MODUSER,";
				strInsert += "NOTE,";
				strInsert += "DEFLAYOUT,";
				strInsert += "DEFSETTINGS,";
				strInsert += "DELID";
				// The eleven placeholders are positional, so the parameters are bound in the order
				// they are added, and that order has to follow the column list above.
				strInsert += ") VALUES (?,?,?,?,?,?,?,?,?,?,?)";

				dbCmd.CommandText = strInsert;
				// The key is a new GUID string; the entity's own RESTYP is ignored and is not set
				// to the new value, so the caller does not get the generated key back.
				dbCmd.Parameters.AddWithValue("@RESTYP", Guid.NewGuid().ToString());
				dbCmd.Parameters.AddWithValue("@TYPE", ressourceTypeBE.TYPE);
				dbCmd.Parameters.AddWithValue("@TYPEID", ressourceTypeBE.TYPEID);
				// Both dates are today's date at midnight, and both user fields hold the active
				// user's USRID.
				dbCmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
				dbCmd.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
				dbCmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
				dbCmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
				dbCmd.Parameters.AddWithValue("@NOTE", ressourceTypeBE.NOTE);
				dbCmd.Parameters.AddWithValue("@DEFLAYOUT", ressourceTypeBE.DEFLAYOUT);
				dbCmd.Parameters.AddWithValue("@DEFSETTINGS", ressourceTypeBE.DEFSETTINGS);
				dbCmd.Parameters.AddWithValue("@DELID", '0');
				dbCmd.Connection = oConnection;
				dbCmd.Transaction = transaction;
				dbCmd.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
				return false;
			}
			finally
			{
				dbCmd.Dispose();
				oConnection.Close();
			}

			return true;
		}

		/// <summary>
		/// Ressourcetyp löschen.
		/// </summary>
		/// <param name="strID">ressourcetyp id</param>
		/// <returns>true/false</returns>
		public bool DeleteRessourceType(string strID)
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			oConnection.Open();
			string			strDelete;
			FbTransaction	transaction	=	oConnection.BeginTransaction();
			FbCommand		dbCmd       = new FbCommand ();

			try
			{
				// Removes the row itself rather than setting DelID, the column LoadAll filters on.
				strDelete = "DELETE FROM RessourceTypes WHERE RESTYP = @RESTYP";
				dbCmd.CommandText = strDelete;
				dbCmd.Parameters.AddWithValue("@RESTYP", strID);
				dbCmd.Connection = oConnection;
				dbCmd.Transaction = transaction;
				dbCmd.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
				// Returning false here still runs the finally block, which disposes the command
				// and closes the connection; the transaction has not been committed.
				return false;
			}
			finally
			{
				dbCmd.Dispose();
				oConnection.Close();
			}

			return true;
		}
		#endregion

		#region private methods

		/// <summary>
		/// Fills the business entity object.
		/// </summary>
		/// <param name="ds">ds, filled records</param>
		private void FillRessourceTypeObject (DataSet ds)
		{
			// Only the first row is read, so callers must make sure the first table has at least
			// one row before calling, as both lookups do.
			DataRow				dr = ds.Tables[0].Rows[0];

			// ToString on a DBNull value gives an empty string, so a null text column becomes ""
			// on the entity.
			_ressourceTypeBE.RESTYP = dr["RESTYP"].ToString();
			_ressourceTypeBE.TYPE = dr["TYPE"].ToString();
			if (dr.IsNull("TYPEID") == false)
			{
				_ressourceTypeBE.TYPEID = Convert.ToInt32(dr["TYPEID"]);
			}
			else
			{
				// A null TYPEID becomes 0, so 0 cannot be told apart from a stored 0.
				_ressourceTypeBE.TYPEID = 0;
			}

			_ressourceTypeBE.CREUSER = dr["CREUSER"].ToString();
			_ressourceTypeBE.MODUSER = dr["MODUSER"].ToString();
			_ressourceTypeBE.NOTE = dr["NOTE"].ToString();
			_ressourceTypeBE.DELID = dr["DELID"].ToString();
			_ressourceTypeBE.DEFSETTINGS = dr["DEFSETTINGS"].ToString();
			_ressourceTypeBE.DEFLAYOUT = dr["DEFLAYOUT"].ToString();

			// A null date leaves the entity's current value, which for a newly built entity is its
			// default.
			if (dr.IsNull("CREDATE") == false)
			{
				_ressourceTypeBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
			}
			if (dr.IsNull("MODDATE") == false)
			{
				_ressourceTypeBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
			}
		}
		#endregion
	}
}
