/*
 * Builds the embedded Firebird connection string from the server and file paths held in Globals,
 * probes the default database and saves its location to the INI file, and ends the process on
 * database errors after offering to mail a report. CheckDatabase sets Globals.strDbServer and
 * Globals.strDbFile, which ConnectionString then reads. HandleDatabaseError shows dialogs, finds
 * its caller through a stack trace, and sends an SMTP message whose host and credentials come from
 * decrypted Globals values. CheckDBVersion upgrades a version 1 database through the shared
 * SystemDA instance.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using FirebirdSql.Data.FirebirdClient;
using System.Net.Mail;
using ZenmeTix.MelmeRel.Common;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.DataAdapter.Records;
using ZenmeTix.MelmeRel.DataAdapter.RecordHandlers;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public class Common
    {
        #region Private and Protected Members and Member Properties

        private static ErrorMail _errorMail;
        /// <summary>
        /// One SystemDA instance shared by every static call of this class.
        /// </summary>
        private static SystemDA _systemDA = new SystemDA();
        /// <summary>
        /// Static, so the last composed report stays referenced after HandleDatabaseError returns.
        /// </summary>
        private static MailMessage message;
        #endregion

        #region Public Members
        public static string ConnectionString
        {
            get
            {
                // A new builder on every read, so changes to Globals show up in the next
                // connection string.
                FbConnectionStringBuilder cb = new FbConnectionStringBuilder();
                cb.DataSource = Globals.strDbServer;
                cb.Database = Globals.strDbFile;
                cb.UserID = "ZENMETIX"; // access to database by a user with an appropriate role
                cb.Password = "<database-password>";
                cb.Port = 3050;
                // Embedded mode loads the client library from the working directory, so
                // fbclient.dll must sit in the directory the process was started from.
                cb.ServerType = FbServerType.Embedded;
                cb.ClientLibrary = Environment.CurrentDirectory + "\\fbclient.dll";
                return cb.ToString();
            }
        }

        public static bool CheckDatabase()
        {
            // Overwrites any previously loaded server and file settings with the local default
            // before probing.
            Globals.strDbServer = "localhost";
            Globals.strDbFile = Environment.CurrentDirectory + "\\Data\\" + Globals.strDefaultDbName;
            FbConnection conn = new FbConnection();
            try
            {
                conn.ConnectionString = Common.ConnectionString;
                conn.Open();
                // Reached only after Open succeeds, so the INI file records only a location that
                // actually opened.
                Common.WriteDBConnection();
                return true;
            }
            catch
            {
                // Any exception, including one from the INI write, is reported as false.
                return false;
            }
            finally
            {
                // Close also runs when Open threw.
                conn.Close();
            }
        }

        public static void WriteDBConnection()
        {
            IniFile _iniUtils = new IniFile(Environment.CurrentDirectory + "\\" + Globals.strIniFile);
            _iniUtils.IniWriteValue("DBInfo", "DBServer", Globals.strDbServer);
            _iniUtils.IniWriteValue("DBInfo", "DBFile", Globals.strDbFile);
        }

        /// <summary>
        /// Write Error and Send Email
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="strStackTrace"></param>
        public static void HandleDatabaseError(FbException e, string strMessage, string strStackTrace)
        {
            string _strMessage = "";

            // This error code shows msg10007 and exits at once, without offering a mail report.
            if (e.ErrorCode == 335544344)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10007"), Info.Critical, Buttons.OK);
                Environment.Exit(-1);
            }
            else
            {
                // Errorinformation schreiben
                StackTrace trace = new StackTrace();
                // Frame 0 is this method, so frame 1 names the method and class that called
                // HandleDatabaseError.
                string methodName = trace.GetFrame(1).GetMethod().Name;
                string className = trace.GetFrame(1).GetMethod().ReflectedType.Name;

                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1037"), Info.Critical, Buttons.OK);

                // Error mailen
                _errorMail = new ErrorMail();
                DialogResult result = _errorMail.ShowDialog();

                // Cancelling the mail dialog skips sending and shows msg1039 before exiting.
                if (result == DialogResult.OK)
                {
                    _strMessage = _strMessage + "Gesendet von Name: " + _errorMail.txtName.Text + "\r\n\r\n";
                    _strMessage = _strMessage + "Gesendet von EMail: " + _errorMail.txtMail.Text + "\r\n\r\n";
                    _strMessage = _strMessage + "Klasse: " + className + "\r\n\r\n";
                    _strMessage = _strMessage + "Methode: " + methodName + "\r\n\r\n";
                    _strMessage = _strMessage + "Message: " + strMessage + "\r\n\r\n";
                    _strMessage = _strMessage + "StackTrace: " + strStackTrace + "\r\n\r\n";

                    SmtpClient mySmtpClient = new SmtpClient(ZenmeTix.MelmeRel.Common.Common.Crypt(Globals.strS, "<crypt-key>", false));
                    mySmtpClient.Port = 587;
                    mySmtpClient.Credentials = new System.Net.NetworkCredential(ZenmeTix.MelmeRel.Common.Common.Crypt(Globals.strE, "<crypt-key>", false), ZenmeTix.MelmeRel.Common.Common.Crypt(Globals.strPE, "<crypt-key>", false));

                    try
                    {
                        MailAddress to = new MailAddress(_errorMail.txtMail.Text);
                        MailAddress from = new MailAddress(ZenmeTix.MelmeRel.Common.Common.Crypt(Globals.strE, "<crypt-key>", false));
                        // An invalid address throws here; the catch shows msg1035 and returns, so
                        // this path does not exit the process.
                        message = new MailMessage(to, from);
                    }
                    catch
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1035"), Info.Critical, Buttons.OK);
                        return;
                    }

                    message.Subject = "!! Error !!";
                    message.Body = _strMessage;
                    // Send sits outside the try, so a failure while sending propagates to the
                    // caller and the exit below is not reached.
                    mySmtpClient.Send(message);
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1038"), Info.Critical, Buttons.OK);
                }
                else
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"), Info.Critical, Buttons.OK);
                }

                // Exit code -1 on both the sent and the declined path.
                Environment.Exit(-1);
            }
        }

        public static void CheckDBVersion()
        {
            int iDBVersion = _systemDA.LoadDBVersion();

            // Only version 1 is upgraded; any other value leaves the database unchanged.
            if (iDBVersion == 1)
            {
                _systemDA.ChangeDateToTimestamp();
                // Runs after the date conversion returns, so the stored version is raised only
                // once that call completes.
                _systemDA.UpdateDBVersion(2);
            }
        }
        #endregion
    }
}
