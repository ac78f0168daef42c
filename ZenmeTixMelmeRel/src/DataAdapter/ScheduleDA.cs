/*
 * Loads, inserts, updates and deletes rows of the Firebird Schedule table, and turns a loaded row
 * into the instance's shared ScheduleBE, including the view and print settings kept as XML in its
 * SETTINGS column. The read path runs LoadScheduleByID, then FillScheduleObject, then
 * FillSettings. FillSettings either parses the XML into SETTINGS or, when the column is empty,
 * calls FillDefaultSettings and writes the defaults back through UpdateSchedule. Every method that
 * reaches the database opens its own connection, and each writing method wraps its one statement
 * in a transaction that is committed only after the statement runs. An FbException goes to
 * Common.HandleDatabaseError instead of being rethrown, so callers still get a DataSet, the shared
 * object, true or a generated ID after a failure. InsertDefaultSchedule first creates a resource
 * group with its states and types through other data adapters, then inserts a schedule row for
 * that group.
 */
using System;
using ZenmeTix.MelmeRel.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Xml;
using System.ComponentModel;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    /// <summary>
    /// Owns one ScheduleBE and one RessourceGroupBE for its lifetime. Every load overwrites those
    /// objects in place, so a ScheduleBE returned earlier changes when this instance loads another
    /// schedule.
    /// </summary>
    public class ScheduleDA
    {
        #region Member-Variablen

        /// <summary>
        /// Used only by InsertDefaultSchedule, which asks it for a newly created default resource
        /// group; no other method here touches it.
        /// </summary>
        RessourceGroupDA _ressourceGroupDA = new RessourceGroupDA();

        /// <summary>
        /// FillScheduleObject fills this object in place, and LoadScheduleByID and the two-argument
        /// FillScheduleObject return it, so every caller of one instance shares it. FillSettings
        /// and FillDefaultSettings reach into its SETTINGS tree without null checks, so a null
        /// anywhere in that tree throws inside their empty catch blocks and stops the remaining
        /// settings from being applied.
        /// </summary>
        ScheduleBE _scheduleBE;
        /// <summary>
        /// InsertDefaultSchedule replaces this with the group returned from setDefaultRessources,
        /// whose RESGRPID and GROUPNAME then feed the new schedule row; until that call it holds
        /// the empty object made in the constructor.
        /// </summary>
        RessourceGroupBE _ressourceGroupBE;

        /// <summary>
        /// Seeds the states and types of a new resource group in InsertDefaultSchedule; nothing
        /// else in this class uses it.
        /// </summary>
        InitDBDA _initDBDA = new InitDBDA();

        #endregion

        #region Konstruktor

        /// <summary>
        /// Aufbau eines Contructors 
        /// </summary>
        public ScheduleDA()
        {
            // The field initialisers leave these null, so both objects are always created here.
            // After construction the fields are never null.
            if (_scheduleBE == null)
            {
                // This object exists before any load, so LoadScheduleByID returns a non-null
                // ScheduleBE even when its first query fails; the object then holds only what its
                // own constructor set.
                _scheduleBE = new ScheduleBE();
            }

            if (_ressourceGroupBE == null)
            {
                _ressourceGroupBE = new RessourceGroupBE();
            }

        }

        #endregion

        #region "Laden"

        /// <summary>
        /// (Es wird die gesamte Tabelle in das Dataset geladen)
        /// </summary>
        public DataSet LoadAll()
        {
            // Each call builds a fresh connection from Common.ConnectionString. Unlike the writing
            // methods, LoadAll opens it inside the try, so an FbException from Open also goes to
            // HandleDatabaseError.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            // Created before the try so there is a DataSet to return even when opening the
            // connection fails and nothing was filled.
            DataSet ds = new DataSet();

            try
            {
                conn.Open();

                // SELECT * brings back every column of the table, so the returned columns follow
                // the database schema rather than the list built in CreateEmptyScheduleTable.
                string sql = "SELECT "
                           + "* "
                           + "FROM Schedule WHERE DelID = @DELID";

                // The command is given no transaction, unlike the commands in the writing methods
                // below.
                FbCommand cmd = new FbCommand();
                cmd.CommandText = sql;
                // Only rows whose DelID is '0' are loaded. Rows marked with any other value count
                // as deleted and stay hidden from the overview.
                cmd.Parameters.AddWithValue("@DELID", '0');
                cmd.Connection = conn;

                // The adapter runs the select when Fill is called. The connection is already open,
                // so Fill leaves it open and the finally below closes it.
                FbDataAdapter da = new FbDataAdapter(cmd);

                // The filled table is named "ID", not "Schedule". Callers must look it up by that
                // name or by index 0.
                da.Fill(ds, "ID");
            }
            catch (FbException fbEx)
            {
                // Only FbException is caught here; any other exception leaves LoadAll after the
                // finally has closed the connection.
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
            }
            finally
            {
                // Runs on success and on failure, so no connection from this call stays open after
                // LoadAll returns.
                conn.Close();
            }

            // On an FbException the handler runs and an empty or partly filled DataSet is returned
            // instead of an exception.
            return ds;
        }

 
        /// <summary>
        /// (Ausgewählte ScheduleID wird geladen)
        /// </summary>
        public ScheduleBE LoadScheduleByID(string strScheduleID)
        {
            // As in LoadAll, the connection is opened inside the try, so an FbException from Open
            // is handled rather than thrown.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSQL;
            DataSet ds = new DataSet();

            try
            {
                // The connection stays open until the finally, including while FillScheduleObject
                // runs. When the row has no settings, the nested UpdateSchedule opens a second
                // connection of its own for the write.
                conn.Open();

                // There is no DelID filter here, unlike LoadAll, so a schedule flagged as deleted
                // still loads by its ID.
                strSQL = "SELECT * FROM Schedule WHERE SCHEDID = @SCHEDID";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strSQL;
                // The ID is bound as given. An ID with no matching row gives an empty table, which
                // FillScheduleObject reports by clearing SCHEDID.
                cmd.Parameters.AddWithValue("@SCHEDID", strScheduleID);
                cmd.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(cmd);

                // The table name does not matter to FillScheduleObject, which reads Tables[0] by
                // index.
                da.Fill(ds, "Schedule");


                if (ds.Tables.Count == 1)
                {
                    // Fill always adds exactly the named table, so this check holds even for an
                    // unknown ID. The no-row case is handled inside FillScheduleObject.
                    FillScheduleObject(ds);
                }
            }
            catch (FbException fbEx)
            {
                // Settings errors never arrive here, because FillSettings catches everything and a
                // failing nested UpdateSchedule reports through its own handler. Errors from
                // copying row fields, such as a missing column, are not FbException and pass
                // through to the caller.
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
            }
            finally
            {
                // The nested UpdateSchedule has already closed its own connection by now, so both
                // connections are released before the shared object is returned.
                conn.Close();
            }

            // Returns the shared instance even after a database error, holding whatever the last
            // successful load put there.
            return _scheduleBE;
        }

        /// <summary>
        /// (Das gesamte Datenset wird geladen, um es als leere Tabelle wieder
        /// zu verwenden)
        /// </summary>
        public DataSet CreateEmptyScheduleTable()
        {
            // Builds the schema in memory only; no connection is opened and the table starts with
            // no rows.
            DataSet ds = new DataSet();

            // Named "Schedule" like the table LoadScheduleByID fills, whereas LoadAll names its
            // table "ID".
            ds.Tables.Add("Schedule");
            // The column names match those FillScheduleObject reads, so a row added to this table
            // can be mapped by it. Type.GetType("System.String") resolves to the same type as
            // typeof(string).
            ds.Tables["Schedule"].Columns.Add("SCHEDID", System.Type.GetType("System.String"));
            ds.Tables["Schedule"].Columns.Add("RESGRPID", System.Type.GetType("System.String"));
            ds.Tables["Schedule"].Columns.Add("NAME", System.Type.GetType("System.String"));
            ds.Tables["Schedule"].Columns.Add("DESCRIPTION", System.Type.GetType("System.String"));
            // CREDATE and MODDATE are typed DateTime, so the table rejects values that cannot
            // convert to a date when they are set on a row.
            ds.Tables["Schedule"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["Schedule"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
            ds.Tables["Schedule"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
            ds.Tables["Schedule"].Columns.Add("MODUSER", System.Type.GetType("System.String"));
            ds.Tables["Schedule"].Columns.Add("NOTE", System.Type.GetType("System.String"));
            // DELID is stored as text; '0' marks an active row, as in the filters and writes
            // elsewhere in this class.
            ds.Tables["Schedule"].Columns.Add("DELID", System.Type.GetType("System.String"));
            // SETTINGS holds the XML produced by SaveSettings and read by FillSettings.
            ds.Tables["Schedule"].Columns.Add("SETTINGS", System.Type.GetType("System.String"));

            // Each call returns a new DataSet, so changes to one never reach another; no primary
            // key or constraint is defined on the table.
            return ds;
        }

        #endregion

        #region "Update & Insert"

        /// <summary>
        /// Bestehende Terminplanung wird aktualisiert und über die uebergabe übergeben
        /// </summary>
        public Boolean UpdateSchedule(ScheduleBE scheduleBE)
        {
            // Opening the connection and starting the transaction happen before the try, so a
            // failure there reaches the caller as an exception instead of going to
            // HandleDatabaseError.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            // The transaction covers just the single UPDATE below.
            FbTransaction trans = conn.BeginTransaction();

            using (FbCommand cmd = new FbCommand())
            {
                try
                {
                    string strSQL = "UPDATE Schedule SET ";
                    // SCHEDID is set to the same value the WHERE clause matches, so the key column
                    // is rewritten with itself and cannot change through this method.
                    strSQL += "SCHEDID = @SCHEDID,";
                    strSQL += "RESGRPID = @RESGRPID,";
                    strSQL += "NAME = @NAME,";
                    strSQL += "DESCRIPTION = @DESCRIPTION,";
                    strSQL += "CREDATE = @CREDATE,";
                    strSQL += "CREUSER = @CREUSER,";
                    strSQL += "MODDATE = @MODDATE,";
                    strSQL += "MODUSER = @MODUSER,";
                    strSQL += "NOTE = @NOTE,";
                    strSQL += "DELID = @DELID,";
                    strSQL += "SETTINGS = @SETTINGS";

                    // An ID that matches no row updates nothing and raises no error.
                    strSQL += " WHERE SCHEDID = @SCHEDID";


                    // @SCHEDID appears twice in the statement but is added once below, so the SET
                    // and the WHERE use the same value.
                    cmd.CommandText = strSQL;
                    // When FillSettings calls this, scheduleBE is the shared instance just filled
                    // from the loaded row, so this is the ID that was looked up.
                    cmd.Parameters.AddWithValue("@SCHEDID", scheduleBE.SCHEDID);
                    cmd.Parameters.AddWithValue("@RESGRPID", scheduleBE.RESGRPID);
                    cmd.Parameters.AddWithValue("@NAME", scheduleBE.NAME);
                    cmd.Parameters.AddWithValue("@DESCRIPTION", scheduleBE.DESCRIPTION);
                    // CREDATE and CREUSER are written back from scheduleBE, which keeps the
                    // creation data as loaded. If the loaded row had a NULL CREDATE,
                    // FillScheduleObject left the property as it was, and that earlier value is
                    // what gets written here.
                    cmd.Parameters.AddWithValue("@CREDATE", scheduleBE.CREDATE);
                    cmd.Parameters.AddWithValue("@CREUSER", scheduleBE.CREUSER);
                    // DateTime.Today has no time part, so MODDATE only records the day of the
                    // change.
                    cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                    // The modifying user is always the active session user, never a value from
                    // scheduleBE.
                    cmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    cmd.Parameters.AddWithValue("@NOTE", scheduleBE.NOTE);
                    // Every update resets DELID to '0', so updating a row marked as deleted makes
                    // it active again.
                    cmd.Parameters.AddWithValue("@DELID", '0');
                    // SETTINGS must not be null here; the serialised XML replaces whatever was
                    // stored.
                    cmd.Parameters.AddWithValue("@SETTINGS", scheduleBE.SETTINGS.SaveSettings());

                    // Setting Transaction ties the statement to trans, so the Commit below is what
                    // makes it persist.
                    cmd.Connection = conn;
                    cmd.Transaction = trans;

                    // The count of affected rows is not read, so zero matched rows look the same
                    // here as one.
                    cmd.ExecuteNonQuery();
                    // Commit only runs after ExecuteNonQuery succeeds. If an exception occurs
                    // first, the transaction is never committed, and closing the connection ends
                    // it without keeping the change.
                    trans.Commit();
                }
                catch (FbException fbEx)
                {
                    // Exceptions other than FbException, for example one thrown from SaveSettings,
                    // are not caught and leave the method after the finally has run.
                    Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                }
            }

            // The result is true whether or not the statement succeeded. Errors are reported only
            // through HandleDatabaseError.
            return true;

        }


        /// <summary>
        /// (Neue Terminplanung wird eingefügt)
        /// </summary>
        public string InsertSchedule(ScheduleBE scheduleBE)
        {
            // As in UpdateSchedule, Open and BeginTransaction sit outside the try, so their
            // failures propagate as exceptions.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            // The transaction covers just this one INSERT.
            FbTransaction trans = conn.BeginTransaction();

            // The key is generated on the client as a GUID string before the insert. The same
            // value is returned to the caller even when the insert fails.
            string strScheduleID = Guid.NewGuid().ToString();

            using (FbCommand cmd = new FbCommand())
            {
                {
                    try
                    {
                        // The column order here fixes the order of the parameters added below.
                        string strSQL = "INSERT INTO Schedule (";
                        strSQL += "SCHEDID,";
                        strSQL += "RESGRPID,";
                        strSQL += "NAME,";
                        strSQL += "DESCRIPTION,";
                        strSQL += "CREDATE,";
                        strSQL += "CREUSER,";
                        strSQL += "MODDATE,";
                        strSQL += "MODUSER,";
                        strSQL += "NOTE,";
                        strSQL += "SETTINGS,";
                        strSQL += "DELID";
                        // The values are bound by position, so the parameters below must be added
                        // in exactly this column order.
                        strSQL += ") VALUES (?,?,?,?,?,?,?,?,?,?,?)";

                        cmd.CommandText = strSQL;
                        // The new GUID is written as the key. scheduleBE.SCHEDID is neither read
                        // nor updated, so a caller that needs the key must take it from the return
                        // value.
                        cmd.Parameters.AddWithValue("@SCHEDID", strScheduleID);
                        // RESGRPID comes from the caller's object and links the schedule to a
                        // resource group; nothing in this method checks that the group exists.
                        cmd.Parameters.AddWithValue("@RESGRPID", scheduleBE.RESGRPID);
                        cmd.Parameters.AddWithValue("@NAME", scheduleBE.NAME);
                        cmd.Parameters.AddWithValue("@DESCRIPTION", scheduleBE.DESCRIPTION);
                        // The creation and modification fields come from today's date and the
                        // active user. Those fields of scheduleBE are ignored.
                        cmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                        cmd.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                        cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                        cmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                        cmd.Parameters.AddWithValue("@NOTE", scheduleBE.NOTE);
                        // Settings start empty on purpose. The first LoadScheduleByID then fills
                        // in the defaults and stores them.
                        cmd.Parameters.AddWithValue("@SETTINGS", "");
                        // New rows are always created as active.
                        cmd.Parameters.AddWithValue("@DELID", "0");

                        cmd.Connection = conn;
                        cmd.Transaction = trans;

                        // Runs inside trans; the Commit on the next line happens only if this
                        // succeeds.
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (FbException fbEx)
                    {
                        // Exceptions that are not FbException are not caught and pass to the
                        // caller after the finally closes the connection.
                        Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                    }
                    finally
                    {
                        cmd.Dispose();
                        conn.Close();
                    }
                }
            }

            // Guid.ToString() gives the default hyphenated format: 32 hexadecimal digits in groups
            // of 8, 4, 4, 4 and 12. Each key is therefore 36 characters long.
            return strScheduleID;
        }
        
        /// <summary>
        /// (Initialisierung Schedule wird eingefügt)
        /// </summary>
        public string InsertDefaultSchedule()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSQL;
            // Starts empty, but the first step of the try sets it to a new GUID, so any normal
            // return from this method yields a GUID whether or not the later steps succeeded.
            string strScheduleID = "";

            // Open and BeginTransaction run outside the try, so a failure there throws before any
            // resource group is created.
            conn.Open();

            FbTransaction trans = conn.BeginTransaction();
            // Created outside a using block; the finally below disposes it.
            FbCommand cmd = new FbCommand();

            try
            {
                // The schedule key is generated before the group exists, so it is already fixed if
                // any later step fails.
                strScheduleID = Guid.NewGuid().ToString();

                // The group has to exist first because its RESGRPID keys the states, the types and
                // the schedule row below. These calls run through other data adapters and do not
                // use the transaction opened above. A failed schedule insert therefore leaves the
                // group, states and types in place.
                _ressourceGroupBE = _ressourceGroupDA.setDefaultRessources();

                //Setztet DefaultEinträge für Terminarten und Status 
                _initDBDA.InitStates(0, _ressourceGroupBE.RESGRPID);
                // The 0 passed to InitStates and InitTypes is forwarded as given. Both calls
                // receive the group created just above.
                _initDBDA.InitTypes(0, _ressourceGroupBE.RESGRPID);


                // The same eleven columns as InsertSchedule, in the same order.
                strSQL = "INSERT INTO Schedule (";
                strSQL += "SCHEDID,";
                strSQL += "RESGRPID,";
                strSQL += "NAME,";
                strSQL += "DESCRIPTION,";
                strSQL += "CREDATE,";
                strSQL += "CREUSER,";
                strSQL += "MODDATE,";
                strSQL += "MODUSER,";
                strSQL += "NOTE,";
                strSQL += "SETTINGS,";
                strSQL += "DELID";
                // Named parameters are used here, so the names in the VALUES list must match those
                // added below character for character.
                strSQL += ") VALUES (@SCHEDID,@RESGRPD,@NAME,@DESCRIPTION,@CREDATE,@CREUSER,@MODDATE,@MODUSER,@NOTE,@SETTINGS,@DELID)";

                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@SCHEDID", strScheduleID);
                // The column is RESGRPID, but the parameter is called @RESGRPD. Only the parameter
                // name has to agree with the VALUES list, and here it does.
                cmd.Parameters.AddWithValue("@RESGRPD", _ressourceGroupBE.RESGRPID);
                // The default schedule takes its name from the resource group that was just
                // created.
                cmd.Parameters.AddWithValue("@NAME", _ressourceGroupBE.GROUPNAME);
                // Description and note are written as empty strings, not NULL; FillScheduleObject
                // would read either one as "".
                cmd.Parameters.AddWithValue("@DESCRIPTION", "");
                cmd.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                cmd.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                cmd.Parameters.AddWithValue("@NOTE", "");
                // Empty settings make the first load write the default settings, as with
                // InsertSchedule.
                cmd.Parameters.AddWithValue("@SETTINGS", "");
                cmd.Parameters.AddWithValue("@DELID", "0");

                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (FbException fbEx)
            {
                // Any FbException from the try lands here, including one that escapes the calls to
                // the other data adapters. If it comes before ExecuteNonQuery, no schedule row is
                // inserted, yet the GUID is still returned.
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            // The same GUID is returned whether or not the insert committed.
            return strScheduleID;
        }

        #endregion

        #region "Löschen"

        /// <summary>
        /// Terminplanung wird gelöscht
        /// </summary>
        public Boolean DeleteSchedule(string strID)
        {

            // Open and BeginTransaction come before the try, so their failures propagate to the
            // caller.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            string strSQL;

            // The transaction holds the single DELETE below.
            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();

            try
            {
                // Removes the row itself rather than setting DELID, the column LoadAll filters on.
                // The resource group, states and types linked to the schedule are not touched
                // here.
                strSQL = "DELETE FROM Schedule WHERE SCHEDID = @SCHEDID";

                cmd.CommandText = strSQL;
                // An ID that matches nothing deletes nothing and raises no error.
                cmd.Parameters.AddWithValue("@SCHEDID", strID);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                // The delete becomes permanent only with this commit; an FbException before it
                // leaves the row in place.
                trans.Commit();
            }
            catch (FbException fbEx)
            {
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            // True is returned even when HandleDatabaseError was called.
            return true;
        }


        #endregion

        #region Methoden

        #region _.FillScheduleObject

        /// <summary>
        /// Copies the first row of the first table into the one ScheduleBE owned by this instance.
        /// The caller must pass a DataSet with at least one table, or Tables[0] throws.
        /// </summary>
        public void FillScheduleObject(DataSet ds)
        {
            // Only the first row is used. Further rows with the same SCHEDID are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // With several matching rows, the row used is whichever the database returned
                // first, since the query sets no ORDER BY.
                DataRow dr = ds.Tables[0].Rows[0];

                //Felder mit primitiven Datentypen (String, Int32)
                _scheduleBE.SCHEDID = dr["SCHEDID"].ToString();
                // ToString turns a DBNull value into an empty string, so NULL text columns arrive
                // as "" rather than null.
                _scheduleBE.RESGRPID = dr["RESGRPID"].ToString();
                _scheduleBE.NAME = dr["NAME"].ToString();
                _scheduleBE.DESCRIPTION = dr["DESCRIPTION"].ToString();
                _scheduleBE.CREUSER = dr["CREUSER"].ToString();
                _scheduleBE.MODUSER = dr["MODUSER"].ToString();
                _scheduleBE.NOTE = dr["NOTE"].ToString();
                // DELID is copied as stored, but UpdateSchedule writes '0' regardless, so this
                // value is not carried back on save.
                _scheduleBE.DELID = dr["DELID"].ToString();

                //Felder mit primitiven Datentypen (DateTime)
                if (!dr.IsNull("CREDATE"))
                {
                    // Convert.ToDateTime returns a DateTime value unchanged; other types, such as
                    // strings, are parsed in the current culture.
                    _scheduleBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
                }

                if (!dr.IsNull("MODDATE"))
                {
                    // A NULL MODDATE likewise leaves the previous value in place.
                    _scheduleBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
                }

                // Settings are read after the other fields are copied. With empty settings, this
                // call also writes the schedule back to the database.
                FillSettings(dr["SETTINGS"].ToString());
            }
            else
            {
                // An empty SCHEDID is how callers learn that no row matched. The other fields keep
                // whatever an earlier load left in the shared object.
                _scheduleBE.SCHEDID = "";
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but also hands back the shared instance. Callers get
        /// the same object on every call and must not expect a fresh copy.
        /// </summary>
        public ScheduleBE FillScheduleObject(DataSet ds, bool fill)
        {
            FillScheduleObject(ds);
            return _scheduleBE;
        }

        /// <summary>
        /// Parses the settings XML into the shared _scheduleBE.SETTINGS, or writes defaults when
        /// the text is empty. Every exception is swallowed, so a malformed document leaves the
        /// settings partly filled without any signal to the caller.
        /// </summary>
        private void FillSettings(string settings)
        {
            // The whole method runs inside one try, so any failure, from XML parsing to a single
            // bad value, quietly ends the method at that point.
            try
            {
                //Converters um das FontType-Objekt in xml Speichern zu können
                TypeConverter converter;
                // The converter is fetched once per call and reused for every font entry in every
                // print part.
                converter = TypeDescriptor.GetConverter(typeof(Font));

                // settings comes from dr["SETTINGS"].ToString(), so a NULL column arrives as ""
                // and takes the default path just like an empty string.
                if (settings.Length > 0)
                {
                    // A new document is built for each call. Values missing from this XML still
                    // keep whatever the shared SETTINGS held before.
                    XmlDocument allSettings = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the stored XML
                    // are not fetched while parsing.
                    allSettings.XmlResolver = null;

                    // Assigning InnerXml parses the whole string at once. Malformed XML throws
                    // here, before any value is applied, and the catch then leaves all settings as
                    // they were without writing defaults.
                    allSettings.InnerXml = settings;

                    // The XML is expected to have two levels below the root: each child is a view
                    // part such as ScheduleDay, and each grandchild is one setting. FirstChild
                    // must be that root element. A leading declaration or comment node would be
                    // taken as the root instead.
                    XmlNode settingsFile = allSettings.FirstChild;

                    // A root element with no children applies nothing and, unlike an empty string,
                    // does not trigger the defaults.
                    if (settingsFile.HasChildNodes)
                    {
                        // Both loops cast every child to XmlElement. A text or comment node
                        // between elements throws InvalidCastException, which the outer catch
                        // swallows. Settings already read stay applied, and the rest keep their
                        // previous values.
                        foreach (XmlElement settingsPart in settingsFile.ChildNodes)
                        {
                            // Each grandchild is one setting: its element name selects the
                            // property and its InnerText holds the value.
                            foreach (XmlElement settingsEntry in settingsPart.ChildNodes)
                            {
                                // Entries are matched by element name only, so unknown parts or
                                // entries are skipped and a missing entry leaves the property at
                                // its current value. When the same entry appears twice, the later
                                // one wins.
                                if (settingsPart.Name == "ScheduleGlobal")
                                {
                                    // Names are compared with ==, which is case-sensitive, so an
                                    // element called lastview would be skipped.
                                    if (settingsEntry.Name == "LastView")
                                    {
                                        // int.Parse, Boolean.Parse and DateTime.Parse use the
                                        // current culture. Stored text must match the culture it
                                        // was written in, or the parse throws and reading stops at
                                        // this entry.
                                        _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = int.Parse(settingsEntry.InnerText);
                                    }
                                    // int.Parse accepts surrounding whitespace and a sign, so " 3
                                    // " gives 3 and "-1" gives -1. "3.0" or an empty element
                                    // throws and ends the read.
                                    if (settingsEntry.Name == "LastTimeIntervall")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastTimeIntervall = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "LastScheduleItemType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "LastScheduleItemStatus")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "HolidayCountry")
                                    {
                                        // The text is taken as is, with no parsing, so this entry
                                        // cannot fail; whitespace around it in the element is kept
                                        // in the value.
                                        _scheduleBE.SETTINGS.ActiveScheduleGlobal.HolidayCountry = settingsEntry.InnerText;
                                    }
                                    if (settingsEntry.Name == "UseHolidays")
                                    {
                                        // Boolean.Parse ignores case and surrounding whitespace,
                                        // so "true", "True" and " TRUE " all give true. "1" or
                                        // "yes" throws.
                                        _scheduleBE.SETTINGS.ActiveScheduleGlobal.UseHolidays = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                }
                                //Tagesansicht
                                if (settingsPart.Name == "ScheduleDay")
                                {
                                    // The day view reads the same entries as ScheduleWorkingWeek
                                    // except WholeWeek, which only the working week part reads.
                                    if (settingsEntry.Name == "CurrentTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.CurrentTime = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "StartWorkingTime")
                                    {
                                        // DateTime.Parse of a time-only text such as "08:00:00"
                                        // takes today's date, so a time stored that way comes back
                                        // on a different date than the 1900-01-01 the defaults
                                        // use.
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "StartVisibleTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AreaEveryDay")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.AreaEveryDay = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "DateTimeScrollBar")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.DateTimeScrollBar = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "EndWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "EndVisibleTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Minutes")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.Minutes = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Navigator")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.Navigator = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "OnlyWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.OnlyWorkingTime = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Caption")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.Caption = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    // Integer entries are applied without range checks, so 0 or
                                    // negative values are set exactly as parsed.
                                    if (settingsEntry.Name == "RowHeight")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.RowHeight = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Timeline")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.Timeline = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "NumberRessources")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleDay.NumberRessources = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                //Wochenansicht
                                if (settingsPart.Name == "ScheduleWeek")
                                {
                                    // The week part reads just three entries; day view entry names
                                    // placed under ScheduleWeek are skipped.
                                    if (settingsEntry.Name == "DateTimeScrollBar")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWeek.DateTimeScrollBar = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Navigator")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWeek.Navigator = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "NumberRessources")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWeek.NumberRessources = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                //6 Tage- Marktansicht
                                if (settingsPart.Name == "ScheduleWorkingWeek")
                                {
                                    if (settingsEntry.Name == "CurrentTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.CurrentTime = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "StartWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartWorkingTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "StartVisibleTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartVisibleTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AreaEveryDay")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.AreaEveryDay = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "DateTimeScrollBar")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.DateTimeScrollBar = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "EndWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndWorkingTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "EndVisibleTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndVisibleTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "WholeWeek")
                                    {
                                        // WholeWeek is read only in this part.
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.WholeWeek = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Minutes")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Minutes = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Navigator")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Navigator = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "OnlyWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.OnlyWorkingTime = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Caption")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Caption = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RowHeight")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.RowHeight = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Timeline")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Timeline = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "NumberRessources")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.NumberRessources = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                //Monatsansicht
                                if (settingsPart.Name == "ScheduleMonth")
                                {
                                    if (settingsEntry.Name == "NumberWeeks")
                                    {
                                        // NumberWeeks is parsed as an integer and applied without
                                        // a range check.
                                        _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberWeeks = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "DateTimeScrollBar")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleMonth.DateTimeScrollBar = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "ShortWeekend")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleMonth.ShortWeekend = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Weekend")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleMonth.Weekend = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Navigator")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleMonth.Navigator = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "NumberRessources")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberRessources = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                //Zeitstrahl
                                if (settingsPart.Name == "ScheduleTimeline")
                                {
                                    // The timeline part reads working times but no visible times,
                                    // unlike the day and working week parts.
                                    if (settingsEntry.Name == "StartWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleTimeline.StartWorkingTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "EndWorkingTime")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleTimeline.EndWorkingTime = DateTime.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "DateTimeScrollBar")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleTimeline.DateTimeScrollBar = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Navigator")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleTimeline.Navigator = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "SelectBar")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleTimeline.SelectBar = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "NumberRessources")
                                    {
                                        _scheduleBE.SETTINGS.ActiveScheduleTimeline.NumberRessources = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                // Each part name is tested with its own if, not else-if. Every
                                // entry is compared against every part name, but only the block
                                // whose name equals the part does anything.
                                if (settingsPart.Name == "SchedulePrintGlobal")
                                {
                                    // This part holds only LastPrintView, which sits on the print
                                    // settings object itself rather than on any per-view
                                    // PrintGlobal.
                                    if (settingsEntry.Name == "LastPrintView")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.LastPrintView = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                if (settingsPart.Name == "SchedulePrintDay")
                                {
                                    // Each print view has its own PrintGlobal object, so the same
                                    // entry names under different print parts set different
                                    // objects.
                                    if (settingsEntry.Name == "HeadingsFont")
                                    {
                                        // The Font is rebuilt from its string form through the
                                        // FontConverter obtained above. The stored text therefore
                                        // has to be in the converter's string format, for example
                                        // "Arial; 12pt".
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AppointmentFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintAllRessourcesOnOnePage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseActiveViewGroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourcesPerPage")
                                    {
                                        // RessourcesPerPage is applied as parsed;
                                        // FillDefaultSettings sets it to 1 for every print view.
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "GroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourceType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = int.Parse(settingsEntry.InnerText);
                                    }
                                    // PrintAllAppointments is read only for the day print part.
                                    if (settingsEntry.Name == "PrintAllAppointments")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                }
                                // Like the day print part, this one starts with the seven
                                // PrintGlobal entries that all six print parts share. It then adds
                                // Layout, ArrangeDays and PrintWeekends.
                                if (settingsPart.Name == "SchedulePrintWeek")
                                {
                                    if (settingsEntry.Name == "HeadingsFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AppointmentFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintAllRessourcesOnOnePage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseActiveViewGroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourcesPerPage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "GroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourceType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = int.Parse(settingsEntry.InnerText);
                                    }
                                    // Layout is read for the week and month print parts;
                                    // ArrangeDays only for the week print part.
                                    if (settingsEntry.Name == "Layout")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.Layout = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "ArrangeDays")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintWeekends")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                }
                                // After the shared entries, the month print part adds Layout,
                                // PrintWeekends, OneMonthPerPage and CompressWeekends.
                                if (settingsPart.Name == "SchedulePrintMonth")
                                {
                                    if (settingsEntry.Name == "HeadingsFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AppointmentFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintAllRessourcesOnOnePage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseActiveViewGroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourcesPerPage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "GroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourceType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "Layout")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.Layout = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintWeekends")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "OneMonthPerPage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "CompressWeekends")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                }
                                // After the shared entries, the triple print part adds three
                                // integer section values, one for each position.
                                if (settingsPart.Name == "SchedulePrintTriple")
                                {
                                    if (settingsEntry.Name == "HeadingsFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AppointmentFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintAllRessourcesOnOnePage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseActiveViewGroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourcesPerPage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "GroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourceType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "LeftSection")
                                    {
                                        // Each section value is parsed and set on its own, with no
                                        // comparison to the other two.
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "MiddleSection")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RightSection")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.RightSection = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                // After the shared entries, the calendar print part adds
                                // UseNewPagePeriod and StartNewPagePeriod.
                                if (settingsPart.Name == "SchedulePrintCalendar")
                                {
                                    if (settingsEntry.Name == "HeadingsFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AppointmentFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintAllRessourcesOnOnePage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseActiveViewGroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourcesPerPage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "GroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourceType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseNewPagePeriod")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "StartNewPagePeriod")
                                    {
                                        // StartNewPagePeriod is an integer and UseNewPagePeriod a
                                        // boolean. Both are read independently, so a period value
                                        // is kept even while the flag is false.
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = int.Parse(settingsEntry.InnerText);
                                    }
                                }
                                // The memo print part adds BreakPageAfterEachItem after the shared
                                // entries.
                                if (settingsPart.Name == "SchedulePrintMemo")
                                {
                                    if (settingsEntry.Name == "HeadingsFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "AppointmentFont")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = (Font)converter.ConvertFromString(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "PrintAllRessourcesOnOnePage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "UseActiveViewGroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourcesPerPage")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "GroupType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType = int.Parse(settingsEntry.InnerText);
                                    }
                                    if (settingsEntry.Name == "RessourceType")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType = int.Parse(settingsEntry.InnerText);
                                    }
                                    // This is the last name check, so an element name matched
                                    // nowhere above is passed over without error.
                                    if (settingsEntry.Name == "BreakPageAfterEachItem")
                                    {
                                        _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = Boolean.Parse(settingsEntry.InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // An empty SETTINGS column (as written by InsertSchedule and
                    // InsertDefaultSchedule) is the only path to the defaults. They are filled in
                    // and written straight back, so the next load finds XML and takes the parsing
                    // branch.
                    FillDefaultSettings();
                    // UpdateSchedule serialises the settings through SaveSettings and also
                    // overwrites MODDATE, MODUSER and DELID. So the first load of a new schedule
                    // counts as a modification by the active user.
                    UpdateSchedule(this._scheduleBE);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every property that FillSettings can read, so a schedule without stored settings
        /// gets a complete set. Exceptions are swallowed, so a failing setter leaves the remaining
        /// values untouched.
        /// </summary>
        private void FillDefaultSettings()
        {
            // A setter that throws stops the defaults at that point. FillSettings still calls
            // UpdateSchedule afterwards, so a partial set can be written to the database.
            try
            {

                //Global
                this._scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = 1;
                // Global defaults: LastView 1, LastTimeIntervall 2, and both the item type and
                // status set to 0. These values are stored as given and read back unchanged by
                // FillSettings.
                this._scheduleBE.SETTINGS.ActiveScheduleGlobal.LastTimeIntervall = 2;
                this._scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType = 0;
                this._scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus = 0;
                // The holiday country default is a plain string, stored and later read back by
                // FillSettings without parsing.
                this._scheduleBE.SETTINGS.ActiveScheduleGlobal.HolidayCountry = "Deutschland";
                this._scheduleBE.SETTINGS.ActiveScheduleGlobal.UseHolidays = true;

                //Tagesansicht
                this._scheduleBE.SETTINGS.ActiveScheduleDay.CurrentTime = true;
                // Only the time of day matters; 1 January 1900 is just a fixed carrier date. The
                // day view shows 00:00 to 23:59:59 and marks 08:00 to 17:00 as working time.
                this._scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime = new DateTime(1900, 1, 1, 8, 0, 0);
                // The visible range starts at midnight of the carrier date.
                this._scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime = new DateTime(1900, 1, 1, 0, 0, 0);
                this._scheduleBE.SETTINGS.ActiveScheduleDay.AreaEveryDay = true;
                this._scheduleBE.SETTINGS.ActiveScheduleDay.DateTimeScrollBar = true;
                // Working time from 08:00 to 17:00 spans 9 hours.
                this._scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime = new DateTime(1900, 1, 1, 17, 0, 0);
                // 23:59:59 keeps the end on the same carrier date as the start, so the visible
                // span is one second short of 24 hours.
                this._scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime = new DateTime(1900, 1, 1, 23, 59, 59);
                this._scheduleBE.SETTINGS.ActiveScheduleDay.Minutes = true;
                this._scheduleBE.SETTINGS.ActiveScheduleDay.Navigator = true;
                this._scheduleBE.SETTINGS.ActiveScheduleDay.OnlyWorkingTime = false;
                this._scheduleBE.SETTINGS.ActiveScheduleDay.Caption = true;
                // A RowHeight of 0 is stored as given, as it is in the working week view.
                this._scheduleBE.SETTINGS.ActiveScheduleDay.RowHeight = 0;
                this._scheduleBE.SETTINGS.ActiveScheduleDay.Timeline = true;
                // Each view defaults to 10 resources.
                this._scheduleBE.SETTINGS.ActiveScheduleDay.NumberRessources = 10;

                //Wochenansicht
                this._scheduleBE.SETTINGS.ActiveScheduleWeek.DateTimeScrollBar = true;
                // The week view's defaults cover exactly the three entries FillSettings reads for
                // ScheduleWeek.
                this._scheduleBE.SETTINGS.ActiveScheduleWeek.Navigator = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWeek.NumberRessources = 10;

                //6 Tage- Marktansicht
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.CurrentTime = true;
                // The working week uses the same 08:00 start of working time as the day view.
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartWorkingTime = new DateTime(1900, 1, 1, 8, 0, 0);
                // The working week view defaults to a narrower visible range than the day view,
                // 06:00 to 22:00, with the same 08:00 to 17:00 working time.
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartVisibleTime = new DateTime(1900, 1, 1, 6, 0, 0);
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.AreaEveryDay = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.DateTimeScrollBar = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndWorkingTime = new DateTime(1900, 1, 1, 17, 0, 0);
                // The visible range from 06:00 to 22:00 spans 16 hours, and the 9 hours of working
                // time lie inside it.
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndVisibleTime = new DateTime(1900, 1, 1, 22, 0, 0);
                // WholeWeek is set only for this view, matching the single place FillSettings
                // reads it.
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.WholeWeek = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Minutes = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Navigator = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.OnlyWorkingTime = false;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Caption = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.RowHeight = 0;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Timeline = true;
                this._scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.NumberRessources = 10;

                //Monatsansicht
                this._scheduleBE.SETTINGS.ActiveScheduleMonth.NumberWeeks = 4;
                this._scheduleBE.SETTINGS.ActiveScheduleMonth.DateTimeScrollBar = true;
                // ShortWeekend false and Weekend true are separate flags, and FillSettings reads
                // each one back on its own.
                this._scheduleBE.SETTINGS.ActiveScheduleMonth.ShortWeekend = false;
                this._scheduleBE.SETTINGS.ActiveScheduleMonth.Weekend = true;
                this._scheduleBE.SETTINGS.ActiveScheduleMonth.Navigator = true;
                this._scheduleBE.SETTINGS.ActiveScheduleMonth.NumberRessources = 10;

                //Zeitstrahl
                this._scheduleBE.SETTINGS.ActiveScheduleTimeline.StartWorkingTime = new DateTime(1900, 1, 1, 8, 0, 0);
                // The timeline gets the same 08:00 to 17:00 working time as the other views but no
                // visible range, since FillSettings reads none for it.
                this._scheduleBE.SETTINGS.ActiveScheduleTimeline.EndWorkingTime = new DateTime(1900, 1, 1, 17, 0, 0);
                this._scheduleBE.SETTINGS.ActiveScheduleTimeline.DateTimeScrollBar = true;
                this._scheduleBE.SETTINGS.ActiveScheduleTimeline.Navigator = true;
                this._scheduleBE.SETTINGS.ActiveScheduleTimeline.SelectBar = true;
                this._scheduleBE.SETTINGS.ActiveScheduleTimeline.NumberRessources = 10;

                //Druckassistent Global
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.LastPrintView = 0;

                //Druckassistent Tagesansicht
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                // The Font(FontFamily, float) constructor measures the size in points, so headings
                // default to 14 pt and appointments to 12 pt in each print view.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = true;
                // One resource per page by default.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage = 1;
                // GroupType and RessourceType default to 0 in every print view.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = false;

                //Druckassistent Wochenansicht
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                // Each print view gets its own new Font objects, so the six views together create
                // twelve.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage = 1;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = 0;
                // Layout and ArrangeDays both default to 0.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.Layout = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = true;

                //Druckassistent Monatsansicht
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage = 1;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.Layout = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = true;
                // OneMonthPerPage and CompressWeekends both default to true.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = true;

                //Druckassistent Triple
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage = 1;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = 0;
                // The three sections default to the distinct values 0, 1 and 2, one for each
                // position.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = 1;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.RightSection = 2;

                //Druckassistent Kalender
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage = 1;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType = 0;
                // UseNewPagePeriod defaults to false, with StartNewPagePeriod at 0.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = false;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = 0;

                //Druckassistent Memo
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType = true;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage = 1;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType = 0;
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType = 0;
                // Reaching this line means no setter threw, so the full set of defaults is in
                // place before FillSettings calls UpdateSchedule.
                this._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = false;

            }
            catch
            {
            }
        }
        #endregion

        #endregion


    }
}
