namespace ZenmeTix.MelmeRel.Presentation
{
    partial class SelectList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectList));
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
            this.btnHilfe = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlSelectList = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceSelectList = new System.Windows.Forms.BindingSource(this.components);
            this.grdSelectList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSELID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAbbruch);
            this.pnlButtons.Controls.Add(this.btnHilfe);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnAbbruch
            // 
            resources.ApplyResources(this.btnAbbruch, "btnAbbruch");
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.ImageIndex = 5;
            this.btnAbbruch.Name = "btnAbbruch";
            // 
            // btnHilfe
            // 
            this.btnHilfe.ImageIndex = 5;
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNeu,
            this.btnBearbeiten,
            this.btnLoeschen});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // btnNeu
            // 
            resources.ApplyResources(this.btnNeu, "btnNeu");
            this.btnNeu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNeu.Glyph")));
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 5;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            resources.ApplyResources(this.btnBearbeiten, "btnBearbeiten");
            this.btnBearbeiten.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.Glyph")));
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageIndex = 8;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            // 
            // btnLoeschen
            // 
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLoeschen.Glyph")));
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 7;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            // 
            // gridControlSelectList
            // 
            this.gridControlSelectList.DataSource = this.bindingSourceSelectList;
            resources.ApplyResources(this.gridControlSelectList, "gridControlSelectList");
            this.gridControlSelectList.MainView = this.grdSelectList;
            this.gridControlSelectList.Name = "gridControlSelectList";
            this.gridControlSelectList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlSelectList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectList,
            this.gridView2});
            // 
            // bindingSourceSelectList
            // 
            this.bindingSourceSelectList.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.SelectListBE);
            // 
            // grdSelectList
            // 
            this.grdSelectList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTEXT,
            this.colVALUE1,
            this.colVALUE2,
            this.colSELID});
            this.grdSelectList.GridControl = this.gridControlSelectList;
            this.grdSelectList.Name = "grdSelectList";
            this.grdSelectList.OptionsBehavior.Editable = false;
            this.grdSelectList.OptionsCustomization.AllowColumnMoving = false;
            this.grdSelectList.OptionsCustomization.AllowColumnResizing = false;
            this.grdSelectList.OptionsCustomization.AllowFilter = false;
            this.grdSelectList.OptionsCustomization.AllowGroup = false;
            this.grdSelectList.OptionsCustomization.AllowSort = false;
            this.grdSelectList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectList.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectList.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectList.OptionsView.ShowGroupPanel = false;
            this.grdSelectList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdSelectList_CustomDrawCell);
            this.grdSelectList.DoubleClick += new System.EventHandler(this.grdSelectList_DoubleClick);
            // 
            // colTEXT
            // 
            resources.ApplyResources(this.colTEXT, "colTEXT");
            this.colTEXT.FieldName = "TEXT";
            this.colTEXT.Name = "colTEXT";
            // 
            // colVALUE1
            // 
            resources.ApplyResources(this.colVALUE1, "colVALUE1");
            this.colVALUE1.FieldName = "VALUE1";
            this.colVALUE1.MaxWidth = 80;
            this.colVALUE1.Name = "colVALUE1";
            // 
            // colVALUE2
            // 
            resources.ApplyResources(this.colVALUE2, "colVALUE2");
            this.colVALUE2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colVALUE2.FieldName = "VALUE2";
            this.colVALUE2.MaxWidth = 80;
            this.colVALUE2.Name = "colVALUE2";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Tentative";
            this.repositoryItemCheckEdit1.ValueUnchecked = "";
            // 
            // colSELID
            // 
            resources.ApplyResources(this.colSELID, "colSELID");
            this.colSELID.FieldName = "SELID";
            this.colSELID.Name = "colSELID";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlSelectList;
            this.gridView2.Name = "gridView2";
            // 
            // SelectList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbruch;
            this.ControlBox = false;
            this.Controls.Add(this.gridControlSelectList);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectList";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SelectList_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnAbbruch;
        private DevExpress.XtraEditors.SimpleButton btnHilfe;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControlSelectList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSelectList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource bindingSourceSelectList;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE1;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSELID;
    }
}
