/*
 * Reads, writes and deletes rows of the Ressources table in a Firebird database and maps them to
 * and from RessourceBE entities or DataSets. Every public method opens its own FbConnection from
 * Common.ConnectionString and closes it in a finally block, so calls are independent and may come
 * in any order. The list loads return a DataSet that FillImages extends with an IMAGE column
 * loaded from the file path in PICTURE. The single-record loads fill the shared _ressourceBE
 * through FillRessourceObject. The write methods run one statement in a transaction and report
 * FbException failures through Common.HandleDatabaseError and a false return. Dates of year 1 are
 * written as NULL, and FillRessourceObject reads NULL dates back as DateTime.MinValue, so an unset
 * date survives a load-and-save round trip.
 */
#region Using Directives

using System;
using System.Data;

using FirebirdSql.Data.FirebirdClient;

using ZenmeTix.MelmeRel.BusinessEntities;
#endregion //UsingDirectives

namespace ZenmeTix.MelmeRel.DataAdapter
{
     /// <summary>
     /// Creates, updates, and deletes Ressource records from the database.
     /// </summary>
     public class RessourceDA
     {
          /// <summary>
          /// LoadRessourceByID and LoadRessourceBySchedID fill and return this one instance. Except
          /// when a load finds no single row and replaces it with a new, empty one, every
          /// call on the same RessourceDA returns the same object, so a caller that keeps the
          /// result will see it change on the next load.
          /// </summary>
          RessourceBE _ressourceBE;
          RessourceGroupBE _ressourceGroupBE;
          /// <summary>
          /// Create a new Instance of the RessourceDA object.
          /// </summary>
          public RessourceDA()
          {
               // Both fields are still null when the constructor body runs, so both branches are
               // taken. This means _ressourceBE is a non-null empty entity from the start, and a
               // single-record load that fails before reaching its row-count check still returns
               // an object rather than null.
               if (_ressourceBE == null)
               {
                    _ressourceBE = new RessourceBE();
               }
               if (_ressourceGroupBE == null)
               {
                    _ressourceGroupBE = new RessourceGroupBE();
               }
          }

          /// <summary>
          /// Loads all Ressources from the database
          /// </summary>
          public DataSet LoadAll()
          {
               // The connection is created outside the try, but Open runs inside it, so a failure
               // to connect is an FbException that goes to Common.HandleDatabaseError instead of
               // reaching the caller.
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               DataSet ds = new DataSet();
               FbCommand myCommand = new FbCommand();
               try
               {
                    myConnection.Open();
                    string strSql;
                    // Only rows whose DelID equals '0' are listed. DeleteRessource removes rows
                    // outright, so this filter hides rows that have some other DelID value set
                    // elsewhere.
                    strSql = "SELECT * FROM Ressources WHERE DelID = @DELID";
                    myCommand.CommandText = strSql;
                    // A char '0' is bound rather than a string or number. UpdateRessource and
                    // InsertRessource bind the same char, so the value written there and the value
                    // matched here stay consistent.
                    myCommand.Parameters.AddWithValue("@DELID", '0');
                    myCommand.Connection = myConnection;

                    FbDataAdapter da = new FbDataAdapter(myCommand);

                    // The table is named "ID", but FillImages and the callers of FillImages reach
                    // it as Tables[0], so the name does not matter to the code shown.
                    da.Fill(ds, "ID");
               }
               catch (FbException myException)
               {
                    // After the error is reported, execution continues, and the method still
                    // returns a DataSet. If Fill never ran, that DataSet has no tables at all.
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
               }
               finally
               {
                    // The connection closes before FillImages runs, so the image files are read
                    // without holding a database connection open.
                    myConnection.Close();
               }
               // On an empty DataSet left by a failed query, Tables[0] throws inside FillImages,
               // which swallows that exception. The caller then receives a DataSet with no tables,
               // so it should check Tables.Count before indexing.
               ds = FillImages(ds);

               return ds;
          }

          /// <summary>
          /// Loads all Ressources of the specified group from the database
          /// </summary>
          public DataSet LoadAllForGroup(RessourceGroupBE ressourceGroupBE)
          {
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               DataSet ds = new DataSet();
               FbCommand myCommand = new FbCommand();
               try
               {
                    myConnection.Open();
                    string strSql;
                    // Two conditions apply here: the group id and the same DelID = '0' filter as
                    // LoadAll. A group with no live rows gives a table with zero rows, not an
                    // error.
                    strSql = "SELECT * FROM Ressources WHERE RESGRPID = @RESGRPID AND DelID = @DELID";
                    myCommand.CommandText = strSql;
                    // ressourceGroupBE is dereferenced here. A null argument throws
                    // NullReferenceException, which is not an FbException, so it passes the catch
                    // and reaches the caller, while the finally block still closes the connection.
                    myCommand.Parameters.AddWithValue("@RESGRPID", ressourceGroupBE.RESGRPID);
                    myCommand.Parameters.AddWithValue("@DELID", '0');
                    myCommand.Connection = myConnection;

                    FbDataAdapter da = new FbDataAdapter(myCommand);
     
                    // This fills the same "ID" table name as LoadAll, so callers can treat the
                    // results of both list methods alike.
                    da.Fill(ds, "ID");
               }
               catch (FbException myException)
               {
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
               }
               finally
               {
                    myConnection.Close();
               }

               // As in LoadAll, FillImages runs after the connection is closed, and a DataSet
               // without tables passes through unchanged.
               ds = FillImages(ds);

               return ds;
          }

