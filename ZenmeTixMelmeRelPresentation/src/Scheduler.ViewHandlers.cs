/*
 * Drives the scheduler form's display and editing from its events. Appointments are coloured and
 * given tooltips from two lookup tables, dsTypes and dsStatuses, matched on SELID with TEXT,
 * VALUE1 and VALUE2 columns. A grid double-click opens the edit dialog for the matching
 * appointment, and Ctrl+C or Ctrl+V reuse the copy and paste handlers. The working-time and
 * visible-time buttons first write the editor values into _scheduleBE.SETTINGS.ActiveScheduleDay
 * and then build each view's TimeSpan from those stored values, so the settings object is the
 * single source the views are set from. Paired converters map integers to DevExpress print-setting
 * enums and back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Printing;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the hover text for an appointment and leaves the tooltip untouched when the
        /// hovered object is not an appointment view info. The title joins start, end and subject,
        /// e.g. 9:00 to 10:30 "Meeting" gives "09:00 - 10:30 Meeting" in a 24-hour culture. The
        /// type and status lines are added only when exactly one lookup row matches, and the note
        /// line is always appended even when Description is empty.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            string toolTipText = "";

            DataRow[] foundRows;

            ToolTipController control = sender as ToolTipController;
            AppointmentViewInfo ap = control.ActiveObject as AppointmentViewInfo;

            if (ap == null)
                return;

            Appointment appoint = ap.Appointment;

            if (appoint == null)
                return;

            e.IconType = DevExpress.Utils.ToolTipIconType.Information;
            e.Title = appoint.Start.ToShortTimeString() + " - " + appoint.End.ToShortTimeString() + " " + appoint.Subject;

            // The filter is the id concatenated into a DataTable expression, e.g. LabelId 3 gives
            // "SELID = 3". With zero or several matches the type line is skipped, and the text
            // then begins with the "\r\n" that precedes the status line.
            foundRows = dsTypes.Tables[0].Select("SELID = " + appoint.LabelId.ToString());
            if (foundRows.Length == 1)
            {
                toolTipText += JVHelper.ResourceHandler.GetString("schedType") + ": " + foundRows[0]["TEXT"].ToString();
            }

            foundRows = dsStatuses.Tables[0].Select("SELID = " + appoint.StatusId.ToString());
            if (foundRows.Length == 1)
            {
                toolTipText += "\r\n" + JVHelper.ResourceHandler.GetString("schedState") + ": " + foundRows[0]["TEXT"].ToString();
            }

            e.ToolTip = toolTipText + "\r\n" + JVHelper.ResourceHandler.GetString("schedNote") + ": " + appoint.Description;
        }

        /// <summary>
        /// Runs for each appointment as it is drawn. VALUE1 holds a signed ARGB integer as text, so
        /// "-65536" becomes opaque red through Color.FromArgb. Any exception, such as a non-numeric
        /// or empty VALUE1, is swallowed. Whatever was set before it stays applied, so the back
        /// colour can change while the status keeps its default.
        /// </summary>
        void scScheduler_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            try
            {
                DataRow[] foundRows;
                foundRows = dsTypes.Tables[0].Select("SELID = " + e.ViewInfo.Appointment.LabelId);
                if (foundRows.Length == 1)
                {
                    e.ViewInfo.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(foundRows[0]["VALUE1"].ToString()));
                }

                foundRows = dsStatuses.Tables[0].Select("SELID = " + e.ViewInfo.Appointment.StatusId);

                if (foundRows.Length == 1)
                {
                    e.ViewInfo.Status.Color = Color.FromArgb(Convert.ToInt32(foundRows[0]["VALUE1"].ToString()));

                    // Only the exact text "Tentative" selects the tentative status type. Any other
                    // VALUE2, including an empty one, gives Custom, which shows the colour set
                    // just above.
                    if (foundRows[0]["VALUE2"].ToString() == "Tentative")
                    {
                        e.ViewInfo.Status.Type = AppointmentStatusType.Tentative;
                    }

                    else
                    {
                        e.ViewInfo.Status.Type = AppointmentStatusType.Custom;
                    }
                }
            }
            catch
            {
            }
        }

        private void grdScheduleView_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag and Drop - Punkt setzen wo die Maus geklickt wurde
            p = new Point(e.X, e.Y);
        }

        private void grdScheduleView_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is used, not the row under the mouse. GetDataRow returns null when
            // nothing is focused, which leads to the message branch.
            DataRow dr = grdScheduleView.GetDataRow(grdScheduleView.FocusedRowHandle);
            
            if (dr != null)
            {
                // DoppelKlick auf den Termin -> öffne bearbeiten
                AppointmentBaseCollection col = schedulerStorage1.Appointments.Items.GetAppointments(new TimeInterval((DateTime)dr["STARTDATE"], (DateTime)dr["ENDDATE"]));

                // Vergleich von CustomId funktioniert irgendwie nicht, daher wird so verglichen
                Appointment item = null;

                // Candidates are all appointments that overlap the row's STARTDATE to ENDDATE
                // interval. The loop does not break, so when several of them share the row's
                // CAPTION, the last one in collection order is chosen. When none match, item stays
                // null.
                foreach (Appointment app in col)
                {
                    if (app.Subject == dr["CAPTION"].ToString())
                        item = app;
                }

                // The edit status is set only for a found appointment. With a null item the dialog
                // is still opened, and SaveScheduleItem receives null on OK.
                if (item != null)
                {
                    Globals.ErfassStatus = Status.STAT_EDIT;
                }

                // The type and status combos are preset from the last indices kept in the global
                // settings. Because they are written back after OK, the next dialog opens with the
                // same choices.
                EditScheduleItem schedItem = new EditScheduleItem(item, scScheduler, _ressourceGroupBE);
                schedItem.cmbPlanungstyp.SelectedIndex = _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType;
                schedItem.cmbPlanungsstatus.SelectedIndex = _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus;
                if (schedItem.ShowDialog() == DialogResult.OK)
                {
                    // Saving happens before the remembered indices are updated, so a cancelled
                    // dialog leaves both the appointment and the remembered choices as they were.
                    SaveScheduleItem(item);
                    _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType = schedItem.cmbPlanungstyp.SelectedIndex;
                    _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus = schedItem.cmbPlanungsstatus.SelectedIndex;
                }

                // The grid is refreshed whether the dialog was confirmed or cancelled.
                grdSchedule.RefreshDataSource();
            }

            else
            {
                // Reached only when no grid row is focused.
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1023"), ZenmeTix.MelmeRel.Common.MessageType.Standard, MessageButtons.Standard);
            }
        }

        private void repositoryItemRadioGroup1_Modified(object sender, EventArgs e)
        {
            // Any change in the radio group persists the user settings at once.
            SaveUserSettings();
        }

        private void scScheduler_KeyDown(object sender, KeyEventArgs e)
        {
            // The comparison is exact equality, so only Ctrl on its own matches. Ctrl+Shift+C, for
            // example, is ignored.
            if (e.Modifiers == System.Windows.Forms.Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        // The copy and paste handlers are reused directly, with null sender and
                        // event arguments.
                        CopyAppointment(null, null);
                        break;

                    case Keys.V:
                        PasteAppointment(null, null);
                        break;
                }
            }
        }

        #region Schedule Control Panel

        /// <summary>
        /// Applies the working-time editors to the day, timeline and work-week views. The values
        /// are stored in the settings first, and each view then takes only hour, minute and second
        /// from them, so the date part of the editor values has no effect.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime = Convert.ToDateTime(tmWorkStart.EditValue);

            // TimeOfDay.ToString() gives "00:00:00" only at exact midnight, so 00:00:30 is kept as
            // entered. A midnight end is read as end of day and stored as 23:59:59 on the same
            // date. Otherwise the views would receive a zero end that lies before any start.
            if (Convert.ToDateTime(tmEndArbeitszeit.EditValue).TimeOfDay.ToString() == "00:00:00")
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime = new DateTime(Convert.ToDateTime(tmEndArbeitszeit.EditValue).Year, Convert.ToDateTime(tmEndArbeitszeit.EditValue).Month, Convert.ToDateTime(tmEndArbeitszeit.EditValue).Day, 23, 59, 59); 
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime = Convert.ToDateTime(tmEndArbeitszeit.EditValue);
            }

            // Tagesansicht
            scScheduler.Views.DayView.WorkTime.Start = new TimeSpan(
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Hour,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Minute,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Second
            );

            // Zeitstrahl
            scScheduler.Views.TimelineView.WorkTime.Start = new TimeSpan(
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Hour,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Minute,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Second
            );

            // Arbeitswoche
            scScheduler.Views.WorkWeekView.WorkTime.Start = new TimeSpan(
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Hour,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Minute,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Second
            );

            // Tagesansicht
            scScheduler.Views.DayView.WorkTime.End = new TimeSpan(
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Hour,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Minute,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Second
                );

            // Zeitstrahl
            scScheduler.Views.TimelineView.WorkTime.End = new TimeSpan(
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Hour,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Minute,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Second
                );

            // Arbeitswoche
            scScheduler.Views.WorkWeekView.WorkTime.End = new TimeSpan(
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Hour,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Minute,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Second
                );
        }

        #endregion Schedule Control Panel

        #region Print Settings

        /// <summary>
        /// Maps a stored index from 0 to 6 to a print style in the order TriFold, Default, Memo,
        /// CalendarDetails, Weekly, Monthly, Daily. Any other index falls back to Memo, which
        /// GetPrintStyleAsInt also uses as its fallback value 2.
        /// </summary>
        private SchedulerPrintStyleKind GetPrintStyleAsType(int styleID)
        {
            switch (styleID)
            {
                case 0:
                    return SchedulerPrintStyleKind.TriFold;
                case 1:
                    return SchedulerPrintStyleKind.Default;
                case 2:
                    return SchedulerPrintStyleKind.Memo;
                case 3:
                    return SchedulerPrintStyleKind.CalendarDetails;
                case 4:
                    return SchedulerPrintStyleKind.Weekly;
                case 5:
                    return SchedulerPrintStyleKind.Monthly;
                case 6:
                    return SchedulerPrintStyleKind.Daily;
            }

            return SchedulerPrintStyleKind.Memo;
        }

        /// <summary>
        /// 0 maps to OnePage and 1 to TwoPages. Any other index gives OnePage, the same value
        /// GetLayoutAsInt returns as 0.
        /// </summary>
        private PageLayout GetLayoutAsType(int layoutID)
        {
            switch (layoutID)
            {
                case 0:
                    return PageLayout.OnePage;
                case 1:
                    return PageLayout.TwoPages;
            }

            return PageLayout.OnePage;
        }
     
        /// <summary>
        /// 0 maps to TopToBottom and 1 to LeftToRight. Any other index gives LeftToRight, while
        /// GetDaysKindAsInt falls back to 0, which maps to TopToBottom.
        /// </summary>
        private ArrangeDaysKind GetDaysKindAsType(int dayID)
        {
            switch (dayID)
            {
                case 0:
                    return ArrangeDaysKind.TopToBottom;
                case 1:
                    return ArrangeDaysKind.LeftToRight;
            }

            return ArrangeDaysKind.LeftToRight;
        }

        /// <summary>
        /// 0 maps to Portrait, 1 to Landscape and 2 to Double. Any other index gives Portrait.
        /// </summary>
        private PrintStyleSectionKind GetPrintStyleKindAsType(int styleID)
        {
            switch (styleID)
            {
                case 0:
                    return PrintStyleSectionKind.Portrait;
                case 1:
                    return PrintStyleSectionKind.Landscape;
                case 2:
                    return PrintStyleSectionKind.Double;
            }

            return PrintStyleSectionKind.Portrait;
        }

        /// <summary>
        /// 0 maps to None, 1 to Date and 2 to Resource. Any other index gives None, while
        /// GetSchedulerGroupTypeAsInt falls back to 1, which maps to Date.
        /// </summary>
        private SchedulerGroupType GetSchedulerGroupTypeAsType(int groupID)
        {
            switch (groupID)
            {
                case 0:
                    return SchedulerGroupType.None;
                case 1:
                    return SchedulerGroupType.Date;
                case 2:
                    return SchedulerGroupType.Resource;
            }

            return SchedulerGroupType.None;
        }
     
        /// <summary>
        /// 0 maps to All, 1 to Visible and 2 to OnScreen. Any other index gives All.
        /// </summary>
        private ResourcesKind GetResourcesKindeAsType(int kindID)
        {
            switch (kindID)
            {
                case 0:
                    return ResourcesKind.All;
                case 1:
                    return ResourcesKind.Visible;
                case 2:
                    return ResourcesKind.OnScreen;
            }

            return ResourcesKind.All;
        }

        /// <summary>
        /// 0 maps to WholeView, 1 to AppointmentStorageBounds and 2 to Custom. Any other index
        /// gives WholeView.
        /// </summary>
        private PeriodKind GetPagePeriodAsType(int kindID)
        {
            switch (kindID)
            {
                case 0:
                    return PeriodKind.WholeView;
                case 1:
                    return PeriodKind.AppointmentStorageBounds;
                case 2:
                    return PeriodKind.Custom;
            }

            return PeriodKind.WholeView;
        }

        /// <summary>
        /// Inverse of GetPrintStyleAsType. For each listed style the round trip returns the same
        /// value, e.g. Weekly gives 4, and 4 gives Weekly.
        /// </summary>
        private int GetPrintStyleAsInt(SchedulerPrintStyleKind styleType)
        {
            switch (styleType)
            {
                case SchedulerPrintStyleKind.TriFold:
                    return 0;
                case SchedulerPrintStyleKind.Default:
                    return 1;
                case SchedulerPrintStyleKind.Memo:
                    return 2;
                case SchedulerPrintStyleKind.CalendarDetails:
                    return 3;
                case SchedulerPrintStyleKind.Weekly:
                    return 4;
                case SchedulerPrintStyleKind.Monthly:
                    return 5;
                case SchedulerPrintStyleKind.Daily:
                    return 6;
            }

            return  2;
        }

        /// <summary>
        /// Inverse of GetLayoutAsType. An unlisted layout gives 0.
        /// </summary>
        private int GetLayoutAsInt(PageLayout layoutType)
        {
            switch (layoutType)
            {
                case PageLayout.OnePage:
                    return 0;
                case PageLayout.TwoPages:
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of GetDaysKindAsType for its two listed values. An unlisted value gives 0.
        /// </summary>
        private int GetDaysKindAsInt(ArrangeDaysKind dayType)
        {
            switch (dayType)
            {
                case ArrangeDaysKind.TopToBottom:
                    return 0;
                case ArrangeDaysKind.LeftToRight:
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of GetPrintStyleKindAsType. An unlisted value gives 0, which maps back to
        /// Portrait.
        /// </summary>
        private int GetPrintStyleKindAsInt(PrintStyleSectionKind styleType)
        {
            switch (styleType)
            {
                case PrintStyleSectionKind.Portrait:
                    return 0;
                case PrintStyleSectionKind.Landscape:
                    return 1;
                case PrintStyleSectionKind.Double:
                    return 2;
            }

            return 0;
        }

        /// <summary>
        /// Inverse of GetSchedulerGroupTypeAsType for None, Date and Resource. An unlisted value
        /// gives 1.
        /// </summary>
        private int GetSchedulerGroupTypeAsInt(SchedulerGroupType groupType)
        {
            switch (groupType)
            {
                case SchedulerGroupType.None:
                    return 0;
                case SchedulerGroupType.Date:
                    return 1;
                case SchedulerGroupType.Resource:
                    return 2;
            }

            return 1;
        }

        /// <summary>
        /// Inverse of GetResourcesKindeAsType. An unlisted value gives 0, which maps back to All.
        /// </summary>
        private int GetResourcesKindeAsInt(ResourcesKind kindType)
        {
            switch (kindType)
            {
                case ResourcesKind.All:
                    return 0;
                case ResourcesKind.Visible:
                    return 1;
                case ResourcesKind.OnScreen:
                    return 2;
            }

            return 0;
        }

        /// <summary>
        /// Inverse of GetPagePeriodAsType. An unlisted value gives 0, which maps back to WholeView.
        /// </summary>
        private int GetPagePeriodAsInt(PeriodKind kindType)
        {
            switch (kindType)
            {
                case PeriodKind.WholeView:
                    return 0;
                case PeriodKind.AppointmentStorageBounds:
                    return 1;
                case PeriodKind.Custom:
                    return 2;
            }

            return 0;
        }

        #endregion Print Settings

        #region Day View Panel

        /// <summary>
        /// Works like the working-time handler, but for the visible time range, and only the day
        /// and work-week views are updated here. The timeline view's range is left unchanged.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime = Convert.ToDateTime(tmStartVisibleTime.EditValue);

            // As with the working-time end, an exact midnight end is stored as 23:59:59, so the
            // visible range reaches the end of the day instead of ending at zero.
            if (Convert.ToDateTime(tmEndVisibleTime.EditValue).TimeOfDay.ToString() == "00:00:00")
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime = new DateTime(Convert.ToDateTime(tmEndVisibleTime.EditValue).Year, Convert.ToDateTime(tmEndVisibleTime.EditValue).Month, Convert.ToDateTime(tmEndVisibleTime.EditValue).Day, 23, 59, 59);
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime = Convert.ToDateTime(tmEndVisibleTime.EditValue);
            }

            // Tagesansicht
            scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Hour,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Minute,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Second
            );

            // Arbeitswoche
            scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Hour,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Minute,
            _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Second
            );

            // Tagesansicht
            scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Hour,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Minute,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Second
                );

            // Arbeitswoche
            scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Hour,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Minute,
                _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Second
                );
        }

        #endregion Day View Panel

        private void btnRefreshData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the data through GetData.
            GetData();
        }
    }
}
