using System.Collections.Generic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// The rules the library's jobs rest on: list ids, compression, the licence check, the
    /// message dialog and the database error report.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void ListNamesOfOneListJoin()
        {
            Assert.Equal(AuswahllistenId.Types.ToString(), AuswahllistenId.Planungstyp.ToString());
            Assert.Equal(AuswahllistenId.Types.ToString(), AuswahllistenId.Planungstypen.ToString());
            Assert.Equal(AuswahllistenId.States.ToString(), AuswahllistenId.Planungsstatus.ToString());
            Assert.Equal(AuswahllistenId.Beschriftung.ToString(), AuswahllistenId.Planungsbeschriftung.ToString());
            Assert.Equal(AuswahllistenId.Team.ToString(), AuswahllistenId.Teams.ToString());
            Assert.Equal(AuswahllistenId.Team.ToString(), "" + AuswahllistenId.Planungsgruppe);
            Assert.NotEqual(AuswahllistenId.Types.ToString(), AuswahllistenId.States.ToString());
        }

        [Fact]
        public void CompressedTextRoundTrips()
        {
            string layout = "<XtraSerializer version=\"1.0\"><property name=\"Größe\">300</property></XtraSerializer>";
            string packed = Common.Common.CompressString(layout);
            Assert.DoesNotContain("XtraSerializer", packed);
            Assert.Equal(layout, Common.Common.DecompressString(packed));
        }

        [Fact]
        public void LicenceCheckRefusesEveryKey()
        {
            foreach (string key in new[] { "", "ABCD-EFGH-IJKL" })
            {
                Assert.False(JVInfo.CheckP(key));
                Assert.False(JVInfo.CheckV(key));
            }
        }

        [Fact]
        public void QuestionAnswersOkWhenTheUserAgrees()
        {
            DialogResult yes = DialogResult.None, no = DialogResult.None;
            List<string> shown = TestSupport.Answering(() =>
            {
                yes = TalsaLia.ShowMessageDialog("Delete?", (int)MsgBoxTypes.YesNo, (int)MsgBoxIcons.Question);
                no = JVHelper.ShowMessageDialog("Delete?", 3, 4);
                JVHelper.ShowMessageDialog("Done", (int)DialogType.Warning, (int)Buttons.OK);
            }, TestSupport.Click("Yes"), TestSupport.Click("No"), TestSupport.Click("OK"));

            Assert.Equal(DialogResult.OK, yes);
            Assert.Equal(DialogResult.Cancel, no);
            Assert.Equal(3, shown.Count);
            Assert.Contains("Done | OK", shown[2]);
            Assert.DoesNotContain("Cancel", shown[2]);
        }

        [Fact]
        public void DatabaseErrorOffersAReportThatCannotBeMailed()
        {
            TestSupport.FreshDatabase(false);
            FbException error = null;
            try
            {
                TestSupport.Scalar("SELECT * FROM NO_SUCH_TABLE");
            }
            catch (FbException e)
            {
                error = e;
            }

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