          /// <summary>
          /// Loads the Ressource for the specified RessourceID
          /// </summary>
          public RessourceBE LoadRessourceByID(string strRessourceID)
          {
               // Returns the shared _ressourceBE and never a fresh copy. Two calls on one instance
               // therefore hand out the same reference, and the second call overwrites what the
               // first one returned.
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               string strSql;
               DataSet ds = new DataSet();
               try
               {
                    myConnection.Open();
                    // Unlike the list methods, there is no DelID filter here, so a row whose DelID
                    // is not '0' can still be loaded by its RESID.
                    strSql = "SELECT * FROM Ressources WHERE RESID = @RESID";
                    FbCommand myCommand = new FbCommand();
                    myCommand.CommandText = strSql;
                    myCommand.Parameters.AddWithValue("@RESID", strRessourceID);
                    myCommand.Connection = myConnection;


                    FbDataAdapter da = new FbDataAdapter(myCommand);
               
                    // FillRessourceObject reads Tables[0], which is the "Ressource" table created
                    // by this Fill, because the DataSet is new for each call.
                    da.Fill(ds, "Ressource");

                    // The entity is filled only when exactly one row matches. With zero or several
                    // rows a new, empty RessourceBE is returned.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                         FillRessourceObject(ds);
                    }
                    else
                    {
                         // Replacing the field does not change any RessourceBE that an earlier
                         // caller still holds. Only later loads return this new empty object.
                         _ressourceBE = new RessourceBE();
                    }

               }
               catch (FbException myException)
               {
                    // When the query fails, the row-count check never runs. The method then
                    // returns whatever _ressourceBE held before: the result of the previous load,
                    // or the constructor's empty entity.
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
               }
               finally
               {
                    myConnection.Close();
               }
               // A caller cannot tell a missing row from a failed query by the return value alone.
               // Both cases can yield an entity whose RESID is empty.
               return _ressourceBE;
          }

