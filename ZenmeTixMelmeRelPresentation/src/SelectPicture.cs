/*
 * Lists the image files found directly in a Symbols folder under the current working directory and
 * binds them to a read-only grid, as full paths in a one-column table. OK and Cancel only close
 * the dialog. The caller reads the focused row.
 */
using System;
using System.Data;
using System.IO;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Modal dialog listing the image files of the "Symbols" folder under the program folder.
	/// The caller reads the focused row's "Filename" (full path) from grdSymbolView after OK.
	/// </summary>
	public class SelectPicture : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdSymbol;
		public DevExpress.XtraGrid.Views.Grid.GridView grdSymbolView;
		private DevExpress.XtraGrid.Columns.GridColumn colFilename;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbruch;

		public SelectPicture()
		{
			// This runs before InitializeComponent because ApplyResources reads CurrentUICulture.
			// Set afterwards, the captions would load in the thread's previous language.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			InitializeComponent();

			DataTable files = new DataTable();
			files.Columns.Add("Filename", typeof(string));
			// This is the process's working directory, which need not be the folder of the
			// executable. If the folder is missing, the grid is bound to an empty table.
			string folder = Path.Combine(Environment.CurrentDirectory, "Symbols");
			if (Directory.Exists(folder))
			{
				foreach (string file in Directory.GetFiles(folder))
				{
					// The extension is lower-cased, so "LOGO.PNG" matches ".png", while "a.svg" or
					// a file without an extension is skipped. Subfolders are not searched.
					switch (Path.GetExtension(file).ToLower())
					{
						case ".png": case ".bmp": case ".gif": case ".jpg": case ".jpeg": case ".ico":
							files.Rows.Add(file);
							break;
					}
				}
			}
			grdSymbol.DataSource = files;
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPicture));
			this.grdSymbol = new DevExpress.XtraGrid.GridControl();
			this.grdSymbolView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFilename = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grdSymbol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSymbolView)).BeginInit();
			this.SuspendLayout();
			// 
			// grdSymbol
			// 
			resources.ApplyResources(this.grdSymbol, "grdSymbol");
			this.grdSymbol.MainView = this.grdSymbolView;
			this.grdSymbol.Name = "grdSymbol";
			this.grdSymbol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grdSymbolView});
			// 
			// grdSymbolView
			// 
			this.grdSymbolView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colFilename});
			this.grdSymbolView.GridControl = this.grdSymbol;
			this.grdSymbolView.Name = "grdSymbolView";
			this.grdSymbolView.OptionsBehavior.Editable = false;
			this.grdSymbolView.OptionsView.ShowGroupPanel = false;
			// 
			// colFilename
			// 
			resources.ApplyResources(this.colFilename, "colFilename");
			this.colFilename.FieldName = "Filename";
			this.colFilename.Name = "colFilename";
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
			// SelectPicture
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbruch;
			this.Controls.Add(this.grdSymbol);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectPicture";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.grdSymbol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSymbolView)).EndInit();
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
