// Stand-in for DevExpress.XtraScheduler views, time scales, time rulers and option objects:
// they keep what is set (the planner stores and restores them); the plain view reads only what sets its dates.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, WorkWeek, Month, Timeline }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum NavigationButtonVisibility { Always, Never }
    public enum AppointmentTimeVisibility { Always }
    public enum AppointmentStatusDisplayType { Bounds }
    public enum HeaderImageSizeMode { ZoomImage }
    public enum ToolTipVisibility { Always }
    public enum UsedAppointmentType { All }

    public class TimeOfDayInterval
    {
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
    }

    public class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
        public bool ShowReminder { get; set; }
        public bool AppointmentAutoHeight { get; set; }
    }

    public class TimeRuler
    {
        public bool ShowMinutes { get; set; }
        public bool ShowCurrentTime { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TimeRulerCollection : Collection<TimeRuler> { }

    /// <summary>A scale of the timeline; a custom scale overrides Floor, GetNextDate, FormatCaption and the defaults.</summary>
    public abstract class TimeScale
    {
        string _displayName, _displayFormat, _menuCaption;

        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string DisplayName { get { return _displayName ?? DefaultDisplayName; } set { _displayName = value; } }
        public string DisplayFormat { get { return _displayFormat ?? DefaultDisplayFormat; } set { _displayFormat = value; } }
        public string MenuCaption { get { return _menuCaption ?? DefaultMenuCaption; } set { _menuCaption = value; } }

        protected abstract string DefaultDisplayName { get; }
        protected virtual string DefaultDisplayFormat => "d";
        protected virtual string DefaultMenuCaption => DefaultDisplayName;
        protected abstract TimeSpan SortingWeight { get; }

        public abstract DateTime Floor(DateTime date);
        public abstract DateTime GetNextDate(DateTime date);
        public virtual string FormatCaption(DateTime start, DateTime end) => start.ToString(DisplayFormat);
    }

    public class TimeScaleWeek : TimeScale
    {
        protected override string DefaultDisplayName => "Week";
        protected override TimeSpan SortingWeight => TimeSpan.FromDays(7);
        public override DateTime Floor(DateTime date) => date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
        public override DateTime GetNextDate(DateTime date) => date.AddDays(7);
    }

    public class TimeScaleDay : TimeScale
    {
        protected override string DefaultDisplayName => "Day";
        protected override TimeSpan SortingWeight => TimeSpan.FromDays(1);
        public override DateTime Floor(DateTime date) => date.Date;
        public override DateTime GetNextDate(DateTime date) => date.AddDays(1);
    }

    public class TimeScaleCollection : Collection<TimeScale>
    {
        /// <summary>
        /// Both methods are empty in this stub. In DevExpress they hold back updates of the view
        /// until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class SelectionBarOptions
    {
        public bool Visible { get; set; } = true;
    }

    public abstract class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerControl control) { Control = control; }

        public SchedulerControl Control { get; }
        public abstract SchedulerViewType Type { get; }
        /// <summary>The laid-out plain view (its headers, cells and appointments) and its hit test.</summary>
        public SchedulerViewInfoBase ViewInfo => Control.GetViewInfo();
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public int ResourcesPerPage { get; set; }
        public bool DateTimeScrollbarVisible { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
    }

    public class DayView : SchedulerViewBase
    {
        internal DayView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type => SchedulerViewType.Day;
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public TimeOfDayInterval WorkTime { get; } = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
        public TimeOfDayInterval VisibleTime { get; } = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        public int RowHeight { get; set; }
        public bool ShowAllDayArea { get; set; } = true;
        public bool ShowDayHeaders { get; set; } = true;
        public bool ShowWorkTimeOnly { get; set; }
    }

    public class WorkWeekView : DayView
    {
        bool _showFullWeek;
        internal WorkWeekView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type => SchedulerViewType.WorkWeek;
        public bool ShowFullWeek { get { return _showFullWeek; } set { _showFullWeek = value; Control.LayoutChanged(); } }
    }

    public class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl control) : base(control) { }
        public override SchedulerViewType Type => SchedulerViewType.Week;
    }

    public class MonthView : SchedulerViewBase
    {
        int _weekCount = 5;
        bool _showWeekend = true;
        internal MonthView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type => SchedulerViewType.Month;
        public int WeekCount { get { return _weekCount; } set { _weekCount = value; Control.LayoutChanged(); } }
        public bool ShowWeekend { get { return _showWeekend; } set { _showWeekend = value; Control.LayoutChanged(); } }
        public bool CompressWeekend { get; set; } = true;
    }

    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type => SchedulerViewType.Timeline;
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection { new TimeScaleWeek(), new TimeScaleDay() };
        public TimeOfDayInterval WorkTime { get; } = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
            TimelineView = new TimelineView(control);
        }

        public DayView DayView { get; }
        public WorkWeekView WorkWeekView { get; }
        public WeekView WeekView { get; }
        public MonthView MonthView { get; }
        public TimelineView TimelineView { get; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    case SchedulerViewType.Timeline: return TimelineView;
                    default: return DayView;
                }
            }
        }
    }

    public class SchedulerOptionsBehavior
    {
        public bool ShowRemindersForm { get; set; }
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
    }

    public class SchedulerOptionsPrint
    {
        public Printing.SchedulerPrintStyleKind PrintStyle { get; set; }
    }

    public class ResourceHeaderOptions
    {
        public int Height { get; set; }
        public Size ImageSize { get; set; }
        public HeaderImageSizeMode ImageSizeMode { get; set; }
    }

    public class SchedulerOptionsView
    {
        public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions();
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }
}
