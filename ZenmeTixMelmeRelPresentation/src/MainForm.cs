/*
 * Sets up the application's main MDI window. The designer code builds one ribbon page with three
 * buttons and four static status bar items, and the Shown handler then creates the planner as a
 * maximized child. The buttons open new Pin windows as children, or the customer import and
 * registration dialogs modally, and closing the window stores the active user's settings.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Main window: hosts the planner and the pins as MDI children (their ribbons merge into
	/// rbcMain) and carries the status bar items the planner writes to.
	/// </summary>
	public class MainForm : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		public DevExpress.XtraBars.Ribbon.RibbonControl rbcMain;
		public DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		public DevExpress.XtraBars.BarStaticItem barLabelView;
		public DevExpress.XtraBars.BarStaticItem barFilterzustand;
		public DevExpress.XtraBars.BarStaticItem barLabelScheduler;
		public DevExpress.XtraBars.BarStaticItem barZoom;
		private DevExpress.XtraBars.BarButtonItem btnPin;
		private DevExpress.XtraBars.BarButtonItem btnImportCustomer;
		private DevExpress.XtraBars.BarButtonItem btnRegister;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpStart;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExtras;

		/// <summary>
		/// Null until the window is first shown, when MainForm_Shown assigns it.
		/// </summary>
		public Scheduler fScheduler;

		public MainForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.rbcMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.barLabelView = new DevExpress.XtraBars.BarStaticItem();
			this.barFilterzustand = new DevExpress.XtraBars.BarStaticItem();
			this.barLabelScheduler = new DevExpress.XtraBars.BarStaticItem();
			this.barZoom = new DevExpress.XtraBars.BarStaticItem();
			this.btnPin = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportCustomer = new DevExpress.XtraBars.BarButtonItem();
			this.btnRegister = new DevExpress.XtraBars.BarButtonItem();
			this.rpStart = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgExtras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			((System.ComponentModel.ISupportInitialize)(this.rbcMain)).BeginInit();
			this.SuspendLayout();
			// 
			// rbcMain
			// 
			this.rbcMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barLabelView,
				this.barFilterzustand,
				this.barLabelScheduler,
				this.barZoom,
				this.btnPin,
				this.btnImportCustomer,
				this.btnRegister});
			this.rbcMain.Name = "rbcMain";
			this.rbcMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				this.rpStart});
			this.rbcMain.SelectedPage = this.rpStart;
			resources.ApplyResources(this.rbcMain, "rbcMain");
			// 
			// rpStart
			// 
			this.rpStart.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.rpgExtras});
			this.rpStart.Name = "rpStart";
			resources.ApplyResources(this.rpStart, "rpStart");
			// 
			// rpgExtras
			// 
			this.rpgExtras.ItemLinks.Add(this.btnPin);
			this.rpgExtras.ItemLinks.Add(this.btnImportCustomer);
			this.rpgExtras.ItemLinks.Add(this.btnRegister);
			this.rpgExtras.Name = "rpgExtras";
			this.rpgExtras.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgExtras, "rpgExtras");
			// 
			// btnPin
			// 
			resources.ApplyResources(this.btnPin, "btnPin");
			this.btnPin.Name = "btnPin";
			this.btnPin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPin_ItemClick);
			// 
			// btnImportCustomer
			// 
			resources.ApplyResources(this.btnImportCustomer, "btnImportCustomer");
			this.btnImportCustomer.Name = "btnImportCustomer";
			this.btnImportCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportCustomer_ItemClick);
			// 
			// btnRegister
			// 
			resources.ApplyResources(this.btnRegister, "btnRegister");
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegister_ItemClick);
			// 
			// status bar items
			// 
			this.barLabelView.Name = "barLabelView";
			this.barFilterzustand.Name = "barFilterzustand";
			this.barLabelScheduler.Name = "barLabelScheduler";
			this.barZoom.Name = "barZoom";
			// 
			// ribbonStatusBar1
			// 
			this.ribbonStatusBar1.ItemLinks.Add(this.barLabelView);
			this.ribbonStatusBar1.ItemLinks.Add(this.barFilterzustand);
			this.ribbonStatusBar1.ItemLinks.Add(this.barLabelScheduler);
			this.ribbonStatusBar1.ItemLinks.Add(this.barZoom);
			this.ribbonStatusBar1.Name = "ribbonStatusBar1";
			this.ribbonStatusBar1.Ribbon = this.rbcMain;
			resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.IsMdiContainer = true;
			this.Controls.Add(this.ribbonStatusBar1);
			this.Controls.Add(this.rbcMain);
			this.Name = "MainForm";
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.rbcMain)).EndInit();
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

		#region Events

		private void MainForm_Shown(object sender, EventArgs e)
		{
			// MdiParent is set before Show so the planner opens inside this window, and
			// InitScheduler runs only after the planner is shown.
			fScheduler = new Scheduler(ActiveUserBE.Create, this);
			fScheduler.MdiParent = this;
			fScheduler.WindowState = FormWindowState.Maximized;
			fScheduler.Show();
			fScheduler.InitScheduler();
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The planner saves its schedule settings in its own FormClosing; the user's
			// settings (last schedule) are saved here.
			new ActiveUserDA().UpdateUserSettings(ActiveUserBE.Create.UserBE.USRID, ActiveUserBE.Create.SaveSettings());
		}

		private void btnPin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each click creates a new Pin window as a maximized child.
			Pin fPin = new Pin(this);
			fPin.MdiParent = this;
			fPin.WindowState = FormWindowState.Maximized;
			fPin.Show();
		}

		private void btnImportCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The using block disposes the dialog once ShowDialog returns, whatever the result.
			using (ImportCustomer fImport = new ImportCustomer())
			{
				fImport.ShowDialog(this);
			}
		}

		private void btnRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (Register fRegister = new Register())
			{
				fRegister.ShowDialog(this);
			}
		}

		#endregion
	}
}
