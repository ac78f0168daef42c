/*
 * Fills a DevExpress appointment through a modal dialog. The constructor loads the group's
 * resources, the types, statuses and teams, then presets the editors from the appointment or from
 * defaults; Load restores type and status for an appointment already stored; FormClosing writes
 * the editors back on OK. The type and status combos are plain item lists, so a selected index
 * maps to the row of the same index in _typen or _status, and their item order must stay the row
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Modal dialog for one appointment. On OK the appointment passed in is filled (subject,
	/// resource, times, type, status, team, description); the caller saves it with
	/// SaveScheduleItem. Type, status and team are the SELIDs of the planner's select lists, the
	/// values the filter, the tooltip and the colouring of the planner look up.
	/// </summary>
	public class EditScheduleItem : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private Appointment _appointment;
		private DataTable _ressourcen;
		private DataTable _typen;
		private DataTable _status;
		private DataTable _teams;
		private RessourceDA _ressourceDA = new RessourceDA();
		private SelectListDA _selectListDA = new SelectListDA();
		private DevExpress.XtraEditors.LabelControl lblBetreff;
		private DevExpress.XtraEditors.TextEdit txtBetreff;
		private DevExpress.XtraEditors.LabelControl lblRessource;
		private DevExpress.XtraEditors.LookUpEdit cmbRessource;
		private DevExpress.XtraEditors.LabelControl lblStart;
		private DevExpress.XtraEditors.DateEdit dtStart;
		private DevExpress.XtraEditors.CheckEdit chkGanztags;
		private DevExpress.XtraEditors.LabelControl lblEnde;
		private DevExpress.XtraEditors.DateEdit dtEnde;
		private DevExpress.XtraEditors.LabelControl lblPlanungstyp;
		public DevExpress.XtraEditors.ComboBoxEdit cmbPlanungstyp;
		private DevExpress.XtraEditors.LabelControl lblPlanungsstatus;
		public DevExpress.XtraEditors.ComboBoxEdit cmbPlanungsstatus;
		private DevExpress.XtraEditors.LabelControl lblTeam;
		private DevExpress.XtraEditors.LookUpEdit cmbTeam;
		private DevExpress.XtraEditors.LabelControl lblBeschreibung;
		private DevExpress.XtraEditors.MemoEdit memBeschreibung;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbruch;

		public EditScheduleItem(Appointment apt, SchedulerControl scheduler, RessourceGroupBE ressourceGroupBE)
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			InitializeComponent();
			_appointment = apt;

			// The same lists, in the same row order, as the planner loads for its resources,
			// labels, statuses and teams.
			_ressourcen = _ressourceDA.LoadAllForGroup(ressourceGroupBE).Tables[0];
			// The area goes in as the enum's printed name, with the group's RESGRPID; the teams
			// pass an empty second argument.
			_typen = _selectListDA.LoadSelectListByID(AuswahllistenId.Planungstyp.ToString(), ressourceGroupBE.RESGRPID).Tables[0];
			_status = _selectListDA.LoadSelectListByID(AuswahllistenId.Planungsstatus.ToString(), ressourceGroupBE.RESGRPID).Tables[0];
			_teams = _selectListDA.LoadSelectListByID(AuswahllistenId.Team.ToString(), "").Tables[0];
			// Team 0 stands for no team.
			DataRow keinTeam = _teams.NewRow();
			keinTeam["SELID"] = 0;
			keinTeam["TEXT"] = "";
			// Inserted first, so the blank choice tops the list and matches the preset
			// cmbTeam.EditValue = 0 below.
			_teams.Rows.InsertAt(keinTeam, 0);
			cmbRessource.Properties.DataSource = _ressourcen;
			cmbTeam.Properties.DataSource = _teams;
			foreach (DataRow row in _typen.Rows)
				cmbPlanungstyp.Properties.Items.Add(row["TEXT"].ToString());
			foreach (DataRow row in _status.Rows)
				cmbPlanungsstatus.Properties.Items.Add(row["TEXT"].ToString());

			// Default slot: the scheduler's start day from 08:00 to 09:00, kept when there is no
			// appointment or it has no times yet.
			DateTime start = scheduler.Start.Date.AddHours(8);
			DateTime ende = start.AddHours(1);
			// With no resource rows the lookup stays empty and FormClosing keeps the appointment's
			// ResourceId.
			if (_ressourcen.Rows.Count > 0)
				cmbRessource.EditValue = _ressourcen.Rows[0]["RESSCHEDID"];
			cmbTeam.EditValue = 0;
			if (_appointment != null)
			{
				// A start in year 1 means the appointment has no times yet (a new one).
				if (_appointment.Start.Year != 1)
				{
					start = _appointment.Start;
					ende = _appointment.End;
				}
				txtBetreff.Text = _appointment.Subject;
				chkGanztags.Checked = _appointment.AllDay;
				memBeschreibung.Text = _appointment.Description;
				// Ids compare as strings, so the match holds whether the column and ResourceId are
				// numbers or text; with no match the first row stays chosen.
				foreach (DataRow row in _ressourcen.Rows)
					if (row["RESSCHEDID"].ToString() == Convert.ToString(_appointment.ResourceId))
						cmbRessource.EditValue = row["RESSCHEDID"];
				if (_appointment.CustomFields["SCHEDULEGROUP"] != null)
					cmbTeam.EditValue = _appointment.CustomFields["SCHEDULEGROUP"];
			}
			// The "g" pattern (short date and time) of the thread culture, the same culture
			// TryParse uses on closing.
			dtStart.Text = start.ToString("g");
			dtEnde.Text = ende.ToString("g");
		}

		/// <summary>
		/// Position of the select list row with this SELID, -1 if there is none.
		/// </summary>
		private static int IndexOf(DataTable table, int selID)
		{
			// Scans in row order, so with duplicate SELIDs the first row wins.
			for (int i = 0; i < table.Rows.Count; i++)
				if (Convert.ToInt32(table.Rows[i]["SELID"]) == selID)
					return i;
			return -1;
		}

		private void EditScheduleItem_Load(object sender, EventArgs e)
		{
			// The caller presets type and status with the last ones used; a stored appointment
			// keeps its own.
			if (_appointment != null && _appointment.CustomFields["SCHEDITEMID"] != null)
			{
				// IndexOf gives -1 for an id missing from the list, which leaves the combo empty.
				cmbPlanungstyp.SelectedIndex = IndexOf(_typen, _appointment.LabelId);
				cmbPlanungsstatus.SelectedIndex = IndexOf(_status, _appointment.StatusId);
			}
		}

		private void EditScheduleItem_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel, or no appointment to fill, closes without changes.
			if (this.DialogResult != DialogResult.OK || _appointment == null)
				return;

			DateTime start, ende;
			// A date that does not parse keeps the dialog open.
			if (!DateTime.TryParse(dtStart.Text, out start) || !DateTime.TryParse(dtEnde.Text, out ende))
			{
				e.Cancel = true;
				return;
			}
			// All-day: both ends drop to midnight and the end is at least the next day; 10:00 to
			// 15:00 on one day becomes that day 00:00 to the next day 00:00.
			if (chkGanztags.Checked)
			{
				start = start.Date;
				ende = ende.Date > start ? ende.Date : start.AddDays(1);
			}
			_appointment.Subject = txtBetreff.Text;
			_appointment.AllDay = chkGanztags.Checked;
			_appointment.Start = start;
			_appointment.End = ende;
			// ResourceId changes only when a resource is chosen.
			if (cmbRessource.EditValue != null)
				_appointment.ResourceId = cmbRessource.EditValue;
			// RESNAME stores the lookup's display text (TXTFIELD1) of the chosen resource.
			_appointment.CustomFields["RESNAME"] = cmbRessource.Text;
			// An unselected combo keeps the appointment's LabelId or StatusId.
			if (cmbPlanungstyp.SelectedIndex >= 0)
				_appointment.LabelId = Convert.ToInt32(_typen.Rows[cmbPlanungstyp.SelectedIndex]["SELID"]);
			if (cmbPlanungsstatus.SelectedIndex >= 0)
				_appointment.StatusId = Convert.ToInt32(_status.Rows[cmbPlanungsstatus.SelectedIndex]["SELID"]);
			// The blank team row gives 0.
			_appointment.CustomFields["SCHEDULEGROUP"] = Convert.ToInt32(cmbTeam.EditValue);
			_appointment.Description = memBeschreibung.Text;
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditScheduleItem));
			this.lblBetreff = new DevExpress.XtraEditors.LabelControl();
			this.txtBetreff = new DevExpress.XtraEditors.TextEdit();
			this.lblRessource = new DevExpress.XtraEditors.LabelControl();
			this.cmbRessource = new DevExpress.XtraEditors.LookUpEdit();
			this.lblStart = new DevExpress.XtraEditors.LabelControl();
			this.dtStart = new DevExpress.XtraEditors.DateEdit();
			this.chkGanztags = new DevExpress.XtraEditors.CheckEdit();
			this.lblEnde = new DevExpress.XtraEditors.LabelControl();
			this.dtEnde = new DevExpress.XtraEditors.DateEdit();
			this.lblPlanungstyp = new DevExpress.XtraEditors.LabelControl();
			this.cmbPlanungstyp = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPlanungsstatus = new DevExpress.XtraEditors.LabelControl();
			this.cmbPlanungsstatus = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTeam = new DevExpress.XtraEditors.LabelControl();
			this.cmbTeam = new DevExpress.XtraEditors.LookUpEdit();
			this.lblBeschreibung = new DevExpress.XtraEditors.LabelControl();
			this.memBeschreibung = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// lblBetreff
			// 
			resources.ApplyResources(this.lblBetreff, "lblBetreff");
			this.lblBetreff.Name = "lblBetreff";
			// 
			// txtBetreff
			// 
			resources.ApplyResources(this.txtBetreff, "txtBetreff");
			this.txtBetreff.Name = "txtBetreff";
			// 
			// lblRessource
			// 
			resources.ApplyResources(this.lblRessource, "lblRessource");
			this.lblRessource.Name = "lblRessource";
			// 
			// cmbRessource
			// 
			resources.ApplyResources(this.cmbRessource, "cmbRessource");
			this.cmbRessource.Name = "cmbRessource";
			this.cmbRessource.Properties.DisplayMember = "TXTFIELD1";
			this.cmbRessource.Properties.ValueMember = "RESSCHEDID";
			// 
			// lblStart
			// 
			resources.ApplyResources(this.lblStart, "lblStart");
			this.lblStart.Name = "lblStart";
			// 
			// dtStart
			// 
			this.dtStart.EditValue = null;
			resources.ApplyResources(this.dtStart, "dtStart");
			this.dtStart.Name = "dtStart";
			// 
			// chkGanztags
			// 
			resources.ApplyResources(this.chkGanztags, "chkGanztags");
			this.chkGanztags.Name = "chkGanztags";
			this.chkGanztags.Properties.Caption = resources.GetString("chkGanztags.Properties.Caption");
			// 
			// lblEnde
			// 
			resources.ApplyResources(this.lblEnde, "lblEnde");
			this.lblEnde.Name = "lblEnde";
			// 
			// dtEnde
			// 
			this.dtEnde.EditValue = null;
			resources.ApplyResources(this.dtEnde, "dtEnde");
			this.dtEnde.Name = "dtEnde";
			// 
			// lblPlanungstyp
			// 
			resources.ApplyResources(this.lblPlanungstyp, "lblPlanungstyp");
			this.lblPlanungstyp.Name = "lblPlanungstyp";
			// 
			// cmbPlanungstyp
			// 
			resources.ApplyResources(this.cmbPlanungstyp, "cmbPlanungstyp");
			this.cmbPlanungstyp.Name = "cmbPlanungstyp";
			this.cmbPlanungstyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// lblPlanungsstatus
			// 
			resources.ApplyResources(this.lblPlanungsstatus, "lblPlanungsstatus");
			this.lblPlanungsstatus.Name = "lblPlanungsstatus";
			// 
			// cmbPlanungsstatus
			// 
			resources.ApplyResources(this.cmbPlanungsstatus, "cmbPlanungsstatus");
			this.cmbPlanungsstatus.Name = "cmbPlanungsstatus";
			this.cmbPlanungsstatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// lblTeam
			// 
			resources.ApplyResources(this.lblTeam, "lblTeam");
			this.lblTeam.Name = "lblTeam";
			// 
			// cmbTeam
			// 
			resources.ApplyResources(this.cmbTeam, "cmbTeam");
			this.cmbTeam.Name = "cmbTeam";
			this.cmbTeam.Properties.DisplayMember = "TEXT";
			this.cmbTeam.Properties.ValueMember = "SELID";
			// 
			// lblBeschreibung
			// 
			resources.ApplyResources(this.lblBeschreibung, "lblBeschreibung");
			this.lblBeschreibung.Name = "lblBeschreibung";
			// 
			// memBeschreibung
			// 
			resources.ApplyResources(this.memBeschreibung, "memBeschreibung");
			this.memBeschreibung.Name = "memBeschreibung";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			// 
			// btnAbbruch
			// 
			resources.ApplyResources(this.btnAbbruch, "btnAbbruch");
			this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbruch.Name = "btnAbbruch";
			// 
			// EditScheduleItem
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbruch;
			this.Controls.Add(this.lblBetreff);
			this.Controls.Add(this.txtBetreff);
			this.Controls.Add(this.lblRessource);
			this.Controls.Add(this.cmbRessource);
			this.Controls.Add(this.lblStart);
			this.Controls.Add(this.dtStart);
			this.Controls.Add(this.chkGanztags);
			this.Controls.Add(this.lblEnde);
			this.Controls.Add(this.dtEnde);
			this.Controls.Add(this.lblPlanungstyp);
			this.Controls.Add(this.cmbPlanungstyp);
			this.Controls.Add(this.lblPlanungsstatus);
			this.Controls.Add(this.cmbPlanungsstatus);
			this.Controls.Add(this.lblTeam);
			this.Controls.Add(this.cmbTeam);
			this.Controls.Add(this.lblBeschreibung);
			this.Controls.Add(this.memBeschreibung);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditScheduleItem";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.EditScheduleItem_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditScheduleItem_FormClosing);
			this.ResumeLayout(false);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
