/*
 * Copies a pin entity's caption, due date, type and note into DevExpress editors, and copies them
 * back only when the dialog closes with OK and the date parses. The thread culture comes from
 * Globals.GetCulture before the designer code runs, so the localized resources and the date text
 * use one culture. The type lookup shows TEXT and stores SELID.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Modal dialog for one pin: caption, due date, type and note. On OK the edits are written
	/// into the entity passed in, which the caller reads back as _pinBE and saves (Pin.cs).
	/// </summary>
	public class EditPin : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		public PinBE _pinBE;
		private SelectListDA _selectListDA = new SelectListDA();
		private DevExpress.XtraEditors.LabelControl lblCaption;
		private DevExpress.XtraEditors.TextEdit txtCaption;
		private DevExpress.XtraEditors.LabelControl lblDue;
		private DevExpress.XtraEditors.DateEdit dtDue;
		private DevExpress.XtraEditors.LabelControl lblPinType;
		private DevExpress.XtraEditors.LookUpEdit cmbPinType;
		private DevExpress.XtraEditors.LabelControl lblNote;
		private DevExpress.XtraEditors.MemoEdit memNote;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbruch;

		public EditPin(PinBE pinBE)
		{
			// Set before InitializeComponent because ApplyResources picks resources by the current
			// UI culture; the change stays on the thread after the dialog closes.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			InitializeComponent();

			_pinBE = pinBE;
			txtCaption.Text = _pinBE.CAPTION;
			// Written as short-date text in the culture just set, so TryParse in FormClosing reads
			// it back with the same format.
			dtDue.Text = _pinBE.DUE.ToShortDateString();
			memNote.Text = _pinBE.NOTE;

			// The same type list as the pin list reads (Pin.LoadIDs); PINTYPE holds the SELID.
			cmbPinType.Properties.DataSource = _selectListDA.LoadSelectListByID(((int)AuswahllistenId.TYPE_Schedule).ToString()).Tables[0];
			cmbPinType.EditValue = _pinBE.PINTYPE;
		}

		private void EditPin_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel or the window's close box leaves the entity untouched.
			if (this.DialogResult != DialogResult.OK)
				return;

			DateTime due;
			// A due date that does not parse keeps the dialog open.
			if (!DateTime.TryParse(dtDue.Text, out due))
			{
				e.Cancel = true;
				return;
			}
			_pinBE.CAPTION = txtCaption.Text;
			_pinBE.DUE = due;
			// A lookup with nothing selected gives a null EditValue, which Convert.ToInt32 turns
			// into 0.
			_pinBE.PINTYPE = Convert.ToInt32(cmbPinType.EditValue);
			_pinBE.NOTE = memNote.Text;
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPin));
			this.lblCaption = new DevExpress.XtraEditors.LabelControl();
			this.txtCaption = new DevExpress.XtraEditors.TextEdit();
			this.lblDue = new DevExpress.XtraEditors.LabelControl();
			this.dtDue = new DevExpress.XtraEditors.DateEdit();
			this.lblPinType = new DevExpress.XtraEditors.LabelControl();
			this.cmbPinType = new DevExpress.XtraEditors.LookUpEdit();
			this.lblNote = new DevExpress.XtraEditors.LabelControl();
			this.memNote = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			resources.ApplyResources(this.lblCaption, "lblCaption");
			this.lblCaption.Name = "lblCaption";
			// 
			// txtCaption
			// 
			resources.ApplyResources(this.txtCaption, "txtCaption");
			this.txtCaption.Name = "txtCaption";
			// 
			// lblDue
			// 
			resources.ApplyResources(this.lblDue, "lblDue");
			this.lblDue.Name = "lblDue";
			// 
			// dtDue
			// 
			this.dtDue.EditValue = null;
			resources.ApplyResources(this.dtDue, "dtDue");
			this.dtDue.Name = "dtDue";
			// 
			// lblPinType
			// 
			resources.ApplyResources(this.lblPinType, "lblPinType");
			this.lblPinType.Name = "lblPinType";
			// 
			// cmbPinType
			// 
			resources.ApplyResources(this.cmbPinType, "cmbPinType");
			this.cmbPinType.Name = "cmbPinType";
			this.cmbPinType.Properties.DisplayMember = "TEXT";
			this.cmbPinType.Properties.ValueMember = "SELID";
			// 
			// lblNote
			// 
			resources.ApplyResources(this.lblNote, "lblNote");
			this.lblNote.Name = "lblNote";
			// 
			// memNote
			// 
			resources.ApplyResources(this.memNote, "memNote");
			this.memNote.Name = "memNote";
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
			// EditPin
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbruch;
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.txtCaption);
			this.Controls.Add(this.lblDue);
			this.Controls.Add(this.dtDue);
			this.Controls.Add(this.lblPinType);
			this.Controls.Add(this.cmbPinType);
			this.Controls.Add(this.lblNote);
			this.Controls.Add(this.memNote);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditPin";
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditPin_FormClosing);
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
