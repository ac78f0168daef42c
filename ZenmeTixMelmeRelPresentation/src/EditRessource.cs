/*
 * Sets up a DevExpress form for editing a resource and the custom fields defined by its resource
 * group. Both parameterised constructors set the thread culture from Globals.GetCulture before
 * InitializeComponent builds the controls, then select the same tab page. One constructor takes an
 * existing resource with its group and calls EmptyFields then FillFields. The other takes only a
 * group and calls EmptyFields then GetLabels, which copies the group's RESSOURCEMAPBE names onto
 * the layout captions. InitSettings brings the colour item back into the layout and shrinks the
 * form to a short, single-section view.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Xml.Serialization;
using DevExpress.XtraGrid;
using DevExpress.XtraScheduler;

using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.BusinessLogic;
using ZenmeTix.MelmeRel.Common;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;

namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class EditRessource : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data adapter and entity fields start as fresh instances so they are never null, even
        /// when the parameterless constructor is used.
        /// </summary>
        RessourceDA _ressourceDA = new RessourceDA();
        /// <summary>
        /// Replaced by the caller's object in the first constructor; the other constructors leave
        /// this empty instance in place.
        /// </summary>
        RessourceBE _ressourceBE = new RessourceBE();
        /// <summary>
        /// Replaced by the caller's group in both parameterised constructors; GetLabels reads this
        /// group's RESSOURCEMAPBE for every caption it sets.
        /// </summary>
        RessourceGroupBE _ressourceGroupBE = new RessourceGroupBE();
        RessourceGroupDA _ressourceGroupDA = new RessourceGroupDA();
        ScheduleBE _scheduleBE = new ScheduleBE();
        bool _layoutChanging = false;
        /// <summary>
        /// Only the second constructor sets this flag; with the other constructors it stays false.
        /// </summary>
        bool _showCustomizeDialog = false;

        /// <summary>
        /// Sets no culture and does not call InitializeComponent, so the designer controls are not
        /// built and the fields keep their initializer values.
        /// </summary>
        public EditRessource()
        {
        }
        /// <summary>
        /// Konstruktor zum Bearbeiten einer Ressource
        /// </summary>
        /// <param name="ressourceBE"></param>
        /// <param name="ressourceGroupBE"></param>
        public EditRessource(RessourceBE ressourceBE, RessourceGroupBE ressourceGroupBE)
        {
            // The culture must be set before InitializeComponent: CurrentUICulture selects the
            // localized resources the designer code loads, and CurrentCulture governs date and
            // number formatting in the editors. Both settings apply to the whole calling thread,
            // so later code on that thread also uses this culture.
            CultureInfo ci = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            
            // The caller's objects are stored as references, not copies, so edits made through
            // this form act on the same instances the caller holds.
            _ressourceBE = ressourceBE;
            _ressourceGroupBE = ressourceGroupBE;
            
            // The controls exist only after InitializeComponent, so EmptyFields and FillFields
            // must come after it, and FillFields runs second so the loaded values are what the
            // user sees.
            InitializeComponent();
            EmptyFields();
            FillFields();
            // Opens the form on layoutControlGroup2 instead of whichever tab the designer left
            // selected.
            tabbedControlGroup2.SelectedTabPage = layoutControlGroup2;
        }
        /// <summary>
        /// Konstruktor zum Bearbeiten einer neuen Ressource bzw Gruppe - aufgerufen von der Ressource bzw Gruppen GridView per ContextMenu
        /// </summary>
        /// <param name="ressourceGroupBE"></param>
        /// <param name="showCustomizeDialog"></param>
        public EditRessource(RessourceGroupBE ressourceGroupBE, bool showCustomizeDialog)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
                        
            // Here InitializeComponent runs before the group is stored. That order is harmless
            // because GetLabels, the only step that reads _ressourceGroupBE, comes after both.
            InitializeComponent();
                        
            _ressourceGroupBE = ressourceGroupBE;
            EmptyFields();
            // Only captions are loaded here, and FillFields is not called, so no resource values
            // are put into the editors.
            GetLabels();
            tabbedControlGroup2.SelectedTabPage = layoutControlGroup2;
            // Stored last; nothing in the constructor depends on it.
            _showCustomizeDialog = showCustomizeDialog;
        }
        /// <summary>
        /// Initialisierungen nach dem Laden des Formulars
        /// </summary>
        private void InitSettings()
        {
            // RestoreFromCustomization moves lcColor from the customization list of hidden items
            // back into layoutControlGroup1 so the colour editor is visible.
            lcColor.RestoreFromCustomization(this.layoutControlGroup1);
            // When ErfassStatus is STAT_NEW the color editor starts at white; any other status keeps
            // whatever color it already holds.
            if (Globals.ErfassStatus == Status.STAT_NEW)
            {
                clrEdit.Color = Color.White;
            }
            
            // Hides the tab group, the symbol button item and bar2, leaving a compact form with
            // the remaining fields.
            tabbedControlGroup2.Visibility = LayoutVisibility.Never;
            BUTTONSYMBOL.Visibility = LayoutVisibility.Never;
            bar2.Visible = false;

            // Size is a struct, so this.Size.Height cannot be assigned directly; a copy is changed
            // and assigned back. For example, a 600 x 480 form becomes 600 x 250, keeping its
            // width.
            Size s = this.Size;
            s.Height = 250;
            s.Width = this.Size.Width;
            this.Size = s;
        }
        /// <summary>
        /// Labels für Eingabefelder auswählen aus RessourceMap
        /// </summary>
        private void GetLabels()
        {
            // Each mapped name is written twice. CustomizationFormText is the name the layout
            // customization window shows for the item, and Text is the caption shown beside the
            // editor. This first pass covers 25 text, 5 date, 5 double, 5 integer and 5 boolean
            // items.
            lcTextEdit1.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD1;
            lcTextEdit2.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD2;
            lcTextEdit3.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD3;
            lcTextEdit4.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD4;
            lcTextEdit5.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD5;
            lcTextEdit6.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD6;
            lcTextEdit7.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD7;
            lcTextEdit8.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD8;
            lcTextEdit9.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD9;
            lcTextEdit10.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD10;
            lcTextEdit11.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD11;
            lcTextEdit12.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD12;
            lcTextEdit13.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD13;
            lcTextEdit14.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD14;
            lcTextEdit15.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD15;
            lcTextEdit16.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD16;
            lcTextEdit17.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD17;
            lcTextEdit18.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD18;
            lcTextEdit19.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD19;
            lcTextEdit20.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD20;
            lcTextEdit21.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD21;
            lcTextEdit22.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD22;
            lcTextEdit23.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD23;
            lcTextEdit24.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD24;
            lcTextEdit25.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD25;

            // Date items follow the same pattern, using the group's MAPDTFIELD names 1 to 5.
            lcDateEdit1.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1;
            lcDateEdit2.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2;
            lcDateEdit3.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3;
            lcDateEdit4.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4;
            lcDateEdit5.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5;

            // Double-value items take their names from MAPDBLFIELD1 to 5.
            lcDblEdit1.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD1;
            lcDblEdit2.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD2;
            lcDblEdit3.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD3;
            lcDblEdit4.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD4;
            lcDblEdit5.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD5;

            // Integer items take their names from MAPINTFIELD1 to 5.
            lcIntEdit1.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD1;
            lcIntEdit2.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD2;
            lcIntEdit3.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD3;
            lcIntEdit4.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD4;
            lcIntEdit5.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD5;

            // Boolean items take their names from MAPBLNFIELD1 to 5.
            lcBlnEdit1.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1;
            lcBlnEdit2.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2;
            lcBlnEdit3.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3;
            lcBlnEdit4.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4;
            lcBlnEdit5.CustomizationFormText = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5;


            // Second pass: the same map values become the visible layout captions, in the same
            // field order as the pass above.
            lcTextEdit1.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD1;
            lcTextEdit2.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD2;
            lcTextEdit3.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD3;
            lcTextEdit4.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD4;
            lcTextEdit5.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD5;
            lcTextEdit6.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD6;
            lcTextEdit7.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD7;
            lcTextEdit8.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD8;
            lcTextEdit9.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD9;
            lcTextEdit10.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD10;
            lcTextEdit11.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD11;
            lcTextEdit12.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD12;
            lcTextEdit13.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD13;
            lcTextEdit14.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD14;
            lcTextEdit15.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD15;
            lcTextEdit16.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD16;
            lcTextEdit17.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD17;
            lcTextEdit18.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD18;
            lcTextEdit19.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD19;
            lcTextEdit20.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD20;
            lcTextEdit21.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD21;
            lcTextEdit22.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD22;
            lcTextEdit23.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD23;
            lcTextEdit24.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD24;
            lcTextEdit25.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD25;

            // Date captions, matching the date names set in the first pass.
            lcDateEdit1.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1;
            lcDateEdit2.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2;
            lcDateEdit3.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3;
            lcDateEdit4.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4;
            lcDateEdit5.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5;

            // Double captions, matching the double names set in the first pass.
            lcDblEdit1.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD1;
            lcDblEdit2.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD2;
            lcDblEdit3.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD3;
            lcDblEdit4.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD4;
            lcDblEdit5.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD5;

            // Integer captions, matching the integer names set in the first pass.
            lcIntEdit1.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD1;
            lcIntEdit2.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD2;
            lcIntEdit3.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD3;
            lcIntEdit4.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD4;
            lcIntEdit5.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD5;

            // Boolean captions, matching the boolean names set in the first pass.
            lcBlnEdit1.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1;
            lcBlnEdit2.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2;
            lcBlnEdit3.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3;
            lcBlnEdit4.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4;
            lcBlnEdit5.Text = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5;

            // Check editors carry their own caption next to the box, so each boolean name appears
            // in three places: the customization name, the layout caption and this editor caption.
            // A change to the map names must keep all three in step.
            blnEdit1.Properties.Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1;
            blnEdit2.Properties.Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2;
            blnEdit3.Properties.Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3;
            blnEdit4.Properties.Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4;
            blnEdit5.Properties.Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5;

        }
    }
}
