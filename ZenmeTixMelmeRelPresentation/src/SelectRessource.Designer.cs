namespace ZenmeTix.MelmeRel.Presentation
{
    partial class SelectRessource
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectRessource));
            this.ressourceBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
            this.btnHilfe = new DevExpress.XtraEditors.SimpleButton();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.grdSelectRessource = new DevExpress.XtraGrid.GridControl();
            this.grdSelectRessourceView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRESID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESSCHEDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESGRPID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTXTFIELD25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBLFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINTFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBLNFIELD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLNFIELD5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPICTURE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOLOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMEMFIELD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSETTINGS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessourceView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ressourceBEBindingSource
            // 
            this.ressourceBEBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.RessourceBE);
            // 
            // pnlButtons
            // 
            this.pnlButtons.AccessibleDescription = null;
            this.pnlButtons.AccessibleName = null;
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnAbbruch);
            this.pnlButtons.Controls.Add(this.btnHilfe);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.AccessibleDescription = null;
            this.btnAbbruch.AccessibleName = null;
            resources.ApplyResources(this.btnAbbruch, "btnAbbruch");
            this.btnAbbruch.BackgroundImage = null;
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAbbruch.ImageIndex = 5;
            this.btnAbbruch.Name = "btnAbbruch";
            // 
            // btnHilfe
            // 
            this.btnHilfe.AccessibleDescription = null;
            this.btnHilfe.AccessibleName = null;
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.BackgroundImage = null;
            this.btnHilfe.ImageIndex = 5;
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.AccessibleDescription = null;
            this.barDockControlTop.AccessibleName = null;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Font = null;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.AccessibleDescription = null;
            this.barDockControlBottom.AccessibleName = null;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Font = null;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.AccessibleDescription = null;
            this.barDockControlLeft.AccessibleName = null;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Font = null;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.AccessibleDescription = null;
            this.barDockControlRight.AccessibleName = null;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Font = null;
            // 
            // btnNeu
            // 
            this.btnNeu.AccessibleDescription = null;
            this.btnNeu.AccessibleName = null;
            resources.ApplyResources(this.btnNeu, "btnNeu");
            this.btnNeu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNeu.Glyph")));
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 5;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.AccessibleDescription = null;
            this.btnBearbeiten.AccessibleName = null;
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
            this.btnLoeschen.AccessibleDescription = null;
            this.btnLoeschen.AccessibleName = null;
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLoeschen.Glyph")));
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 7;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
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
            // grdSelectRessource
            // 
            this.grdSelectRessource.AccessibleDescription = null;
            this.grdSelectRessource.AccessibleName = null;
            resources.ApplyResources(this.grdSelectRessource, "grdSelectRessource");
            this.grdSelectRessource.BackgroundImage = null;
            this.grdSelectRessource.DataSource = this.ressourceBEBindingSource;
            this.grdSelectRessource.EmbeddedNavigator.AccessibleDescription = null;
            this.grdSelectRessource.EmbeddedNavigator.AccessibleName = null;
            this.grdSelectRessource.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdSelectRessource.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdSelectRessource.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdSelectRessource.EmbeddedNavigator.Anchor")));
            this.grdSelectRessource.EmbeddedNavigator.BackgroundImage = null;
            this.grdSelectRessource.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdSelectRessource.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdSelectRessource.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdSelectRessource.EmbeddedNavigator.ImeMode")));
            this.grdSelectRessource.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdSelectRessource.EmbeddedNavigator.TextLocation")));
            this.grdSelectRessource.EmbeddedNavigator.ToolTip = resources.GetString("grdSelectRessource.EmbeddedNavigator.ToolTip");
            this.grdSelectRessource.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdSelectRessource.EmbeddedNavigator.ToolTipIconType")));
            this.grdSelectRessource.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdSelectRessource.EmbeddedNavigator.ToolTipTitle");
            this.grdSelectRessource.Font = null;
            this.grdSelectRessource.MainView = this.grdSelectRessourceView;
            this.grdSelectRessource.Name = "grdSelectRessource";
            this.grdSelectRessource.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdSelectRessource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectRessourceView,
            this.gridView2});
            // 
            // grdSelectRessourceView
            // 
            resources.ApplyResources(this.grdSelectRessourceView, "grdSelectRessourceView");
            this.grdSelectRessourceView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRESID,
            this.colRESSCHEDID,
            this.colRESGRPID,
            this.colRESTYPE,
            this.colTXTFIELD1,
            this.colTXTFIELD2,
            this.colTXTFIELD3,
            this.colTXTFIELD4,
            this.colTXTFIELD5,
            this.colTXTFIELD6,
            this.colTXTFIELD7,
            this.colTXTFIELD8,
            this.colTXTFIELD9,
            this.colTXTFIELD10,
            this.colTXTFIELD11,
            this.colTXTFIELD12,
            this.colTXTFIELD13,
            this.colTXTFIELD14,
            this.colTXTFIELD15,
            this.colTXTFIELD16,
            this.colTXTFIELD17,
            this.colTXTFIELD18,
            this.colTXTFIELD19,
            this.colTXTFIELD20,
            this.colTXTFIELD21,
            this.colTXTFIELD22,
            this.colTXTFIELD23,
            this.colTXTFIELD24,
            this.colTXTFIELD25,
            this.colDTFIELD1,
            this.colDTFIELD2,
            this.colDTFIELD3,
            this.colDTFIELD4,
            this.colDTFIELD5,
            this.colDBLFIELD1,
            this.colDBLFIELD2,
            this.colDBLFIELD3,
            this.colDBLFIELD4,
            this.colDBLFIELD5,
            this.colINTFIELD1,
            this.colINTFIELD2,
            this.colINTFIELD3,
            this.colINTFIELD4,
            this.colINTFIELD5,
            this.colBLNFIELD1,
            this.colBLNFIELD2,
            this.colBLNFIELD3,
            this.colBLNFIELD4,
            this.colBLNFIELD5,
            this.colPICTURE,
            this.colCOLOR,
            this.colMEMFIELD,
            this.colNOTE,
            this.colSETTINGS});
            this.grdSelectRessourceView.GridControl = this.grdSelectRessource;
            this.grdSelectRessourceView.Name = "grdSelectRessourceView";
            this.grdSelectRessourceView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSelectRessourceView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdSelectRessourceView.OptionsBehavior.Editable = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowColumnMoving = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowColumnResizing = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowFilter = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowGroup = false;
            this.grdSelectRessourceView.OptionsCustomization.AllowSort = false;
            this.grdSelectRessourceView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectRessourceView.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectRessourceView.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectRessourceView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdSelectRessourceView.OptionsView.ColumnAutoWidth = false;
            this.grdSelectRessourceView.OptionsView.ShowGroupPanel = false;
            this.grdSelectRessourceView.DoubleClick += new System.EventHandler(this.grdSelectRessourceView_DoubleClick);
            // 
            // colRESID
            // 
            resources.ApplyResources(this.colRESID, "colRESID");
            this.colRESID.FieldName = "RESID";
            this.colRESID.Name = "colRESID";
            // 
            // colRESSCHEDID
            // 
            resources.ApplyResources(this.colRESSCHEDID, "colRESSCHEDID");
            this.colRESSCHEDID.FieldName = "RESSCHEDID";
            this.colRESSCHEDID.Name = "colRESSCHEDID";
            // 
            // colRESGRPID
            // 
            resources.ApplyResources(this.colRESGRPID, "colRESGRPID");
            this.colRESGRPID.FieldName = "RESGRPID";
            this.colRESGRPID.Name = "colRESGRPID";
            // 
            // colRESTYPE
            // 
            resources.ApplyResources(this.colRESTYPE, "colRESTYPE");
            this.colRESTYPE.FieldName = "RESTYPE";
            this.colRESTYPE.Name = "colRESTYPE";
            // 
            // colTXTFIELD1
            // 
            resources.ApplyResources(this.colTXTFIELD1, "colTXTFIELD1");
            this.colTXTFIELD1.FieldName = "TXTFIELD1";
            this.colTXTFIELD1.Name = "colTXTFIELD1";
            // 
            // colTXTFIELD2
            // 
            resources.ApplyResources(this.colTXTFIELD2, "colTXTFIELD2");
            this.colTXTFIELD2.FieldName = "TXTFIELD2";
            this.colTXTFIELD2.Name = "colTXTFIELD2";
            // 
            // colTXTFIELD3
            // 
            resources.ApplyResources(this.colTXTFIELD3, "colTXTFIELD3");
            this.colTXTFIELD3.FieldName = "TXTFIELD3";
            this.colTXTFIELD3.Name = "colTXTFIELD3";
            // 
            // colTXTFIELD4
            // 
            resources.ApplyResources(this.colTXTFIELD4, "colTXTFIELD4");
            this.colTXTFIELD4.FieldName = "TXTFIELD4";
            this.colTXTFIELD4.Name = "colTXTFIELD4";
            // 
            // colTXTFIELD5
            // 
            resources.ApplyResources(this.colTXTFIELD5, "colTXTFIELD5");
            this.colTXTFIELD5.FieldName = "TXTFIELD5";
            this.colTXTFIELD5.Name = "colTXTFIELD5";
            // 
            // colTXTFIELD6
            // 
            resources.ApplyResources(this.colTXTFIELD6, "colTXTFIELD6");
            this.colTXTFIELD6.FieldName = "TXTFIELD6";
            this.colTXTFIELD6.Name = "colTXTFIELD6";
            // 
            // colTXTFIELD7
            // 
            resources.ApplyResources(this.colTXTFIELD7, "colTXTFIELD7");
            this.colTXTFIELD7.FieldName = "TXTFIELD7";
            this.colTXTFIELD7.Name = "colTXTFIELD7";
            // 
            // colTXTFIELD8
            // 
            resources.ApplyResources(this.colTXTFIELD8, "colTXTFIELD8");
            this.colTXTFIELD8.FieldName = "TXTFIELD8";
            this.colTXTFIELD8.Name = "colTXTFIELD8";
            // 
            // colTXTFIELD9
            // 
            resources.ApplyResources(this.colTXTFIELD9, "colTXTFIELD9");
            this.colTXTFIELD9.FieldName = "TXTFIELD9";
            this.colTXTFIELD9.Name = "colTXTFIELD9";
            // 
            // colTXTFIELD10
            // 
            resources.ApplyResources(this.colTXTFIELD10, "colTXTFIELD10");
            this.colTXTFIELD10.FieldName = "TXTFIELD10";
            this.colTXTFIELD10.Name = "colTXTFIELD10";
            // 
            // colTXTFIELD11
            // 
            resources.ApplyResources(this.colTXTFIELD11, "colTXTFIELD11");
            this.colTXTFIELD11.FieldName = "TXTFIELD11";
            this.colTXTFIELD11.Name = "colTXTFIELD11";
            // 
            // colTXTFIELD12
            // 
            resources.ApplyResources(this.colTXTFIELD12, "colTXTFIELD12");
            this.colTXTFIELD12.FieldName = "TXTFIELD12";
            this.colTXTFIELD12.Name = "colTXTFIELD12";
            // 
            // colTXTFIELD13
            // 
            resources.ApplyResources(this.colTXTFIELD13, "colTXTFIELD13");
            this.colTXTFIELD13.FieldName = "TXTFIELD13";
            this.colTXTFIELD13.Name = "colTXTFIELD13";
            // 
            // colTXTFIELD14
            // 
            resources.ApplyResources(this.colTXTFIELD14, "colTXTFIELD14");
            this.colTXTFIELD14.FieldName = "TXTFIELD14";
            this.colTXTFIELD14.Name = "colTXTFIELD14";
            // 
            // colTXTFIELD15
            // 
            resources.ApplyResources(this.colTXTFIELD15, "colTXTFIELD15");
            this.colTXTFIELD15.FieldName = "TXTFIELD15";
            this.colTXTFIELD15.Name = "colTXTFIELD15";
            // 
            // colTXTFIELD16
            // 
            resources.ApplyResources(this.colTXTFIELD16, "colTXTFIELD16");
            this.colTXTFIELD16.FieldName = "TXTFIELD16";
            this.colTXTFIELD16.Name = "colTXTFIELD16";
            // 
            // colTXTFIELD17
            // 
            resources.ApplyResources(this.colTXTFIELD17, "colTXTFIELD17");
            this.colTXTFIELD17.FieldName = "TXTFIELD17";
            this.colTXTFIELD17.Name = "colTXTFIELD17";
            // 
            // colTXTFIELD18
            // 
            resources.ApplyResources(this.colTXTFIELD18, "colTXTFIELD18");
            this.colTXTFIELD18.FieldName = "TXTFIELD18";
            this.colTXTFIELD18.Name = "colTXTFIELD18";
            // 
            // colTXTFIELD19
            // 
            resources.ApplyResources(this.colTXTFIELD19, "colTXTFIELD19");
            this.colTXTFIELD19.FieldName = "TXTFIELD19";
            this.colTXTFIELD19.Name = "colTXTFIELD19";
            // 
            // colTXTFIELD20
            // 
            resources.ApplyResources(this.colTXTFIELD20, "colTXTFIELD20");
            this.colTXTFIELD20.FieldName = "TXTFIELD20";
            this.colTXTFIELD20.Name = "colTXTFIELD20";
            // 
            // colTXTFIELD21
            // 
            resources.ApplyResources(this.colTXTFIELD21, "colTXTFIELD21");
            this.colTXTFIELD21.FieldName = "TXTFIELD21";
            this.colTXTFIELD21.Name = "colTXTFIELD21";
            // 
            // colTXTFIELD22
            // 
            resources.ApplyResources(this.colTXTFIELD22, "colTXTFIELD22");
            this.colTXTFIELD22.FieldName = "TXTFIELD22";
            this.colTXTFIELD22.Name = "colTXTFIELD22";
            // 
            // colTXTFIELD23
            // 
            resources.ApplyResources(this.colTXTFIELD23, "colTXTFIELD23");
            this.colTXTFIELD23.FieldName = "TXTFIELD23";
            this.colTXTFIELD23.Name = "colTXTFIELD23";
            // 
            // colTXTFIELD24
            // 
            resources.ApplyResources(this.colTXTFIELD24, "colTXTFIELD24");
            this.colTXTFIELD24.FieldName = "TXTFIELD24";
            this.colTXTFIELD24.Name = "colTXTFIELD24";
            // 
            // colTXTFIELD25
            // 
            resources.ApplyResources(this.colTXTFIELD25, "colTXTFIELD25");
            this.colTXTFIELD25.FieldName = "TXTFIELD25";
            this.colTXTFIELD25.Name = "colTXTFIELD25";
            // 
            // colDTFIELD1
            // 
            resources.ApplyResources(this.colDTFIELD1, "colDTFIELD1");
            this.colDTFIELD1.DisplayFormat.FormatString = "d";
            this.colDTFIELD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD1.FieldName = "DTFIELD1";
            this.colDTFIELD1.Name = "colDTFIELD1";
            // 
            // colDTFIELD2
            // 
            resources.ApplyResources(this.colDTFIELD2, "colDTFIELD2");
            this.colDTFIELD2.DisplayFormat.FormatString = "d";
            this.colDTFIELD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD2.FieldName = "DTFIELD2";
            this.colDTFIELD2.Name = "colDTFIELD2";
            // 
            // colDTFIELD3
            // 
            resources.ApplyResources(this.colDTFIELD3, "colDTFIELD3");
            this.colDTFIELD3.DisplayFormat.FormatString = "d";
            this.colDTFIELD3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD3.FieldName = "DTFIELD3";
            this.colDTFIELD3.Name = "colDTFIELD3";
            // 
            // colDTFIELD4
            // 
            resources.ApplyResources(this.colDTFIELD4, "colDTFIELD4");
            this.colDTFIELD4.DisplayFormat.FormatString = "d";
            this.colDTFIELD4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD4.FieldName = "DTFIELD4";
            this.colDTFIELD4.Name = "colDTFIELD4";
            // 
            // colDTFIELD5
            // 
            resources.ApplyResources(this.colDTFIELD5, "colDTFIELD5");
            this.colDTFIELD5.DisplayFormat.FormatString = "d";
            this.colDTFIELD5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDTFIELD5.FieldName = "DTFIELD5";
            this.colDTFIELD5.Name = "colDTFIELD5";
            // 
            // colDBLFIELD1
            // 
            resources.ApplyResources(this.colDBLFIELD1, "colDBLFIELD1");
            this.colDBLFIELD1.FieldName = "DBLFIELD1";
            this.colDBLFIELD1.Name = "colDBLFIELD1";
            // 
            // colDBLFIELD2
            // 
            resources.ApplyResources(this.colDBLFIELD2, "colDBLFIELD2");
            this.colDBLFIELD2.FieldName = "DBLFIELD2";
            this.colDBLFIELD2.Name = "colDBLFIELD2";
            // 
            // colDBLFIELD3
            // 
            resources.ApplyResources(this.colDBLFIELD3, "colDBLFIELD3");
            this.colDBLFIELD3.FieldName = "DBLFIELD3";
            this.colDBLFIELD3.Name = "colDBLFIELD3";
            // 
            // colDBLFIELD4
            // 
            resources.ApplyResources(this.colDBLFIELD4, "colDBLFIELD4");
            this.colDBLFIELD4.FieldName = "DBLFIELD4";
            this.colDBLFIELD4.Name = "colDBLFIELD4";
            // 
            // colDBLFIELD5
            // 
            resources.ApplyResources(this.colDBLFIELD5, "colDBLFIELD5");
            this.colDBLFIELD5.FieldName = "DBLFIELD5";
            this.colDBLFIELD5.Name = "colDBLFIELD5";
            // 
            // colINTFIELD1
            // 
            resources.ApplyResources(this.colINTFIELD1, "colINTFIELD1");
            this.colINTFIELD1.FieldName = "INTFIELD1";
            this.colINTFIELD1.Name = "colINTFIELD1";
            // 
            // colINTFIELD2
            // 
            resources.ApplyResources(this.colINTFIELD2, "colINTFIELD2");
            this.colINTFIELD2.FieldName = "INTFIELD2";
            this.colINTFIELD2.Name = "colINTFIELD2";
            // 
            // colINTFIELD3
            // 
            resources.ApplyResources(this.colINTFIELD3, "colINTFIELD3");
            this.colINTFIELD3.FieldName = "INTFIELD3";
            this.colINTFIELD3.Name = "colINTFIELD3";
            // 
            // colINTFIELD4
            // 
            resources.ApplyResources(this.colINTFIELD4, "colINTFIELD4");
            this.colINTFIELD4.FieldName = "INTFIELD4";
            this.colINTFIELD4.Name = "colINTFIELD4";
            // 
            // colINTFIELD5
            // 
            resources.ApplyResources(this.colINTFIELD5, "colINTFIELD5");
            this.colINTFIELD5.FieldName = "INTFIELD5";
            this.colINTFIELD5.Name = "colINTFIELD5";
            // 
            // colBLNFIELD1
            // 
            resources.ApplyResources(this.colBLNFIELD1, "colBLNFIELD1");
            this.colBLNFIELD1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD1.FieldName = "BLNFIELD1";
            this.colBLNFIELD1.Name = "colBLNFIELD1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AccessibleDescription = null;
            this.repositoryItemCheckEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // colBLNFIELD2
            // 
            resources.ApplyResources(this.colBLNFIELD2, "colBLNFIELD2");
            this.colBLNFIELD2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD2.FieldName = "BLNFIELD2";
            this.colBLNFIELD2.Name = "colBLNFIELD2";
            // 
            // colBLNFIELD3
            // 
            resources.ApplyResources(this.colBLNFIELD3, "colBLNFIELD3");
            this.colBLNFIELD3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD3.FieldName = "BLNFIELD3";
            this.colBLNFIELD3.Name = "colBLNFIELD3";
            // 
            // colBLNFIELD4
            // 
            resources.ApplyResources(this.colBLNFIELD4, "colBLNFIELD4");
            this.colBLNFIELD4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD4.FieldName = "BLNFIELD4";
            this.colBLNFIELD4.Name = "colBLNFIELD4";
            // 
            // colBLNFIELD5
            // 
            resources.ApplyResources(this.colBLNFIELD5, "colBLNFIELD5");
            this.colBLNFIELD5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colBLNFIELD5.FieldName = "BLNFIELD5";
            this.colBLNFIELD5.Name = "colBLNFIELD5";
            // 
            // colPICTURE
            // 
            resources.ApplyResources(this.colPICTURE, "colPICTURE");
            this.colPICTURE.FieldName = "PICTURE";
            this.colPICTURE.Name = "colPICTURE";
            // 
            // colCOLOR
            // 
            resources.ApplyResources(this.colCOLOR, "colCOLOR");
            this.colCOLOR.FieldName = "COLOR";
            this.colCOLOR.Name = "colCOLOR";
            // 
            // colMEMFIELD
            // 
            resources.ApplyResources(this.colMEMFIELD, "colMEMFIELD");
            this.colMEMFIELD.FieldName = "MEMFIELD";
            this.colMEMFIELD.Name = "colMEMFIELD";
            // 
            // colNOTE
            // 
            resources.ApplyResources(this.colNOTE, "colNOTE");
            this.colNOTE.FieldName = "NOTE";
            this.colNOTE.Name = "colNOTE";
            // 
            // colSETTINGS
            // 
            resources.ApplyResources(this.colSETTINGS, "colSETTINGS");
            this.colSETTINGS.FieldName = "SETTINGS";
            this.colSETTINGS.Name = "colSETTINGS";
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GridControl = this.grdSelectRessource;
            this.gridView2.Name = "gridView2";
            // 
            // SelectRessource
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbruch;
            this.Controls.Add(this.grdSelectRessource);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectRessource";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectRessourceView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource ressourceBEBindingSource;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnAbbruch;
        private DevExpress.XtraEditors.SimpleButton btnHilfe;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraGrid.GridControl grdSelectRessource;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSelectRessourceView;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colRESID;
        private DevExpress.XtraGrid.Columns.GridColumn colRESSCHEDID;
        private DevExpress.XtraGrid.Columns.GridColumn colRESGRPID;
        private DevExpress.XtraGrid.Columns.GridColumn colRESTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD1;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD2;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD3;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD4;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD5;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD6;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD7;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD8;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD9;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD10;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD11;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD12;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD13;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD14;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD15;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD16;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD17;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD18;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD19;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD20;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD21;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD22;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD23;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD24;
        private DevExpress.XtraGrid.Columns.GridColumn colTXTFIELD25;
        private DevExpress.XtraGrid.Columns.GridColumn colDTFIELD1;
        private DevExpress.XtraGrid.Columns.GridColumn colDTFIELD2;
        private DevExpress.XtraGrid.Columns.GridColumn colDTFIELD3;
        private DevExpress.XtraGrid.Columns.GridColumn colDTFIELD4;
        private DevExpress.XtraGrid.Columns.GridColumn colDTFIELD5;
        private DevExpress.XtraGrid.Columns.GridColumn colDBLFIELD1;
        private DevExpress.XtraGrid.Columns.GridColumn colDBLFIELD2;
        private DevExpress.XtraGrid.Columns.GridColumn colDBLFIELD3;
        private DevExpress.XtraGrid.Columns.GridColumn colDBLFIELD4;
        private DevExpress.XtraGrid.Columns.GridColumn colDBLFIELD5;
        private DevExpress.XtraGrid.Columns.GridColumn colINTFIELD1;
        private DevExpress.XtraGrid.Columns.GridColumn colINTFIELD2;
        private DevExpress.XtraGrid.Columns.GridColumn colINTFIELD3;
        private DevExpress.XtraGrid.Columns.GridColumn colINTFIELD4;
        private DevExpress.XtraGrid.Columns.GridColumn colINTFIELD5;
        private DevExpress.XtraGrid.Columns.GridColumn colPICTURE;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLOR;
        private DevExpress.XtraGrid.Columns.GridColumn colBLNFIELD1;
        private DevExpress.XtraGrid.Columns.GridColumn colBLNFIELD2;
        private DevExpress.XtraGrid.Columns.GridColumn colBLNFIELD3;
        private DevExpress.XtraGrid.Columns.GridColumn colBLNFIELD4;
        private DevExpress.XtraGrid.Columns.GridColumn colBLNFIELD5;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colMEMFIELD;
        private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
        private DevExpress.XtraGrid.Columns.GridColumn colSETTINGS;
    }
}
