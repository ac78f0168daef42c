/*
 * Shows a modal dialog where each of a resource group's 45 custom fields gets a display label and
 * a visibility flag: 25 text, 5 date, 5 double, 5 integer and 5 boolean fields. The constructor
 * first sets the thread culture, then builds the designer controls, then calls FillGrid. FillGrid
 * copies the group's mapping entity into an array of row objects that is bound to the grid. On OK,
 * FillBE copies the edited rows back into the same entity by fixed row index, and SaveBE hands the
 * entity to the data adapter; only a successful save closes the dialog with OK. A menu item opens
 * a resource editor for the same group, and a help button opens the application's help file.
 */
using System;
using System.Resources;

using System.Text;
using System.Drawing;
using System.Windows.Forms;

using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;

using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Grid rows and entity properties are linked only by position. Adding, removing or reordering
	/// a field therefore means changing the record list in FillGrid and the row indices in FillBE
	/// together, or labels land on the wrong fields.
	/// </summary>
	public class EditRessourceMapping : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The group being edited. The constructor replaces this default instance with the caller's
		/// group. FillBE writes the grid's edits into its RESSOURCEMAPBE, and SaveBE then passes
		/// the whole group to the adapter.
		/// </summary>
		private RessourceGroupBE _ressourceGroupBE = new RessourceGroupBE();
		private RessourceBE _ressourceBE = new RessourceBE();
		/// <summary>
		/// Data adapter used only by SaveBE, through UpdateMappings.
		/// </summary>
		private RessourceGroupDA _ressourceGroupDA = new RessourceGroupDA();
		private DevExpress.XtraEditors.PanelControl panelControl2;
		/// <summary>
		/// Its DialogResult is Cancel and the form uses it as CancelButton. This button, or Escape,
		/// therefore closes the dialog with Cancel without running FillBE or SaveBE.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		/// <summary>
		/// Help button, wired to simpleButton2_Click.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		/// <summary>
		/// The designer gives this button no DialogResult, so clicking it does not close the form
		/// by itself; btnOK_Click closes it only after the save succeeds.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnOK;
		/// <summary>
		/// Owns the top menu bar bar2, whose single link is barButtonItem1.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// Menu item that opens the resource editor for the group being edited here.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		/// <summary>
		/// Bound to the array built in FillGrid. Its columns bind by name to the record properties
		/// FieldName, MappingLabel and Show.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdMapping;
		/// <summary>
		/// Sorting, filtering, column moving and resizing are all turned off. With no sort or
		/// filter, row handle i is the record at array index i, which the fixed indices in FillBE
		/// depend on.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView grdMappingView;
		/// <summary>
		/// Read-only, non-focusable column that shows the localized name of each field; it is
		/// skipped by Tab.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
		/// <summary>
		/// Editable label column; its text editor, repositoryItemTextEdit1, limits input to 50
		/// characters.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colMappingLabel;
		/// <summary>
		/// Check box column, through repositoryItemCheckEdit1, that sets the Show flag of each
		/// field.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colShow;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		/// <summary>
		/// Supplies the localized text for the first grid column. The lookup keys in FillGrid are
		/// spelled exactly like the entity's property names, such as MAPDTFIELD3.
		/// </summary>
		private ZenmeTix.MelmeRel.Common.ResourceHandler ressourceHandler = new ZenmeTix.MelmeRel.Common.ResourceHandler(typeof(ZenmeTix.MelmeRel.Common.ResourceHandler) , "Common.Resources");

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

			/// <summary>
			/// The order matters. The culture is set first, so InitializeComponent's ApplyResources
			/// calls load captions for that culture. InitializeComponent then creates grdMapping,
			/// and FillGrid needs that grid and the stored group.
			/// </summary>
			public EditRessourceMapping(RessourceGroupBE ressourceGroupBE)
			{
				#region get defaultculture
				// CreateSpecificCulture turns the culture name returned by Globals.GetCulture into
				// a specific culture, which carries formatting data as well as language.
				System.Globalization.CultureInfo culture = 
					System.Globalization.CultureInfo.CreateSpecificCulture(ZenmeTix.MelmeRel.Common.Globals.GetCulture()); 
				// Both assignments change the whole calling thread, not just this form. Later
				// forms and any number or date formatting on this thread keep using this culture.
				System.Threading.Thread.CurrentThread.CurrentCulture = culture; 
				// CurrentUICulture is what ComponentResourceManager consults by default when it
				// resolves the localized captions applied during InitializeComponent.
				System.Threading.Thread.CurrentThread.CurrentUICulture = culture; 
				#endregion

					//
					// Required for Windows Form Designer support
					//
					InitializeComponent();
					// Stored before FillGrid, which reads this group's RESSOURCEMAPBE to build the
					// rows.
					this._ressourceGroupBE = ressourceGroupBE;
					FillGrid();
				}

			/// <summary>
			/// Builds one MappingRecord per custom field, holding the localized field name, the
			/// stored label and the show flag. ToString is called on every label, so each label on
			/// the entity must be non-null when the form opens. The array order is the contract
			/// with FillBE: indices 0 to 24 are text fields, 25 to 29 date, 30 to 34 double, 35 to
			/// 39 integer and 40 to 44 boolean.
			/// </summary>
			private void FillGrid() 
			{
				// Example: the third date field follows the 25 text rows, so it sits at index 25 +
				// 2 = 27. FillBE reads GetRow(27) back into MAPDTFIELD3.
				MappingRecord[] records = { 
					// Textfelder
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD1"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD1.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD1),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD2"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD2.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD2),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD3"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD3.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD3),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD4"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD4.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD4),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD5"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD5.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD5),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD6"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD6.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD6),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD7"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD7.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD7),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD8"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD8.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD8),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD9"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD9.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD9),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD10"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD10.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD10),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD11"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD11.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD11),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD12"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD12.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD12),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD13"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD13.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD13),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD14"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD14.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD14),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD15"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD15.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD15),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD16"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD16.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD16),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD17"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD17.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD17),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD18"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD18.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD18),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD19"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD19.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD19),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD20"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD20.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD20),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD21"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD21.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD21),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD22"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD22.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD22),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD23"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD23.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD23),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD24"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD24.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD24),
					new MappingRecord(this.ressourceHandler.GetString("MAPTXTFIELD25"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD25.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD25),
					// Datumsfelder
					new MappingRecord(this.ressourceHandler.GetString("MAPDTFIELD1"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD1),
					new MappingRecord(this.ressourceHandler.GetString("MAPDTFIELD2"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD2),
					new MappingRecord(this.ressourceHandler.GetString("MAPDTFIELD3"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD3),
					new MappingRecord(this.ressourceHandler.GetString("MAPDTFIELD4"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD4),
					new MappingRecord(this.ressourceHandler.GetString("MAPDTFIELD5"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD5),
					// Double - Felder
					new MappingRecord(this.ressourceHandler.GetString("MAPDBLFIELD1"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD1.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD1),
					new MappingRecord(this.ressourceHandler.GetString("MAPDBLFIELD2"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD2.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD2),
					new MappingRecord(this.ressourceHandler.GetString("MAPDBLFIELD3"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD3.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD3),
					new MappingRecord(this.ressourceHandler.GetString("MAPDBLFIELD4"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD4.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD4),
					new MappingRecord(this.ressourceHandler.GetString("MAPDBLFIELD5"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD5.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD5),
					// Int - Felder
					new MappingRecord(this.ressourceHandler.GetString("MAPINTFIELD1"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD1.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD1),
					new MappingRecord(this.ressourceHandler.GetString("MAPINTFIELD2"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD2.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD2),
					new MappingRecord(this.ressourceHandler.GetString("MAPINTFIELD3"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD3.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD3),
					new MappingRecord(this.ressourceHandler.GetString("MAPINTFIELD4"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD4.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD4),
					new MappingRecord(this.ressourceHandler.GetString("MAPINTFIELD5"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD5.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD5),
					// Bool - Felder
					new MappingRecord(this.ressourceHandler.GetString("MAPBLNFIELD1"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD1),
					new MappingRecord(this.ressourceHandler.GetString("MAPBLNFIELD2"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD2),
					new MappingRecord(this.ressourceHandler.GetString("MAPBLNFIELD3"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD3),
					new MappingRecord(this.ressourceHandler.GetString("MAPBLNFIELD4"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD4),
					new MappingRecord(this.ressourceHandler.GetString("MAPBLNFIELD5"),this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5.ToString(),this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD5)
									 };
									 // The grid binds straight to this array. Values edited in the
									 // label and show columns are read back later from these same
									 // records through GetRow in FillBE.
									 this.grdMapping.DataSource = records;
								 }

								 /// <summary>
								 /// Opens EditRessource as a modal dialog for the same group entity
								 /// that this form edits, passing true as its second argument.
								 /// </summary>
								 private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
								 {
									 // The wait cursor covers only the construction of the other
									 // dialog.
									 this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
									 EditRessource editRessource = new EditRessource(_ressourceGroupBE, true);
									 // Reset before ShowDialog because ShowDialog blocks until the
									 // other dialog closes. Resetting afterwards would leave this
									 // form showing the wait cursor for as long as that dialog is
									 // open.
									 this.Cursor = System.Windows.Forms.Cursors.Default;
									 editRessource.ShowDialog();
								 }

								 private void btnOK_Click(object sender, System.EventArgs e)
								 {
									 // Must run before SaveBE, so the save uses the values now in
									 // the grid and not those loaded when the form opened.
									 this.FillBE();
									 // Setting DialogResult on a modally shown form closes it and
									 // returns OK to the caller; after a failed save it stays open.
									 if (this.SaveBE())
									 {
										 this.DialogResult = DialogResult.OK;
									 }
								 }

								 /// <summary>
								 /// Copies every grid row back into the entity using fixed row
								 /// handles 0 to 44, in the same order FillGrid created them.
								 /// Convert.ToString and Convert.ToBoolean bring the cell values to
								 /// the entity's label and flag types. The grid must therefore
								 /// still hold all 45 records in their original order.
								 /// </summary>
								 private void FillBE()
								 {
									 MappingRecord record;
									 // Texbbox 1
									 record = (MappingRecord)this.grdMappingView.GetRow(0);
									 // Rows 0 to 24 are the text fields, so row n feeds
									 // MAPTXTFIELD(n + 1).
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD1 = Convert.ToString(record.MappingLabel);
									 // The label and the flag of one field always come from the
									 // same row, so a pair cannot be split across fields.
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD1 = Convert.ToBoolean(record.Show);
									 // Texbbox 2
									 record = (MappingRecord)this.grdMappingView.GetRow(1);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD2 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD2 = Convert.ToBoolean(record.Show);
									 // Texbbox 3
									 record = (MappingRecord)this.grdMappingView.GetRow(2);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD3 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD3 = Convert.ToBoolean(record.Show);
									 // Texbbox 4
									 record = (MappingRecord)this.grdMappingView.GetRow(3);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD4 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD4 = Convert.ToBoolean(record.Show);
									 // Texbbox 5
									 record = (MappingRecord)this.grdMappingView.GetRow(4);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD5 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD5 = Convert.ToBoolean(record.Show);
									 // Texbbox 6
									 record = (MappingRecord)this.grdMappingView.GetRow(5);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD6 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD6 = Convert.ToBoolean(record.Show);
									 // Texbbox 7
									 record = (MappingRecord)this.grdMappingView.GetRow(6);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD7 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD7 = Convert.ToBoolean(record.Show);
									 // Texbbox 8
									 record = (MappingRecord)this.grdMappingView.GetRow(7);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD8 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD8 = Convert.ToBoolean(record.Show);
									 // Texbbox 9
									 record = (MappingRecord)this.grdMappingView.GetRow(8);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD9 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD9 = Convert.ToBoolean(record.Show);
									 // Texbbox 10
									 record = (MappingRecord)this.grdMappingView.GetRow(9);
									 // Within each block, the field number is the row's offset in
									 // that block plus one; here row 9 gives MAPTXTFIELD10.
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD10 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD10 = Convert.ToBoolean(record.Show);
									 // Texbbox 11
									 record = (MappingRecord)this.grdMappingView.GetRow(10);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD11 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD11 = Convert.ToBoolean(record.Show);
									 // Texbbox 12
									 record = (MappingRecord)this.grdMappingView.GetRow(11);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD12 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD12 = Convert.ToBoolean(record.Show);
									 // Texbbox 13
									 record = (MappingRecord)this.grdMappingView.GetRow(12);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD13 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD13 = Convert.ToBoolean(record.Show);
									 // Texbbox 14
									 record = (MappingRecord)this.grdMappingView.GetRow(13);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD14 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD14 = Convert.ToBoolean(record.Show);
									 // Texbbox 15
									 record = (MappingRecord)this.grdMappingView.GetRow(14);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD15 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD15 = Convert.ToBoolean(record.Show);
									 // Texbbox 16
									 record = (MappingRecord)this.grdMappingView.GetRow(15);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD16 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD16 = Convert.ToBoolean(record.Show);
									 // Texbbox 17
									 record = (MappingRecord)this.grdMappingView.GetRow(16);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD17 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD17 = Convert.ToBoolean(record.Show);
									 // Texbbox 18
									 record = (MappingRecord)this.grdMappingView.GetRow(17);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD18 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD18 = Convert.ToBoolean(record.Show);
									 // Texbbox 19
									 record = (MappingRecord)this.grdMappingView.GetRow(18);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD19 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD19 = Convert.ToBoolean(record.Show);
									 // Texbbox 20
									 record = (MappingRecord)this.grdMappingView.GetRow(19);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD20 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD20 = Convert.ToBoolean(record.Show);
									 // Texbbox 21
									 record = (MappingRecord)this.grdMappingView.GetRow(20);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD21 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD21 = Convert.ToBoolean(record.Show);
									 // Texbbox 22
									 record = (MappingRecord)this.grdMappingView.GetRow(21);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD22 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD22 = Convert.ToBoolean(record.Show);
									 // Texbbox 23
									 record = (MappingRecord)this.grdMappingView.GetRow(22);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD23 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD23 = Convert.ToBoolean(record.Show);
									 // Texbbox 24
									 record = (MappingRecord)this.grdMappingView.GetRow(23);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD24 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD24 = Convert.ToBoolean(record.Show);
									 // Texbbox 25
									 record = (MappingRecord)this.grdMappingView.GetRow(24);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD25 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD25 = Convert.ToBoolean(record.Show);
									 // Datetimepicker 1
									 record = (MappingRecord)this.grdMappingView.GetRow(25);
									 // Row 25 starts the date block because the 25 text rows come
									 // first; rows 25 to 29 map to MAPDTFIELD1 to 5.
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD1 = Convert.ToBoolean(record.Show);
									 // Datetimepicker 2
									 record = (MappingRecord)this.grdMappingView.GetRow(26);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD2 = Convert.ToBoolean(record.Show);
									 // Datetimepicker 3
									 record = (MappingRecord)this.grdMappingView.GetRow(27);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD3 = Convert.ToBoolean(record.Show);
									 // Datetimepicker 4
									 record = (MappingRecord)this.grdMappingView.GetRow(28);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD4 = Convert.ToBoolean(record.Show);
									 // Datetimepicker 5
									 record = (MappingRecord)this.grdMappingView.GetRow(29);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD5 = Convert.ToBoolean(record.Show);
									 // Double 1
									 record = (MappingRecord)this.grdMappingView.GetRow(30);
									 // Row 30 starts the double block: 25 text rows plus 5 date
									 // rows.
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD1 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD1 = Convert.ToBoolean(record.Show);
									 // Double 2
									 record = (MappingRecord)this.grdMappingView.GetRow(31);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD2 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD2 = Convert.ToBoolean(record.Show);
									 // Double 3
									 record = (MappingRecord)this.grdMappingView.GetRow(32);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD3 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD3 = Convert.ToBoolean(record.Show);
									 // Double 4
									 record = (MappingRecord)this.grdMappingView.GetRow(33);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD4 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD4 = Convert.ToBoolean(record.Show);
									 // Double 5
									 record = (MappingRecord)this.grdMappingView.GetRow(34);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD5 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD5 = Convert.ToBoolean(record.Show);
									 // Int 1
									 record = (MappingRecord)this.grdMappingView.GetRow(35);
									 // Row 35 starts the integer block: 30 earlier rows plus 5
									 // double rows.
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD1 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD1 = Convert.ToBoolean(record.Show);
									 // Int 2
									 record = (MappingRecord)this.grdMappingView.GetRow(36);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD2 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD2 = Convert.ToBoolean(record.Show);
									 // Int 3
									 record = (MappingRecord)this.grdMappingView.GetRow(37);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD3 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD3 = Convert.ToBoolean(record.Show);
									 // Int 4
									 record = (MappingRecord)this.grdMappingView.GetRow(38);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD4 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD4 = Convert.ToBoolean(record.Show);
									 // Int 5
									 record = (MappingRecord)this.grdMappingView.GetRow(39);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD5 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD5 = Convert.ToBoolean(record.Show);
									 // Checkbox 1
									 record = (MappingRecord)this.grdMappingView.GetRow(40);
									 // Row 40 starts the boolean block. Row 44, four rows further
									 // on, is the last of the 45 records FillGrid creates.
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD1 = Convert.ToBoolean(record.Show);
									 // Checkbox 2
									 record = (MappingRecord)this.grdMappingView.GetRow(41);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD2 = Convert.ToBoolean(record.Show);
									 // Checkbox 3
									 record = (MappingRecord)this.grdMappingView.GetRow(42);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD3 = Convert.ToBoolean(record.Show);
									 // Checkbox 4
									 record = (MappingRecord)this.grdMappingView.GetRow(43);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4 = Convert.ToString(record.MappingLabel);
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD4 = Convert.ToBoolean(record.Show);
									 // Checkbox 5
									 record = (MappingRecord)this.grdMappingView.GetRow(44);
									 this._ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5 = Convert.ToString(record.MappingLabel);
									 // Every MAP and SHOW property has now been overwritten from
									 // the grid. The entity holds the edited values whether or not
									 // the save that follows succeeds.
									 this._ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD5 = Convert.ToBoolean(record.Show);
								 }

								 /// <summary>
								 /// Persists the label and show settings of the group through the
								 /// data adapter. The call is made with the entity already filled
								 /// from the grid. Gives false when the save failed; a database error
								 /// thrown here is reported like those the adapter handles.
								 /// </summary>
								 private bool SaveBE()
								 {
									 // Only FbException from the Firebird client is caught here.
									 // Any other exception from UpdateMappings passes up through
									 // btnOK_Click, which has no handler of its own.
									 try
									 {
										 // The adapter's result is passed on unchanged, so a false
										 // from UpdateMappings also leaves the dialog open.
										 return this._ressourceGroupDA.UpdateMappings(this._ressourceGroupBE);
									 }
									 catch (FirebirdSql.Data.FirebirdClient.FbException ex)
									 {
										 // The shared database error handler gets the exception
										 // together with its message and stack trace. The method
										 // then reports false, so btnOK_Click leaves DialogResult
										 // unset.
										 ZenmeTix.MelmeRel.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
										 return false;
									 }
								 }

								 /// <summary>
								 /// Both calls use this form as the parent and the path from
								 /// Globals.GetHelpFile. The first call opens the table of
								 /// contents; the second then navigates to a single topic given by
								 /// its id as a string.
								 /// </summary>
								 private void simpleButton2_Click(object sender, System.EventArgs e)
								 {
									 Help.ShowHelp((Control)this,ZenmeTix.MelmeRel.Common.Globals.GetHelpFile(),HelpNavigator.TableOfContents,"");
									 Help.ShowHelp((Control)this,ZenmeTix.MelmeRel.Common.Globals.GetHelpFile(),HelpNavigator.TopicId,"130");
								 }
								 #region Windows Form Designer generated code
									 /// <summary>
									 /// Clean up any resources being used.
									 /// </summary>
									 protected override void Dispose(bool disposing)
									 {
										 // Managed components are released only on an explicit
										 // Dispose, not during finalization.
										 if(disposing)
										 {
											 // components stays null until InitializeComponent
											 // creates the container.
											 if (components != null)
											 {
												 // Disposes barManager1, the one component this form
												 // creates with the components container.
												 components.Dispose();
											 }
										 }
										 // Always called, so the base form releases its window
										 // handle and child controls in both the disposing and
										 // non-disposing paths.
										 base.Dispose(disposing);
									 }

									 /// <summary>
									 /// Required method for Designer support - do not modify
									 /// the contents of this method with the code editor.
									 /// </summary>
									 private void InitializeComponent()
									 {
										 this.components = new System.ComponentModel.Container();
										 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRessourceMapping));
										 this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
										 this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
										 this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
										 this.btnOK = new DevExpress.XtraEditors.SimpleButton();
										 this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
										 this.bar2 = new DevExpress.XtraBars.Bar();
										 this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
										 this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
										 this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
										 this.grdMapping = new DevExpress.XtraGrid.GridControl();
										 this.grdMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
										 this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
										 this.colMappingLabel = new DevExpress.XtraGrid.Columns.GridColumn();
										 this.colShow = new DevExpress.XtraGrid.Columns.GridColumn();
										 this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
										 this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
										 ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
										 this.panelControl2.SuspendLayout();
										 ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
										 ((System.ComponentModel.ISupportInitialize)(this.grdMapping)).BeginInit();
										 ((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).BeginInit();
										 ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
										 ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
										 this.SuspendLayout();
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
										 // 
										 // simpleButton2
										 // 
										 resources.ApplyResources(this.simpleButton2, "simpleButton2");
										 this.simpleButton2.Name = "simpleButton2";
										 this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
										 // 
										 // btnOK
										 // 
										 resources.ApplyResources(this.btnOK, "btnOK");
										 this.btnOK.Name = "btnOK";
										 this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
																															   this.barButtonItem1});
										 this.barManager1.MainMenu = this.bar2;
										 this.barManager1.MaxItemId = 1;
										 // 
										 // bar2
										 // 
										 this.bar2.BarName = "Main menu";
										 this.bar2.DockCol = 0;
										 this.bar2.DockRow = 0;
										 this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
										 this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																															new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
										 this.bar2.OptionsBar.MultiLine = true;
										 this.bar2.OptionsBar.UseWholeRow = true;
										 resources.ApplyResources(this.bar2, "bar2");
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
										 // grdMapping
										 // 
										 resources.ApplyResources(this.grdMapping, "grdMapping");
										 this.grdMapping.MainView = this.grdMappingView;
										 this.grdMapping.MenuManager = this.barManager1;
										 this.grdMapping.Name = "grdMapping";
										 this.grdMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																																			this.repositoryItemCheckEdit1,
																																			this.repositoryItemTextEdit1});
										 this.grdMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																																   this.grdMappingView});
										 // 
										 // grdMappingView
										 // 
										 this.grdMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																															   this.colFieldName,
																															   this.colMappingLabel,
																															   this.colShow});
										 this.grdMappingView.GridControl = this.grdMapping;
										 this.grdMappingView.Name = "grdMappingView";
										 this.grdMappingView.OptionsCustomization.AllowColumnMoving = false;
										 this.grdMappingView.OptionsCustomization.AllowColumnResizing = false;
										 this.grdMappingView.OptionsCustomization.AllowFilter = false;
										 this.grdMappingView.OptionsCustomization.AllowSort = false;
										 this.grdMappingView.OptionsMenu.EnableColumnMenu = false;
										 this.grdMappingView.OptionsView.ColumnAutoWidth = false;
										 this.grdMappingView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
										 this.grdMappingView.OptionsView.ShowGroupPanel = false;
										 // 
										 // colFieldName
										 // 
										 this.colFieldName.AppearanceCell.BackColor = System.Drawing.SystemColors.InactiveCaption;
										 this.colFieldName.AppearanceCell.Options.UseBackColor = true;
										 resources.ApplyResources(this.colFieldName, "colFieldName");
										 this.colFieldName.FieldName = "FieldName";
										 this.colFieldName.Name = "colFieldName";
										 this.colFieldName.OptionsColumn.AllowEdit = false;
										 this.colFieldName.OptionsColumn.AllowFocus = false;
										 this.colFieldName.OptionsColumn.ReadOnly = true;
										 this.colFieldName.OptionsColumn.TabStop = false;
										 // 
										 // colMappingLabel
										 // 
										 resources.ApplyResources(this.colMappingLabel, "colMappingLabel");
										 this.colMappingLabel.ColumnEdit = this.repositoryItemTextEdit1;
										 this.colMappingLabel.FieldName = "MappingLabel";
										 this.colMappingLabel.Name = "colMappingLabel";
										 // 
										 // colShow
										 // 
										 resources.ApplyResources(this.colShow, "colShow");
										 this.colShow.ColumnEdit = this.repositoryItemCheckEdit1;
										 this.colShow.FieldName = "Show";
										 this.colShow.Name = "colShow";
										 // 
										 // repositoryItemCheckEdit1
										 // 
										 resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
										 this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
										 // 
										 // repositoryItemTextEdit1
										 // 
										 resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
										 this.repositoryItemTextEdit1.MaxLength = 50;
										 this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
										 // 
										 // EditRessourceMapping
										 // 
										 resources.ApplyResources(this, "$this");
										 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
										 this.CancelButton = this.btnCancel;
										 this.Controls.Add(this.grdMapping);
										 this.Controls.Add(this.panelControl2);
										 this.Controls.Add(this.barDockControl1);
										 this.Controls.Add(this.barDockControl2);
										 this.Controls.Add(this.barDockControl3);
										 this.Controls.Add(this.barDockControl4);
										 this.Controls.Add(this.barDockControlLeft);
										 this.Controls.Add(this.barDockControlRight);
										 this.Controls.Add(this.barDockControlBottom);
										 this.Controls.Add(this.barDockControlTop);
										 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
										 this.MaximizeBox = false;
										 this.MinimizeBox = false;
										 this.Name = "EditRessourceMapping";
										 this.ShowInTaskbar = false;
										 ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
										 this.panelControl2.ResumeLayout(false);
										 ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
										 ((System.ComponentModel.ISupportInitialize)(this.grdMapping)).EndInit();
										 ((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).EndInit();
										 ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
										 ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
										 this.ResumeLayout(false);

									 }
									 #endregion
								 }
							 }
