namespace ZenmeTix.MelmeRel.Presentation
{
    partial class EditRessource
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRessource));
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.clrEdit = new DevExpress.XtraEditors.ColorEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSymbol = new DevExpress.XtraEditors.SimpleButton();
            this.btnPicture = new DevExpress.XtraEditors.SimpleButton();
            this.txtEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.imgRessource = new DevExpress.XtraEditors.PictureEdit();
            this.txtEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.blnEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.blnEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.blnEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.blnEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.blnEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.memNotes = new DevExpress.XtraEditors.MemoEdit();
            this.dtEdit5 = new DevExpress.XtraEditors.DateEdit();
            this.intEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.intEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.intEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.intEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dblEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.dblEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.dblEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.dblEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dblEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.intEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.dtEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dtEdit3 = new DevExpress.XtraEditors.DateEdit();
            this.dtEdit4 = new DevExpress.XtraEditors.DateEdit();
            this.dtEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.txtEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit25 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.txtEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTextEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PICTURE = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTextEdit7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTextEdit19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateEdit3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateEdit5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateEdit4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcDblEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcDblEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDblEdit3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDblEdit4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDblEdit5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcIntEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcIntEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcIntEdit3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcIntEdit4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcIntEdit5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcBlnEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBlnEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBlnEdit3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBlnEdit4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBlnEdit5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NOTES = new DevExpress.XtraLayout.LayoutControlItem();
            this.BUTTONPICTURE = new DevExpress.XtraLayout.LayoutControlItem();
            this.BUTTONSYMBOL = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTextEdit6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgSonstiges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgBasis = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgZusatz = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dlgOpenPicture = new System.Windows.Forms.OpenFileDialog();
            this.ressourceBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRessource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit5.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PICTURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NOTES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BUTTONPICTURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BUTTONSYMBOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSonstiges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgZusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.clrEdit);
            this.lcMain.Controls.Add(this.btnSymbol);
            this.lcMain.Controls.Add(this.btnPicture);
            this.lcMain.Controls.Add(this.txtEdit4);
            this.lcMain.Controls.Add(this.txtEdit6);
            this.lcMain.Controls.Add(this.txtEdit5);
            this.lcMain.Controls.Add(this.txtEdit3);
            this.lcMain.Controls.Add(this.txtEdit2);
            this.lcMain.Controls.Add(this.imgRessource);
            this.lcMain.Controls.Add(this.txtEdit1);
            this.lcMain.Controls.Add(this.txtEdit18);
            this.lcMain.Controls.Add(this.txtEdit12);
            this.lcMain.Controls.Add(this.txtEdit15);
            this.lcMain.Controls.Add(this.txtEdit17);
            this.lcMain.Controls.Add(this.txtEdit16);
            this.lcMain.Controls.Add(this.txtEdit14);
            this.lcMain.Controls.Add(this.txtEdit11);
            this.lcMain.Controls.Add(this.txtEdit10);
            this.lcMain.Controls.Add(this.txtEdit9);
            this.lcMain.Controls.Add(this.txtEdit8);
            this.lcMain.Controls.Add(this.txtEdit13);
            this.lcMain.Controls.Add(this.txtEdit7);
            this.lcMain.Controls.Add(this.blnEdit5);
            this.lcMain.Controls.Add(this.blnEdit4);
            this.lcMain.Controls.Add(this.blnEdit3);
            this.lcMain.Controls.Add(this.blnEdit2);
            this.lcMain.Controls.Add(this.blnEdit1);
            this.lcMain.Controls.Add(this.memNotes);
            this.lcMain.Controls.Add(this.dtEdit5);
            this.lcMain.Controls.Add(this.intEdit5);
            this.lcMain.Controls.Add(this.intEdit3);
            this.lcMain.Controls.Add(this.intEdit2);
            this.lcMain.Controls.Add(this.intEdit1);
            this.lcMain.Controls.Add(this.dblEdit5);
            this.lcMain.Controls.Add(this.dblEdit4);
            this.lcMain.Controls.Add(this.dblEdit3);
            this.lcMain.Controls.Add(this.dblEdit1);
            this.lcMain.Controls.Add(this.dblEdit2);
            this.lcMain.Controls.Add(this.intEdit4);
            this.lcMain.Controls.Add(this.dtEdit2);
            this.lcMain.Controls.Add(this.dtEdit3);
            this.lcMain.Controls.Add(this.dtEdit4);
            this.lcMain.Controls.Add(this.dtEdit1);
            this.lcMain.Controls.Add(this.txtEdit24);
            this.lcMain.Controls.Add(this.txtEdit25);
            this.lcMain.Controls.Add(this.txtEdit22);
            this.lcMain.Controls.Add(this.txtEdit21);
            this.lcMain.Controls.Add(this.txtEdit20);
            this.lcMain.Controls.Add(this.txtEdit19);
            this.lcMain.Controls.Add(this.txtEdit23);
            resources.ApplyResources(this.lcMain, "lcMain");
            this.lcMain.Name = "lcMain";
            this.lcMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.lcMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.lcMain.Root = this.layoutControlGroup1;
            // 
            // clrEdit
            // 
            resources.ApplyResources(this.clrEdit, "clrEdit");
            this.clrEdit.MenuManager = this.barManager1;
            this.clrEdit.Name = "clrEdit";
            this.clrEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.clrEdit.Properties.Appearance.Options.UseForeColor = true;
            this.clrEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("clrEdit.Properties.Buttons"))))});
            this.clrEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("clrEdit.Properties.Mask.IgnoreMaskBlank")));
            this.clrEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("clrEdit.Properties.Mask.SaveLiteral")));
            this.clrEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("clrEdit.Properties.Mask.ShowPlaceHolders")));
            this.clrEdit.Properties.ShowSystemColors = false;
            this.clrEdit.Properties.ShowWebColors = false;
            this.clrEdit.Properties.StoreColorAsInteger = true;
            this.clrEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.clrEdit.StyleController = this.lcMain;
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
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            this.bar2.Visible = false;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnSymbol
            // 
            resources.ApplyResources(this.btnSymbol, "btnSymbol");
            this.btnSymbol.Name = "btnSymbol";
            this.btnSymbol.StyleController = this.lcMain;
            this.btnSymbol.Click += new System.EventHandler(this.btnSymbol_Click);
            // 
            // btnPicture
            // 
            resources.ApplyResources(this.btnPicture, "btnPicture");
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.StyleController = this.lcMain;
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // txtEdit4
            // 
            resources.ApplyResources(this.txtEdit4, "txtEdit4");
            this.txtEdit4.Name = "txtEdit4";
            this.txtEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit4.Properties.AutoHeight")));
            this.txtEdit4.Properties.Mask.EditMask = null;
            this.txtEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit4.Properties.Mask.SaveLiteral")));
            this.txtEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit4.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit4.Properties.NullValuePrompt = null;
            this.txtEdit4.StyleController = this.lcMain;
            // 
            // txtEdit6
            // 
            resources.ApplyResources(this.txtEdit6, "txtEdit6");
            this.txtEdit6.Name = "txtEdit6";
            this.txtEdit6.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit6.Properties.AutoHeight")));
            this.txtEdit6.Properties.Mask.EditMask = null;
            this.txtEdit6.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit6.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit6.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit6.Properties.Mask.SaveLiteral")));
            this.txtEdit6.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit6.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit6.Properties.NullValuePrompt = null;
            this.txtEdit6.StyleController = this.lcMain;
            // 
            // txtEdit5
            // 
            resources.ApplyResources(this.txtEdit5, "txtEdit5");
            this.txtEdit5.Name = "txtEdit5";
            this.txtEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit5.Properties.AutoHeight")));
            this.txtEdit5.Properties.Mask.EditMask = null;
            this.txtEdit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit5.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit5.Properties.Mask.SaveLiteral")));
            this.txtEdit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit5.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit5.Properties.NullValuePrompt = null;
            this.txtEdit5.StyleController = this.lcMain;
            // 
            // txtEdit3
            // 
            resources.ApplyResources(this.txtEdit3, "txtEdit3");
            this.txtEdit3.Name = "txtEdit3";
            this.txtEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit3.Properties.AutoHeight")));
            this.txtEdit3.Properties.Mask.EditMask = null;
            this.txtEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit3.Properties.Mask.SaveLiteral")));
            this.txtEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit3.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit3.Properties.NullValuePrompt = null;
            this.txtEdit3.StyleController = this.lcMain;
            // 
            // txtEdit2
            // 
            resources.ApplyResources(this.txtEdit2, "txtEdit2");
            this.txtEdit2.Name = "txtEdit2";
            this.txtEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit2.Properties.AutoHeight")));
            this.txtEdit2.Properties.Mask.EditMask = null;
            this.txtEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit2.Properties.Mask.SaveLiteral")));
            this.txtEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit2.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit2.Properties.NullValuePrompt = null;
            this.txtEdit2.StyleController = this.lcMain;
            // 
            // imgRessource
            // 
            resources.ApplyResources(this.imgRessource, "imgRessource");
            this.imgRessource.Name = "imgRessource";
            this.imgRessource.Properties.ShowMenu = false;
            this.imgRessource.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.imgRessource.StyleController = this.lcMain;
            // 
            // txtEdit1
            // 
            resources.ApplyResources(this.txtEdit1, "txtEdit1");
            this.txtEdit1.Name = "txtEdit1";
            this.txtEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit1.Properties.AutoHeight")));
            this.txtEdit1.Properties.Mask.EditMask = null;
            this.txtEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit1.Properties.Mask.SaveLiteral")));
            this.txtEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit1.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit1.Properties.NullValuePrompt = null;
            this.txtEdit1.StyleController = this.lcMain;
            // 
            // txtEdit18
            // 
            resources.ApplyResources(this.txtEdit18, "txtEdit18");
            this.txtEdit18.Name = "txtEdit18";
            this.txtEdit18.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit18.Properties.AutoHeight")));
            this.txtEdit18.Properties.Mask.EditMask = null;
            this.txtEdit18.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit18.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit18.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit18.Properties.Mask.SaveLiteral")));
            this.txtEdit18.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit18.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit18.Properties.NullValuePrompt = null;
            this.txtEdit18.StyleController = this.lcMain;
            // 
            // txtEdit12
            // 
            resources.ApplyResources(this.txtEdit12, "txtEdit12");
            this.txtEdit12.Name = "txtEdit12";
            this.txtEdit12.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit12.Properties.AutoHeight")));
            this.txtEdit12.Properties.Mask.EditMask = null;
            this.txtEdit12.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit12.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit12.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit12.Properties.Mask.SaveLiteral")));
            this.txtEdit12.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit12.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit12.Properties.NullValuePrompt = null;
            this.txtEdit12.StyleController = this.lcMain;
            // 
            // txtEdit15
            // 
            resources.ApplyResources(this.txtEdit15, "txtEdit15");
            this.txtEdit15.Name = "txtEdit15";
            this.txtEdit15.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit15.Properties.AutoHeight")));
            this.txtEdit15.Properties.Mask.EditMask = null;
            this.txtEdit15.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit15.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit15.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit15.Properties.Mask.SaveLiteral")));
            this.txtEdit15.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit15.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit15.Properties.NullValuePrompt = null;
            this.txtEdit15.StyleController = this.lcMain;
            // 
            // txtEdit17
            // 
            resources.ApplyResources(this.txtEdit17, "txtEdit17");
            this.txtEdit17.Name = "txtEdit17";
            this.txtEdit17.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit17.Properties.AutoHeight")));
            this.txtEdit17.Properties.Mask.EditMask = null;
            this.txtEdit17.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit17.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit17.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit17.Properties.Mask.SaveLiteral")));
            this.txtEdit17.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit17.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit17.Properties.NullValuePrompt = null;
            this.txtEdit17.StyleController = this.lcMain;
            // 
            // txtEdit16
            // 
            resources.ApplyResources(this.txtEdit16, "txtEdit16");
            this.txtEdit16.Name = "txtEdit16";
            this.txtEdit16.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit16.Properties.AutoHeight")));
            this.txtEdit16.Properties.Mask.EditMask = null;
            this.txtEdit16.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit16.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit16.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit16.Properties.Mask.SaveLiteral")));
            this.txtEdit16.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit16.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit16.Properties.NullValuePrompt = null;
            this.txtEdit16.StyleController = this.lcMain;
            // 
            // txtEdit14
            // 
            resources.ApplyResources(this.txtEdit14, "txtEdit14");
            this.txtEdit14.Name = "txtEdit14";
            this.txtEdit14.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit14.Properties.AutoHeight")));
            this.txtEdit14.Properties.Mask.EditMask = null;
            this.txtEdit14.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit14.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit14.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit14.Properties.Mask.SaveLiteral")));
            this.txtEdit14.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit14.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit14.Properties.NullValuePrompt = null;
            this.txtEdit14.StyleController = this.lcMain;
            // 
            // txtEdit11
            // 
            resources.ApplyResources(this.txtEdit11, "txtEdit11");
            this.txtEdit11.Name = "txtEdit11";
            this.txtEdit11.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit11.Properties.AutoHeight")));
            this.txtEdit11.Properties.Mask.EditMask = null;
            this.txtEdit11.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit11.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit11.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit11.Properties.Mask.SaveLiteral")));
            this.txtEdit11.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit11.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit11.Properties.NullValuePrompt = null;
            this.txtEdit11.StyleController = this.lcMain;
            // 
            // txtEdit10
            // 
            resources.ApplyResources(this.txtEdit10, "txtEdit10");
            this.txtEdit10.Name = "txtEdit10";
            this.txtEdit10.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit10.Properties.AutoHeight")));
            this.txtEdit10.Properties.Mask.EditMask = null;
            this.txtEdit10.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit10.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit10.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit10.Properties.Mask.SaveLiteral")));
            this.txtEdit10.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit10.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit10.Properties.NullValuePrompt = null;
            this.txtEdit10.StyleController = this.lcMain;
            // 
            // txtEdit9
            // 
            resources.ApplyResources(this.txtEdit9, "txtEdit9");
            this.txtEdit9.Name = "txtEdit9";
            this.txtEdit9.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit9.Properties.AutoHeight")));
            this.txtEdit9.Properties.Mask.EditMask = null;
            this.txtEdit9.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit9.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit9.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit9.Properties.Mask.SaveLiteral")));
            this.txtEdit9.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit9.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit9.Properties.NullValuePrompt = null;
            this.txtEdit9.StyleController = this.lcMain;
            // 
            // txtEdit8
            // 
            resources.ApplyResources(this.txtEdit8, "txtEdit8");
            this.txtEdit8.Name = "txtEdit8";
            this.txtEdit8.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit8.Properties.AutoHeight")));
            this.txtEdit8.Properties.Mask.EditMask = null;
            this.txtEdit8.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit8.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit8.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit8.Properties.Mask.SaveLiteral")));
            this.txtEdit8.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit8.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit8.Properties.NullValuePrompt = null;
            this.txtEdit8.StyleController = this.lcMain;
            // 
            // txtEdit13
            // 
            resources.ApplyResources(this.txtEdit13, "txtEdit13");
            this.txtEdit13.Name = "txtEdit13";
            this.txtEdit13.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit13.Properties.AutoHeight")));
            this.txtEdit13.Properties.Mask.EditMask = null;
            this.txtEdit13.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit13.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit13.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit13.Properties.Mask.SaveLiteral")));
            this.txtEdit13.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit13.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit13.Properties.NullValuePrompt = null;
            this.txtEdit13.StyleController = this.lcMain;
            // 
            // txtEdit7
            // 
            resources.ApplyResources(this.txtEdit7, "txtEdit7");
            this.txtEdit7.Name = "txtEdit7";
            this.txtEdit7.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit7.Properties.AutoHeight")));
            this.txtEdit7.Properties.Mask.EditMask = null;
            this.txtEdit7.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit7.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit7.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit7.Properties.Mask.SaveLiteral")));
            this.txtEdit7.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit7.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit7.Properties.NullValuePrompt = null;
            this.txtEdit7.StyleController = this.lcMain;
            // 
            // blnEdit5
            // 
            resources.ApplyResources(this.blnEdit5, "blnEdit5");
            this.blnEdit5.Name = "blnEdit5";
            this.blnEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("blnEdit5.Properties.AutoHeight")));
            this.blnEdit5.Properties.Caption = resources.GetString("blnEdit5.Properties.Caption");
            this.blnEdit5.Properties.ValueChecked = 1;
            this.blnEdit5.Properties.ValueUnchecked = 0;
            this.blnEdit5.StyleController = this.lcMain;
            // 
            // blnEdit4
            // 
            resources.ApplyResources(this.blnEdit4, "blnEdit4");
            this.blnEdit4.Name = "blnEdit4";
            this.blnEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("blnEdit4.Properties.AutoHeight")));
            this.blnEdit4.Properties.Caption = resources.GetString("blnEdit4.Properties.Caption");
            this.blnEdit4.Properties.ValueChecked = 1;
            this.blnEdit4.Properties.ValueUnchecked = 0;
            this.blnEdit4.StyleController = this.lcMain;
            // 
            // blnEdit3
            // 
            resources.ApplyResources(this.blnEdit3, "blnEdit3");
            this.blnEdit3.Name = "blnEdit3";
            this.blnEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("blnEdit3.Properties.AutoHeight")));
            this.blnEdit3.Properties.Caption = resources.GetString("blnEdit3.Properties.Caption");
            this.blnEdit3.Properties.ValueChecked = 1;
            this.blnEdit3.Properties.ValueUnchecked = 0;
            this.blnEdit3.StyleController = this.lcMain;
            // 
            // blnEdit2
            // 
            resources.ApplyResources(this.blnEdit2, "blnEdit2");
            this.blnEdit2.Name = "blnEdit2";
            this.blnEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("blnEdit2.Properties.AutoHeight")));
            this.blnEdit2.Properties.Caption = resources.GetString("blnEdit2.Properties.Caption");
            this.blnEdit2.Properties.ValueChecked = 1;
            this.blnEdit2.Properties.ValueUnchecked = 0;
            this.blnEdit2.StyleController = this.lcMain;
            // 
            // blnEdit1
            // 
            resources.ApplyResources(this.blnEdit1, "blnEdit1");
            this.blnEdit1.Name = "blnEdit1";
            this.blnEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("blnEdit1.Properties.AutoHeight")));
            this.blnEdit1.Properties.Caption = resources.GetString("blnEdit1.Properties.Caption");
            this.blnEdit1.Properties.ValueChecked = 1;
            this.blnEdit1.Properties.ValueUnchecked = 0;
            this.blnEdit1.StyleController = this.lcMain;
            // 
            // memNotes
            // 
            resources.ApplyResources(this.memNotes, "memNotes");
            this.memNotes.Name = "memNotes";
            this.memNotes.Properties.NullValuePrompt = null;
            this.memNotes.StyleController = this.lcMain;
            // 
            // dtEdit5
            // 
            this.dtEdit5.EditValue = null;
            resources.ApplyResources(this.dtEdit5, "dtEdit5");
            this.dtEdit5.Name = "dtEdit5";
            this.dtEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("dtEdit5.Properties.AutoHeight")));
            this.dtEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEdit5.Properties.Buttons"))))});
            this.dtEdit5.Properties.Mask.EditMask = null;
            this.dtEdit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit5.Properties.Mask.IgnoreMaskBlank")));
            this.dtEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit5.Properties.Mask.MaskType")));
            this.dtEdit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit5.Properties.Mask.SaveLiteral")));
            this.dtEdit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit5.Properties.Mask.ShowPlaceHolders")));
            this.dtEdit5.Properties.NullValuePrompt = null;
            this.dtEdit5.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtEdit5.Properties.VistaTimeProperties.AutoHeight")));
            this.dtEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEdit5.Properties.VistaTimeProperties.Mask.EditMask = null;
            this.dtEdit5.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit5.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtEdit5.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit5.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtEdit5.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit5.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtEdit5.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit5.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtEdit5.Properties.VistaTimeProperties.NullValuePrompt = null;
            this.dtEdit5.StyleController = this.lcMain;
            // 
            // intEdit5
            // 
            resources.ApplyResources(this.intEdit5, "intEdit5");
            this.intEdit5.Name = "intEdit5";
            this.intEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.intEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.intEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("intEdit5.Properties.AutoHeight")));
            this.intEdit5.Properties.DisplayFormat.FormatString = "#0";
            this.intEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit5.Properties.EditFormat.FormatString = "#0";
            this.intEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit5.Properties.Mask.EditMask = resources.GetString("intEdit5.Properties.Mask.EditMask");
            this.intEdit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("intEdit5.Properties.Mask.IgnoreMaskBlank")));
            this.intEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("intEdit5.Properties.Mask.MaskType")));
            this.intEdit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("intEdit5.Properties.Mask.SaveLiteral")));
            this.intEdit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("intEdit5.Properties.Mask.ShowPlaceHolders")));
            this.intEdit5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("intEdit5.Properties.Mask.UseMaskAsDisplayFormat")));
            this.intEdit5.Properties.NullValuePrompt = null;
            this.intEdit5.StyleController = this.lcMain;
            // 
            // intEdit3
            // 
            resources.ApplyResources(this.intEdit3, "intEdit3");
            this.intEdit3.Name = "intEdit3";
            this.intEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.intEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.intEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("intEdit3.Properties.AutoHeight")));
            this.intEdit3.Properties.DisplayFormat.FormatString = "#0";
            this.intEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit3.Properties.EditFormat.FormatString = "#0";
            this.intEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit3.Properties.Mask.EditMask = resources.GetString("intEdit3.Properties.Mask.EditMask");
            this.intEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("intEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.intEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("intEdit3.Properties.Mask.MaskType")));
            this.intEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("intEdit3.Properties.Mask.SaveLiteral")));
            this.intEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("intEdit3.Properties.Mask.ShowPlaceHolders")));
            this.intEdit3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("intEdit3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.intEdit3.Properties.NullValuePrompt = null;
            this.intEdit3.StyleController = this.lcMain;
            // 
            // intEdit2
            // 
            resources.ApplyResources(this.intEdit2, "intEdit2");
            this.intEdit2.Name = "intEdit2";
            this.intEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.intEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.intEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("intEdit2.Properties.AutoHeight")));
            this.intEdit2.Properties.DisplayFormat.FormatString = "#0";
            this.intEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit2.Properties.EditFormat.FormatString = "#0";
            this.intEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit2.Properties.Mask.EditMask = resources.GetString("intEdit2.Properties.Mask.EditMask");
            this.intEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("intEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.intEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("intEdit2.Properties.Mask.MaskType")));
            this.intEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("intEdit2.Properties.Mask.SaveLiteral")));
            this.intEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("intEdit2.Properties.Mask.ShowPlaceHolders")));
            this.intEdit2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("intEdit2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.intEdit2.Properties.NullValuePrompt = null;
            this.intEdit2.StyleController = this.lcMain;
            // 
            // intEdit1
            // 
            resources.ApplyResources(this.intEdit1, "intEdit1");
            this.intEdit1.Name = "intEdit1";
            this.intEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.intEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.intEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("intEdit1.Properties.AutoHeight")));
            this.intEdit1.Properties.DisplayFormat.FormatString = "#0";
            this.intEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit1.Properties.EditFormat.FormatString = "#0";
            this.intEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit1.Properties.Mask.EditMask = resources.GetString("intEdit1.Properties.Mask.EditMask");
            this.intEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("intEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.intEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("intEdit1.Properties.Mask.MaskType")));
            this.intEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("intEdit1.Properties.Mask.SaveLiteral")));
            this.intEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("intEdit1.Properties.Mask.ShowPlaceHolders")));
            this.intEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("intEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.intEdit1.Properties.NullValuePrompt = null;
            this.intEdit1.StyleController = this.lcMain;
            // 
            // dblEdit5
            // 
            resources.ApplyResources(this.dblEdit5, "dblEdit5");
            this.dblEdit5.Name = "dblEdit5";
            this.dblEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.dblEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dblEdit5.Properties.AutoHeight = ((bool)(resources.GetObject("dblEdit5.Properties.AutoHeight")));
            this.dblEdit5.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.dblEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit5.Properties.Mask.EditMask = resources.GetString("dblEdit5.Properties.Mask.EditMask");
            this.dblEdit5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dblEdit5.Properties.Mask.IgnoreMaskBlank")));
            this.dblEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dblEdit5.Properties.Mask.MaskType")));
            this.dblEdit5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dblEdit5.Properties.Mask.SaveLiteral")));
            this.dblEdit5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dblEdit5.Properties.Mask.ShowPlaceHolders")));
            this.dblEdit5.Properties.NullValuePrompt = null;
            this.dblEdit5.StyleController = this.lcMain;
            // 
            // dblEdit4
            // 
            resources.ApplyResources(this.dblEdit4, "dblEdit4");
            this.dblEdit4.Name = "dblEdit4";
            this.dblEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.dblEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dblEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("dblEdit4.Properties.AutoHeight")));
            this.dblEdit4.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.dblEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit4.Properties.Mask.EditMask = resources.GetString("dblEdit4.Properties.Mask.EditMask");
            this.dblEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dblEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.dblEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dblEdit4.Properties.Mask.MaskType")));
            this.dblEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dblEdit4.Properties.Mask.SaveLiteral")));
            this.dblEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dblEdit4.Properties.Mask.ShowPlaceHolders")));
            this.dblEdit4.Properties.NullValuePrompt = null;
            this.dblEdit4.StyleController = this.lcMain;
            // 
            // dblEdit3
            // 
            resources.ApplyResources(this.dblEdit3, "dblEdit3");
            this.dblEdit3.Name = "dblEdit3";
            this.dblEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.dblEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dblEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("dblEdit3.Properties.AutoHeight")));
            this.dblEdit3.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.dblEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit3.Properties.Mask.EditMask = resources.GetString("dblEdit3.Properties.Mask.EditMask");
            this.dblEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dblEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.dblEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dblEdit3.Properties.Mask.MaskType")));
            this.dblEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dblEdit3.Properties.Mask.SaveLiteral")));
            this.dblEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dblEdit3.Properties.Mask.ShowPlaceHolders")));
            this.dblEdit3.Properties.NullValuePrompt = null;
            this.dblEdit3.StyleController = this.lcMain;
            // 
            // dblEdit1
            // 
            resources.ApplyResources(this.dblEdit1, "dblEdit1");
            this.dblEdit1.Name = "dblEdit1";
            this.dblEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.dblEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dblEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("dblEdit1.Properties.AutoHeight")));
            this.dblEdit1.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.dblEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit1.Properties.Mask.EditMask = resources.GetString("dblEdit1.Properties.Mask.EditMask");
            this.dblEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dblEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.dblEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dblEdit1.Properties.Mask.MaskType")));
            this.dblEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dblEdit1.Properties.Mask.SaveLiteral")));
            this.dblEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dblEdit1.Properties.Mask.ShowPlaceHolders")));
            this.dblEdit1.Properties.NullValuePrompt = null;
            this.dblEdit1.StyleController = this.lcMain;
            // 
            // dblEdit2
            // 
            resources.ApplyResources(this.dblEdit2, "dblEdit2");
            this.dblEdit2.Name = "dblEdit2";
            this.dblEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.dblEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dblEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("dblEdit2.Properties.AutoHeight")));
            this.dblEdit2.Properties.DisplayFormat.FormatString = "#,###,##0.00";
            this.dblEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dblEdit2.Properties.Mask.EditMask = resources.GetString("dblEdit2.Properties.Mask.EditMask");
            this.dblEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dblEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.dblEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dblEdit2.Properties.Mask.MaskType")));
            this.dblEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dblEdit2.Properties.Mask.SaveLiteral")));
            this.dblEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dblEdit2.Properties.Mask.ShowPlaceHolders")));
            this.dblEdit2.Properties.NullValuePrompt = null;
            this.dblEdit2.StyleController = this.lcMain;
            // 
            // intEdit4
            // 
            resources.ApplyResources(this.intEdit4, "intEdit4");
            this.intEdit4.Name = "intEdit4";
            this.intEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.intEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.intEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("intEdit4.Properties.AutoHeight")));
            this.intEdit4.Properties.DisplayFormat.FormatString = "#0";
            this.intEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit4.Properties.EditFormat.FormatString = "#0";
            this.intEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.intEdit4.Properties.Mask.EditMask = resources.GetString("intEdit4.Properties.Mask.EditMask");
            this.intEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("intEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.intEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("intEdit4.Properties.Mask.MaskType")));
            this.intEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("intEdit4.Properties.Mask.SaveLiteral")));
            this.intEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("intEdit4.Properties.Mask.ShowPlaceHolders")));
            this.intEdit4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("intEdit4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.intEdit4.Properties.NullValuePrompt = null;
            this.intEdit4.StyleController = this.lcMain;
            // 
            // dtEdit2
            // 
            this.dtEdit2.EditValue = null;
            resources.ApplyResources(this.dtEdit2, "dtEdit2");
            this.dtEdit2.Name = "dtEdit2";
            this.dtEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("dtEdit2.Properties.AutoHeight")));
            this.dtEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEdit2.Properties.Buttons"))))});
            this.dtEdit2.Properties.Mask.EditMask = null;
            this.dtEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.dtEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit2.Properties.Mask.MaskType")));
            this.dtEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit2.Properties.Mask.SaveLiteral")));
            this.dtEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit2.Properties.Mask.ShowPlaceHolders")));
            this.dtEdit2.Properties.NullValuePrompt = null;
            this.dtEdit2.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtEdit2.Properties.VistaTimeProperties.AutoHeight")));
            this.dtEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEdit2.Properties.VistaTimeProperties.Mask.EditMask = null;
            this.dtEdit2.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit2.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtEdit2.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit2.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtEdit2.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit2.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtEdit2.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit2.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtEdit2.Properties.VistaTimeProperties.NullValuePrompt = null;
            this.dtEdit2.StyleController = this.lcMain;
            // 
            // dtEdit3
            // 
            this.dtEdit3.EditValue = null;
            resources.ApplyResources(this.dtEdit3, "dtEdit3");
            this.dtEdit3.Name = "dtEdit3";
            this.dtEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("dtEdit3.Properties.AutoHeight")));
            this.dtEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEdit3.Properties.Buttons"))))});
            this.dtEdit3.Properties.Mask.EditMask = null;
            this.dtEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.dtEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit3.Properties.Mask.MaskType")));
            this.dtEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit3.Properties.Mask.SaveLiteral")));
            this.dtEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit3.Properties.Mask.ShowPlaceHolders")));
            this.dtEdit3.Properties.NullValuePrompt = null;
            this.dtEdit3.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtEdit3.Properties.VistaTimeProperties.AutoHeight")));
            this.dtEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEdit3.Properties.VistaTimeProperties.Mask.EditMask = null;
            this.dtEdit3.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit3.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtEdit3.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit3.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtEdit3.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit3.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtEdit3.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit3.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtEdit3.Properties.VistaTimeProperties.NullValuePrompt = null;
            this.dtEdit3.StyleController = this.lcMain;
            // 
            // dtEdit4
            // 
            this.dtEdit4.EditValue = null;
            resources.ApplyResources(this.dtEdit4, "dtEdit4");
            this.dtEdit4.Name = "dtEdit4";
            this.dtEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("dtEdit4.Properties.AutoHeight")));
            this.dtEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEdit4.Properties.Buttons"))))});
            this.dtEdit4.Properties.Mask.EditMask = null;
            this.dtEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.dtEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit4.Properties.Mask.MaskType")));
            this.dtEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit4.Properties.Mask.SaveLiteral")));
            this.dtEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit4.Properties.Mask.ShowPlaceHolders")));
            this.dtEdit4.Properties.NullValuePrompt = null;
            this.dtEdit4.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtEdit4.Properties.VistaTimeProperties.AutoHeight")));
            this.dtEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEdit4.Properties.VistaTimeProperties.Mask.EditMask = null;
            this.dtEdit4.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit4.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtEdit4.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit4.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtEdit4.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit4.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtEdit4.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit4.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtEdit4.Properties.VistaTimeProperties.NullValuePrompt = null;
            this.dtEdit4.StyleController = this.lcMain;
            // 
            // dtEdit1
            // 
            this.dtEdit1.EditValue = null;
            resources.ApplyResources(this.dtEdit1, "dtEdit1");
            this.dtEdit1.Name = "dtEdit1";
            this.dtEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("dtEdit1.Properties.AutoHeight")));
            this.dtEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEdit1.Properties.Buttons"))))});
            this.dtEdit1.Properties.Mask.EditMask = null;
            this.dtEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.dtEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit1.Properties.Mask.MaskType")));
            this.dtEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit1.Properties.Mask.SaveLiteral")));
            this.dtEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit1.Properties.Mask.ShowPlaceHolders")));
            this.dtEdit1.Properties.NullValuePrompt = null;
            this.dtEdit1.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("dtEdit1.Properties.VistaTimeProperties.AutoHeight")));
            this.dtEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEdit1.Properties.VistaTimeProperties.Mask.EditMask = null;
            this.dtEdit1.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtEdit1.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.dtEdit1.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtEdit1.Properties.VistaTimeProperties.Mask.MaskType")));
            this.dtEdit1.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtEdit1.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.dtEdit1.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtEdit1.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.dtEdit1.Properties.VistaTimeProperties.NullValuePrompt = null;
            this.dtEdit1.StyleController = this.lcMain;
            // 
            // txtEdit24
            // 
            resources.ApplyResources(this.txtEdit24, "txtEdit24");
            this.txtEdit24.Name = "txtEdit24";
            this.txtEdit24.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit24.Properties.AutoHeight")));
            this.txtEdit24.Properties.Mask.EditMask = null;
            this.txtEdit24.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit24.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit24.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit24.Properties.Mask.SaveLiteral")));
            this.txtEdit24.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit24.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit24.Properties.NullValuePrompt = null;
            this.txtEdit24.StyleController = this.lcMain;
            // 
            // txtEdit25
            // 
            resources.ApplyResources(this.txtEdit25, "txtEdit25");
            this.txtEdit25.Name = "txtEdit25";
            this.txtEdit25.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit25.Properties.AutoHeight")));
            this.txtEdit25.Properties.Mask.EditMask = null;
            this.txtEdit25.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit25.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit25.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit25.Properties.Mask.SaveLiteral")));
            this.txtEdit25.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit25.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit25.Properties.NullValuePrompt = null;
            this.txtEdit25.StyleController = this.lcMain;
            // 
            // txtEdit22
            // 
            resources.ApplyResources(this.txtEdit22, "txtEdit22");
            this.txtEdit22.Name = "txtEdit22";
            this.txtEdit22.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit22.Properties.AutoHeight")));
            this.txtEdit22.Properties.Mask.EditMask = null;
            this.txtEdit22.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit22.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit22.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit22.Properties.Mask.SaveLiteral")));
            this.txtEdit22.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit22.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit22.Properties.NullValuePrompt = null;
            this.txtEdit22.StyleController = this.lcMain;
            // 
            // txtEdit21
            // 
            resources.ApplyResources(this.txtEdit21, "txtEdit21");
            this.txtEdit21.Name = "txtEdit21";
            this.txtEdit21.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit21.Properties.AutoHeight")));
            this.txtEdit21.Properties.Mask.EditMask = null;
            this.txtEdit21.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit21.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit21.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit21.Properties.Mask.SaveLiteral")));
            this.txtEdit21.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit21.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit21.Properties.NullValuePrompt = null;
            this.txtEdit21.StyleController = this.lcMain;
            // 
            // txtEdit20
            // 
            resources.ApplyResources(this.txtEdit20, "txtEdit20");
            this.txtEdit20.Name = "txtEdit20";
            this.txtEdit20.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit20.Properties.AutoHeight")));
            this.txtEdit20.Properties.Mask.EditMask = null;
            this.txtEdit20.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit20.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit20.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit20.Properties.Mask.SaveLiteral")));
            this.txtEdit20.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit20.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit20.Properties.NullValuePrompt = null;
            this.txtEdit20.StyleController = this.lcMain;
            // 
            // txtEdit19
            // 
            resources.ApplyResources(this.txtEdit19, "txtEdit19");
            this.txtEdit19.Name = "txtEdit19";
            this.txtEdit19.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit19.Properties.AutoHeight")));
            this.txtEdit19.Properties.Mask.EditMask = null;
            this.txtEdit19.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit19.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit19.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit19.Properties.Mask.SaveLiteral")));
            this.txtEdit19.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit19.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit19.Properties.NullValuePrompt = null;
            this.txtEdit19.StyleController = this.lcMain;
            // 
            // txtEdit23
            // 
            resources.ApplyResources(this.txtEdit23, "txtEdit23");
            this.txtEdit23.Name = "txtEdit23";
            this.txtEdit23.Properties.AutoHeight = ((bool)(resources.GetObject("txtEdit23.Properties.AutoHeight")));
            this.txtEdit23.Properties.Mask.EditMask = null;
            this.txtEdit23.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtEdit23.Properties.Mask.IgnoreMaskBlank")));
            this.txtEdit23.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtEdit23.Properties.Mask.SaveLiteral")));
            this.txtEdit23.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEdit23.Properties.Mask.ShowPlaceHolders")));
            this.txtEdit23.Properties.NullValuePrompt = null;
            this.txtEdit23.StyleController = this.lcMain;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTextEdit1,
            this.lcTextEdit2,
            this.lcTextEdit3,
            this.lcTextEdit5,
            this.PICTURE,
            this.lcTextEdit4,
            this.tabbedControlGroup2,
            this.BUTTONPICTURE,
            this.BUTTONSYMBOL,
            this.lcTextEdit6,
            this.lcColor});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(638, 434);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcTextEdit1
            // 
            this.lcTextEdit1.Control = this.txtEdit1;
            resources.ApplyResources(this.lcTextEdit1, "lcTextEdit1");
            this.lcTextEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcTextEdit1.Name = "lcTextEdit1";
            this.lcTextEdit1.Size = new System.Drawing.Size(444, 26);
            this.lcTextEdit1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit2
            // 
            this.lcTextEdit2.Control = this.txtEdit2;
            resources.ApplyResources(this.lcTextEdit2, "lcTextEdit2");
            this.lcTextEdit2.Location = new System.Drawing.Point(0, 26);
            this.lcTextEdit2.Name = "lcTextEdit2";
            this.lcTextEdit2.Size = new System.Drawing.Size(444, 29);
            this.lcTextEdit2.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit3
            // 
            this.lcTextEdit3.Control = this.txtEdit3;
            resources.ApplyResources(this.lcTextEdit3, "lcTextEdit3");
            this.lcTextEdit3.Location = new System.Drawing.Point(0, 55);
            this.lcTextEdit3.Name = "lcTextEdit3";
            this.lcTextEdit3.Size = new System.Drawing.Size(444, 29);
            this.lcTextEdit3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit5
            // 
            this.lcTextEdit5.Control = this.txtEdit5;
            resources.ApplyResources(this.lcTextEdit5, "lcTextEdit5");
            this.lcTextEdit5.Location = new System.Drawing.Point(0, 113);
            this.lcTextEdit5.Name = "lcTextEdit5";
            this.lcTextEdit5.Size = new System.Drawing.Size(444, 28);
            this.lcTextEdit5.TextSize = new System.Drawing.Size(58, 13);
            // 
            // PICTURE
            // 
            this.PICTURE.Control = this.imgRessource;
            resources.ApplyResources(this.PICTURE, "PICTURE");
            this.PICTURE.Location = new System.Drawing.Point(444, 26);
            this.PICTURE.Name = "PICTURE";
            this.PICTURE.Size = new System.Drawing.Size(174, 144);
            this.PICTURE.TextSize = new System.Drawing.Size(0, 0);
            this.PICTURE.TextToControlDistance = 0;
            this.PICTURE.TextVisible = false;
            // 
            // lcTextEdit4
            // 
            this.lcTextEdit4.Control = this.txtEdit4;
            resources.ApplyResources(this.lcTextEdit4, "lcTextEdit4");
            this.lcTextEdit4.Location = new System.Drawing.Point(0, 84);
            this.lcTextEdit4.Name = "lcTextEdit4";
            this.lcTextEdit4.Size = new System.Drawing.Size(444, 29);
            this.lcTextEdit4.TextSize = new System.Drawing.Size(58, 13);
            // 
            // tabbedControlGroup2
            // 
            resources.ApplyResources(this.tabbedControlGroup2, "tabbedControlGroup2");
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 170);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(618, 220);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup6,
            this.layoutControlGroup5});
            this.tabbedControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTextEdit7,
            this.lcTextEdit13,
            this.lcTextEdit8,
            this.lcTextEdit9,
            this.lcTextEdit10,
            this.lcTextEdit11,
            this.lcTextEdit14,
            this.lcTextEdit16,
            this.lcTextEdit17,
            this.lcTextEdit15,
            this.lcTextEdit12,
            this.lcTextEdit18,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(594, 174);
            // 
            // lcTextEdit7
            // 
            this.lcTextEdit7.Control = this.txtEdit7;
            resources.ApplyResources(this.lcTextEdit7, "lcTextEdit7");
            this.lcTextEdit7.Location = new System.Drawing.Point(0, 0);
            this.lcTextEdit7.Name = "lcTextEdit7";
            this.lcTextEdit7.Size = new System.Drawing.Size(311, 29);
            this.lcTextEdit7.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit13
            // 
            this.lcTextEdit13.Control = this.txtEdit13;
            resources.ApplyResources(this.lcTextEdit13, "lcTextEdit13");
            this.lcTextEdit13.Location = new System.Drawing.Point(311, 0);
            this.lcTextEdit13.Name = "lcTextEdit13";
            this.lcTextEdit13.Size = new System.Drawing.Size(283, 29);
            this.lcTextEdit13.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit8
            // 
            this.lcTextEdit8.Control = this.txtEdit8;
            resources.ApplyResources(this.lcTextEdit8, "lcTextEdit8");
            this.lcTextEdit8.Location = new System.Drawing.Point(0, 29);
            this.lcTextEdit8.Name = "lcTextEdit8";
            this.lcTextEdit8.Size = new System.Drawing.Size(311, 27);
            this.lcTextEdit8.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit9
            // 
            this.lcTextEdit9.Control = this.txtEdit9;
            resources.ApplyResources(this.lcTextEdit9, "lcTextEdit9");
            this.lcTextEdit9.Location = new System.Drawing.Point(0, 56);
            this.lcTextEdit9.Name = "lcTextEdit9";
            this.lcTextEdit9.Size = new System.Drawing.Size(311, 26);
            this.lcTextEdit9.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit10
            // 
            this.lcTextEdit10.Control = this.txtEdit10;
            resources.ApplyResources(this.lcTextEdit10, "lcTextEdit10");
            this.lcTextEdit10.Location = new System.Drawing.Point(0, 82);
            this.lcTextEdit10.Name = "lcTextEdit10";
            this.lcTextEdit10.Size = new System.Drawing.Size(311, 25);
            this.lcTextEdit10.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit11
            // 
            this.lcTextEdit11.Control = this.txtEdit11;
            resources.ApplyResources(this.lcTextEdit11, "lcTextEdit11");
            this.lcTextEdit11.Location = new System.Drawing.Point(0, 107);
            this.lcTextEdit11.Name = "lcTextEdit11";
            this.lcTextEdit11.Size = new System.Drawing.Size(311, 27);
            this.lcTextEdit11.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit14
            // 
            this.lcTextEdit14.Control = this.txtEdit14;
            resources.ApplyResources(this.lcTextEdit14, "lcTextEdit14");
            this.lcTextEdit14.Location = new System.Drawing.Point(311, 29);
            this.lcTextEdit14.Name = "lcTextEdit14";
            this.lcTextEdit14.Size = new System.Drawing.Size(283, 27);
            this.lcTextEdit14.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit16
            // 
            this.lcTextEdit16.Control = this.txtEdit16;
            resources.ApplyResources(this.lcTextEdit16, "lcTextEdit16");
            this.lcTextEdit16.Location = new System.Drawing.Point(311, 82);
            this.lcTextEdit16.Name = "lcTextEdit16";
            this.lcTextEdit16.Size = new System.Drawing.Size(283, 25);
            this.lcTextEdit16.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit17
            // 
            this.lcTextEdit17.Control = this.txtEdit17;
            resources.ApplyResources(this.lcTextEdit17, "lcTextEdit17");
            this.lcTextEdit17.Location = new System.Drawing.Point(311, 107);
            this.lcTextEdit17.Name = "lcTextEdit17";
            this.lcTextEdit17.Size = new System.Drawing.Size(283, 27);
            this.lcTextEdit17.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit15
            // 
            this.lcTextEdit15.Control = this.txtEdit15;
            resources.ApplyResources(this.lcTextEdit15, "lcTextEdit15");
            this.lcTextEdit15.Location = new System.Drawing.Point(311, 56);
            this.lcTextEdit15.Name = "lcTextEdit15";
            this.lcTextEdit15.Size = new System.Drawing.Size(283, 26);
            this.lcTextEdit15.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit12
            // 
            this.lcTextEdit12.Control = this.txtEdit12;
            resources.ApplyResources(this.lcTextEdit12, "lcTextEdit12");
            this.lcTextEdit12.Location = new System.Drawing.Point(0, 134);
            this.lcTextEdit12.Name = "lcTextEdit12";
            this.lcTextEdit12.Size = new System.Drawing.Size(311, 27);
            this.lcTextEdit12.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit18
            // 
            this.lcTextEdit18.Control = this.txtEdit18;
            resources.ApplyResources(this.lcTextEdit18, "lcTextEdit18");
            this.lcTextEdit18.Location = new System.Drawing.Point(311, 134);
            this.lcTextEdit18.Name = "lcTextEdit18";
            this.lcTextEdit18.Size = new System.Drawing.Size(283, 27);
            this.lcTextEdit18.TextSize = new System.Drawing.Size(58, 13);
            // 
            // emptySpaceItem4
            // 
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 161);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(594, 13);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTextEdit19,
            this.lcTextEdit23,
            this.lcTextEdit20,
            this.lcTextEdit21,
            this.lcTextEdit24,
            this.lcTextEdit25,
            this.lcTextEdit22,
            this.lcDateEdit3,
            this.lcDateEdit5,
            this.lcDateEdit2,
            this.lcDateEdit1,
            this.lcDateEdit4,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(594, 174);
            // 
            // lcTextEdit19
            // 
            this.lcTextEdit19.Control = this.txtEdit19;
            resources.ApplyResources(this.lcTextEdit19, "lcTextEdit19");
            this.lcTextEdit19.Location = new System.Drawing.Point(0, 0);
            this.lcTextEdit19.Name = "lcTextEdit19";
            this.lcTextEdit19.Size = new System.Drawing.Size(322, 29);
            this.lcTextEdit19.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit23
            // 
            this.lcTextEdit23.Control = this.txtEdit23;
            resources.ApplyResources(this.lcTextEdit23, "lcTextEdit23");
            this.lcTextEdit23.Location = new System.Drawing.Point(322, 0);
            this.lcTextEdit23.Name = "lcTextEdit23";
            this.lcTextEdit23.Size = new System.Drawing.Size(272, 29);
            this.lcTextEdit23.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit20
            // 
            this.lcTextEdit20.Control = this.txtEdit20;
            resources.ApplyResources(this.lcTextEdit20, "lcTextEdit20");
            this.lcTextEdit20.Location = new System.Drawing.Point(0, 29);
            this.lcTextEdit20.Name = "lcTextEdit20";
            this.lcTextEdit20.Size = new System.Drawing.Size(322, 27);
            this.lcTextEdit20.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit21
            // 
            this.lcTextEdit21.Control = this.txtEdit21;
            resources.ApplyResources(this.lcTextEdit21, "lcTextEdit21");
            this.lcTextEdit21.Location = new System.Drawing.Point(0, 56);
            this.lcTextEdit21.Name = "lcTextEdit21";
            this.lcTextEdit21.Size = new System.Drawing.Size(322, 26);
            this.lcTextEdit21.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit24
            // 
            this.lcTextEdit24.Control = this.txtEdit24;
            resources.ApplyResources(this.lcTextEdit24, "lcTextEdit24");
            this.lcTextEdit24.Location = new System.Drawing.Point(322, 29);
            this.lcTextEdit24.Name = "lcTextEdit24";
            this.lcTextEdit24.Size = new System.Drawing.Size(272, 27);
            this.lcTextEdit24.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit25
            // 
            this.lcTextEdit25.Control = this.txtEdit25;
            resources.ApplyResources(this.lcTextEdit25, "lcTextEdit25");
            this.lcTextEdit25.Location = new System.Drawing.Point(322, 56);
            this.lcTextEdit25.Name = "lcTextEdit25";
            this.lcTextEdit25.Size = new System.Drawing.Size(272, 26);
            this.lcTextEdit25.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcTextEdit22
            // 
            this.lcTextEdit22.Control = this.txtEdit22;
            resources.ApplyResources(this.lcTextEdit22, "lcTextEdit22");
            this.lcTextEdit22.Location = new System.Drawing.Point(0, 82);
            this.lcTextEdit22.Name = "lcTextEdit22";
            this.lcTextEdit22.Size = new System.Drawing.Size(322, 25);
            this.lcTextEdit22.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDateEdit3
            // 
            this.lcDateEdit3.Control = this.dtEdit3;
            resources.ApplyResources(this.lcDateEdit3, "lcDateEdit3");
            this.lcDateEdit3.Location = new System.Drawing.Point(322, 82);
            this.lcDateEdit3.Name = "lcDateEdit3";
            this.lcDateEdit3.Size = new System.Drawing.Size(272, 25);
            this.lcDateEdit3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDateEdit5
            // 
            this.lcDateEdit5.Control = this.dtEdit5;
            resources.ApplyResources(this.lcDateEdit5, "lcDateEdit5");
            this.lcDateEdit5.Location = new System.Drawing.Point(322, 134);
            this.lcDateEdit5.Name = "lcDateEdit5";
            this.lcDateEdit5.Size = new System.Drawing.Size(272, 27);
            this.lcDateEdit5.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDateEdit2
            // 
            this.lcDateEdit2.Control = this.dtEdit2;
            resources.ApplyResources(this.lcDateEdit2, "lcDateEdit2");
            this.lcDateEdit2.Location = new System.Drawing.Point(0, 134);
            this.lcDateEdit2.Name = "lcDateEdit2";
            this.lcDateEdit2.Size = new System.Drawing.Size(322, 27);
            this.lcDateEdit2.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDateEdit1
            // 
            this.lcDateEdit1.Control = this.dtEdit1;
            resources.ApplyResources(this.lcDateEdit1, "lcDateEdit1");
            this.lcDateEdit1.Location = new System.Drawing.Point(0, 107);
            this.lcDateEdit1.Name = "lcDateEdit1";
            this.lcDateEdit1.Size = new System.Drawing.Size(322, 27);
            this.lcDateEdit1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDateEdit4
            // 
            this.lcDateEdit4.Control = this.dtEdit4;
            resources.ApplyResources(this.lcDateEdit4, "lcDateEdit4");
            this.lcDateEdit4.Location = new System.Drawing.Point(322, 107);
            this.lcDateEdit4.Name = "lcDateEdit4";
            this.lcDateEdit4.Size = new System.Drawing.Size(272, 27);
            this.lcDateEdit4.TextSize = new System.Drawing.Size(58, 13);
            // 
            // emptySpaceItem2
            // 
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 161);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(594, 13);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcDblEdit1,
            this.emptySpaceItem1,
            this.lcDblEdit2,
            this.lcDblEdit3,
            this.lcDblEdit4,
            this.lcDblEdit5,
            this.lcIntEdit1,
            this.lcIntEdit2,
            this.lcIntEdit3,
            this.lcIntEdit4,
            this.lcIntEdit5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(594, 174);
            // 
            // lcDblEdit1
            // 
            this.lcDblEdit1.Control = this.dblEdit1;
            resources.ApplyResources(this.lcDblEdit1, "lcDblEdit1");
            this.lcDblEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcDblEdit1.Name = "lcDblEdit1";
            this.lcDblEdit1.Size = new System.Drawing.Size(301, 27);
            this.lcDblEdit1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 133);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(594, 41);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcDblEdit2
            // 
            this.lcDblEdit2.Control = this.dblEdit2;
            resources.ApplyResources(this.lcDblEdit2, "lcDblEdit2");
            this.lcDblEdit2.Location = new System.Drawing.Point(0, 27);
            this.lcDblEdit2.Name = "lcDblEdit2";
            this.lcDblEdit2.Size = new System.Drawing.Size(301, 27);
            this.lcDblEdit2.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDblEdit3
            // 
            this.lcDblEdit3.Control = this.dblEdit3;
            resources.ApplyResources(this.lcDblEdit3, "lcDblEdit3");
            this.lcDblEdit3.Location = new System.Drawing.Point(0, 54);
            this.lcDblEdit3.Name = "lcDblEdit3";
            this.lcDblEdit3.Size = new System.Drawing.Size(301, 25);
            this.lcDblEdit3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDblEdit4
            // 
            this.lcDblEdit4.Control = this.dblEdit4;
            resources.ApplyResources(this.lcDblEdit4, "lcDblEdit4");
            this.lcDblEdit4.Location = new System.Drawing.Point(0, 79);
            this.lcDblEdit4.Name = "lcDblEdit4";
            this.lcDblEdit4.Size = new System.Drawing.Size(301, 27);
            this.lcDblEdit4.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcDblEdit5
            // 
            this.lcDblEdit5.Control = this.dblEdit5;
            resources.ApplyResources(this.lcDblEdit5, "lcDblEdit5");
            this.lcDblEdit5.Location = new System.Drawing.Point(0, 106);
            this.lcDblEdit5.Name = "lcDblEdit5";
            this.lcDblEdit5.Size = new System.Drawing.Size(301, 27);
            this.lcDblEdit5.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcIntEdit1
            // 
            this.lcIntEdit1.Control = this.intEdit1;
            resources.ApplyResources(this.lcIntEdit1, "lcIntEdit1");
            this.lcIntEdit1.Location = new System.Drawing.Point(301, 0);
            this.lcIntEdit1.Name = "lcIntEdit1";
            this.lcIntEdit1.Size = new System.Drawing.Size(293, 27);
            this.lcIntEdit1.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcIntEdit2
            // 
            this.lcIntEdit2.Control = this.intEdit2;
            resources.ApplyResources(this.lcIntEdit2, "lcIntEdit2");
            this.lcIntEdit2.Location = new System.Drawing.Point(301, 27);
            this.lcIntEdit2.Name = "lcIntEdit2";
            this.lcIntEdit2.Size = new System.Drawing.Size(293, 27);
            this.lcIntEdit2.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcIntEdit3
            // 
            this.lcIntEdit3.Control = this.intEdit3;
            resources.ApplyResources(this.lcIntEdit3, "lcIntEdit3");
            this.lcIntEdit3.Location = new System.Drawing.Point(301, 54);
            this.lcIntEdit3.Name = "lcIntEdit3";
            this.lcIntEdit3.Size = new System.Drawing.Size(293, 25);
            this.lcIntEdit3.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcIntEdit4
            // 
            this.lcIntEdit4.Control = this.intEdit4;
            resources.ApplyResources(this.lcIntEdit4, "lcIntEdit4");
            this.lcIntEdit4.Location = new System.Drawing.Point(301, 79);
            this.lcIntEdit4.Name = "lcIntEdit4";
            this.lcIntEdit4.Size = new System.Drawing.Size(293, 27);
            this.lcIntEdit4.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcIntEdit5
            // 
            this.lcIntEdit5.Control = this.intEdit5;
            resources.ApplyResources(this.lcIntEdit5, "lcIntEdit5");
            this.lcIntEdit5.Location = new System.Drawing.Point(301, 106);
            this.lcIntEdit5.Name = "lcIntEdit5";
            this.lcIntEdit5.Size = new System.Drawing.Size(293, 27);
            this.lcIntEdit5.TextSize = new System.Drawing.Size(58, 13);
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcBlnEdit2,
            this.lcBlnEdit1,
            this.lcBlnEdit3,
            this.lcBlnEdit4,
            this.lcBlnEdit5,
            this.emptySpaceItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(594, 174);
            // 
            // lcBlnEdit2
            // 
            this.lcBlnEdit2.Control = this.blnEdit2;
            resources.ApplyResources(this.lcBlnEdit2, "lcBlnEdit2");
            this.lcBlnEdit2.Location = new System.Drawing.Point(0, 26);
            this.lcBlnEdit2.Name = "lcBlnEdit2";
            this.lcBlnEdit2.Size = new System.Drawing.Size(594, 26);
            this.lcBlnEdit2.TextSize = new System.Drawing.Size(0, 0);
            this.lcBlnEdit2.TextToControlDistance = 0;
            this.lcBlnEdit2.TextVisible = false;
            // 
            // lcBlnEdit1
            // 
            this.lcBlnEdit1.Control = this.blnEdit1;
            resources.ApplyResources(this.lcBlnEdit1, "lcBlnEdit1");
            this.lcBlnEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcBlnEdit1.Name = "lcBlnEdit1";
            this.lcBlnEdit1.Size = new System.Drawing.Size(594, 26);
            this.lcBlnEdit1.TextSize = new System.Drawing.Size(0, 0);
            this.lcBlnEdit1.TextToControlDistance = 0;
            this.lcBlnEdit1.TextVisible = false;
            // 
            // lcBlnEdit3
            // 
            this.lcBlnEdit3.Control = this.blnEdit3;
            resources.ApplyResources(this.lcBlnEdit3, "lcBlnEdit3");
            this.lcBlnEdit3.Location = new System.Drawing.Point(0, 52);
            this.lcBlnEdit3.Name = "lcBlnEdit3";
            this.lcBlnEdit3.Size = new System.Drawing.Size(594, 28);
            this.lcBlnEdit3.TextSize = new System.Drawing.Size(0, 0);
            this.lcBlnEdit3.TextToControlDistance = 0;
            this.lcBlnEdit3.TextVisible = false;
            // 
            // lcBlnEdit4
            // 
            this.lcBlnEdit4.Control = this.blnEdit4;
            resources.ApplyResources(this.lcBlnEdit4, "lcBlnEdit4");
            this.lcBlnEdit4.Location = new System.Drawing.Point(0, 80);
            this.lcBlnEdit4.Name = "lcBlnEdit4";
            this.lcBlnEdit4.Size = new System.Drawing.Size(594, 26);
            this.lcBlnEdit4.TextSize = new System.Drawing.Size(0, 0);
            this.lcBlnEdit4.TextToControlDistance = 0;
            this.lcBlnEdit4.TextVisible = false;
            // 
            // lcBlnEdit5
            // 
            this.lcBlnEdit5.Control = this.blnEdit5;
            resources.ApplyResources(this.lcBlnEdit5, "lcBlnEdit5");
            this.lcBlnEdit5.Location = new System.Drawing.Point(0, 106);
            this.lcBlnEdit5.Name = "lcBlnEdit5";
            this.lcBlnEdit5.Size = new System.Drawing.Size(594, 24);
            this.lcBlnEdit5.TextSize = new System.Drawing.Size(0, 0);
            this.lcBlnEdit5.TextToControlDistance = 0;
            this.lcBlnEdit5.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(594, 44);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NOTES});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(594, 174);
            // 
            // NOTES
            // 
            this.NOTES.Control = this.memNotes;
            resources.ApplyResources(this.NOTES, "NOTES");
            this.NOTES.Location = new System.Drawing.Point(0, 0);
            this.NOTES.Name = "NOTES";
            this.NOTES.Size = new System.Drawing.Size(594, 174);
            this.NOTES.TextSize = new System.Drawing.Size(0, 0);
            this.NOTES.TextToControlDistance = 0;
            this.NOTES.TextVisible = false;
            // 
            // BUTTONPICTURE
            // 
            this.BUTTONPICTURE.Control = this.btnPicture;
            resources.ApplyResources(this.BUTTONPICTURE, "BUTTONPICTURE");
            this.BUTTONPICTURE.Location = new System.Drawing.Point(444, 0);
            this.BUTTONPICTURE.Name = "BUTTONPICTURE";
            this.BUTTONPICTURE.Size = new System.Drawing.Size(87, 26);
            this.BUTTONPICTURE.TextSize = new System.Drawing.Size(0, 0);
            this.BUTTONPICTURE.TextToControlDistance = 0;
            this.BUTTONPICTURE.TextVisible = false;
            // 
            // BUTTONSYMBOL
            // 
            this.BUTTONSYMBOL.Control = this.btnSymbol;
            resources.ApplyResources(this.BUTTONSYMBOL, "BUTTONSYMBOL");
            this.BUTTONSYMBOL.Location = new System.Drawing.Point(531, 0);
            this.BUTTONSYMBOL.Name = "BUTTONSYMBOL";
            this.BUTTONSYMBOL.Size = new System.Drawing.Size(87, 26);
            this.BUTTONSYMBOL.TextSize = new System.Drawing.Size(0, 0);
            this.BUTTONSYMBOL.TextToControlDistance = 0;
            this.BUTTONSYMBOL.TextVisible = false;
            this.BUTTONSYMBOL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTextEdit6
            // 
            this.lcTextEdit6.Control = this.txtEdit6;
            resources.ApplyResources(this.lcTextEdit6, "lcTextEdit6");
            this.lcTextEdit6.Location = new System.Drawing.Point(0, 141);
            this.lcTextEdit6.Name = "lcTextEdit6";
            this.lcTextEdit6.Size = new System.Drawing.Size(444, 29);
            this.lcTextEdit6.TextSize = new System.Drawing.Size(58, 13);
            // 
            // lcColor
            // 
            this.lcColor.Control = this.clrEdit;
            resources.ApplyResources(this.lcColor, "lcColor");
            this.lcColor.Location = new System.Drawing.Point(0, 390);
            this.lcColor.Name = "lcColor";
            this.lcColor.Size = new System.Drawing.Size(618, 24);
            this.lcColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcColor.TextSize = new System.Drawing.Size(25, 13);
            this.lcColor.TextToControlDistance = 5;
            // 
            // tabbedControlGroup1
            // 
            resources.ApplyResources(this.tabbedControlGroup1, "tabbedControlGroup1");
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 186);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcgSonstiges;
            this.tabbedControlGroup1.SelectedTabPageIndex = 2;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(601, 191);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgBasis,
            this.lcgZusatz,
            this.lcgSonstiges});
            // 
            // lcgSonstiges
            // 
            resources.ApplyResources(this.lcgSonstiges, "lcgSonstiges");
            this.lcgSonstiges.Location = new System.Drawing.Point(0, 0);
            this.lcgSonstiges.Name = "lcgSonstiges";
            this.lcgSonstiges.OptionsItemText.TextToControlDistance = 5;
            this.lcgSonstiges.Size = new System.Drawing.Size(580, 148);
            // 
            // lcgBasis
            // 
            resources.ApplyResources(this.lcgBasis, "lcgBasis");
            this.lcgBasis.Location = new System.Drawing.Point(0, 0);
            this.lcgBasis.Name = "lcgBasis";
            this.lcgBasis.OptionsItemText.TextToControlDistance = 5;
            this.lcgBasis.Size = new System.Drawing.Size(580, 148);
            // 
            // lcgZusatz
            // 
            resources.ApplyResources(this.lcgZusatz, "lcgZusatz");
            this.lcgZusatz.Location = new System.Drawing.Point(0, 0);
            this.lcgZusatz.Name = "lcgZusatz";
            this.lcgZusatz.OptionsItemText.TextToControlDistance = 5;
            this.lcgZusatz.Size = new System.Drawing.Size(580, 148);
            // 
            // dlgOpenPicture
            // 
            this.dlgOpenPicture.DefaultExt = "*.jpg";
            this.dlgOpenPicture.ReadOnlyChecked = true;
            // 
            // ressourceBEBindingSource
            // 
            this.ressourceBEBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.RessourceBE);
            // 
            // EditRessource
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lcMain);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditRessource";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.EditRessource_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditRessource_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRessource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blnEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit5.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PICTURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDblEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIntEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBlnEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NOTES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BUTTONPICTURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BUTTONSYMBOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSonstiges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgZusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
