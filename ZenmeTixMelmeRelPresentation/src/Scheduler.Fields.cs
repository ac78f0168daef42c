namespace ZenmeTix.MelmeRel.Presentation
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.Data.Filtering;

    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Controls;

    using DevExpress.XtraScheduler;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraTab;

    using JVSBox.Localization;
    using JVSBox.BusinessLib;
    using JVSBox.XPObjects;

#if UNUSED_IMPORTS // the aliases' target types exist nowhere
    using BeSchedule = ZenmeTix.MelmeRel.BusinessLibrary.Schedule;
    using Co = ZenmeTix.MelmeRel.BusinessLibrary.Constants;
#endif
    using ZenmeTix.MelmeRel.BusinessLibrary;

    using DevExpress.XtraScheduler.Localization;
    

    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
    	/// <summary>
    	/// This storage is a separate field from the scheduler control, and its contents do not
    	/// depend on which view is active.
    	/// </summary>
    	private SchedulerStorage schedulerStorage1;
    	/// <summary>
    	/// This field is typed as FeiertagLogic from the referenced business library.
    	/// </summary>
    	private FeiertagLogic _feiertage;
    	/// <summary>
    	/// These BindingSource fields feed data-bound controls. Changing the DataSource of one
    	/// changes every control bound to it.
    	/// </summary>
    	private System.Windows.Forms.BindingSource scheduleItemBEBindingSource;
    	private System.Windows.Forms.BindingSource ressourceBEBindingSource;
    	/// <summary>
    	/// This is a reference to the MainForm instance and is not a new window.
    	/// </summary>
    	private MainForm       fMainform;
    	private PopupMenu pmTag;
    	private PopupMenu pmArbeitswoche;
    	private PopupMenu pmZeitskala;
    	private PopupMenu pmWoche;
    	private PopupMenu pmMonat;
    	/// <summary>
    	/// These five flags pair one to one with the popup menus above (Tag, Woche, Arbeitswoche,
    	/// Zeitleiste, Monat). Keep the pairs in step when adding or removing a view popup.
    	/// </summary>
    	private bool blnTagPopupChanged;
    	private bool blnWochePopupChanged;
    	private bool blnArbeitsWochePopupChanged;
    	private bool blnZeitleistePopupChanged;
        private bool blnMonatPopupChanged;
        /// <summary>
        /// The ribbon and the two ribbon pages below are public, so they can be referenced from
        /// outside the form. They must keep their names and stay accessible for that to compile.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcPlanung;
        private DevExpress.XtraBars.BarButtonItem btnPlanungBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnPlanungLoeschen;
        private DevExpress.XtraBars.BarButtonItem btnHeute;
        private DevExpress.XtraBars.BarButtonItem btnDatum;
        private DevExpress.XtraBars.BarButtonItem btnTag;
        private DevExpress.XtraBars.BarButtonItem btnArbeitswoche;
        private DevExpress.XtraBars.BarButtonItem btnWoche;
        private DevExpress.XtraBars.BarButtonItem btnMonat;
        private DevExpress.XtraBars.BarButtonItem btnSkalaJahr;
        private DevExpress.XtraBars.BarSubItem mnuSkala;
        private DevExpress.XtraBars.BarButtonItem btnSkalaQuartal;
        private DevExpress.XtraBars.BarButtonItem btnSkalaMonat;
        private DevExpress.XtraBars.BarButtonItem btnSkalaWoche;
        private DevExpress.XtraBars.BarButtonItem btnSkalaTag;
        private DevExpress.XtraBars.BarButtonItem btnSkalaStunde;
        private DevExpress.XtraBars.BarButtonItem btnSkalaViertelstunde;
        private DevExpress.XtraBars.BarSubItem mnuSkalaBeschriftung;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrJahr;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrQuartal;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrMonat;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrWoche;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrTag;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrStunde;
        private DevExpress.XtraBars.BarButtonItem btnSkalaBeschrViertelstunde;
        /// <summary>
        /// cmbZeitskala and rgZeitskala are two separate bar edit items. Each keeps its own
        /// EditValue, and neither reads the other's.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cmbZeitskala;
        private DevExpress.XtraBars.BarEditItem btnZeilenhoeheTag;
        private DevExpress.XtraBars.BarCheckItem btnNurArbeitszeitTag;
        private DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenTag;
        private DevExpress.XtraBars.BarCheckItem btnZeitleisteTag;
        private DevExpress.XtraBars.BarCheckItem btnAktuelleUhrzeitTag;
        private DevExpress.XtraBars.BarCheckItem btnMinutenTag;
        private DevExpress.XtraBars.BarCheckItem btnBereichJederTagTag;
        private DevExpress.XtraBars.BarCheckItem btnTagTag;
        private DevExpress.XtraBars.BarCheckItem btnNavigatorTag;
        private DevExpress.XtraBars.BarButtonItem btnChronologisch;
        private DevExpress.XtraBars.BarEditItem btnZeilenhoeheArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnNavigatorArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnBereichJederTagArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnTagArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnGanzeWocheArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnNurArbeitszeitArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnAktuelleUhrzeitArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnMinutenArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnZeitleisteArbeitswoche;
        private DevExpress.XtraBars.BarCheckItem btnNavigatorWoche;
        private DevExpress.XtraBars.BarCheckItem btnVerkuerztesWochenendeMonat;
        private DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenMonat;
        private DevExpress.XtraBars.BarCheckItem btnNavigatorMonat;
        private DevExpress.XtraBars.BarCheckItem btnWochenendeMonat;
        /// <summary>
        /// This is an edit item, not a check item, so its value is an edited value rather than a
        /// checked state.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem btnAnzahlWochenMonat;
        private DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenZeitleiste;
        private DevExpress.XtraBars.BarCheckItem btnNavigatorZeitleiste;
        private DevExpress.XtraBars.BarCheckItem btnAuswahlleisteZeitleiste;
        private DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenWoche;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnPrintPreviw;
        private DevExpress.XtraBars.BarButtonItem btnPrintSettings;
        private DevExpress.XtraBars.BarEditItem rgZeitskala;
        private DevExpress.XtraBars.BarButtonItem btnSerienplanung;
        private DevExpress.XtraBars.BarButtonItem btnPlanungsTypen;
        private DevExpress.XtraBars.BarButtonItem btnPlanungsstatus;
        private DevExpress.XtraBars.BarButtonItem btnPlanungsbeschriftungen;
        private DevExpress.XtraBars.BarButtonItem btnRessourcen;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpPlanungPlanung;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgZeitskala;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpPrint;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpVerwaltungOptionen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRessourcen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraTab.XtraTabControl tbcSchedule;
        private DevExpress.XtraTab.XtraTabPage tpScheduler;
        /// <summary>
        /// SchedulePanel and MainPanel are public panels that other code can reach. Their
        /// visibility is part of this form's contract, not just its layout.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl SchedulePanel;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.SimpleButton btnBeschriftungKeiner;
        private DevExpress.XtraEditors.SimpleButton btnPlanungsStatusKeiner;
        private DevExpress.XtraEditors.SimpleButton btnPlanungsTypKeiner;
        private DevExpress.XtraEditors.SimpleButton btnTeamKeiner;
        private DevExpress.XtraEditors.CheckedListBoxControl chkBeschriftung;
        private DevExpress.XtraEditors.SimpleButton btnBeschriftungAlle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedListBoxControl chkPlanungsstatus;
        private DevExpress.XtraEditors.SimpleButton btnPlanungsStatusAlle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl chkPlanungstyp;
        private DevExpress.XtraEditors.SimpleButton btnPlanungstypAlle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnTeamAlle;
        private DevExpress.XtraEditors.CheckedListBoxControl chkTeam;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnTypFilter;
        private DevExpress.XtraNavBar.NavBarGroup nbgFilter;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraTab.XtraTabPage tpScheduleList;
        public DevExpress.XtraEditors.PanelControl MainPanel;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarButtonItem btnResourcegroupMapping;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbpRessourceGroups;
