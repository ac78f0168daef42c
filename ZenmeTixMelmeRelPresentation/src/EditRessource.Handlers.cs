/*
 * Event handlers and helpers of the resource edit form, which copy values between a resource
 * business entity and a fixed set of editors: 25 text, 5 date, 5 integer, 5 double and 5 check
 * editors, plus a color editor and a picture box. Globals.ErfassStatus decides what happens. Edit
 * mode fills the editors from the entity. New and edit modes save through the data adapter on OK.
 * Report mode skips clearing, storing, saving and picture selection. On OK, ValidateInput runs
 * first, then StoreFields, then UpdateRessource or InsertRessource. The layout of lcMain is stored
 * compressed in the resource group entity: it is restored on load and written back on closing when
 * the _layoutChanging flag is set.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.CommonObjects;
using ZenmeTix.MelmeRel.CommonControls;
using System.IO;

#endregion

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// This class is for adding and editing a Ressource.
	/// </summary>
	public partial class EditRessource : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Empties the Fields
		/// </summary>
		private void EmptyFields()
		{
			// Report mode leaves the editors untouched. In other modes, text, date and color
			// editors are emptied, numeric editors show "0" and check editors are unchecked.
			if (Globals.ErfassStatus != Status.STAT_REPORT)
			{
				//Do all Inits here
				this.txtEdit1.Text = "";
				this.txtEdit2.Text = "";
				this.txtEdit3.Text = "";
				this.txtEdit4.Text = "";
				this.txtEdit5.Text = "";
				this.txtEdit6.Text = "";
				this.txtEdit7.Text = "";
				this.txtEdit8.Text = "";
				this.txtEdit9.Text = "";
				this.txtEdit10.Text = "";
				this.txtEdit11.Text = "";
				this.txtEdit12.Text = "";
				this.txtEdit13.Text = "";
				this.txtEdit14.Text = "";
				this.txtEdit15.Text = "";
				this.txtEdit16.Text = "";
				this.txtEdit17.Text = "";
				this.txtEdit18.Text = "";
				this.txtEdit19.Text = "";
				this.txtEdit20.Text = "";
				this.txtEdit21.Text = "";
				this.txtEdit22.Text = "";
				this.txtEdit23.Text = "";
				this.txtEdit24.Text = "";
				this.txtEdit25.Text = "";
				
				this.dtEdit1.Text = "";
				this.dtEdit2.Text = "";
				this.dtEdit3.Text = "";
				this.dtEdit4.Text = "";
				this.dtEdit5.Text = "";

				this.intEdit1.Text = "0";
				this.intEdit2.Text = "0";
				this.intEdit3.Text = "0";
				this.intEdit4.Text = "0";
				this.intEdit5.Text = "0";

				this.dblEdit1.Text = "0";
				this.dblEdit2.Text = "0";
				this.dblEdit3.Text = "0";
				this.dblEdit4.Text = "0";
				this.dblEdit5.Text = "0";

				this.blnEdit1.Checked = false;
				this.blnEdit2.Checked = false;
				this.blnEdit3.Checked = false;
				this.blnEdit4.Checked = false;
				this.blnEdit5.Checked = false;
				this.clrEdit.Text = "";
			
			}
		}

		/// <summary>
		/// Fills in the Fields
		/// </summary>
		private void FillFields()
		{
			// Only edit mode loads entity values. New mode keeps whatever the editors already
			// hold.
			if (Globals.ErfassStatus == Status.STAT_EDIT)
			{
				this.txtEdit1.Text = _ressourceBE.TXTFIELD1.ToString();
				this.txtEdit2.Text = _ressourceBE.TXTFIELD2.ToString();
				this.txtEdit3.Text = _ressourceBE.TXTFIELD3.ToString();
				this.txtEdit4.Text = _ressourceBE.TXTFIELD4.ToString();
				this.txtEdit5.Text = _ressourceBE.TXTFIELD5.ToString();
				this.txtEdit6.Text = _ressourceBE.TXTFIELD6.ToString();
				this.txtEdit7.Text = _ressourceBE.TXTFIELD7.ToString();
				this.txtEdit8.Text = _ressourceBE.TXTFIELD8.ToString();
				this.txtEdit9.Text = _ressourceBE.TXTFIELD9.ToString();
				this.txtEdit10.Text = _ressourceBE.TXTFIELD10.ToString();
				this.txtEdit11.Text = _ressourceBE.TXTFIELD11.ToString();
				this.txtEdit12.Text = _ressourceBE.TXTFIELD12.ToString();
				this.txtEdit13.Text = _ressourceBE.TXTFIELD13.ToString();
				this.txtEdit14.Text = _ressourceBE.TXTFIELD14.ToString();
				this.txtEdit15.Text = _ressourceBE.TXTFIELD15.ToString();
				this.txtEdit16.Text = _ressourceBE.TXTFIELD16.ToString();
				this.txtEdit17.Text = _ressourceBE.TXTFIELD17.ToString();
				this.txtEdit18.Text = _ressourceBE.TXTFIELD18.ToString();
				this.txtEdit19.Text = _ressourceBE.TXTFIELD19.ToString();
				this.txtEdit20.Text = _ressourceBE.TXTFIELD20.ToString();
				this.txtEdit21.Text = _ressourceBE.TXTFIELD21.ToString();
				this.txtEdit22.Text = _ressourceBE.TXTFIELD22.ToString();
				this.txtEdit23.Text = _ressourceBE.TXTFIELD23.ToString();
				this.txtEdit24.Text = _ressourceBE.TXTFIELD24.ToString();
				this.txtEdit25.Text = _ressourceBE.TXTFIELD25.ToString();
				
				// A date in year 1, such as an unset default(DateTime), counts as no date, so the
				// editor is left empty instead of showing a year-1 date.
				if (_ressourceBE.DTFIELD1.Year != 1)
				{
					this.dtEdit1.Text = _ressourceBE.DTFIELD1.ToString();
				}
				if (_ressourceBE.DTFIELD2.Year != 1)
				{
					this.dtEdit2.Text = _ressourceBE.DTFIELD2.ToString();
				}
				if (_ressourceBE.DTFIELD3.Year != 1)
				{
					this.dtEdit3.Text = _ressourceBE.DTFIELD3.ToString();
				}
				if (_ressourceBE.DTFIELD4.Year != 1)
				{
					this.dtEdit4.Text = _ressourceBE.DTFIELD4.ToString();
				}
				if (_ressourceBE.DTFIELD5.Year != 1)
				{
					this.dtEdit5.Text = _ressourceBE.DTFIELD5.ToString();
				}

				this.intEdit1.Text = _ressourceBE.INTFIELD1.ToString();
				this.intEdit2.Text = _ressourceBE.INTFIELD2.ToString();
				this.intEdit3.Text = _ressourceBE.INTFIELD3.ToString();
				this.intEdit4.Text = _ressourceBE.INTFIELD4.ToString();
				this.intEdit5.Text = _ressourceBE.INTFIELD5.ToString();

				this.dblEdit1.Text = _ressourceBE.DBLFIELD1.ToString();
				this.dblEdit2.Text = _ressourceBE.DBLFIELD2.ToString();
				this.dblEdit3.Text = _ressourceBE.DBLFIELD3.ToString();
				this.dblEdit4.Text = _ressourceBE.DBLFIELD4.ToString();
				this.dblEdit5.Text = _ressourceBE.DBLFIELD5.ToString();

				// StoreFields reads these editors back with Convert.ToInt32, so the entity holds
				// numbers here rather than booleans.
				this.blnEdit1.EditValue = _ressourceBE.BLNFIELD1;
				this.blnEdit2.EditValue = _ressourceBE.BLNFIELD2;
				this.blnEdit3.EditValue = _ressourceBE.BLNFIELD3;
				this.blnEdit4.EditValue = _ressourceBE.BLNFIELD4;
				this.blnEdit5.EditValue = _ressourceBE.BLNFIELD5;

				// COLOR holds the color editor's value as a string, written by StoreFields. Text
				// that does not parse as an int is ignored, and the editor keeps its current
				// color.
				if (_ressourceBE.COLOR.Length > 0)
				{
					try
					{
						this.clrEdit.EditValue = Convert.ToInt32(_ressourceBE.COLOR);
					}
					catch
					{}
				}
				
				// PICTURE is a file path. If the file is missing or is not a loadable image,
				// warning msg1033 is shown and editing goes on without a picture.
				if (_ressourceBE.PICTURE.Length > 0)
				{
					try
					{
						this.imgRessource.Image = Image.FromFile(_ressourceBE.PICTURE);
					}
					catch
					{
						JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1033"),(int)DialogType.Warning,(int)Buttons.OK);
					}
				}

			}
		}

		/// <summary>
		/// Saves the new/edited entry to the Database
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With the customize flag set, the form just closes with OK: no validation and no
			// save. In report mode this handler does nothing and does not set DialogResult.
			if (!_showCustomizeDialog)
			{
				if (Globals.ErfassStatus != Status.STAT_REPORT)
				{
					bool result;
					result = ValidateInput();
					// StoreFields runs only after validation passes, so rejected input leaves the
					// entity unchanged.
					if (result)
					{
						//Fill all records with their right values
						StoreFields();

						// Any status other than edit or new fills the entity but writes nothing to
						// the database, yet still closes with OK.
						if (Globals.ErfassStatus == Status.STAT_EDIT)
						{
							_ressourceDA.UpdateRessource(_ressourceBE);
						}
						else if (Globals.ErfassStatus == Status.STAT_NEW)
						{
							_ressourceDA.InsertRessource(_ressourceBE);
						}
			
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1031"),(int)DialogType.Warning,(int)Buttons.OK);
						// Setting DialogResult to None keeps the modal form open so the user can
						// fix the input.
						this.DialogResult = DialogResult.None;
					}
				}
			}
			else
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// This function stores all values in the businessentity
		/// </summary>
		private void StoreFields()
		{
			if (Globals.ErfassStatus != Status.STAT_REPORT)
			{
				// Taking the group id from the group entity links the resource, new or edited, to
				// the group whose layout this form shows.
				_ressourceBE.RESGRPID = _ressourceGroupBE.RESGRPID;
				_ressourceBE.TXTFIELD1 = this.txtEdit1.Text;
				_ressourceBE.TXTFIELD2 = this.txtEdit2.Text;
				_ressourceBE.TXTFIELD3 = this.txtEdit3.Text;
				_ressourceBE.TXTFIELD4 = this.txtEdit4.Text;
				_ressourceBE.TXTFIELD5 = this.txtEdit5.Text;
				_ressourceBE.TXTFIELD6 = this.txtEdit6.Text;
				_ressourceBE.TXTFIELD7 = this.txtEdit7.Text;
				_ressourceBE.TXTFIELD8 = this.txtEdit8.Text;
				_ressourceBE.TXTFIELD9 = this.txtEdit9.Text;
				_ressourceBE.TXTFIELD10 = this.txtEdit10.Text;
				_ressourceBE.TXTFIELD11 = this.txtEdit11.Text;
				_ressourceBE.TXTFIELD12 = this.txtEdit12.Text;
				_ressourceBE.TXTFIELD13 = this.txtEdit13.Text;
				_ressourceBE.TXTFIELD14 = this.txtEdit14.Text;
				_ressourceBE.TXTFIELD15 = this.txtEdit15.Text;
				_ressourceBE.TXTFIELD16 = this.txtEdit16.Text;
				_ressourceBE.TXTFIELD17 = this.txtEdit17.Text;
				_ressourceBE.TXTFIELD18 = this.txtEdit18.Text;
				_ressourceBE.TXTFIELD19 = this.txtEdit19.Text;
				_ressourceBE.TXTFIELD20 = this.txtEdit20.Text;
				_ressourceBE.TXTFIELD21 = this.txtEdit21.Text;
				_ressourceBE.TXTFIELD22 = this.txtEdit22.Text;
				_ressourceBE.TXTFIELD23 = this.txtEdit23.Text;
				_ressourceBE.TXTFIELD24 = this.txtEdit24.Text;
				_ressourceBE.TXTFIELD25 = this.txtEdit25.Text;

				// An empty editor skips its assignment, so the entity keeps its earlier value
				// rather than being reset. Text that does not parse makes Convert throw, and this
				// method does not catch it.
				if (this.dtEdit1.Text.Length > 0)
				{
					_ressourceBE.DTFIELD1 = Convert.ToDateTime(this.dtEdit1.Text);
				}
				if (this.dtEdit2.Text.Length > 0)
				{
					_ressourceBE.DTFIELD2 = Convert.ToDateTime(this.dtEdit2.Text);
				}
				if (this.dtEdit3.Text.Length > 0)
				{
					_ressourceBE.DTFIELD3 = Convert.ToDateTime(this.dtEdit3.Text);
				}
				if (this.dtEdit4.Text.Length > 0)
				{
					_ressourceBE.DTFIELD4 = Convert.ToDateTime(this.dtEdit4.Text);
				}
				if (this.dtEdit5.Text.Length > 0)
				{
					_ressourceBE.DTFIELD5 = Convert.ToDateTime(this.dtEdit5.Text);
				}
				if (this.intEdit1.Text.Length > 0)
				{
					_ressourceBE.INTFIELD1 = Convert.ToInt32(this.intEdit1.Text);
				}
				if (this.intEdit2.Text.Length > 0)
				{
					_ressourceBE.INTFIELD2 = Convert.ToInt32(this.intEdit2.Text);
				}
				if (this.intEdit3.Text.Length > 0)
				{
					_ressourceBE.INTFIELD3 = Convert.ToInt32(this.intEdit3.Text);
				}
				if (this.intEdit4.Text.Length > 0)
				{
					_ressourceBE.INTFIELD4 = Convert.ToInt32(this.intEdit4.Text);
				}
				if (this.intEdit5.Text.Length > 0)
				{
					_ressourceBE.INTFIELD5 = Convert.ToInt32(this.intEdit5.Text);
				}
				if (this.dblEdit1.Text.Length > 0)
				{
					_ressourceBE.DBLFIELD1 = Convert.ToDouble(this.dblEdit1.Text);
				}
				if (this.dblEdit2.Text.Length > 0)
				{
					_ressourceBE.DBLFIELD2 = Convert.ToDouble(this.dblEdit2.Text);
				}
				if (this.dblEdit3.Text.Length > 0)
				{
					_ressourceBE.DBLFIELD3 = Convert.ToDouble(this.dblEdit3.Text);
				}
				if (this.dblEdit4.Text.Length > 0)
				{
					_ressourceBE.DBLFIELD4 = Convert.ToDouble(this.dblEdit4.Text);
				}
				if (this.dblEdit5.Text.Length > 0)
				{
					_ressourceBE.DBLFIELD5 = Convert.ToDouble(this.dblEdit5.Text);
				}
				// Convert.ToInt32 turns true/false into 1/0, and a null EditValue gives 0.
				_ressourceBE.BLNFIELD1 =  Convert.ToInt32(this.blnEdit1.EditValue);
				_ressourceBE.BLNFIELD2 =  Convert.ToInt32(this.blnEdit2.EditValue);
				_ressourceBE.BLNFIELD3 =  Convert.ToInt32(this.blnEdit3.EditValue);
				_ressourceBE.BLNFIELD4 =  Convert.ToInt32(this.blnEdit4.EditValue);
				_ressourceBE.BLNFIELD5 =  Convert.ToInt32(this.blnEdit5.EditValue);
				// FillFields parses this string back with Convert.ToInt32 when the form is next
				// opened in edit mode.
				_ressourceBE.COLOR =  this.clrEdit.EditValue.ToString();
			}
		}

		/// <summary>
		/// Checks if the input is correct or not
		/// </summary>
		/// <returns></returns>
		private bool ValidateInput()
		{
			//Check if there s all not empty
			if (this.txtEdit1.Text.Length == 0 &&
				this.txtEdit2.Text.Length == 0 &&
				this.txtEdit3.Text.Length == 0 &&
				this.txtEdit4.Text.Length == 0 &&
				this.txtEdit5.Text.Length == 0 &&
				this.txtEdit6.Text.Length == 0 &&
				this.txtEdit7.Text.Length == 0 &&
				this.txtEdit8.Text.Length == 0 &&
				this.txtEdit9.Text.Length == 0 &&
				this.txtEdit10.Text.Length == 0 &&
				this.txtEdit11.Text.Length == 0 &&
				this.txtEdit12.Text.Length == 0 &&
				this.txtEdit13.Text.Length == 0 &&
				this.txtEdit14.Text.Length == 0 &&
				this.txtEdit15.Text.Length == 0 &&
				this.txtEdit16.Text.Length == 0 &&
				this.txtEdit17.Text.Length == 0 &&
				this.txtEdit18.Text.Length == 0 &&
				this.txtEdit19.Text.Length == 0 &&
				this.txtEdit20.Text.Length == 0 &&
				this.txtEdit21.Text.Length == 0 &&
				this.txtEdit22.Text.Length == 0 &&
				this.txtEdit23.Text.Length == 0 &&
				this.txtEdit24.Text.Length == 0 &&
				this.txtEdit25.Text.Length == 0)
			{	
				// Fails only when all 25 text editors are empty. Dates, numbers, check editors and
				// color are not checked, so one non-empty text field is enough to pass.
				return false;
			}
			else
			{
				return true;
			}
			
		}

		/// <summary>
		/// Saves the layout only when customization was opened while the form was open and Cancel
		/// was not pressed, because btnCancel_Click clears the flag.
		/// </summary>
		private void EditRessource_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (_layoutChanging)
			{
				try
				{
					string result = "";

					// The layout passes through the temporary file Temp\layout~.xml under the
					// current directory, is read back as a string and compressed. Any error, such
					// as a missing Temp folder, is swallowed, and the layout is simply not saved.
					this.lcMain.SaveLayoutToXml(Environment.CurrentDirectory + @"\Temp\layout~.xml");
					FileInfo fi = new FileInfo(Environment.CurrentDirectory + @"\Temp\layout~.xml");
					StreamReader sr = fi.OpenText();
					result = sr.ReadToEnd();
					sr.Close();

					_ressourceGroupBE.LAYOUT = Common.Common.CompressString(result);
			
					// The layout is saved on the resource group, so it applies to the whole group
					// and not to this one resource.
					_ressourceGroupDA.UpdateRessourceGroup(_ressourceGroupBE);
				}
				catch
				{}

			}

		}

		private void EditRessource_Load(object sender, System.EventArgs e)
		{
	

			// This reverses the closing path: decompress, write the same temporary file, restore
			// from it. A null or empty LAYOUT, or any failure, keeps the current layout.
			if (this._ressourceGroupBE.LAYOUT != null)
			{
				if (_ressourceGroupBE.LAYOUT.Length > 0)
				{
					try
					{
						string s = Common.Common.DecompressString(_ressourceGroupBE.LAYOUT);

						StreamWriter sw = new StreamWriter(Environment.CurrentDirectory + @"\Temp\layout~.xml");
						sw.Write(s);
						sw.Close();

						this.lcMain.RestoreLayoutFromXml(Environment.CurrentDirectory + @"\Temp\layout~.xml");
					}
					catch
					{}
				}
			}
			
			
			// GetLabels runs after the stored layout is restored, and InitSettings runs last,
			// after the customization form may already be open.
			GetLabels();

			// Going through the customization handler also sets _layoutChanging, so changes made
			// there are saved on closing.
			if (_showCustomizeDialog)
			{
				//show the customization-form
				this.barButtonItem1_ItemClick(null, null);
			}

			InitSettings();
		}

		/// <summary>
		/// This function shows a file open dialog where the user can pick the picture
		/// </summary>
		private void btnPicture_Click(object sender, System.EventArgs e)
		{
			if (Globals.ErfassStatus != Status.STAT_REPORT)
			{
				// The filter text comes from resources, and FilterIndex 1 picks its first entry.
				// RestoreDirectory resets the working directory after the dialog closes, which
				// matters because the layout temp path is built from Environment.CurrentDirectory.
				dlgOpenPicture.Filter = JVHelper.ResourceHandler.GetString("ImageFiles");
				dlgOpenPicture.FilterIndex = 1;
				dlgOpenPicture.RestoreDirectory = true;

				if(dlgOpenPicture.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// The image loads before PICTURE is set, so a file that fails to load
						// keeps the earlier path in the entity. The new path reaches the database
						// only when OK later saves the entity.
						this.imgRessource.Image = Image.FromFile(dlgOpenPicture.FileName);
						_ressourceBE.PICTURE = dlgOpenPicture.FileName;
					}
					catch
					{
						JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1033"),(int)DialogType.Warning,(int)Buttons.OK);
					}
				}
			}
		}

		/// <summary>
		/// This function shows a window where the user can pick a predefined picture
		/// </summary>
		private void btnSymbol_Click(object sender, System.EventArgs e)
		{
			if (Globals.ErfassStatus != Status.STAT_REPORT)
			{
				// The chosen symbol comes back through the "Filename" column of the focused row in
				// the dialog's grid view.
				SelectPicture f = new SelectPicture();

				DialogResult res = f.ShowDialog();
				if (res == DialogResult.OK)
				{
					try
					{
						// An empty file name leaves the picture as it was, and any exception while
						// reading the cell is swallowed by the outer catch. Here PICTURE is set
						// before the image loads, so a path that fails to load is still kept.
						if (f.grdSymbolView.GetRowCellValue(f.grdSymbolView.FocusedRowHandle,"Filename").ToString().Length > 0)
						{
							_ressourceBE.PICTURE = f.grdSymbolView.GetRowCellValue(f.grdSymbolView.FocusedRowHandle,"Filename").ToString();

							try
							{
								this.imgRessource.Image = Image.FromFile(_ressourceBE.PICTURE);
							}
							catch
							{
								JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1033"),(int)DialogType.Warning,(int)Buttons.OK);
							}
						}
						
					}
					catch
					{}
				}
			}
			
		}

		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The flag is set before the customization form opens, so FormClosing writes the
			// changed layout back to the group.
			this._layoutChanging = true;
			this.lcMain.ShowCustomizationForm();
		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			//Open help file
			Help.ShowHelp(this,Globals.GetHelpFile(),HelpNavigator.TableOfContents,"");
			// The first call opens the table of contents, and the second opens topic ID 128 in the
			// same help file.
			Help.ShowHelp(this,Globals.GetHelpFile(),HelpNavigator.TopicId,"128");
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Clearing the flag means layout changes made while the form was open are not saved
			// when it closes.
			this._layoutChanging = false;
		}

		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// After confirmation, the group's layout is replaced by DEFLAYOUT and saved at once,
			// whether the dialog later ends with OK or Cancel. The load handler then runs again to
			// apply it, which also reruns GetLabels and InitSettings and reopens customization if
			// _showCustomizeDialog is set.
			if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1056"),(int)DialogType.Question,(int)Buttons.OKCancel) == DialogResult.OK)
			{
				this._ressourceGroupBE.LAYOUT = this._ressourceGroupBE.DEFLAYOUT;
				this._ressourceGroupDA.UpdateRessourceGroup(this._ressourceGroupBE);
				this.EditRessource_Load(null,null);
			}
		}
		
 

		#region Dispose Method
		/// <summary>
		/// Designer components are disposed only when disposing is true, that is, on an explicit
		/// Dispose rather than from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
