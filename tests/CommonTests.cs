/*
 * Checks two behaviours of the common layer, each on a database freshly built by TestSupport:
 * seeding under a de-DE UI culture writes the German rows, and HandleDatabaseError leads the user
 * through three dialogs. Queries go through TestSupport.Scalar with positional @p0 parameters, and
 * TestSupport.Answering gives one scripted reply per dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// The rules the library's jobs rest on: the seed data's language and the database error
    /// report.
    /// </summary>
    public class CommonTests
    {
        /// <summary>
        /// Under a German culture a new database gets the German seed lists (InitDBDA's *DE tables).
        /// </summary>
        [Fact]
        public void AGermanCultureSeedsTheGermanLists()
        {
            // The culture is swapped only around FreshDatabase and restored in finally, so a
            // failing build does not leave de-DE on the thread. The asserts then read rows that
            // were already written.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                TestSupport.FreshDatabase();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            }

            Assert.Equal("Kostenlose Karten Ressource", TestSupport.Scalar("SELECT TYPE FROM RESSOURCETYPES WHERE TYPEID = @p0", 1));
            Assert.NotEqual(0, Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(*) FROM SELECTLISTS WHERE TEXT = @p0", "Telefonanruf")));
        }

        [Fact]
        public void DatabaseErrorOffersAReportThatCannotBeMailed()
        {
            TestSupport.FreshDatabase(false);
            FbException error = null;
            try
            {
                // A query on a missing table makes the Firebird client throw an FbException, and
                // that exception is kept to feed HandleDatabaseError.
                TestSupport.Scalar("SELECT * FROM NO_SUCH_TABLE");
            }
            catch (FbException e)
            {
                error = e;
            }

            // The replies answer the dialogs in the order they appear. The first and last are
            // confirmed as they are; the second is the ErrorMail form with a name and a mail
            // address filled in.
            List<string> shown = TestSupport.Answering(() => DataAdapter.Common.HandleDatabaseError(error, error.Message, error.StackTrace),
                form => DialogResult.OK,
                form => { ((ErrorMail)form).txtName.Text = "Ann"; ((ErrorMail)form).txtMail.Text = "ann@example.org"; return DialogResult.OK; },
                form => DialogResult.OK);

            Assert.Equal(3, shown.Count);
            Assert.Contains(JVHelper.ResourceHandler.GetMessage("msg1037"), shown[0]);
            Assert.Contains(JVHelper.ResourceHandler.GetMessage("msg1035"), shown[2]);
        }
    }
}
