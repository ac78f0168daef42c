// Stand-in for DevExpress.XtraScheduler.Printing: the print styles keep their settings (the planner stores and
// restores them); no report is rendered.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraScheduler.Printing
{
    public enum SchedulerPrintStyleKind { Default, Daily, Weekly, Monthly, TriFold, CalendarDetails, Memo }
    public enum PageLayout { OnePage, TwoPages }
    public enum ArrangeDaysKind { TopToBottom, LeftToRight }
    public enum PrintStyleSectionKind { Portrait, Landscape, Double }
    public enum ResourcesKind { All, Visible, OnScreen }
    public enum PeriodKind { WholeView, AppointmentStorageBounds, Custom }

    public class PrintResourceOptions
    {
        public SchedulerGroupType GroupType { get; set; }
        public bool PrintAllResourcesOnOnePage { get; set; }
        public ResourcesKind ResourcesKind { get; set; }
        public bool UseActiveViewGroupType { get; set; }
    }

    public abstract class SchedulerPrintStyle
    {
        public abstract SchedulerPrintStyleKind Kind { get; }
        public Font AppointmentFont { get; set; }
        public Font HeadingsFont { get; set; }
        public DateTime StartRangeDate { get; set; }
        public DateTime EndRangeDate { get; set; }
        public PrintResourceOptions ResourceOptions { get; } = new PrintResourceOptions();
    }

    public class DailyPrintStyle : SchedulerPrintStyle
    {
        public override SchedulerPrintStyleKind Kind => SchedulerPrintStyleKind.Daily;
        public bool PrintAllAppointments { get; set; }
    }

    public class WeeklyPrintStyle : SchedulerPrintStyle
    {
        public override SchedulerPrintStyleKind Kind => SchedulerPrintStyleKind.Weekly;
        public bool PrintAllAppointments { get; set; }
        public PageLayout Layout { get; set; }
        public ArrangeDaysKind ArrangeDays { get; set; }
        public bool PrintWeekends { get; set; }
    }

    public class MonthlyPrintStyle : SchedulerPrintStyle
    {
        public override SchedulerPrintStyleKind Kind => SchedulerPrintStyleKind.Monthly;
        public PageLayout Layout { get; set; }
        public bool PrintWeekends { get; set; }
        public bool OneMonthPerPage { get; set; }
        public bool CompressWeekend { get; set; }
    }

    public class TriFoldPrintStyle : SchedulerPrintStyle
    {
        public override SchedulerPrintStyleKind Kind => SchedulerPrintStyleKind.TriFold;
        public PrintStyleSectionKind LeftSection { get; set; }
        public PrintStyleSectionKind MiddleSection { get; set; }
        public PrintStyleSectionKind RightSection { get; set; }
    }

    public class CalendarDetailsPrintStyle : SchedulerPrintStyle
    {
        public override SchedulerPrintStyleKind Kind => SchedulerPrintStyleKind.CalendarDetails;
        public bool UseNewPagePeriod { get; set; }
        public PeriodKind StartNewPagePeriod { get; set; }
    }

    public class MemoPrintStyle : SchedulerPrintStyle
    {
        public override SchedulerPrintStyleKind Kind => SchedulerPrintStyleKind.Memo;
        public bool BreakPageAfterEachItem { get; set; }
    }

    public class SchedulerPrintStyleCollection : List<SchedulerPrintStyle>
    {
        public SchedulerPrintStyle this[SchedulerPrintStyleKind kind] => Find(s => s.Kind == kind);
    }
}
