/*
 * Loads every schedule through ScheduleDA into a read-only grid that shows NAME and DESCRIPTION.
 * When the dialog closes with OK, it writes the focused row's SCHEDID into the active user's
 * settings as LastScheduleID. The thread culture is set before InitializeComponent so that the
 * localized resources load in the user's language.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Modal dialog listing the schedules. On OK the focused schedule's SCHEDID becomes the
	/// user's LastScheduleID, which the Scheduler reads after the dialog closes.
	/// </summary>
	public class SelectSchedule : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private ScheduleDA _scheduleDA = new ScheduleDA();
		private DevExpress.XtraGrid.GridControl grdSchedule;
		private DevExpress.XtraGrid.Views.Grid.GridView grdScheduleView;
		private DevExpress.XtraGrid.Columns.GridColumn colNAME;
		private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPTION;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbruch;

		public SelectSchedule()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			InitializeComponent();
			// The first table of the loaded DataSet is bound. SCHEDID does not have to be a
			// visible column, because GetRowCellValue reads it from this source.
			grdSchedule.DataSource = _scheduleDA.LoadAll().Tables[0];
		}

		private void SelectSchedule_FormClosing(object sender, FormClosingEventArgs e)
		{
			// DialogResult is already OK when btnOK closed the form. Escape, Cancel or the
			// window's close box leave LastScheduleID unchanged. A negative handle, as with an
			// empty list, leaves it unchanged too.
			if (this.DialogResult == DialogResult.OK && grdScheduleView.FocusedRowHandle >= 0)
			{
				ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID =
					grdScheduleView.GetRowCellValue(grdScheduleView.FocusedRowHandle, "SCHEDID").ToString();
			}
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSchedule));
			this.grdSchedule = new DevExpress.XtraGrid.GridControl();
			this.grdScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).BeginInit();
			this.SuspendLayout();
			// 
			// grdSchedule
			// 
			resources.ApplyResources(this.grdSchedule, "grdSchedule");
			this.grdSchedule.MainView = this.grdScheduleView;
			this.grdSchedule.Name = "grdSchedule";
			this.grdSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grdScheduleView});
			// 
			// grdScheduleView
			// 
			this.grdScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNAME,
			this.colDESCRIPTION});
			this.grdScheduleView.GridControl = this.grdSchedule;
			this.grdScheduleView.Name = "grdScheduleView";
			this.grdScheduleView.OptionsBehavior.Editable = false;
			this.grdScheduleView.OptionsView.ShowGroupPanel = false;
			// 
			// colNAME
			// 
			resources.ApplyResources(this.colNAME, "colNAME");
			this.colNAME.FieldName = "NAME";
			this.colNAME.Name = "colNAME";
			// 
			// colDESCRIPTION
			// 
			resources.ApplyResources(this.colDESCRIPTION, "colDESCRIPTION");
			this.colDESCRIPTION.FieldName = "DESCRIPTION";
			this.colDESCRIPTION.Name = "colDESCRIPTION";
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
			// SelectSchedule
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbruch;
			this.Controls.Add(this.grdSchedule);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectSchedule";
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectSchedule_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).EndInit();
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
