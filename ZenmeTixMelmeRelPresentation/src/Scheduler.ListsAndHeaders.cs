/*
 * Event handlers of the Scheduler form that edit selection lists, check or uncheck filter list
 * boxes, draw day and timeline headers, and record changes to view popup settings. Each
 * list-editing handler opens a modal SelectList dialog for one list kind, reloads the matching
 * filter list through its Set method, and then reapplies the filter by calling btnTypFilter_Click
 * directly with null arguments. The popup handlers only set boolean flags. Switching tabs re-runs
 * the selection handler of the view that is now visible.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.BusinessLogic;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraScheduler;


namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        private void btnPlanungsTypen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog gets the list identifier as a string plus the current resource group id;
            // the result of ShowDialog is ignored, so the list is reloaded even after a cancel.
            SelectList selectList = new SelectList(AuswahllistenId.Planungstypen.ToString(),_ressourceGroupBE.RESGRPID);
            selectList.ShowDialog();
            // The filter items are reloaded before the filter is reapplied, so the filter step
            // sees any entries that were added or removed in the dialog.
            SetTypes();
            // The click handler is called as a plain method with a null sender and null event
            // args.
            btnTypFilter_Click(null, null);
        }

        private void btnPlanungsstatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectList selectList = new SelectList(AuswahllistenId.Planungsstatus.ToString(), _ressourceGroupBE.RESGRPID);
            selectList.ShowDialog();
            SetStatuses();
            btnTypFilter_Click(null, null);
        }

        private void btnPlanungsbeschriftungen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectList selectList = new SelectList(AuswahllistenId.Planungsbeschriftung.ToString(), _ressourceGroupBE.RESGRPID);
            selectList.ShowDialog();
            SetBeschriftung();
            btnTypFilter_Click(null, null);
        }

        /// <summary>
        /// Each header kind is tested with an as-cast, which yields null for other object types, so
        /// only the block that matches the header's type runs.
        /// </summary>
        private void scScheduler_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            string strCW = "";
            // Need to display holiday captions. 
            DevExpress.XtraScheduler.Drawing.SchedulerHeader header = (e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SchedulerHeader);
            if (header != null)
            {
                // The interval start is reduced to its date, dropping the time of day, before
                // FindHoliday compares it exactly with each holiday date.
                Holiday holiday = FindHoliday(header.Interval.Start.Date);
                if (holiday != null)
                {
                    // A holiday header shows its name followed by the short date, for example
                    // "Name (01.05.2024)" under a German culture, in place of the default caption.
                    header.Caption = String.Format("{0} ({1})", holiday.DisplayName, holiday.Date.ToShortDateString());
                }
            }
            DevExpress.XtraScheduler.Drawing.TimeScaleHeader header2 = (e.ObjectInfo as DevExpress.XtraScheduler.Drawing.TimeScaleHeader);
            if (header2 != null)
            {
                // The existing scale caption is kept as the prefix so the week number can be
                // appended to it.
                strCW = header2.Caption;
                // This is a reference comparison with the first timeline scale, so only that
                // scale's headers get the week suffix.
                if (header2.Scale == scScheduler.TimelineView.Scales[0])
                {
                    header2.Caption = "";
                    // The week is derived from day of year: 1 January (day 1) gives 0/7+1 = 1, 7
                    // January gives 6/7+1 = 1, 8 January gives 7/7+1 = 2, and 31 December in a
                    // leap year (day 366) gives 53.
                    // This counts from 1 January, so it need not match ISO 8601 week numbers near
                    // the turn of the year.
                    strCW = strCW 
                        + ", " 
                        + JVHelper.ResourceHandler.GetString("CW") 
                        + ": " 
                        + ((header2.Interval.Start.DayOfYear - 1) / 7 + 1);
                    header2.Caption = strCW;
                    // Handled stays false so the control still draws the header itself, now with
                    // the changed caption.
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Scans the scheduler's work days in order and returns the first Holiday whose Date equals
        /// the argument exactly; it returns null when no entry matches or when none of the entries
        /// is a Holiday.
        /// </summary>
        Holiday FindHoliday(DateTime date)
        {
            foreach (WorkDay workDay in scScheduler.WorkDays)
            {
                Holiday holiday = workDay as Holiday;
                if (holiday != null)
                    if (holiday.Date == date) return holiday;
            }
            return null;
        }

        private void btnRessourcenAlle_Click(object sender, EventArgs e)
        {
            // Every item is checked one at a time; an empty list leaves the loop without doing
            // anything.
            for (int i = 0; i < resourcesCheckedListBoxControl1.Items.Count; i++)
            {
                resourcesCheckedListBoxControl1.Items[i].CheckState = CheckState.Checked;
            }
        }

        private void btnRessourcenKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < resourcesCheckedListBoxControl1.Items.Count; i++)
            {
                resourcesCheckedListBoxControl1.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// The Keiner handlers only clear the check marks; unlike the list-editing handlers, none
        /// of them calls btnTypFilter_Click.
        /// </summary>
        private void btnTeamKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkTeam.Items.Count; i++)
            {
                chkTeam.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnPlanungsTypKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungstyp.Items.Count; i++)
            {
                chkPlanungstyp.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnPlanungsStatusKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkPlanungsstatus.Items.Count; i++)
            {
                chkPlanungsstatus.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnBeschriftungKeiner_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkBeschriftung.Items.Count; i++)
            {
                chkBeschriftung.Items[i].CheckState = CheckState.Unchecked;
            }
        }

        private void pmTagChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The day-view menu item and the day row-height edit both set the same flag.
            blnTagPopupChanged = true;
        }

        private void btnZeilenhoeheTag_EditValueChanged(object sender, EventArgs e)
        {
            blnTagPopupChanged = true;
        }

        private void pmArbeitswocheChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnArbeitsWochePopupChanged = true;
        }

        private void btnZeilenhoeheArbeitswoche_EditValueChanged(object sender, EventArgs e)
        {
            blnArbeitsWochePopupChanged = true;
        }

        private void pmZeitleisteChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnZeitleistePopupChanged = true;
        }

        private void pmWocheChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnWochePopupChanged = true;
        }

        private void btnAnzahlWochenMonat_EditValueChanged(object sender, EventArgs e)
        {
            // The week-count edit and the month menu item both set blnMonatPopupChanged.
            blnMonatPopupChanged = true;
        }

        private void pmMonatChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnMonatPopupChanged = true;
        }

        private void btnSerienplanung_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ErfassStatus is set to STAT_NEW before the dialog opens.
            Globals.ErfassStatus = Status.STAT_NEW;
            // The dialog receives the scheduler control and the resource group and schedule
            // entities.
            EditScheduleItemSeries frm = new EditScheduleItemSeries(scScheduler, _ressourceGroupBE, _scheduleBE);
            // The type and status last used are preselected through their combo box indexes.
            frm.cmbPlanungstyp.SelectedIndex = _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType;
            frm.cmbPlanungsstatus.SelectedIndex = _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // The chosen indexes are stored back only on OK, so a cancelled dialog keeps the
                // previous defaults and does not trigger GetData.
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType = frm.cmbPlanungstyp.SelectedIndex;
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus = frm.cmbPlanungsstatus.SelectedIndex;
                GetData();
            }
        }

        private void btnRessourcen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ErfassStatus is set to STAT_NEW before the dialog opens; checkRessources then runs
            // whatever the dialog returned.
            Globals.ErfassStatus = Status.STAT_NEW;
            SelectRessource frm = new SelectRessource(_ressourceGroupBE);
            frm.ShowDialog();
            checkRessources();
        }

        private void scScheduler_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
        }

        private void btnResourcegroupMapping_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditRessourceMapping frm = new EditRessourceMapping(_ressourceGroupBE);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
            }
        }

        private void grdScheduleView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetCustResInfos();
        }

        private void tbcSchedule_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The selection handler of the visible view is called with null arguments so that the
            // information it updates matches the page that has just been shown.
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                scScheduler_SelectionChanged(null, null);
            }
            else
            {
                grdScheduleView_FocusedRowChanged(null, null);
            }
        }

        private void btnGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Teams are opened with an empty string as the second argument, where the other lists
            // pass the resource group id.
            SelectList selectList = new SelectList(AuswahllistenId.Teams.ToString(), "");
            selectList.ShowDialog();
            SetTeam();
            btnTypFilter_Click(null, null);
        }

        private void btnSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
