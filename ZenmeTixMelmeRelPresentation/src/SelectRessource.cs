/*
 * Shows the resources of one resource group in a read-only grid and lets the user add, edit or
 * delete them from a toolbar. The group constructor sets the thread culture, keeps the group,
 * builds the controls, takes column captions and visibility from the group's map, and only then
 * loads the rows. GetData reloads the grid and switches the edit and delete buttons on or off.
 * Edit first copies the focused row into _ressourceBE through FillBusinessObject, then opens
 * EditRessource. Add and edit reload only when that dialog returns OK. Delete reloads whether or
 * not anything was removed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class SelectRessource : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the group's rows in GetData and deletes a resource by its RESID in the delete
        /// handler.
        /// </summary>
        RessourceDA _ressourceDA = new RessourceDA();
        /// <summary>
        /// Used only in the delete handler, to remove the schedule items found by the focused row's
        /// RESSCHEDID.
        /// </summary>
        ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();

        /// <summary>
        /// Replaced on every GetData call; the grid is bound to its first table, so the grid shows
        /// whatever the last load returned.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// The group whose rows are loaded and whose RESSOURCEMAPBE supplies captions and
        /// visibility flags; the group constructor replaces this default instance with its
        /// argument.
        /// </summary>
        RessourceGroupBE _ressourceGroupBE = new RessourceGroupBE();
        /// <summary>
        /// The entity handed to EditRessource: the add handler puts a fresh instance here, and
        /// FillBusinessObject puts a copy of the focused row here before an edit.
        /// </summary>
        RessourceBE _ressourceBE = new RessourceBE();
        /// <summary>
        /// Read only in the delete handler, for the user's WarnOnDelete setting.
        /// </summary>
        ActiveUserBE _ActiveUserBE = ActiveUserBE.Create;

        /// <summary>
        /// Does not call InitializeComponent, so the grid, buttons and binding source are created
        /// only by the group constructor.
        /// </summary>
        public SelectRessource()
        {
        }

        /// <summary>
        /// The order matters: the culture must be set before the controls load their resources, and
        /// the group must be stored before the label, visibility and data steps read it.
        /// </summary>
        public SelectRessource(RessourceGroupBE ressourceGroupBE)
        {
            // Set before InitializeComponent because ApplyResources looks up localized captions
            // and layout through the current UI culture; the current culture also governs how
            // values such as the "d" short-date columns are formatted.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            // Must come before the calls below, since GetGridLabels, GetColumnVisibility and
            // GetData all read this group.
            _ressourceGroupBE = ressourceGroupBE;

            // Creates the grid columns that GetGridLabels and GetColumnVisibility then look up by
            // field name, so those calls cannot move above this line.
            InitializeComponent();
            // Captions first, then visibility, then data; the first two touch only column objects,
            // so they do not depend on rows being loaded.
            this.GetGridLabels();
            this.GetColumnVisibility();
            this.GetData();
        }

        /// <summary>
        /// Called at startup and after every add, edit or delete, so the enable state of the edit
        /// and delete buttons always follows the current row count.
        /// </summary>
        private void GetData()
        {
            // The returned DataSet replaces the previous one; only its first table is used.
            ds = _ressourceDA.LoadAllForGroup(_ressourceGroupBE);
            // The designer columns bind by FieldName, so the table's column names (RESID,
            // TXTFIELD1 and so on) must match them for cells to appear.
            ressourceBEBindingSource.DataSource = ds.Tables[0];

            // For a group with no resources the count is 0, so edit and delete are disabled; the
            // toolbar then cannot reach FillBusinessObject or the delete code with no focused row.
            if (ressourceBEBindingSource.Count == 0)
            {
                btnBearbeiten.Enabled = false;
                btnLoeschen.Enabled = false;
            }
            else
            {
                btnBearbeiten.Enabled = true;
                btnLoeschen.Enabled = true;
            }
        }

        /// <summary>
        /// Sets visibility for 45 columns (25 text, 5 date, 5 integer, 5 double, 5 check box) from
        /// the group map's SHOW flags; RESID, RESSCHEDID, RESGRPID, RESTYPE, PICTURE, COLOR,
        /// MEMFIELD, NOTE and SETTINGS keep whatever visibility the designer resources gave them.
        /// </summary>
        private void GetColumnVisibility()
        {
            grdSelectRessourceView.Columns["TXTFIELD1"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD1;
            grdSelectRessourceView.Columns["TXTFIELD2"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD2;
            grdSelectRessourceView.Columns["TXTFIELD3"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD3;
            grdSelectRessourceView.Columns["TXTFIELD4"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD4;
            grdSelectRessourceView.Columns["TXTFIELD5"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD5;
            grdSelectRessourceView.Columns["TXTFIELD6"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD6;
            grdSelectRessourceView.Columns["TXTFIELD7"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD7;
            grdSelectRessourceView.Columns["TXTFIELD8"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD8;
            grdSelectRessourceView.Columns["TXTFIELD9"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD9;
            grdSelectRessourceView.Columns["TXTFIELD10"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD10;
            grdSelectRessourceView.Columns["TXTFIELD11"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD11;
            grdSelectRessourceView.Columns["TXTFIELD12"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD12;
            grdSelectRessourceView.Columns["TXTFIELD13"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD13;
            grdSelectRessourceView.Columns["TXTFIELD14"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD14;
            grdSelectRessourceView.Columns["TXTFIELD15"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD15;
            grdSelectRessourceView.Columns["TXTFIELD16"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD16;
            grdSelectRessourceView.Columns["TXTFIELD17"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD17;
            grdSelectRessourceView.Columns["TXTFIELD18"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD18;
            grdSelectRessourceView.Columns["TXTFIELD19"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD19;
            grdSelectRessourceView.Columns["TXTFIELD20"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD20;
            grdSelectRessourceView.Columns["TXTFIELD21"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD21;
            grdSelectRessourceView.Columns["TXTFIELD22"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD22;
            grdSelectRessourceView.Columns["TXTFIELD23"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD23;
            grdSelectRessourceView.Columns["TXTFIELD24"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD24;
            grdSelectRessourceView.Columns["TXTFIELD25"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD25;

            grdSelectRessourceView.Columns["DTFIELD1"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD1;
            grdSelectRessourceView.Columns["DTFIELD2"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD2;
            grdSelectRessourceView.Columns["DTFIELD3"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD3;
            grdSelectRessourceView.Columns["DTFIELD4"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD4;
            grdSelectRessourceView.Columns["DTFIELD5"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD5;

            grdSelectRessourceView.Columns["INTFIELD1"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD1;
            grdSelectRessourceView.Columns["INTFIELD2"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD2;
            grdSelectRessourceView.Columns["INTFIELD3"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD3;
            grdSelectRessourceView.Columns["INTFIELD4"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD4;
            grdSelectRessourceView.Columns["INTFIELD5"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD5;

            grdSelectRessourceView.Columns["DBLFIELD1"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD1;
            grdSelectRessourceView.Columns["DBLFIELD2"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD2;
            grdSelectRessourceView.Columns["DBLFIELD3"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD3;
            grdSelectRessourceView.Columns["DBLFIELD4"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD4;
            grdSelectRessourceView.Columns["DBLFIELD5"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD5;

            grdSelectRessourceView.Columns["BLNFIELD1"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD1;
            grdSelectRessourceView.Columns["BLNFIELD2"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD2;
            grdSelectRessourceView.Columns["BLNFIELD3"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD3;
            grdSelectRessourceView.Columns["BLNFIELD4"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD4;
            grdSelectRessourceView.Columns["BLNFIELD5"].Visible = _ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD5;
        }

        /// <summary>
        /// Gives the same 45 generic columns, plus PICTURE and COLOR, captions from the group map,
        /// so a group's own field names replace the generic ones; the other columns keep their
        /// resource captions.
        /// </summary>
        private void GetGridLabels()
        {
            grdSelectRessourceView.Columns["TXTFIELD1"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD1;
            grdSelectRessourceView.Columns["TXTFIELD2"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD2;
            grdSelectRessourceView.Columns["TXTFIELD3"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD3;
            grdSelectRessourceView.Columns["TXTFIELD4"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD4;
            grdSelectRessourceView.Columns["TXTFIELD5"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD5;
            grdSelectRessourceView.Columns["TXTFIELD6"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD6;
            grdSelectRessourceView.Columns["TXTFIELD7"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD7;
            grdSelectRessourceView.Columns["TXTFIELD8"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD8;
            grdSelectRessourceView.Columns["TXTFIELD9"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD9;
            grdSelectRessourceView.Columns["TXTFIELD10"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD10;
            grdSelectRessourceView.Columns["TXTFIELD11"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD11;
            grdSelectRessourceView.Columns["TXTFIELD12"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD12;
            grdSelectRessourceView.Columns["TXTFIELD13"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD13;
            grdSelectRessourceView.Columns["TXTFIELD14"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD14;
            grdSelectRessourceView.Columns["TXTFIELD15"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD15;
            grdSelectRessourceView.Columns["TXTFIELD16"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD16;
            grdSelectRessourceView.Columns["TXTFIELD17"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD17;
            grdSelectRessourceView.Columns["TXTFIELD18"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD18;
            grdSelectRessourceView.Columns["TXTFIELD19"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD19;
            grdSelectRessourceView.Columns["TXTFIELD20"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD20;
            grdSelectRessourceView.Columns["TXTFIELD21"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD21;
            grdSelectRessourceView.Columns["TXTFIELD22"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD22;
            grdSelectRessourceView.Columns["TXTFIELD23"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD23;
            grdSelectRessourceView.Columns["TXTFIELD24"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD24;
            grdSelectRessourceView.Columns["TXTFIELD25"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD25;

            grdSelectRessourceView.Columns["DTFIELD1"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1;
            grdSelectRessourceView.Columns["DTFIELD2"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2;
            grdSelectRessourceView.Columns["DTFIELD3"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3;
            grdSelectRessourceView.Columns["DTFIELD4"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4;
            grdSelectRessourceView.Columns["DTFIELD5"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5;

            grdSelectRessourceView.Columns["INTFIELD1"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD1;
            grdSelectRessourceView.Columns["INTFIELD2"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD2;
            grdSelectRessourceView.Columns["INTFIELD3"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD3;
            grdSelectRessourceView.Columns["INTFIELD4"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD4;
            grdSelectRessourceView.Columns["INTFIELD5"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD5;

            grdSelectRessourceView.Columns["DBLFIELD1"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD1;
            grdSelectRessourceView.Columns["DBLFIELD2"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD2;
            grdSelectRessourceView.Columns["DBLFIELD3"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD3;
            grdSelectRessourceView.Columns["DBLFIELD4"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD4;
            grdSelectRessourceView.Columns["DBLFIELD5"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD5;

            grdSelectRessourceView.Columns["BLNFIELD1"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1;
            grdSelectRessourceView.Columns["BLNFIELD2"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2;
            grdSelectRessourceView.Columns["BLNFIELD3"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3;
            grdSelectRessourceView.Columns["BLNFIELD4"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4;
            grdSelectRessourceView.Columns["BLNFIELD5"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5;

            // PICTURE and COLOR get captions here but are not touched in GetColumnVisibility, so
            // whether they show depends only on the designer resources.
            grdSelectRessourceView.Columns["PICTURE"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.PICTURE;
            grdSelectRessourceView.Columns["COLOR"].Caption = _ressourceGroupBE.RESSOURCEMAPBE.COLOR;

        }

        /// <summary>
        /// Opens EditRessource for a new, empty entity in this group and reloads the grid only if
        /// that dialog returns OK.
        /// </summary>
        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Globals.ErfassStatus is set before EditRessource is constructed (its constructor
            // reads it) so it can tell the add case (1) from the edit case (2).
            Globals.ErfassStatus = Status.STAT_NEW;
            // The assignment inside the argument also stores the fresh entity in _ressourceBE,
            // replacing any copy an earlier edit left there.
            EditRessource frm = new EditRessource(_ressourceBE = new RessourceBE(), _ressourceGroupBE);

            // The wait cursor covers only the construction of the edit form; it is reset before
            // ShowDialog so the modal dialog does not open under a busy cursor.
            Cursor = Cursors.Default;

            // Cancel, or closing the dialog any other way, leaves the grid as it was without a
            // reload.
            bool result = (frm.ShowDialog() == DialogResult.OK);
            if (result)
            {
                GetData();
            }
        }

        /// <summary>
        /// Reached from the toolbar only when the grid has rows, since GetData disables this button
        /// otherwise, and from a double-click, which checks the row count itself.
        /// </summary>
        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Must run before EditRessource is built, because _ressourceBE is passed to its
            // constructor and has to hold the focused row by then.
            this.FillBusinessObject();

            Globals.ErfassStatus = Status.STAT_EDIT;
            EditRessource frm = new EditRessource(_ressourceBE, _ressourceGroupBE);

            Cursor = Cursors.Default;

            bool result = (frm.ShowDialog() == DialogResult.OK);
            if (result)
            {
                GetData();
            }
        }

        /// <summary>
        /// Deletes the focused resource and its schedule items. The prompt is shown only when the
        /// user's WarnOnDelete setting equals 1; any other value deletes at once. GetData runs in
        /// every case, including after the user cancels.
        /// </summary>
        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_ActiveUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1)
            {
                // Only an OK answer deletes; Cancel or closing the message falls through to the
                // reload and removes nothing.
                DialogResult dr = JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), JVHelper.MessageDialogType.Question, JVHelper.MessageDialogButtons.OKCancel);

                if (dr == DialogResult.OK)
                {
                    // The resource is deleted by its RESID as a string, then its schedule items by
                    // the same row's RESSCHEDID as an integer; both values are read from the
                    // focused row.
                    _ressourceDA.DeleteRessource(grdSelectRessourceView.GetRowCellValue(grdSelectRessourceView.FocusedRowHandle, "RESID").ToString());
                    _scheduleItemsDA.DeleteScheduleItemsOfRessource(Convert.ToInt32(grdSelectRessourceView.GetRowCellValue(grdSelectRessourceView.FocusedRowHandle, "RESSCHEDID")));
                }
            }
            else
            {
                // The same two deletes as above, run without asking when warnings are turned off.
                _ressourceDA.DeleteRessource(grdSelectRessourceView.GetRowCellValue(grdSelectRessourceView.FocusedRowHandle, "RESID").ToString());
                _scheduleItemsDA.DeleteScheduleItemsOfRessource(Convert.ToInt32(grdSelectRessourceView.GetRowCellValue(grdSelectRessourceView.FocusedRowHandle, "RESSCHEDID")));
            }

            // The reload also updates the buttons: removing the last row brings the count to 0, so
            // edit and delete become disabled.
            GetData();
        }

        /// <summary>
        /// Copies the focused grid row into _ressourceBE. Numeric, date and bool fields are
        /// assigned only when their text form is non-empty: a DBNull cell has an empty ToString, so
        /// that property keeps the default of a fresh RessourceBE.
        /// </summary>
        private void FillBusinessObject()
        {
            // A new instance for each edit, so a field skipped below because its cell is empty
            // cannot keep a value from a previously edited row.
            _ressourceBE = new RessourceBE();
            // The binding source wraps a DataTable, so the focused row handle maps straight to a
            // DataRow whose columns can be read by name.
            DataRow dr = grdSelectRessourceView.GetDataRow(grdSelectRessourceView.FocusedRowHandle);

            // Check box columns hold integers: the grid editor maps checked to 1 and unchecked to
            // 0, so a cell of 1 is copied as BLNFIELD1 = 1, while a null cell (empty text) is
            // skipped.
            if (dr["BLNFIELD1"].ToString().Length > 0) _ressourceBE.BLNFIELD1 = Convert.ToInt32(dr["BLNFIELD1"]);
            if (dr["BLNFIELD2"].ToString().Length > 0) _ressourceBE.BLNFIELD2 = Convert.ToInt32(dr["BLNFIELD2"]);
            if (dr["BLNFIELD3"].ToString().Length > 0) _ressourceBE.BLNFIELD3 = Convert.ToInt32(dr["BLNFIELD3"]);
            if (dr["BLNFIELD4"].ToString().Length > 0) _ressourceBE.BLNFIELD4 = Convert.ToInt32(dr["BLNFIELD4"]);
            if (dr["BLNFIELD5"].ToString().Length > 0) _ressourceBE.BLNFIELD5 = Convert.ToInt32(dr["BLNFIELD5"]);

            if (dr["DBLFIELD1"].ToString().Length > 0) _ressourceBE.DBLFIELD1 = Convert.ToDouble(dr["DBLFIELD1"]);
            if (dr["DBLFIELD2"].ToString().Length > 0) _ressourceBE.DBLFIELD2 = Convert.ToDouble(dr["DBLFIELD2"]);
            if (dr["DBLFIELD3"].ToString().Length > 0) _ressourceBE.DBLFIELD3 = Convert.ToDouble(dr["DBLFIELD3"]);
            if (dr["DBLFIELD4"].ToString().Length > 0) _ressourceBE.DBLFIELD4 = Convert.ToDouble(dr["DBLFIELD4"]);
            if (dr["DBLFIELD5"].ToString().Length > 0) _ressourceBE.DBLFIELD5 = Convert.ToDouble(dr["DBLFIELD5"]);

            // The full DateTime value is copied; the grid's "d" short-date format affects only how
            // the value is shown, not what is read here.
            if (dr["DTFIELD1"].ToString().Length > 0) _ressourceBE.DTFIELD1 = Convert.ToDateTime(dr["DTFIELD1"]);
            if (dr["DTFIELD2"].ToString().Length > 0) _ressourceBE.DTFIELD2 = Convert.ToDateTime(dr["DTFIELD2"]);
            if (dr["DTFIELD3"].ToString().Length > 0) _ressourceBE.DTFIELD3 = Convert.ToDateTime(dr["DTFIELD3"]);
            if (dr["DTFIELD4"].ToString().Length > 0) _ressourceBE.DTFIELD4 = Convert.ToDateTime(dr["DTFIELD4"]);
            if (dr["DTFIELD5"].ToString().Length > 0) _ressourceBE.DTFIELD5 = Convert.ToDateTime(dr["DTFIELD5"]);

            // Integer fields use the same guard as the numeric fields above.
            if (dr["INTFIELD1"].ToString().Length > 0) _ressourceBE.INTFIELD1 = Convert.ToInt32(dr["INTFIELD1"]);
            if (dr["INTFIELD2"].ToString().Length > 0) _ressourceBE.INTFIELD2 = Convert.ToInt32(dr["INTFIELD2"]);
            if (dr["INTFIELD3"].ToString().Length > 0) _ressourceBE.INTFIELD3 = Convert.ToInt32(dr["INTFIELD3"]);
            if (dr["INTFIELD4"].ToString().Length > 0) _ressourceBE.INTFIELD4 = Convert.ToInt32(dr["INTFIELD4"]);
            if (dr["INTFIELD5"].ToString().Length > 0) _ressourceBE.INTFIELD5 = Convert.ToInt32(dr["INTFIELD5"]);

            // Text fields need no guard: Convert.ToString on DBNull returns an empty string, so a
            // null cell becomes "" on the entity.
            _ressourceBE.TXTFIELD1 = Convert.ToString(dr["TXTFIELD1"]);
            _ressourceBE.TXTFIELD2 = Convert.ToString(dr["TXTFIELD2"]);
            _ressourceBE.TXTFIELD3 = Convert.ToString(dr["TXTFIELD3"]);
            _ressourceBE.TXTFIELD4 = Convert.ToString(dr["TXTFIELD4"]);
            _ressourceBE.TXTFIELD5 = Convert.ToString(dr["TXTFIELD5"]);
            _ressourceBE.TXTFIELD6 = Convert.ToString(dr["TXTFIELD6"]);
            _ressourceBE.TXTFIELD7 = Convert.ToString(dr["TXTFIELD7"]);
            _ressourceBE.TXTFIELD8 = Convert.ToString(dr["TXTFIELD8"]);
            _ressourceBE.TXTFIELD9 = Convert.ToString(dr["TXTFIELD9"]);
            _ressourceBE.TXTFIELD10 = Convert.ToString(dr["TXTFIELD10"]);
            _ressourceBE.TXTFIELD11 = Convert.ToString(dr["TXTFIELD11"]);
            _ressourceBE.TXTFIELD12 = Convert.ToString(dr["TXTFIELD12"]);
            _ressourceBE.TXTFIELD13 = Convert.ToString(dr["TXTFIELD13"]);
            _ressourceBE.TXTFIELD14 = Convert.ToString(dr["TXTFIELD14"]);
            _ressourceBE.TXTFIELD15 = Convert.ToString(dr["TXTFIELD15"]);
            _ressourceBE.TXTFIELD16 = Convert.ToString(dr["TXTFIELD16"]);
            _ressourceBE.TXTFIELD17 = Convert.ToString(dr["TXTFIELD17"]);
            _ressourceBE.TXTFIELD18 = Convert.ToString(dr["TXTFIELD18"]);
            _ressourceBE.TXTFIELD19 = Convert.ToString(dr["TXTFIELD19"]);
            _ressourceBE.TXTFIELD20 = Convert.ToString(dr["TXTFIELD20"]);
            _ressourceBE.TXTFIELD21 = Convert.ToString(dr["TXTFIELD21"]);
            _ressourceBE.TXTFIELD22 = Convert.ToString(dr["TXTFIELD22"]);
            _ressourceBE.TXTFIELD23 = Convert.ToString(dr["TXTFIELD23"]);
            _ressourceBE.TXTFIELD24 = Convert.ToString(dr["TXTFIELD24"]);
            _ressourceBE.TXTFIELD25 = Convert.ToString(dr["TXTFIELD25"]);
            _ressourceBE.COLOR = Convert.ToString(dr["COLOR"]);
            _ressourceBE.MEMFIELD = Convert.ToString(dr["MEMFIELD"]);
            _ressourceBE.NOTE = Convert.ToString(dr["NOTE"]);
            _ressourceBE.PICTURE = Convert.ToString(dr["PICTURE"]);
            // RESGRPID and RESID are copied as strings, matching the string RESID that the delete
            // handler passes to DeleteRessource.
            _ressourceBE.RESGRPID = Convert.ToString(dr["RESGRPID"]);
            _ressourceBE.RESID = Convert.ToString(dr["RESID"]);
            // RESSCHEDID follows the same rule as the numeric fields: a null value leaves the
            // default id in place.
            if (dr["RESSCHEDID"].ToString().Length > 0) _ressourceBE.RESSCHEDID = Convert.ToInt32(dr["RESSCHEDID"]);
            // SETTINGS is copied as text, like the other string fields.
            _ressourceBE.SETTINGS = Convert.ToString(dr["SETTINGS"]);
        }

        /// <summary>
        /// Double-click opens the edit dialog for the focused row; the row count check keeps it
        /// from running FillBusinessObject on an empty grid, where the edit button is also
        /// disabled.
        /// </summary>
        private void grdSelectRessourceView_DoubleClick(object sender, EventArgs e)
        {
            if (ressourceBEBindingSource.Count > 0)
            {
                // Passing null for both arguments works because the edit handler reads neither
                // sender nor the event arguments.
                this.btnBearbeiten_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Opens the help file twice in a row: the first call shows its table of contents, and the
        /// second moves to the topic with the given id.
        /// </summary>
        private void btnHilfe_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "128");
        }
    }
}
