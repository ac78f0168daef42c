/*
 * Sets the thread culture before building the controls so the resources for that culture apply.
 * The calling code reads and writes the public editors, and the OK and Cancel buttons close the
 * dialog through their DialogResult.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Modal dialog for one select list entry: text, colour and hatched flag. The caller fills
	/// and reads the public editors (SelectList.cs).
	/// </summary>
	public class EditSelectList : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblText;
		public DevExpress.XtraEditors.TextEdit txtText;
		public DevExpress.XtraEditors.LabelControl lblFarbe;
		public DevExpress.XtraEditors.ColorEdit cmbFarbe;
		public DevExpress.XtraEditors.CheckEdit chkSchraffiert;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbruch;

		public EditSelectList()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The colour editor stores its value as an integer starting at -1, and the hatched box
		/// yields "Tentative" when checked and an empty string when not.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSelectList));
			this.lblText = new DevExpress.XtraEditors.LabelControl();
			this.txtText = new DevExpress.XtraEditors.TextEdit();
			this.lblFarbe = new DevExpress.XtraEditors.LabelControl();
			this.cmbFarbe = new DevExpress.XtraEditors.ColorEdit();
			this.chkSchraffiert = new DevExpress.XtraEditors.CheckEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// lblText
			// 
			resources.ApplyResources(this.lblText, "lblText");
			this.lblText.Name = "lblText";
			// 
			// txtText
			// 
			resources.ApplyResources(this.txtText, "txtText");
			this.txtText.Name = "txtText";
			// 
			// lblFarbe
			// 
			resources.ApplyResources(this.lblFarbe, "lblFarbe");
			this.lblFarbe.Name = "lblFarbe";
			// 
			// cmbFarbe
			// 
			resources.ApplyResources(this.cmbFarbe, "cmbFarbe");
			this.cmbFarbe.Name = "cmbFarbe";
			this.cmbFarbe.Properties.StoreColorAsInteger = true;
			this.cmbFarbe.EditValue = -1;
			// 
			// chkSchraffiert
			// 
			resources.ApplyResources(this.chkSchraffiert, "chkSchraffiert");
			this.chkSchraffiert.Name = "chkSchraffiert";
			this.chkSchraffiert.Properties.Caption = resources.GetString("chkSchraffiert.Properties.Caption");
			this.chkSchraffiert.Properties.ValueChecked = "Tentative";
			this.chkSchraffiert.Properties.ValueUnchecked = "";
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
			// EditSelectList
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbruch;
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.txtText);
			this.Controls.Add(this.lblFarbe);
			this.Controls.Add(this.cmbFarbe);
			this.Controls.Add(this.chkSchraffiert);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditSelectList";
			this.ShowInTaskbar = false;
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
