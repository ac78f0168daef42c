/*
 * Reads, writes and deletes rows of the RessourceGroups table over Firebird connections. It also
 * converts each group's SETTINGS XML into the captions, PICTURE, COLOR and show flags of its
 * RESSOURCEMAPBE, and back again. Loading by ID runs LoadRessourceGroupByID,
 * FillRessourceGroupObject and GetMappings, which parses SETTINGS or, when it is empty, builds
 * defaults through getDefaultMapping; UpdateMappings serialises the map with getMappingXML before
 * UpdateRessourceGroup writes the row. All these paths share the one object in _ressourceGroupBE,
 * and setDefaultRessources loads a type into _ressourceTypeBE before CreateDefaultGroup inserts a
 * row from it. Each database method opens its own connection and closes it in a finally block, and
 * each writer runs one statement in its own transaction.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    /// <summary>
    /// Data access for rows in the RessourceGroups table. One instance keeps a single
    /// RessourceGroupBE that loads fill and that UpdateMappings replaces, so objects returned by
    /// one instance share state.
    /// </summary>
    public class RessourceGroupDA
    {
        /// <summary>
        /// GetMappings and getDefaultMapping read and write this object's RESSOURCEMAPBE directly
        /// and never create it. Any object held here, including one passed to UpdateMappings, must
        /// therefore already carry a map, or the first field access throws a
        /// NullReferenceException.
        /// </summary>
        private RessourceGroupBE _ressourceGroupBE;
        /// <summary>
        /// Assigned only in setDefaultRessources and read only in CreateDefaultGroup. It stays null
        /// on an instance until setDefaultRessources has run once.
        /// </summary>
        private RessourceTypeBE _ressourceTypeBE;
        private RessourceDA ressourceDA = new RessourceDA();
        /// <summary>
        /// Used only by setDefaultRessources, to fetch the type whose defaults seed a new group.
        /// </summary>
        private RessourceTypeDA _ressourceTypeDA = new RessourceTypeDA();
        /// <summary>
        /// Supplies the XmlDocument that getMappingXML appends the Settings root to.
        /// </summary>
        private XMLUtility xmlUtility = new XMLUtility();
        /// <summary>
        /// Source of the default captions and the PICTURE and COLOR values used when a group has no
        /// stored settings.
        /// </summary>
        private ZenmeTix.MelmeRel.Common.ResourceHandler ressourceHandler = new ResourceHandler(typeof(ResourceHandler), "Common.Resources");

        /// <summary>
        /// Makes sure a group object exists before the first load, since FillRessourceGroupObject
        /// writes into it instead of creating one.
        /// </summary>
        public RessourceGroupDA()
        {
            if (_ressourceGroupBE == null)
            {
                _ressourceGroupBE = new RessourceGroupBE();
            }
        }

        /// <summary>
        /// Returns only groups whose DELID is '0'. The table inside the DataSet is named "ID", so
        /// callers must look it up by that name or by index 0. On a handled database error, an
        /// empty DataSet is returned.
        /// </summary>
        public DataSet LoadAll()
        {
            // The connection object exists before the try, so the Close in finally has something
            // to act on even when Open inside the try fails. Closing a connection that never
            // opened does nothing harmful in ADO.NET.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                // Unlike the write methods, Open sits inside the try here. A connection failure
                // raised as FbException therefore goes to HandleDatabaseError, and the method goes
                // on to return a DataSet instead of throwing.
                dbConnection.Open();

                string sqlText;

                // SELECT * means the columns of the filled table follow the database schema. They
                // do not follow CreateEmptyRessourceGroupTable, which defines ten columns and
                // leaves out DEFLAYOUT, DEFSETTINGS and LAYOUT, all three of which the update and
                // insert statements write.
                sqlText = "SELECT * FROM RessourceGroups WHERE DelID = @DELID";

                // The connection is already open when the adapter uses this command. Fill, as
                // ADO.NET defines it, leaves an open connection open, so the explicit Close in
                // finally is what ends it.
                FbCommand dbCommand = new FbCommand();
                dbCommand.CommandText = sqlText;
                // Bound as the char '0', which the provider sends as a one-character string.
                dbCommand.Parameters.AddWithValue("@DELID", '0');
                dbCommand.Connection = dbConnection;

                FbDataAdapter dataAdapter = new FbDataAdapter(dbCommand);

                // "ID" is only the name of the DataTable in the DataSet, not a column filter.
                dataAdapter.Fill(ds, "ID");
            }
            catch (FbException ex)
            {
                // Only FbException is caught. Any other exception still runs the finally block and
                // then reaches the caller.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Close runs even after a handled error, so the connection goes back to the pool
                // on every path through the try.
                dbConnection.Close();
            }

            // If the error happened before Fill, the DataSet holds no table at all. A caller that
            // reads Tables[0] or Tables["ID"] without checking Tables.Count then fails on that
            // result, while a successful query with no matching rows gives one table with zero
            // rows.
            return ds;
        }

        /// <summary>
        /// Returns the object held in _ressourceGroupBE. When no row matches, that is the object
        /// left from construction or from the last successful load, unchanged, not null. Callers
        /// can't tell "not found" from a prior result by the return value.
        /// </summary>
        public RessourceGroupBE LoadRessourceGroupByID(string strRessourceGroupID)
        {
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            try
            {
                dbConnection.Open();
                string sqlText;

                DataSet ds = new DataSet();

                // RESGRPID is the key that this method, UpdateRessourceGroup and
                // DeleteRessourceGroup match on. For rows this class inserts, it is
                // Guid.NewGuid().ToString(), a 36-character string such as eight hex digits, a
                // hyphen and so on in the 8-4-4-4-12 layout.
                sqlText = "SELECT * FROM RessourceGroups WHERE RESGRPID = @RESGRPID";

                FbCommand dbCommand = new FbCommand();
                dbCommand.CommandText = sqlText;
                // The ID goes in as a parameter, so its text is compared as a value and never
                // becomes part of the SQL.
                dbCommand.Parameters.AddWithValue("@RESGRPID", strRessourceGroupID);
                dbCommand.Connection = dbConnection;

                FbDataAdapter dataAdapter = new FbDataAdapter(dbCommand);

                dataAdapter.Fill(ds, "RessourceGroups");

                // Fill adds the named table only once, so one table with at least one row is the
                // only case that loads. An empty result leaves the held object as it was.
                if (ds.Tables.Count == 1)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Filling also parses SETTINGS. Any XmlException, InvalidCastException or
                        // FormatException from that step passes through the catch below, which
                        // takes only FbException, though the finally still closes the connection
                        // first.
                        FillRessourceGroupObject(ds);
                    }
                }
            }
            catch (FbException ex)
            {
                // After a handled error, the held object is returned as it stood before this call.
                // To the caller, a failed query then looks the same as an ID with no row.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                dbConnection.Close();
            }

            return _ressourceGroupBE;
        }

        /// <summary>
        /// Builds an unbound DataSet with a single table "RessourceGroup", singular, holding these
        /// ten columns. Nothing is read from the database, and the table starts with no rows.
        /// </summary>
        public DataSet CreateEmptyRessourceGroupTable()
        {
            // Each call builds and returns a new DataSet. Unlike the load methods, this one shares
            // no object across calls.
            DataSet ds = new DataSet();

            // Table names differ by source: LoadAll names its table ID, LoadRessourceGroupByID
            // uses RessourceGroups, and this one uses RessourceGroup. Code that looks tables up by
            // name has to use the matching one.
            ds.Tables.Add("RessourceGroup");

            // With these full type names, Type.GetType resolves to the core types, the same as
            // typeof(string) and typeof(DateTime).
            ds.Tables["RessourceGroup"].Columns.Add("RESGRPID", Type.GetType("System.String"));
            ds.Tables["RessourceGroup"].Columns.Add("GROUPNAME", Type.GetType("System.String"));
            ds.Tables["RessourceGroup"].Columns.Add("TYPE", Type.GetType("System.String"));
            // CREDATE and MODDATE are typed DateTime, and all other columns are strings, DELID
            // included.
            ds.Tables["RessourceGroup"].Columns.Add("CREDATE", Type.GetType("System.DateTime"));
            ds.Tables["RessourceGroup"].Columns.Add("CREUSER", Type.GetType("System.String"));
            ds.Tables["RessourceGroup"].Columns.Add("MODDATE", Type.GetType("System.DateTime"));
            ds.Tables["RessourceGroup"].Columns.Add("MODUSER", Type.GetType("System.String"));
            ds.Tables["RessourceGroup"].Columns.Add("NOTE", Type.GetType("System.String"));
            ds.Tables["RessourceGroup"].Columns.Add("DELID", Type.GetType("System.String"));
            // SETTINGS is the last column. The table has no DEFLAYOUT, DEFSETTINGS or LAYOUT, so a
            // row built from this table carries none of the layout values the writers store.
            ds.Tables["RessourceGroup"].Columns.Add("SETTINGS", Type.GetType("System.String"));

            return ds;
        }

        /// <summary>
        /// Writes all thirteen columns of the row whose RESGRPID equals the object's RESGRPID, in
        /// one transaction. It returns false only after a caught and handled FbException and true
        /// otherwise. The row count from ExecuteNonQuery is not read, so an object whose ID matches
        /// no row also yields true.
        /// </summary>
        public bool UpdateRessourceGroup(RessourceGroupBE ressourceGroupBE)
        {
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            // Open and BeginTransaction sit outside the try, so a connection failure is thrown to
            // the caller instead of going to Common.HandleDatabaseError.
            dbConnection.Open();

            string sqlText;

            FbTransaction dbTransaction = dbConnection.BeginTransaction();
            // Created before the try, so the finally block can dispose it whether or not the
            // statement ran.
            FbCommand dbCommand = new FbCommand();
            try
            {
                // The SQL text is built only from fixed strings, and every value travels as a
                // parameter. A quote or other special character in GROUPNAME or NOTE therefore
                // needs no escaping.
                sqlText = "UPDATE RessourceGroups SET ";
                // RESGRPID is set to the same @RESGRPID that the WHERE clause matches on, and one
                // named parameter fills both places. The key of the row therefore stays unchanged
                // by this statement.
                sqlText += "RESGRPID = @RESGRPID,";               // 1
                sqlText += "GROUPNAME = @GROUPNAME,";             // 2
                sqlText += "TYPE = @TYPE,";                       // 3
                sqlText += "CREDATE = @CREDATE,";                 // 4
                sqlText += "CREUSER = @CREUSER,";                 // 5
                sqlText += "MODDATE = @MODDATE,";                 // 6
                sqlText += "MODUSER = @MODUSER,";                 // 7
                sqlText += "NOTE = @NOTE,";                       // 8
                sqlText += "DELID = @DELID,";                     // 9
                sqlText += "DEFLAYOUT = @DEFLAYOUT,";             // 10
                sqlText += "DEFSETTINGS = @DEFSETTINGS,";         // 11
                sqlText += "LAYOUT = @LAYOUT,";                   // 12
                // No comma follows SETTINGS because the WHERE clause comes next. A column added
                // after this line needs a comma appended here as well.
                sqlText += "SETTINGS = @SETTINGS";                // 13
                sqlText += " WHERE RESGRPID = @RESGRPID";         // 14

                dbCommand.CommandText = sqlText;

                dbCommand.Parameters.AddWithValue("@RESGRPID", ressourceGroupBE.RESGRPID);
                dbCommand.Parameters.AddWithValue("@GROUPNAME", ressourceGroupBE.GROUPNAME);
                dbCommand.Parameters.AddWithValue("@TYPE", ressourceGroupBE.TYPE);
                // CREDATE and CREUSER are sent back from the object. The creation stamp survives
                // an update only if the caller kept the values a load put there.
                dbCommand.Parameters.AddWithValue("@CREDATE", ressourceGroupBE.CREDATE);
                dbCommand.Parameters.AddWithValue("@CREUSER", ressourceGroupBE.CREUSER);
                // DateTime.Today has no time part, so MODDATE records only the day of the change.
                // The caller's MODDATE is ignored, and MODUSER is always the active user.
                dbCommand.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                dbCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                dbCommand.Parameters.AddWithValue("@NOTE", ressourceGroupBE.NOTE);
                // Every update sets DELID back to '0', so saving a group always leaves it visible
                // to LoadAll.
                dbCommand.Parameters.AddWithValue("@DELID", '0');
                // DEFLAYOUT and DEFSETTINGS are written from the object too. After a load where
                // SETTINGS was empty, GetMappings has put freshly built default XML into
                // DEFSETTINGS, and this update stores that XML in the row.
                dbCommand.Parameters.AddWithValue("@DEFLAYOUT", ressourceGroupBE.DEFLAYOUT);
                dbCommand.Parameters.AddWithValue("@DEFSETTINGS", ressourceGroupBE.DEFSETTINGS);
                dbCommand.Parameters.AddWithValue("@LAYOUT", ressourceGroupBE.LAYOUT);
                // SETTINGS is stored exactly as the object carries it. UpdateMappings rebuilds it
                // from the map just before calling here, but a direct call saves whatever text the
                // caller left.
                dbCommand.Parameters.AddWithValue("@SETTINGS", ressourceGroupBE.SETTINGS);

                // The command runs inside the transaction opened above. Its change becomes
                // permanent only at Commit.
                dbCommand.Connection = dbConnection;
                dbCommand.Transaction = dbTransaction;

                dbCommand.ExecuteNonQuery();
                // Commit is reached only when ExecuteNonQuery succeeded. After a handled error the
                // transaction is left uncommitted when the connection closes.
                dbTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // Returning here still runs the finally block, so the command is disposed and the
                // connection closed before false reaches the caller.
                return false;
            }
            finally
            {
                // Disposing the command does not close the connection, so the second call is still
                // needed.
                dbCommand.Dispose();
                dbConnection.Close();
            }

            return true;
        }

        /// <summary>
        /// The VALUES list uses positional "?" markers, so the names given to AddWithValue are only
        /// labels. Values bind in the order they are added, and that order must match the column
        /// list exactly. Adding, removing or reordering a column on one side without the other puts
        /// values into the wrong columns. The new ID is returned even when the insert raised an
        /// FbException that was handled.
        /// </summary>
        public string InsertRessourceGroup(RessourceGroupBE ressourceGroupBE)
        {
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);
            string sqlText;

            // The key is made here and not by the database, so the ID is known before the insert
            // and can be returned to the caller.
            string strNewRessourceGroupID = Guid.NewGuid().ToString();

            // Open lies outside the try in this method as well. A connection failure throws to the
            // caller, and then no ID is returned at all.
            dbConnection.Open();

            FbTransaction dbTransaction = dbConnection.BeginTransaction();
            FbCommand dbCommand = new FbCommand();

            try
            {
                // The counts must agree: 13 column names, 13 question marks and 13 AddWithValue
                // calls. A 14th column would need a 14th marker and a parameter at the same
                // position.
                sqlText = "INSERT INTO RessourceGroups (";
                sqlText += "RESGRPID,";           // 1
                sqlText += "GROUPNAME,";          // 2
                sqlText += "TYPE,";               // 3
                sqlText += "CREDATE,";            // 4
                sqlText += "CREUSER,";            // 5
                sqlText += "MODDATE,";            // 6
                sqlText += "MODUSER,";            // 7
                sqlText += "NOTE,";               // 8
                // SETTINGS is the ninth column here, ahead of DEFLAYOUT, DEFSETTINGS and LAYOUT.
                // In the UPDATE it comes last, but only the positions within this one statement
                // matter.
                sqlText += "SETTINGS,";           // 9
                sqlText += "DEFLAYOUT,";            // 10
                sqlText += "DEFSETTINGS,";          // 11
                sqlText += "LAYOUT,";          // 12
                sqlText += "DELID";               // 13
                sqlText += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";

                dbCommand.CommandText = sqlText;

                // The generated key goes into the row, not ressourceGroupBE.RESGRPID. Any ID
                // already on the passed object is ignored, and the object does not receive the new
                // one; only the return value carries it.
                dbCommand.Parameters.AddWithValue("@RESGRPID", strNewRessourceGroupID);
                dbCommand.Parameters.AddWithValue("@GROUPNAME", ressourceGroupBE.GROUPNAME);
                dbCommand.Parameters.AddWithValue("@TYPE", ressourceGroupBE.TYPE);
                // CREDATE and MODDATE both start as today's date without a time, and CREUSER and
                // MODUSER both start as the active user. Whatever the passed object holds for
                // these is ignored.
                dbCommand.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                dbCommand.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                dbCommand.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                dbCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                // NOTE, SETTINGS, DEFLAYOUT, DEFSETTINGS and LAYOUT are taken from the passed
                // object as they are. Nothing here rebuilds SETTINGS from the map the way
                // UpdateMappings does.
                dbCommand.Parameters.AddWithValue("@NOTE", ressourceGroupBE.NOTE);
                dbCommand.Parameters.AddWithValue("@SETTINGS", ressourceGroupBE.SETTINGS);
                dbCommand.Parameters.AddWithValue("@DEFLAYOUT", ressourceGroupBE.DEFLAYOUT);
                dbCommand.Parameters.AddWithValue("@DEFSETTINGS", ressourceGroupBE.DEFSETTINGS);
                dbCommand.Parameters.AddWithValue("@LAYOUT", ressourceGroupBE.LAYOUT);
                // A new row starts with DELID '0', so LoadAll lists it straight away.
                dbCommand.Parameters.AddWithValue("@DELID", '0');

                dbCommand.Connection = dbConnection;
                dbCommand.Transaction = dbTransaction;

                // Commit follows only a successful ExecuteNonQuery. If the insert fails, no row is
                // committed.
                dbCommand.ExecuteNonQuery();
                dbTransaction.Commit();
            }
            catch (FbException ex)
            {
                // When this path is taken and the method still returns the ID, a later
                // LoadRessourceGroupByID with that ID finds no row. The load then returns the held
                // object unchanged.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                dbCommand.Dispose();
                dbConnection.Close();
            }

            return strNewRessourceGroupID;
        }

        /// <summary>
        /// Removes the row itself instead of setting DELID. The row is then gone for every query,
        /// not only for LoadAll. Returns true even when no row matched, false when a handled database
        /// error occurred.
        /// </summary>
        public bool DeleteRessourceGroup(string strID)
        {
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            // Open is outside the try here as well, so a connection failure throws to the caller
            // instead of producing false.
            dbConnection.Open();

            string sqlText;
            FbTransaction dbTransaction = dbConnection.BeginTransaction();
            FbCommand dbCommand = new FbCommand();

            try
            {
                // The statement touches only RessourceGroups and only the row with this exact key.
                sqlText = "DELETE FROM RessourceGroups WHERE RESGRPID = @RESGRPID";

                dbCommand.CommandText = sqlText;
                dbCommand.Parameters.AddWithValue("@RESGRPID", strID);

                dbCommand.Connection = dbConnection;
                dbCommand.Transaction = dbTransaction;

                // The affected-row count is discarded. Deleting the same ID twice returns true
                // both times, and the second call removes nothing.
                dbCommand.ExecuteNonQuery();
                dbTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // The finally block still disposes the command and closes the connection before
                // false is returned.
                return false;
            }
            finally
            {
                dbCommand.Dispose();
                dbConnection.Close();
            }

            return true;
        }

        /// <summary>
        /// Reads only the first row and overwrites the shared _ressourceGroupBE, so every earlier
        /// caller holding that object sees the change. A column that is DBNull becomes "" through
        /// ToString. A null CREDATE or MODDATE leaves the previous date in place instead of
        /// clearing it.
        /// </summary>
        private void FillRessourceGroupObject(DataSet ds)
        {
            // The caller guarantees at least one row. With none, Rows[0] throws an
            // IndexOutOfRangeException.
            DataRow dr = ds.Tables[0].Rows[0];

            // Every string field is overwritten from its column, so none keeps a value from an
            // earlier load. Only the two dates below can carry over from a previous load.
            _ressourceGroupBE.RESGRPID = dr["RESGRPID"].ToString();
            _ressourceGroupBE.GROUPNAME = dr["GROUPNAME"].ToString();
            _ressourceGroupBE.TYPE = dr["TYPE"].ToString();
            _ressourceGroupBE.CREUSER = dr["CREUSER"].ToString();
            _ressourceGroupBE.MODUSER = dr["MODUSER"].ToString();
            _ressourceGroupBE.NOTE = dr["NOTE"].ToString();
            // DELID is copied as text and not filtered. LoadRessourceGroupByID therefore also
            // loads a row whose DELID is not "0", which LoadAll would leave out.
            _ressourceGroupBE.DELID = dr["DELID"].ToString();
            // An empty string here, which is also what a DBNull SETTINGS turns into, makes
            // GetMappings fall back to the built-in defaults.
            _ressourceGroupBE.SETTINGS = dr["SETTINGS"].ToString();
            // The DEFSETTINGS value copied here from the row stands only while SETTINGS is
            // non-empty. When SETTINGS is empty, GetMappings below replaces it with generated
            // default XML, so the object can then differ from the stored column.
            _ressourceGroupBE.DEFSETTINGS = dr["DEFSETTINGS"].ToString();
            _ressourceGroupBE.DEFLAYOUT = dr["DEFLAYOUT"].ToString();
            _ressourceGroupBE.LAYOUT = dr["LAYOUT"].ToString();

            // IsNull guards the conversion, because Convert.ToDateTime on DBNull throws an
            // InvalidCastException.
            if (!dr.IsNull("CREDATE"))
            {
                // The full stored value is kept, time included. Rows written by this class carry a
                // date at midnight, since they use DateTime.Today.
                _ressourceGroupBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }

            if (!dr.IsNull("MODDATE"))
            {
                _ressourceGroupBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }

            // Must run after SETTINGS is assigned above, because GetMappings decides between
            // parsing and defaults on its length.
            GetMappings();
        }

        /// <summary>
        /// The type must be loaded first because CreateDefaultGroup reads _ressourceTypeBE. The new
        /// group is then read back through LoadRessourceGroupByID, so the returned object also has
        /// its mappings parsed or defaulted.
        /// </summary>
        public RessourceGroupBE setDefaultRessources()
        {
            _ressourceTypeBE = _ressourceTypeDA.LoadRessourceTypeByTypeID(Globals.intDefaultRessourceType);

            // If the insert inside fails and is handled, an ID still comes back. The load below
            // then finds no row, so the caller gets the held object as it was before.
            string newRessourceGroupID = CreateDefaultGroup();

            // The reload parses SETTINGS, which CreateDefaultGroup copied from the type's
            // DEFSETTINGS, into the map. If that text is empty, the built-in defaults are
            // generated instead.
            return LoadRessourceGroupByID(newRessourceGroupID);
        }

        /// <summary>
        /// Replaces the held group with the caller's object, so later loads on this instance write
        /// into that same object. SETTINGS is rebuilt from its RESSOURCEMAPBE before the full row
        /// is written, and any SETTINGS text the caller set is discarded. Returns
        /// UpdateRessourceGroup's result.
        /// </summary>
        public bool UpdateMappings(RessourceGroupBE ressourceGroupBE)
        {
            _ressourceGroupBE = ressourceGroupBE;
            // The map is read from the argument, which is the same object as _ressourceGroupBE at
            // this point. If serialising throws, nothing has been written to the database yet.
            _ressourceGroupBE.SETTINGS = getMappingXML(ressourceGroupBE);

            // UpdateRessourceGroup writes every column. Fields such as GROUPNAME, NOTE and LAYOUT
            // on the caller's object are saved too, not only SETTINGS.
            return UpdateRessourceGroup(_ressourceGroupBE);
        }

        /// <summary>
        /// Same positional binding as InsertRessourceGroup, but the column order differs:
        /// DEFSETTINGS comes before DEFLAYOUT here and after it there. Each parameter list follows
        /// its own column list, so keep every pair in step. Reads _ressourceTypeBE, which must
        /// already be loaded, as setDefaultRessources does. Otherwise this throws a
        /// NullReferenceException before the insert.
        /// </summary>
        private string CreateDefaultGroup()
        {
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);
            string sqlText;

            // A new Guid on every call means each default group is a new row. Calling
            // setDefaultRessources twice creates two groups with the same name and type.
            string strNewRessourceGroupID = Guid.NewGuid().ToString();

            // Open and BeginTransaction sit outside the try, as in the other writers, so a
            // connection failure throws to setDefaultRessources and on to its caller.
            dbConnection.Open();

            FbTransaction dbTransaction = dbConnection.BeginTransaction();
            FbCommand dbCommand = new FbCommand();

            try
            {
                sqlText = "INSERT INTO RessourceGroups (";
                sqlText += "RESGRPID,";           // 1
                sqlText += "GROUPNAME,";          // 2
                sqlText += "TYPE,";               // 3
                sqlText += "CREDATE,";            // 4
                sqlText += "CREUSER,";            // 5
                sqlText += "MODDATE,";            // 6
                sqlText += "MODUSER,";            // 7
                sqlText += "NOTE,";               // 8
                sqlText += "SETTINGS,";           // 9
                sqlText += "DEFSETTINGS,";        // 10
                sqlText += "DEFLAYOUT,";          // 11
                sqlText += "LAYOUT,";          // 12
                sqlText += "DELID";               // 13
                sqlText += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";

                dbCommand.CommandText = sqlText;

                dbCommand.Parameters.AddWithValue("@RESGRPID", strNewRessourceGroupID);
                // The group's name is taken from the type's TYPE and its TYPE column from RESTYP.
                // Both SETTINGS and DEFSETTINGS start as the type's default settings, and both
                // LAYOUT and DEFLAYOUT as its default layout.
                dbCommand.Parameters.AddWithValue("@GROUPNAME", _ressourceTypeBE.TYPE);
                dbCommand.Parameters.AddWithValue("@TYPE", _ressourceTypeBE.RESTYP);
                dbCommand.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                dbCommand.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                dbCommand.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                dbCommand.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                // NOTE is stored as an empty string. A reload therefore reads it back as an empty
                // string, and ToString turns a DBNull into an empty string as well.
                dbCommand.Parameters.AddWithValue("@NOTE", "");
                // If the type's DEFSETTINGS is empty text, the new row's SETTINGS is empty too.
                // The reload then takes the default branch of GetMappings and fills only
                // DEFSETTINGS.
                dbCommand.Parameters.AddWithValue("@SETTINGS", _ressourceTypeBE.DEFSETTINGS);
                dbCommand.Parameters.AddWithValue("@DEFSETTINGS", _ressourceTypeBE.DEFSETTINGS);
                dbCommand.Parameters.AddWithValue("@DEFLAYOUT", _ressourceTypeBE.DEFLAYOUT);
                dbCommand.Parameters.AddWithValue("@LAYOUT", _ressourceTypeBE.DEFLAYOUT);
                // Passed as the string "0", while the other methods pass the char '0'. Both mark
                // the row as not deleted, which is what LoadAll filters on.
                dbCommand.Parameters.AddWithValue("@DELID", "0");

                dbCommand.Connection = dbConnection;
                dbCommand.Transaction = dbTransaction;

                // Commit comes only after the insert succeeds. On a handled error the ID is still
                // returned, although no row was stored.
                dbCommand.ExecuteNonQuery();
                dbTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                dbCommand.Dispose();
                dbConnection.Close();
            }

            return strNewRessourceGroupID;
        }

        /// <summary>
        /// Copies the Mappings entries of the stored SETTINGS XML into RESSOURCEMAPBE. Entries are
        /// matched by element name, so their order in the XML does not matter. Unknown names are
        /// ignored, and a field with no entry keeps whatever value it had before. When SETTINGS is
        /// empty, the built-in defaults are loaded into the map instead and their XML goes to
        /// DEFSETTINGS, not SETTINGS.
        /// </summary>
        private void GetMappings()
        {
            // Length is read without a null check. FillRessourceGroupObject sets SETTINGS through
            // ToString, which gives at least an empty string. Length alone decides the branch, so
            // a SETTINGS of one space has Length 1 and goes to the parser, not to the defaults.
            if (_ressourceGroupBE.SETTINGS.Length > 0)
            {
                System.Xml.XmlDocument oDoc = new System.Xml.XmlDocument();
                // With no resolver, references to external documents or DTDs in the stored text
                // are not fetched while parsing.
                oDoc.XmlResolver = null;

                System.Xml.XmlNode rootNode;

                // Setting InnerXml parses the whole string. Malformed text throws an XmlException
                // here, and nothing in this class catches it.
                oDoc.InnerXml = _ressourceGroupBE.SETTINGS;

                // FirstChild must be the Settings element. That holds for text produced by
                // getMappingXML, which never adds a declaration. A leading declaration or comment
                // would make FirstChild that node, and the Mappings section would then not be
                // found.
                rootNode = oDoc.FirstChild;

                // A root with no children, such as <Settings/>, skips the loops entirely. Every
                // map field then stays as it was.
                if (rootNode.HasChildNodes)
                {
                    // Every child here and below is cast to XmlElement. Comments or text between
                    // elements would cause an InvalidCastException, which the FbException handlers
                    // in the callers do not catch.
                    foreach (XmlElement section in rootNode.ChildNodes)
                    {
                        // Children are visited in document order, and each one is tested against
                        // every name below, because the tests are separate ifs rather than
                        // else-ifs. If a name appears twice, the value of the last occurrence
                        // wins.
                        foreach (XmlElement xe in section.ChildNodes)
                        {
                            // Only children of an element named Mappings are read. Other sections
                            // under the root are walked but ignored.
                            if (section.Name == "Mappings")
                            {
                                // The == comparison is ordinal and case-sensitive, so an element
                                // named maptxtfield1 matches nothing and is skipped.
                                if (xe.Name == "MAPTXTFIELD1")
                                {
                                    // InnerText joins all the text below the element.
                                    // <MAPTXTFIELD1>Name</MAPTXTFIELD1> gives "Name", an empty
                                    // element gives "", and an entity such as &amp; comes back
                                    // decoded as &.
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD1 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD2 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD3 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD4 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD5 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD6")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD6 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD7")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD7 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD8")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD8 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD9")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD9 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD10")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD10 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD11")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD11 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD12")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD12 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD13")
                                {
                                    // Text captions run from MAPTXTFIELD1 to MAPTXTFIELD25. That
                                    // matches the 25 text elements getMappingXML writes and the 25
                                    // text captions getDefaultMapping sets.
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD13 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD14")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD14 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD15")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD15 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD16")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD16 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD17")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD17 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD18")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD18 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD19")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD19 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD20")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD20 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD21")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD21 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD22")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD22 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD23")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD23 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD24")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD24 = xe.InnerText;
                                }
                                if (xe.Name == "MAPTXTFIELD25")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD25 = xe.InnerText;
                                }
                                // The date, double, integer and boolean caption groups have five
                                // fields each. Like the text captions, they receive InnerText as a
                                // string, so the type named in the field is not checked or
                                // converted here.
                                if (xe.Name == "MAPDTFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD1 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDTFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD2 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDTFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD3 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDTFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD4 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDTFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD5 = xe.InnerText;
                                }
                                // MAPDBLFIELD values stay text, so a stored 1.5 arrives as the
                                // string "1.5". No number parsing or culture rules apply at this
                                // point.
                                if (xe.Name == "MAPDBLFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD1 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDBLFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD2 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDBLFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD3 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDBLFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD4 = xe.InnerText;
                                }
                                if (xe.Name == "MAPDBLFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD5 = xe.InnerText;
                                }
                                // The integer captions follow the same rule, with no range or
                                // format check on the text.
                                if (xe.Name == "MAPINTFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD1 = xe.InnerText;
                                }
                                if (xe.Name == "MAPINTFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD2 = xe.InnerText;
                                }
                                if (xe.Name == "MAPINTFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD3 = xe.InnerText;
                                }
                                if (xe.Name == "MAPINTFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD4 = xe.InnerText;
                                }
                                if (xe.Name == "MAPINTFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD5 = xe.InnerText;
                                }
                                // With 25 text captions and five in each of the four other groups,
                                // 45 captions can be read. PICTURE and COLOR bring the string
                                // fields filled by this loop to 47.
                                if (xe.Name == "MAPBLNFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD1 = xe.InnerText;
                                }
                                if (xe.Name == "MAPBLNFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD2 = xe.InnerText;
                                }
                                if (xe.Name == "MAPBLNFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD3 = xe.InnerText;
                                }
                                if (xe.Name == "MAPBLNFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD4 = xe.InnerText;
                                }
                                if (xe.Name == "MAPBLNFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD5 = xe.InnerText;
                                }
                                // PICTURE and COLOR are copied as plain text like the captions.
                                // Their content is not interpreted here.
                                if (xe.Name == "PICTURE")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_PICTURE = xe.InnerText;
                                }
                                if (xe.Name == "COLOR")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_COLOR = xe.InnerText;
                                }
                                // Convert.ToBoolean accepts "True" or "False" in any case, which
                                // is what bool.ToString writes in getMappingXML. Any other text,
                                // including an empty element, throws a FormatException.
                                if (xe.Name == "SHOWTXTFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD1 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD2 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD3 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD4 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD5 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD6")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD6 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD7")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD7 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD8")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD8 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD9")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD9 = Convert.ToBoolean(xe.InnerText);
                                }
                                // Each flag is converted as it is reached. A FormatException on
                                // one element leaves every field visited before it already changed
                                // and every field after it untouched, so the map can end up half
                                // updated.
                                if (xe.Name == "SHOWTXTFIELD10")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD10 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD11")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD11 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD12")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD12 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD13")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD13 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD14")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD14 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD15")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD15 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD16")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD16 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD17")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD17 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD18")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD18 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD19")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD19 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD20")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD20 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD21")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD21 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD22")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD22 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD23")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD23 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD24")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD24 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWTXTFIELD25")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD25 = Convert.ToBoolean(xe.InnerText);
                                }
                                // The show flags cover the same five groups as the captions: 25
                                // for text and five each for dates, doubles, integers and
                                // booleans, 45 in all.
                                if (xe.Name == "SHOWDTFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD1 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDTFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD2 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDTFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD3 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDTFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD4 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDTFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD5 = Convert.ToBoolean(xe.InnerText);
                                }
                                // The double flags are converted with the same Convert.ToBoolean
                                // rule as the text flags.
                                if (xe.Name == "SHOWDBLFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD1 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDBLFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD2 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDBLFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD3 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDBLFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD4 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWDBLFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD5 = Convert.ToBoolean(xe.InnerText);
                                }
                                // The integer flags follow the same rule. An element left empty
                                // here throws, it does not read as false.
                                if (xe.Name == "SHOWINTFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD1 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWINTFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD2 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWINTFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD3 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWINTFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD4 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWINTFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD5 = Convert.ToBoolean(xe.InnerText);
                                }
                                // Convert.ToBoolean trims surrounding white space, so " True "
                                // reads as true, while "1" or "yes" throws a FormatException.
                                if (xe.Name == "SHOWBLNFIELD1")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD1 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWBLNFIELD2")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD2 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWBLNFIELD3")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD3 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWBLNFIELD4")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD4 = Convert.ToBoolean(xe.InnerText);
                                }
                                if (xe.Name == "SHOWBLNFIELD5")
                                {
                                    _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD5 = Convert.ToBoolean(xe.InnerText);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Only DEFSETTINGS receives the default XML. SETTINGS stays empty, so the next
                // load takes this branch again until the mappings are saved through
                // UpdateMappings.
                _ressourceGroupBE.DEFSETTINGS = getDefaultMapping();
            }
        }

        /// <summary>
        /// Fills every map caption from the Common.Resources strings under the field's own name and
        /// turns every SHOW flag off. It then returns the XML of that state. The map is changed in
        /// place, so the defaults stay on the held group after this returns.
        /// </summary>
        private String getDefaultMapping()
        {
                                // Each caption is fetched by a resource key equal to its field
                                // name. Whatever GetString yields is stored unchecked, and
                                // getMappingXML later calls ToString on each caption.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD1 = ressourceHandler.GetString("MAPTXTFIELD1");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD2 = ressourceHandler.GetString("MAPTXTFIELD2");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD3 = ressourceHandler.GetString("MAPTXTFIELD3");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD4 = ressourceHandler.GetString("MAPTXTFIELD4");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD5 = ressourceHandler.GetString("MAPTXTFIELD5");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD6 = ressourceHandler.GetString("MAPTXTFIELD6");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD7 = ressourceHandler.GetString("MAPTXTFIELD7");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD8 = ressourceHandler.GetString("MAPTXTFIELD8");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD9 = ressourceHandler.GetString("MAPTXTFIELD9");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD10 = ressourceHandler.GetString("MAPTXTFIELD10");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD11 = ressourceHandler.GetString("MAPTXTFIELD11");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD12 = ressourceHandler.GetString("MAPTXTFIELD12");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD13 = ressourceHandler.GetString("MAPTXTFIELD13");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD14 = ressourceHandler.GetString("MAPTXTFIELD14");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD15 = ressourceHandler.GetString("MAPTXTFIELD15");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD16 = ressourceHandler.GetString("MAPTXTFIELD16");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD17 = ressourceHandler.GetString("MAPTXTFIELD17");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD18 = ressourceHandler.GetString("MAPTXTFIELD18");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD19 = ressourceHandler.GetString("MAPTXTFIELD19");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD20 = ressourceHandler.GetString("MAPTXTFIELD20");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD21 = ressourceHandler.GetString("MAPTXTFIELD21");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD22 = ressourceHandler.GetString("MAPTXTFIELD22");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD23 = ressourceHandler.GetString("MAPTXTFIELD23");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD24 = ressourceHandler.GetString("MAPTXTFIELD24");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD25 = ressourceHandler.GetString("MAPTXTFIELD25");
                                // The double group is set before the date group here, while
                                // getMappingXML writes dates first. The order of these assignments
                                // has no effect on the XML, which follows getMappingXML's own
                                // order.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD1 = ressourceHandler.GetString("MAPDBLFIELD1");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD2 = ressourceHandler.GetString("MAPDBLFIELD2");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD3 = ressourceHandler.GetString("MAPDBLFIELD3");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD4 = ressourceHandler.GetString("MAPDBLFIELD4");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD5 = ressourceHandler.GetString("MAPDBLFIELD5");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD1 = ressourceHandler.GetString("MAPDTFIELD1");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD2 = ressourceHandler.GetString("MAPDTFIELD2");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD3 = ressourceHandler.GetString("MAPDTFIELD3");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD4 = ressourceHandler.GetString("MAPDTFIELD4");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD5 = ressourceHandler.GetString("MAPDTFIELD5");
                                // The integer captions come from resource keys MAPINTFIELD1 to
                                // MAPINTFIELD5.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD1 = ressourceHandler.GetString("MAPINTFIELD1");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD2 = ressourceHandler.GetString("MAPINTFIELD2");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD3 = ressourceHandler.GetString("MAPINTFIELD3");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD4 = ressourceHandler.GetString("MAPINTFIELD4");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD5 = ressourceHandler.GetString("MAPINTFIELD5");
                                // The boolean captions come from resource keys MAPBLNFIELD1 to
                                // MAPBLNFIELD5, the last of the 45 captions.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD1 = ressourceHandler.GetString("MAPBLNFIELD1");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD2 = ressourceHandler.GetString("MAPBLNFIELD2");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD3 = ressourceHandler.GetString("MAPBLNFIELD3");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD4 = ressourceHandler.GetString("MAPBLNFIELD4");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD5 = ressourceHandler.GetString("MAPBLNFIELD5");

                                // These come from the same resources as the captions.
                                // getMappingXML then writes PICTURE and COLOR from the map.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_PICTURE = ressourceHandler.GetString("PICTURE");
                                _ressourceGroupBE.RESSOURCEMAPBE.m_COLOR = ressourceHandler.GetString("COLOR");

                                // Each flag is set explicitly, so the defaults replace any flags a
                                // previous parse left on the shared map instead of mixing with
                                // them.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD1 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD2 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD3 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD4 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD5 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD6 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD7 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD8 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD9 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD10 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD11 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD12 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD13 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD14 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD15 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD16 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD17 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD18 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD19 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD20 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD21 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD22 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD23 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD24 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD25 = false;
                                // As with the captions, the double flags come before the date
                                // flags here. All 45 flags are cleared whatever the order.
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD1 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD2 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD3 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD4 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD5 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD1 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD2 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD3 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD4 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD5 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD1 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD2 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD3 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD4 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD5 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD1 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD2 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD3 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD4 = false;
                                _ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD5 = false;

            // The XML is built from the map just filled. On the default path it holds these 45
            // captions, PICTURE, COLOR and 45 flags written as "False".
            return getMappingXML(_ressourceGroupBE);
        }

        /// <summary>
        /// Builds &lt;Settings&gt;&lt;Mappings&gt;…&lt;/Mappings&gt;&lt;/Settings&gt; with one
        /// element per map field. The element names must stay identical to the names GetMappings
        /// compares against, or a value is written but never read back. Text fields are written
        /// through ToString, so a null field throws a NullReferenceException.
        /// </summary>
        private string getMappingXML(RessourceGroupBE ressourceGroupBE)
        {
            XmlDocument oDoc = xmlUtility.createDoc();

            // Settings becomes the root and Mappings its only child. Those are the two levels
            // GetMappings walks before it reads field elements.
            XmlElement settingsElement = oDoc.CreateElement("Settings");
            oDoc.AppendChild(settingsElement);
            XmlElement mappingsElement = oDoc.CreateElement("Mappings");
            settingsElement.AppendChild(mappingsElement);

            // One variable is reused for each element. Every CreateNode makes a fresh node, so
            // reassigning the variable does not affect nodes already appended.
            XmlNode node;

            // CreateNode with an empty namespace URI gives an unprefixed element whose Name is
            // exactly the string passed. That exact name is what GetMappings compares against.
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD1", "");
            // Setting InnerText escapes markup characters. A caption such as A<B is stored as
            // A&lt;B and read back by GetMappings as A<B.
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD5.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD6", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD6.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD7", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD7.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD8", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD8.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD9", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD9.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD10", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD10.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD11", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD11.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD12", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD12.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD13", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD13.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD14", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD14.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD15", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD15.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD16", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD16.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD17", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD17.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD18", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD18.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD19", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD19.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD20", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD20.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD21", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD21.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD22", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD22.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD23", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD23.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD24", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD24.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPTXTFIELD25", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPTXTFIELD25.ToString();
            mappingsElement.AppendChild(node);
            // The date captions follow the 25 text captions. After them come the double, integer
            // and boolean captions, then PICTURE, COLOR and the flags. GetMappings does not rely
            // on this order.
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDTFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDTFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDTFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDTFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDTFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDTFIELD5.ToString();
            mappingsElement.AppendChild(node);
            // The double captions are written as text, the same way they are read back.
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDBLFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDBLFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDBLFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDBLFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPDBLFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPDBLFIELD5.ToString();
            mappingsElement.AppendChild(node);
            // The integer captions come next, five elements.
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPINTFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPINTFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPINTFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPINTFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPINTFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPINTFIELD5.ToString();
            mappingsElement.AppendChild(node);
            // The boolean captions close the caption part, bringing it to 45 elements.
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPBLNFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPBLNFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPBLNFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPBLNFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "MAPBLNFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_MAPBLNFIELD5.ToString();
            mappingsElement.AppendChild(node);

            // PICTURE and COLOR are written from RESSOURCEMAPBE like the other fields.
            node = oDoc.CreateNode(XmlNodeType.Element, "PICTURE", "");
            // Unlike the captions, PICTURE and COLOR are assigned without ToString.
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_PICTURE;
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "COLOR", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_COLOR;
            mappingsElement.AppendChild(node);

            // bool.ToString yields "True" or "False", the form Convert.ToBoolean reads back in
            // GetMappings.
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD5.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD6", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD6.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD7", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD7.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD8", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD8.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD9", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD9.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD10", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD10.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD11", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD11.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD12", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD12.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD13", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD13.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD14", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD14.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD15", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD15.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD16", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD16.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD17", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD17.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD18", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD18.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD19", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD19.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD20", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD20.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD21", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD21.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD22", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD22.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD23", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD23.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD24", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD24.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWTXTFIELD25", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWTXTFIELD25.ToString();
            mappingsElement.AppendChild(node);
            // The date, double, integer and boolean flags follow the 25 text flags, five each.
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDTFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDTFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDTFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDTFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDTFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDTFIELD5.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDBLFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDBLFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDBLFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDBLFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWDBLFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWDBLFIELD5.ToString();
            mappingsElement.AppendChild(node);
            // Integer flags, each written as "True" or "False".
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWINTFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWINTFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWINTFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWINTFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD4.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWINTFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWINTFIELD5.ToString();
            mappingsElement.AppendChild(node);
            // Boolean flags, the last group.
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWBLNFIELD1", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD1.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWBLNFIELD2", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD2.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWBLNFIELD3", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD3.ToString();
            mappingsElement.AppendChild(node);
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWBLNFIELD4", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD4.ToString();
            mappingsElement.AppendChild(node);
            // This last element brings the Mappings children to 92: 45 captions, PICTURE, COLOR
            // and 45 flags.
            node = oDoc.CreateNode(XmlNodeType.Element, "SHOWBLNFIELD5", "");
            node.InnerText = ressourceGroupBE.RESSOURCEMAPBE.m_SHOWBLNFIELD5.ToString();
            mappingsElement.AppendChild(node);

            // Returns the XML text without a declaration, so that FirstChild is the Settings
            // element when GetMappings parses it again.
            return oDoc.InnerXml;
        }
    }
}
