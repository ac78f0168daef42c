/*
 * Keeps the scheduler's appointments in step with the database and handles the ribbon buttons for
 * views and timeline scales. Insert, change and delete events from schedulerStorage1 go to
 * SaveScheduleItem or DeleteScheduleItem. SaveScheduleItem uses Globals.ErfassStatus to choose
 * between insert and update, so each caller sets that status first. Copy and paste share fields:
 * CopyAppointment stores the source appointment, scScheduler_Click stores the target date and
 * resource, and PasteAppointment sets m_CopyOn so its own changes are not saved again as edits.
 * Every save refills the one shared _scheduleItemBE and then reloads the data through GetData.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.DataAdapter;

namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        #region 
        /// <summary>
        /// Sets the status to New so that SaveScheduleItem inserts each appointment under a new id.
        /// Each object is saved in turn, and each save runs its own GetData reload.
        /// </summary>
        private void schedulerStorage1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            Globals.ErfassStatus = (int)EditTypes.New;
            foreach (Appointment appointment in e.Objects)
            {
                SaveScheduleItem(appointment);
            }
        }

        private void schedulerStorage1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            // While PasteAppointment runs, m_CopyOn is true. Changes it makes to the held
            // appointment are then not saved here a second time as edits, because the paste saves
            // them itself.
            if(!m_CopyOn)
            {
            // With status Edit, SaveScheduleItem updates the row whose id is in the SCHEDITEMID
            // custom field. If that field is null it still inserts a new row.
            Globals.ErfassStatus = (int)EditTypes.Edit;  
              foreach (Appointment appointment in e.Objects)
                {
                    SaveScheduleItem(appointment);
                }
            }
        }

        /// <summary>
        /// Removes the rows of deleted appointments from the database, looking each one up by its
        /// SCHEDITEMID custom field. No GetData reload follows here.
        /// </summary>
        private void schedulerStorage1_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            Appointment appointment;
            if (m_ActiveUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
            {
            // When the user setting WarnOnDelete is 1, rows are deleted only if the dialog returns
            // OK. Any other result leaves every row of this event in the database.
            if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"),
                (int)MsgBoxTypes.YesNo, (int)MsgBoxIcons.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (object o in e.Objects)
                    {
                        appointment = (Appointment)o;
                        DeleteScheduleItem(appointment);
                    }
                }
            }
            else
            {
                foreach (object o in e.Objects)
                {
                    appointment = (Appointment)o;
                    DeleteScheduleItem(appointment);
                }
            }
        }

        /// <summary>
        /// Adjusts the built-in context menus. The menu for empty scheduler area loses the
        /// recurring, view-switch and all-day entries, gets a translated caption for New
        /// Appointment and gains Paste. The appointment menu gains Copy.
        /// </summary>
        private void schedulerControl1_PreparePopupMenu(object sender, PreparePopupMenuEventArgs e)
        {
            if (e.Menu.Id == SchedulerMenuItemId.DefaultMenu)
            {
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.SwitchViewMenu);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringEvent);
                e.Menu.EnableMenuItem(SchedulerMenuItemId.GotoToday);

                SchedulerMenuItem _menuItem = e.Menu.GetMenuItemById(SchedulerMenuItemId.NewAppointment, false);
                // The caption is set only when the lookup found the item, so a menu without New
                // Appointment is left as it is.
                if (_menuItem != null)
                    _menuItem.Caption = JVHelper.ResourceHandler.GetString("NewAppointment");
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayEvent);

                e.Menu.Items.Add(new SchedulerMenuItem(JVHelper.ResourceHandler.GetString("Paste"), PasteAppointment));
            }
            else
                if (e.Menu.Id == SchedulerMenuItemId.AppointmentMenu)
                {
                    e.Menu.Items.Add(new SchedulerMenuItem(JVHelper.ResourceHandler.GetString("Copy"), CopyAppointment));                 
                }
        }

        /// <summary>
        /// Holds only the first selected appointment as the paste source. With nothing selected,
        /// the source held before stays in place.
        /// </summary>
        public void CopyAppointment(object sender, EventArgs e)
        {
            if (scScheduler.SelectedAppointments.Count > 0)
            {
                m_CopyAppointment = scScheduler.SelectedAppointments[0];
            }
        }

        public void PasteAppointment(object sender, EventArgs e)
        {          
            // Year 1 is the year of a default DateTime, so a held appointment with an unset Start
            // is not pasted.
            if (m_CopyAppointment != null && m_CopyAppointment.Start.Year != 1)
            {
                // Stays true until the end of the method, which covers the Start, End and
                // ResourceId changes below.
                m_CopyOn = true;
                // Only the date comes from the resource header clicked last; the time of day is
                // kept. For example, a copy held from 09:30 to 11:00 on one day, pasted after
                // clicking a header for 14 March, becomes 14 March 09:30 to 11:00. End keeps the
                // original duration, so an entry that crosses midnight still ends after Start.
                TimeSpan copyDuration = m_CopyAppointment.End - m_CopyAppointment.Start;
                m_CopyAppointment.Start = new DateTime(m_CopyStartTime.Year, m_CopyStartTime.Month, m_CopyStartTime.Day, m_CopyAppointment.Start.Hour, m_CopyAppointment.Start.Minute, m_CopyAppointment.Start.Second);
                m_CopyAppointment.End = m_CopyAppointment.Start + copyDuration;
                // m_CopyRessource holds the resource of the header that scScheduler_Click recorded
                // last.
                m_CopyAppointment.ResourceId = m_CopyRessource;

                // Forces an insert with a new id, even if the held appointment still carries the
                // SCHEDITEMID of the row it came from.
                Globals.ErfassStatus = (int)EditTypes.New;
                SaveScheduleItem(m_CopyAppointment);

                //Da Speichern nur den Termin speichert, der zugein-/angezeigt wird => Kopieren nicht zuverlässig
                //und so zu realisieren...                
                m_CopyAppointment = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                // The new held appointment is rebuilt from _scheduleItemBE, which still holds the
                // values just saved. A later paste starts from these values and not from the
                // storage appointment changed above. It has no SCHEDITEMID, which does not matter
                // because pastes always save as New.
                m_CopyAppointment.AllDay = Convert.ToBoolean(_scheduleItemBE.WHOLEDAY);
                // Building the date from its fields drops milliseconds. For example, a stored
                // 09:30:15.250 becomes 09:30:15.000.
                m_CopyAppointment.Start = new DateTime(_scheduleItemBE.STARTDATE.Year, _scheduleItemBE.STARTDATE.Month, _scheduleItemBE.STARTDATE.Day, _scheduleItemBE.STARTDATE.Hour, _scheduleItemBE.STARTDATE.Minute, _scheduleItemBE.STARTDATE.Second);
                m_CopyAppointment.End = new DateTime(_scheduleItemBE.ENDDATE.Year, _scheduleItemBE.ENDDATE.Month, _scheduleItemBE.ENDDATE.Day, _scheduleItemBE.ENDDATE.Hour, _scheduleItemBE.ENDDATE.Minute, _scheduleItemBE.ENDDATE.Second);
                m_CopyAppointment.Description = _scheduleItemBE.DESCRIPTION;
                m_CopyAppointment.StatusId = _scheduleItemBE.SCHEDULESTATE;
                m_CopyAppointment.Subject = _scheduleItemBE.CAPTION;
                m_CopyAppointment.LabelId = _scheduleItemBE.SCHEDULETYPE;
                m_CopyAppointment.ResourceId = _scheduleItemBE.RESID;
                // SaveScheduleItem reads SCHEDULEGROUP and RESNAME with no null check, so both
                // must be set here for the next paste to save.
                m_CopyAppointment.CustomFields["SCHEDULEGROUP"] = _scheduleItemBE.SCHEDULEGROUP;
                m_CopyAppointment.CustomFields["RESNAME"] = _scheduleItemBE.RESNAME;
                m_CopyAppointment.CustomFields["CUSTID"] = _scheduleItemBE.CUSTID;

                // From here on, changes reach the database again through
                // schedulerStorage1_AppointmentsChanged.
                m_CopyOn = false;               
            }
        }

        /// <summary>
        /// Records a paste target only when the click lands on a resource header. The mouse
        /// position is hit-tested in control coordinates. The header's resource id and the start of
        /// its interval become the resource and date used by PasteAppointment.
        /// </summary>
        private void scScheduler_Click(object sender, EventArgs e)
        {
            SchedulerHitInfo hitInfo = scScheduler.ActiveView.ViewInfo.CalcHitInfo(
                scScheduler.PointToClient(Control.MousePosition), false);

            if (hitInfo.HitTest == SchedulerHitTest.ResourceHeader)
            {
                // Resource ids are taken to be integers; Convert.ToInt32 throws on an id that
                // cannot be converted.
                m_CopyRessource = Convert.ToInt32(hitInfo.ViewInfo.Resource.Id);
                m_CopyStartTime = hitInfo.ViewInfo.Interval.Start;
            }
        }

        /// <summary>
        /// Shows EditScheduleItem in place of the built-in appointment form. The status is set
        /// first so the later save inserts or updates. The item type and status combos open at the
        /// indexes used last, and those indexes are stored again only when the dialog returns OK.
        /// </summary>
        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            if (schedulerStorage1.Appointments.IsNewAppointment(e.Appointment))
            {
                Globals.ErfassStatus = (int)EditTypes.New;
            }
            else
            {
                Globals.ErfassStatus = (int)EditTypes.Edit;
            }

            EditScheduleItem form = new EditScheduleItem(e.Appointment, scScheduler, _ressourceGroupBE);

            form.cmbPlanungstyp.SelectedIndex = _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType;
            form.cmbPlanungsstatus.SelectedIndex = _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus;

            // Use our custom form instead 
            e.DialogResult = form.ShowDialog();

            // Save the item if the user didn't cancel the dialog
            if (e.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Saved before the remembered indexes are updated. A cancelled dialog saves
                // nothing and keeps the earlier indexes.
                SaveScheduleItem(e.Appointment);
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemType = form.cmbPlanungstyp.SelectedIndex;
                _scheduleBE.SETTINGS.ActiveScheduleGlobal.LastScheduleItemStatus = form.cmbPlanungsstatus.SelectedIndex;
            }

            // Stop standard form from loading 
            e.Handled = true;
            
        }
        #endregion
        #region DataAccess

        /// <summary>
        /// Copies the appointment into the shared _scheduleItemBE, writes it through
        /// _scheduleItemsDA and reloads with GetData. Every field set below overwrites what the
        /// previous save left in the entity.
        /// </summary>
        private void SaveScheduleItem(Appointment appointment)
        {

            // The whole-day flag is stored as the integer value of SortTypes.Yes or SortTypes.No,
            // not as a boolean.
            if (appointment.AllDay)
            {
                _scheduleItemBE.WHOLEDAY = (int)SortTypes.Yes;
            }
            else
            {
                _scheduleItemBE.WHOLEDAY = (int)SortTypes.No;
            }

            // A series is stored as the text of RecurrenceInfo.ToString(). A single appointment
            // stores an empty string.
            if (appointment.RecurrenceInfo != null)
            {
                _scheduleItemBE.SERIESINFO = appointment.RecurrenceInfo.ToString();
            }
            else
            {
                _scheduleItemBE.SERIESINFO = "";
            }

            _scheduleItemBE.STARTDATE = appointment.Start;
            _scheduleItemBE.ENDDATE = appointment.End;
            _scheduleItemBE.SCHEDULETYPE = appointment.LabelId;
            _scheduleItemBE.SCHEDULESTATE = appointment.StatusId;
            // SCHEDULEGROUP must be present and hold integer text. A null field throws on
            // ToString, and non-numeric text throws in Convert.ToInt32.
            _scheduleItemBE.SCHEDULEGROUP = Convert.ToInt32(appointment.CustomFields["SCHEDULEGROUP"].ToString());
            _scheduleItemBE.DESCRIPTION = appointment.Description;
            _scheduleItemBE.RESID = Convert.ToInt32(appointment.ResourceId.ToString());
            _scheduleItemBE.CAPTION = appointment.Subject;
            // Every save writes DELID "0", and MODDATE gets today's date without a time of day.
            _scheduleItemBE.DELID = "0";
            _scheduleItemBE.MODDATE = DateTime.Today;
            _scheduleItemBE.MODUSER = m_ActiveUserBE.UserBE.USRID;
            _scheduleItemBE.SCHEDID = _scheduleBE.SCHEDID;
            // RESNAME is required, because a null value throws here. CUSTID is optional and falls
            // back to an empty string.
            _scheduleItemBE.RESNAME = appointment.CustomFields["RESNAME"].ToString();
            if (appointment.CustomFields["CUSTID"] != null)
            {
                _scheduleItemBE.CUSTID = appointment.CustomFields["CUSTID"].ToString();
            }
            else
            {
                _scheduleItemBE.CUSTID = "";
            }

            // A save inserts either when the status is New or when the appointment has no
            // SCHEDITEMID yet. For example, a status of Edit on an appointment without an id still
            // inserts.
            if (Globals.ErfassStatus == (int)EditTypes.New || 
                appointment.CustomFields["SCHEDITEMID"] == null)
            {
                _scheduleItemBE.CREDATE = DateTime.Today;
                _scheduleItemBE.CREUSER = m_ActiveUserBE.UserBE.USRID;
                // Insert gets a fresh id from Common.Common.CreateOID, along with today's date and
                // the current user as creator.
                _scheduleItemBE.SCHEDITEMID = Common.Common.CreateOID();
                _scheduleItemsDA.InsertScheduleItem(_scheduleItemBE);
            }
            else
            {
                // Update is keyed by the id the appointment already carries, and CREDATE and
                // CREUSER are not set on this path.
                _scheduleItemBE.SCHEDITEMID = appointment.CustomFields["SCHEDITEMID"].ToString();
                _scheduleItemsDA.UpdateScheduleItem(_scheduleItemBE);
            }
            
            // The reload runs once per saved appointment, so an event carrying n objects reloads n
            // times.
            GetData();
        }

        private void DeleteScheduleItem(Appointment appointment)
        {
            // The SCHEDITEMID custom field must be set; a null value throws on ToString.
            _scheduleItemsDA.DeleteScheduleItem(appointment.CustomFields["SCHEDITEMID"].ToString()); 
        }

        #endregion
        #region Methods for Buttons

        /// <summary>
        /// Each view button sets the view type and refreshes the main form's ribbon. rgZeitskala is
        /// enabled only for the Day and WorkWeek views and disabled for Month, Week and Timeline.
        /// </summary>
        private void btnTag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Day;
            rgZeitskala.Enabled = true;
            this.fMainform.rbcMain.Refresh();
        }

        private void btnMonat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Month;
            rgZeitskala.Enabled = false;
            this.fMainform.rbcMain.Refresh();
        }

        private void btnArbeitswoche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.WorkWeek;
            rgZeitskala.Enabled = true;
            this.fMainform.rbcMain.Refresh();
        }

        private void btnWoche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Week;
            rgZeitskala.Enabled = false;
            this.fMainform.rbcMain.Refresh();
        }

        private void btnChronologisch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Timeline;
            rgZeitskala.Enabled = false;
            this.fMainform.rbcMain.Refresh();
        }

        private void btnSkalaJahr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The scale buttons rely on the order of TimelineView.Scales: btnSkalaJahr uses index
            // 0, then Quartal 1, Monat 2, Woche 3, Tag 4, Stunde 5 and Viertelstunde 6. A scale is
            // enabled while its button is down, and its Beschr button is usable only while the
            // scale is enabled.
            scScheduler.Views.TimelineView.Scales[0].Enabled = btnSkalaJahr.Down; ;
            btnSkalaBeschrJahr.Enabled = (scScheduler.Views.TimelineView.Scales[0].Enabled);
            if (btnSkalaBeschrJahr.Enabled)
            {
                // Pressing the scale button down also presses its Beschr button, but the scale's
                // Visible value is not changed here.
                btnSkalaBeschrJahr.Down = true;
            }
        }

        private void btnSkalaBeschrJahr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles Visible by negating its current value, without reading this button's Down
            // state.
            scScheduler.Views.TimelineView.Scales[0].Visible = !scScheduler.Views.TimelineView.Scales[0].Visible;
        }

        private void btnSkalaQuartal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[1].Enabled = btnSkalaQuartal.Down; ;
            btnSkalaBeschrQuartal.Enabled = (scScheduler.Views.TimelineView.Scales[1].Enabled);
            if (btnSkalaBeschrQuartal.Enabled)
            {
                btnSkalaBeschrQuartal.Down = true;
            }
        }

        private void btnSkalaBeschrQuartal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[1].Visible = !scScheduler.Views.TimelineView.Scales[1].Visible;
        }

        private void btnSkalaMonat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[2].Enabled = btnSkalaMonat.Down; ;
            btnSkalaBeschrMonat.Enabled = (scScheduler.Views.TimelineView.Scales[2].Enabled);
            if (btnSkalaBeschrMonat.Enabled)
            {
                btnSkalaBeschrMonat.Down = true;
            }
        }

        private void btnSkalaBeschrMonat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[2].Visible = !scScheduler.Views.TimelineView.Scales[2].Visible;
        }

        private void btnSkalaWoche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[3].Enabled = btnSkalaWoche.Down; ;
            btnSkalaBeschrWoche.Enabled = (scScheduler.Views.TimelineView.Scales[3].Enabled);
            if (btnSkalaBeschrWoche.Enabled)
            {
                btnSkalaBeschrWoche.Down = true;
            }
        }

        private void btnSkalaBeschrWoche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[3].Visible = !scScheduler.Views.TimelineView.Scales[3].Visible;
        }

        private void btnSkalaTag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[4].Enabled = btnSkalaTag.Down; ;
            btnSkalaBeschrTag.Enabled = (scScheduler.Views.TimelineView.Scales[4].Enabled);
            if (btnSkalaBeschrTag.Enabled)
            {
                btnSkalaBeschrTag.Down = true;
            }
        }

        private void btnSkalaStunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[5].Enabled = btnSkalaStunde.Down; ;
            btnSkalaBeschrStunde.Enabled = (scScheduler.Views.TimelineView.Scales[5].Enabled); 
            if (btnSkalaBeschrStunde.Enabled)
            {
                btnSkalaBeschrStunde.Down = true;
            }
        }

        private void btnSkalaBeschrTag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[4].Visible = !scScheduler.Views.TimelineView.Scales[4].Visible;
        }

        private void btnSkalaBeschrStunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[5].Visible = !scScheduler.Views.TimelineView.Scales[5].Visible;
        }

        private void btnSkalaViertelstunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[6].Enabled = btnSkalaViertelstunde.Down; ;
            btnSkalaBeschrViertelstunde.Enabled = (scScheduler.Views.TimelineView.Scales[6].Enabled); 
            if (btnSkalaBeschrViertelstunde.Enabled)
            {
                btnSkalaBeschrViertelstunde.Down = true;
            }
        }

        private void btnSkalaBeschrViertelstunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[6].Visible = !scScheduler.Views.TimelineView.Scales[6].Visible;
        }

        private void btnHeute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves the view to today's date at midnight.
            this.scScheduler.Start = System.DateTime.Today;
        }

        private void btnDatum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ShowGotoDateForm();
        }

        public void btnPlanungNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new Normal appointment goes through
            // schedulerControl1_EditAppointmentFormShowing, so the custom form and its save apply.
            scScheduler.ShowEditAppointmentForm(schedulerStorage1.CreateAppointment(AppointmentType.Normal));
        }

        private void btnPlanungBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The action depends on the open tab. The scheduler tab edits the first selected
            // appointment or shows msg1023. The list tab hands off to the grid's double-click
            // handler with null event data.
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                if (scScheduler.SelectedAppointments.Count > 0)
                {
                    scScheduler.ShowEditAppointmentForm(scScheduler.SelectedAppointments[0]);
                }
                else
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1023"), (int)MsgBoxTypes.OkOnly, (int)MsgBoxIcons.Information);
                }
            }
            else 
                if (tbcSchedule.SelectedTabPage == tpScheduleList)
                {
                    grdScheduleView_DoubleClick(sender, null);
                }
        }

        private void scScheduler_SelectionChanged(object sender, EventArgs e)
        {            
        }

        private void btnPlanungLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On the scheduler tab, only the first selected appointment is deleted, and msg1025 is
            // shown when nothing is selected.
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                if (scScheduler.SelectedAppointments.Count > 0)
                {
                    scScheduler.DeleteAppointment(scScheduler.SelectedAppointments[0]);
                }
                else
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1025"), (int)MsgBoxTypes.OkOnly, (int)MsgBoxIcons.Information);
                }
            }
            else 
                if (tbcSchedule.SelectedTabPage == tpScheduleList)
                {
                    // On the list tab, the focused grid row supplies SCHEDITEMID, and a null row
                    // does nothing. The same WarnOnDelete confirmation applies, and GetData
                    // reloads even when the deletion was declined.
                    DataRow row = grdScheduleView.GetDataRow(grdScheduleView.FocusedRowHandle);
                    if (row != null)
                    {
                        if (m_ActiveUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
                        {
                            if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), (int)MsgBoxTypes.YesNo, (int)MsgBoxIcons.Question) == DialogResult.OK)
                            {
                                _scheduleItemsDA.DeleteScheduleItem(row["SCHEDITEMID"].ToString());
                            }
                        }
                        else
                        {
                            _scheduleItemsDA.DeleteScheduleItem(row["SCHEDITEMID"].ToString());
                        }
                        GetData();
                    }
                }
        }
        #endregion
    }
}
