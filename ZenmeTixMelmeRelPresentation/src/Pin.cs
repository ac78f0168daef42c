/*
 * Shows the stored pins in a read-only grid and a read-only detail tab, both bound to one
 * BindingSource so that they follow the same current row. LoadPins fetches the pins through PinDA
 * and the schedule type list through SelectListDA. The New and Edit ribbon buttons open EditPin as
 * a modal dialog, and Delete asks for confirmation first when the user's setting requires it.
 * After a write, the form reloads everything. The grid colour column, its tooltip and the detail
 * tab's type field all look up the row's PINTYPE by SELID in dsPinTypes. That table exists only
 * after LoadPins has replaced the empty initial DataSet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation {
	/// <summary>
	/// Its ribbon uses MdiMergeStyle.Always, so its pages merge into the main form's ribbon. For
	/// that reason CheckButtons refreshes the main ribbon rather than this one.
	/// </summary>
	public class Pin : DevExpress.XtraEditors.XtraForm {
		private System.Windows.Forms.ImageList img16x16;
		private System.Windows.Forms.ToolBarButton toolBarButton25;
		private System.Windows.Forms.ToolBarButton toolBarButton26;
		private System.Windows.Forms.ToolBarButton toolBarButton27;
		private System.Windows.Forms.ToolBarButton toolBarButton28;
		private System.Windows.Forms.ToolBarButton toolBarButton29;
		private System.Windows.Forms.ToolBarButton toolBarButton30;
		private System.Windows.Forms.ToolBarButton toolBarButton31;
		private System.Windows.Forms.ToolBarButton toolBarButton32;
		private System.Windows.Forms.ToolBarButton toolBarButton33;
		private System.Windows.Forms.ToolBarButton toolBarButton34;
		private System.Windows.Forms.ToolBarButton toolBarButton35;
		private System.Windows.Forms.ToolBarButton toolBarButton36;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
		private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton adressenBindingNavigatorSaveItem;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCustomer;
		public DevExpress.XtraEditors.PanelControl MainPanel;
		private DevExpress.XtraTab.XtraTabControl tbpPin;
		private DevExpress.XtraTab.XtraTabPage tbpPinView;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.TextEdit txtSalutation;
		private DevExpress.XtraEditors.TextEdit txtName2;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.MemoEdit memAdrNotizen;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraTab.XtraTabPage tbpPinList;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		public DevExpress.XtraBars.Ribbon.RibbonControl rbcPin;
		public DevExpress.XtraBars.Ribbon.RibbonPage rpPin;
		private System.Windows.Forms.BindingSource pinBEBindingSource;
		private DevExpress.XtraEditors.DataNavigator dataNavigator1;
		private DevExpress.XtraBars.BarButtonItem btnPinEdit;
		private DevExpress.XtraBars.BarButtonItem btnPinDelete;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
		private DevExpress.XtraBars.BarButtonItem btnType;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
		public DevExpress.XtraGrid.GridControl grdPin;
		private DevExpress.XtraGrid.Views.Grid.GridView grdPinView;
		private DevExpress.XtraGrid.Columns.GridColumn colPINID;
		private DevExpress.XtraGrid.Columns.GridColumn colCAPTION;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colDUE;
		private DevExpress.XtraGrid.Columns.GridColumn colPINTYPE;
		private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraGrid.Columns.GridColumn grdColumnTypeColor;
		private DevExpress.XtraBars.BarButtonItem btnPinNew;
		private DevExpress.XtraBars.BarButtonItem btnRefreshData;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbRefreshData;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A single data-access instance serves every load, insert, update and delete made from
		/// this form.
		/// </summary>
		PinDA      pinDA = new PinDA();
		/// <summary>
		/// This entity is shared by the New and Edit paths. ClearPinBE resets it in place, and
		/// btnPinEdit_ItemClick replaces it with a freshly loaded object.
		/// </summary>
		PinBE      pinBE = new PinBE();
		SelectListDA _selectListDA      = new SelectListDA();

		private ActiveUserBE _ActiveUserBE = ActiveUserBE.Create;

		/// <summary>
		/// LoadPins swaps in a new DataSet each time. Anything that holds the old table, other than
		/// the binding source, goes stale.
		/// </summary>
		DataSet dsPins       = new DataSet();
		DataSet dsSettings  = new DataSet();
		/// <summary>
		/// Starts with no tables. The lookup handlers read Tables[0], so they depend on LoadPins
		/// having run, which the constructor ensures.
		/// </summary>
		DataSet dsPinTypes  = new DataSet();

		/// <summary>
		/// CheckButtons uses this reference on every load, so the constructor's mainForm argument
		/// must not be null.
		/// </summary>
		MainForm fMainform;

		public Pin(MainForm mainForm) {
			InitializeComponent();
			fMainform = mainForm;
			// Data is loaded in the constructor, so the form shows rows as soon as it opens.
			OpenDatasets();
		}

		/// <summary>
		/// components owns the image list, the binding source and the tooltip controller, so
		/// disposing it releases them along with the form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The binding source starts with typeof(PinBE) as a design-time schema, and LoadPins later
		/// replaces it with a DataTable. Grid columns bind by FieldName, so the table must provide
		/// PINID, CAPTION, DUE, PINTYPE and NOTE. grdColumnTypeColor has no FieldName: it is
		/// unbound and gets its look only from the CustomDrawCell and tooltip handlers.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin));
			this.img16x16 = new System.Windows.Forms.ImageList(this.components);
			this.toolBarButton25 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton26 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton27 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton28 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton29 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton30 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton31 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton32 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton33 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton34 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton35 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton36 = new System.Windows.Forms.ToolBarButton();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.adressenBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.rbcPin = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnPinNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnPinEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnPinDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnType = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefreshData = new DevExpress.XtraBars.BarButtonItem();
			this.rpPin = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rbRefreshData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgCustomer = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.MainPanel = new DevExpress.XtraEditors.PanelControl();
			this.tbpPin = new DevExpress.XtraTab.XtraTabControl();
			this.tbpPinList = new DevExpress.XtraTab.XtraTabPage();
			this.grdPin = new DevExpress.XtraGrid.GridControl();
			this.pinBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.grdPinView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPINID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDUE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPINTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdColumnTypeColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.tbpPinView = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.txtSalutation = new DevExpress.XtraEditors.TextEdit();
			this.txtName2 = new DevExpress.XtraEditors.TextEdit();
			this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.memAdrNotizen = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.rbcPin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbpPin)).BeginInit();
			this.tbpPin.SuspendLayout();
			this.tbpPinList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pinBEBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPinView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			this.tbpPinView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSalutation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memAdrNotizen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// img16x16
			// 
			this.img16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img16x16.ImageStream")));
			this.img16x16.TransparentColor = System.Drawing.Color.White;
			this.img16x16.Images.SetKeyName(0, "");
			this.img16x16.Images.SetKeyName(1, "");
			this.img16x16.Images.SetKeyName(2, "");
			this.img16x16.Images.SetKeyName(3, "accept.bmp");
			this.img16x16.Images.SetKeyName(4, "bullet_ball_glass_green.png");
			this.img16x16.Images.SetKeyName(5, "page_add.png");
			this.img16x16.Images.SetKeyName(6, "page_copy.png");
			this.img16x16.Images.SetKeyName(7, "page_delete.png");
			this.img16x16.Images.SetKeyName(8, "page_edit.png");
			// 
			// toolBarButton25
			// 
			resources.ApplyResources(this.toolBarButton25, "toolBarButton25");
			this.toolBarButton25.Name = "toolBarButton25";
			// 
			// toolBarButton26
			// 
			resources.ApplyResources(this.toolBarButton26, "toolBarButton26");
			this.toolBarButton26.Name = "toolBarButton26";
			// 
			// toolBarButton27
			// 
			resources.ApplyResources(this.toolBarButton27, "toolBarButton27");
			this.toolBarButton27.Name = "toolBarButton27";
			// 
			// toolBarButton28
			// 
			resources.ApplyResources(this.toolBarButton28, "toolBarButton28");
			this.toolBarButton28.Name = "toolBarButton28";
			// 
			// toolBarButton29
			// 
			this.toolBarButton29.Name = "toolBarButton29";
			this.toolBarButton29.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton30
			// 
			resources.ApplyResources(this.toolBarButton30, "toolBarButton30");
			this.toolBarButton30.Name = "toolBarButton30";
			// 
			// toolBarButton31
			// 
			resources.ApplyResources(this.toolBarButton31, "toolBarButton31");
			this.toolBarButton31.Name = "toolBarButton31";
			// 
			// toolBarButton32
			// 
			this.toolBarButton32.Name = "toolBarButton32";
			this.toolBarButton32.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton33
			// 
			resources.ApplyResources(this.toolBarButton33, "toolBarButton33");
			this.toolBarButton33.Name = "toolBarButton33";
			// 
			// toolBarButton34
			// 
			resources.ApplyResources(this.toolBarButton34, "toolBarButton34");
			this.toolBarButton34.Name = "toolBarButton34";
			// 
			// toolBarButton35
			// 
			this.toolBarButton35.Name = "toolBarButton35";
			this.toolBarButton35.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton36
			// 
			resources.ApplyResources(this.toolBarButton36, "toolBarButton36");
			this.toolBarButton36.Name = "toolBarButton36";
			// 
			// navBarGroup1
			// 
			resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.Name = "navBarGroup1";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			resources.ApplyResources(this.bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			resources.ApplyResources(this.bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			resources.ApplyResources(this.bindingNavigatorSeparator, "bindingNavigatorSeparator");
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			resources.ApplyResources(this.bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			resources.ApplyResources(this.bindingNavigatorCountItem, "bindingNavigatorCountItem");
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			resources.ApplyResources(this.bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			resources.ApplyResources(this.bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			resources.ApplyResources(this.bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			resources.ApplyResources(this.bindingNavigatorAddNewItem, "bindingNavigatorAddNewItem");
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			resources.ApplyResources(this.bindingNavigatorDeleteItem, "bindingNavigatorDeleteItem");
			// 
			// adressenBindingNavigatorSaveItem
			// 
			this.adressenBindingNavigatorSaveItem.Name = "adressenBindingNavigatorSaveItem";
			resources.ApplyResources(this.adressenBindingNavigatorSaveItem, "adressenBindingNavigatorSaveItem");
			// 
			// rbcPin
			// 
			this.rbcPin.ApplicationIcon = null;
			this.rbcPin.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.btnPinNew,
				this.btnPinEdit,
				this.btnPinDelete,
				this.btnType,
				this.btnRefreshData});
			resources.ApplyResources(this.rbcPin, "rbcPin");
			this.rbcPin.MaxItemId = 6;
			this.rbcPin.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
			this.rbcPin.Name = "rbcPin";
			this.rbcPin.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				this.rpPin});
			this.rbcPin.SelectedPage = this.rpPin;
			// 
			// btnPinNew
			// 
			resources.ApplyResources(this.btnPinNew, "btnPinNew");
			this.btnPinNew.Id = 0;
			this.btnPinNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPinNew.LargeGlyph")));
			this.btnPinNew.Name = "btnPinNew";
			this.btnPinNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPinNew_ItemClick);
			// 
			// btnPinEdit
			// 
			resources.ApplyResources(this.btnPinEdit, "btnPinEdit");
			this.btnPinEdit.Id = 1;
			this.btnPinEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPinEdit.LargeGlyph")));
			this.btnPinEdit.Name = "btnPinEdit";
			this.btnPinEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPinEdit_ItemClick);
			// 
			// btnPinDelete
			// 
			resources.ApplyResources(this.btnPinDelete, "btnPinDelete");
			this.btnPinDelete.Id = 2;
			this.btnPinDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPinDelete.LargeGlyph")));
			this.btnPinDelete.Name = "btnPinDelete";
			this.btnPinDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPinDelete_ItemClick);
			// 
			// btnType
			// 
			resources.ApplyResources(this.btnType, "btnType");
			this.btnType.Id = 4;
			this.btnType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnType.LargeGlyph")));
			this.btnType.Name = "btnType";
			this.btnType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnType_ItemClick);
			// 
			// btnRefreshData
			// 
			resources.ApplyResources(this.btnRefreshData, "btnRefreshData");
			this.btnRefreshData.Id = 5;
			this.btnRefreshData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.LargeGlyph")));
			this.btnRefreshData.Name = "btnRefreshData";
			this.btnRefreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshData_ItemClick);
			// 
			// rpPin
			// 
			this.rpPin.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.rbRefreshData,
				this.rpgCustomer,
				this.rpgSettings});
			this.rpPin.Name = "rpPin";
			resources.ApplyResources(this.rpPin, "rpPin");
			// 
			// rbRefreshData
			// 
			this.rbRefreshData.AllowTextClipping = false;
			this.rbRefreshData.ItemLinks.Add(this.btnRefreshData);
			this.rbRefreshData.Name = "rbRefreshData";
			this.rbRefreshData.ShowCaptionButton = false;
			resources.ApplyResources(this.rbRefreshData, "rbRefreshData");
			// 
			// rpgCustomer
			// 
			this.rpgCustomer.ItemLinks.Add(this.btnPinNew);
			this.rpgCustomer.ItemLinks.Add(this.btnPinEdit);
			this.rpgCustomer.ItemLinks.Add(this.btnPinDelete);
			this.rpgCustomer.Name = "rpgCustomer";
			this.rpgCustomer.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgCustomer, "rpgCustomer");
			// 
			// rpgSettings
			// 
			this.rpgSettings.ItemLinks.Add(this.btnType);
			this.rpgSettings.Name = "rpgSettings";
			this.rpgSettings.ShowCaptionButton = false;
			resources.ApplyResources(this.rpgSettings, "rpgSettings");
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.tbpPin);
			this.MainPanel.Controls.Add(this.textEdit3);
			resources.ApplyResources(this.MainPanel, "MainPanel");
			this.MainPanel.Name = "MainPanel";
			// 
			// tbpPin
			// 
			resources.ApplyResources(this.tbpPin, "tbpPin");
			this.tbpPin.Name = "tbpPin";
			this.tbpPin.SelectedTabPage = this.tbpPinList;
			this.tbpPin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tbpPinList,
				this.tbpPinView});
			// 
			// tbpPinList
			// 
			this.tbpPinList.Controls.Add(this.grdPin);
			this.tbpPinList.Controls.Add(this.splitterControl1);
			this.tbpPinList.Controls.Add(this.memoEdit1);
			this.tbpPinList.Name = "tbpPinList";
			resources.ApplyResources(this.tbpPinList, "tbpPinList");
			// 
			// grdPin
			// 
			this.grdPin.DataSource = this.pinBEBindingSource;
			resources.ApplyResources(this.grdPin, "grdPin");
			this.grdPin.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdPin.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdPin.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdPin.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdPin.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.grdPin.MainView = this.grdPinView;
			this.grdPin.Name = "grdPin";
			this.grdPin.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemCheckEdit1});
			this.grdPin.ToolTipController = this.toolTipController1;
			this.grdPin.UseEmbeddedNavigator = true;
			this.grdPin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grdPinView});
			// 
			// pinBEBindingSource
			// 
			this.pinBEBindingSource.DataSource = typeof(PinBE);
			// 
			// grdPinView
			// 
			this.grdPinView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colPINID,
				this.colCAPTION,
				this.colDUE,
				this.colPINTYPE,
				this.colNOTE,
				this.grdColumnTypeColor});
			this.grdPinView.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 738, 216, 199);
			this.grdPinView.GridControl = this.grdPin;
			this.grdPinView.Images = this.img16x16;
			this.grdPinView.Name = "grdPinView";
			this.grdPinView.OptionsBehavior.Editable = false;
			this.grdPinView.OptionsDetail.EnableMasterViewMode = false;
			this.grdPinView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.grdPinView.OptionsFilter.AllowFilterEditor = false;
			this.grdPinView.OptionsFilter.AllowMRUFilterList = false;
			this.grdPinView.OptionsLayout.StoreAllOptions = true;
			this.grdPinView.OptionsLayout.StoreAppearance = true;
			this.grdPinView.OptionsMenu.EnableColumnMenu = false;
			this.grdPinView.OptionsNavigation.AutoFocusNewRow = true;
			this.grdPinView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdPinView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdPinView_CustomDrawCell);
			this.grdPinView.DoubleClick += new System.EventHandler(this.grdPinView_DoubleClick);
			// 
			// colPINID
			// 
			this.colPINID.FieldName = "PINID";
			this.colPINID.Name = "colPINID";
			// 
			// colCAPTION
			// 
			resources.ApplyResources(this.colCAPTION, "colCAPTION");
			this.colCAPTION.FieldName = "CAPTION";
			this.colCAPTION.MinWidth = 200;
			this.colCAPTION.Name = "colCAPTION";
			// 
			// colDUE
			// 
			resources.ApplyResources(this.colDUE, "colDUE");
			this.colDUE.DisplayFormat.FormatString = "g";
			this.colDUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDUE.FieldName = "DUE";
			this.colDUE.MaxWidth = 100;
			this.colDUE.MinWidth = 100;
			this.colDUE.Name = "colDUE";
			// 
			// colPINTYPE
			// 
			resources.ApplyResources(this.colPINTYPE, "colPINTYPE");
			this.colPINTYPE.FieldName = "PINTYPE";
			this.colPINTYPE.MaxWidth = 200;
			this.colPINTYPE.Name = "colPINTYPE";
			// 
			// colNOTE
			// 
			this.colNOTE.FieldName = "NOTE";
			this.colNOTE.Name = "colNOTE";
			// 
			// grdColumnTypeColor
			// 
			resources.ApplyResources(this.grdColumnTypeColor, "grdColumnTypeColor");
			this.grdColumnTypeColor.Name = "grdColumnTypeColor";
			this.grdColumnTypeColor.OptionsColumn.AllowMove = false;
			this.grdColumnTypeColor.OptionsColumn.AllowSize = false;
			this.grdColumnTypeColor.OptionsColumn.FixedWidth = true;
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.ValueChecked = 1;
			this.repositoryItemCheckEdit1.ValueUnchecked = 0;
			// 
			// toolTipController1
			// 
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			// 
			// splitterControl1
			// 
			resources.ApplyResources(this.splitterControl1, "splitterControl1");
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.TabStop = false;
			// 
			// memoEdit1
			// 
			this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "NOTE", true));
			resources.ApplyResources(this.memoEdit1, "memoEdit1");
			this.memoEdit1.MenuManager = this.rbcPin;
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Properties.ReadOnly = true;
			// 
			// tbpPinView
			// 
			resources.ApplyResources(this.tbpPinView, "tbpPinView");
			this.tbpPinView.Controls.Add(this.layoutControl1);
			this.tbpPinView.Name = "tbpPinView";
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.txtSalutation);
			this.layoutControl1.Controls.Add(this.txtName2);
			this.layoutControl1.Controls.Add(this.dataNavigator1);
			this.layoutControl1.Controls.Add(this.txtName);
			this.layoutControl1.Controls.Add(this.memAdrNotizen);
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// txtSalutation
			// 
			this.txtSalutation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "PINTYPE", true));
			resources.ApplyResources(this.txtSalutation, "txtSalutation");
			this.txtSalutation.Name = "txtSalutation";
			this.txtSalutation.Properties.ReadOnly = true;
			this.txtSalutation.StyleController = this.layoutControl1;
			this.txtSalutation.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.txtSalutation_CustomDisplayText);
			// 
			// txtName2
			// 
			this.txtName2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "DUE", true));
			resources.ApplyResources(this.txtName2, "txtName2");
			this.txtName2.Name = "txtName2";
			this.txtName2.Properties.DisplayFormat.FormatString = "g";
			this.txtName2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtName2.Properties.ReadOnly = true;
			this.txtName2.StyleController = this.layoutControl1;
			// 
			// dataNavigator1
			// 
			this.dataNavigator1.Buttons.Append.Visible = false;
			this.dataNavigator1.Buttons.CancelEdit.Visible = false;
			this.dataNavigator1.Buttons.EndEdit.Visible = false;
			this.dataNavigator1.Buttons.Remove.Visible = false;
			this.dataNavigator1.DataSource = this.pinBEBindingSource;
			resources.ApplyResources(this.dataNavigator1, "dataNavigator1");
			this.dataNavigator1.Name = "dataNavigator1";
			this.dataNavigator1.StyleController = this.layoutControl1;
			// 
			// txtName
			// 
			this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "CAPTION", true));
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.Properties.ReadOnly = true;
			this.txtName.StyleController = this.layoutControl1;
			// 
			// memAdrNotizen
			// 
			this.memAdrNotizen.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pinBEBindingSource, "NOTE", true));
			resources.ApplyResources(this.memAdrNotizen, "memAdrNotizen");
			this.memAdrNotizen.Name = "memAdrNotizen";
			this.memAdrNotizen.Properties.ReadOnly = true;
			this.memAdrNotizen.StyleController = this.layoutControl1;
			// 
			// layoutControlGroup1
			// 
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem4,
				this.layoutControlItem55,
				this.layoutControlItem28,
				this.emptySpaceItem3,
				this.layoutControlItem5,
				this.layoutControlItem63});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1025, 469);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.AllowHotTrack = false;
			this.layoutControlItem4.Control = this.txtName;
			resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem4.Size = new System.Drawing.Size(1005, 22);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(37, 13);
			// 
			// layoutControlItem55
			// 
			this.layoutControlItem55.AllowHotTrack = false;
			this.layoutControlItem55.Control = this.memAdrNotizen;
			resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
			this.layoutControlItem55.Location = new System.Drawing.Point(0, 44);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem55.Size = new System.Drawing.Size(1005, 382);
			this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem55.TextSize = new System.Drawing.Size(37, 13);
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.dataNavigator1;
			this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
			resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 426);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(238, 23);
			this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem28.TextToControlDistance = 0;
			this.layoutControlItem28.TextVisible = false;
			this.layoutControlItem28.TrimClientAreaToControl = false;
			// 
			// emptySpaceItem3
			// 
			resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
			this.emptySpaceItem3.Location = new System.Drawing.Point(238, 426);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(767, 23);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.txtName2;
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 22);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem5.Size = new System.Drawing.Size(169, 22);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(37, 13);
			// 
			// layoutControlItem63
			// 
			this.layoutControlItem63.Control = this.txtSalutation;
			resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
			this.layoutControlItem63.Location = new System.Drawing.Point(169, 22);
			this.layoutControlItem63.Name = "layoutControlItem63";
			this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlItem63.Size = new System.Drawing.Size(836, 22);
			this.layoutControlItem63.TextSize = new System.Drawing.Size(37, 13);
			// 
			// textEdit3
			// 
			resources.ApplyResources(this.textEdit3, "textEdit3");
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Properties.ReadOnly = true;
			// 
			// Pin
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.rbcPin);
			this.Name = "Pin";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.rbcPin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
			this.MainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbpPin)).EndInit();
			this.tbpPin.ResumeLayout(false);
			this.tbpPinList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pinBEBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPinView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			this.tbpPinView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSalutation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memAdrNotizen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region "Öffnen & Close"

		/// <summary>
		/// This is the single entry point the constructor uses for loading, and it currently just
		/// delegates to LoadPins.
		/// </summary>
		public void OpenDatasets() {
			LoadPins();
		}
		#endregion

		
		#region "Daten laden"

		/// <summary>
		/// Reloads all pins and rebinds the grid, detail controls and navigator through the binding
		/// source. It also reloads the type list used for colours, tooltips and type names.
		/// </summary>
		public void LoadPins() {
			// The wait cursor stays for both the pin query and the type list query.
			this.Cursor = Cursors.WaitCursor;
			dsPins          = pinDA.LoadAll();
			// Rebinding here updates the grid, the detail editors and dataNavigator1 together,
			// because all of them share this binding source.
			pinBEBindingSource.DataSource = dsPins.Tables[0];
			// CheckButtons reads the newly assigned dsPins, so it has to run after the assignment
			// above.
			CheckButtons();

			// This must be refreshed after the type dialog so that new or changed colours appear.
			dsPinTypes  = _selectListDA.LoadSelectListByID(((int)AuswahllistenId.TYPE_Schedule).ToString());
			
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Edit and Delete stay enabled only while the list has rows. The main ribbon is refreshed
		/// because this form's ribbon merges into it.
		/// </summary>
		private void CheckButtons() {
			// The refresh group is hidden for the "BZ" setting and shown otherwise.
			if (JVInfoBE.Create.FIELD2 == "BZ") rbRefreshData.Visible = false;
			else rbRefreshData.Visible = true;

			// Zero rows disables Edit and Delete. Delete reads the focused row without checking
			// the handle itself.
			if (dsPins.Tables[0].Rows.Count == 0) {
				btnPinEdit.Enabled             = false;
				btnPinDelete.Enabled           = false;
			}
			else {
				btnPinEdit.Enabled             = true;
				btnPinDelete.Enabled           = true;
			}
			// This repaints the merged ribbon so the new Enabled states show at once.
			fMainform.rbcMain.Refresh();
		}

		#endregion

		#region "Clear"
		/// <summary>
		/// Resets the shared entity before a new pin is entered. The due date defaults to today at
		/// midnight.
		/// </summary>
		private void ClearPinBE() {
			// The empty PINID marks an unsaved pin. The Edit path reads an empty PINID as "not
			// found".
			pinBE.PINID      = "";
			pinBE.CAPTION    = "";
			pinBE.DUE        = DateTime.Today;
			// Type 0 is looked up by SELID like any other type, so it gets a colour and name only
			// if the type list has a SELID 0 entry.
			pinBE.PINTYPE    = 0;
			pinBE.NOTE       = "";
		}
		#endregion

		#region "Settings"

		/// <summary>
		/// Opens the type list editor for the schedule type list.
		/// </summary>
		private void btnType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// The list id is the enum value cast to int and passed as its decimal string, the same
			// key LoadPins uses for dsPinTypes.
			SelectList _SelectList = new SelectList(((int)AuswahllistenId.TYPE_Schedule).ToString(), "");
			// Nothing is reloaded after the dialog closes. Changed types show only at the next
			// LoadPins, for example through the refresh button.
			_SelectList.ShowDialog();
		}
		#endregion

		#region "Grid"

		/// <summary>
		/// A double-click on the grid opens the same editor as the Edit button.
		/// </summary>
		private void grdPinView_DoubleClick(object sender, EventArgs e) {
			// Passing null is enough because the Edit handler never reads its event args. It acts
			// on whatever row has focus.
			btnPinEdit_ItemClick(sender, null);
		}

		/// <summary>
		/// Paints only the unbound colour column. The row's PINTYPE is looked up in the type list
		/// loaded by LoadPins, so a type added in the type dialog gets no colour until the list is
		/// reloaded.
		/// </summary>
		private void grdPinView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			// The match is on the column's Name string, so renaming grdColumnTypeColor without
			// updating this check stops the painting.
			if (e.Column.Name == "grdColumnTypeColor") {
				// A null PINTYPE converts to 0, which is then looked up like any other id.
				int intID = Convert.ToInt32(grdPinView.GetRowCellValue(e.RowHandle, "PINTYPE"));
				// intID is an int, so the filter is always a plain numeric comparison such as
				// "SELID = 3" and needs no quoting.
				DataRow[] drFound = dsPinTypes.Tables[0].Select("SELID = " + intID.ToString());
				// With no match, or more than one, the cell keeps its default background.
				if (drFound.Length == 1) {
					// VALUE1 holds a signed ARGB integer. For example, "-65536" is 0xFFFF0000,
					// opaque red. A value without the alpha byte set, such as 16711680, gives
					// alpha 0 and a transparent cell.
					int intColor = Convert.ToInt32(drFound[0]["VALUE1"].ToString());
					// FromArgb(int) takes all four bytes from the integer, so the stored value
					// alone decides both the colour and its opacity.
					e.Appearance.BackColor = Color.FromArgb(intColor);
				}
			}
		}
		/// <summary>
		/// Supplies the type name as a tooltip for cells of the colour column only. Leaving e.Info
		/// null shows no hint anywhere else.
		/// </summary>
		private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e) {
			// info stays null on every early exit, so the controller shows no tooltip for that
			// position.
			DevExpress.Utils.ToolTipControlInfo info           = null;
			//Get the view at the current mouse position
			if (e.SelectedControl == grdPin) {
				// The view is taken under the mouse, but the row value below is read from
				// grdPinView, the grid's only view.
				DevExpress.XtraGrid.Views.Grid.GridView view    = grdPin.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
				if (view == null) return;
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo  hitInfo = view.CalcHitInfo(e.ControlMousePosition);
				//Display a hint for row cells only
				if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell) {
					if (hitInfo.Column.Name == "grdColumnTypeColor") {
						int intID = Convert.ToInt32(grdPinView.GetRowCellValue(hitInfo.RowHandle, "PINTYPE"));
						DataRow[] drFound = dsPinTypes.Tables[0].Select("SELID = " + intID.ToString());
						if (drFound.Length == 1) {
							//Create an object that uniquely identifies a row cell
							object obj = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
							// TEXT is the same type name column that the detail tab shows in
							// txtSalutation.
							string strText = drFound[0]["TEXT"].ToString();
							info = new DevExpress.Utils.ToolTipControlInfo(obj, strText);
						}
					}
				}
			}
			e.Info = info;
		}
		#endregion
		
		#region "EditRecord"

		/// <summary>
		/// Sets ErfassStatus to STAT_NEW, the value used for new entry, before the dialog opens. The pin
		/// is inserted and the list reloaded only when the dialog returns OK.
		/// </summary>
		public void btnPinNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Leeren   Businessentity anlegen
			Globals.ErfassStatus = Status.STAT_NEW;
			this.ClearPinBE();
			// The dialog gets the cleared shared entity. The result inserted below is read from
			// the dialog's _pinBE.
			EditPin _EditPin = new EditPin(pinBE);
			_EditPin.ShowDialog();
			
			if (_EditPin.DialogResult == DialogResult.OK) {
				// The insert happens only on OK. Cancel leaves both the database and the grid
				// untouched.
				pinDA.InsertPin(_EditPin._pinBE);
				LoadPins();
			}
		}

		/// <summary>
		/// Sets ErfassStatus to STAT_EDIT for editing. The pin is reloaded from the data layer by the
		/// focused row's PINID rather than taken from the grid row.
		/// </summary>
		private void btnPinEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// The status is set before the focus check, so it changes even when no row is focused
			// and no dialog opens.
			Globals.ErfassStatus = Status.STAT_EDIT;
			// A negative handle means no data row has focus, so nothing happens.
			if (grdPinView.FocusedRowHandle >= 0) {
				// Reloading by PINID means the dialog edits current stored data rather than the
				// possibly stale grid row.
				pinBE = pinDA.LoadPinByID(grdPinView.GetRowCellValue(grdPinView.FocusedRowHandle, "PINID").ToString());
				{
					// An empty PINID means no stored pin was found.
					if (pinBE.PINID.Length > 0) {
						EditPin _EditPin = new EditPin(pinBE);
						_EditPin.ShowDialog();
		
						if (_EditPin.DialogResult == DialogResult.OK) {
							// The update is written only on OK, and the list is reloaded right
							// after so the grid shows the saved values.
							pinDA.UpdatePin(_EditPin._pinBE);
							LoadPins();
						}
					}
				}
			}
		}

		/// <summary>
		/// The pin to remove is taken from the focused row's PINID at the moment of the click.
		/// </summary>
		private void btnPinDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// When WarnOnDelete is 1, the pin is deleted only if the confirmation returns OK.
			// Otherwise it is deleted at once.
			if (_ActiveUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1) {
				// The dialog text comes from the resource key "msg1003". Only a DialogResult.OK
				// answer leads to the delete.
				if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), 3, 4) == DialogResult.OK) {
					pinDA.DeletePin(grdPinView.GetRowCellValue(grdPinView.FocusedRowHandle, "PINID").ToString());
				}
			}
			else { 
				pinDA.DeletePin(grdPinView.GetRowCellValue(grdPinView.FocusedRowHandle, "PINID").ToString());
			}
			// Reloads even when the deletion was cancelled.
			LoadPins();
		}
		#endregion

		/// <summary>
		/// Shows the type's name instead of its numeric id in the detail view. It uses the same
		/// SELID lookup as the grid colour column.
		/// </summary>
		private void txtSalutation_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
			// A null value and an empty string both skip the lookup and keep the default display
			// text.
			if (txtSalutation.EditValue != null) {
				if (txtSalutation.EditValue.ToString() != "") {
					try {
						// Conversion or filter errors are swallowed by the empty catch, so the raw
						// value stays on display.
						DataRow[] drFound = dsPinTypes.Tables[0].Select("SELID = " + Convert.ToInt32(txtSalutation.EditValue));
						if (drFound.Length == 1) {
							e.DisplayText = drFound[0]["TEXT"].ToString();
						}
						else {
							// A type id with no single match shows as blank rather than as the raw
							// number.
							e.DisplayText = "";
						}
					}
					catch {}
				}
			}
		}

		/// <summary>
		/// This reloads both pins and types, which is how changes made in the type dialog reach the
		/// colour column.
		/// </summary>
		private void btnRefreshData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			LoadPins();
		}
		public delegate void CloseMessage(int tbID, bool blEnabled);
	}
}
