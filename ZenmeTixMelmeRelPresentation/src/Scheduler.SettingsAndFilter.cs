/*
 * Applies and saves the display settings of the scheduler control, sets the time scale, updates
 * the main form's status bar, and filters the appointments through four checked lists. Each popup
 * close handler checks its own change flag, switches to its view, copies the popup's button states
 * onto that view, and then calls SaveUserSettings. SaveUserSettings reads the live view properties
 * back into _scheduleBE.SETTINGS and writes them through _scheduleDA.UpdateSchedule. The filter
 * handler builds a DataTable-style criterion from the unchecked list items, reloads and rebinds
 * the appointments, and sets barFilterzustand.Tag to 0 or 1. SetStatusBar reads that Tag to decide
 * whether to show the filter indicator.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntityLayer.ScheduleDataSetTableAdapters;
using DevExpress.XtraEditors;
using ZenmeTix.MelmeRel.BusinessEntityLayer;
using DevExpress.XtraScheduler;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.BusinessEntityLayer.MelmeRelHilfeDSTableAdapters;
using ZenmeTix.MelmeRel.BusinessEntityLayer.MelmeRelUploadDataSetTableAdapters;
using DevExpress.XtraBars;
namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        #region methods

        /// <summary>
        /// Speichern der Useroberflächeneinstellungen
        /// </summary>
        public void SaveUserSettings()
        {

            //Aktuelle Scheduleransicht speichern
            if (scScheduler.ActiveViewType == SchedulerViewType.Day)
            {
                // The active view is stored as a number: Day=1, Week=2, WorkWeek=3, Month=4,
                // Timeline=5. If the active view is none of these five, LastView keeps whatever
                // value it held before.
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = 1;
            }
            else if (scScheduler.ActiveViewType == SchedulerViewType.Week)
            {
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = 2;
            }
            else if (scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = 3;
            }
            else if (scScheduler.ActiveViewType == SchedulerViewType.Month)
            {
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = 4;
            }
            else if (scScheduler.ActiveViewType == SchedulerViewType.Timeline)
            {
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView = 5;
            }

            // Only the first time ruler (index 0) is read, so TimeRulers must contain at least one
            // ruler or the indexer throws. The same holds for the work week view below.
            _scheduleBE.SETTINGS.ActiveScheduleDay.CurrentTime = scScheduler.Views.DayView.TimeRulers[0].ShowCurrentTime;
            _scheduleBE.SETTINGS.ActiveScheduleDay.AreaEveryDay = scScheduler.Views.DayView.ShowAllDayArea;
            _scheduleBE.SETTINGS.ActiveScheduleDay.DateTimeScrollBar = scScheduler.Views.DayView.DateTimeScrollbarVisible;
            _scheduleBE.SETTINGS.ActiveScheduleDay.Minutes = scScheduler.Views.DayView.TimeRulers[0].ShowMinutes;
            // The navigator is stored as a bool that is true only for Always. Any other
            // visibility, such as Never or Auto, is saved as false.
            if (scScheduler.Views.DayView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.Navigator = true;
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.Navigator = false;
            }
            _scheduleBE.SETTINGS.ActiveScheduleDay.OnlyWorkingTime = scScheduler.Views.DayView.ShowWorkTimeOnly;
            _scheduleBE.SETTINGS.ActiveScheduleDay.Caption = scScheduler.Views.DayView.ShowDayHeaders;
            // Row height comes from the ribbon editor, not from the view. A null edit value leaves
            // the stored RowHeight unchanged, and a non-numeric value makes Convert.ToInt32 throw.
            if (btnZeilenhoeheTag.EditValue != null)
            {
                _scheduleBE.SETTINGS.ActiveScheduleDay.RowHeight = Convert.ToInt32(btnZeilenhoeheTag.EditValue);
            }
            _scheduleBE.SETTINGS.ActiveScheduleDay.Timeline = scScheduler.Views.DayView.TimeRulers[0].Visible;
            // ResourcesPerPage is copied as-is for each of the five views, so each view keeps its
            // own count.
            _scheduleBE.SETTINGS.ActiveScheduleDay.NumberRessources = scScheduler.Views.DayView.ResourcesPerPage;

            // For the week view only the scroll bar, the navigator and the resources per page are
            // stored.
            _scheduleBE.SETTINGS.ActiveScheduleWeek.DateTimeScrollBar = scScheduler.Views.WeekView.DateTimeScrollbarVisible;

            if (scScheduler.Views.WeekView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                _scheduleBE.SETTINGS.ActiveScheduleWeek.Navigator = true;
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleWeek.Navigator = false;
            }
            _scheduleBE.SETTINGS.ActiveScheduleWeek.NumberRessources = scScheduler.Views.WeekView.ResourcesPerPage;

            // The work week block mirrors the day block field by field and adds WholeWeek
            // (ShowFullWeek).
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.CurrentTime = scScheduler.Views.WorkWeekView.TimeRulers[0].ShowCurrentTime;
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.AreaEveryDay = scScheduler.Views.WorkWeekView.ShowAllDayArea;
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.DateTimeScrollBar = scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible;
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Minutes = scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes;
            if (scScheduler.Views.WorkWeekView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Navigator = true;
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Navigator = false;
            }
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.OnlyWorkingTime = scScheduler.Views.WorkWeekView.ShowWorkTimeOnly;
            if (btnZeilenhoeheArbeitswoche.EditValue != null)
            {
                _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.RowHeight = Convert.ToInt32(btnZeilenhoeheArbeitswoche.EditValue);
            }
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Timeline = scScheduler.Views.WorkWeekView.TimeRulers[0].Visible;
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.WholeWeek = scScheduler.Views.WorkWeekView.ShowFullWeek;
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Caption = scScheduler.Views.WorkWeekView.ShowDayHeaders;
            _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.NumberRessources = scScheduler.Views.WorkWeekView.ResourcesPerPage;

            _scheduleBE.SETTINGS.ActiveScheduleMonth.DateTimeScrollBar = scScheduler.Views.MonthView.DateTimeScrollbarVisible;
            // WeekCount is read from the view itself here. The pmMonat_CloseUp handler writes it
            // from btnAnzahlWochenMonat.
            _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberWeeks = scScheduler.Views.MonthView.WeekCount;
            _scheduleBE.SETTINGS.ActiveScheduleMonth.ShortWeekend = scScheduler.Views.MonthView.CompressWeekend;
            _scheduleBE.SETTINGS.ActiveScheduleMonth.Weekend = scScheduler.Views.MonthView.ShowWeekend;
            if (scScheduler.Views.MonthView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                _scheduleBE.SETTINGS.ActiveScheduleMonth.Navigator = true;
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleMonth.Navigator = false;
            }
            _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberRessources = scScheduler.Views.MonthView.ResourcesPerPage;

            // The timeline stores whether the selection bar is visible, plus the scroll bar, the
            // navigator and the resources per page.
            _scheduleBE.SETTINGS.ActiveScheduleTimeline.SelectBar = scScheduler.Views.TimelineView.SelectionBar.Visible;
            _scheduleBE.SETTINGS.ActiveScheduleTimeline.DateTimeScrollBar = scScheduler.Views.TimelineView.DateTimeScrollbarVisible;
            if (scScheduler.Views.TimelineView.NavigationButtonVisibility == NavigationButtonVisibility.Always)
            {
                _scheduleBE.SETTINGS.ActiveScheduleTimeline.Navigator = true;
            }
            else
            {
                _scheduleBE.SETTINGS.ActiveScheduleTimeline.Navigator = false;
            }
            _scheduleBE.SETTINGS.ActiveScheduleTimeline.NumberRessources = scScheduler.Views.TimelineView.ResourcesPerPage;

            // SavePrintStyles is called before UpdateSchedule, so anything it writes into
            // _scheduleBE goes into the same update.
            this.SavePrintStyles();

            //Useroberfläche speichern
            _scheduleDA.UpdateSchedule(_scheduleBE);
        }

        #endregion

        #region events
        /// <summary>
        /// Nach dem Schließen des Fensters, Benutzeroberflächeneinstellungen speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmTag_CloseUp(object sender, EventArgs e)
        {
            // The flag keeps a popup closed without changes from switching the view or saving. It
            // is cleared only after SaveUserSettings returns.
            if (blnTagPopupChanged)
            {
                // The view is switched by setting ActiveViewType directly, while the other popups
                // call their view button's click handler.
                scScheduler.ActiveViewType = SchedulerViewType.Day;
                //Tag - Einstellungen
                scScheduler.Views.DayView.ShowWorkTimeOnly = btnNurArbeitszeitTag.Checked;
                scScheduler.Views.DayView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenTag.Checked;
                scScheduler.Views.DayView.TimeRulers[0].Visible = btnZeitleisteTag.Checked;
                scScheduler.Views.DayView.TimeRulers[0].ShowCurrentTime = btnAktuelleUhrzeitTag.Checked;
                scScheduler.Views.DayView.ShowAllDayArea = btnBereichJederTagTag.Checked;
                scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = btnMinutenTag.Checked;
                // The checkbox maps only to Always or Never. These are the two values that
                // round-trip through the bool that SaveUserSettings stores.
                if (btnNavigatorTag.Checked)
                {
                    scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                scScheduler.Views.DayView.ShowDayHeaders = btnTagTag.Checked;

                //Einstellungen speichern
                SaveUserSettings();
                // If SaveUserSettings throws, this line is not reached, so the flag stays set and
                // the next close of the popup applies and saves again.
                blnTagPopupChanged = false;
            }
        }

        /// <summary>
        /// Nach dem Schließen des Fensters, Benutzeroberflächeneinstellungen speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmArbeitswoche_CloseUp(object sender, EventArgs e)
        {
            // Same pattern as the day popup: guard on the flag, activate the view, apply the
            // settings, save, then clear the flag.
            if (blnArbeitsWochePopupChanged)
            {
                // The click handler is reused to activate the work week view, with null event
                // args, so it must work without an ItemClickEventArgs.
                btnArbeitswoche_ItemClick(sender, null);
                //Arbeitswochen - Einstellungen
                if (btnZeilenhoeheArbeitswoche.EditValue != null)
                {
                    // A null edit value keeps the current row height. Otherwise the value is
                    // converted to int, and a non-numeric value throws.
                    scScheduler.Views.WorkWeekView.RowHeight = Convert.ToInt32(btnZeilenhoeheArbeitswoche.EditValue);
                }
                scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = btnNurArbeitszeitArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = btnZeitleisteArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.TimeRulers[0].ShowCurrentTime = btnAktuelleUhrzeitArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.ShowAllDayArea = btnBereichJederTagArbeitswoche.Checked;
                scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = btnMinutenArbeitswoche.Checked;
                if (btnNavigatorArbeitswoche.Checked)
                {
                    scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                scScheduler.Views.WorkWeekView.ShowDayHeaders = btnTagArbeitswoche.Checked;
                // ShowFullWeek switches the work week view between work days only and all seven
                // days; SaveUserSettings stores it as WholeWeek.
                scScheduler.Views.WorkWeekView.ShowFullWeek = btnGanzeWocheArbeitswoche.Checked;

                //Einstellungen speichern
                SaveUserSettings();
                blnArbeitsWochePopupChanged = false;
            }
        }

        /// <summary>
        /// Nach dem Schließen des Fensters, Benutzeroberflächeneinstellungen speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmWoche_CloseUp(object sender, EventArgs e)
        {
            // The week popup applies only the scroll bar and navigator settings before saving.
            if (blnWochePopupChanged)
            {
                // The week view is activated through its button handler with null args, as in the
                // other popups.
                btnWoche_ItemClick(sender, null);
                //Wochen - Einstellungen
                scScheduler.Views.WeekView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenWoche.Checked;

                if (btnNavigatorWoche.Checked)
                {
                    scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }

                //Einstellungen speichern
                SaveUserSettings();
                blnWochePopupChanged = false;
            }

        }

        /// <summary>
        /// Nach dem Schließen des Fensters, Benutzeroberflächeneinstellungen speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmMonat_CloseUp(object sender, EventArgs e)
        {
            if (blnMonatPopupChanged)
            {
                // The month view is activated first, so its settings are applied to the view that
                // is now visible.
                btnMonat_ItemClick(sender, null);
                //Monats - Einstellungen

                if (btnAnzahlWochenMonat.EditValue != null)
                {
                    // The week count is taken from the editor only when it holds a value. It is
                    // converted to int, so non-numeric input throws.
                    scScheduler.Views.MonthView.WeekCount = Convert.ToInt32(btnAnzahlWochenMonat.EditValue);
                }
                scScheduler.Views.MonthView.CompressWeekend = btnVerkuerztesWochenendeMonat.Checked;
                scScheduler.Views.MonthView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenMonat.Checked;
                scScheduler.Views.MonthView.ShowWeekend = btnWochenendeMonat.Checked;
                // The navigator check maps to Always or Never, matching the bool that
                // SaveUserSettings stores for the month view.
                if (btnNavigatorMonat.Checked)
                {
                    scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }

                //Einstellungen speichern
                SaveUserSettings();
                blnMonatPopupChanged = false;
            }
        }

        /// <summary>
        /// Applies the timeline popup's settings when it closes, following the same flag, apply,
        /// save, reset order as the other popups.
        /// </summary>
        private void pmZeitskala_CloseUp(object sender, EventArgs e)
        {
            if (blnZeitleistePopupChanged)
            {
                // The button handler is called with null args to activate the timeline view.
                btnChronologisch_ItemClick(sender, null);
                //Zeitleisten - Einstellungen
                scScheduler.Views.TimelineView.SelectionBar.Visible = btnAuswahlleisteZeitleiste.Checked;
                scScheduler.Views.TimelineView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenZeitleiste.Checked;

                if (btnNavigatorZeitleiste.Checked)
                {
                    scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                }
                else
                {
                    scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                }
                //Einstellungen speichern
                SaveUserSettings();
                blnZeitleistePopupChanged = false;
            }
        }

        /// <summary>
        /// Every view change refreshes the status bar, so the view name shown there follows the
        /// scheduler.
        /// </summary>
        private void scScheduler_ActiveViewChanged(object sender, EventArgs e)
        {
            // SetStatusBar also refreshes the schedule name and the filter indicator, not only the
            // view label.
            SetStatusBar();
        }

        /// <summary>
        /// Zeigt die Anzeigeansicht, Name des Schedulers und den Filterzustand in der StatusBar an
        /// </summary>
        public void SetStatusBar()
        {
            //keine Ansicht        
            this.fMainform.barLabelView.Caption = "";
            // These checks are separate ifs on the same value, so at most one matches. Any other
            // view type leaves the empty caption set just above.
            if (scScheduler.ActiveViewType == SchedulerViewType.Day)
            {
                this.fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvdaily");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.Month)
            {
                this.fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvmonthly");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.Week)
            {
                this.fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvweekly");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                this.fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvworkingweek");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.Timeline)
            {
                this.fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvtimeline");
            }
            // Tag is set to 0 or 1 by btnTypFilter_Click. The cast unboxes an int, so any other
            // boxed type would throw InvalidCastException.
            if (this.fMainform.barFilterzustand.Tag != null)
            {
                // Only the value 1 changes the indicator here. For 0 this method leaves the icon
                // and caption as they are; btnTypFilter_Click clears them itself.
                if (((int)this.fMainform.barFilterzustand.Tag) == 1)
                {
                    this.fMainform.barFilterzustand.ImageIndex = 4;
                    this.fMainform.barFilterzustand.Caption = JVHelper.ResourceHandler.GetString("Filter");
                }
            }
            // The label joins the localized prefix, ": " and LastScheduleName from the active
            // user's general settings.
            this.fMainform.barLabelScheduler.Caption = JVHelper.ResourceHandler.GetString("actualScheduler") + ": " + m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleName;
            // The zoom item is made visible each time the status bar is refreshed.
            this.fMainform.barZoom.Visibility = BarItemVisibility.Always;
            // The status bar is repainted at once so the new captions show.
            this.fMainform.ribbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Printing is wrapped in InitPrintStyles and SavePrintStyles, so the styles are set up
        /// before the call and read back after it.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InitPrintStyles();
            scScheduler.Print();
            SavePrintStyles();
        }

        /// <summary>
        /// The preview uses the same Init/Save pair, so any style changes made in the preview are
        /// read back.
        /// </summary>
        private void btnPrintPreviw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InitPrintStyles();
            scScheduler.ShowPrintPreview();
            SavePrintStyles();
        }

        /// <summary>
        /// The options dialog is the usual place where styles change, and SavePrintStyles reads
        /// them back once it closes.
        /// </summary>
        private void btnPrintSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InitPrintStyles();
            scScheduler.ShowPrintOptionsForm();
            SavePrintStyles();
        }


        /// <summary>
        /// The selected index is stored as LastTimeIntervall before it is applied, so the raw index
        /// is saved, not the minutes. The sender is cast to RadioGroup, so the handler works only
        /// with that editor type.
        /// </summary>
        private void repositoryItemRadioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastTimeIntervall = ((RadioGroup)sender).SelectedIndex;
            setTimeScale(((RadioGroup)sender).SelectedIndex);
        }
        /// <summary>
        /// Zeitintervall für alle Views setzen
        /// </summary>
        /// <param name="Scale">scale für Zeitintervall</param>
        private void setTimeScale(int Scale)
        {
            // Only the day and work week views get a scale. Indexes 0–4 map to 5, 10, 15, 30 and
            // 60 minutes. Any other value, including -1 when nothing is selected, falls to the
            // default of 15 minutes, the same as index 2. For example, Scale 3 gives "00:30:00",
            // which is thirty minutes.
            switch (Scale)
            {
                case 0:
                    // TimeSpan.Parse reads "hh:mm:ss" text, so "00:05:00" is five minutes.
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:05:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:05:00");
                    break;
                case 1:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:10:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:10:00");
                    break;
                case 2:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                    break;
                case 3:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:30:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:30:00");
                    break;
                case 4:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("01:00:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("01:00:00");
                    break;
                // The default lets a stored index outside 0–4 still produce a usable scale.
                default:
                    scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                    scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                    break;
            }

        }
        /// <summary>
        /// Speichert Benutzereinstellungen beim schließen des Formulars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scheduler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves on every close, whatever the close reason, and without checking any of the
            // popup change flags.
            SaveUserSettings();
        }
        /// <summary>
        /// Filtern der Planungseinträge im Scheduler 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTypFilter_Click(object sender, EventArgs e)
        {
            //Auf neutral zurück setzen
            this.fMainform.barFilterzustand.Tag = 0;
            // The indicator is reset first, so if no criterion results below it stays neutral with
            // Tag 0.
            this.fMainform.barFilterzustand.Caption = "";
            this.fMainform.barFilterzustand.ImageIndex = -1;

            // Each criterion collects fragments of the form "X <> value and ". The trailing " and
            // " is cut off after they are joined.
            string strCriterionScheduleGroup = "";
            string strCriterionScheduleType = "";
            string strCriterionScheduleState = "";
            string strCriterionCaption = "";
            string strCombinedCriterion = "";

            //Planungsgruppen
            if (chkTeam.CheckedItems.Count < chkTeam.Items.Count)
            {
                // The loop runs only when at least one item is not checked. When every item is
                // checked, this group adds no exclusions.
                for (int i = 0; i < chkTeam.Items.Count; i++)
                {
                    // Each unchecked item adds exactly one exclusion, as long as its lookup below
                    // finds a single row.
                    if (chkTeam.Items[i].CheckState == CheckState.Unchecked)
                    {
                        // The item text is looked up together with the list's area id. Apostrophes
                        // are doubled to fit the Select expression syntax, so a text like O'Neil
                        // becomes 'O''Neil'.
                        DataRow[] rows = dsGroups.Tables[0].Select("TEXT = '" + chkTeam.Items[i].ToString().Replace("'", "''")
                            + "' AND AREAID = '" + AuswahllistenId.Planungsgruppe + "'");
                        // The SELID is used only when exactly one row matches. With no match or
                        // with duplicates the item adds no exclusion, so its entries stay visible.
                        if (rows.Length == 1)
                        {
                            // SELID is added without quotes and is compared as a value. For
                            // example, an unchecked group with SELID 7 adds "SCHEDULEGROUP <> 7
                            // and ".
                            strCriterionScheduleGroup += "SCHEDULEGROUP <> " + rows[0]["SELID"] + " and ";
                        }
                    }
                }
            }
            //Planungstypen
            if (chkPlanungstyp.CheckedItems.Count < chkPlanungstyp.Items.Count)
            {
                for (int i = 0; i < chkPlanungstyp.Items.Count; i++)
                {
                    if (chkPlanungstyp.Items[i].CheckState == CheckState.Unchecked)
                    {
                        // Same lookup as for groups, but against dsTypes and the Planungstypen
                        // area id.
                        DataRow[] rows = dsTypes.Tables[0].Select("TEXT = '" + chkPlanungstyp.Items[i].ToString().Replace("'", "''")
                            + "' AND AREAID = '" + AuswahllistenId.Planungstypen + "'");
                        if (rows.Length == 1)
                        {
                            strCriterionScheduleType += "SCHEDULETYPE <> " + rows[0]["SELID"] + " and ";
                        }
                    }
                }
            }
            //Planungsstatus
            if (chkPlanungsstatus.CheckedItems.Count < chkPlanungsstatus.Items.Count)
            {
                for (int i = 0; i < chkPlanungsstatus.Items.Count; i++)
                {
                    if (chkPlanungsstatus.Items[i].CheckState == CheckState.Unchecked)
                    {
                        // Same lookup again, against dsStatuses and the Planungsstatus area id.
                        DataRow[] rows = dsStatuses.Tables[0].Select("TEXT = '" + chkPlanungsstatus.Items[i].ToString().Replace("'", "''")
                            + "' AND AREAID = '" + AuswahllistenId.Planungsstatus + "'");
                        if (rows.Length == 1)
                        {
                            strCriterionScheduleState += "SCHEDULESTATE <> " + rows[0]["SELID"] + " and ";
                        }
                    }
                }
            }

            //Beschriftung
            if (chkBeschriftung.CheckedItems.Count < chkBeschriftung.Items.Count)
            {
                for (int i = 0; i < chkBeschriftung.Items.Count; i++)
                {
                    if (chkBeschriftung.Items[i].CheckState == CheckState.Unchecked)
                    {
                        // Captions need no lookup. The item text itself is quoted, with
                        // apostrophes doubled, and compared to CAPTION.
                        strCriterionCaption += "CAPTION <> '" + chkBeschriftung.Items[i].ToString().Replace("'", "''") + "' and ";
                    }
                }
            }


            // The parts are joined in the order group, type, state, caption. Since every fragment
            // ends in " and ", the joined string does too.
            strCombinedCriterion = strCriterionScheduleGroup + strCriterionScheduleType + strCriterionScheduleState + strCriterionCaption;
            if (strCombinedCriterion.Length > 0)
            {
                // Five characters, the trailing " and ", are removed. For example, "SCHEDULEGROUP
                // <> 7 and CAPTION <> 'A' and " becomes "SCHEDULEGROUP <> 7 and CAPTION <> 'A'".
                strCombinedCriterion = strCombinedCriterion.Substring(0, strCombinedCriterion.Length - 5);
            }


            // A criterion remains only if some item was excluded. In that case the filtered load
            // is used; otherwise all items are loaded.
            if (strCombinedCriterion.Length > 0)
            {
                // The whole criterion string is passed to the data access layer, and
                // dsScheduleItems is replaced.
                dsScheduleItems = _scheduleItemsDA.LoadScheduleItemByTypeFilter(strCombinedCriterion);
                // Labels and type IDs are fixed on the newly loaded data set before it is bound.
                // This runs on both the filtered and the unfiltered path.
                SetCorrectLabelAndTypeIDsInDataSource();
                this.scheduleItemBEBindingSource.DataSource = dsScheduleItems.Tables[0];
                // The binding source is assigned again so the appointment storage reads the
                // replaced table.
                schedulerStorage1.Appointments.DataSource = scheduleItemBEBindingSource;

                // Tag 1 marks an active filter. SetStatusBar reads it to show the filter icon and
                // caption again after later refreshes.
                this.fMainform.barFilterzustand.Tag = 1;
                this.fMainform.barFilterzustand.ImageIndex = 4;
                this.fMainform.barFilterzustand.Caption = JVHelper.ResourceHandler.GetString("Filter");
            }
            else
            {
                // With no exclusions, every item of the current schedule (SCHEDID) is loaded, and
                // the indicator stays as it was reset above.
                dsScheduleItems = _scheduleItemsDA.LoadAll(_scheduleBE.SCHEDID);
                SetCorrectLabelAndTypeIDsInDataSource();
                this.scheduleItemBEBindingSource.DataSource = dsScheduleItems.Tables[0];
                schedulerStorage1.Appointments.DataSource = scheduleItemBEBindingSource;
            }
        }

        /// <summary>
        /// Alle Typen einschalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlanungstypAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungstyp.Items.Count; i++)
            {
                // This only checks every item. Nothing is filtered until btnTypFilter_Click runs
                // and builds the criterion again.
                chkPlanungstyp.Items[i].CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Alle Status einschalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlanungsStatusAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungsstatus.Items.Count; i++)
            {
                // Checking every status here removes the status exclusions on the next filter run.
                chkPlanungsstatus.Items[i].CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Alle einschalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBeschriftungAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkBeschriftung.Items.Count; i++)
            {
                // Checking every caption here removes the caption exclusions on the next filter
                // run.
                chkBeschriftung.Items[i].CheckState = CheckState.Checked;
            }
        }

        private void btnTeamAlle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkTeam.Items.Count; i++)
            {
                // Checking every team here makes the group loop skip its exclusions on the next
                // filter run.
                chkTeam.Items[i].CheckState = CheckState.Checked;
            }
        }
        #endregion
    }
}
