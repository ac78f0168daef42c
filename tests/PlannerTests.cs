/*
 * Drives the planner through its main window the way a user would, then checks both what the
 * scheduler control shows and what ends up in SCHEDULEITEMS and related tables. Each test starts a
 * new database with two resources, acts through ribbon items, dialogs, popup menus or mouse and
 * keys on the control, and closes the window at the end. All helpers share _main: Start or Restart
 * must run first, and Planner and Control read through it on every use. Dialogs are answered by
 * handlers given to TestSupport.Answering, and state that appears later is awaited with
 * TestSupport.Until. The error test runs itself again in a child process because that path ends
 * the process.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using Xunit;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Presentation;

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// The planner's jobs as a user runs them from the main window.
    /// </summary>
    public class PlannerTests
    {
        /// <summary>
        /// The window under test; null until Start sets it, and replaced by each Restart.
        /// </summary>
        private MainForm _main;

        /// <summary>
        /// Read through _main on every use, so after Restart it points at the new window's planner.
        /// </summary>
        private Scheduler Planner { get { return _main.fScheduler; } }

        private SchedulerControl Control { get { return _main.fScheduler.scScheduler; } }

        /// <summary>
        /// A new database; the first start asks for resources and gets "Room A" and "Room B".
        /// </summary>
        private void Start()
        {
            TestSupport.FirstStart(out _main, "Room A", "Room B");
        }

        /// <summary>
        /// Closes the main window if open and starts it again.
        /// </summary>
        private void Restart()
        {
            // Restart is how tests check what survives a new window, since the window OpenMain
            // returns has to read back anything the old one stored.
            if (_main != null)
            {
                _main.Close();
            }
            _main = TestSupport.OpenMain();
        }

        private void ClickItem(string name)
        {
            // Finds the ribbon item by its field name and clicks it as a user would; names are the
            // planner's own field names.
            TestSupport.Field<BarItem>(Planner, name).PerformClick();
        }

        /// <summary>
        /// Builds a handler for the appointment editor: the end is always start plus two hours, so
        /// a 10:00 start gives 10:00-12:00. Type is an index into cmbPlanungstyp, status is always
        /// index 1, and both dates use the "g" short format of the current culture.
        /// </summary>
        private static Func<Form, DialogResult> Appointment(string subject, DateTime start, int type)
        {
            return f =>
            {
                TestSupport.Field<TextEdit>(f, "txtBetreff").Text = subject;
                TestSupport.Field<DateEdit>(f, "dtStart").Text = start.ToString("g");
                TestSupport.Field<DateEdit>(f, "dtEnde").Text = start.AddHours(2).ToString("g");
                ((EditScheduleItem)f).cmbPlanungstyp.SelectedIndex = type;
                ((EditScheduleItem)f).cmbPlanungsstatus.SelectedIndex = 1;
                // Click("OK") itself returns a handler, so it is applied to the same form and its
                // result is passed back.
                return TestSupport.Click("OK")(f);
            };
        }

        private AppointmentViewInfo Shown(string subject)
        {
            // Only appointments the active view has laid out are searched, so null means not drawn
            // now, not that the row is missing; the first one with that subject wins.
            return Control.ActiveView.ViewInfo.AppointmentViewInfos.FirstOrDefault(a => a.Appointment.Subject == subject);
        }

        private static int Rows()
        {
            // Counts every row in the table, so the exact counts in the tests depend on the new
            // database Start creates.
            return Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(*) FROM SCHEDULEITEMS"));
        }

        /// <summary>
        /// Plans "Visit" today 10:00-12:00 with the new button and returns its appointment.
        /// </summary>
        private Appointment PlanVisit()
        {
            // Type index 1 is the type later tests filter on and compare against Labels[1].
            TestSupport.Answering(() => ClickItem("btnPlanungNeu"), Appointment("Visit", DateTime.Today.AddHours(10), 1));
            // The view draws the appointment after the dialog closes, so this waits until it
            // appears before reading it.
            TestSupport.Until(() => Shown("Visit") != null);
            return Shown("Visit").Appointment;
        }

        [Fact]
        public void NewAppointmentIsShownAndStoredOnce()
        {
            Start();
            PlanVisit();

            // One row shows the dialog saved the appointment once, not once per view refresh.
            Assert.Equal(1, Rows());
            Assert.Equal("Visit", TestSupport.Scalar("SELECT CAPTION FROM SCHEDULEITEMS"));
            Assert.Equal(DateTime.Today.AddHours(10), TestSupport.Scalar("SELECT STARTDATE FROM SCHEDULEITEMS"));
            Assert.Equal(DateTime.Today.AddHours(12), TestSupport.Scalar("SELECT ENDDATE FROM SCHEDULEITEMS"));
            // SCHEDULETYPE holds a key into SELECTLISTS; its TEXT must equal the label at index 1,
            // the index the dialog picked, so the combo and the storage labels keep the same
            // order.
            object type = TestSupport.Scalar("SELECT SCHEDULETYPE FROM SCHEDULEITEMS");
            Assert.Equal("Room A", TestSupport.Scalar("SELECT RESNAME FROM SCHEDULEITEMS"));
            Assert.Equal(TestSupport.Scalar("SELECT TEXT FROM SELECTLISTS WHERE SELID = @p0", type), Control.Storage.Appointments.Labels[1].DisplayName);
            _main.Close();
        }

        [Fact]
        public void EditChangesTheSameRow()
        {
            Start();
            // With nothing selected the edit button shows one message instead of the editor; that
            // dialog is answered with OK.
            var shown = TestSupport.Answering(() => ClickItem("btnPlanungBearbeiten"), TestSupport.Click("OK"));
            Assert.Contains("select the appointment", shown.Single());

            Appointment visit = PlanVisit();
            Control.SelectAppointment(visit);
            // The same editor now gets subject, 14:00 start and type index 0.
            TestSupport.Answering(() => ClickItem("btnPlanungBearbeiten"), Appointment("Meeting", DateTime.Today.AddHours(14), 0));
            TestSupport.Until(() => Shown("Meeting") != null);

            // Still one row: editing updates the existing record rather than adding a new one.
            Assert.Equal(1, Rows());
            Assert.Equal("Meeting", TestSupport.Scalar("SELECT CAPTION FROM SCHEDULEITEMS"));
            Assert.Equal(DateTime.Today.AddHours(14), TestSupport.Scalar("SELECT STARTDATE FROM SCHEDULEITEMS"));
            _main.Close();
        }

        [Fact]
        public void ChangeInTheViewPersists()
        {
            Start();
            Appointment visit = PlanVisit();
            // The id of the second resource header, used as the target resource.
            int roomB = Convert.ToInt32(Control.ActiveView.ViewInfo.ResourceHeaders[1].Resource.Id);
            // Setting ResourceId on the model object is enough to save; no dialog or button is
            // involved.
            visit.ResourceId = roomB;
            // Each change saves and reloads the planner, which then shows new appointment objects.
            Shown("Visit").Appointment.Start = DateTime.Today.AddHours(9);

            // Both changes, resource and start, must land in the same single row.
            Assert.Equal(1, Rows());
            Assert.Equal(roomB, Convert.ToInt32(TestSupport.Scalar("SELECT RESID FROM SCHEDULEITEMS")));
            Assert.Equal(DateTime.Today.AddHours(9), TestSupport.Scalar("SELECT STARTDATE FROM SCHEDULEITEMS"));
            _main.Close();
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            Start();
            Control.SelectAppointment(PlanVisit());
            // Answering No must leave the row in place, as the count checks.
            var shown = TestSupport.Answering(() => ClickItem("btnPlanungLoeschen"), TestSupport.Click("No"));
            Assert.Contains("really want to delete", shown.Single());
            Assert.Equal(1, Rows());
            // The view dropped it all the same; refresh shows the kept row again.
            ClickItem("btnRefreshData");

            // After the refresh the view holds a new appointment object, so it is looked up again
            // before selecting it.
            Control.SelectAppointment(Shown("Visit").Appointment);
            TestSupport.Answering(() => ClickItem("btnPlanungLoeschen"), TestSupport.Click("Yes"));
            // Answering Yes removes the only row.
            Assert.Equal(0, Rows());
            _main.Close();
        }
        [Fact]
        public void CopyAndPasteOntoAnotherResource()
        {
            Start();
            PlanVisit();
            SchedulerPopupMenu menu = null;
            // Keeps the popup menu the control builds on each right click so its Copy item can be
            // clicked from code; the handler stays attached and the field is overwritten for the
            // second copy.
            Control.PreparePopupMenu += (s, e) => menu = e.Menu;
            SchedulerHeader roomB = Control.ActiveView.ViewInfo.ResourceHeaders[1];
            Action<string> copyToRoomB = subject =>
            {
                AppointmentViewInfo shown = Shown(subject);
                // Five pixels inside the appointment's bounds, so the right click hits the
                // appointment and not the cell around it.
                Control.PerformClick(new System.Drawing.Point(shown.Bounds.X + 5, shown.Bounds.Y + 5), MouseButtons.Right);
                menu.Items.Single(i => i.Caption == "Copy").PerformClick();
                // A left click in the second resource's header selects the target, then Ctrl+V
                // pastes; the STARTDATE check shows the copy keeps its original start time.
                Control.PerformClick(new System.Drawing.Point(roomB.Bounds.X + 10, roomB.Bounds.Y + 5), MouseButtons.Left);
                Control.PerformKeyDown(Keys.Control | Keys.V);
            };
            copyToRoomB("Visit");

            // The original plus the copy.
            Assert.Equal(2, Rows());
            Assert.Equal("Visit", TestSupport.Scalar("SELECT CAPTION FROM SCHEDULEITEMS WHERE RESID = @p0", roomB.Resource.Id));
            Assert.Equal(DateTime.Today.AddHours(10), TestSupport.Scalar("SELECT STARTDATE FROM SCHEDULEITEMS WHERE RESID = @p0", roomB.Resource.Id));

            // An entry over midnight keeps its length.
            TestSupport.Answering(() => ClickItem("btnPlanungNeu"), Appointment("Night", DateTime.Today.AddHours(23), 1));
            TestSupport.Until(() => Shown("Night") != null);
            copyToRoomB("Night");
            // 23:00 plus two hours is 25 hours after today's midnight, 01:00 the next day, so the
            // pasted end is not cut at midnight.
            Assert.Equal(DateTime.Today.AddHours(25), TestSupport.Scalar("SELECT ENDDATE FROM SCHEDULEITEMS WHERE RESID = @p0 AND CAPTION = @p1", roomB.Resource.Id, "Night"));
            _main.Close();
        }

        [Fact]
        public void SeveralSchedulesAskWhichAndRememberIt()
        {
            Start();
            ScheduleDA scheduleDA = new ScheduleDA();
            // Loads the current schedule and inserts it again under a new name; InsertSchedule
            // returns the new id.
            ScheduleBE second = scheduleDA.LoadScheduleByID(Planner._scheduleBE.SCHEDID);
            second.NAME = "Second";
            string id = scheduleDA.InsertSchedule(second);
            // Clearing the remembered schedule makes the next start ask which schedule to open.
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID = "";

            // Restart is the action that brings up the choice dialog; the handler focuses the row
            // named Second before OK.
            var shown = TestSupport.Answering(Restart, f =>
            {
                var view = TestSupport.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdScheduleView");
                // Single fails unless exactly one row has NAME Second.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "NAME").ToString() == "Second");
                return TestSupport.Click("OK")(f);
            });

            Assert.StartsWith("Select schedule", shown.Single());
            Assert.Equal(id, Planner._scheduleBE.SCHEDID);
            Assert.Contains("Second", _main.barLabelScheduler.Caption);
            _main.Close();
            // Reloading the user reads the stored settings, so the check proves the choice was
            // saved and not only held in memory.
            new ActiveUserDA().LoadUser("Admin");
            Assert.Equal(id, ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID);
        }

        [Fact]
        public void ViewsAndTheirSettingsAreRestored()
        {
            Start();
            // The view caption follows each view button.
            ClickItem("btnWoche");
            Assert.Equal("Week view", _main.barLabelView.Caption);
            ClickItem("btnTag");
            Assert.Equal("Day view", _main.barLabelView.Caption);
            ClickItem("btnArbeitswoche");
            Assert.Equal(SchedulerViewType.WorkWeek, Control.ActiveViewType);
            // The time grid of 60 minutes, as a user picks it in the ribbon.
            var radio = (RadioGroup)TestSupport.Field<System.Collections.Generic.List<BaseEdit>>(TestSupport.Field<BarEditItem>(Planner, "rgZeitskala"), "_editors").First();
            ((RadioButton)radio.Controls[0].Controls[4]).PerformClick();
            Assert.Equal(TimeSpan.FromHours(1), Control.Views.WorkWeekView.TimeScale);
            // Working hours 07:00-15:00 and visible hours 06:00-20:00.
            TestSupport.Field<BarEditItem>(Planner, "tmWorkStart").EditValue = DateTime.Today.AddHours(7);
            TestSupport.Field<BarEditItem>(Planner, "tmEndArbeitszeit").EditValue = DateTime.Today.AddHours(15);
            ClickItem("barButtonItem1");
            TestSupport.Field<BarEditItem>(Planner, "tmStartVisibleTime").EditValue = DateTime.Today.AddHours(6);
            TestSupport.Field<BarEditItem>(Planner, "tmEndVisibleTime").EditValue = DateTime.Today.AddHours(20);
            ClickItem("barButtonItem2");
            // A display option of the day view's popup and three of the month view's, clicked as a user does: the
            // popup stays open and applies them when it is closed once.
            BarCheckItem workOnly = TestSupport.Field<BarCheckItem>(Planner, "btnNurArbeitszeitTag");
            // The expected value is the opposite of the current one, so the test holds whatever
            // the default is.
            bool workOnlyChecked = !workOnly.Checked;
            // The wait condition for this popup is that the day view is active.
            ChangeInPopup("pmTag", () => Control.ActiveViewType == SchedulerViewType.Day, "btnNurArbeitszeitTag");
            TestSupport.Field<BarEditItem>(Planner, "btnAnzahlWochenMonat").EditValue = 3;
            // The week count is set before the popup; its wait condition is that the month view
            // shows three weeks.
            ChangeInPopup("pmMonat", () => Control.Views.MonthView.WeekCount == 3, "btnWochenendeMonat", "btnVerkuerztesWochenendeMonat");
            Assert.False(Control.Views.MonthView.ShowWeekend);
            // Back to the work week view, so the restart checks that the last view is remembered.
            ClickItem("btnArbeitswoche");

            Restart();
            Assert.Equal(SchedulerViewType.WorkWeek, Control.ActiveViewType);
            Assert.Equal("Work week view", _main.barLabelView.Caption);
            // The time scale was set while the work week view was active but is checked on the day
            // view after restart.
            Assert.Equal(TimeSpan.FromHours(1), Control.Views.DayView.TimeScale);
            Assert.Equal(new TimeSpan(7, 0, 0), Control.Views.DayView.WorkTime.Start);
            Assert.Equal(new TimeSpan(15, 0, 0), Control.Views.DayView.WorkTime.End);
            Assert.Equal(new TimeSpan(6, 0, 0), Control.Views.DayView.VisibleTime.Start);
            Assert.Equal(new TimeSpan(20, 0, 0), Control.Views.DayView.VisibleTime.End);
            Assert.Equal(workOnlyChecked, Control.Views.DayView.ShowWorkTimeOnly);
            Assert.Equal(workOnlyChecked, TestSupport.Field<BarCheckItem>(Planner, "btnNurArbeitszeitTag").Checked);
            // The all-day area, on by default, is still on.
            Assert.True(Control.Views.DayView.ShowAllDayArea);
            Assert.True(TestSupport.Field<BarCheckItem>(Planner, "btnBereichJederTagTag").Checked);
            // Each restored setting is checked on both the control and the ribbon item that
            // mirrors it.
            Assert.Equal(3, Control.Views.MonthView.WeekCount);
            Assert.Equal(3, Convert.ToInt32(TestSupport.Field<BarEditItem>(Planner, "btnAnzahlWochenMonat").EditValue));
            Assert.False(Control.Views.MonthView.ShowWeekend);
            Assert.False(TestSupport.Field<BarCheckItem>(Planner, "btnWochenendeMonat").Checked);
            Assert.True(Control.Views.MonthView.CompressWeekend);
            Assert.True(TestSupport.Field<BarCheckItem>(Planner, "btnVerkuerztesWochenendeMonat").Checked);
            _main.Close();
        }

        /// <summary>
        /// Opens a view's settings popup, clicks the items in it, closes it and waits until applied holds.
        /// </summary>
        private void ChangeInPopup(string popup, Func<bool> applied, params string[] items)
        {
            // The bar popup's Menu field is the strip actually shown, so its items can be clicked
            // by text.
            PopupMenu menu = TestSupport.Field<PopupMenu>(Planner, popup);
            ContextMenuStrip shown = TestSupport.Field<ContextMenuStrip>(menu, "Menu");
            // Opens at a point 50 pixels into the main window, converted to screen coordinates.
            menu.ShowPopup(_main.PointToScreen(new System.Drawing.Point(50, 50)));
            foreach (string item in items)
            {
                // The strip item is found by the caption of the bar item with that field name.
                string caption = TestSupport.Field<BarItem>(Planner, item).Caption;
                shown.Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
                // The popup must stay visible after each click so the next item can be clicked in
                // it.
                TestSupport.Until(() => shown.Visible);
                Assert.True(shown.Visible);
            }
            // Closing the popup is the step that applies the choices, so the wait for applied
            // comes after it.
            menu.HidePopup();
            TestSupport.Until(applied);
            Assert.True(applied());
        }

        [Fact]
        public void HolidaysNameTheirDayHeaders()
        {
            Start();
            // Setting Start puts that date in the first day header, whose caption must include the
            // holiday name.
            Control.Start = new DateTime(2025, 12, 25);
            Assert.Contains("Christmas Day", Control.ActiveView.ViewInfo.DayHeaders[0].Caption);
            Control.Start = new DateTime(2025, 4, 21);
            Assert.Contains("Easter Monday", Control.ActiveView.ViewInfo.DayHeaders[0].Caption);
            _main.Close();
        }

        [Fact]
        public void NewPlanningTypeWithColourReachesThePlanner()
        {
            Start();
            // First start seeds planning types and statuses, so both lists are non-empty before a
            // type is added.
            string[] seeded = Control.Storage.Appointments.Labels.Cast<AppointmentLabel>().Select(l => l.DisplayName).ToArray();
            Assert.NotEmpty(seeded);
            Assert.NotEmpty(Control.Storage.Appointments.Statuses);

            // The first handler clicks New in the list dialog through TestSupport.Later, the
            // second fills the editor that opens, and the third closes the list dialog.
            TestSupport.Answering(() => ClickItem("btnPlanungsTypen"),
                TestSupport.Later(f => TestSupport.Field<BarButtonItem>(f, "btnNeu").PerformClick()),
                f =>
                {
                    ((EditSelectList)f).txtText.Text = "Repair";
                    ((EditSelectList)f).cmbFarbe.EditValue = System.Drawing.Color.Red.ToArgb();
                    return TestSupport.Click("OK")(f);
                },
                TestSupport.Click("Close"));

            // The colour is stored in VALUE1 as the ARGB integer.
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), Convert.ToInt32(TestSupport.Scalar("SELECT VALUE1 FROM SELECTLISTS WHERE TEXT = @p0", "Repair")));
            // Single also proves the new type is there only once.
            AppointmentLabel repair = Control.Storage.Appointments.Labels.Cast<AppointmentLabel>().Single(l => l.DisplayName == "Repair");
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), repair.Color.ToArgb());
            Assert.Contains("Repair", TestSupport.Field<CheckedListBoxControl>(Planner, "chkPlanungstyp").Items.Cast<object>().Select(i => i.ToString()));
            _main.Close();
        }
        [Fact]
        public void SeriesSavesEveryOccurrence()
        {
            Start();
            // Tuesday, Thursday and Friday are unchecked in the series dialog before OK.
            TestSupport.Answering(() => ClickItem("btnSerienplanung"), f =>
            {
                TestSupport.Field<TextEdit>(f, "txtBetreff").Text = "Round";
                TestSupport.Field<CheckEdit>(f, "chkDienstag").Checked = false;
                TestSupport.Field<CheckEdit>(f, "chkDonnerstag").Checked = false;
                TestSupport.Field<CheckEdit>(f, "chkFreitag").Checked = false;
                return TestSupport.Click("OK")(f);
            });

            // The dialog offers the seven days from the planner's start: one Monday, one Wednesday.
            Assert.Equal(2, Rows());
            // Both occurrences share one SERIESID.
            Assert.Equal(1, Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(DISTINCT SERIESID) FROM SCHEDULEITEMS WHERE CAPTION = @p0", "Round")));
            // Both occurrences also reach the planner's storage.
            Assert.Equal(2, Control.Storage.Appointments.Items.Cast<Appointment>().Count(a => a.Subject == "Round"));
            _main.Close();
        }

        [Fact]
        public void TypeFilterHidesAndShowsInTheStatusBar()
        {
            Start();
            PlanVisit();
            CheckedListBoxControl types = TestSupport.Field<CheckedListBoxControl>(Planner, "chkPlanungstyp");
            // Item 1 is the type Visit was planned with; the filter only takes effect when
            // btnTypFilter is clicked.
            types.Items[1].CheckState = CheckState.Unchecked;
            TestSupport.Field<SimpleButton>(Planner, "btnTypFilter").PerformClick();
            Assert.Null(Shown("Visit"));
            // The status bar reports an active filter with the caption Filter.
            Assert.Equal("Filter", _main.barFilterzustand.Caption);

            // Checking all types again and applying clears the status caption to empty.
            TestSupport.Field<SimpleButton>(Planner, "btnPlanungstypAlle").PerformClick();
            TestSupport.Field<SimpleButton>(Planner, "btnTypFilter").PerformClick();
            Assert.NotNull(Shown("Visit"));
            Assert.Equal("", _main.barFilterzustand.Caption);
            _main.Close();
        }

        [Fact]
        public void PrintSettingsAreSavedWithTheSchedule()
        {
            Start();
            // Preview and print are run before the print settings change.
            ClickItem("btnPrintPreviw");
            ClickItem("btnPrint");
            // The schedule's print settings print all appointments of a day (not the default); the print settings
            // button hands that to the daily print style.
            Planner._scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = true;
            ClickItem("btnPrintSettings");
            DailyPrintStyle daily = (DailyPrintStyle)Control.PrintStyles[SchedulerPrintStyleKind.Daily];
            Assert.True(daily.PrintAllAppointments);
            // A choice made in the print options (not all resources on one page) is stored with the schedule.
            daily.ResourceOptions.PrintAllResourcesOnOnePage = false;

            // After restart the settings are checked both in the database and in the control's
            // daily print style.
            Restart();
            var stored = new ScheduleDA().LoadScheduleByID(Planner._scheduleBE.SCHEDID).SETTINGS.ActiveSchedulePrint.SchedulePrintDay;
            Assert.True(stored.PrintAllAppointments);
            // The stored field PrintAllRessourcesOnOnePage holds the ResourceOptions choice made
            // before restart.
            Assert.False(stored.PrintGlobal.PrintAllRessourcesOnOnePage);
            daily = (DailyPrintStyle)Control.PrintStyles[SchedulerPrintStyleKind.Daily];
            Assert.True(daily.PrintAllAppointments);
            Assert.False(daily.ResourceOptions.PrintAllResourcesOnOnePage);
            _main.Close();
        }

        [Fact]
        public void ListTabShowsCustomerAndResource()
        {
            Start();
            PlanVisit();
            // The update links every schedule item to the customer; its subquery relies on this
            // being the only customer in the new database.
            new CustomerDA().InsertCustomer(new CustomerBE { NAME = "Miller" });
            TestSupport.Scalar("UPDATE SCHEDULEITEMS SET CUSTID = (SELECT CUSTID FROM CUSTOMER)");
            // The resource panel shows the fields the group's mapping shows (none by default).
            TestSupport.Field<RessourceGroupBE>(Planner, "_ressourceGroupBE").RESSOURCEMAPBE.SHOWTXTFIELD1 = true;
            ClickItem("btnRefreshData");
            var tabs = TestSupport.Field<DevExpress.XtraTab.XtraTabControl>(Planner, "tbcSchedule");
            tabs.SelectedTabPage = TestSupport.Field<DevExpress.XtraTab.XtraTabPage>(Planner, "tpScheduleList");

            var customer = (System.Data.DataTable)TestSupport.Field<BindingSource>(Planner, "customerInfoBindingSource").DataSource;
            var resource = (System.Data.DataTable)TestSupport.Field<BindingSource>(Planner, "ressourceInfoBindingSource").DataSource;
            // Wrapping in pipes makes the match a whole TEXT value, not part of a longer one.
            Assert.Contains("|Miller|", "|" + string.Join("|", customer.Rows.Cast<System.Data.DataRow>().Select(r => r["TEXT"])) + "|");
            Assert.Contains("|Room A|", "|" + string.Join("|", resource.Rows.Cast<System.Data.DataRow>().Select(r => r["TEXT"])) + "|");
            _main.Close();
        }

        /// <summary>
        /// The error path ends the process (Environment.Exit), so it runs in a child process of
        /// the same runner, which writes the dialogs it saw to a file.
        /// </summary>
        [Fact]
        public void DatabaseErrorOffersAReportAndExits()
        {
            // The variable is set only in the child run and names the file for the dialog notes.
            string seenFile = Environment.GetEnvironmentVariable("PLANNER_ERROR_CHILD");
            if (seenFile != null)
            {
                // A handler that appends the dialog's caption and its controls' texts as one line,
                // then returns the given answer.
                Func<DialogResult, Func<Form, DialogResult>> note = answer => f =>
                {
                    System.IO.File.AppendAllText(seenFile, string.Join(" | ", new[] { f.Text }.Concat(f.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text))) + "\n");
                    return answer;
                };
                DataAdapter.Common.CheckDatabase();
                // The filter names a column that does not exist, so the query fails; the three
                // dialogs are answered OK, Cancel and OK.
                TestSupport.Answering(() => new ScheduleItemsDA().LoadScheduleItemByTypeFilter("NOSUCHCOLUMN <> 1"),
                    note(DialogResult.OK), note(DialogResult.Cancel), note(DialogResult.OK));
                // Reached only if the process did not end, which the parent detects in the runner
                // output.
                return;
            }
            TestSupport.FreshDatabase();
            string file = System.IO.Path.GetFullPath("error-child.txt");
            // Removes a file left by an earlier run so every line read later comes from this
            // child.
            System.IO.File.Delete(file);
            // Starts the current executable again with the runner path and arguments that run only
            // this test method.
            var start = new System.Diagnostics.ProcessStartInfo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName,
                "\"" + Environment.GetCommandLineArgs()[0] + "\" ZenmeTixMelmeRel.Tests.dll -noappdomain -method " + typeof(PlannerTests).FullName + "." + nameof(DatabaseErrorOffersAReportAndExits))
            { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["PLANNER_ERROR_CHILD"] = file;
            using (var child = System.Diagnostics.Process.Start(start))
            {
                // Output is read to the end before waiting, so a full pipe buffer cannot block the
                // child.
                string output = child.StandardOutput.ReadToEnd();
                // At most 60 seconds for the child to end.
                Assert.True(child.WaitForExit(60000));
                // The exit came inside the test: the runner never finished it.
                Assert.DoesNotContain("Finished:", output);
            }
            string[] seen = System.IO.File.ReadAllLines(file);
            // One line per dialog: the error message, the report offer, and the notice that the
            // report was not sent after Cancel.
            Assert.Equal(3, seen.Length);
            Assert.Contains("A database error has occurred", seen[0]);
            Assert.StartsWith("Error report", seen[1]);
            Assert.Contains("has not been sent", seen[2]);
        }
    }
}
