// Stand-in for DevExpress.XtraScheduler.Drawing: the view-info of the plain scheduler view (headers, cells,
// appointments with their bounds) and its hit test. Layout, fixed and deterministic: a header row of
// HeaderHeight pixels with one equal-width column per resource right of the day headers (DayHeaderWidth wide),
// one row per visible day below it; a cell lists its appointments top-down, AppointmentHeight pixels each.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler.Drawing
{
    public enum SchedulerHitTest { None, ResourceHeader, DayHeader, Cell, AppointmentContent }

    public class SelectableIntervalViewInfo
    {
        public Resource Resource { get; internal set; }
        public TimeInterval Interval { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class SchedulerHeader : SelectableIntervalViewInfo
    {
        public string Caption { get; set; } = "";
    }

    public class TimeScaleHeader : SchedulerHeader
    {
        public TimeScale Scale { get; internal set; }
    }

    public class AppointmentViewInfo : SelectableIntervalViewInfo
    {
        public Appointment Appointment { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppointmentStatus Status { get; } = new AppointmentStatus();
    }

    public class SchedulerHitInfo
    {
        public SchedulerHitTest HitTest { get; internal set; }
        public SelectableIntervalViewInfo ViewInfo { get; internal set; }
    }

    public class SchedulerViewInfoBase
    {
        public const int HeaderHeight = 24, DayHeaderWidth = 160, AppointmentHeight = 18;

        /// <summary>One per column, left to right; Resource, Caption, Bounds, Interval = all visible days.</summary>
        public List<SchedulerHeader> ResourceHeaders { get; } = new List<SchedulerHeader>();
        /// <summary>One per visible day, top-down (TimeScaleHeader in the timeline); Caption as the handlers set it.</summary>
        public List<SchedulerHeader> DayHeaders { get; } = new List<SchedulerHeader>();
        public List<AppointmentViewInfo> AppointmentViewInfos { get; } = new List<AppointmentViewInfo>();

        internal void Clear()
        {
            ResourceHeaders.Clear();
            DayHeaders.Clear();
            AppointmentViewInfos.Clear();
        }

        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            foreach (AppointmentViewInfo apt in AppointmentViewInfos)
                if (apt.Bounds.Contains(pt)) return new SchedulerHitInfo { HitTest = SchedulerHitTest.AppointmentContent, ViewInfo = apt };
            foreach (SchedulerHeader header in ResourceHeaders)
                if (header.Bounds.Contains(pt)) return new SchedulerHitInfo { HitTest = SchedulerHitTest.ResourceHeader, ViewInfo = header };
            foreach (SchedulerHeader header in DayHeaders)
                if (header.Bounds.Contains(pt)) return new SchedulerHitInfo { HitTest = SchedulerHitTest.DayHeader, ViewInfo = header };
            SchedulerHeader column = ResourceHeaders.Find(h => pt.X >= h.Bounds.Left && pt.X < h.Bounds.Right);
            SchedulerHeader row = DayHeaders.Find(h => pt.Y >= h.Bounds.Top && pt.Y < h.Bounds.Bottom);
            if (column == null || row == null) return new SchedulerHitInfo();
            return new SchedulerHitInfo { HitTest = SchedulerHitTest.Cell, ViewInfo = Cell(column, row) };
        }

        internal static SelectableIntervalViewInfo Cell(SchedulerHeader column, SchedulerHeader row) => new SelectableIntervalViewInfo
        {
            Resource = column.Resource,
            Interval = row.Interval,
            Bounds = new Rectangle(column.Bounds.X, row.Bounds.Y, column.Bounds.Width, row.Bounds.Height)
        };
    }
}
