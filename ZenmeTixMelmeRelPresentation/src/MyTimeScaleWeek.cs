using System;
using DevExpress.XtraScheduler;

namespace ZenmeTix.MelmeRel.Presentation
{
    /// <summary>
    /// Week scale of the timeline: weeks start on Monday and the caption shows the week's first
    /// and last day (the planner appends the calendar week to it).
    /// </summary>
    public class MyTimeScaleWeek : TimeScale
    {
        protected override string DefaultDisplayName
        {
            get { return "Week"; }
        }

        protected override TimeSpan SortingWeight
        {
            get { return TimeSpan.FromDays(7); }
        }

        public override DateTime Floor(DateTime date)
        {
            return date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
        }

        public override DateTime GetNextDate(DateTime date)
        {
            return date.AddDays(7);
        }

        public override string FormatCaption(DateTime start, DateTime end)
        {
            return start.ToShortDateString() + " - " + start.AddDays(6).ToShortDateString();
        }
    }
}
