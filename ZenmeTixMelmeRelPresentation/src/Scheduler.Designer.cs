namespace ZenmeTix.MelmeRel.Presentation
{
    partial class Scheduler
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduler));
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.rbcPlanung = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPlanungNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnHeute = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatum = new DevExpress.XtraBars.BarButtonItem();
            this.btnTag = new DevExpress.XtraBars.BarButtonItem();
            this.pmTag = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNurArbeitszeitTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeitleisteTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnBereichJederTagTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnAktuelleUhrzeitTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnTagTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnMinutenTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeilenhoeheTag = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnArbeitswoche = new DevExpress.XtraBars.BarButtonItem();
            this.pmArbeitswoche = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDatumZeitRollbalkenArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnBereichJederTagArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnTagArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnGanzeWocheArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnNurArbeitszeitArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnAktuelleUhrzeitArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnMinutenArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeitleisteArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeilenhoeheArbeitswoche = new DevExpress.XtraBars.BarEditItem();
            this.btnWoche = new DevExpress.XtraBars.BarButtonItem();
            this.pmWoche = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNavigatorWoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenWoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnMonat = new DevExpress.XtraBars.BarButtonItem();
            this.pmMonat = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVerkuerztesWochenendeMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnWochenendeMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnAnzahlWochenMonat = new DevExpress.XtraBars.BarEditItem();
            this.btnSkalaJahr = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSkala = new DevExpress.XtraBars.BarSubItem();
            this.btnSkalaQuartal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaMonat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaWoche = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaTag = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaStunde = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaViertelstunde = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSkalaBeschriftung = new DevExpress.XtraBars.BarSubItem();
            this.btnSkalaBeschrJahr = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrQuartal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrMonat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrWoche = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrTag = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrStunde = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrViertelstunde = new DevExpress.XtraBars.BarButtonItem();
            this.cmbZeitskala = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnChronologisch = new DevExpress.XtraBars.BarButtonItem();
            this.pmZeitskala = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDatumZeitRollbalkenZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnAuswahlleisteZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPreviw = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintSettings = new DevExpress.XtraBars.BarButtonItem();
            this.rgZeitskala = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btnSerienplanung = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungsTypen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungsstatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungsbeschriftungen = new DevExpress.XtraBars.BarButtonItem();
            this.btnRessourcen = new DevExpress.XtraBars.BarButtonItem();
            this.btnResourcegroupMapping = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroups = new DevExpress.XtraBars.BarButtonItem();
            this.tmWorkStart = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.tmEndArbeitszeit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.tmStartVisibleTime = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.tmEndVisibleTime = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshData = new DevExpress.XtraBars.BarButtonItem();
            this.rpPlanungPlanung = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbRefreshData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgZeitskala = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpVerwaltungOptionen = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbpRessourceGroups = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRessourcen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.scheduleItemBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ressourceBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.tbcSchedule = new DevExpress.XtraTab.XtraTabControl();
            this.tpScheduler = new DevExpress.XtraTab.XtraTabPage();
            this.SchedulePanel = new DevExpress.XtraEditors.PanelControl();
            this.scScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.resourcesCheckedListBoxControl1 = new DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRessourcenKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnRessourcenAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.btnBeschriftungKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanungsStatusKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanungsTypKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeamKeiner = new DevExpress.XtraEditors.SimpleButton();
            this.chkBeschriftung = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnBeschriftungAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkPlanungsstatus = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnPlanungsStatusAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkPlanungstyp = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnPlanungstypAlle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnTeamAlle = new DevExpress.XtraEditors.SimpleButton();
            this.chkTeam = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnTypFilter = new DevExpress.XtraEditors.SimpleButton();
            this.nbgFilter = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.tpScheduleList = new DevExpress.XtraTab.XtraTabPage();
            this.grdSchedule = new DevExpress.XtraGrid.GridControl();
            this.grdScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSCHEDITEMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCHEDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTARTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOLEDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSCHEDULETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.typesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSCHEDULESTATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.statusesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colGROUPNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdColumnCustId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl4 = new DevExpress.XtraEditors.SplitterControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.ressourceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl5 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.customerInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rbcPlanung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmArbeitswoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmWoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmZeitskala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleItemBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).BeginInit();
            this.tbcSchedule.SuspendLayout();
            this.tpScheduler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulePanel)).BeginInit();
            this.SchedulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeschriftung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungstyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeam)).BeginInit();
            this.tpScheduleList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // rbcPlanung
            // 
            this.rbcPlanung.ApplicationIcon = null;
            this.rbcPlanung.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPlanungNeu,
            this.btnPlanungBearbeiten,
            this.btnPlanungLoeschen,
            this.btnHeute,
            this.btnDatum,
            this.btnTag,
            this.btnArbeitswoche,
            this.btnWoche,
            this.btnMonat,
            this.btnSkalaJahr,
            this.mnuSkala,
            this.mnuSkalaBeschriftung,
            this.btnSkalaQuartal,
            this.btnSkalaMonat,
            this.btnSkalaWoche,
            this.btnSkalaTag,
            this.btnSkalaStunde,
            this.btnSkalaBeschrJahr,
            this.btnSkalaBeschrQuartal,
            this.btnSkalaBeschrMonat,
            this.btnSkalaBeschrWoche,
            this.btnSkalaBeschrTag,
            this.btnSkalaBeschrStunde,
            this.btnSkalaBeschrViertelstunde,
            this.cmbZeitskala,
            this.btnSkalaViertelstunde,
            this.btnZeilenhoeheTag,
            this.btnNurArbeitszeitTag,
            this.btnDatumZeitRollbalkenTag,
            this.btnZeitleisteTag,
            this.btnAktuelleUhrzeitTag,
            this.btnMinutenTag,
            this.btnBereichJederTagTag,
            this.btnTagTag,
            this.btnNavigatorTag,
            this.btnChronologisch,
            this.btnZeilenhoeheArbeitswoche,
            this.btnDatumZeitRollbalkenArbeitswoche,
            this.btnNavigatorArbeitswoche,
            this.btnBereichJederTagArbeitswoche,
            this.btnTagArbeitswoche,
            this.btnGanzeWocheArbeitswoche,
            this.btnNurArbeitszeitArbeitswoche,
            this.btnAktuelleUhrzeitArbeitswoche,
            this.btnMinutenArbeitswoche,
            this.btnZeitleisteArbeitswoche,
            this.btnNavigatorWoche,
            this.btnVerkuerztesWochenendeMonat,
            this.btnDatumZeitRollbalkenMonat,
            this.btnNavigatorMonat,
            this.btnWochenendeMonat,
            this.btnAnzahlWochenMonat,
            this.btnDatumZeitRollbalkenZeitleiste,
            this.btnNavigatorZeitleiste,
            this.btnAuswahlleisteZeitleiste,
            this.btnDatumZeitRollbalkenWoche,
            this.btnPrint,
            this.btnPrintPreviw,
            this.btnPrintSettings,
            this.rgZeitskala,
            this.btnSerienplanung,
            this.btnPlanungsTypen,
            this.btnPlanungsstatus,
            this.btnPlanungsbeschriftungen,
            this.btnRessourcen,
            this.btnResourcegroupMapping,
            this.btnGroups,
            this.tmWorkStart,
            this.tmEndArbeitszeit,
            this.barButtonItem1,
            this.btnSettings,
            this.barButtonGroup1,
            this.tmStartVisibleTime,
            this.tmEndVisibleTime,
            this.barButtonItem2,
            this.btnRefreshData});
            resources.ApplyResources(this.rbcPlanung, "rbcPlanung");
            this.rbcPlanung.MaxItemId = 118;
            this.rbcPlanung.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.rbcPlanung.Name = "rbcPlanung";
            this.rbcPlanung.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPlanungPlanung,
            this.rpVerwaltungOptionen});
            this.rbcPlanung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTimeEdit5,
            this.repositoryItemTimeEdit6});
            this.rbcPlanung.SelectedPage = this.rpPlanungPlanung;
            // 
            // btnPlanungNeu
            // 
            resources.ApplyResources(this.btnPlanungNeu, "btnPlanungNeu");
            this.btnPlanungNeu.Id = 0;
            this.btnPlanungNeu.ImageIndex = 1;
            this.btnPlanungNeu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungNeu.LargeGlyph")));
            this.btnPlanungNeu.LargeImageIndex = 1;
            this.btnPlanungNeu.Name = "btnPlanungNeu";
            this.btnPlanungNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungNeu_ItemClick);
            // 
            // btnPlanungBearbeiten
            // 
            resources.ApplyResources(this.btnPlanungBearbeiten, "btnPlanungBearbeiten");
            this.btnPlanungBearbeiten.Id = 1;
            this.btnPlanungBearbeiten.ImageIndex = 0;
            this.btnPlanungBearbeiten.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungBearbeiten.LargeGlyph")));
            this.btnPlanungBearbeiten.LargeImageIndex = 0;
            this.btnPlanungBearbeiten.Name = "btnPlanungBearbeiten";
            this.btnPlanungBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungBearbeiten_ItemClick);
            // 
            // btnPlanungLoeschen
            // 
            resources.ApplyResources(this.btnPlanungLoeschen, "btnPlanungLoeschen");
            this.btnPlanungLoeschen.Id = 2;
            this.btnPlanungLoeschen.ImageIndex = 2;
            this.btnPlanungLoeschen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungLoeschen.LargeGlyph")));
            this.btnPlanungLoeschen.LargeImageIndex = 2;
            this.btnPlanungLoeschen.Name = "btnPlanungLoeschen";
            this.btnPlanungLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungLoeschen_ItemClick);
            // 
            // btnHeute
            // 
            resources.ApplyResources(this.btnHeute, "btnHeute");
            this.btnHeute.Id = 4;
            this.btnHeute.ImageIndex = 8;
            this.btnHeute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHeute.LargeGlyph")));
            this.btnHeute.LargeImageIndex = 8;
            this.btnHeute.Name = "btnHeute";
            this.btnHeute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHeute_ItemClick);
            // 
            // btnDatum
            // 
            resources.ApplyResources(this.btnDatum, "btnDatum");
            this.btnDatum.Id = 5;
            this.btnDatum.ImageIndex = 7;
            this.btnDatum.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDatum.LargeGlyph")));
            this.btnDatum.LargeImageIndex = 7;
            this.btnDatum.Name = "btnDatum";
            this.btnDatum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatum_ItemClick);
            // 
            // btnTag
            // 
            this.btnTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnTag, "btnTag");
            this.btnTag.CloseSubMenuOnClick = false;
            this.btnTag.DropDownControl = this.pmTag;
            this.btnTag.Id = 6;
            this.btnTag.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTag.LargeGlyph")));
            this.btnTag.Name = "btnTag";
            this.btnTag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTag_ItemClick);
            // 
            // pmTag
            // 
            this.pmTag.ItemLinks.Add(this.btnNurArbeitszeitTag);
            this.pmTag.ItemLinks.Add(this.btnDatumZeitRollbalkenTag);
            this.pmTag.ItemLinks.Add(this.btnZeitleisteTag);
            this.pmTag.ItemLinks.Add(this.btnBereichJederTagTag);
            this.pmTag.ItemLinks.Add(this.btnAktuelleUhrzeitTag);
            this.pmTag.ItemLinks.Add(this.btnTagTag);
            this.pmTag.ItemLinks.Add(this.btnMinutenTag);
            this.pmTag.ItemLinks.Add(this.btnNavigatorTag);
            this.pmTag.ItemLinks.Add(this.btnZeilenhoeheTag);
            this.pmTag.MenuCaption = "Settings daily view";
            this.pmTag.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.pmTag.Name = "pmTag";
            this.pmTag.Ribbon = this.rbcPlanung;
            this.pmTag.ShowCaption = true;
            this.pmTag.CloseUp += new System.EventHandler(this.pmTag_CloseUp);
            // 
            // btnNurArbeitszeitTag
            // 
            resources.ApplyResources(this.btnNurArbeitszeitTag, "btnNurArbeitszeitTag");
            this.btnNurArbeitszeitTag.CloseSubMenuOnClick = false;
            this.btnNurArbeitszeitTag.Id = 51;
            this.btnNurArbeitszeitTag.Name = "btnNurArbeitszeitTag";
            this.btnNurArbeitszeitTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnDatumZeitRollbalkenTag
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenTag, "btnDatumZeitRollbalkenTag");
            this.btnDatumZeitRollbalkenTag.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenTag.Id = 52;
            this.btnDatumZeitRollbalkenTag.Name = "btnDatumZeitRollbalkenTag";
            this.btnDatumZeitRollbalkenTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnZeitleisteTag
            // 
            resources.ApplyResources(this.btnZeitleisteTag, "btnZeitleisteTag");
            this.btnZeitleisteTag.CloseSubMenuOnClick = false;
            this.btnZeitleisteTag.Id = 53;
            this.btnZeitleisteTag.Name = "btnZeitleisteTag";
            this.btnZeitleisteTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnBereichJederTagTag
            // 
            resources.ApplyResources(this.btnBereichJederTagTag, "btnBereichJederTagTag");
            this.btnBereichJederTagTag.CloseSubMenuOnClick = false;
            this.btnBereichJederTagTag.Id = 57;
            this.btnBereichJederTagTag.Name = "btnBereichJederTagTag";
            this.btnBereichJederTagTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnAktuelleUhrzeitTag
            // 
            resources.ApplyResources(this.btnAktuelleUhrzeitTag, "btnAktuelleUhrzeitTag");
            this.btnAktuelleUhrzeitTag.CloseSubMenuOnClick = false;
            this.btnAktuelleUhrzeitTag.Id = 54;
            this.btnAktuelleUhrzeitTag.Name = "btnAktuelleUhrzeitTag";
            this.btnAktuelleUhrzeitTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnTagTag
            // 
            resources.ApplyResources(this.btnTagTag, "btnTagTag");
            this.btnTagTag.CloseSubMenuOnClick = false;
            this.btnTagTag.Id = 58;
            this.btnTagTag.Name = "btnTagTag";
            this.btnTagTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnMinutenTag
            // 
            resources.ApplyResources(this.btnMinutenTag, "btnMinutenTag");
            this.btnMinutenTag.CloseSubMenuOnClick = false;
            this.btnMinutenTag.Id = 55;
            this.btnMinutenTag.Name = "btnMinutenTag";
            this.btnMinutenTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnNavigatorTag
            // 
            resources.ApplyResources(this.btnNavigatorTag, "btnNavigatorTag");
            this.btnNavigatorTag.CloseSubMenuOnClick = false;
            this.btnNavigatorTag.Id = 59;
            this.btnNavigatorTag.Name = "btnNavigatorTag";
            this.btnNavigatorTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnZeilenhoeheTag
            // 
            this.btnZeilenhoeheTag.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.btnZeilenhoeheTag, "btnZeilenhoeheTag");
            this.btnZeilenhoeheTag.Edit = this.repositoryItemSpinEdit1;
            this.btnZeilenhoeheTag.EditValue = "20";
            this.btnZeilenhoeheTag.Id = 39;
            this.btnZeilenhoeheTag.Name = "btnZeilenhoeheTag";
            this.btnZeilenhoeheTag.EditValueChanged += new System.EventHandler(this.btnZeilenhoeheTag_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.EditMask = null;
            this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
            this.repositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btnArbeitswoche
            // 
            this.btnArbeitswoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnArbeitswoche, "btnArbeitswoche");
            this.btnArbeitswoche.CloseSubMenuOnClick = false;
            this.btnArbeitswoche.DropDownControl = this.pmArbeitswoche;
            this.btnArbeitswoche.Id = 7;
            this.btnArbeitswoche.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnArbeitswoche.LargeGlyph")));
            this.btnArbeitswoche.Name = "btnArbeitswoche";
            this.btnArbeitswoche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArbeitswoche_ItemClick);
            // 
            // pmArbeitswoche
            // 
            this.pmArbeitswoche.ItemLinks.Add(this.btnDatumZeitRollbalkenArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnNavigatorArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnBereichJederTagArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnTagArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnGanzeWocheArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnNurArbeitszeitArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnAktuelleUhrzeitArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnMinutenArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnZeitleisteArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnZeilenhoeheArbeitswoche);
            this.pmArbeitswoche.MenuCaption = "Settings working week view";
            this.pmArbeitswoche.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.pmArbeitswoche.Name = "pmArbeitswoche";
            this.pmArbeitswoche.Ribbon = this.rbcPlanung;
            this.pmArbeitswoche.ShowCaption = true;
            this.pmArbeitswoche.CloseUp += new System.EventHandler(this.pmArbeitswoche_CloseUp);
            // 
            // btnDatumZeitRollbalkenArbeitswoche
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenArbeitswoche, "btnDatumZeitRollbalkenArbeitswoche");
            this.btnDatumZeitRollbalkenArbeitswoche.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenArbeitswoche.Id = 66;
            this.btnDatumZeitRollbalkenArbeitswoche.Name = "btnDatumZeitRollbalkenArbeitswoche";
            this.btnDatumZeitRollbalkenArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnNavigatorArbeitswoche
            // 
            resources.ApplyResources(this.btnNavigatorArbeitswoche, "btnNavigatorArbeitswoche");
            this.btnNavigatorArbeitswoche.CloseSubMenuOnClick = false;
            this.btnNavigatorArbeitswoche.Id = 67;
            this.btnNavigatorArbeitswoche.Name = "btnNavigatorArbeitswoche";
            this.btnNavigatorArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnBereichJederTagArbeitswoche
            // 
            resources.ApplyResources(this.btnBereichJederTagArbeitswoche, "btnBereichJederTagArbeitswoche");
            this.btnBereichJederTagArbeitswoche.CloseSubMenuOnClick = false;
            this.btnBereichJederTagArbeitswoche.Id = 68;
            this.btnBereichJederTagArbeitswoche.Name = "btnBereichJederTagArbeitswoche";
            this.btnBereichJederTagArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnTagArbeitswoche
            // 
            resources.ApplyResources(this.btnTagArbeitswoche, "btnTagArbeitswoche");
            this.btnTagArbeitswoche.CloseSubMenuOnClick = false;
            this.btnTagArbeitswoche.Id = 69;
            this.btnTagArbeitswoche.Name = "btnTagArbeitswoche";
            this.btnTagArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnGanzeWocheArbeitswoche
            // 
            resources.ApplyResources(this.btnGanzeWocheArbeitswoche, "btnGanzeWocheArbeitswoche");
            this.btnGanzeWocheArbeitswoche.CloseSubMenuOnClick = false;
            this.btnGanzeWocheArbeitswoche.Id = 70;
            this.btnGanzeWocheArbeitswoche.Name = "btnGanzeWocheArbeitswoche";
            this.btnGanzeWocheArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnNurArbeitszeitArbeitswoche
            // 
            resources.ApplyResources(this.btnNurArbeitszeitArbeitswoche, "btnNurArbeitszeitArbeitswoche");
            this.btnNurArbeitszeitArbeitswoche.CloseSubMenuOnClick = false;
            this.btnNurArbeitszeitArbeitswoche.Id = 71;
            this.btnNurArbeitszeitArbeitswoche.Name = "btnNurArbeitszeitArbeitswoche";
            this.btnNurArbeitszeitArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnAktuelleUhrzeitArbeitswoche
            // 
            resources.ApplyResources(this.btnAktuelleUhrzeitArbeitswoche, "btnAktuelleUhrzeitArbeitswoche");
            this.btnAktuelleUhrzeitArbeitswoche.CloseSubMenuOnClick = false;
            this.btnAktuelleUhrzeitArbeitswoche.Id = 72;
            this.btnAktuelleUhrzeitArbeitswoche.Name = "btnAktuelleUhrzeitArbeitswoche";
            this.btnAktuelleUhrzeitArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnMinutenArbeitswoche
            // 
            resources.ApplyResources(this.btnMinutenArbeitswoche, "btnMinutenArbeitswoche");
            this.btnMinutenArbeitswoche.CloseSubMenuOnClick = false;
            this.btnMinutenArbeitswoche.Id = 73;
            this.btnMinutenArbeitswoche.Name = "btnMinutenArbeitswoche";
            this.btnMinutenArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnZeitleisteArbeitswoche
            // 
            resources.ApplyResources(this.btnZeitleisteArbeitswoche, "btnZeitleisteArbeitswoche");
            this.btnZeitleisteArbeitswoche.CloseSubMenuOnClick = false;
            this.btnZeitleisteArbeitswoche.Id = 74;
            this.btnZeitleisteArbeitswoche.Name = "btnZeitleisteArbeitswoche";
            this.btnZeitleisteArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnZeilenhoeheArbeitswoche
            // 
            resources.ApplyResources(this.btnZeilenhoeheArbeitswoche, "btnZeilenhoeheArbeitswoche");
            this.btnZeilenhoeheArbeitswoche.Edit = this.repositoryItemSpinEdit1;
            this.btnZeilenhoeheArbeitswoche.EditValue = "20";
            this.btnZeilenhoeheArbeitswoche.Id = 63;
            this.btnZeilenhoeheArbeitswoche.Name = "btnZeilenhoeheArbeitswoche";
            this.btnZeilenhoeheArbeitswoche.EditValueChanged += new System.EventHandler(this.btnZeilenhoeheArbeitswoche_EditValueChanged);
            // 
            // btnWoche
            // 
            this.btnWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnWoche, "btnWoche");
            this.btnWoche.CloseSubMenuOnClick = false;
            this.btnWoche.DropDownControl = this.pmWoche;
            this.btnWoche.Id = 8;
            this.btnWoche.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWoche.LargeGlyph")));
            this.btnWoche.Name = "btnWoche";
            this.btnWoche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWoche_ItemClick);
            // 
            // pmWoche
            // 
            this.pmWoche.ItemLinks.Add(this.btnNavigatorWoche);
            this.pmWoche.ItemLinks.Add(this.btnDatumZeitRollbalkenWoche);
            this.pmWoche.MenuCaption = "Settings week view";
            this.pmWoche.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.pmWoche.Name = "pmWoche";
            this.pmWoche.Ribbon = this.rbcPlanung;
            this.pmWoche.ShowCaption = true;
            this.pmWoche.CloseUp += new System.EventHandler(this.pmWoche_CloseUp);
            // 
            // btnNavigatorWoche
            // 
            resources.ApplyResources(this.btnNavigatorWoche, "btnNavigatorWoche");
            this.btnNavigatorWoche.CloseSubMenuOnClick = false;
            this.btnNavigatorWoche.Id = 77;
            this.btnNavigatorWoche.Name = "btnNavigatorWoche";
            this.btnNavigatorWoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmWocheChanged);
            // 
            // btnDatumZeitRollbalkenWoche
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenWoche, "btnDatumZeitRollbalkenWoche");
            this.btnDatumZeitRollbalkenWoche.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenWoche.Id = 89;
            this.btnDatumZeitRollbalkenWoche.Name = "btnDatumZeitRollbalkenWoche";
            this.btnDatumZeitRollbalkenWoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmWocheChanged);
            // 
            // btnMonat
            // 
            this.btnMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnMonat, "btnMonat");
            this.btnMonat.CloseSubMenuOnClick = false;
            this.btnMonat.DropDownControl = this.pmMonat;
            this.btnMonat.Id = 9;
            this.btnMonat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMonat.LargeGlyph")));
            this.btnMonat.Name = "btnMonat";
            this.btnMonat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonat_ItemClick);
            // 
            // pmMonat
            // 
            this.pmMonat.ItemLinks.Add(this.btnVerkuerztesWochenendeMonat);
            this.pmMonat.ItemLinks.Add(this.btnDatumZeitRollbalkenMonat);
            this.pmMonat.ItemLinks.Add(this.btnNavigatorMonat);
            this.pmMonat.ItemLinks.Add(this.btnWochenendeMonat);
            this.pmMonat.ItemLinks.Add(this.btnAnzahlWochenMonat);
            this.pmMonat.MenuCaption = "Settings month view";
            this.pmMonat.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.pmMonat.Name = "pmMonat";
            this.pmMonat.Ribbon = this.rbcPlanung;
            this.pmMonat.ShowCaption = true;
            this.pmMonat.CloseUp += new System.EventHandler(this.pmMonat_CloseUp);
            // 
            // btnVerkuerztesWochenendeMonat
            // 
            resources.ApplyResources(this.btnVerkuerztesWochenendeMonat, "btnVerkuerztesWochenendeMonat");
            this.btnVerkuerztesWochenendeMonat.CloseSubMenuOnClick = false;
            this.btnVerkuerztesWochenendeMonat.Id = 79;
            this.btnVerkuerztesWochenendeMonat.Name = "btnVerkuerztesWochenendeMonat";
            this.btnVerkuerztesWochenendeMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnDatumZeitRollbalkenMonat
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenMonat, "btnDatumZeitRollbalkenMonat");
            this.btnDatumZeitRollbalkenMonat.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenMonat.Id = 80;
            this.btnDatumZeitRollbalkenMonat.Name = "btnDatumZeitRollbalkenMonat";
            this.btnDatumZeitRollbalkenMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnNavigatorMonat
            // 
            resources.ApplyResources(this.btnNavigatorMonat, "btnNavigatorMonat");
            this.btnNavigatorMonat.CloseSubMenuOnClick = false;
            this.btnNavigatorMonat.Id = 81;
            this.btnNavigatorMonat.Name = "btnNavigatorMonat";
            this.btnNavigatorMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnWochenendeMonat
            // 
            resources.ApplyResources(this.btnWochenendeMonat, "btnWochenendeMonat");
            this.btnWochenendeMonat.CloseSubMenuOnClick = false;
            this.btnWochenendeMonat.Id = 82;
            this.btnWochenendeMonat.Name = "btnWochenendeMonat";
            this.btnWochenendeMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnAnzahlWochenMonat
            // 
            resources.ApplyResources(this.btnAnzahlWochenMonat, "btnAnzahlWochenMonat");
            this.btnAnzahlWochenMonat.Edit = this.repositoryItemSpinEdit1;
            this.btnAnzahlWochenMonat.EditValue = "4";
            this.btnAnzahlWochenMonat.Id = 83;
            this.btnAnzahlWochenMonat.Name = "btnAnzahlWochenMonat";
            this.btnAnzahlWochenMonat.EditValueChanged += new System.EventHandler(this.btnAnzahlWochenMonat_EditValueChanged);
            // 
            // btnSkalaJahr
            // 
            this.btnSkalaJahr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaJahr, "btnSkalaJahr");
            this.btnSkalaJahr.CloseSubMenuOnClick = false;
            this.btnSkalaJahr.Id = 13;
            this.btnSkalaJahr.Name = "btnSkalaJahr";
            // 
            // mnuSkala
            // 
            resources.ApplyResources(this.mnuSkala, "mnuSkala");
            this.mnuSkala.Id = 14;
            this.mnuSkala.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaJahr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaQuartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaMonat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaWoche),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaStunde),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaViertelstunde)});
            this.mnuSkala.Name = "mnuSkala";
            // 
            // btnSkalaQuartal
            // 
            this.btnSkalaQuartal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaQuartal, "btnSkalaQuartal");
            this.btnSkalaQuartal.CloseSubMenuOnClick = false;
            this.btnSkalaQuartal.Id = 17;
            this.btnSkalaQuartal.Name = "btnSkalaQuartal";
            // 
            // btnSkalaMonat
            // 
            this.btnSkalaMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaMonat, "btnSkalaMonat");
            this.btnSkalaMonat.CloseSubMenuOnClick = false;
            this.btnSkalaMonat.Id = 18;
            this.btnSkalaMonat.Name = "btnSkalaMonat";
            // 
            // btnSkalaWoche
            // 
            this.btnSkalaWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaWoche, "btnSkalaWoche");
            this.btnSkalaWoche.CloseSubMenuOnClick = false;
            this.btnSkalaWoche.Id = 19;
            this.btnSkalaWoche.Name = "btnSkalaWoche";
            // 
            // btnSkalaTag
            // 
            this.btnSkalaTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaTag, "btnSkalaTag");
            this.btnSkalaTag.CloseSubMenuOnClick = false;
            this.btnSkalaTag.Id = 20;
            this.btnSkalaTag.Name = "btnSkalaTag";
            // 
            // btnSkalaStunde
            // 
            this.btnSkalaStunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaStunde, "btnSkalaStunde");
            this.btnSkalaStunde.CloseSubMenuOnClick = false;
            this.btnSkalaStunde.Id = 21;
            this.btnSkalaStunde.Name = "btnSkalaStunde";
            // 
            // btnSkalaViertelstunde
            // 
            this.btnSkalaViertelstunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaViertelstunde, "btnSkalaViertelstunde");
            this.btnSkalaViertelstunde.CloseSubMenuOnClick = false;
            this.btnSkalaViertelstunde.Id = 32;
            this.btnSkalaViertelstunde.Name = "btnSkalaViertelstunde";
            // 
            // mnuSkalaBeschriftung
            // 
            resources.ApplyResources(this.mnuSkalaBeschriftung, "mnuSkalaBeschriftung");
            this.mnuSkalaBeschriftung.Id = 15;
            this.mnuSkalaBeschriftung.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrJahr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrQuartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrMonat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrWoche),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrStunde),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrViertelstunde)});
            this.mnuSkalaBeschriftung.Name = "mnuSkalaBeschriftung";
            // 
            // btnSkalaBeschrJahr
            // 
            this.btnSkalaBeschrJahr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrJahr, "btnSkalaBeschrJahr");
            this.btnSkalaBeschrJahr.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrJahr.Id = 23;
            this.btnSkalaBeschrJahr.Name = "btnSkalaBeschrJahr";
            // 
            // btnSkalaBeschrQuartal
            // 
            this.btnSkalaBeschrQuartal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrQuartal, "btnSkalaBeschrQuartal");
            this.btnSkalaBeschrQuartal.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrQuartal.Id = 24;
            this.btnSkalaBeschrQuartal.Name = "btnSkalaBeschrQuartal";
            // 
            // btnSkalaBeschrMonat
            // 
            this.btnSkalaBeschrMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrMonat, "btnSkalaBeschrMonat");
            this.btnSkalaBeschrMonat.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrMonat.Id = 25;
            this.btnSkalaBeschrMonat.Name = "btnSkalaBeschrMonat";
            // 
            // btnSkalaBeschrWoche
            // 
            this.btnSkalaBeschrWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrWoche, "btnSkalaBeschrWoche");
            this.btnSkalaBeschrWoche.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrWoche.Id = 26;
            this.btnSkalaBeschrWoche.Name = "btnSkalaBeschrWoche";
            // 
            // btnSkalaBeschrTag
            // 
            this.btnSkalaBeschrTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrTag, "btnSkalaBeschrTag");
            this.btnSkalaBeschrTag.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrTag.Id = 27;
            this.btnSkalaBeschrTag.Name = "btnSkalaBeschrTag";
            // 
            // btnSkalaBeschrStunde
            // 
            this.btnSkalaBeschrStunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrStunde, "btnSkalaBeschrStunde");
            this.btnSkalaBeschrStunde.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrStunde.Id = 28;
            this.btnSkalaBeschrStunde.Name = "btnSkalaBeschrStunde";
            // 
            // btnSkalaBeschrViertelstunde
            // 
            this.btnSkalaBeschrViertelstunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrViertelstunde, "btnSkalaBeschrViertelstunde");
            this.btnSkalaBeschrViertelstunde.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrViertelstunde.Id = 29;
            this.btnSkalaBeschrViertelstunde.Name = "btnSkalaBeschrViertelstunde";
            // 
            // cmbZeitskala
            // 
            resources.ApplyResources(this.cmbZeitskala, "cmbZeitskala");
            this.cmbZeitskala.Edit = this.repositoryItemComboBox1;
            this.cmbZeitskala.Id = 31;
            this.cmbZeitskala.Name = "cmbZeitskala";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1"),
            resources.GetString("repositoryItemComboBox1.Items2"),
            resources.GetString("repositoryItemComboBox1.Items3"),
            resources.GetString("repositoryItemComboBox1.Items4")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnChronologisch
            // 
            this.btnChronologisch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnChronologisch, "btnChronologisch");
            this.btnChronologisch.CloseSubMenuOnClick = false;
            this.btnChronologisch.DropDownControl = this.pmZeitskala;
            this.btnChronologisch.Id = 60;
            this.btnChronologisch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnChronologisch.LargeGlyph")));
            this.btnChronologisch.Name = "btnChronologisch";
            this.btnChronologisch.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.btnChronologisch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChronologisch_ItemClick);
            // 
            // pmZeitskala
            // 
            this.pmZeitskala.ItemLinks.Add(this.btnDatumZeitRollbalkenZeitleiste);
            this.pmZeitskala.ItemLinks.Add(this.btnNavigatorZeitleiste);
            this.pmZeitskala.ItemLinks.Add(this.btnAuswahlleisteZeitleiste);
            this.pmZeitskala.MenuCaption = "Settings chronological view";
            this.pmZeitskala.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.pmZeitskala.Name = "pmZeitskala";
            this.pmZeitskala.Ribbon = this.rbcPlanung;
            this.pmZeitskala.ShowCaption = true;
            this.pmZeitskala.CloseUp += new System.EventHandler(this.pmZeitskala_CloseUp);
            // 
            // btnDatumZeitRollbalkenZeitleiste
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenZeitleiste, "btnDatumZeitRollbalkenZeitleiste");
            this.btnDatumZeitRollbalkenZeitleiste.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenZeitleiste.Id = 86;
            this.btnDatumZeitRollbalkenZeitleiste.Name = "btnDatumZeitRollbalkenZeitleiste";
            this.btnDatumZeitRollbalkenZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnNavigatorZeitleiste
            // 
            resources.ApplyResources(this.btnNavigatorZeitleiste, "btnNavigatorZeitleiste");
            this.btnNavigatorZeitleiste.CloseSubMenuOnClick = false;
            this.btnNavigatorZeitleiste.Id = 87;
            this.btnNavigatorZeitleiste.Name = "btnNavigatorZeitleiste";
            this.btnNavigatorZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnAuswahlleisteZeitleiste
            // 
            resources.ApplyResources(this.btnAuswahlleisteZeitleiste, "btnAuswahlleisteZeitleiste");
            this.btnAuswahlleisteZeitleiste.CloseSubMenuOnClick = false;
            this.btnAuswahlleisteZeitleiste.Id = 88;
            this.btnAuswahlleisteZeitleiste.Name = "btnAuswahlleisteZeitleiste";
            this.btnAuswahlleisteZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Id = 92;
            this.btnPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.LargeGlyph")));
            this.btnPrint.LargeImageIndex = 0;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPrintPreviw
            // 
            resources.ApplyResources(this.btnPrintPreviw, "btnPrintPreviw");
            this.btnPrintPreviw.Id = 93;
            this.btnPrintPreviw.ImageIndex = 0;
            this.btnPrintPreviw.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintPreviw.LargeGlyph")));
            this.btnPrintPreviw.LargeImageIndex = 0;
            this.btnPrintPreviw.Name = "btnPrintPreviw";
            this.btnPrintPreviw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPreviw_ItemClick);
            // 
            // btnPrintSettings
            // 
            resources.ApplyResources(this.btnPrintSettings, "btnPrintSettings");
            this.btnPrintSettings.Id = 94;
            this.btnPrintSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintSettings.LargeGlyph")));
            this.btnPrintSettings.LargeImageIndex = 0;
            this.btnPrintSettings.Name = "btnPrintSettings";
            this.btnPrintSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintSettings_ItemClick);
            // 
            // rgZeitskala
            // 
            this.rgZeitskala.Edit = this.repositoryItemRadioGroup1;
            this.rgZeitskala.EditHeight = 100;
            this.rgZeitskala.EditValue = 0;
            this.rgZeitskala.Id = 95;
            this.rgZeitskala.Name = "rgZeitskala";
            resources.ApplyResources(this.rgZeitskala, "rgZeitskala");
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroup1.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroup1.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemRadioGroup1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRadioGroup1.Columns = 2;
            this.repositoryItemRadioGroup1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRadioGroup1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items"))), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items2"))), resources.GetString("repositoryItemRadioGroup1.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items4"))), resources.GetString("repositoryItemRadioGroup1.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items6"))), resources.GetString("repositoryItemRadioGroup1.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items8"))), resources.GetString("repositoryItemRadioGroup1.Items9"))});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.Modified += new System.EventHandler(this.repositoryItemRadioGroup1_Modified);
            this.repositoryItemRadioGroup1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemRadioGroup1_SelectedIndexChanged);
            // 
            // btnSerienplanung
            // 
            resources.ApplyResources(this.btnSerienplanung, "btnSerienplanung");
            this.btnSerienplanung.Id = 98;
            this.btnSerienplanung.ImageIndex = 1;
            this.btnSerienplanung.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSerienplanung.LargeGlyph")));
            this.btnSerienplanung.LargeImageIndex = 1;
            this.btnSerienplanung.Name = "btnSerienplanung";
            this.btnSerienplanung.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.btnSerienplanung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSerienplanung_ItemClick);
            // 
            // btnPlanungsTypen
            // 
            resources.ApplyResources(this.btnPlanungsTypen, "btnPlanungsTypen");
            this.btnPlanungsTypen.Id = 99;
            this.btnPlanungsTypen.ImageIndex = 0;
            this.btnPlanungsTypen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungsTypen.LargeGlyph")));
            this.btnPlanungsTypen.LargeImageIndex = 0;
            this.btnPlanungsTypen.Name = "btnPlanungsTypen";
            this.btnPlanungsTypen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungsTypen_ItemClick);
            // 
            // btnPlanungsstatus
            // 
            resources.ApplyResources(this.btnPlanungsstatus, "btnPlanungsstatus");
            this.btnPlanungsstatus.Id = 100;
            this.btnPlanungsstatus.ImageIndex = 0;
            this.btnPlanungsstatus.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungsstatus.LargeGlyph")));
            this.btnPlanungsstatus.LargeImageIndex = 0;
            this.btnPlanungsstatus.Name = "btnPlanungsstatus";
            this.btnPlanungsstatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungsstatus_ItemClick);
            // 
            // btnPlanungsbeschriftungen
            // 
            resources.ApplyResources(this.btnPlanungsbeschriftungen, "btnPlanungsbeschriftungen");
            this.btnPlanungsbeschriftungen.Id = 101;
            this.btnPlanungsbeschriftungen.ImageIndex = 0;
            this.btnPlanungsbeschriftungen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungsbeschriftungen.LargeGlyph")));
            this.btnPlanungsbeschriftungen.LargeImageIndex = 0;
            this.btnPlanungsbeschriftungen.Name = "btnPlanungsbeschriftungen";
            this.btnPlanungsbeschriftungen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungsbeschriftungen_ItemClick);
            // 
            // btnRessourcen
            // 
            resources.ApplyResources(this.btnRessourcen, "btnRessourcen");
            this.btnRessourcen.Id = 102;
            this.btnRessourcen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRessourcen.LargeGlyph")));
            this.btnRessourcen.Name = "btnRessourcen";
            this.btnRessourcen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRessourcen_ItemClick);
            // 
            // btnResourcegroupMapping
            // 
            resources.ApplyResources(this.btnResourcegroupMapping, "btnResourcegroupMapping");
            this.btnResourcegroupMapping.Id = 104;
            this.btnResourcegroupMapping.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnResourcegroupMapping.LargeGlyph")));
            this.btnResourcegroupMapping.Name = "btnResourcegroupMapping";
            this.btnResourcegroupMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnResourcegroupMapping_ItemClick);
            // 
            // btnGroups
            // 
            resources.ApplyResources(this.btnGroups, "btnGroups");
            this.btnGroups.Id = 105;
            this.btnGroups.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnGroups.LargeGlyph")));
            this.btnGroups.Name = "btnGroups";
            this.btnGroups.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.btnGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroups_ItemClick);
            // 
            // tmWorkStart
            // 
            this.tmWorkStart.Edit = this.repositoryItemTimeEdit1;
            this.tmWorkStart.EditValue = "07:00";
            this.tmWorkStart.Id = 106;
            this.tmWorkStart.Name = "tmWorkStart";
            resources.ApplyResources(this.tmWorkStart, "tmWorkStart");
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemTimeEdit1.Mask.EditMask = resources.GetString("repositoryItemTimeEdit1.Mask.EditMask");
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // tmEndArbeitszeit
            // 
            this.tmEndArbeitszeit.Edit = this.repositoryItemTimeEdit2;
            this.tmEndArbeitszeit.EditValue = "17:00";
            this.tmEndArbeitszeit.Id = 107;
            this.tmEndArbeitszeit.Name = "tmEndArbeitszeit";
            resources.ApplyResources(this.tmEndArbeitszeit, "tmEndArbeitszeit");
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Mask.EditMask = resources.GetString("repositoryItemTimeEdit2.Mask.EditMask");
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 110;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnSettings
            // 
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.Id = 111;
            this.btnSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSettings.LargeGlyph")));
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSettings_ItemClick);
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.Id = 112;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // tmStartVisibleTime
            // 
            this.tmStartVisibleTime.Edit = this.repositoryItemTimeEdit5;
            this.tmStartVisibleTime.EditValue = "07:00";
            this.tmStartVisibleTime.Id = 113;
            this.tmStartVisibleTime.Name = "tmStartVisibleTime";
            resources.ApplyResources(this.tmStartVisibleTime, "tmStartVisibleTime");
            // 
            // repositoryItemTimeEdit5
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit5, "repositoryItemTimeEdit5");
            this.repositoryItemTimeEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit5.Mask.EditMask = resources.GetString("repositoryItemTimeEdit5.Mask.EditMask");
            this.repositoryItemTimeEdit5.Name = "repositoryItemTimeEdit5";
            // 
            // tmEndVisibleTime
            // 
            this.tmEndVisibleTime.Edit = this.repositoryItemTimeEdit6;
            this.tmEndVisibleTime.EditValue = "17:00";
            this.tmEndVisibleTime.Id = 114;
            this.tmEndVisibleTime.Name = "tmEndVisibleTime";
            resources.ApplyResources(this.tmEndVisibleTime, "tmEndVisibleTime");
            // 
            // repositoryItemTimeEdit6
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit6, "repositoryItemTimeEdit6");
            this.repositoryItemTimeEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit6.Mask.EditMask = resources.GetString("repositoryItemTimeEdit6.Mask.EditMask");
            this.repositoryItemTimeEdit6.Name = "repositoryItemTimeEdit6";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 116;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnRefreshData
            // 
            resources.ApplyResources(this.btnRefreshData, "btnRefreshData");
            this.btnRefreshData.Id = 117;
            this.btnRefreshData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.LargeGlyph")));
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshData_ItemClick);
            // 
            // rpPlanungPlanung
            // 
            this.rpPlanungPlanung.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbRefreshData,
            this.ribbonPageGroup1,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.rpgZeitskala,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.rbpPrint});
            this.rpPlanungPlanung.Name = "rpPlanungPlanung";
            resources.ApplyResources(this.rpPlanungPlanung, "rpPlanungPlanung");
            // 
            // rbRefreshData
            // 
            this.rbRefreshData.AllowTextClipping = false;
            this.rbRefreshData.ItemLinks.Add(this.btnRefreshData);
            this.rbRefreshData.Name = "rbRefreshData";
            this.rbRefreshData.ShowCaptionButton = false;
            resources.ApplyResources(this.rbRefreshData, "rbRefreshData");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPlanungNeu);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSerienplanung);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPlanungBearbeiten);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPlanungLoeschen);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnHeute);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnDatum);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnTag);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnArbeitswoche);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnWoche);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnMonat);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnChronologisch);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup8, "ribbonPageGroup8");
            // 
            // rpgZeitskala
            // 
            this.rpgZeitskala.ItemLinks.Add(this.rgZeitskala);
            this.rpgZeitskala.Name = "rpgZeitskala";
            this.rpgZeitskala.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgZeitskala, "rpgZeitskala");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.tmStartVisibleTime);
            this.ribbonPageGroup2.ItemLinks.Add(this.tmEndVisibleTime);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.tmWorkStart);
            this.ribbonPageGroup3.ItemLinks.Add(this.tmEndArbeitszeit);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // rbpPrint
            // 
            this.rbpPrint.ItemLinks.Add(this.btnPrint);
            this.rbpPrint.ItemLinks.Add(this.btnPrintPreviw);
            this.rbpPrint.ItemLinks.Add(this.btnPrintSettings);
            this.rbpPrint.Name = "rbpPrint";
            this.rbpPrint.ShowCaptionButton = false;
            resources.ApplyResources(this.rbpPrint, "rbpPrint");
            this.rbpPrint.Visible = false;
            // 
            // rpVerwaltungOptionen
            // 
            this.rpVerwaltungOptionen.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbpRessourceGroups,
            this.rpgRessourcen,
            this.ribbonPageGroup6,
            this.rpgSettings});
            this.rpVerwaltungOptionen.Name = "rpVerwaltungOptionen";
            resources.ApplyResources(this.rpVerwaltungOptionen, "rpVerwaltungOptionen");
            // 
            // rbpRessourceGroups
            // 
            this.rbpRessourceGroups.ItemLinks.Add(this.btnResourcegroupMapping);
            this.rbpRessourceGroups.Name = "rbpRessourceGroups";
            this.rbpRessourceGroups.ShowCaptionButton = false;
            resources.ApplyResources(this.rbpRessourceGroups, "rbpRessourceGroups");
            this.rbpRessourceGroups.Visible = false;
            // 
            // rpgRessourcen
            // 
            this.rpgRessourcen.ItemLinks.Add(this.btnRessourcen);
            this.rpgRessourcen.Name = "rpgRessourcen";
            this.rpgRessourcen.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgRessourcen, "rpgRessourcen");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnPlanungsTypen);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnPlanungsstatus);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnPlanungsbeschriftungen);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnGroups);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // rpgSettings
            // 
            this.rpgSettings.AllowTextClipping = false;
            this.rpgSettings.ItemLinks.Add(this.btnSettings);
            this.rpgSettings.Name = "rpgSettings";
            this.rpgSettings.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgSettings, "rpgSettings");
            this.rpgSettings.Visible = false;
            // 
            // repositoryItemTimeEdit3
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit3, "repositoryItemTimeEdit3");
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // repositoryItemTimeEdit4
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit4, "repositoryItemTimeEdit4");
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SCHEDITEMID", "SCHEDITEMID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SCHEDULEGROUP", "SCHEDULEGROUP", DevExpress.XtraScheduler.FieldValueType.Integer));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CREDATE", "CREDATE", DevExpress.XtraScheduler.FieldValueType.DateTime));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CREUSER", "CREUSER", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("MODDATE", "MODDATE", DevExpress.XtraScheduler.FieldValueType.DateTime));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("MODUSER", "MODUSER", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("DELID", "DELID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("RESNAME", "RESNAME", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CUSTID", "CUSTID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.DataSource = this.scheduleItemBEBindingSource;
            this.schedulerStorage1.Appointments.Mappings.AllDay = "WHOLEDAY";
            this.schedulerStorage1.Appointments.Mappings.Description = "DESCRIPTION";
            this.schedulerStorage1.Appointments.Mappings.End = "ENDDATE";
            this.schedulerStorage1.Appointments.Mappings.Label = "SCHEDULETYPE";
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "SERIESINFO";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "RESID";
            this.schedulerStorage1.Appointments.Mappings.Start = "STARTDATE";
            this.schedulerStorage1.Appointments.Mappings.Status = "SCHEDULESTATE";
            this.schedulerStorage1.Appointments.Mappings.Subject = "CAPTION";
            this.schedulerStorage1.Appointments.Mappings.Type = "TYPE";
            this.schedulerStorage1.Resources.ColorSaving = DevExpress.XtraScheduler.ColorSavingType.ArgbColor;
            this.schedulerStorage1.Resources.DataSource = this.ressourceBEBindingSource;
            this.schedulerStorage1.Resources.Mappings.Caption = "TXTFIELD1";
            this.schedulerStorage1.Resources.Mappings.Color = "COLOR";
            this.schedulerStorage1.Resources.Mappings.Id = "RESSCHEDID";
            this.schedulerStorage1.Resources.Mappings.Image = "IMAGE";
            this.schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsChanged);
            this.schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsInserted);
            this.schedulerStorage1.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsDeleted);
            // 
            // scheduleItemBEBindingSource
            // 
            this.scheduleItemBEBindingSource.AllowNew = false;
            this.scheduleItemBEBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.ScheduleItemBE);
            // 
            // ressourceBEBindingSource
            // 
            this.ressourceBEBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.RessourceBE);
            // 
            // toolTipController1
            // 
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.tbcSchedule);
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Name = "MainPanel";
            this.toolTipController1.SetToolTipIconType(this.MainPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("MainPanel.ToolTipIconType"))));
            // 
            // tbcSchedule
            // 
            resources.ApplyResources(this.tbcSchedule, "tbcSchedule");
            this.tbcSchedule.Name = "tbcSchedule";
            this.tbcSchedule.SelectedTabPage = this.tpScheduler;
            this.tbcSchedule.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpScheduler,
            this.tpScheduleList});
            this.tbcSchedule.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcSchedule_SelectedPageChanged);
            // 
            // tpScheduler
            // 
            this.tpScheduler.Controls.Add(this.SchedulePanel);
            this.tpScheduler.Name = "tpScheduler";
            resources.ApplyResources(this.tpScheduler, "tpScheduler");
            // 
            // SchedulePanel
            // 
            this.SchedulePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SchedulePanel.Controls.Add(this.scScheduler);
            this.SchedulePanel.Controls.Add(this.splitterControl2);
            this.SchedulePanel.Controls.Add(this.dateNavigator1);
            this.SchedulePanel.Controls.Add(this.splitterControl1);
            this.SchedulePanel.Controls.Add(this.navBarControl1);
            resources.ApplyResources(this.SchedulePanel, "SchedulePanel");
            this.SchedulePanel.Name = "SchedulePanel";
            this.toolTipController1.SetToolTipIconType(this.SchedulePanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("SchedulePanel.ToolTipIconType"))));
            // 
            // scScheduler
            // 
            this.scScheduler.BackColor = System.Drawing.SystemColors.Control;
            this.scScheduler.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.scScheduler, "scScheduler");
            this.scScheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.scScheduler.MenuManager = this.rbcPlanung;
            this.scScheduler.Name = "scScheduler";
            this.scScheduler.OptionsBehavior.ShowRemindersForm = false;
            this.scScheduler.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.scScheduler.OptionsPrint.PrintStyle = DevExpress.XtraScheduler.Printing.SchedulerPrintStyleKind.Daily;
            this.scScheduler.OptionsView.ResourceHeaders.Height = 60;
            this.scScheduler.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(50, 50);
            this.scScheduler.OptionsView.ResourceHeaders.ImageSizeMode = DevExpress.XtraScheduler.HeaderImageSizeMode.ZoomImage;
            this.scScheduler.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            dailyPrintStyle1.PrintAllAppointments = false;
            weeklyPrintStyle1.PrintAllAppointments = false;
            this.scScheduler.PrintStyles.Add(dailyPrintStyle1);
            this.scScheduler.PrintStyles.Add(weeklyPrintStyle1);
            this.scScheduler.PrintStyles.Add(monthlyPrintStyle1);
            this.scScheduler.PrintStyles.Add(triFoldPrintStyle1);
            this.scScheduler.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.scScheduler.PrintStyles.Add(memoPrintStyle1);
            this.scScheduler.Start = new System.DateTime(2010, 5, 21, 0, 0, 0, 0);
            this.scScheduler.Storage = this.schedulerStorage1;
            this.scScheduler.ToolTipController = this.toolTipController1;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.DayView.ResourcesPerPage = 10;
            timeRuler1.ShowMinutes = true;
            this.scScheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.scScheduler.Views.DayView.TimeScale = System.TimeSpan.Parse("00:05:00");
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.MonthView.ResourcesPerPage = 10;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.TimelineView.ResourcesPerPage = 10;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.WeekView.ResourcesPerPage = 10;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Bounds;
            this.scScheduler.Views.WorkWeekView.ResourcesPerPage = 10;
            timeRuler2.ShowMinutes = true;
            this.scScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.scScheduler.ActiveViewChanged += new System.EventHandler(this.scScheduler_ActiveViewChanged);
            this.scScheduler.Click += new System.EventHandler(this.scScheduler_Click);
            this.scScheduler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scScheduler_KeyDown);
            this.scScheduler.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.scScheduler_CustomDrawDayHeader);
            this.scScheduler.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.schedulerControl1_PreparePopupMenu);
            this.scScheduler.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            this.scScheduler.SelectionChanged += new System.EventHandler(this.scScheduler_SelectionChanged);
            this.scScheduler.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.scScheduler_AppointmentViewInfoCustomizing);
            this.scScheduler.CustomDrawResourceHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.scScheduler_CustomDrawResourceHeader);
            // 
            // splitterControl2
            // 
            resources.ApplyResources(this.splitterControl2, "splitterControl2");
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splitterControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("splitterControl2.ToolTipIconType"))));
            // 
            // dateNavigator1
            // 
            resources.ApplyResources(this.dateNavigator1, "dateNavigator1");
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.scScheduler;
            this.toolTipController1.SetToolTipIconType(this.dateNavigator1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dateNavigator1.ToolTipIconType"))));
            // 
            // splitterControl1
            // 
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splitterControl1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("splitterControl1.ToolTipIconType"))));
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            resources.ApplyResources(this.navBarControl1, "navBarControl1");
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.nbgFilter});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2});
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            // 
            // navBarGroup1
            // 
            resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 140;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.resourcesCheckedListBoxControl1);
            this.navBarGroupControlContainer2.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            resources.ApplyResources(this.navBarGroupControlContainer2, "navBarGroupControlContainer2");
            this.toolTipController1.SetToolTipIconType(this.navBarGroupControlContainer2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("navBarGroupControlContainer2.ToolTipIconType"))));
            // 
            // resourcesCheckedListBoxControl1
            // 
            resources.ApplyResources(this.resourcesCheckedListBoxControl1, "resourcesCheckedListBoxControl1");
            this.resourcesCheckedListBoxControl1.Name = "resourcesCheckedListBoxControl1";
            this.resourcesCheckedListBoxControl1.SchedulerControl = this.scScheduler;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRessourcenKeiner);
            this.panelControl1.Controls.Add(this.btnRessourcenAlle);
            this.panelControl1.Controls.Add(this.labelControl5);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            this.toolTipController1.SetToolTipIconType(this.panelControl1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl1.ToolTipIconType"))));
            // 
            // btnRessourcenKeiner
            // 
            this.btnRessourcenKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRessourcenKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnRessourcenKeiner.Appearance.Options.UseFont = true;
            this.btnRessourcenKeiner.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnRessourcenKeiner, "btnRessourcenKeiner");
            this.btnRessourcenKeiner.Name = "btnRessourcenKeiner";
            // 
            // btnRessourcenAlle
            // 
            this.btnRessourcenAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRessourcenAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnRessourcenAlle.Appearance.Options.UseFont = true;
            this.btnRessourcenAlle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnRessourcenAlle, "btnRessourcenAlle");
            this.btnRessourcenAlle.Name = "btnRessourcenAlle";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // navBarItem2
            // 
            resources.ApplyResources(this.navBarItem2, "navBarItem2");
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.btnBeschriftungKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungsStatusKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungsTypKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.btnTeamKeiner);
            this.navBarGroupControlContainer1.Controls.Add(this.chkBeschriftung);
            this.navBarGroupControlContainer1.Controls.Add(this.btnBeschriftungAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl3);
            this.navBarGroupControlContainer1.Controls.Add(this.chkPlanungsstatus);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungsStatusAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer1.Controls.Add(this.chkPlanungstyp);
            this.navBarGroupControlContainer1.Controls.Add(this.btnPlanungstypAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl2);
            this.navBarGroupControlContainer1.Controls.Add(this.btnTeamAlle);
            this.navBarGroupControlContainer1.Controls.Add(this.chkTeam);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl4);
            this.navBarGroupControlContainer1.Controls.Add(this.btnTypFilter);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            resources.ApplyResources(this.navBarGroupControlContainer1, "navBarGroupControlContainer1");
            this.toolTipController1.SetToolTipIconType(this.navBarGroupControlContainer1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("navBarGroupControlContainer1.ToolTipIconType"))));
            // 
            // btnBeschriftungKeiner
            // 
            this.btnBeschriftungKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBeschriftungKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnBeschriftungKeiner.Appearance.Options.UseFont = true;
            this.btnBeschriftungKeiner.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnBeschriftungKeiner, "btnBeschriftungKeiner");
            this.btnBeschriftungKeiner.Name = "btnBeschriftungKeiner";
            this.btnBeschriftungKeiner.Click += new System.EventHandler(this.btnBeschriftungKeiner_Click);
            // 
            // btnPlanungsStatusKeiner
            // 
            this.btnPlanungsStatusKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungsStatusKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnPlanungsStatusKeiner.Appearance.Options.UseFont = true;
            this.btnPlanungsStatusKeiner.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnPlanungsStatusKeiner, "btnPlanungsStatusKeiner");
            this.btnPlanungsStatusKeiner.Name = "btnPlanungsStatusKeiner";
            this.btnPlanungsStatusKeiner.Click += new System.EventHandler(this.btnPlanungsStatusKeiner_Click);
            // 
            // btnPlanungsTypKeiner
            // 
            this.btnPlanungsTypKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungsTypKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnPlanungsTypKeiner.Appearance.Options.UseFont = true;
            this.btnPlanungsTypKeiner.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnPlanungsTypKeiner, "btnPlanungsTypKeiner");
            this.btnPlanungsTypKeiner.Name = "btnPlanungsTypKeiner";
            this.btnPlanungsTypKeiner.Click += new System.EventHandler(this.btnPlanungsTypKeiner_Click);
            // 
            // btnTeamKeiner
            // 
            this.btnTeamKeiner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTeamKeiner.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnTeamKeiner.Appearance.Options.UseFont = true;
            this.btnTeamKeiner.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnTeamKeiner, "btnTeamKeiner");
            this.btnTeamKeiner.Name = "btnTeamKeiner";
            this.btnTeamKeiner.Click += new System.EventHandler(this.btnTeamKeiner_Click);
            // 
            // chkBeschriftung
            // 
            resources.ApplyResources(this.chkBeschriftung, "chkBeschriftung");
            this.chkBeschriftung.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.chkBeschriftung.Name = "chkBeschriftung";
            // 
            // btnBeschriftungAlle
            // 
            this.btnBeschriftungAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBeschriftungAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnBeschriftungAlle.Appearance.Options.UseFont = true;
            this.btnBeschriftungAlle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnBeschriftungAlle, "btnBeschriftungAlle");
            this.btnBeschriftungAlle.Name = "btnBeschriftungAlle";
            this.btnBeschriftungAlle.Click += new System.EventHandler(this.btnBeschriftungAlle_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // chkPlanungsstatus
            // 
            resources.ApplyResources(this.chkPlanungsstatus, "chkPlanungsstatus");
            this.chkPlanungsstatus.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.chkPlanungsstatus.Name = "chkPlanungsstatus";
            // 
            // btnPlanungsStatusAlle
            // 
            this.btnPlanungsStatusAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungsStatusAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnPlanungsStatusAlle.Appearance.Options.UseFont = true;
            this.btnPlanungsStatusAlle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnPlanungsStatusAlle, "btnPlanungsStatusAlle");
            this.btnPlanungsStatusAlle.Name = "btnPlanungsStatusAlle";
            this.btnPlanungsStatusAlle.Click += new System.EventHandler(this.btnPlanungsStatusAlle_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // chkPlanungstyp
            // 
            resources.ApplyResources(this.chkPlanungstyp, "chkPlanungstyp");
            this.chkPlanungstyp.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.chkPlanungstyp.Name = "chkPlanungstyp";
            // 
            // btnPlanungstypAlle
            // 
            this.btnPlanungstypAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPlanungstypAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnPlanungstypAlle.Appearance.Options.UseFont = true;
            this.btnPlanungstypAlle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnPlanungstypAlle, "btnPlanungstypAlle");
            this.btnPlanungstypAlle.Name = "btnPlanungstypAlle";
            this.btnPlanungstypAlle.Click += new System.EventHandler(this.btnPlanungstypAlle_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // btnTeamAlle
            // 
            this.btnTeamAlle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTeamAlle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnTeamAlle.Appearance.Options.UseFont = true;
            this.btnTeamAlle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnTeamAlle, "btnTeamAlle");
            this.btnTeamAlle.Name = "btnTeamAlle";
            this.btnTeamAlle.Click += new System.EventHandler(this.btnTeamAlle_Click);
            // 
            // chkTeam
            // 
            resources.ApplyResources(this.chkTeam, "chkTeam");
            this.chkTeam.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.chkTeam.Name = "chkTeam";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // btnTypFilter
            // 
            resources.ApplyResources(this.btnTypFilter, "btnTypFilter");
            this.btnTypFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnTypFilter.Image")));
            this.btnTypFilter.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnTypFilter.Name = "btnTypFilter";
            this.btnTypFilter.Click += new System.EventHandler(this.btnTypFilter_Click);
            // 
            // nbgFilter
            // 
            resources.ApplyResources(this.nbgFilter, "nbgFilter");
            this.nbgFilter.ControlContainer = this.navBarGroupControlContainer1;
            this.nbgFilter.Expanded = true;
            this.nbgFilter.GroupClientHeight = 474;
            this.nbgFilter.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgFilter.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.nbgFilter.Name = "nbgFilter";
            this.nbgFilter.Visible = false;
            // 
            // navBarItem1
            // 
            resources.ApplyResources(this.navBarItem1, "navBarItem1");
            this.navBarItem1.Name = "navBarItem1";
            // 
            // tpScheduleList
            // 
            this.tpScheduleList.Controls.Add(this.grdSchedule);
            this.tpScheduleList.Controls.Add(this.splitterControl4);
            this.tpScheduleList.Controls.Add(this.memoEdit1);
            this.tpScheduleList.Controls.Add(this.splitterControl3);
            this.tpScheduleList.Controls.Add(this.panelControl2);
            this.tpScheduleList.Name = "tpScheduleList";
            this.tpScheduleList.PageEnabled = false;
            this.tpScheduleList.PageVisible = false;
            resources.ApplyResources(this.tpScheduleList, "tpScheduleList");
            // 
            // grdSchedule
            // 
            this.grdSchedule.DataSource = this.scheduleItemBEBindingSource;
            resources.ApplyResources(this.grdSchedule, "grdSchedule");
            this.grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdSchedule.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdSchedule.EmbeddedNavigator.Anchor")));
            this.grdSchedule.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdSchedule.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdSchedule.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdSchedule.EmbeddedNavigator.ImeMode")));
            this.grdSchedule.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdSchedule.EmbeddedNavigator.TextLocation")));
            this.grdSchedule.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdSchedule.EmbeddedNavigator.ToolTipIconType")));
            this.grdSchedule.MainView = this.grdScheduleView;
            this.grdSchedule.Name = "grdSchedule";
            this.grdSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.grdSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdScheduleView});
            // 
            // grdScheduleView
            // 
            this.grdScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSCHEDITEMID,
            this.colSCHEDID,
            this.colRESID,
            this.colCAPTION,
            this.colSTARTDATE,
            this.colENDDATE,
            this.colWHOLEDAY,
            this.colSCHEDULETYPE,
            this.colSCHEDULESTATE,
            this.colGROUPNAME,
            this.grdColumnCustId});
            this.grdScheduleView.GridControl = this.grdSchedule;
            this.grdScheduleView.GroupCount = 1;
            this.grdScheduleView.Name = "grdScheduleView";
            this.grdScheduleView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdScheduleView.OptionsBehavior.Editable = false;
            this.grdScheduleView.OptionsView.ColumnAutoWidth = false;
            this.grdScheduleView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRESID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdScheduleView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdScheduleView_FocusedRowChanged);
            this.grdScheduleView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdScheduleView_MouseDown);
            this.grdScheduleView.DoubleClick += new System.EventHandler(this.grdScheduleView_DoubleClick);
            // 
            // colSCHEDITEMID
            // 
            resources.ApplyResources(this.colSCHEDITEMID, "colSCHEDITEMID");
            this.colSCHEDITEMID.FieldName = "SCHEDITEMID";
            this.colSCHEDITEMID.Name = "colSCHEDITEMID";
            // 
            // colSCHEDID
            // 
            resources.ApplyResources(this.colSCHEDID, "colSCHEDID");
            this.colSCHEDID.FieldName = "SCHEDID";
            this.colSCHEDID.Name = "colSCHEDID";
            // 
            // colRESID
            // 
            resources.ApplyResources(this.colRESID, "colRESID");
            this.colRESID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colRESID.FieldName = "RESID";
            this.colRESID.Name = "colRESID";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.DataSource = this.ressourceBEBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "TXTFIELD1";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "RESSCHEDID";
            // 
            // colCAPTION
            // 
            resources.ApplyResources(this.colCAPTION, "colCAPTION");
            this.colCAPTION.FieldName = "CAPTION";
            this.colCAPTION.Name = "colCAPTION";
            // 
            // colSTARTDATE
            // 
            resources.ApplyResources(this.colSTARTDATE, "colSTARTDATE");
            this.colSTARTDATE.DisplayFormat.FormatString = "g";
            this.colSTARTDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSTARTDATE.FieldName = "STARTDATE";
            this.colSTARTDATE.Name = "colSTARTDATE";
            // 
            // colENDDATE
            // 
            resources.ApplyResources(this.colENDDATE, "colENDDATE");
            this.colENDDATE.DisplayFormat.FormatString = "g";
            this.colENDDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colENDDATE.FieldName = "ENDDATE";
            this.colENDDATE.Name = "colENDDATE";
            // 
            // colWHOLEDAY
            // 
            resources.ApplyResources(this.colWHOLEDAY, "colWHOLEDAY");
            this.colWHOLEDAY.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colWHOLEDAY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWHOLEDAY.FieldName = "WHOLEDAY";
            this.colWHOLEDAY.Name = "colWHOLEDAY";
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
            // colSCHEDULETYPE
            // 
            resources.ApplyResources(this.colSCHEDULETYPE, "colSCHEDULETYPE");
            this.colSCHEDULETYPE.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colSCHEDULETYPE.FieldName = "SCHEDULETYPE";
            this.colSCHEDULETYPE.Name = "colSCHEDULETYPE";
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.DataSource = this.typesBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "SELID";
            // 
            // typesBindingSource
            // 
            this.typesBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.SelectListBE);
            // 
            // colSCHEDULESTATE
            // 
            resources.ApplyResources(this.colSCHEDULESTATE, "colSCHEDULESTATE");
            this.colSCHEDULESTATE.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colSCHEDULESTATE.FieldName = "SCHEDULESTATE";
            this.colSCHEDULESTATE.Name = "colSCHEDULESTATE";
            // 
            // repositoryItemLookUpEdit3
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit3, "repositoryItemLookUpEdit3");
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit3.Buttons"))))});
            this.repositoryItemLookUpEdit3.DataSource = this.statusesBindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "SELID";
            // 
            // statusesBindingSource
            // 
            this.statusesBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.SelectListBE);
            // 
            // colGROUPNAME
            // 
            resources.ApplyResources(this.colGROUPNAME, "colGROUPNAME");
            this.colGROUPNAME.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.colGROUPNAME.FieldName = "SCHEDULEGROUP";
            this.colGROUPNAME.Name = "colGROUPNAME";
            // 
            // repositoryItemLookUpEdit4
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit4, "repositoryItemLookUpEdit4");
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit4.Buttons"))))});
            this.repositoryItemLookUpEdit4.DataSource = this.groupsBindingSource;
            this.repositoryItemLookUpEdit4.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ValueMember = "SELID";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataSource = typeof(ZenmeTix.MelmeRel.BusinessEntities.SelectListBE);
            // 
            // grdColumnCustId
            // 
            resources.ApplyResources(this.grdColumnCustId, "grdColumnCustId");
            this.grdColumnCustId.FieldName = "CUSTID";
            this.grdColumnCustId.Name = "grdColumnCustId";
            // 
            // splitterControl4
            // 
            resources.ApplyResources(this.splitterControl4, "splitterControl4");
            this.splitterControl4.Name = "splitterControl4";
            this.splitterControl4.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splitterControl4, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("splitterControl4.ToolTipIconType"))));
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.scheduleItemBEBindingSource, "DESCRIPTION", true));
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.MenuManager = this.rbcPlanung;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.NullValuePrompt = null;
            this.memoEdit1.Properties.ReadOnly = true;
            // 
            // splitterControl3
            // 
            resources.ApplyResources(this.splitterControl3, "splitterControl3");
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splitterControl3, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("splitterControl3.ToolTipIconType"))));
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.splitterControl5);
            this.panelControl2.Controls.Add(this.panelControl3);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            this.toolTipController1.SetToolTipIconType(this.panelControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl2.ToolTipIconType"))));
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gridControl1);
            this.panelControl4.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            this.toolTipController1.SetToolTipIconType(this.panelControl4, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl4.ToolTipIconType"))));
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ressourceInfoBindingSource;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.rbcPlanung;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdLabel,
            this.grdText});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsHint.ShowCellHints = false;
            this.gridView1.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView1.OptionsHint.ShowFooterHints = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowPreviewLines = false;
            // 
            // grdLabel
            // 
            this.grdLabel.FieldName = "LABEL";
            this.grdLabel.Name = "grdLabel";
            resources.ApplyResources(this.grdLabel, "grdLabel");
            // 
            // grdText
            // 
            this.grdText.FieldName = "TEXT";
            this.grdText.Name = "grdText";
            resources.ApplyResources(this.grdText, "grdText");
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // splitterControl5
            // 
            resources.ApplyResources(this.splitterControl5, "splitterControl5");
            this.splitterControl5.Name = "splitterControl5";
            this.splitterControl5.TabStop = false;
            this.toolTipController1.SetToolTipIconType(this.splitterControl5, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("splitterControl5.ToolTipIconType"))));
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridControl2);
            this.panelControl3.Controls.Add(this.labelControl6);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            this.toolTipController1.SetToolTipIconType(this.panelControl3, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl3.ToolTipIconType"))));
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.customerInfoBindingSource;
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl2.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl2.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl2.EmbeddedNavigator.Anchor")));
            this.gridControl2.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl2.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl2.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl2.EmbeddedNavigator.ImeMode")));
            this.gridControl2.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl2.EmbeddedNavigator.TextLocation")));
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl2.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.rbcPlanung;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsDetail.AllowZoomDetail = false;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsDetail.SmartDetailExpand = false;
            this.gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView2.OptionsFilter.AllowFilterEditor = false;
            this.gridView2.OptionsFilter.AllowMRUFilterList = false;
            this.gridView2.OptionsHint.ShowCellHints = false;
            this.gridView2.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView2.OptionsHint.ShowFooterHints = false;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView2.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowPreviewLines = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "LABEL";
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "TEXT";
            this.gridColumn2.Name = "gridColumn2";
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // Scheduler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.rbcPlanung);
            this.Name = "Scheduler";
            this.ShowInTaskbar = false;
            this.toolTipController1.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Scheduler_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.rbcPlanung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmArbeitswoche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmWoche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmZeitskala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleItemBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).EndInit();
            this.tbcSchedule.ResumeLayout(false);
            this.tpScheduler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulePanel)).EndInit();
            this.SchedulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBeschriftung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlanungstyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeam)).EndInit();
            this.tpScheduleList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