          /// <summary>
          /// Loads the Ressource for the specified RessourceSchedID
          /// </summary>
          public RessourceBE LoadRessourceBySchedID(string strRessourceID)
          {
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               string strSql;
               DataSet ds = new DataSet();
               try
               {
                    myConnection.Open();
                    // The match uses RESSCHEDID. FillRessourceObject reads that column as Int32,
                    // while the argument is bound as a string, so the conversion is left to the
                    // database when it compares the values.
                    strSql = "SELECT * FROM Ressources WHERE RESSCHEDID = @RESSCHEDID";
                    FbCommand myCommand = new FbCommand();
                    myCommand.CommandText = strSql;
                    myCommand.Parameters.AddWithValue("@RESSCHEDID", strRessourceID);
                    myCommand.Connection = myConnection;


                    FbDataAdapter da = new FbDataAdapter(myCommand);
               
                    // The result is read in exactly the same way as in LoadRessourceByID. The only
                    // difference between the two methods is the column in the WHERE clause.
                    da.Fill(ds, "Ressource");

                    // Same one-row rule as LoadRessourceByID: otherwise a new, empty
                    // RessourceBE is returned.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                         FillRessourceObject(ds);
                    }
                    else
                    {
                         _ressourceBE = new RessourceBE();
                    }

               }
               catch (FbException myException)
               {
                    // On failure, the entity from the previous load on this instance is returned
                    // unchanged, exactly as in LoadRessourceByID.
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
               }
               finally
               {
                    myConnection.Close();
               }
               // This returns the same shared instance that LoadRessourceByID also fills, so
               // mixing the two kinds of load on one RessourceDA overwrites one result with the
               // other.
               return _ressourceBE;
          }

          /// <summary>
          /// Updates a Ressource with new values in the database
          /// </summary>
          public bool UpdateRessource(RessourceBE ressourceBE)
          {
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               // Open and BeginTransaction run before the try. An FbException thrown here is
               // therefore not passed to HandleDatabaseError, and it reaches the caller instead of
               // becoming a false return.
               myConnection.Open();
               string strSql;
               FbTransaction myTransaction = myConnection.BeginTransaction();
               FbCommand myCommand = new FbCommand();
               try
               {
                    // The statement sets every column, including CREDATE and CREUSER. Because of
                    // this, the entity passed in must carry the creation values it was loaded
                    // with, or those values are overwritten.
                    strSql = "UPDATE Ressources SET ";
                    strSql += "RESID = @RESID,";
                    strSql += "RESSCHEDID = @RESSCHEDID,";
                    strSql += "RESGRPID = @RESGRPID,";
                    strSql += "TXTFIELD1 = @TXTFIELD1,";
                    strSql += "TXTFIELD2 = @TXTFIELD2,";
                    strSql += "TXTFIELD3 = @TXTFIELD3,";
                    strSql += "TXTFIELD4 = @TXTFIELD4,";
                    strSql += "TXTFIELD5 = @TXTFIELD5,";
                    strSql += "TXTFIELD6 = @TXTFIELD6,";
                    strSql += "TXTFIELD7 = @TXTFIELD7,";
                    strSql += "TXTFIELD8 = @TXTFIELD8,";
                    strSql += "TXTFIELD9 = @TXTFIELD9,";
                    strSql += "TXTFIELD10 = @TXTFIELD10,";
                    strSql += "TXTFIELD11 = @TXTFIELD11,";
                    strSql += "TXTFIELD12 = @TXTFIELD12,";
                    strSql += "TXTFIELD13 = @TXTFIELD13,";
                    strSql += "TXTFIELD14 = @TXTFIELD14,";
                    strSql += "TXTFIELD15 = @TXTFIELD15,";
                    strSql += "TXTFIELD16 = @TXTFIELD16,";
                    strSql += "TXTFIELD17 = @TXTFIELD17,";
                    strSql += "TXTFIELD18 = @TXTFIELD18,";
                    strSql += "TXTFIELD19 = @TXTFIELD19,";
                    strSql += "TXTFIELD20 = @TXTFIELD20,";
                    strSql += "TXTFIELD21 = @TXTFIELD21,";
                    strSql += "TXTFIELD22 = @TXTFIELD22,";
                    strSql += "TXTFIELD23 = @TXTFIELD23,";
                    strSql += "TXTFIELD24 = @TXTFIELD24,";
                    strSql += "TXTFIELD25 = @TXTFIELD25,";
                    strSql += "DTFIELD1 = @DTFIELD1,";
                    strSql += "DTFIELD2 = @DTFIELD2,";
                    strSql += "DTFIELD3 = @DTFIELD3,";
                    strSql += "DTFIELD4 = @DTFIELD4,";
                    strSql += "DTFIELD5 = @DTFIELD5,";
                    strSql += "DBLFIELD1 = @DBLFIELD1,";
                    strSql += "DBLFIELD2 = @DBLFIELD2,";
                    strSql += "DBLFIELD3 = @DBLFIELD3,";
                    strSql += "DBLFIELD4 = @DBLFIELD4,";
                    strSql += "DBLFIELD5 = @DBLFIELD5,";
                    strSql += "INTFIELD1 = @INTFIELD1,";
                    strSql += "INTFIELD2 = @INTFIELD2,";
                    strSql += "INTFIELD3 = @INTFIELD3,";
                    strSql += "INTFIELD4 = @INTFIELD4,";
                    strSql += "INTFIELD5 = @INTFIELD5,";
                    strSql += "BLNFIELD1 = @BLNFIELD1,";
                    strSql += "BLNFIELD2 = @BLNFIELD2,";
                    strSql += "BLNFIELD3 = @BLNFIELD3,";
                    strSql += "BLNFIELD4 = @BLNFIELD4,";
                    strSql += "BLNFIELD5 = @BLNFIELD5,";
                    strSql += "PICTURE = @PICTURE,";
                    strSql += "COLOR = @COLOR,";
                    strSql += "SETTINGS = @SETTINGS,";
                    strSql += "MEMFIELD = @MEMFIELD,";
                    strSql += "CREDATE = @CREDATE,";
                    strSql += "CREUSER = @CREUSER,";
                    strSql += "MODDATE = @MODDATE,";
                    strSql += "MODUSER = @MODUSER,";
                    strSql += "NOTE = @NOTE,";
                    strSql += "DELID = @DELID";
                    // RESID is both assigned and matched. The row is found by the entity's RESID,
                    // and an id that matches no row updates nothing and still returns true.
                    strSql += " WHERE RESID = @RESID";
                    myCommand.CommandText = strSql;
                    // Each name is bound once, so @RESID serves both the SET list and the WHERE
                    // clause.
                    myCommand.Parameters.AddWithValue("@RESID", ressourceBE.RESID);
                    myCommand.Parameters.AddWithValue("@RESSCHEDID", ressourceBE.RESSCHEDID);
                    myCommand.Parameters.AddWithValue("@RESGRPID", ressourceBE.RESGRPID);
                    myCommand.Parameters.AddWithValue("@TXTFIELD1", ressourceBE.TXTFIELD1);
                    myCommand.Parameters.AddWithValue("@TXTFIELD2", ressourceBE.TXTFIELD2);
                    myCommand.Parameters.AddWithValue("@TXTFIELD3", ressourceBE.TXTFIELD3);
                    myCommand.Parameters.AddWithValue("@TXTFIELD4", ressourceBE.TXTFIELD4);
                    myCommand.Parameters.AddWithValue("@TXTFIELD5", ressourceBE.TXTFIELD5);
                    myCommand.Parameters.AddWithValue("@TXTFIELD6", ressourceBE.TXTFIELD6);
                    myCommand.Parameters.AddWithValue("@TXTFIELD7", ressourceBE.TXTFIELD7);
                    myCommand.Parameters.AddWithValue("@TXTFIELD8", ressourceBE.TXTFIELD8);
                    myCommand.Parameters.AddWithValue("@TXTFIELD9", ressourceBE.TXTFIELD9);
                    myCommand.Parameters.AddWithValue("@TXTFIELD10", ressourceBE.TXTFIELD10);
                    myCommand.Parameters.AddWithValue("@TXTFIELD11", ressourceBE.TXTFIELD11);
                    myCommand.Parameters.AddWithValue("@TXTFIELD12", ressourceBE.TXTFIELD12);
                    myCommand.Parameters.AddWithValue("@TXTFIELD13", ressourceBE.TXTFIELD13);
                    myCommand.Parameters.AddWithValue("@TXTFIELD14", ressourceBE.TXTFIELD14);
                    myCommand.Parameters.AddWithValue("@TXTFIELD15", ressourceBE.TXTFIELD15);
                    myCommand.Parameters.AddWithValue("@TXTFIELD16", ressourceBE.TXTFIELD16);
                    myCommand.Parameters.AddWithValue("@TXTFIELD17", ressourceBE.TXTFIELD17);
                    myCommand.Parameters.AddWithValue("@TXTFIELD18", ressourceBE.TXTFIELD18);
                    myCommand.Parameters.AddWithValue("@TXTFIELD19", ressourceBE.TXTFIELD19);
                    myCommand.Parameters.AddWithValue("@TXTFIELD20", ressourceBE.TXTFIELD20);
                    myCommand.Parameters.AddWithValue("@TXTFIELD21", ressourceBE.TXTFIELD21);
                    myCommand.Parameters.AddWithValue("@TXTFIELD22", ressourceBE.TXTFIELD22);
                    myCommand.Parameters.AddWithValue("@TXTFIELD23", ressourceBE.TXTFIELD23);
                    myCommand.Parameters.AddWithValue("@TXTFIELD24", ressourceBE.TXTFIELD24);
                    myCommand.Parameters.AddWithValue("@TXTFIELD25", ressourceBE.TXTFIELD25);
                    // DateTime.MinValue has the year 1, which is the value FillRessourceObject
                    // gives a NULL date. Example: DTFIELD1 is NULL in the row, it is loaded as
                    // MinValue, and it is written back here as DBNull. Any date in the year 1 is
                    // treated as unset in the same way.
                    if (ressourceBE.DTFIELD1.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD1", ressourceBE.DTFIELD1);
                    else 
                    myCommand.Parameters.AddWithValue("@DTFIELD1", DBNull.Value);
                    if (ressourceBE.DTFIELD2.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD2", ressourceBE.DTFIELD2);
                    else 
                    myCommand.Parameters.AddWithValue("@DTFIELD2", DBNull.Value);
                    if (ressourceBE.DTFIELD3.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD3", ressourceBE.DTFIELD3);
                    else 
                    myCommand.Parameters.AddWithValue("@DTFIELD3", DBNull.Value);
                    if (ressourceBE.DTFIELD4.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD4", ressourceBE.DTFIELD4);
                    else 
                    myCommand.Parameters.AddWithValue("@DTFIELD4", DBNull.Value);
                    if (ressourceBE.DTFIELD5.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD5", ressourceBE.DTFIELD5);
                    else 
                    myCommand.Parameters.AddWithValue("@DTFIELD5", DBNull.Value);
                    myCommand.Parameters.AddWithValue("@DBLFIELD1", ressourceBE.DBLFIELD1);
                    myCommand.Parameters.AddWithValue("@DBLFIELD2", ressourceBE.DBLFIELD2);
                    myCommand.Parameters.AddWithValue("@DBLFIELD3", ressourceBE.DBLFIELD3);
                    myCommand.Parameters.AddWithValue("@DBLFIELD4", ressourceBE.DBLFIELD4);
                    myCommand.Parameters.AddWithValue("@DBLFIELD5", ressourceBE.DBLFIELD5);
                    myCommand.Parameters.AddWithValue("@INTFIELD1", ressourceBE.INTFIELD1);
                    myCommand.Parameters.AddWithValue("@INTFIELD2", ressourceBE.INTFIELD2);
                    myCommand.Parameters.AddWithValue("@INTFIELD3", ressourceBE.INTFIELD3);
                    myCommand.Parameters.AddWithValue("@INTFIELD4", ressourceBE.INTFIELD4);
                    myCommand.Parameters.AddWithValue("@INTFIELD5", ressourceBE.INTFIELD5);
                    myCommand.Parameters.AddWithValue("@BLNFIELD1", ressourceBE.BLNFIELD1);
                    myCommand.Parameters.AddWithValue("@BLNFIELD2", ressourceBE.BLNFIELD2);
                    myCommand.Parameters.AddWithValue("@BLNFIELD3", ressourceBE.BLNFIELD3);
                    myCommand.Parameters.AddWithValue("@BLNFIELD4", ressourceBE.BLNFIELD4);
                    myCommand.Parameters.AddWithValue("@BLNFIELD5", ressourceBE.BLNFIELD5);
                    myCommand.Parameters.AddWithValue("@PICTURE", ressourceBE.PICTURE);
                    myCommand.Parameters.AddWithValue("@COLOR", ressourceBE.COLOR);
                    myCommand.Parameters.AddWithValue("@SETTINGS", ressourceBE.SETTINGS);
                    myCommand.Parameters.AddWithValue("@MEMFIELD", ressourceBE.MEMFIELD);
                    // CREDATE comes from the entity without the year-1 check used for DTFIELD1 to
                    // DTFIELD5. A MinValue left here after a NULL load is therefore sent as a real
                    // date.
                    myCommand.Parameters.AddWithValue("@CREDATE", ressourceBE.CREDATE);
                    myCommand.Parameters.AddWithValue("@CREUSER", ressourceBE.CREUSER);
                    // DateTime.Today has no time part. An update made at 15:30 stores midnight of
                    // that day as MODDATE.
                    myCommand.Parameters.AddWithValue("@MODDATE", System.DateTime.Today);
                    // The modifying user is taken from ActiveUserBE.Create.UserBE at call time.
                    // Whatever value ressourceBE.MODUSER holds is ignored.
                    myCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    myCommand.Parameters.AddWithValue("@NOTE", ressourceBE.NOTE);
                    // DELID is always written as '0', whatever ressourceBE.DELID holds. An update
                    // therefore leaves the row visible to LoadAll and LoadAllForGroup.
                    myCommand.Parameters.AddWithValue("@DELID", '0');
                    myCommand.Connection = myConnection;
                    myCommand.Transaction = myTransaction;
                    // The number of affected rows is not checked, so zero affected rows still
                    // counts as success.
                    myCommand.ExecuteNonQuery();
                    // The update becomes visible only at this commit. An exception thrown before
                    // it skips the commit, and the method returns false from the catch.
                    myTransaction.Commit();
               }
               catch (FbException myException)
               {
                    // After reporting the error, the method returns false. The finally block still
                    // disposes the command and closes the connection before the method leaves.
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
                    return false;
               }
               finally
               {
                    // The command is disposed before the connection is closed. Both steps run on
                    // the success path and on the false-return path alike.
                    myCommand.Dispose();
                    myConnection.Close();
               }
               // A database error goes to Common.HandleDatabaseError and gives false.
               return true;
          }

          /// <summary>
          /// Creates a new Ressource in the database
          /// </summary>
          public bool InsertRessource(RessourceBE ressourceBE)
          {
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               // As in UpdateRessource, a failure to open the connection or to start the
               // transaction is thrown to the caller and does not produce false.
               myConnection.Open();
               string strSql;
               FbTransaction myTransaction = myConnection.BeginTransaction();
               FbCommand myCommand = new FbCommand();
               try
               {
                    // RESSCHEDID is not in the column list, so a new row gets no value from
                    // ressourceBE.RESSCHEDID. Only an UpdateRessource after the insert can set it.
                    strSql = "INSERT INTO Ressources (";
                    strSql += "RESID,";
                    strSql += "RESGRPID,";
                    strSql += "TXTFIELD1,";
                    strSql += "TXTFIELD2,";
                    strSql += "TXTFIELD3,";
                    strSql += "TXTFIELD4,";
                    strSql += "TXTFIELD5,";
                    strSql += "TXTFIELD6,";
                    strSql += "TXTFIELD7,";
                    strSql += "TXTFIELD8,";
                    strSql += "TXTFIELD9,";
                    strSql += "TXTFIELD10,";
                    strSql += "TXTFIELD11,";
                    strSql += "TXTFIELD12,";
                    strSql += "TXTFIELD13,";
                    strSql += "TXTFIELD14,";
                    strSql += "TXTFIELD15,";
                    strSql += "TXTFIELD16,";
                    strSql += "TXTFIELD17,";
                    strSql += "TXTFIELD18,";
                    strSql += "TXTFIELD19,";
                    strSql += "TXTFIELD20,";
                    strSql += "TXTFIELD21,";
                    strSql += "TXTFIELD22,";
                    strSql += "TXTFIELD23,";
                    strSql += "TXTFIELD24,";
                    strSql += "TXTFIELD25,";
                    strSql += "DTFIELD1,";
                    strSql += "DTFIELD2,";
                    strSql += "DTFIELD3,";
                    strSql += "DTFIELD4,";
                    strSql += "DTFIELD5,";
                    strSql += "DBLFIELD1,";
                    strSql += "DBLFIELD2,";
                    strSql += "DBLFIELD3,";
                    strSql += "DBLFIELD4,";
                    strSql += "DBLFIELD5,";
                    strSql += "INTFIELD1,";
                    strSql += "INTFIELD2,";
                    strSql += "INTFIELD3,";
                    strSql += "INTFIELD4,";
                    strSql += "INTFIELD5,";
                    strSql += "BLNFIELD1,";
                    strSql += "BLNFIELD2,";
                    strSql += "BLNFIELD3,";
                    strSql += "BLNFIELD4,";
                    strSql += "BLNFIELD5,";
                    strSql += "PICTURE,";
                    strSql += "COLOR,";
                    strSql += "SETTINGS,";
                    strSql += "MEMFIELD,";
                    strSql += "CREDATE,";
                    strSql += "CREUSER,";
                    strSql += "MODDATE,";
                    strSql += "MODUSER,";
                    strSql += "NOTE,";
                    strSql += "DELID";
                    // The placeholders are positional, so values bind in the order they are added
                    // to Parameters. The 57 AddWithValue calls below follow the 57 listed columns
                    // one for one, and adding or moving a column means changing both lists in
                    // step.
                    strSql += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    myCommand.CommandText = strSql;
                    // The new row's RESID is a fresh Guid string, and ressourceBE.RESID is
                    // ignored. The method returns only a bool, so the caller does not learn the
                    // generated id from this call.
                    myCommand.Parameters.AddWithValue("@RESID", Guid.NewGuid().ToString());
                    myCommand.Parameters.AddWithValue("@RESGRPID", ressourceBE.RESGRPID);
                    myCommand.Parameters.AddWithValue("@TXTFIELD1", ressourceBE.TXTFIELD1);
                    myCommand.Parameters.AddWithValue("@TXTFIELD2", ressourceBE.TXTFIELD2);
                    myCommand.Parameters.AddWithValue("@TXTFIELD3", ressourceBE.TXTFIELD3);
                    myCommand.Parameters.AddWithValue("@TXTFIELD4", ressourceBE.TXTFIELD4);
                    myCommand.Parameters.AddWithValue("@TXTFIELD5", ressourceBE.TXTFIELD5);
                    myCommand.Parameters.AddWithValue("@TXTFIELD6", ressourceBE.TXTFIELD6);
                    myCommand.Parameters.AddWithValue("@TXTFIELD7", ressourceBE.TXTFIELD7);
                    myCommand.Parameters.AddWithValue("@TXTFIELD8", ressourceBE.TXTFIELD8);
                    myCommand.Parameters.AddWithValue("@TXTFIELD9", ressourceBE.TXTFIELD9);
                    myCommand.Parameters.AddWithValue("@TXTFIELD10", ressourceBE.TXTFIELD10);
                    myCommand.Parameters.AddWithValue("@TXTFIELD11", ressourceBE.TXTFIELD11);
                    myCommand.Parameters.AddWithValue("@TXTFIELD12", ressourceBE.TXTFIELD12);
                    myCommand.Parameters.AddWithValue("@TXTFIELD13", ressourceBE.TXTFIELD13);
                    myCommand.Parameters.AddWithValue("@TXTFIELD14", ressourceBE.TXTFIELD14);
                    myCommand.Parameters.AddWithValue("@TXTFIELD15", ressourceBE.TXTFIELD15);
                    myCommand.Parameters.AddWithValue("@TXTFIELD16", ressourceBE.TXTFIELD16);
                    myCommand.Parameters.AddWithValue("@TXTFIELD17", ressourceBE.TXTFIELD17);
                    myCommand.Parameters.AddWithValue("@TXTFIELD18", ressourceBE.TXTFIELD18);
                    myCommand.Parameters.AddWithValue("@TXTFIELD19", ressourceBE.TXTFIELD19);
                    myCommand.Parameters.AddWithValue("@TXTFIELD20", ressourceBE.TXTFIELD20);
                    myCommand.Parameters.AddWithValue("@TXTFIELD21", ressourceBE.TXTFIELD21);
                    myCommand.Parameters.AddWithValue("@TXTFIELD22", ressourceBE.TXTFIELD22);
                    myCommand.Parameters.AddWithValue("@TXTFIELD23", ressourceBE.TXTFIELD23);
                    myCommand.Parameters.AddWithValue("@TXTFIELD24", ressourceBE.TXTFIELD24);
                    myCommand.Parameters.AddWithValue("@TXTFIELD25", ressourceBE.TXTFIELD25);
                    // This uses the same year-1 rule as UpdateRessource: a date left at
                    // DateTime.MinValue is stored as NULL, so LoadRessourceByID later reads it
                    // back as MinValue.
                    if (ressourceBE.DTFIELD1.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD1", ressourceBE.DTFIELD1);
                    else
                    myCommand.Parameters.AddWithValue("@DTFIELD1", DBNull.Value);
                    if (ressourceBE.DTFIELD2.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD2", ressourceBE.DTFIELD2);
                    else
                    myCommand.Parameters.AddWithValue("@DTFIELD2", DBNull.Value);
                    if (ressourceBE.DTFIELD3.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD3", ressourceBE.DTFIELD3);
                    else
                    myCommand.Parameters.AddWithValue("@DTFIELD3", DBNull.Value);
                    if (ressourceBE.DTFIELD4.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD4", ressourceBE.DTFIELD4);
                    else
                    myCommand.Parameters.AddWithValue("@DTFIELD4", DBNull.Value);
                    if (ressourceBE.DTFIELD5.Year != 1) 
                    myCommand.Parameters.AddWithValue("@DTFIELD5", ressourceBE.DTFIELD5);
                    else
                    myCommand.Parameters.AddWithValue("@DTFIELD5", DBNull.Value);
                    myCommand.Parameters.AddWithValue("@DBLFIELD1", ressourceBE.DBLFIELD1);
                    myCommand.Parameters.AddWithValue("@DBLFIELD2", ressourceBE.DBLFIELD2);
                    myCommand.Parameters.AddWithValue("@DBLFIELD3", ressourceBE.DBLFIELD3);
                    myCommand.Parameters.AddWithValue("@DBLFIELD4", ressourceBE.DBLFIELD4);
                    myCommand.Parameters.AddWithValue("@DBLFIELD5", ressourceBE.DBLFIELD5);
                    myCommand.Parameters.AddWithValue("@INTFIELD1", ressourceBE.INTFIELD1);
                    myCommand.Parameters.AddWithValue("@INTFIELD2", ressourceBE.INTFIELD2);
                    myCommand.Parameters.AddWithValue("@INTFIELD3", ressourceBE.INTFIELD3);
                    myCommand.Parameters.AddWithValue("@INTFIELD4", ressourceBE.INTFIELD4);
                    myCommand.Parameters.AddWithValue("@INTFIELD5", ressourceBE.INTFIELD5);
                    myCommand.Parameters.AddWithValue("@BLNFIELD1", ressourceBE.BLNFIELD1);
                    myCommand.Parameters.AddWithValue("@BLNFIELD2", ressourceBE.BLNFIELD2);
                    myCommand.Parameters.AddWithValue("@BLNFIELD3", ressourceBE.BLNFIELD3);
                    myCommand.Parameters.AddWithValue("@BLNFIELD4", ressourceBE.BLNFIELD4);
                    myCommand.Parameters.AddWithValue("@BLNFIELD5", ressourceBE.BLNFIELD5);
                    myCommand.Parameters.AddWithValue("@PICTURE", ressourceBE.PICTURE);
                    myCommand.Parameters.AddWithValue("@COLOR", ressourceBE.COLOR);
                    myCommand.Parameters.AddWithValue("@SETTINGS", ressourceBE.SETTINGS);
                    myCommand.Parameters.AddWithValue("@MEMFIELD", ressourceBE.MEMFIELD);
                    // Both CREDATE and MODDATE are set to DateTime.Today, which has a zero time
                    // part. Any creation values carried on the entity are ignored.
                    myCommand.Parameters.AddWithValue("@CREDATE", System.DateTime.Today);
                    myCommand.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    myCommand.Parameters.AddWithValue("@MODDATE", System.DateTime.Today);
                    myCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    myCommand.Parameters.AddWithValue("@NOTE", ressourceBE.NOTE);
                    // New rows always start with DELID '0', so they appear in LoadAll and
                    // LoadAllForGroup at once.
                    myCommand.Parameters.AddWithValue("@DELID", '0');
                    myCommand.Connection = myConnection;
                    myCommand.Transaction = myTransaction;
                    // A duplicate key or a constraint violation raises an FbException here.
                    // Control then moves to the catch without reaching Commit.
                    myCommand.ExecuteNonQuery();
                    myTransaction.Commit();
               }
               catch (FbException myException)
               {
                    // The error is reported and false is returned, as in UpdateRessource.
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
                    return false;
               }
               finally
               {
                    // This cleanup runs on both the success and failure paths, and the connection
                    // is always closed before the method returns.
                    myCommand.Dispose();
                    myConnection.Close();
               }
               // Returns false after a database error, as UpdateRessource does.
               return true;
          }

          /// <summary>
          /// Deletes a Ressource from the database
          /// </summary>
          public bool DeleteRessource(string strID)
          {
               FbConnection myConnection = new FbConnection(Common.ConnectionString);
               // A failure to connect is thrown to the caller here rather than turned into a false
               // return, as in UpdateRessource.
               myConnection.Open();
               string strSql;
               FbTransaction myTransaction = myConnection.BeginTransaction();
               FbCommand myCommand = new FbCommand();
               try
               {
                    // The row is removed outright, which is unlike the DelID filter used in the
                    // list queries. After a successful commit, no load in this class can find the
                    // row again.
                    strSql = "DELETE FROM Ressources WHERE RESID = @RESID";
                    myCommand.CommandText = strSql;
                    myCommand.Parameters.AddWithValue("@RESID", strID);
                    myCommand.Connection = myConnection;
                    myCommand.Transaction = myTransaction;
                    myCommand.ExecuteNonQuery();
                    // The delete takes effect only at this commit. An FbException thrown by
                    // ExecuteNonQuery skips it.
                    myTransaction.Commit();
               }
               catch (FbException myException)
               {
                    Common.HandleDatabaseError(myException, myException.Message, myException.StackTrace);
                    return false;
               }
               finally
               {
                    myCommand.Dispose();
                    myConnection.Close();
               }
               // Returns true even when no row had this RESID, false after a database error.
               return true;
          }

          /// <summary>
          /// Adds an IMAGE column typed System.Drawing.Image to the first table. For each row it
          /// loads the file whose path is stored in PICTURE. Rows with an empty PICTURE, or a file
          /// that cannot be loaded, keep DBNull in IMAGE. The same DataSet object is returned.
          /// </summary>
          private DataSet FillImages(DataSet ds)
          {
               try
               {
                    // If Tables[0] does not exist, or the table already has an IMAGE column, an
                    // exception is thrown here. The outer catch swallows it, and the DataSet is
                    // returned without images.
                    ds.Tables[0].Columns.Add("IMAGE", typeof(System.Drawing.Image));
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                         DataRow drNew = ds.Tables[0].Rows[i];
                         // ToString on DBNull gives an empty string, so a NULL PICTURE is skipped
                         // in the same way as an empty one.
                         if (drNew["PICTURE"].ToString().Length > 0)
                         {
                              try
                              {
                                   // PICTURE is used as a file path, and a relative path is
                                   // resolved against the process's current directory. The inner
                                   // catch lets one bad path leave only that row without an image
                                   // while the loop goes on.
                                   drNew["IMAGE"] = System.Drawing.Image.FromFile(drNew["PICTURE"].ToString());
                              }
                              catch
                              {
                              }
                         }
                    }
               }
               catch
               {
               }
               // The argument itself is returned, so the reassignment done by the callers changes
               // nothing and only reads as a pipeline step.
               return ds;
          }

          /// <summary>
          /// Copies the first row into the shared _ressourceBE. Text columns become empty strings
          /// when NULL. Nullable date, number and flag columns that are NULL are set to
          /// DateTime.MinValue or zero; only RESSCHEDID keeps the value the field already held.
          /// </summary>
          private void FillRessourceObject(DataSet ds)
          {
               // Only the first row is read. The callers call this method only when the table
               // holds exactly one row.
               DataRow dr = ds.Tables[0].Rows[0];

               _ressourceBE.RESID = dr["RESID"].ToString();
               // This is the one column read with no reset before it. Its NULL check keeps the
               // previous RESSCHEDID of the shared entity, as the summary above states.
               if (!dr.IsNull("RESSCHEDID"))
               {
                    _ressourceBE.RESSCHEDID = Convert.ToInt32(dr["RESSCHEDID"]);
               }
               _ressourceBE.RESGRPID = dr["RESGRPID"].ToString();
               // ToString turns DBNull into an empty string, so every text field ends up non-null
               // even when its column is NULL.
               _ressourceBE.TXTFIELD1 = dr["TXTFIELD1"].ToString();
               _ressourceBE.TXTFIELD2 = dr["TXTFIELD2"].ToString();
               _ressourceBE.TXTFIELD3 = dr["TXTFIELD3"].ToString();
               _ressourceBE.TXTFIELD4 = dr["TXTFIELD4"].ToString();
               _ressourceBE.TXTFIELD5 = dr["TXTFIELD5"].ToString();
               _ressourceBE.TXTFIELD6 = dr["TXTFIELD6"].ToString();
               _ressourceBE.TXTFIELD7 = dr["TXTFIELD7"].ToString();
               _ressourceBE.TXTFIELD8 = dr["TXTFIELD8"].ToString();
               _ressourceBE.TXTFIELD9 = dr["TXTFIELD9"].ToString();
               _ressourceBE.TXTFIELD10 = dr["TXTFIELD10"].ToString();
               _ressourceBE.TXTFIELD11 = dr["TXTFIELD11"].ToString();
               _ressourceBE.TXTFIELD12 = dr["TXTFIELD12"].ToString();
               _ressourceBE.TXTFIELD13 = dr["TXTFIELD13"].ToString();
               _ressourceBE.TXTFIELD14 = dr["TXTFIELD14"].ToString();
               _ressourceBE.TXTFIELD15 = dr["TXTFIELD15"].ToString();
               _ressourceBE.TXTFIELD16 = dr["TXTFIELD16"].ToString();
               _ressourceBE.TXTFIELD17 = dr["TXTFIELD17"].ToString();
               _ressourceBE.TXTFIELD18 = dr["TXTFIELD18"].ToString();
               _ressourceBE.TXTFIELD19 = dr["TXTFIELD19"].ToString();
               _ressourceBE.TXTFIELD20 = dr["TXTFIELD20"].ToString();
               _ressourceBE.TXTFIELD21 = dr["TXTFIELD21"].ToString();
               _ressourceBE.TXTFIELD22 = dr["TXTFIELD22"].ToString();
               _ressourceBE.TXTFIELD23 = dr["TXTFIELD23"].ToString();
               _ressourceBE.TXTFIELD24 = dr["TXTFIELD24"].ToString();
               _ressourceBE.TXTFIELD25 = dr["TXTFIELD25"].ToString();

               // PICTURE is read before IMAGE is loaded, because the file path comes from it. An
               // empty path skips the load entirely.
               _ressourceBE.PICTURE = dr["PICTURE"].ToString();
               if (_ressourceBE.PICTURE.Length > 0)
               {
                    try
                    {
                         // Failure to load the image is ignored, so a bad path leaves the entity
                         // with no new image and no error.
                         _ressourceBE.IMAGE = System.Drawing.Image.FromFile(_ressourceBE.PICTURE);
                    }
                    catch
                    {
                    }
               }

               _ressourceBE.COLOR = dr["COLOR"].ToString();
               _ressourceBE.SETTINGS = dr["SETTINGS"].ToString();
               _ressourceBE.MEMFIELD = dr["MEMFIELD"].ToString();
               _ressourceBE.CREUSER = dr["CREUSER"].ToString();
               _ressourceBE.MODUSER = dr["MODUSER"].ToString();
               // DELID is copied as a string, so callers can compare it with "0", the text form of
               // the char that the write methods store.
               _ressourceBE.DELID = dr["DELID"].ToString();
               _ressourceBE.NOTE = dr["NOTE"].ToString();

               // Each date field is reset before its NULL check, so a value from an earlier load
               // on the shared entity never survives a NULL column. The year-1 test in the write
               // methods turns this MinValue back into NULL.
               _ressourceBE.DTFIELD1 = DateTime.MinValue;
               if (!dr.IsNull("DTFIELD1"))
               {
                    _ressourceBE.DTFIELD1 = Convert.ToDateTime(dr["DTFIELD1"]);
               }
               _ressourceBE.DTFIELD2 = DateTime.MinValue;
               if (!dr.IsNull("DTFIELD2"))
               {
                    _ressourceBE.DTFIELD2 = Convert.ToDateTime(dr["DTFIELD2"]);
               }
               _ressourceBE.DTFIELD3 = DateTime.MinValue;
               if (!dr.IsNull("DTFIELD3"))
               {
                    _ressourceBE.DTFIELD3 = Convert.ToDateTime(dr["DTFIELD3"]);
               }
               _ressourceBE.DTFIELD4 = DateTime.MinValue;
               if (!dr.IsNull("DTFIELD4"))
               {
                    _ressourceBE.DTFIELD4 = Convert.ToDateTime(dr["DTFIELD4"]);
               }
               _ressourceBE.DTFIELD5 = DateTime.MinValue;
               if (!dr.IsNull("DTFIELD5"))
               {
                    _ressourceBE.DTFIELD5 = Convert.ToDateTime(dr["DTFIELD5"]);
               }
               // The numeric fields follow the same pattern of resetting to zero and then reading
               // the column if present. A stored 0 and a NULL therefore both load as 0, and the
               // write methods store 0 for both.
               _ressourceBE.DBLFIELD1 = 0;
               if (!dr.IsNull("DBLFIELD1"))
               {
                    _ressourceBE.DBLFIELD1 = Convert.ToDouble(dr["DBLFIELD1"]);
               }
               _ressourceBE.DBLFIELD2 = 0;
               if (!dr.IsNull("DBLFIELD2"))
               {
                    _ressourceBE.DBLFIELD2 = Convert.ToDouble(dr["DBLFIELD2"]);
               }
               _ressourceBE.DBLFIELD3 = 0;
               if (!dr.IsNull("DBLFIELD3"))
               {
                    _ressourceBE.DBLFIELD3 = Convert.ToDouble(dr["DBLFIELD3"]);
               }
               _ressourceBE.DBLFIELD4 = 0;
               if (!dr.IsNull("DBLFIELD4"))
               {
                    _ressourceBE.DBLFIELD4 = Convert.ToDouble(dr["DBLFIELD4"]);
               }
               _ressourceBE.DBLFIELD5 = 0;
               if (!dr.IsNull("DBLFIELD5"))
               {
                    _ressourceBE.DBLFIELD5 = Convert.ToDouble(dr["DBLFIELD5"]);
               }
               _ressourceBE.INTFIELD1 = 0;
               if (!dr.IsNull("INTFIELD1"))
               {
                    _ressourceBE.INTFIELD1 = Convert.ToInt32(dr["INTFIELD1"]);
               }
               _ressourceBE.INTFIELD2 = 0;
               if (!dr.IsNull("INTFIELD2"))
               {
                    _ressourceBE.INTFIELD2 = Convert.ToInt32(dr["INTFIELD2"]);
               }
               _ressourceBE.INTFIELD3 = 0;
               if (!dr.IsNull("INTFIELD3"))
               {
                    _ressourceBE.INTFIELD3 = Convert.ToInt32(dr["INTFIELD3"]);
               }
               _ressourceBE.INTFIELD4 = 0;
               if (!dr.IsNull("INTFIELD4"))
               {
                    _ressourceBE.INTFIELD4 = Convert.ToInt32(dr["INTFIELD4"]);
               }
               _ressourceBE.INTFIELD5 = 0;
               if (!dr.IsNull("INTFIELD5"))
               {
                    _ressourceBE.INTFIELD5 = Convert.ToInt32(dr["INTFIELD5"]);
               }
               // BLNFIELD columns are read as Int32, matching the Int32 columns in
               // CreateEmptyRessourceTable, and NULL loads as 0.
               _ressourceBE.BLNFIELD1 = 0;
               if (!dr.IsNull("BLNFIELD1"))
               {
                    _ressourceBE.BLNFIELD1 = Convert.ToInt32(dr["BLNFIELD1"]);
               }
               _ressourceBE.BLNFIELD2 = 0;
               if (!dr.IsNull("BLNFIELD2"))
               {
                    _ressourceBE.BLNFIELD2 = Convert.ToInt32(dr["BLNFIELD2"]);
               }
               _ressourceBE.BLNFIELD3 = 0;
               if (!dr.IsNull("BLNFIELD3"))
               {
                    _ressourceBE.BLNFIELD3 = Convert.ToInt32(dr["BLNFIELD3"]);
               }
               _ressourceBE.BLNFIELD4 = 0;
               if (!dr.IsNull("BLNFIELD4"))
               {
                    _ressourceBE.BLNFIELD4 = Convert.ToInt32(dr["BLNFIELD4"]);
               }
               _ressourceBE.BLNFIELD5 = 0;
               if (!dr.IsNull("BLNFIELD5"))
               {
                    _ressourceBE.BLNFIELD5 = Convert.ToInt32(dr["BLNFIELD5"]);
               }
               // CREDATE and MODDATE follow the same NULL rule as the other dates. A NULL sets
               // them to DateTime.MinValue.
               _ressourceBE.CREDATE = DateTime.MinValue;
               if (!dr.IsNull("CREDATE"))
               {
                    _ressourceBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
               }
               _ressourceBE.MODDATE = DateTime.MinValue;
               if (!dr.IsNull("MODDATE"))
               {
                    _ressourceBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
               }
          }
          
          /// <summary>
          /// Builds an unfilled DataSet with a single "Ressource" table whose columns mirror the
          /// fields of RessourceBE. No database call is made, and the table has no rows.
          /// </summary>
          public DataSet CreateEmptyRessourceTable()
          {
               // Create a new dataset with one table.
               DataSet ds = new DataSet();
               // The table is reached by the name "Ressource" on the lines below. Renaming it here
               // means changing every later line as well.
               ds.Tables.Add("Ressource");
               ds.Tables["Ressource"].Columns.Add("RESID", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("RESSCHEDID", System.Type.GetType("System.Int32"));
               // This column is named RESGRP, while the database queries and FillRessourceObject
               // use RESGRPID. Code that moves rows between this table and query results must map
               // the name.
               ds.Tables["Ressource"].Columns.Add("RESGRP", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD1", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD2", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD3", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD4", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD5", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD6", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD7", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD8", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD9", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD10", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD11", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD12", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD13", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD14", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD15", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD16", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD17", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD18", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD19", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD20", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD21", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD22", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD23", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD24", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("TXTFIELD25", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("DTFIELD1", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("DTFIELD2", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("DTFIELD3", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("DTFIELD4", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("DTFIELD5", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("DBLFIELD1", System.Type.GetType("System.Double"));
               ds.Tables["Ressource"].Columns.Add("DBLFIELD2", System.Type.GetType("System.Double"));
               ds.Tables["Ressource"].Columns.Add("DBLFIELD3", System.Type.GetType("System.Double"));
               ds.Tables["Ressource"].Columns.Add("DBLFIELD4", System.Type.GetType("System.Double"));
               ds.Tables["Ressource"].Columns.Add("DBLFIELD5", System.Type.GetType("System.Double"));
               ds.Tables["Ressource"].Columns.Add("INTFIELD1", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("INTFIELD2", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("INTFIELD3", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("INTFIELD4", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("INTFIELD5", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("BLNFIELD1", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("BLNFIELD2", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("BLNFIELD3", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("BLNFIELD4", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("BLNFIELD5", System.Type.GetType("System.Int32"));
               ds.Tables["Ressource"].Columns.Add("PICTURE", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("COLOR", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("SETTINGS", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("MEMFIELD", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
               ds.Tables["Ressource"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("NOTE", System.Type.GetType("System.String"));
               ds.Tables["Ressource"].Columns.Add("DELID", System.Type.GetType("System.String"));
               // Here IMAGE is a String column, while FillImages adds IMAGE as
               // System.Drawing.Image. The two tables cannot be merged column for column without a
               // conversion.
               ds.Tables["Ressource"].Columns.Add("IMAGE", System.Type.GetType("System.String"));
               // The DataSet is new on each call and is not kept by RessourceDA, so the caller
               // owns it.
               return ds;

          }
     }
}
