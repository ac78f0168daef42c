/*
 * Lets the user view and maintain one type of selection list, filtered by resource group, in a
 * read-only grid. LoadData fetches the rows through SelectListDA and binds the first table; it
 * also decides which value columns are visible for the list type. The New, Edit and Delete
 * handlers open EditSelectList or ask for confirmation, write through SelectListDA, and then call
 * LoadData again so the grid shows the stored state. New and Edit both fill the shared
 * _SelectListBE field before writing. Double-click, Delete and Insert keys are routed to the same
 * handlers.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.BusinessEntities;
using System.Threading;
using System.Globalization;



namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class SelectList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Identifies the list being shown. It is compared against AuswahllistenId names and stored
        /// as AREAID on new entries.
        /// </summary>
        private string m_SelectListTyp;

        private string m_ResGrpId;
        private SelectListDA _SelectListDA = new SelectListDA();
        /// <summary>
        /// Shared by the New and Edit handlers. Edit replaces it with the loaded entity, and New
        /// then overwrites its fields before inserting.
        /// </summary>
        private SelectListBE _SelectListBE = new SelectListBE();
        private ActiveUserBE _ActiveUserBE = ActiveUserBE.Create; 

        /// <summary>
        /// Sets the thread culture before building the controls, so resources apply in that
        /// culture. It leaves the list type and resource group unset and loads no rows.
        /// </summary>
        public SelectList()
        {
            CultureInfo objCulture = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = objCulture;
            Thread.CurrentThread.CurrentUICulture = objCulture;
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the form and loads the rows for the given list type and resource group at once.
        /// This constructor does not set the thread culture.
        /// </summary>
        public SelectList(string SelectListTyp,string ResGrpID)
        {
            m_SelectListTyp = SelectListTyp;
            m_ResGrpId = ResGrpID;
            this.InitializeComponent();
            this.LoadData();

        }

        private void LoadData()
        {

            DataSet ds = _SelectListDA.LoadSelectListByID(m_SelectListTyp.ToString(), m_ResGrpId);
            this.bindingSourceSelectList.DataSource = ds.Tables[0];
            // Hiding both columns first on every reload makes the checks below the only source of
            // their visibility. For example, only VALUE1 is shown for Taetigkeiten.
            this.grdSelectList.Columns["VALUE1"].Visible = false; //Standardmäßig ausblenden
            this.grdSelectList.Columns["VALUE2"].Visible = false; //Standardmäßig ausblenden
            if (m_SelectListTyp == AuswahllistenId.Sonderzeiten.ToString())
            {
                this.grdSelectList.Columns["VALUE1"].Visible = true;
                this.grdSelectList.Columns["VALUE2"].Visible = true;
 
            }
            if (m_SelectListTyp == AuswahllistenId.Taetigkeiten.ToString())
            {
                this.grdSelectList.Columns["VALUE1"].Visible = true;
               
            }
            if (m_SelectListTyp == AuswahllistenId.Bereitschaft.ToString() || m_SelectListTyp == AuswahllistenId.Rufbereitschaft.ToString() || m_SelectListTyp == AuswahllistenId.Aushilfe.ToString())
            {
                this.grdSelectList.Columns["VALUE1"].Visible = true;

            }

        }

        private void grdSelectList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // VALUE1 holds a colour as a signed ARGB integer. For example, "-65536" becomes
            // 0xFFFF0000, an opaque red, and the cell then shows only the colour with no text.
            if (e.Column.FieldName == "VALUE1" && e.CellValue.ToString() != "")
            {
                try
                {
                    e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(e.CellValue.ToString()));
                    e.DisplayText = "";
                }
                catch { }//Farbe nicht zu konvertieren;
            }
        }

        private void barNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditSelectList frmEditSelectList = new EditSelectList();
            frmEditSelectList.chkSchraffiert.Checked = false; //default ist false

            // These checks use the form's list type, because a new entry has no stored AREAID yet.
            if (m_SelectListTyp.ToString() == AuswahllistenId.Bankkonten.ToString() || m_SelectListTyp.ToString() == AuswahllistenId.Kostenstellen.ToString())
            {
                frmEditSelectList.lblFarbe.Visible = false;
                frmEditSelectList.cmbFarbe.Visible = false; //bei Bank- und Kostenstellen soll die Farbe nicht angepasst werden koennen
            }
            if (m_SelectListTyp.ToString() != AuswahllistenId.Sonderzeiten.ToString())
            {
                frmEditSelectList.chkSchraffiert.Visible = false; //das Option Schraffiert gibt es nur bei der Kennung Sonderzeiten
            }

            if (frmEditSelectList.ShowDialog() == DialogResult.OK)
            {
                _SelectListBE.AREAID = m_SelectListTyp.ToString();
                _SelectListBE.CREDATE = DateTime.Today;
                _SelectListBE.CREUSER = ActiveUserBE.Create.UserBE.USRID;
                _SelectListBE.MODDATE = DateTime.Today;
                _SelectListBE.MODUSER = ActiveUserBE.Create.UserBE.USRID;
                // New entries are stored with today's date for both creation and modification, and
                // with the current user.
                _SelectListBE.DELID = "0";
                _SelectListBE.TEXT = frmEditSelectList.txtText.Text;
                _SelectListBE.VALUE1 = frmEditSelectList.cmbFarbe.EditValue.ToString();
                if (frmEditSelectList.chkSchraffiert.Checked)
                {
                    // "Tentative" equals the ValueChecked of the grid's check editor, so the
                    // VALUE2 column shows these rows as checked.
                    _SelectListBE.VALUE2 = "Tentative"; //wird bei der Eingabe von der Summenzeit dazu genutzt die Sonderzeit schraffiert darzustellen. 
                }
                else { _SelectListBE.VALUE2 = ""; }
                _SelectListBE.VALUE3 = "";
                _SelectListBE.RESGRPID = m_ResGrpId;

                _SelectListDA.InsertSelectList(_SelectListBE);
                this.LoadData();
            }
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused row's SELID is read from the grid. A null cell value converts to 0, and
            // 0 skips editing entirely.
            int SelID = Convert.ToInt32(this.grdSelectList.GetRowCellValue(this.grdSelectList.FocusedRowHandle, "SELID"));
            if (SelID != 0)
            {
                // The entity is reloaded from storage rather than taken from the grid row. Because
                // of this, AREAID, the creation fields and VALUE3 keep their stored values on
                // update.
                _SelectListBE = _SelectListDA.LoadSingleSelectListByID(SelID);
                EditSelectList frmEditSelectList = new EditSelectList();
                frmEditSelectList.txtText.Text = _SelectListBE.TEXT;
                if (_SelectListBE.VALUE1.Length > 0)
                {
                    try
                    {
                        // If VALUE1 is not a number, the colour combo keeps its default value.
                        frmEditSelectList.cmbFarbe.EditValue = Convert.ToInt32(_SelectListBE.VALUE1);
                    }
                    catch { }//Farbe nicht vorhanden
                }
                frmEditSelectList.chkSchraffiert.EditValue = _SelectListBE.VALUE2;
                if (_SelectListBE.AREAID == AuswahllistenId.Bankkonten.ToString() || _SelectListBE.AREAID == AuswahllistenId.Kostenstellen.ToString())
                {
                    frmEditSelectList.lblFarbe.Visible = false;
                    frmEditSelectList.cmbFarbe.Visible = false; //bei Bank- und Kostenstellen soll die Farbe nicht angepasst werden koennen
                }
                if (_SelectListBE.AREAID != AuswahllistenId.Sonderzeiten.ToString())
                {
                    frmEditSelectList.chkSchraffiert.Visible = false; //das Option Schraffiert gibt es nur bei der Kennung Sonderzeiten
                }
                if (frmEditSelectList.ShowDialog() == DialogResult.OK)
                {
                    _SelectListBE.TEXT = frmEditSelectList.txtText.Text;
                    _SelectListBE.VALUE1 = frmEditSelectList.cmbFarbe.EditValue.ToString();
                    if (frmEditSelectList.chkSchraffiert.Checked)
                    {
                        _SelectListBE.VALUE2 = "Tentative"; //wird bei der Eingabe von der Summenzeit dazu genutzt die Sonderzeit schraffiert darzustellen. 
                    }
                    else { _SelectListBE.VALUE2 = ""; }
                    // The entry is moved to this form's resource group, whatever group it was
                    // loaded with.
                    _SelectListBE.RESGRPID = m_ResGrpId;
                    _SelectListDA.UpdateSelectList(_SelectListBE);
                    this.LoadData();
                }
            }
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int SelID;
            // When WarnOnDelete is 1, the focused row is deleted only after the user confirms with
            // OK. Any other setting deletes it without asking.
            if (this._ActiveUserBE.UserSettingsBE.UsrGenerell.WarnOnDelete == 1) //zuerst nachfragen
            {
                if (Common.JVHelper.ShowMessageDialog(Common.JVHelper.ResourceHandler.GetMessage("msg1003"),
                            MessageBoxDefaultButton.Button1, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    SelID = Convert.ToInt32(this.grdSelectList.GetRowCellValue(this.grdSelectList.FocusedRowHandle, "SELID"));
                    _SelectListDA.DeleteSelectList(SelID);
                }
            }
            else
            {
                    SelID = Convert.ToInt32(this.grdSelectList.GetRowCellValue(this.grdSelectList.FocusedRowHandle, "SELID"));
                    _SelectListDA.DeleteSelectList(SelID);
            }
            // The list is reloaded whether or not anything was deleted.
            this.LoadData();
        }

        private void grdSelectList_DoubleClick(object sender, System.EventArgs e)
        {
            // Passes null event args, which the Edit handler does not read.
            this.btnBearbeiten_ItemClick(sender, null);
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid has
        /// focus.
        /// </summary>
        private void SelectList_KeyUp(object sender, KeyEventArgs e)
        {
            //Funktionstaste dafür setzen
            if (e.KeyCode == Keys.Delete)
            {
                btnLoeschen_ItemClick(sender, null);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                barNeu_ItemClick(sender, null);
            }
        }

        private void btnHilfe_Click(object sender, EventArgs e)
        {
            // Opens the help file's table of contents first, then jumps to the topic for this
            // form.
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TableOfContents,  "");
            Help.ShowHelp(this, Globals.GetHelpFile(), HelpNavigator.TopicId, "145");
          
        }

    }
}
