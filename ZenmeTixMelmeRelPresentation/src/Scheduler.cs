/*
 * Sets up a scheduler form: it picks the active schedule, makes sure its resource group has
 * resources, and then applies that schedule's stored view settings to the DevExpress scheduler
 * control. InitScheduler drives the whole setup and depends on call order. getSchedule fills
 * _scheduleBE and intScheduleCount. checkRessources then uses _scheduleBE.RESGRPID to load resIDs
 * and set blnRessourcesAvailable. Only when both steps succeed are the controls enabled and
 * InitSettings run, which reads _scheduleBE.SETTINGS for each view and also registers holidays for
 * a 100-year span. If either step fails, a message is shown and the buttons and scheduler control
 * stay disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Services;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Zusammenfassung für Scheduler.
	/// </summary>
	public partial class Scheduler : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ScheduleDA _scheduleDA = new ScheduleDA();
		/// <summary>
		/// Replaced by getSchedule with the chosen schedule; its RESGRPID selects the resource
		/// group in checkRessources, and its SETTINGS supply every value InitSettings applies.
		/// </summary>
		public ScheduleBE _scheduleBE = new ScheduleBE();
		private ScheduleItemBE _scheduleItemBE = new ScheduleItemBE();
		private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();
		private SelectListDA _selectListDA = new SelectListDA();
		private CustomerDA _customerDA = new CustomerDA();
		private CustomerBE _customerBE = new CustomerBE();
		private System.Data.DataSet dsSchedule = new System.Data.DataSet();
		private System.Data.DataSet dsScheduleItems = new System.Data.DataSet();
		/// <summary>
		/// Resources of the current group as loaded by LoadAllForGroup; Tables[0] is bound to
		/// ressourceBEBindingSource only when it has at least one row.
		/// </summary>
		private System.Data.DataSet resIDs = new System.Data.DataSet();
		private System.Data.DataSet resInfoDs = new System.Data.DataSet();
		private System.Data.DataSet custInfoDs = new System.Data.DataSet();

		private System.Data.DataSet dsStatuses = new System.Data.DataSet();
		private System.Data.DataSet dsTypes = new System.Data.DataSet();
		private System.Data.DataSet dsLabels = new System.Data.DataSet();
		private System.Data.DataSet dsGroups = new System.Data.DataSet();
		private ActiveUserDA _activeUserDA = new ActiveUserDA();
		/// <summary>
		/// Obtained from ActiveUserBE.Create rather than from the constructor argument; getSchedule
		/// reads and writes its UsrGenerell.LastScheduleID and LastScheduleName.
		/// </summary>
		private ActiveUserBE m_ActiveUserBE = ZenmeTix.MelmeRel.BusinessEntities.ActiveUserBE.Create;
		private RessourceDA _ressourceDA = new RessourceDA();
		private RessourceBE _ressourceBE = new RessourceBE();
		private RessourceGroupDA _groupForRessourcesDA = new RessourceGroupDA();
		private RessourceGroupBE _ressourceGroupBE = new RessourceGroupBE();
		/// <summary>
		/// Filled while the holiday years are computed in InitSettings, then handed to
		/// scScheduler.WorkDays in one AddRange call.
		/// </summary>
		private HolidayBaseCollection holidays = new HolidayBaseCollection();

		// Für Kopieren/Einfügen von Terminen
		private DevExpress.XtraScheduler.Appointment m_CopyAppointment = new Appointment();
		private DateTime m_CopyStartTime = new DateTime();
		/// <summary>
		/// Starts at 0 and m_CopyOn at false, so nothing counts as copied until a copy action sets
		/// these fields.
		/// </summary>
		private Int32 m_CopyRessource = 0;
		private bool m_CopyOn = false;

		/// <summary>
		/// Row count of the loaded schedules, forced to 1 when getSchedule inserts a default; it
		/// decides between loading by ID, taking the single row, or asking via SelectSchedule.
		/// </summary>
		private int intScheduleCount = 0;

		public Scheduler(ActiveUserBE ActiveUserBE, MainForm mainForm)
		{
			// The culture from Globals.GetCulture is applied to both formatting and UI culture of
			// the current thread before InitializeComponent, so the controls it creates run under
			// that culture.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			fMainform = mainForm;
			// Stays false until checkRessources finds at least one resource row; InitScheduler
			// reads it to decide whether to enable the form.
			blnRessourcesAvailable = false;
			InitializeComponent();
		}

		/// <summary>
		/// Must run in this order: checkRessources reads _scheduleBE.RESGRPID and InitSettings
		/// reads _scheduleBE.SETTINGS, and both are only valid after getSchedule has replaced
		/// _scheduleBE.
		/// </summary>
		public void InitScheduler()
		{
			getSchedule();

			if (intScheduleCount > 0)
			{
				checkRessources();
				if (blnRessourcesAvailable)
				{
					// Reached only with a schedule and at least one resource, so the editing
					// buttons and the scheduler control are unlocked before data and settings are
					// loaded.
					enableButtons();
					//load LookUpEditors
					SetStatuses();
					SetTypes();
					SetBeschriftung();
					SetTeam();
					GetData();
					InitSettings();
					// The five popup-changed flags are cleared after InitSettings has applied
					// stored values, so the setup itself does not count as a user change.
					blnTagPopupChanged = false;
					blnWochePopupChanged = false;
					blnArbeitsWochePopupChanged = false;
					blnMonatPopupChanged = false;
					blnZeitleistePopupChanged = false;
					scScheduler.Start = DateTime.Today;
					// The ActiveViewChanged handler is invoked directly with null sender and
					// arguments to sync view-dependent state with the view InitSettings selected,
					// so that handler must tolerate nulls.
					scScheduler_ActiveViewChanged(null, null);
				}
				else
				{
					// No resources even after the SelectRessource dialog: message msg1030 is shown
					// and the form stays locked.
					JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1030"),
																				  (int)showMessageType.MES_YESNO, (int)MessageIcon.Question);
					disableButtons();
				}
			}
			else
			{
				// With no schedule at all, the controls are locked first and then message msg1027
				// is shown.
				disableButtons();
				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1027"),
																				  (int)showMessageType.MES_YESNO, (int)MessageIcon.Question);
			}
		}

		private void checkRessources()
		{
			// erstmal die Standard Versionen der Ressourcen zur Anzeige
			if (_scheduleBE.RESGRPID == null)
			{
				// A null group ID is turned into an empty string so the Length test below cannot
				// throw.
				_scheduleBE.RESGRPID = "";
			}
			if (_scheduleBE.RESGRPID.Length > 0)
			{
				// With an empty group ID, _ressourceGroupBE keeps its earlier value (initially a
				// new RessourceGroupBE), and resources are loaded for that object.
				_ressourceGroupBE = _groupForRessourcesDA.LoadRessourceGroupByID(_scheduleBE.RESGRPID);
			}
			resIDs = _ressourceDA.LoadAllForGroup(_ressourceGroupBE);
			// Tables[0] is assumed to exist; an empty table starts the flow that lets the user
			// create resources.
			if (resIDs.Tables[0].Rows.Count == 0)
			{
				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1029"),
																				  (int)showMessageType.MES_YESNO, (int)MessageIcon.Question);
				// The global entry status is set to STAT_NEW before SelectRessource opens, so the
				// dialog starts in new-entry mode.
				Globals.ErfassStatus = Status.STAT_NEW;


				SelectRessource selectRessource = new SelectRessource(_ressourceGroupBE);
				selectRessource.ShowDialog();
				if (selectRessource.DialogResult == DialogResult.OK)
				{
					// After OK the resources are loaded again from the data layer; only a
					// non-empty result marks them available and binds them.
					resIDs = _ressourceDA.LoadAllForGroup(_ressourceGroupBE);
					if (resIDs.Tables[0].Rows.Count == 0)
					{
						blnRessourcesAvailable = false;
					}
					else
					{
						blnRessourcesAvailable = true;
						ressourceBEBindingSource.DataSource = resIDs.Tables[0];
					}
				}
				else
				{
					// Cancelling the dialog leaves the form without resources, whatever the dialog
					// did before closing.
					blnRessourcesAvailable = false;
				}
			}
			else
			{
				blnRessourcesAvailable = true;
				ressourceBEBindingSource.DataSource = resIDs.Tables[0];
			}
		}

		private void getSchedule()
		{
			// All schedules are loaded first; their count decides whether a default must be
			// created and whether the user has to pick one.
			dsSchedule = _scheduleDA.LoadAll();
			intScheduleCount = dsSchedule.Tables[0].Rows.Count;
			if (intScheduleCount == 0)
			{
				// With no schedules, a default one is inserted and its returned ID becomes
				// LastScheduleID, so the ID branch below loads it; the count is set to 1 to match.
				m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = _scheduleDA.InsertDefaultSchedule();
				intScheduleCount = 1;
			}

			if (m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID == null)
			{
				m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = "";
			}
			// A stored ID is tried first. For example, an ID of a deleted schedule makes
			// LoadScheduleByID return an empty SCHEDID, which leads to the fallback below.
			if (m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID.Length > 0)
			{
				_scheduleBE = _scheduleDA.LoadScheduleByID(m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID);
				if (_scheduleBE.SCHEDID.Length == 0)
				{
					if (intScheduleCount == 1)
					{
						// Exactly one schedule: its row in dsSchedule is turned into the entity
						// directly, without a dialog.
						_scheduleBE = _scheduleDA.FillScheduleObject(dsSchedule, true);
					}
					else
					{
						SelectSchedule selectSchedule = new SelectSchedule();
						selectSchedule.ShowDialog();
						// LastScheduleID is read again after SelectSchedule closes, so the user's
						// choice reaches this code only through that setting.
						_scheduleBE = _scheduleDA.LoadScheduleByID(m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID);
					}
				}

			}
			else
			{
				// No stored ID: for example, with 3 schedules the dialog opens, while with 1 the
				// single row is used.
				if (intScheduleCount == 1)
				{
					_scheduleBE = _scheduleDA.FillScheduleObject(dsSchedule, true);
				}
				else if (intScheduleCount > 0)
				{
					SelectSchedule selectSchedule = new SelectSchedule();
					selectSchedule.ShowDialog();

					_scheduleBE = _scheduleDA.LoadScheduleByID(m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID);
				}

			}

			// The chosen schedule's ID and name are written back so the next open goes straight to
			// the ID branch.
			m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleID = _scheduleBE.SCHEDID;
			m_ActiveUserBE.UserSettingsBE.UsrGenerell.LastScheduleName = _scheduleBE.NAME;
		}

		private void disableButtons()
		{
			btnPlanungBearbeiten.Enabled = false;
			btnPlanungLoeschen.Enabled = false;
			btnPlanungNeu.Enabled = false;
			btnSerienplanung.Enabled = false;
			// The scheduler control is disabled together with the buttons so no appointments can
			// be edited without a valid schedule and resources.
			scScheduler.Enabled = false;

			// The main form's ribbon is refreshed so the changed Enabled states are repainted at
			// once.
			fMainform.rbcMain.Refresh();
		}

		private void enableButtons()
		{
			btnPlanungBearbeiten.Enabled = true;
			btnPlanungLoeschen.Enabled = true;
			btnPlanungNeu.Enabled = true;
			btnSerienplanung.Enabled = true;
			scScheduler.Enabled = true;
			// Mirrors disableButtons: the same four buttons and the scheduler control, followed by
			// a ribbon refresh.
			fMainform.rbcMain.Refresh();
		}

		public void InitSettings()
		{
			// Skala und Buttons
			TimeScaleCollection timeScales = scScheduler.TimelineView.Scales;
			// BeginUpdate/EndUpdate batch the changes to the timeline scales; the finally block
			// releases the lock even if adding a scale throws.
			timeScales.BeginUpdate();
			try
			{
				// Clear() gets rid of all of the timescales created by default.
				timeScales.Clear();

				// Only two scales remain after Clear: the custom week scale and a day scale; the
				// four scale toggle buttons below are pressed to match.
				timeScales.Add(new MyTimeScaleWeek());
				timeScales.Add(new TimeScaleDay());
			}
			finally
			{
				timeScales.EndUpdate();
			}

			btnSkalaWoche.Down = true;
			btnSkalaBeschrWoche.Down = true;

			btnSkalaTag.Down = true;
			btnSkalaBeschrTag.Down = true;

			SetStatusBar();

			// LastTimeIntervall is used as an index into the radio group's items, so it must lie
			// between 0 and the item count minus 1; the same value is passed to setTimeScale.
			rgZeitskala.EditValue = repositoryItemRadioGroup1.Items[_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastTimeIntervall].Value;
			setTimeScale(_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastTimeIntervall);
			tmWorkStart.EditValue = _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime;
			tmEndArbeitszeit.EditValue = _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime;

			// LastView picks the start view: 1 day, 2 week, 3 work week, 4 month, 5 the
			// chronological view. Any other value, such as 0 for a schedule never saved, falls
			// back to month.
			if (_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView == 1)
			{
				btnTag_ItemClick(null, null);
			}
			else if (_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView == 2)
			{
				btnWoche_ItemClick(null, null);
			}
			else if (_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView == 3)
			{
				btnArbeitswoche_ItemClick(null, null);
			}
			else if (_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView == 4)
			{
				btnMonat_ItemClick(null, null);

			}
			else if (_scheduleBE.SETTINGS.ActiveScheduleGlobal.LastView == 5)
			{

				btnChronologisch_ItemClick(null, null);
			}
			else
			{
				btnMonat_ItemClick(null, null);
			}

			scScheduler.Views.DayView.TimeRulers[0].ShowCurrentTime = _scheduleBE.SETTINGS.ActiveScheduleDay.CurrentTime;
			btnAktuelleUhrzeitTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.CurrentTime;

			// Each time setting has its own try/catch: any exception while reading or applying it
			// falls back to a fixed default (here 17:00), and the others are still applied. Only
			// the time of day is used, e.g. EndWorkingTime with 18:30:00 becomes TimeSpan(18, 30,
			// 0) and its date part is dropped.
			try
			{
				scScheduler.Views.DayView.WorkTime.End = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleDay.EndWorkingTime.Second);
			}
			catch
			{
				scScheduler.Views.DayView.WorkTime.End = new TimeSpan(17, 0, 0);
			}
			try
			{
				scScheduler.Views.DayView.WorkTime.Start = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleDay.StartWorkingTime.Second);
			}
			catch
			{
				scScheduler.Views.DayView.WorkTime.Start = new TimeSpan(8, 0, 0);
			}
			try
			{
				scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime.Second);
				// The editor is updated only when the value was applied; on the fallback path it
				// keeps its earlier value, while the view shows 23:59:59.
				tmEndVisibleTime.EditValue = _scheduleBE.SETTINGS.ActiveScheduleDay.EndVisibleTime;
			}
			catch
			{
				scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(23, 59, 59);
			}
			try
			{
				scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime.Second);
				tmStartVisibleTime.EditValue = _scheduleBE.SETTINGS.ActiveScheduleDay.StartVisibleTime;
			}
			catch
			{
				scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(0, 0, 0);
			}
			scScheduler.Views.DayView.ShowAllDayArea = _scheduleBE.SETTINGS.ActiveScheduleDay.AreaEveryDay;
			btnBereichJederTagTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.AreaEveryDay;
			scScheduler.Views.DayView.DateTimeScrollbarVisible = _scheduleBE.SETTINGS.ActiveScheduleDay.DateTimeScrollBar;
			btnDatumZeitRollbalkenTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.DateTimeScrollBar;
			scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = _scheduleBE.SETTINGS.ActiveScheduleDay.Minutes;
			btnMinutenTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.Minutes;
			// The stored bool maps to Always or Never, so the navigation buttons are never left in
			// automatic mode; the same pattern repeats for the week, work week, month and timeline
			// views.
			if (_scheduleBE.SETTINGS.ActiveScheduleDay.Navigator)
			{
				scScheduler.Views.DayView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
				btnNavigatorTag.Checked = true;
			}
			else
			{
				scScheduler.Views.DayView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
				btnNavigatorTag.Checked = false;
			}

			scScheduler.Views.DayView.ShowWorkTimeOnly = _scheduleBE.SETTINGS.ActiveScheduleDay.OnlyWorkingTime;
			btnNurArbeitszeitTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.OnlyWorkingTime;
			scScheduler.Views.DayView.RowHeight = _scheduleBE.SETTINGS.ActiveScheduleDay.RowHeight;
			btnZeilenhoeheTag.EditValue = _scheduleBE.SETTINGS.ActiveScheduleDay.RowHeight;
			scScheduler.Views.DayView.TimeRulers[0].Visible = _scheduleBE.SETTINGS.ActiveScheduleDay.Timeline;
			btnZeitleisteTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.Timeline;
			scScheduler.Views.DayView.ShowDayHeaders = _scheduleBE.SETTINGS.ActiveScheduleDay.Caption;
			btnTagTag.Checked = _scheduleBE.SETTINGS.ActiveScheduleDay.Caption;

			// Each view gets its own ResourcesPerPage from its own settings block, so views can
			// show different numbers of resources side by side.
			scScheduler.Views.DayView.ResourcesPerPage = _scheduleBE.SETTINGS.ActiveScheduleDay.NumberRessources;

			scScheduler.Views.WeekView.DateTimeScrollbarVisible = _scheduleBE.SETTINGS.ActiveScheduleWeek.DateTimeScrollBar;
			btnDatumZeitRollbalkenWoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWeek.DateTimeScrollBar;
			if (_scheduleBE.SETTINGS.ActiveScheduleWeek.Navigator)
			{
				scScheduler.Views.WeekView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
				btnNavigatorWoche.Checked = true;
			}
			else
			{
				scScheduler.Views.WeekView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
				btnNavigatorWoche.Checked = false;
			}
			scScheduler.Views.WeekView.ResourcesPerPage = _scheduleBE.SETTINGS.ActiveScheduleWeek.NumberRessources;

			// The work week settings mirror the day view block, but the fallbacks differ for
			// visible time: 06:00 to 22:00 instead of the whole day.
			scScheduler.Views.WorkWeekView.TimeRulers[0].ShowCurrentTime = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.CurrentTime;
			btnAktuelleUhrzeitArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.CurrentTime;
			try
			{
				scScheduler.Views.WorkWeekView.WorkTime.End = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndWorkingTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndWorkingTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndWorkingTime.Second);
			}
			catch
			{
				scScheduler.Views.WorkWeekView.WorkTime.End = new TimeSpan(17, 0, 0);
			}
			try
			{
				scScheduler.Views.WorkWeekView.WorkTime.Start = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartWorkingTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartWorkingTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartWorkingTime.Second);
			}
			catch
			{
				scScheduler.Views.WorkWeekView.WorkTime.Start = new TimeSpan(8, 0, 0);
			}
			try
			{
				scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndVisibleTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndVisibleTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.EndVisibleTime.Second);
			}
			catch
			{
				scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(22, 0, 0);
			}
			try
			{
				scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartVisibleTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartVisibleTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.StartVisibleTime.Second);
			}
			catch
			{
				scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(6, 0, 0);
			}
			scScheduler.Views.WorkWeekView.ShowAllDayArea = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.AreaEveryDay;
			btnBereichJederTagArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.AreaEveryDay;
			scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.DateTimeScrollBar;
			btnDatumZeitRollbalkenArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.DateTimeScrollBar;
			scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Minutes;
			btnMinutenArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Minutes;
			if (_scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Navigator)
			{
				scScheduler.Views.WorkWeekView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
				btnNavigatorArbeitswoche.Checked = true;
			}
			else
			{
				scScheduler.Views.WorkWeekView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
				btnNavigatorArbeitswoche.Checked = false;
			}
			scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.OnlyWorkingTime;
			btnNurArbeitszeitArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.OnlyWorkingTime;
			scScheduler.Views.WorkWeekView.RowHeight = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.RowHeight;
			btnZeilenhoeheArbeitswoche.EditValue = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.RowHeight;
			scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Timeline;
			btnZeitleisteArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Timeline;
			scScheduler.Views.WorkWeekView.ShowFullWeek = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.WholeWeek;
			btnGanzeWocheArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.WholeWeek;
			scScheduler.Views.WorkWeekView.ShowDayHeaders = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Caption;
			btnTagArbeitswoche.Checked = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.Caption;
			scScheduler.Views.WorkWeekView.ResourcesPerPage = _scheduleBE.SETTINGS.ActiveScheduleWorkingWeek.NumberRessources;

			scScheduler.Views.MonthView.DateTimeScrollbarVisible = _scheduleBE.SETTINGS.ActiveScheduleMonth.DateTimeScrollBar;
			btnDatumZeitRollbalkenMonat.Checked = _scheduleBE.SETTINGS.ActiveScheduleMonth.DateTimeScrollBar;
			// NumberWeeks sets the month view's week count and is echoed into its editor, like
			// RowHeight for the day views.
			scScheduler.Views.MonthView.WeekCount = _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberWeeks;
			btnAnzahlWochenMonat.EditValue = _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberWeeks;
			scScheduler.Views.MonthView.CompressWeekend = _scheduleBE.SETTINGS.ActiveScheduleMonth.ShortWeekend;
			btnVerkuerztesWochenendeMonat.Checked = _scheduleBE.SETTINGS.ActiveScheduleMonth.ShortWeekend;
			scScheduler.Views.MonthView.ShowWeekend = _scheduleBE.SETTINGS.ActiveScheduleMonth.Weekend;
			btnWochenendeMonat.Checked = _scheduleBE.SETTINGS.ActiveScheduleMonth.Weekend;
			if (_scheduleBE.SETTINGS.ActiveScheduleMonth.Navigator)
			{
				scScheduler.Views.MonthView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
				btnNavigatorMonat.Checked = true;
			}
			else
			{
				scScheduler.Views.MonthView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
				btnNavigatorMonat.Checked = false;
			}
			scScheduler.Views.MonthView.ResourcesPerPage = _scheduleBE.SETTINGS.ActiveScheduleMonth.NumberRessources;

			// The timeline view takes only working time from its settings block; its visible range
			// is not set here.
			try
			{
				scScheduler.Views.TimelineView.WorkTime.End = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleTimeline.EndWorkingTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleTimeline.EndWorkingTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleTimeline.EndWorkingTime.Second);
			}
			catch
			{
				scScheduler.Views.TimelineView.WorkTime.End = new TimeSpan(17, 0, 0);
			}
			try
			{
				scScheduler.Views.TimelineView.WorkTime.Start = new TimeSpan(_scheduleBE.SETTINGS.ActiveScheduleTimeline.StartWorkingTime.Hour, _scheduleBE.SETTINGS.ActiveScheduleTimeline.StartWorkingTime.Minute, _scheduleBE.SETTINGS.ActiveScheduleTimeline.StartWorkingTime.Second);
			}
			catch
			{
				scScheduler.Views.TimelineView.WorkTime.Start = new TimeSpan(8, 0, 0);
			}
			scScheduler.Views.TimelineView.SelectionBar.Visible = _scheduleBE.SETTINGS.ActiveScheduleTimeline.SelectBar;
			btnAuswahlleisteZeitleiste.Checked = _scheduleBE.SETTINGS.ActiveScheduleTimeline.SelectBar;
			scScheduler.Views.TimelineView.DateTimeScrollbarVisible = _scheduleBE.SETTINGS.ActiveScheduleTimeline.DateTimeScrollBar;
			btnDatumZeitRollbalkenZeitleiste.Checked = _scheduleBE.SETTINGS.ActiveScheduleTimeline.DateTimeScrollBar;
			if (_scheduleBE.SETTINGS.ActiveScheduleTimeline.Navigator)
			{
				scScheduler.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Always;
				btnNavigatorZeitleiste.Checked = true;
			}
			else
			{
				scScheduler.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
				btnNavigatorZeitleiste.Checked = false;
			}
			scScheduler.Views.TimelineView.ResourcesPerPage = _scheduleBE.SETTINGS.ActiveScheduleTimeline.NumberRessources;


			// Print styles are set up after all view settings have been applied.
			InitPrintStyles();

			// The span runs from 50 years before to 49 years after the current year: for a current
			// year Y, i covers Y-50 through Y+49, which is 100 years.
			int StartYear = DateTime.Now.Year - 50;
			int i;
			for (i = StartYear; i < StartYear + 100; i++)
			{
				// Each year's FeiertagLogic instance is stored in the _feiertage field just before
				// CalcFeiertage is called for that year.
				_feiertage = FeiertagLogic.GetInstance(i);
				CalcFeiertage();
			}

			// The holidays gathered over all 100 years are added to the scheduler's work-day
			// collection in one call after the loop.
			scScheduler.WorkDays.AddRange(holidays);//Feiertage für die Anzeige laden			

			// The refresh-data ribbon item is hidden once setup has finished.
			rbRefreshData.Visible = false;
		}
	}
}
