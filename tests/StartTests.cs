/*
 * Checks the first start on an emptied database: after a resource is added through the opening
 * dialogs, the planner shows a Day view of today with that one column, and a second start shows no
 * dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Xunit;
using ZenmeTix.MelmeRel.Presentation;

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// The start as Main joins it: MainForm opens the planner and runs InitScheduler.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void NewDatabaseAsksForAResourceThenShowsItsColumn()
        {
            MainForm main;
            var shown = TestSupport.FirstStart(out main, "Room A");

            // shown[0] is the first modal dialog's caption and control texts, joined by " | ".
            Assert.Contains("resources", shown[0]);
            SchedulerControl planner = main.fScheduler.scScheduler;
            Assert.Equal(SchedulerViewType.Day, planner.ActiveViewType);
            Assert.Equal(DateTime.Today, planner.Start.Date);
            Assert.Equal(new[] { "Room A" }, planner.ActiveView.ViewInfo.ResourceHeaders.Select(h => h.Caption));
            main.Close();

            // The database is not emptied again. With no answers given, any dialog would be
            // cancelled but still recorded, so an empty list means none appeared.
            shown = TestSupport.Answering(() => main = TestSupport.OpenMain());
            Assert.Empty(shown);
            Assert.Equal("Room A", main.fScheduler.scScheduler.ActiveView.ViewInfo.ResourceHeaders.Single().Caption);
            main.Close();
        }
    }
}
