using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Presentation;

// One database file and the program's static state (Globals, ActiveUserBE): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// Shared test plumbing. The tests run in the folder test.sh prepares with tools/prepare.sh
    /// (the test output folder), with the database made there from Schema.sql.
    /// </summary>
    public static class TestSupport
    {
        private static readonly string[] Tables = { "USERS", "USERGROUPS", "ACCOUNTS", "CUSTOMER", "PIN", "TODO",
            "SELECTLISTS", "RESSOURCETYPES", "RESSOURCEGROUPS", "RESSOURCES", "SCHEDULE", "SCHEDULEITEMS" };

        static TestSupport()
        {
            // The embedded engine (Firebird 3.0.11) was seen to hang now and then while
            // FirebirdClient detaches its pooled connections at exit. test.sh runs the tests in
            // the runner's domain (-noappdomain), which writes the results before the process
            // exits; the process then ends without detaching.
            AppDomain.CurrentDomain.ProcessExit += delegate { Process.GetCurrentProcess().Kill(); };
        }

        /// <summary>
        /// Opens the database as Main does (Common.CheckDatabase) and empties it to the rows
        /// Schema.sql makes; with seed also CheckDBVersion, InitDBDA.CheckInitDB and the seeded
        /// user "Admin" loaded into ActiveUserBE.Create. The file stays in place: the embedded
        /// engine keeps it open while FirebirdClient pools connections.
        /// </summary>
        public static void FreshDatabase(bool seed = true)
        {
            ActiveUserBE unused = ActiveUserBE.Empty;
            Assert.True(DataAdapter.Common.CheckDatabase());
            foreach (string table in Tables)
            {
                Scalar("DELETE FROM " + table);
            }
            Scalar("UPDATE SYSTEM SET DBVERSION = @p0, DBINITIAL = @p1", 2, 0);
            Scalar("UPDATE INFO SET PID = @p0, KID = @p1, VID = @p0, LID = @p0, AID = @p0, NID = @p0, FID = @p0, FTYPE = NULL, FK = NULL", "", 0);
            if (seed)
            {
                DataAdapter.Common.CheckDBVersion();
                new InitDBDA().CheckInitDB();
                new ActiveUserDA().LoadUser("Admin");
            }
        }

        /// <summary>
        /// Runs a statement with the values as parameters @p0, @p1, ... and returns the first
        /// column of the first row (null when there is none).
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (FbConnection connection = new FbConnection(DataAdapter.Common.ConnectionString))
            using (FbCommand command = new FbCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                object result = command.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }

        /// <summary>
        /// Runs action and answers the modal forms it shows, in turn, always the innermost one:
        /// each answer may fill the form or click in it and returns the DialogResult that closes
        /// it. None leaves the form open: it gets the next answer once another form was answered
        /// above it (a click that opens a nested dialog goes through BeginInvoke, see Later).
        /// Forms beyond the answers get Cancel. Returns, per answer, the form's caption and the
        /// texts of its controls, joined by " | ".
        /// </summary>
        public static List<string> Answering(Action action, params Func<Form, DialogResult>[] answers)
        {
            List<string> seen = new List<string>();
            Form last = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (form != null && form != last)
                    {
                        last = form;
                        seen.Add(string.Join(" | ", new[] { form.Text }.Concat(All(form).Select(c => c.Text).Where(t => t.Length > 0))));
                        DialogResult result = seen.Count <= answers.Length ? answers[seen.Count - 1](form) : DialogResult.Cancel;
                        if (result != DialogResult.None)
                        {
                            form.DialogResult = result;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>
        /// An answer that runs click after the timer tick (so a dialog it opens doesn't stop the
        /// ticks) and leaves the form open.
        /// </summary>
        public static Func<Form, DialogResult> Later(Action<Form> click)
        {
            return form =>
            {
                form.BeginInvoke((MethodInvoker)delegate { click(form); });
                return DialogResult.None;
            };
        }

        /// <summary>
        /// Opens the main window as Main does and waits until the planner shows its resources.
        /// </summary>
        public static MainForm OpenMain()
        {
            MainForm main = new MainForm();
            main.Show();
            Until(() => main.fScheduler != null && main.fScheduler.scScheduler.ActiveView.ViewInfo.ResourceHeaders.Count > 0);
            return main;
        }

        /// <summary>
        /// A fresh database and its first start: msg1029 answered Yes, each resource added through
        /// SelectRessource's New and EditRessource, the list closed. Returns the dialogs seen.
        /// </summary>
        public static List<string> FirstStart(out MainForm main, params string[] resources)
        {
            FreshDatabase();
            List<Func<Form, DialogResult>> answers = new List<Func<Form, DialogResult>> { Click("Yes") };
            foreach (string name in resources)
            {
                answers.Add(Later(f => Field<DevExpress.XtraBars.BarButtonItem>(f, "btnNeu").PerformClick()));
                answers.Add(f => { Field<DevExpress.XtraEditors.TextEdit>(f, "txtEdit1").Text = name; return Click("OK")(f); });
            }
            answers.Add(Click("Close"));
            MainForm opened = null;
            List<string> seen = Answering(() => opened = OpenMain(), answers.ToArray());
            main = opened;
            return seen;
        }

        /// <summary>
        /// A private field of a form, such as a designer control.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Pumps the message loop until done holds (or 20 seconds passed).
        /// </summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// An answer that clicks the form's button with this text.
        /// </summary>
        public static Func<Form, DialogResult> Click(string buttonText)
        {
            return form =>
            {
                ((IButtonControl)All(form).Single(c => c is IButtonControl && c.Text == buttonText)).PerformClick();
                return form.DialogResult;
            };
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }
    }
}
