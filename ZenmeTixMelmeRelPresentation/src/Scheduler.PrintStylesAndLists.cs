/*
 * Moves print settings both ways between _scheduleBE.SETTINGS.ActiveSchedulePrint and the print
 * styles of scScheduler, turns holiday lists into scheduler holidays, loads appointments into
 * schedulerStorage1, and fills the status, type, label and team lists. InitPrintStyles and
 * SavePrintStyles mirror each other field by field, using paired converters (the …AsType and
 * …AsInt helpers) to map stored integers to library enums and back, so a value saved by one is
 * read back by the other. The date range of each style comes only from dateNavigator1 and is never
 * saved. Each select-list method clears its targets and refills them in row order, so repeated
 * calls replace rather than extend.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.ServiceProcess;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting.Preview;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Reporting;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler.iCalendar;

using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.BusinessLogic;
using ZenmeTix.MelmeRel.BusinessEntities;

namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class Scheduler : XtraForm
    {
        #region Schedule Printing

        /// <summary>
        /// Pushes the stored settings into the six print styles held by scScheduler.PrintStyles,
        /// casting each by its kind, so the matching style class must be registered under that kind
        /// or the cast throws InvalidCastException. Range dates are read from the navigator
        /// selection at call time, so later selection changes do not reach the styles until this
        /// runs again.
        /// </summary>
        private void InitPrintStyles()
        {
            // The active style comes from the stored LastPrintView integer; SavePrintStyles writes
            // it back through GetPrintStyleAsInt, so the two converters must stay exact inverses
            // or the chosen view drifts between sessions.
            scScheduler.OptionsPrint.PrintStyle = GetPrintStyleAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.LastPrintView);

            // The daily, weekly, monthly and tri-fold styles share the same block: both fonts plus
            // the four resource options (grouping, all resources on one page, resource kind,
            // follow the active view's grouping), each read from that style's own PrintGlobal
            // section.
            DailyPrintStyle dps = (DailyPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily];
            dps.AppointmentFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont;
            dps.ResourceOptions.GroupType = GetSchedulerGroupTypeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType);
            dps.HeadingsFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont;
            dps.ResourceOptions.PrintAllResourcesOnOnePage = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage;
            dps.ResourceOptions.ResourcesKind = GetResourcesKindeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType);
            dps.ResourceOptions.UseActiveViewGroupType = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType;
            // PrintAllAppointments exists only on the daily settings and is set only here.
            dps.PrintAllAppointments = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments;
            // Range dates are not part of the saved settings; every style except Memo gets the
            // navigator's current selection.
            dps.StartRangeDate = dateNavigator1.SelectionStart;
            dps.EndRangeDate = dateNavigator1.SelectionEnd;


            WeeklyPrintStyle wps = (WeeklyPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly];
            wps.AppointmentFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont;
            wps.ResourceOptions.GroupType = GetSchedulerGroupTypeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType);
            wps.HeadingsFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont;
            wps.ResourceOptions.PrintAllResourcesOnOnePage = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage;
            wps.ResourceOptions.ResourcesKind = GetResourcesKindeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType);
            wps.ResourceOptions.UseActiveViewGroupType = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType;
            // Layout and ArrangeDays are stored as integers and converted; they must use the same
            // mapping as GetLayoutAsInt and GetDaysKindAsInt in SavePrintStyles.
            wps.Layout = GetLayoutAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.Layout);
            wps.ArrangeDays = GetDaysKindAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays);
            wps.PrintWeekends = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends;
            wps.StartRangeDate = dateNavigator1.SelectionStart;
            wps.EndRangeDate = dateNavigator1.SelectionEnd;
            

            // Monthly adds one month per page and weekend compression; the library property
            // CompressWeekend is filled from the setting CompressWeekends.
            MonthlyPrintStyle mps = (MonthlyPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly];
            mps.AppointmentFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont;
            mps.ResourceOptions.GroupType = GetSchedulerGroupTypeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType);
            mps.HeadingsFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont;
            mps.ResourceOptions.PrintAllResourcesOnOnePage = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage;
            mps.ResourceOptions.ResourcesKind = GetResourcesKindeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType);
            mps.ResourceOptions.UseActiveViewGroupType = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType;
            mps.Layout = GetLayoutAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.Layout);
            mps.PrintWeekends = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends;
            mps.OneMonthPerPage = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage;
            mps.CompressWeekend = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends;
            mps.StartRangeDate = dateNavigator1.SelectionStart;
            mps.EndRangeDate = dateNavigator1.SelectionEnd;


            // Each of the three tri-fold sections holds a print style kind stored as an integer
            // and mapped through GetPrintStyleKindAsType, for example the left section set to the
            // daily kind.
            TriFoldPrintStyle tfps = (TriFoldPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.TriFold];
            tfps.AppointmentFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont;
            tfps.ResourceOptions.GroupType = GetSchedulerGroupTypeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType);
            tfps.HeadingsFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont;
            tfps.ResourceOptions.PrintAllResourcesOnOnePage = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage;
            tfps.ResourceOptions.ResourcesKind = GetResourcesKindeAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType);
            tfps.ResourceOptions.UseActiveViewGroupType = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType;
            tfps.LeftSection = GetPrintStyleKindAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.LeftSection);
            tfps.MiddleSection = GetPrintStyleKindAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection);
            tfps.RightSection = GetPrintStyleKindAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.RightSection);
            tfps.StartRangeDate = dateNavigator1.SelectionStart;
            tfps.EndRangeDate = dateNavigator1.SelectionEnd;


            // Calendar details takes no resource options, only fonts and the new-page settings;
            // StartNewPagePeriod is an integer converted by GetPagePeriodAsType.
            CalendarDetailsPrintStyle cps = (CalendarDetailsPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.CalendarDetails];
            cps.AppointmentFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont;
            cps.HeadingsFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont;
            cps.UseNewPagePeriod = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod;
            cps.StartNewPagePeriod = GetPagePeriodAsType(_scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod);
            cps.StartRangeDate = dateNavigator1.SelectionStart;
            cps.EndRangeDate = dateNavigator1.SelectionEnd;

            // Memo gets fonts and the page-break flag only, with no date range and no resource
            // options.
            MemoPrintStyle mes = (MemoPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Memo];
            mes.AppointmentFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont;
            mes.HeadingsFont = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont;
            mes.BreakPageAfterEachItem = _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem;

        }

        /// <summary>
        /// Reverse of InitPrintStyles: reads each print style back into
        /// _scheduleBE.SETTINGS.ActiveSchedulePrint. The method only assigns to that object and
        /// writes no range dates, so they are always rebuilt from the navigator on the next init.
        /// </summary>
        private void SavePrintStyles()
        {
            // Stores the current style as an integer through GetPrintStyleAsInt, the inverse of
            // the mapping used at init.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.LastPrintView = GetPrintStyleAsInt(scScheduler.OptionsPrint.PrintStyle);

            DailyPrintStyle dps = (DailyPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily];
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = dps.AppointmentFont;
            // Enum values pass through the …AsInt converters, so each stored integer round-trips
            // through the matching …AsType converter in InitPrintStyles.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = GetSchedulerGroupTypeAsInt(dps.ResourceOptions.GroupType);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = dps.HeadingsFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = dps.ResourceOptions.PrintAllResourcesOnOnePage;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = GetResourcesKindeAsInt(dps.ResourceOptions.ResourcesKind);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = dps.ResourceOptions.UseActiveViewGroupType;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = dps.PrintAllAppointments;


            WeeklyPrintStyle wps = (WeeklyPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly];
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = wps.AppointmentFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType =  GetSchedulerGroupTypeAsInt(wps.ResourceOptions.GroupType);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = wps.HeadingsFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = wps.ResourceOptions.PrintAllResourcesOnOnePage;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = GetResourcesKindeAsInt(wps.ResourceOptions.ResourcesKind);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = wps.ResourceOptions.UseActiveViewGroupType;
            // Layout and ArrangeDays go back as integers, mirroring the weekly block in
            // InitPrintStyles.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.Layout = GetLayoutAsInt(wps.Layout);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays =  GetDaysKindAsInt(wps.ArrangeDays);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = wps.PrintWeekends;


            MonthlyPrintStyle mps = (MonthlyPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly];
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = mps.AppointmentFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = GetSchedulerGroupTypeAsInt(mps.ResourceOptions.GroupType);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = mps.HeadingsFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = mps.ResourceOptions.PrintAllResourcesOnOnePage;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = GetResourcesKindeAsInt(mps.ResourceOptions.ResourcesKind);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = mps.ResourceOptions.UseActiveViewGroupType;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.Layout = GetLayoutAsInt(mps.Layout);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = mps.PrintWeekends;
            // OneMonthPerPage and the weekend compression flag are copied back to the monthly
            // settings.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = mps.OneMonthPerPage;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = mps.CompressWeekend;


            TriFoldPrintStyle tfps = (TriFoldPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.TriFold];
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = tfps.AppointmentFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = GetSchedulerGroupTypeAsInt(tfps.ResourceOptions.GroupType);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = tfps.HeadingsFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = tfps.ResourceOptions.PrintAllResourcesOnOnePage;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = GetResourcesKindeAsInt(tfps.ResourceOptions.ResourcesKind);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = tfps.ResourceOptions.UseActiveViewGroupType;
            // The three tri-fold sections are stored as print style kind integers, mirroring their
            // read in InitPrintStyles.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = GetPrintStyleKindAsInt(tfps.LeftSection);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = GetPrintStyleKindAsInt(tfps.MiddleSection);
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintTriple.RightSection = GetPrintStyleKindAsInt(tfps.RightSection);


            CalendarDetailsPrintStyle cps = (CalendarDetailsPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.CalendarDetails];
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = cps.AppointmentFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = cps.HeadingsFont;
            // Only the page-period settings and fonts are stored for calendar details, matching
            // what InitPrintStyles sets.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = cps.UseNewPagePeriod;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = GetPagePeriodAsInt(cps.StartNewPagePeriod);

            MemoPrintStyle mes = (MemoPrintStyle)scScheduler.PrintStyles[SchedulerPrintStyleKind.Memo];
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = mes.AppointmentFont;
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = mes.HeadingsFont;
            // The memo page-break flag is copied back, matching what InitPrintStyles reads.
            _scheduleBE.SETTINGS.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = mes.BreakPageAfterEachItem;
        }

        #endregion

        #region Feiertage

        /// <summary>
        /// Turns the fixed holidays, then the variable ones, from _feiertage into Holiday entries
        /// using each one's date and name. Entries are appended without clearing holidays first, so
        /// a second call adds every date again.
        /// </summary>
        private void CalcFeiertage()
        {
            foreach (Feiertag FeiertagFest in _feiertage.FesteFeiertage)
            {
                holidays.Add(new Holiday(FeiertagFest.Datum, FeiertagFest.Name));
            }

            foreach (Feiertag FeiertagVariabel in _feiertage.VariableFeiertage)
            {
                holidays.Add(new Holiday(FeiertagVariabel.Datum, FeiertagVariabel.Name));
            }
        }

        #endregion

        /// <summary>
        /// Loads every schedule item for _scheduleBE.SCHEDID, then binds the chain dataset table →
        /// scheduleItemBEBindingSource → storage appointments. Tables[0] throws
        /// IndexOutOfRangeException if the loaded dataset has no table. Resources are bound to
        /// ressourceBEBindingSource as it stands when this runs.
        /// </summary>
        private void GetData()
        {
            dsScheduleItems = _scheduleItemsDA.LoadAll(_scheduleBE.SCHEDID);

            SetCorrectLabelAndTypeIDsInDataSource();

            // The binding source is assigned before the storage is pointed at it, so the storage
            // reads the loaded rows at once.
            scheduleItemBEBindingSource.DataSource = dsScheduleItems.Tables[0];
            schedulerStorage1.Appointments.DataSource = scheduleItemBEBindingSource;
            schedulerStorage1.Resources.DataSource = ressourceBEBindingSource;
        }

        private void SetCorrectLabelAndTypeIDsInDataSource()
        {
        }

        /// <summary>
        /// Rebuilds the appointment statuses and the chkPlanungsstatus list from the status select
        /// list of the resource group. Both are cleared and then filled in the same row order, so
        /// item i in the check list describes status i in the storage. Every item starts checked.
        /// </summary>
        private void SetStatuses()
        {
            dsStatuses = _selectListDA.LoadSelectListByID(AuswahllistenId.Planungsstatus.ToString(), _scheduleBE.RESGRPID);

            schedulerStorage1.Appointments.Statuses.Clear();
            chkPlanungsstatus.Items.Clear();

            foreach (DataRow row in dsStatuses.Tables[0].Rows)
            {
                AppointmentStatus appStat = new AppointmentStatus();

                // VALUE1 holds a signed ARGB integer: "-65536" is 0xFFFF0000 and gives opaque red.
                // An empty value keeps the default colour of a new AppointmentStatus; a
                // non-numeric or out-of-range value is caught and gives white.
                if (row["VALUE1"].ToString().Length > 0)
                {
                    try
                    {
                        appStat.Color = Color.FromArgb(Convert.ToInt32(row["VALUE1"].ToString()));
                    }
                    catch
                    {
                        appStat.Color = Color.White;
                    }
                }

                appStat.DisplayName = row["TEXT"].ToString();
                appStat.MenuCaption = row["TEXT"].ToString();

                // The comparison is exact and case-sensitive: only "Tentative" gives the tentative
                // type, and every other value, including empty, gives Custom.
                if (row["VALUE2"].ToString() == "Tentative")
                    appStat.Type = AppointmentStatusType.Tentative;
                else
                    appStat.Type = AppointmentStatusType.Custom;

                schedulerStorage1.Appointments.Statuses.Add(appStat);
                // The second argument checks the new item.
                chkPlanungsstatus.Items.Add(row["TEXT"].ToString(), true);
            }

            // statusesBindingSource is set to the same table the loop read.
            statusesBindingSource.DataSource = dsStatuses.Tables[0];
        }

        /// <summary>
        /// Rebuilds appointment labels and the chkPlanungstyp list from the type select list, in
        /// the same paired row order as SetStatuses. There is no colour fallback here: every VALUE1
        /// must parse as an integer, or Convert.ToInt32 throws FormatException and leaves labels
        /// and list only partly filled.
        /// </summary>
        private void SetTypes()
        {
            dsTypes = _selectListDA.LoadSelectListByID(AuswahllistenId.Planungstyp.ToString(), _scheduleBE.RESGRPID);
            schedulerStorage1.Appointments.Labels.Clear();
            chkPlanungstyp.Items.Clear();

            foreach (DataRow row in dsTypes.Tables[0].Rows)
            {
                // Each label takes the row's ARGB colour and its text as the caption; labels are
                // added in row order.
                schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(Convert.ToInt32(row["VALUE1"].ToString())), row["TEXT"].ToString());
                chkPlanungstyp.Items.Add(row["TEXT"].ToString(), true);
            }

            // typesBindingSource is set to the same table the loop read.
            typesBindingSource.DataSource = dsTypes.Tables[0];
        }

        /// <summary>
        /// Fills only the chkBeschriftung check list from the label select list of the resource
        /// group; no storage collection or binding source is touched. All items start checked.
        /// </summary>
        private void SetBeschriftung()
        {
            dsLabels = _selectListDA.LoadSelectListByID(AuswahllistenId.Beschriftung.ToString(),_scheduleBE.RESGRPID);
            chkBeschriftung.Items.Clear();

            foreach (DataRow row in dsLabels.Tables[0].Rows)
                chkBeschriftung.Items.Add(row["TEXT"].ToString(), true);
        }

        /// <summary>
        /// Fills chkTeam and groupsBindingSource from the team select list. Unlike the other lists,
        /// it is loaded with an empty string in place of _scheduleBE.RESGRPID. All items start
        /// checked.
        /// </summary>
        private void SetTeam()
        {
            dsGroups = _selectListDA.LoadSelectListByID(AuswahllistenId.Team.ToString(), "");
            chkTeam.Items.Clear();

            foreach (DataRow row in dsGroups.Tables[0].Rows)
                chkTeam.Items.Add(row["TEXT"].ToString(), true);

            groupsBindingSource.DataSource = dsGroups.Tables[0];
        }

    }
}
