using System;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;

namespace ZenmeTix.MelmeRel.DataAdapter
{
	/// <summary>
	/// Data Adapter for System informations
	/// </summary>
	public class JVInfoDA
	{
		#region Containers
		/// <summary>
		/// Results are written into the shared JVInfoBE.Create instance rather than returned to the
		/// caller.
		/// </summary>
		JVInfoBE			_infoBE = JVInfoBE.Create;
		#endregion

		#region public methods

		/// <summary>
		/// Laden Produkt Licence
		/// </summary>
		public void LoadCP () 
		{
			FbConnection			myConnection	=	new FbConnection (Common.ConnectionString);

			try
			{
				// Create an FbCommand instance
				FbCommand				myFbCmd		=	new FbCommand ("SP_CP", myConnection);

				// Setup the command to execute a stored procedure
				myFbCmd.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the output parameters
				FbParameter				oParam			=	myFbCmd.Parameters.Add ("@PID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oParam			=	myFbCmd.Parameters.Add ("@KID", FbDbType.Integer);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oParam			=	myFbCmd.Parameters.Add ("@VID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				myConnection.Open();
				myFbCmd.ExecuteNonQuery();


				// Only FbException is caught. A non-numeric or null KID makes Convert.ToInt32
				// throw, and that exception reaches the caller.
				_infoBE.FIELD3	=	Convert.ToInt32(myFbCmd.Parameters ["@KID"].Value);

				// FIELD4 outcomes: -1 when both values are empty, 0 when both match the encrypted
				// globals, 2 on a mismatch or a database error.
				if(myFbCmd.Parameters ["@PID"].Value.ToString() == "" && myFbCmd.Parameters ["@VID"].Value.ToString() == "")
				{
					_infoBE.FIELD4						=	-1;
				}
				else
				{
					if(myFbCmd.Parameters ["@PID"].Value.ToString() == ZenmeTix.MelmeRel.Common.Common.Crypt(Globals.strPi, "256", false) && myFbCmd.Parameters ["@VID"].Value.ToString() == ZenmeTix.MelmeRel.Common.Common.Crypt(Globals.strPv, "256", false))
					{
						_infoBE.FIELD4						=	0;
					}
					else
					{
						_infoBE.FIELD4						=	2;
					}
				}
			}
			catch (FbException fbEx)
			{
				// A database error sets the same state, 2, as a mismatch.
				_infoBE.FIELD4 = 2;
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Laden Computer Licence
		/// </summary>
		public void LoadCL () 
		{
			FbConnection			myConnection = new FbConnection(Common.ConnectionString);

			try
			{
				// Create an FbCommand instance
				FbCommand				myFbCmd	= new FbCommand ("SP_CL", myConnection);

				// Setup the command to execute a stored procedure
				myFbCmd.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the output parameters
				FbParameter				oParam			=	myFbCmd.Parameters.Add ("@LID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oParam			=	myFbCmd.Parameters.Add ("@AID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				myConnection.Open();
				myFbCmd.ExecuteNonQuery();

				// ToString turns a null output into an empty string, so these fields are never
				// null after a successful call.
				JVInfoBE.Create.FIELD5 = myFbCmd.Parameters["@AID"].Value.ToString();
				JVInfoBE.Create.FIELD1 = myFbCmd.Parameters["@LID"].Value.ToString();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Laden Computer Name aus INFO
		/// </summary>
		public void LoadCN () 
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			try
			{
				// Create an FbCommand instance
				FbCommand				myFbCmd = new FbCommand ("SP_CN", oConnection);

				// Setup the command to execute a stored procedure
				myFbCmd.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the output parameter
				FbParameter				oParam = myFbCmd.Parameters.Add ("@NID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oConnection.Open();
				myFbCmd.ExecuteNonQuery();
				JVInfoBE.Create.FIELD2	=	myFbCmd.Parameters ["@NID"].Value.ToString();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
		}

		/// <summary>
		/// Ermittelt Client Bezeichnung aus Info.
		/// </summary>
		/// <returns></returns>
		public string LoadCF()
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			FbCommand		oCommand = new FbCommand ("SP_CF", oConnection);

			try
			{
				// Setup the command to execute a stored procedure
				oCommand.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the output parameter
				FbParameter				oParam = oCommand.Parameters.Add ("@FID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oConnection.Open();
				oCommand.ExecuteNonQuery();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}

			return oCommand.Parameters ["@FID"].Value.ToString();
		}

		/// <summary>
		/// Ermittelt KundenID am Server
		/// </summary>
		/// <returns>KundenID als Int</returns>
		public int LoadCK() 
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			try
			{
				// Create an FbCommand instance
				FbCommand				myFbCmd = new FbCommand ("SP_CK", oConnection);

				// Setup the command to execute a stored procedure
				myFbCmd.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the output parameter
				FbParameter				oParam = myFbCmd.Parameters.Add ("@KID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oConnection.Open();
				myFbCmd.ExecuteNonQuery();
				// KID is declared VarChar and converted here. Text that is not numeric throws
				// FormatException, which is not caught.
				return Convert.ToInt32(myFbCmd.Parameters ["@KID"].Value);
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
			// Reached only after a database error, so it cannot be told apart from a stored
			// customer number of 0.
			return 0;
		}

		/// <summary>
		/// Ermittelt InstallDatum.
		/// </summary>
		/// <returns></returns>
		public int LoadCD () 
		{
			FbConnection			oConnection = new FbConnection(Common.ConnectionString);
			FbCommand				myFbCmd	= new FbCommand ("SP_CD", oConnection);

			try
			{
				// Setup the command to execute a stored procedure
				myFbCmd.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the output parameter
				FbParameter				oParam = myFbCmd.Parameters.Add ("@DID", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Output;

				oConnection.Open();
				myFbCmd.ExecuteNonQuery();
				// The value arrives as text and must hold an integer, otherwise the conversion
				// throws outside the catch.
				return Convert.ToInt32(myFbCmd.Parameters ["@DID"].Value);
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
			// 0 is returned only after a handled database error.
			return 0;
		}

		/// <summary>
		/// Anzahl Benutzer ermitteln welche gerade an dieser DB angemeldet sind.
		/// </summary>
		/// <returns>Anzahl benuzter von -1 bis positiv.</returns>
		public int LoadUC()
		{
			FbConnection			oConnection = new FbConnection(Common.ConnectionString);
			// Bound to the connection before it is opened. Its properties can only be read once
			// Open has succeeded.
			FbDatabaseInfo			oInfo = new FbDatabaseInfo (oConnection);

			try
			{
				oConnection.Open();
				// This counts every user attached to the database, including the connection just
				// opened, so a successful call returns at least 1.
				int intCon = oInfo.GetActiveUsers().Count;
				return intCon;
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
			// -1 means only that a database error was handled, never a real user count.
			return -1;
		}
		
		/// <summary>
		/// Key-Datei am Client speichern.
		/// </summary>
		/// <param name="t">key text</param>
		public void SaveSK(string t) 
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			FbCommand		oCommand = new FbCommand ("SP_SK", oConnection);

			try
			{
				// Setup the command to execute a stored procedure
				oCommand.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the input parameter
				FbParameter				oParam = oCommand.Parameters.Add ("@KEY", FbDbType.VarChar);
				oParam.Direction	=	System.Data.ParameterDirection.Input;
				oParam.Value = t;

				oConnection.Open();
				oCommand.ExecuteNonQuery();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
		}

		/// <summary>
		/// First-Datei am Client speichern.
		/// </summary>
		/// <param name="t">first text</param>
		public void SaveSF(int t) 
		{
			// -1 is passed as the identification value when none is given.
			SaveSF(t, -1);
		}
		
		/// <summary>
		/// first Datei speichern, mit wert plan Id.
		/// </summary>
		/// <param name="t">t</param>
		/// <param name="k">K, Value for Identification.</param>
		public void SaveSF(int t, int k) 
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			FbCommand		oCommand = new FbCommand ("SP_SF", oConnection);

			try
			{
				// Setup the command to execute a stored procedure
				oCommand.CommandType = System.Data.CommandType.StoredProcedure;

				// Add the input parameters
				FbParameter				oParam = oCommand.Parameters.Add ("@FTYPE", FbDbType.Integer);
				oParam.Direction	=	System.Data.ParameterDirection.Input;
				oParam.Value = t;

				oParam = oCommand.Parameters.Add ("@FK", FbDbType.Integer);
				oParam.Direction	=	System.Data.ParameterDirection.Input;
				oParam.Value = k;

				oConnection.Open();
				oCommand.ExecuteNonQuery();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
		}

		/// <summary>
		/// Stop Trigger für Zeiterfassung
		/// </summary>
		public void StopTr()
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			// Opened outside the try block, so a connection failure reaches the caller directly.
			oConnection.Open();
			string			strAlter;
			FbTransaction	transaction	=	oConnection.BeginTransaction();
			FbCommand		dbCmd = new FbCommand ();

			try
			{
				// Pairs with StartTr. The trigger stays inactive for every client of the database
				// until StartTr runs, and the change takes effect on commit.
				strAlter = "ALTER TRIGGER tr_scheduleiteminsert INACTIVE;";
				dbCmd.CommandText = strAlter;
				dbCmd.Connection = oConnection;
				dbCmd.Transaction = transaction;
				dbCmd.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
		}

		/// <summary>
		/// Start Trigger.
		/// </summary>
		public void StartTr()
		{
			FbConnection	oConnection = new FbConnection(Common.ConnectionString);
			oConnection.Open();
			string			strAlter;
			FbTransaction	transaction	=	oConnection.BeginTransaction();
			FbCommand		dbCmd       = new FbCommand ();

			try
			{
				// Reactivates the trigger that StopTr disabled. Running it while the trigger is
				// already active leaves the state unchanged.
				strAlter = "ALTER TRIGGER tr_scheduleiteminsert ACTIVE;";
				dbCmd.CommandText = strAlter;
				dbCmd.Connection = oConnection;
				dbCmd.Transaction = transaction;
				dbCmd.ExecuteNonQuery();
				transaction.Commit();
			}
			catch (FbException fbEx)
			{
				Common.HandleDatabaseError (fbEx, fbEx.Message, fbEx.StackTrace);
			}
			finally
			{
				oConnection.Close();
			}
		}
		#endregion
	}
}
