/*
 * Each test starts from a fresh database through Main, clicks bar items and buttons as a user
 * would, and answers the windows that open with the functions passed to TestSupport.Answering,
 * listed in the order the windows are expected to appear. Answers wrapped in TestSupport.Later act
 * on a form that stays open, while the others return the result that closes a window. The returned
 * list of shown window texts is indexed in that same order, so shown[n] belongs to the n-th
 * answer. Results are checked in the database through TestSupport.Scalar with @p0-style parameters
 * and in the grids, and each test closes the main window at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.Presentation;

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// Resources, resource fields, pins, customer import and licence registration, run from
    /// MainForm as a user runs them.
    /// </summary>
    public class ResourceTests
    {
        /// <summary>
        /// Set through the out parameter of TestSupport.FirstStart on each call to Main, so it
        /// always holds the window of the current test.
        /// </summary>
        private static MainForm _main;

        /// <summary>A fresh database and the main window with the resource "Room A".</summary>
        private static MainForm Main()
        {
            // At this point "Room A" is the only resource, which the first test relies on when it
            // reads RESSCHEDID as a scalar.
            TestSupport.FirstStart(out _main, "Room A");
            return _main;
        }

        /// <summary>
        /// These helpers fetch a named member of a form and treat it as a bar item, a control or a
        /// grid view, so a wrong name or type shows up in the test itself.
        /// </summary>
        private static BarItem Item(object owner, string name) => TestSupport.Field<BarItem>(owner, name);
        private static Control Text(object owner, string name) => TestSupport.Field<Control>(owner, name);
        private static GridView Grid(object owner, string name) => TestSupport.Field<GridView>(owner, name);

        /// <summary>
        /// Builds a deferred answer for a list form: it focuses the single data row whose field
        /// equals value and then clicks the named bar item. Single throws when no row or more than
        /// one row matches, and Equals compares the boxed cell value, so value must have the cell's
        /// type, such as a string for TXTFIELD1.
        /// </summary>
        private static Func<Form, DialogResult> Focus(string view, string field, object value, string button)
        {
            return TestSupport.Later(f =>
            {
                GridView grid = Grid(f, view);
                grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).Single(i => Equals(grid.GetRowCellValue(i, field), value));
                Item(f, button).PerformClick();
            });
        }

        [Fact]
        public void ResourcesAreAddedEditedAndDeletedWithTheirAppointments()
        {
            MainForm main = Main();
            // Room A is the only row in RESSOURCES, so the scalar is its id, and the appointment
            // inserted next is tied to it so that deleting Room A can be checked to remove it.
            int roomA = Convert.ToInt32(TestSupport.Scalar("SELECT RESSCHEDID FROM RESSOURCES"));
            TestSupport.Scalar("INSERT INTO SCHEDULEITEMS (SCHEDITEMID, RESID, CAPTION) VALUES (@p0, @p1, @p2)", "x", roomA, "Visit");
            string symbols = Path.Combine(Environment.CurrentDirectory, "Symbols");
            // The Symbols folder gets one 4x4 image, so the symbol grid opened below has a row 0
            // to pick, and its full path is what PICTURE must hold.
            Directory.CreateDirectory(symbols);
            using (Bitmap bitmap = new Bitmap(4, 4)) bitmap.Save(Path.Combine(symbols, "star.png"));
            string newFormText = null;

            // The answers in order: open a new resource form and press OK with every field empty,
            // which gives the message checked as shown[2]. Then fill the form, pick a symbol and
            // save Room B. Then edit Room B, add Room C, edit both, delete Room A and confirm,
            // which is shown[15], and close the list.
            var shown = TestSupport.Answering(() => Item(main.fScheduler, "btnRessourcen").PerformClick(),
                TestSupport.Later(f => Item(f, "btnNeu").PerformClick()),
                TestSupport.Later(f => TestSupport.Click("OK")(f)),
                f => DialogResult.OK,
                f =>
                {
                    Text(f, "txtEdit1").Text = "Room B";
                    Text(f, "txtEdit2").Text = "555";
                    // The date is typed in the current culture's short format so the date edit can
                    // parse it back.
                    Text(f, "dtEdit1").Text = new DateTime(2024, 5, 17).ToShortDateString();
                    Text(f, "intEdit1").Text = "7";
                    TestSupport.Field<CheckEdit>(f, "blnEdit1").Checked = true;
                    TestSupport.Field<ColorEdit>(f, "clrEdit").Color = Color.Red;
                    // The symbol button is clicked through BeginInvoke so it runs after this
                    // answer returns None and the resource form stays open. The symbol dialog it
                    // opens is handled by the next answer.
                    f.BeginInvoke((MethodInvoker)delegate { TestSupport.Field<SimpleButton>(f, "btnSymbol").PerformClick(); });
                    return DialogResult.None;
                },
                f => { Grid(f, "grdSymbolView").FocusedRowHandle = 0; return DialogResult.OK; },
                TestSupport.Click("OK"),
                Focus("grdSelectRessourceView", "TXTFIELD1", "Room B", "btnBearbeiten"),
                f => { Assert.Equal("555", Text(f, "txtEdit2").Text); Text(f, "txtEdit2").Text = "556"; return TestSupport.Click("OK")(f); },
                TestSupport.Later(f => Item(f, "btnNeu").PerformClick()),
                f => { newFormText = Text(f, "txtEdit2").Text; Text(f, "txtEdit1").Text = "Room C"; return TestSupport.Click("OK")(f); },
                // Editing Room C right after Room B starts from Room C's own values.
                Focus("grdSelectRessourceView", "TXTFIELD1", "Room B", "btnBearbeiten"),
                TestSupport.Click("OK"),
                Focus("grdSelectRessourceView", "TXTFIELD1", "Room C", "btnBearbeiten"),
                TestSupport.Click("OK"),
                Focus("grdSelectRessourceView", "TXTFIELD1", "Room A", "btnLoeschen"),
                f => DialogResult.OK,
                TestSupport.Click("Close"));

            Assert.Contains("Please fill in at least one text field.", shown[2]);
            // A new resource form opened right after Room B was edited must start with empty
            // fields.
            Assert.Equal("", newFormText);
            Assert.Contains("delete", shown[15]);
            // Deleting Room A also removed the appointment inserted for it.
            Assert.Equal(0, Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(*) FROM SCHEDULEITEMS")));
            // BLNFIELD1 comes out as 1 and COLOR as the ARGB integer of red. The date is cast to
            // DATE so only the day is compared.
            Assert.Equal("Room B|556|2024-05-17|7|1|" + Color.Red.ToArgb() + "|" + Path.Combine(symbols, "star.png"),
                TestSupport.Scalar("SELECT TXTFIELD1 || '|' || TXTFIELD2 || '|' || CAST(DTFIELD1 AS DATE) || '|' || INTFIELD1 || '|' || BLNFIELD1 || '|' || COLOR || '|' || PICTURE FROM RESSOURCES WHERE TXTFIELD1 = @p0", "Room B"));
            // Room C was saved with its name only, so the COALESCE calls turn its NULL date and
            // picture into empty text, giving "Room C||".
            Assert.Equal("Room C||", TestSupport.Scalar("SELECT TXTFIELD1 || '|' || COALESCE(DTFIELD1, '') || '|' || COALESCE(PICTURE, '') FROM RESSOURCES WHERE TXTFIELD1 = @p0", "Room C"));
            // The scheduler's resource headers now show only Room B and Room C. Sorting keeps the
            // check independent of column order.
            Assert.Equal(new[] { "Room B", "Room C" }, main.fScheduler.scScheduler.ActiveView.ViewInfo.ResourceHeaders.Select(h => h.Caption).OrderBy(c => c));
            main.Close();
        }

        [Fact]
        public void AFieldLabelShowsInTheListAndTheFormAndTheLayoutIsSavedAndReset()
        {
            MainForm main = Main();
            BarItem mapping = Item(main.fScheduler, "btnResourcegroupMapping");
            TestSupport.Answering(() => mapping.PerformClick(), f =>
            {
                // Row 1 of the mapping grid is the one the assertions below tie to TXTFIELD2 and
                // to the form item lcTextEdit2.
                Grid(f, "grdMappingView").SetRowCellValue(1, "MappingLabel", "Phone");
                Grid(f, "grdMappingView").SetRowCellValue(1, "Show", true);
                return TestSupport.Click("OK")(f);
            });
            GridView list = null;
            string caption = null;
            // The new resource form is only read for the label caption and is then cancelled, so
            // no resource is saved.
            TestSupport.Answering(() => Item(main.fScheduler, "btnRessourcen").PerformClick(),
                TestSupport.Later(f => { list = Grid(f, "grdSelectRessourceView"); Item(f, "btnNeu").PerformClick(); }),
                f => { caption = TestSupport.Field<DevExpress.XtraLayout.LayoutControlItem>(f, "lcTextEdit2").Text; return DialogResult.Cancel; },
                TestSupport.Click("Close"));
            Assert.True(list.Columns["TXTFIELD2"].Visible);
            Assert.Equal("Phone", list.Columns["TXTFIELD2"].Caption);
            Assert.Equal("Phone", caption);

            // The layout is customized (a field hidden to the customization list) and saved, then reset.
            object before = TestSupport.Scalar("SELECT LAYOUT FROM RESSOURCEGROUPS"), saved = null;
            // The answers in order: open the layout editor, hide lcTextEdit3 and press OK, read
            // the saved layout and open the editor again, click reset, confirm with OK (checked as
            // shown[4]), then cancel the editor and the mapping dialog.
            var shown = TestSupport.Answering(() => mapping.PerformClick(),
                TestSupport.Later(f => Item(f, "barButtonItem1").PerformClick()),
                f =>
                {
                    TestSupport.Field<DevExpress.XtraLayout.LayoutControlItem>(f, "lcTextEdit3").Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    return TestSupport.Click("OK")(f);
                },
                TestSupport.Later(f => { saved = TestSupport.Scalar("SELECT LAYOUT FROM RESSOURCEGROUPS"); Item(f, "barButtonItem1").PerformClick(); }),
                TestSupport.Later(f => Item(f, "barButtonItem2").PerformClick()),
                f => DialogResult.OK,
                TestSupport.Click("Cancel"),
                TestSupport.Click("Cancel"));
            Assert.NotEqual(before, saved);
            // The stored layout is compressed text, so it is decompressed before the XML attribute
            // is searched.
            Assert.Contains("Name=\"lcTextEdit3\" Visibility=\"OnlyInCustomization\"", Common.Common.DecompressString((string)saved));
            Assert.Contains("reset the layout", shown[4]);
            // After the reset, LAYOUT equals DEFLAYOUT and also the value read before customizing.
            Assert.Equal(TestSupport.Scalar("SELECT DEFLAYOUT FROM RESSOURCEGROUPS"), TestSupport.Scalar("SELECT LAYOUT FROM RESSOURCEGROUPS"));
            Assert.Equal(before, TestSupport.Scalar("SELECT LAYOUT FROM RESSOURCEGROUPS"));

            // A save that fails (a group name too long for its column) is reported, and the dialog stays open.
            RessourceGroupBE group = TestSupport.Field<RessourceGroupBE>(main.fScheduler, "_ressourceGroupBE");
            string name = group.GROUPNAME;
            group.GROUPNAME = new string('x', 101);
            // The answers in order: press OK in the mapping dialog, acknowledge the database error
            // (shown[1]), give a mail address in the ErrorMail form, acknowledge once more, and
            // cancel the mapping dialog that is still open (shown[4]).
            shown = TestSupport.Answering(() => mapping.PerformClick(),
                TestSupport.Later(f => TestSupport.Click("OK")(f)),
                f => DialogResult.OK,
                f => { ((ErrorMail)f).txtMail.Text = "ann@example.org"; return DialogResult.OK; },
                f => DialogResult.OK,
                TestSupport.Click("Cancel"));
            // The group name is set back before the asserts run, since the group object belongs to
            // the scheduler form that the remaining steps still use.
            group.GROUPNAME = name;
            Assert.Equal(5, shown.Count);
            Assert.Contains("database error", shown[1]);
            // The text of the fifth window equals the text of the first, so the mapping dialog is
            // the one still shown after the error.
            Assert.Equal(shown[0], shown[4]);
            main.Close();
        }

        [Fact]
        public void PinsAreListedAddedEditedAndDeletedWithTheirTypes()
        {
            MainForm main = Main();
            Item(main, "btnPin").PerformClick();
            // Single also checks that the pin button opened exactly one Pin child window.
            Pin pin = main.MdiChildren.OfType<Pin>().Single();
            DataTable types = null;
            // A pin type "Urgent" is added through the selection list editor so both pins created
            // below can use it.
            TestSupport.Answering(() => Item(pin, "btnType").PerformClick(),
                TestSupport.Later(f => Item(f, "btnNeu").PerformClick()),
                f => { ((EditSelectList)f).txtText.Text = "Urgent"; return TestSupport.Click("OK")(f); },
                TestSupport.Click("Close"));
            foreach (string caption in new[] { "Call back", "Write" })
            {
                TestSupport.Answering(() => Item(pin, "btnPinNew").PerformClick(), f =>
                {
                    types = (DataTable)TestSupport.Field<LookUpEdit>(f, "cmbPinType").Properties.DataSource;
                    Text(f, "txtCaption").Text = caption;
                    // The lookup stores the SELID of the "Urgent" row, which is the value expected
                    // in PIN.PINTYPE.
                    TestSupport.Field<LookUpEdit>(f, "cmbPinType").EditValue = types.Select("TEXT = 'Urgent'")[0]["SELID"];
                    return TestSupport.Click("OK")(f);
                });
            }
            // The type list holds more than the single entry added here.
            Assert.True(types.Rows.Count > 1);
            Assert.Equal(types.Select("TEXT = 'Urgent'")[0]["SELID"], TestSupport.Scalar("SELECT PINTYPE FROM PIN WHERE CAPTION = @p0", "Call back"));
            GridView list = Grid(pin, "grdPinView");
            Assert.Equal(2, list.DataRowCount);

            list.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => Equals(list.GetRowCellValue(i, "CAPTION"), "Call back"));
            TestSupport.Answering(() => Item(pin, "btnPinEdit").PerformClick(), f =>
            {
                Assert.Equal("Call back", Text(f, "txtCaption").Text);
                Text(f, "txtCaption").Text = "Call Anna";
                return TestSupport.Click("OK")(f);
            });
            Assert.Equal(1, Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(*) FROM PIN WHERE CAPTION = @p0", "Call Anna")));

            // The last row is deleted while it is the current one; the list reloads without it.
            list.FocusedRowHandle = 1;
            // The caption is read before the delete, because the list reloads afterwards and row 1
            // is then gone.
            object last = list.GetRowCellValue(1, "CAPTION");
            var shown = TestSupport.Answering(() => Item(pin, "btnPinDelete").PerformClick(), f => DialogResult.OK);
            Assert.Contains("delete", shown[0]);
            Assert.Equal(0, Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(*) FROM PIN WHERE CAPTION = @p0", last)));
            Assert.Equal(1, list.DataRowCount);
            main.Close();
        }

        /// <summary>
        /// Writes csv to Temp\customers.csv and runs the import wizard on it with ";" as delimiter,
        /// with the first line as names and with quotes enabled. Each tuple sets a mapping-grid row
        /// to a target field, and Import is ticked only when that field name is not empty, so ("",
        /// row) leaves the row out. Returns shown[1], the message that follows the import.
        /// </summary>
        private static string Import(MainForm main, string csv, params Tuple<int, string>[] mapping)
        {
            string file = Path.Combine(Environment.CurrentDirectory, "Temp", "customers.csv");
            File.WriteAllText(file, csv);
            var shown = TestSupport.Answering(() => Item(main, "btnImportCustomer").PerformClick(),
                TestSupport.Later(f =>
                {
                    Text(f, "txtFilename").Text = file;
                    Text(f, "txtDelimitter").Text = ";";
                    TestSupport.Field<CheckEdit>(f, "chkNames").Checked = true;
                    TestSupport.Field<CheckEdit>(f, "chkQuotes").Checked = true;
                    TestSupport.Field<SimpleButton>(f, "btnNext").PerformClick();
                    GridView grid = Grid(f, "grdMappingView");
                    foreach (var map in mapping)
                    {
                        grid.SetRowCellValue(map.Item1, "ImportField", map.Item2);
                        grid.SetRowCellValue(map.Item1, "Import", map.Item2.Length > 0);
                    }
                    TestSupport.Field<SimpleButton>(f, "btnStartImport").PerformClick();
                }),
                f => DialogResult.OK);
            return shown[1];
        }

        [Fact]
        public void CustomersAreImportedFromACsvFileWithTheirFaxNumbers()
        {
            MainForm main = Main();
            // Columns without a name, empty or quoted, keep their places; fields without quotes are read whole.
            string message = Import(main, "\"Name\";;City;\"\";\"Fax\"\r\n\"Smith\";;\"Berlin\";\"\";030-1\r\n\"Jones\";;Hamburg;\"\";4\r\n",
                Tuple.Create(1, ""), Tuple.Create(2, ""), Tuple.Create(6, "City"), Tuple.Create(12, "Fax"));
            Assert.Contains("complete", message);
            Assert.Equal("Hamburg|4", TestSupport.Scalar("SELECT CITY || '|' || TELEFAXBUS FROM CUSTOMER WHERE NAME = @p0", "Jones"));
            Assert.Equal("Berlin|030-1", TestSupport.Scalar("SELECT CITY || '|' || TELEFAXBUS FROM CUSTOMER WHERE NAME = @p0", "Smith"));
            main.Close();
        }

        [Fact]
        public void AnImportStopsAtALineThatCannotBeRead()
        {
            MainForm main = Main();
            // Jones's birthday "no date" cannot be read as a date, so the import must stop there.
            // Brown, on the line after it, is not imported either.
            string message = Import(main, "\"Name\";\"Birthday\"\r\n\"Smith\";\"1970-03-01\"\r\n\"Jones\";\"no date\"\r\n\"Brown\";\"1980-01-01\"\r\n",
                Tuple.Create(1, ""), Tuple.Create(9, "Birthday"));
            Assert.Contains("stopped", message);
            // LIST joins the names of all customer rows, so the single value "Smith" shows that
            // only the line before the bad one was stored.
            Assert.Equal("Smith", TestSupport.Scalar("SELECT LIST(NAME) FROM CUSTOMER"));
            main.Close();
        }

        [Fact]
        public void NoLicenceKeyIsAccepted()
        {
            MainForm main = Main();
            DialogResult empty = DialogResult.None, typed = DialogResult.None;
            // The register dialog is first confirmed with an empty key and then with a typed key.
            // Both must end in Cancel, and INFO.LID must stay empty.
            TestSupport.Answering(() => Item(main, "btnRegister").PerformClick(), f => empty = TestSupport.Click("OK")(f));
            TestSupport.Answering(() => Item(main, "btnRegister").PerformClick(), f =>
            {
                ((Register)f).stbLicensekey.Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                return typed = TestSupport.Click("OK")(f);
            });
            Assert.Equal(DialogResult.Cancel, empty);
            Assert.Equal(DialogResult.Cancel, typed);
            Assert.Equal("", TestSupport.Scalar("SELECT LID FROM INFO"));
            main.Close();
        }
    }
}
