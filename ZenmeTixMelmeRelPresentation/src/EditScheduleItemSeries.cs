/*
 * Builds a series of appointments from one dialog. The constructor loads the resource, type and
 * status lists for the schedule's resource group and fills in default values. After OK,
 * FormClosing walks every day from the start date to the end date and inserts one item for each
 * day whose weekday box is checked. The type and status tables stay in fields because the combo
 * boxes hold only each row's TEXT, and the chosen index is mapped back to a row there.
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
	/// Modal dialog that plans a series: one resource, subject, type and status, at the same times
	/// on the chosen weekdays between two dates. On OK it saves one schedule item
	/// per occurrence, all sharing one SERIESID; the caller only reloads.
	/// </summary>
	public class EditScheduleItemSeries : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Supplies SCHEDID for every item and RESGRPID for loading the type and status lists.
		/// </summary>
		private ScheduleBE _scheduleBE;
		private DataTable _ressourcen;
		/// <summary>
		/// Kept after the constructor so FormClosing can turn the selected combo index into that
		/// row's SELID.
		/// </summary>
		private DataTable _typen;
		private DataTable _status;
		private RessourceDA _ressourceDA = new RessourceDA();
		private SelectListDA _selectListDA = new SelectListDA();
		private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();
		private DevExpress.XtraEditors.LabelControl lblBetreff;
		private DevExpress.XtraEditors.TextEdit txtBetreff;
		private DevExpress.XtraEditors.LabelControl lblRessource;
		private DevExpress.XtraEditors.LookUpEdit cmbRessource;
		private DevExpress.XtraEditors.LabelControl lblPlanungstyp;
		public DevExpress.XtraEditors.ComboBoxEdit cmbPlanungstyp;
		private DevExpress.XtraEditors.LabelControl lblPlanungsstatus;
		public DevExpress.XtraEditors.ComboBoxEdit cmbPlanungsstatus;
		private DevExpress.XtraEditors.LabelControl lblVon;
		private DevExpress.XtraEditors.DateEdit dtVon;
		private DevExpress.XtraEditors.LabelControl lblBis;
		private DevExpress.XtraEditors.DateEdit dtBis;
		private DevExpress.XtraEditors.LabelControl lblStartzeit;
		private DevExpress.XtraEditors.TimeEdit tmStartzeit;
		private DevExpress.XtraEditors.LabelControl lblEndzeit;
		private DevExpress.XtraEditors.TimeEdit tmEndzeit;
		private DevExpress.XtraEditors.CheckEdit chkMontag;
		private DevExpress.XtraEditors.CheckEdit chkDienstag;
		private DevExpress.XtraEditors.CheckEdit chkMittwoch;
		private DevExpress.XtraEditors.CheckEdit chkDonnerstag;
		private DevExpress.XtraEditors.CheckEdit chkFreitag;
		private DevExpress.XtraEditors.CheckEdit chkSamstag;
		private DevExpress.XtraEditors.CheckEdit chkSonntag;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbruch;

		public EditScheduleItemSeries(SchedulerControl scheduler, RessourceGroupBE ressourceGroupBE, ScheduleBE scheduleBE)
		{
			// Set before InitializeComponent so ApplyResources picks the resources for this
			// culture, and so the short date texts written below and the TryParse calls in
			// FormClosing share one format.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			InitializeComponent();
			_scheduleBE = scheduleBE;

			// The same lists, in the same row order, as the planner loads; type and status are
			// saved as SELIDs like the single appointment dialog does.
			_ressourcen = _ressourceDA.LoadAllForGroup(ressourceGroupBE).Tables[0];
			_typen = _selectListDA.LoadSelectListByID(AuswahllistenId.Planungstyp.ToString(), _scheduleBE.RESGRPID).Tables[0];
			_status = _selectListDA.LoadSelectListByID(AuswahllistenId.Planungsstatus.ToString(), _scheduleBE.RESGRPID).Tables[0];
			cmbRessource.Properties.DataSource = _ressourcen;
			foreach (DataRow row in _typen.Rows)
				cmbPlanungstyp.Properties.Items.Add(row["TEXT"].ToString());
			foreach (DataRow row in _status.Rows)
				cmbPlanungsstatus.Properties.Items.Add(row["TEXT"].ToString());
			// With an empty list EditValue stays null, and OK then closes the dialog without
			// saving anything.
			if (_ressourcen.Rows.Count > 0)
				cmbRessource.EditValue = _ressourcen.Rows[0]["RESSCHEDID"];

			// Defaults to a seven-day range, from the scheduler's start date to six days later,
			// with both ends included by the loop in FormClosing.
			dtVon.Text = scheduler.Start.Date.ToShortDateString();
			dtBis.Text = scheduler.Start.Date.AddDays(6).ToShortDateString();
			tmStartzeit.Text = "08:00";
			tmEndzeit.Text = "09:00";
		}

		private void EditScheduleItemSeries_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel, the close box and any other result end here, so items are written only on
			// OK.
			if (this.DialogResult != DialogResult.OK || cmbRessource.EditValue == null)
				return;

			DateTime von, bis, startzeit, endzeit;
			// A date or time that does not parse keeps the dialog open.
			if (!DateTime.TryParse(dtVon.Text, out von) || !DateTime.TryParse(dtBis.Text, out bis)
				|| !DateTime.TryParse(tmStartzeit.Text, out startzeit) || !DateTime.TryParse(tmEndzeit.Text, out endzeit))
			{
				e.Cancel = true;
				return;
			}
			// Indexed by DayOfWeek (Sunday = 0).
			DevExpress.XtraEditors.CheckEdit[] wochentage = { chkSonntag, chkMontag, chkDienstag, chkMittwoch, chkDonnerstag, chkFreitag, chkSamstag };
			// Created once, before the loop, so every occurrence shares it, while each item gets
			// its own SCHEDITEMID.
			string strSeriesID = Common.Common.CreateOID();

			// Only dates count, because the time parts of von and bis are dropped. If bis is
			// before von, the loop never runs and the dialog closes with nothing saved. Example:
			// von on a Monday and bis on the following Sunday, with the default Monday to Friday
			// boxes checked, gives five items.
			for (DateTime tag = von.Date; tag <= bis.Date; tag = tag.AddDays(1))
			{
				// A Wednesday has DayOfWeek 3, which selects chkMittwoch.
				if (!wochentage[(int)tag.DayOfWeek].Checked)
					continue;

				ScheduleItemBE item = new ScheduleItemBE();
				item.SCHEDITEMID = Common.Common.CreateOID();
				item.SCHEDID = _scheduleBE.SCHEDID;
				item.RESID = Convert.ToInt32(cmbRessource.EditValue);
				item.RESNAME = cmbRessource.Text;
				item.CUSTID = "";
				item.CAPTION = txtBetreff.Text;
				// Only the time of day of the parsed times is used, so 08:00 adds eight hours to
				// the day's midnight.
				item.STARTDATE = tag + startzeit.TimeOfDay;
				item.ENDDATE = tag + endzeit.TimeOfDay;
				item.DESCRIPTION = "";
				item.WHOLEDAY = 0;
				// Combo item i was added from row i in the constructor, so the index addresses the
				// row directly. With nothing selected the index is -1 and 0 is stored.
				item.SCHEDULETYPE = cmbPlanungstyp.SelectedIndex >= 0 ? Convert.ToInt32(_typen.Rows[cmbPlanungstyp.SelectedIndex]["SELID"]) : 0;
				item.SCHEDULESTATE = cmbPlanungsstatus.SelectedIndex >= 0 ? Convert.ToInt32(_status.Rows[cmbPlanungsstatus.SelectedIndex]["SELID"]) : 0;
				item.SERIESINFO = "";
				item.SERIESID = strSeriesID;
				item.NOTE = "";
				_scheduleItemsDA.InsertScheduleItem(item);
			}
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditScheduleItemSeries));
			this.lblBetreff = new DevExpress.XtraEditors.LabelControl();
			this.txtBetreff = new DevExpress.XtraEditors.TextEdit();
			this.lblRessource = new DevExpress.XtraEditors.LabelControl();
			this.cmbRessource = new DevExpress.XtraEditors.LookUpEdit();
			this.lblPlanungstyp = new DevExpress.XtraEditors.LabelControl();
			this.cmbPlanungstyp = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPlanungsstatus = new DevExpress.XtraEditors.LabelControl();
			this.cmbPlanungsstatus = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblVon = new DevExpress.XtraEditors.LabelControl();
			this.dtVon = new DevExpress.XtraEditors.DateEdit();
			this.lblBis = new DevExpress.XtraEditors.LabelControl();
			this.dtBis = new DevExpress.XtraEditors.DateEdit();
			this.lblStartzeit = new DevExpress.XtraEditors.LabelControl();
			this.tmStartzeit = new DevExpress.XtraEditors.TimeEdit();
			this.lblEndzeit = new DevExpress.XtraEditors.LabelControl();
			this.tmEndzeit = new DevExpress.XtraEditors.TimeEdit();
			this.chkMontag = new DevExpress.XtraEditors.CheckEdit();
			this.chkDienstag = new DevExpress.XtraEditors.CheckEdit();
			this.chkMittwoch = new DevExpress.XtraEditors.CheckEdit();
			this.chkDonnerstag = new DevExpress.XtraEditors.CheckEdit();
			this.chkFreitag = new DevExpress.XtraEditors.CheckEdit();
			this.chkSamstag = new DevExpress.XtraEditors.CheckEdit();
			this.chkSonntag = new DevExpress.XtraEditors.CheckEdit();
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
			// lblVon
			// 
			resources.ApplyResources(this.lblVon, "lblVon");
			this.lblVon.Name = "lblVon";
			// 
			// dtVon
			// 
			this.dtVon.EditValue = null;
			resources.ApplyResources(this.dtVon, "dtVon");
			this.dtVon.Name = "dtVon";
			// 
			// lblBis
			// 
			resources.ApplyResources(this.lblBis, "lblBis");
			this.lblBis.Name = "lblBis";
			// 
			// dtBis
			// 
			this.dtBis.EditValue = null;
			resources.ApplyResources(this.dtBis, "dtBis");
			this.dtBis.Name = "dtBis";
			// 
			// lblStartzeit
			// 
			resources.ApplyResources(this.lblStartzeit, "lblStartzeit");
			this.lblStartzeit.Name = "lblStartzeit";
			// 
			// tmStartzeit
			// 
			resources.ApplyResources(this.tmStartzeit, "tmStartzeit");
			this.tmStartzeit.Name = "tmStartzeit";
			// 
			// lblEndzeit
			// 
			resources.ApplyResources(this.lblEndzeit, "lblEndzeit");
			this.lblEndzeit.Name = "lblEndzeit";
			// 
			// tmEndzeit
			// 
			resources.ApplyResources(this.tmEndzeit, "tmEndzeit");
			this.tmEndzeit.Name = "tmEndzeit";
			// 
			// chkMontag
			// 
			resources.ApplyResources(this.chkMontag, "chkMontag");
			this.chkMontag.Name = "chkMontag";
			this.chkMontag.Properties.Caption = resources.GetString("chkMontag.Properties.Caption");
			this.chkMontag.Checked = true;
			// 
			// chkDienstag
			// 
			resources.ApplyResources(this.chkDienstag, "chkDienstag");
			this.chkDienstag.Name = "chkDienstag";
			this.chkDienstag.Properties.Caption = resources.GetString("chkDienstag.Properties.Caption");
			this.chkDienstag.Checked = true;
			// 
			// chkMittwoch
			// 
			resources.ApplyResources(this.chkMittwoch, "chkMittwoch");
			this.chkMittwoch.Name = "chkMittwoch";
			this.chkMittwoch.Properties.Caption = resources.GetString("chkMittwoch.Properties.Caption");
			this.chkMittwoch.Checked = true;
			// 
			// chkDonnerstag
			// 
			resources.ApplyResources(this.chkDonnerstag, "chkDonnerstag");
			this.chkDonnerstag.Name = "chkDonnerstag";
			this.chkDonnerstag.Properties.Caption = resources.GetString("chkDonnerstag.Properties.Caption");
			this.chkDonnerstag.Checked = true;
			// 
			// chkFreitag
			// 
			resources.ApplyResources(this.chkFreitag, "chkFreitag");
			this.chkFreitag.Name = "chkFreitag";
			this.chkFreitag.Properties.Caption = resources.GetString("chkFreitag.Properties.Caption");
			this.chkFreitag.Checked = true;
			// 
			// chkSamstag
			// 
			resources.ApplyResources(this.chkSamstag, "chkSamstag");
			this.chkSamstag.Name = "chkSamstag";
			this.chkSamstag.Properties.Caption = resources.GetString("chkSamstag.Properties.Caption");
			// 
			// chkSonntag
			// 
			resources.ApplyResources(this.chkSonntag, "chkSonntag");
			this.chkSonntag.Name = "chkSonntag";
			this.chkSonntag.Properties.Caption = resources.GetString("chkSonntag.Properties.Caption");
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
			// EditScheduleItemSeries
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbruch;
			this.Controls.Add(this.lblBetreff);
			this.Controls.Add(this.txtBetreff);
			this.Controls.Add(this.lblRessource);
			this.Controls.Add(this.cmbRessource);
			this.Controls.Add(this.lblPlanungstyp);
			this.Controls.Add(this.cmbPlanungstyp);
			this.Controls.Add(this.lblPlanungsstatus);
			this.Controls.Add(this.cmbPlanungsstatus);
			this.Controls.Add(this.lblVon);
			this.Controls.Add(this.dtVon);
			this.Controls.Add(this.lblBis);
			this.Controls.Add(this.dtBis);
			this.Controls.Add(this.lblStartzeit);
			this.Controls.Add(this.tmStartzeit);
			this.Controls.Add(this.lblEndzeit);
			this.Controls.Add(this.tmEndzeit);
			this.Controls.Add(this.chkMontag);
			this.Controls.Add(this.chkDienstag);
			this.Controls.Add(this.chkMittwoch);
			this.Controls.Add(this.chkDonnerstag);
			this.Controls.Add(this.chkFreitag);
			this.Controls.Add(this.chkSamstag);
			this.Controls.Add(this.chkSonntag);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditScheduleItemSeries";
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditScheduleItemSeries_FormClosing);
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