#if UNUSED_SECOND_COPY // also declared in Scheduler.cs
        /// <summary>
        /// This holds the components registered for disposal. Dispose checks it for null before
        /// use, so it may legitimately be null.
        /// </summary>
        private IContainer components;
#endif
        private DevExpress.XtraGrid.GridControl grdSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView grdScheduleView;
        /// <summary>
        /// These grid columns belong to grdScheduleView. Their names match the data field names
        /// they are meant to show.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDITEMID;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDID;
        private DevExpress.XtraGrid.Columns.GridColumn colRESID;
        private DevExpress.XtraGrid.Columns.GridColumn colCAPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colENDDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOLEDAY;
        /// <summary>
        /// Repository items are editor templates shared by every cell or bar item that uses them.
        /// Changing a property on one changes it everywhere it is assigned.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDULETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDULESTATE;
        private DevExpress.XtraGrid.Columns.GridColumn colGROUPNAME;
        private DevExpress.XtraEditors.SplitterControl splitterControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource statusesBindingSource;
        private System.Windows.Forms.BindingSource typesBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraBars.BarButtonItem btnGroups;
        private DevExpress.XtraGrid.Columns.GridColumn grdColumnCustId;
        private System.Windows.Forms.BindingSource ressourceInfoBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.BindingSource customerInfoBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn grdLabel;
        private DevExpress.XtraGrid.Columns.GridColumn grdText;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SplitterControl splitterControl5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl resourcesCheckedListBoxControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRessourcenKeiner;
        private DevExpress.XtraEditors.SimpleButton btnRessourcenAlle;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// A single ToolTipController serves every control that has it assigned, so its settings
        /// apply to all of them together.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        /// <summary>
        /// This scheduler field is public, so code outside this class can reach and change the
        /// control directly. Renaming it or making it private affects those callers.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerControl scScheduler;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        /// <summary>
        /// The time edits for working hours and visible time are separate BarEditItems. A start
        /// value later than its end value is not prevented by these declarations.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem tmWorkStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraBars.BarEditItem tmEndArbeitszeit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem tmStartVisibleTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit5;
        private DevExpress.XtraBars.BarEditItem tmEndVisibleTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// Unlike the other ribbon buttons, this "new" button is public, so outside code can reach
        /// it.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem btnPlanungNeu;
        private DevExpress.XtraBars.BarButtonItem btnRefreshData;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbRefreshData;
        /// <summary>
        /// This is a single shared Point field, so every reader sees the value written most
        /// recently by any handler.
        /// </summary>
        private Point p;
        /// <summary>
        /// This starts as false, the default for a bool field, until code in the class sets it.
        /// </summary>
        private bool blnRessourcesAvailable;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is only touched when disposing is true, because on the finalizer path
            // (disposing false) other managed objects may already have been finalized and must not
            // be used. The null check covers a form whose container was never created, so
            // disposing it never throws a NullReferenceException.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component that was registered with it.
                // Components added to the form another way are not covered here.
                components.Dispose();
            }
            // The base call runs on both paths and must stay outside the if, so the form's own
            // window handle and child controls are always released.
            base.Dispose(disposing);
        }
    }
}
