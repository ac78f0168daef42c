/*
 * Fills the SelectLists table with two lookup lists, to-do priorities and pin types, and marks
 * database initialisation as done in the SYSTEM table. Each init method reads a two-column string
 * array field of the class. It picks the German or English variant by the current culture and
 * inserts one row per array row, reusing one command inside a single transaction. The first column
 * becomes TEXT and the second VALUE1. The remaining columns get empty strings, today's date, the
 * active user's id and a DELID of "0". A database error rolls back the whole list, so each list is
 * written completely or not at all.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.BusinessEntities;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public partial class InitDBDA
    {
        /// <summary>
        /// Initalisieren der Tätigkeitstexte
        /// </summary>
        private void InitPriosToDo()
        {
            FbConnection conPrios = new FbConnection(Common.ConnectionString);
            conPrios.Open();
            // One transaction covers every row of the list, so a failure on any insert leaves none
            // of this list's rows behind.
            FbTransaction tranPrios = conPrios.BeginTransaction();//transaction
            FbCommand cmdPrios = new FbCommand();
            try
            {
                // The row count comes from the German array even when the English one is read, so
                // the English array needs at least as many rows; e.g. 3 German rows give 3
                // inserted rows in either language.
                for (int i = 0; i < _priosToDoDE.GetLength(0); i++)
                {
                    // The ? placeholders are bound by position, so the parameters must be added in
                    // exactly the column order listed here; their names do not decide the binding.
                    cmdPrios.CommandText = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,DELID,NOTE," +
                        "MODDATE,MODUSER) " +
                        "VALUES (?,?,?,?,?,?,?,?,?,?,?)";
                    cmdPrios.Parameters.AddWithValue("@AREAID", ZenmeTix.MelmeRel.Common.AuswahllistenId.PrioToDo.ToString());
                    // Any culture other than "de" falls back to the English texts.
                    if (ZenmeTix.MelmeRel.Common.Globals.GetCulture() == "de")
                    {
                        cmdPrios.Parameters.AddWithValue("@TEXT", _priosToDoDE[i, 0]);
                        cmdPrios.Parameters.AddWithValue("@VALUE1", _priosToDoDE[i, 1]);                        
                    }
                    else
                    {
                        cmdPrios.Parameters.AddWithValue("@TEXT", _priosToDoEN[i, 0]);
                        cmdPrios.Parameters.AddWithValue("@VALUE1", _priosToDoEN[i, 1]);
                    }

                    
                    cmdPrios.Parameters.AddWithValue("@VALUE2", "");
                    cmdPrios.Parameters.AddWithValue("@VALUE3", "");
                    cmdPrios.Parameters.AddWithValue("@CREDATE", DateTime.Today.ToShortDateString());
                    cmdPrios.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    cmdPrios.Parameters.AddWithValue("@DELID", "0");
                    cmdPrios.Parameters.AddWithValue("@NOTE", "");
                    cmdPrios.Parameters.AddWithValue("@MODDATE", DateTime.Today.ToShortDateString());
                    cmdPrios.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    cmdPrios.Connection = conPrios;
                    cmdPrios.Transaction = tranPrios;        
                    // Clearing after each insert is needed because the command is reused; without
                    // it the second row would carry 22 parameters for 11 placeholders.
                    cmdPrios.ExecuteNonQuery(); cmdPrios.Parameters.Clear();
                }
                tranPrios.Commit();
            }
            catch (FbException dbEx)
            {
                // Only FbException is caught here; other exceptions skip the rollback and pass to
                // the caller, though the finally block still closes the connection.
                tranPrios.Rollback();
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
            }
            finally
            {
                cmdPrios.Dispose(); conPrios.Close();
            }
        }//InitPriosToDo

        /// <summary>
        /// Initalisiert der Auswahllistetabelle T_PIN = Typ Wichtige Informationen
        /// </summary>
        private void InitTypesPin()
        {
            FbConnection conPinTypes = new FbConnection(Common.ConnectionString);
            conPinTypes.Open();
            FbTransaction tranPinTypes = conPinTypes.BeginTransaction();//transaction
            FbCommand cmdPinTypes = new FbCommand();
            try
            {
                for (int i = 0; i < _typesPinDE.GetLength(0); i++)
                {
                    cmdPinTypes.CommandText = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,DELID,NOTE," +
                        "MODDATE,MODUSER) " +
                        "VALUES (?,?,?,?,?,?,?,?,?,?,?)";
                    // Casting to int first writes the enum's numeric value as text.
                    cmdPinTypes.Parameters.AddWithValue("@AREAID", ((int)ZenmeTix.MelmeRel.Common.AuswahllistenId.TypPin).ToString());                    
                    if (ZenmeTix.MelmeRel.Common.Globals.GetCulture() == "de")
                    {
                        cmdPinTypes.Parameters.AddWithValue("@TEXT", _typesPinDE[i, 0]);
                        cmdPinTypes.Parameters.AddWithValue("@VALUE1", _typesPinDE[i, 1]);
                    }
                    else
                    {
                        cmdPinTypes.Parameters.AddWithValue("@TEXT", _typesPinEN[i, 0]);
                        cmdPinTypes.Parameters.AddWithValue("@VALUE1", _typesPinEN[i, 1]);
                    }
                    
                    cmdPinTypes.Parameters.AddWithValue("@VALUE2", "");
                    cmdPinTypes.Parameters.AddWithValue("@VALUE3", "");
                    cmdPinTypes.Parameters.AddWithValue("@CREDATE", DateTime.Today.ToShortDateString());
                    cmdPinTypes.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    cmdPinTypes.Parameters.AddWithValue("@DELID", "0");
                    cmdPinTypes.Parameters.AddWithValue("@NOTE", "");
                    cmdPinTypes.Parameters.AddWithValue("@MODDATE", DateTime.Today.ToShortDateString());
                    cmdPinTypes.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    cmdPinTypes.Connection = conPinTypes;
                    cmdPinTypes.Transaction = tranPinTypes;
                    // The same reuse rule holds here: the parameters are cleared after each insert
                    // so that every row binds exactly eleven values.
                    cmdPinTypes.ExecuteNonQuery(); cmdPinTypes.Parameters.Clear();
                }
                tranPinTypes.Commit();
            }
            catch (FbException dbEx)
            {
                // As with the to-do priorities, the pin-type list is written all or nothing.
                tranPinTypes.Rollback();
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
            }
            finally
            {
                cmdPinTypes.Dispose(); conPinTypes.Close();
            }
        }//InitTypesPin

        /// <summary>
        /// updatet das Flag in der DB das anzeigt das die Initalisierung der DB durch ist.
        /// </summary>
        public void UpdateInitDBFlag()
        {
            FbConnection conDB = new FbConnection(Common.ConnectionString);
            conDB.Open();
            // Runs without an explicit transaction, unlike the two init methods.
            FbCommand cmdIni = new FbCommand();
            try
            {
                // Only the row with SYSID '1' is touched; if that row is missing, the update
                // affects nothing and raises no error.
                cmdIni.CommandText = "UPDATE SYSTEM SET DBINITIAL = 1 WHERE SYSID = '1'";
                cmdIni.Connection = conDB;
                cmdIni.ExecuteNonQuery();
            }
            catch (FbException dbEx)
            {
                // A failure is passed to the shared error handler instead of being rethrown here.
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
            }
            finally { conDB.Close(); }
        }//UpdateInitDBFlag
    }
}
