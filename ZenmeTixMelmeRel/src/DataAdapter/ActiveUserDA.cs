/*
 * Loads the logged-in user's row from the Firebird Users table into the ActiveUserBE instance
 * obtained at construction, and writes that user's KEYWORD column and settings XML back. LoadUser
 * matches the user name case-insensitively, then FillUserObject copies the columns into
 * activeUserBE.UserBE and hands the SETTINGS text to FillSettings, which parses the Generell
 * section into UserSettingsBE.UsrGenerell or, for an empty value, falls back to
 * FillDefaultSettings. Every database method opens its own connection, reports an FbException
 * through Common.HandleDatabaseError and closes the connection in finally; the two update methods
 * run one statement inside a transaction and return false only when an FbException was caught.
 */
using System;
using System.Data;
using System.Xml;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public class ActiveUserDA
    {
        /// <summary>
        /// Target of FillUserObject, FillSettings and FillDefaultSettings; it is taken from
        /// ActiveUserBE.Create once when this adapter is constructed, while LoadUser reads
        /// ActiveUserBE.Create again for its return value.
        /// </summary>
        private ZenmeTix.MelmeRel.BusinessEntities.ActiveUserBE activeUserBE = BusinessEntities.ActiveUserBE.Create;

        public ZenmeTix.MelmeRel.BusinessEntities.ActiveUserBE LoadUser(string userName)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                string strSQL = "SELECT * FROM Users WHERE UPPER(USRNAME) = @USRNAME";
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.CommandText = strSQL;
                // Both sides are upper-cased, so admin, Admin and ADMIN select the same row;
                // userName must not be null because ToUpper is called on it.
                cmd.Parameters.AddWithValue("@USRNAME", userName.ToUpper());
                cmd.Connection = con;
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                da.Fill(ds, "USER");

            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                // The exception is reported and swallowed, so execution continues to the row check
                // below with whatever the DataSet holds.
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
            }
            finally
            {
                con.Close();
            }

            // Datenbankdaten in UserBE Object einlesen
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is used; when no row matches, the active user object
                // is left as it was and still returned.
                FillUserObject(ds);
            }

            return BusinessEntities.ActiveUserBE.Create;
        }

        public bool UpdateUserPW(string usrId, string pw)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            // The connection is opened and the transaction begun before the try block, so an
            // FbException thrown there is not caught by this method and reaches the caller instead
            // of HandleDatabaseError.
            con.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction aTransaction = con.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                String strSQL = "UPDATE USERS SET KEYWORD = @KEYWORD WHERE USRID = @USRID";
                cmd.CommandText = strSQL;
                // The value in pw is written to KEYWORD exactly as given; if no row has this USRID
                // the statement changes nothing and the method still returns true.
                cmd.Parameters.AddWithValue("@KEYWORD", pw);
                cmd.Parameters.AddWithValue("@USRID", usrId);
                cmd.Connection = con;
                cmd.Transaction = aTransaction;
                cmd.ExecuteNonQuery();
                aTransaction.Commit();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                con.Close();
            }

            return true;
        }

        private void FillUserObject(DataSet ds)
        {
            // Reads only row 0 of the first table; string columns go through ToString, so a
            // database NULL becomes an empty string.
            DataRow dr = ds.Tables[0].Rows[0];

            activeUserBE.UserBE.USRID = dr["USRID"].ToString();
            activeUserBE.UserBE.USRNAME = dr["USRNAME"].ToString();
            activeUserBE.UserBE.LASTNAME = dr["LASTNAME"].ToString();
            activeUserBE.UserBE.FIRSTNAME = dr["FIRSTNAME"].ToString();
            activeUserBE.UserBE.KEYWORD = dr["KEYWORD"].ToString();
            activeUserBE.UserBE.USRGRPID = dr["USRGRPID"].ToString();
            activeUserBE.UserBE.CREUSER = dr["CREUSER"].ToString();
            activeUserBE.UserBE.MODUSER = dr["MODUSER"].ToString();
            activeUserBE.UserBE.NOTE = dr["NOTE"].ToString();
            activeUserBE.UserBE.DELID = dr["DELID"].ToString();

            // Date columns are converted only when not NULL; a NULL leaves the property's previous
            // value in place.
            if (!dr.IsNull("CREDATE"))
            {
                activeUserBE.UserBE.CREDATE = Convert.ToDateTime(dr["CREDATE"]);
            }

            if (!dr.IsNull("MODDATE"))
            {
                activeUserBE.UserBE.MODDATE = Convert.ToDateTime(dr["MODDATE"]);
            }
            
            // Settings verarbeiten
            FillSettings(dr["SETTINGS"].ToString());
        }

        private void FillSettings(string settings)
        {
            if (settings.Length > 0)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced in the stored XML are
                // not fetched while parsing.
                xmlDoc.XmlResolver = null;
                xmlDoc.InnerXml = settings;
                // The document's first child node is taken as the root, and its element children
                // are treated as sections.
                XmlNode root = xmlDoc.FirstChild;

                if (root.HasChildNodes)
                {
                    foreach (XmlElement element in root.ChildNodes)
                    {
                        foreach (XmlElement child in element.ChildNodes)
                        {
                            // Only children of a section named Generell are applied, compared
                            // case-sensitively; other sections and unknown keys are ignored, and a
                            // key absent from the XML keeps its previous value.
                            if (element.Name == "Generell")
                            {
                                if (child.Name == "LetzterSkin") { this.activeUserBE.UserSettingsBE.UsrGenerell.LetzterSkin = child.InnerText; }
                                // int.Parse throws a FormatException on non-numeric text such as
                                // 12px; nothing here catches it, so it reaches LoadUser's caller.
                                if (child.Name == "LocationX") { this.activeUserBE.UserSettingsBE.UsrGenerell.LocationX = int.Parse(child.InnerText); }
                                if (child.Name == "LocationY") { this.activeUserBE.UserSettingsBE.UsrGenerell.LocationY = int.Parse(child.InnerText); }
                                if (child.Name == "SizeHeight") { this.activeUserBE.UserSettingsBE.UsrGenerell.SizeHeight = int.Parse(child.InnerText); }
                                if (child.Name == "SizeWidth") { this.activeUserBE.UserSettingsBE.UsrGenerell.SizeWidth = int.Parse(child.InnerText); }
                                if (child.Name == "WindowState") { this.activeUserBE.UserSettingsBE.UsrGenerell.WindowState = int.Parse(child.InnerText); }
                                if (child.Name == "LastCustomerID") { this.activeUserBE.UserSettingsBE.UsrGenerell.LastCustomerID = child.InnerText; }
                                if (child.Name == "LastScheduleID") { this.activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = child.InnerText; }
                                if (child.Name == "LastScheduleName") { this.activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName = child.InnerText; }
                                if (child.Name == "ShowStartPage") { this.activeUserBE.UserSettingsBE.UsrGenerell.ShowStartPage = int.Parse(child.InnerText); }
                                if (child.Name == "WarnOnDelete") { this.activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete = int.Parse(child.InnerText); }
                            }
                        }
                    }
                }
            }
            else
            {
                // Keine Settings, also Defaults ausfüllen
                FillDefaultSettings();
            }
        }

        /// <summary>
        /// Used only when SETTINGS is empty: an 800 by 600 window at 0,0, no last customer or
        /// schedule, and ShowStartPage and WarnOnDelete both set to 1.
        /// </summary>
        private void FillDefaultSettings()
        {
            this.activeUserBE.UserSettingsBE.UsrGenerell.LetzterSkin = "Office 2007 Blue";
            this.activeUserBE.UserSettingsBE.UsrGenerell.LocationX = 0;
            this.activeUserBE.UserSettingsBE.UsrGenerell.LocationY = 0;
            this.activeUserBE.UserSettingsBE.UsrGenerell.SizeWidth = 800;
            this.activeUserBE.UserSettingsBE.UsrGenerell.SizeHeight = 600;
            this.activeUserBE.UserSettingsBE.UsrGenerell.WindowState = 0; //Normal
            this.activeUserBE.UserSettingsBE.UsrGenerell.LastCustomerID = "";
            this.activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = "";
            this.activeUserBE.UserSettingsBE.UsrGenerell.LastScheduleName = "";
            this.activeUserBE.UserSettingsBE.UsrGenerell.ShowStartPage = 1;
            this.activeUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete = 1;
        }

        /// <summary>
        /// Stores the settings text unchanged in the SETTINGS column of the row with this USRID;
        /// FillSettings can read it back only if it has the root, Generell and key layout parsed
        /// there.
        /// </summary>
        public bool UpdateUserSettings(string userID, string settings)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection con = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
            con.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction aTransaction = con.BeginTransaction();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                String strSQL = "UPDATE USERS SET SETTINGS = @SETTINGS WHERE USRID = @USRID";
                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@SETTINGS", settings);
                cmd.Parameters.AddWithValue("@USRID", userID);
                cmd.Connection = con;
                cmd.Transaction = aTransaction;
                cmd.ExecuteNonQuery();
                aTransaction.Commit();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException dbEx)
            {
                Common.HandleDatabaseError(dbEx, dbEx.Message, dbEx.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                con.Close();
            }

            return true;
        }

    }
}
