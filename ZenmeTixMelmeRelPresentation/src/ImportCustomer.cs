/*
 * Runs a two-page wizard dialog that imports customers from a delimited text file. The first page
 * collects the file name, a one-character delimiter, and whether the file has a header row and
 * quoted fields. Showing the second page calls FillGrid, which lists the fixed customer fields in
 * a grid, splits the file's first line into the combo box choices, and proposes them in order.
 * btnStartImport_Click then reads the file line by line and splits each line into lstImport. It
 * copies the mapped fields into the shared _customerBE after EmptyCustomerBE resets it, and passes
 * it to CustomerDA.InsertCustomer. The combo box items also act as the column index: a row's
 * chosen value is looked up in them to find which field of each data line to read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.DataAdapter;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// Summary description for ImportCustomer.
	/// </summary>
	public class ImportCustomer : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.SimpleButton btnNext;
		private DevExpress.XtraTab.XtraTabControl tbImport;
		private DevExpress.XtraTab.XtraTabPage pgSelectFile;
		private DevExpress.XtraTab.XtraTabPage pgStartImport;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnStartImport;
		private DevExpress.XtraEditors.SimpleButton btnPrevious;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.GridControl grdMapping;
		private DevExpress.XtraGrid.Views.Grid.GridView grdMappingView;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerFieldLabels;
		private DevExpress.XtraGrid.Columns.GridColumn colImportFields;
		/// <summary>
		/// Holds the fields split from the file's first line. Besides being the grid's drop-down,
		/// its item order gives the field position that btnStartImport_Click reads from each data
		/// line.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraGrid.Columns.GridColumn colImport;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		/// <summary>
		/// Holds the delimiter. Both parsers compare each single character of a line with this
		/// text.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtDelimitter;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SimpleButton btnOpenFile;
		private DevExpress.XtraEditors.TextEdit txtFilename;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// When checked, btnStartImport_Click skips the file's first line. FillGrid reads that line
		/// for the combo box choices either way, so without this option the header line is also
		/// imported as a customer.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkNames;
		/// <summary>
		/// When checked, a field that starts and ends with a double quote and has at least two
		/// characters loses those two quotes. Quotes are stripped only after splitting, so a
		/// delimiter inside quotes still splits the field: "a;b" with ';' becomes two fields, each
		/// keeping its one quote.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkQuotes;
		private System.Windows.Forms.OpenFileDialog dlgOpenFile;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// One instance is reused for every imported line. EmptyCustomerBE resets it before each
		/// line is filled and handed to InsertCustomer.
		/// </summary>
		private ZenmeTix.MelmeRel.BusinessEntities.CustomerBE _customerBE = new ZenmeTix.MelmeRel.BusinessEntities.CustomerBE();
		/// <summary>
		/// Receives each filled _customerBE from btnStartImport_Click, one call per data line that
		/// produced fields.
		/// </summary>
		private ZenmeTix.MelmeRel.DataAdapter.CustomerDA _customerDA = new ZenmeTix.MelmeRel.DataAdapter.CustomerDA();
		/// <summary>
		/// Used as scratch storage for the fields of the current data line. It is cleared at the
		/// start of every line, and intImportPos indexes into its items.
		/// </summary>
		private DevExpress.XtraEditors.ListBoxControl lstImport;
		/// <summary>
		/// Bound to ImportRecord.FieldName. btnStartImport_Click reads this column to choose which
		/// _customerBE property receives a value, so the names set in FillGrid must match the names
		/// tested there.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerFieldNames;
		//Need resources for strings
		ResourceHandler ressourceHandler = new ResourceHandler(typeof(ZenmeTix.MelmeRel.Common.ResourceHandler), "Common.Resources");

		public ImportCustomer()
		{
			// InitializeComponent creates the controls and wires the click, edit-value and
			// page-change handlers. The tab control starts on pgSelectFile.
			InitializeComponent();
		}

		private void btnOpenFile_Click(object sender, System.EventArgs e)
		{
			// The filter string comes from resources so it can be localised.
			this.dlgOpenFile.Filter = JVHelper.ResourceHandler.GetString("ImportFile");
			// FilterIndex is one-based, so this selects the first filter in the resource string.
			this.dlgOpenFile.FilterIndex = 1;
			// RestoreDirectory puts the process's current directory back after the dialog closes.
			this.dlgOpenFile.RestoreDirectory = true;

			if(this.dlgOpenFile.ShowDialog() == DialogResult.OK)
			{
				// Only a confirmed choice replaces the file name; cancelling keeps whatever was
				// typed.
				this.txtFilename.Text = this.dlgOpenFile.FileName;
			}
		}

		/// <summary>
		/// Next is only available while a file name is entered; whether the file exists is checked
		/// later.
		/// </summary>
		private void txtFilename_EditValueChanged(object sender, System.EventArgs e)
		{
			// Text made only of spaces also counts as a file name and enables Next.
			if(this.txtFilename.Text.Length > 0)
			{
				this.btnNext.Enabled = true;
			}
			else
			{
				this.btnNext.Enabled = false;
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Changing the page raises SelectedPageChanged, which fills the mapping grid.
			this.tbImport.SelectedTabPage = this.pgStartImport;
			// Previous and Next are toggled so that only the button leading to the other page is
			// active.
			this.btnPrevious.Enabled = true;
			this.btnNext.Enabled = false;
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			this.tbImport.SelectedTabPage = this.pgSelectFile;
			// Next is restored from the file name, matching the rule in
			// txtFilename_EditValueChanged.
			if(this.txtFilename.Text.Length > 0)
			{
				this.btnNext.Enabled = true;
			}
			else
			{
				this.btnNext.Enabled = false;
			}
			this.btnPrevious.Enabled = false;
		}

		/// <summary>
		/// Builds the mapping grid in three steps: one ImportRecord per supported customer field,
		/// then the header fields from the file as combo box choices, then a default mapping by
		/// position. btnStartImport_Click relies on the grid rows and combo items this leaves
		/// behind.
		/// </summary>
		private void FillGrid()
		{
			//string table to fill in Mapping grid
			ImportRecord[] arrCustomerFields = new ImportRecord[27];
			// The array has exactly 27 slots, one per assignment below. Adding a customer field
			// means enlarging the array, adding a record here, and adding matching lines in
			// btnStartImport_Click and EmptyCustomerBE.
			arrCustomerFields[0] = new ImportRecord("NAME", this.ressourceHandler.GetString("CustName"), "", false);
			arrCustomerFields[1] = new ImportRecord("NAME2", this.ressourceHandler.GetString("CustName2"), "", false);
			arrCustomerFields[2] = new ImportRecord("NAME3", this.ressourceHandler.GetString("CustName3"), "", false);
			arrCustomerFields[3] = new ImportRecord("STREET", this.ressourceHandler.GetString("CustStreet"), "", false);
			arrCustomerFields[4] = new ImportRecord("COUNTRY", this.ressourceHandler.GetString("CustCountry"), "", false);
			arrCustomerFields[5] = new ImportRecord("ZIP", this.ressourceHandler.GetString("CustZip"), "", false);
			arrCustomerFields[6] = new ImportRecord("CITY", this.ressourceHandler.GetString("CustCity"), "", false);
			arrCustomerFields[7] = new ImportRecord("TITLE", this.ressourceHandler.GetString("CustTitle"), "", false);
			arrCustomerFields[8] = new ImportRecord("SALUTATION", this.ressourceHandler.GetString("CustSalutation"), "", false);
			arrCustomerFields[9] = new ImportRecord("BIRTHDAY", this.ressourceHandler.GetString("CustBirthday"), "", false);
			arrCustomerFields[10] = new ImportRecord("EMAILBUS", this.ressourceHandler.GetString("CustEMailBus"), "", false);
			arrCustomerFields[11] = new ImportRecord("EMAILPRIV", this.ressourceHandler.GetString("CustEMailPriv"), "", false);
			arrCustomerFields[12] = new ImportRecord("TELEFAXBUS", this.ressourceHandler.GetString("CustFaxBus"), "", false);
			arrCustomerFields[13] = new ImportRecord("INTERNET", this.ressourceHandler.GetString("CustInternet"), "", false);
			arrCustomerFields[14] = new ImportRecord("MOBILEBUS", this.ressourceHandler.GetString("CustMobileBus"), "", false);
			arrCustomerFields[15] = new ImportRecord("MOBILEPRIV", this.ressourceHandler.GetString("CustMobilePriv"), "", false);
			arrCustomerFields[16] = new ImportRecord("PHONEBUS", this.ressourceHandler.GetString("CustPhoneBus"), "", false);
			arrCustomerFields[17] = new ImportRecord("PHONEPRIV", this.ressourceHandler.GetString("CustPhonePriv"), "", false);
			arrCustomerFields[18] = new ImportRecord("DEPARTMENT", this.ressourceHandler.GetString("CustDepartment"), "", false);
			arrCustomerFields[19] = new ImportRecord("ROLE", this.ressourceHandler.GetString("CustRole"), "", false);
			arrCustomerFields[20] = new ImportRecord("PICTURE", this.ressourceHandler.GetString("CustPicture"), "", false);
			arrCustomerFields[21] = new ImportRecord("CUSTOMFIELD1", this.ressourceHandler.GetString("CustCust1"), "", false);
			arrCustomerFields[22] = new ImportRecord("CUSTOMFIELD2", this.ressourceHandler.GetString("CustCust2"), "", false);
			arrCustomerFields[23] = new ImportRecord("CUSTOMFIELD3", this.ressourceHandler.GetString("CustCust3"), "", false);
			arrCustomerFields[24] = new ImportRecord("CUSTOMFIELD4", this.ressourceHandler.GetString("CustCust4"), "", false);
			arrCustomerFields[25] = new ImportRecord("CUSTOMFIELD5", this.ressourceHandler.GetString("CustCust5"), "", false);
			arrCustomerFields[26] = new ImportRecord("NOTE", this.ressourceHandler.GetString("CustNote"), "", false);
			// Row order here sets the default mapping: the n-th header field is proposed for the
			// n-th row.
			this.grdMapping.DataSource = arrCustomerFields;

			//fill repositoryItemComboBox1.Items with the customer fields from import file
			string strHeaderLine = "";
			// If the file is missing the header stays empty, so the combo box ends up with no
			// items and no row is mapped.
			if(System.IO.File.Exists(this.txtFilename.Text))
			{
				System.IO.StreamReader sreader;
				// Only the first line is read, and the reader is closed right after, before the
				// import opens the file again.
				sreader = System.IO.File.OpenText(this.txtFilename.Text);
				strHeaderLine = sreader.ReadLine();
				// TrimEnd with an empty array trims trailing white space.
				strHeaderLine = (strHeaderLine == null) ? "" : strHeaderLine.TrimEnd(new char[]{});
				sreader.Close();
			}

			// Cleared first so that repeated visits to the page do not append the header fields a
			// second time.
			this.repositoryItemComboBox1.Items.Clear();
			string strField = "";
			int intPos=0;
			while(intPos<=strHeaderLine.Length-1)
			{
				// Fields in the header are cut at each delimiter character; empty header fields
				// are added as empty items, so combo box positions match the data columns. For
				// "\"Name\";\"City\"" with ';' and quotes on, the items are Name and City.
				if(strHeaderLine[intPos].ToString() == this.txtDelimitter.Text)
				{
					// The delimiter itself is consumed and never becomes part of a field.
					intPos = intPos + 1;
					if(strField != "")
					{
						if(this.chkQuotes.Checked && strField.Length > 1 && strField.StartsWith("\"") && strField.EndsWith("\""))
						{
							//this removes the " " that would otherwise be part of the string
							strField = strField.Substring(1, strField.Length-2);
						}
						this.repositoryItemComboBox1.Items.Add(strField);
						strField = "";
					}
					else
					{
						// Here strField is already empty, so no reset is needed after adding the
						// empty item.
						this.repositoryItemComboBox1.Items.Add(strField);
					}
				}
				else
				{
					strField = strField + strHeaderLine[intPos];
					intPos = intPos + 1;
				}
			}
			//Add last Header Field
			if(strField != "")
			{
				if(this.chkQuotes.Checked && strField.Length > 1 && strField.StartsWith("\"") && strField.EndsWith("\""))
				{
					//this removes the " " that would otherwise be part of the string
					strField = strField.Substring(1, strField.Length-2);
				}
				// This second check drops a field that was only a pair of quotes and is empty
				// after stripping. A delimiter at the very end of the header adds no final item.
				if(strField != "")
				{
					this.repositoryItemComboBox1.Items.Add(strField);
				}
				strField = "";
			}
			//fill the grid with the recognized import fields.
			int intRowIndex = 0;
			// The first header field is offered for the first customer row, the second for the
			// second, and so on, with Import ticked; rows beyond the number of header fields stay
			// unmapped.
			while(intRowIndex <= this.grdMappingView.DataRowCount-1)
			{
				// Example: header Name;;City with ';' gives the items Name, an empty item and
				// City. NAME gets Name, NAME2 gets the empty item, which the import ignores
				// because its text is empty, and NAME3 gets City.
				if(this.repositoryItemComboBox1.Items.Count-1 >= intRowIndex)
				{
					// The stored value is the combo item itself, so the IndexOf lookup during
					// import finds the same position again.
					this.grdMappingView.SetRowCellValue(intRowIndex, this.colImportFields, this.repositoryItemComboBox1.Items[intRowIndex]);
					this.grdMappingView.SetRowCellValue(intRowIndex, this.colImport, true);
				}
				intRowIndex = intRowIndex + 1;
			}
		}

		private void tbImport_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// The grid is rebuilt every time the second page is shown, so any mapping edits are
			// replaced when the user goes back and returns.
			if(this.tbImport.SelectedTabPage == this.pgStartImport)
			{
				// Reading the header here means changes to the file, delimiter or quote option on
				// the first page take effect on the next visit to this page.
				this.FillGrid();
			}
		}

		/// <summary>
		/// Checks that a mapping exists, then imports each data line as one customer. Any exception
		/// ends the loop and shows msg1054, while reaching the end of the file shows msg1055.
		/// </summary>
		private void btnStartImport_Click(object sender, System.EventArgs e)
		{
			bool bolStartProcessing = false;
			string strLine = "";

			try
			{
				//See if anything has been mapped
				int intIndex=0;
				// The loop stops at the first row with both a non-empty import field and Import
				// ticked. If no such row exists, the file is not read and no message is shown.
				while (intIndex <= this.grdMappingView.DataRowCount-1)
				{
					// ToString is called on the cell value, so every row is expected to hold a
					// non-null ImportField, as FillGrid supplies.
					if (this.grdMappingView.GetRowCellValue(intIndex, this.colImportFields).ToString() != "" 
						&& (bool) this.grdMappingView.GetRowCellValue(intIndex, this.colImport))
					{
						bolStartProcessing = true;
						break;
					}
					intIndex = intIndex + 1;
				}

				//If something was mapped start the import
				if (bolStartProcessing)
				{
					//test if import file exists
					if(System.IO.File.Exists(this.txtFilename.Text))
					{
						//change cursor to wait cursor
						this.Cursor = Cursors.WaitCursor;
						//read csv file
						System.IO.StreamReader sreader;
						sreader = System.IO.File.OpenText(this.txtFilename.Text);
						// bolFirst marks the first line read. It only changes behaviour when
						// chkNames is checked.
						bool bolFirst = true;
						//if the mapping is correct the combobox will deliver the (head)field name
						int intImportPos = -1;
						string strCustomerFieldName = "";
						string strValue = "";

						// ReadLine returns null at end of file. An empty or blank line yields no
						// fields, so lstImport stays empty and no customer is inserted for it.
						while ((strLine = sreader.ReadLine()) != null)
						{
							//Clear Listbox
							this.lstImport.Items.Clear();
							//read line of data and add the data to the lstImport ListBoxControl
							strLine = strLine.TrimEnd(new char[]{});
							//the first line is skipped if the import file has headers
							if(!bolFirst || !this.chkNames.Checked)
							{
								// This splitting mirrors the header parsing in FillGrid, so a data
								// field's index lines up with the combo box item at the same
								// position.
								string strField = "";
								intIndex = 0;
								while(intIndex <= strLine.Length-1)
								{
									// The delimiter is one character (the editor's MaxLength is 1)
									// and is compared as a string; if the box is empty no
									// character matches and the whole line becomes one field.
									if(strLine[intIndex].ToString() == this.txtDelimitter.Text)
									{
										intIndex = intIndex + 1;
										if(strField != "")
										{
											if(this.chkQuotes.Checked && strField.Length > 1 && strField.StartsWith("\"") && strField.EndsWith("\""))
											{
												//this removes the " " that would otherwise be part of the string
												strField = strField.Substring(1, strField.Length-2);
											}
											this.lstImport.Items.Add(strField);
											strField = "";
										}
										else
										{
											// Empty fields between delimiters are kept as empty
											// items, so later fields stay at their header
											// positions.
											this.lstImport.Items.Add(strField);
										}
									}
									else
									{
										strField = strField + strLine[intIndex];
										intIndex = intIndex + 1;
									}
								}
								//Add last field
								if(strField != "")
								{
									if(this.chkQuotes.Checked && strField.Length > 1 && strField.StartsWith("\"") && strField.EndsWith("\""))
									{
										//this removes the " " that would otherwise be part of the string
										strField = strField.Substring(1, strField.Length-2);
									}
									if(strField != "")
									{
										this.lstImport.Items.Add(strField);
									}
									strField = "";
								}
								else if(strLine.Length > 0)
								{
									// Unlike FillGrid, a non-empty line that ends in the delimiter
									// gets an empty last field: a;b; yields a, b and an empty
									// item.
									this.lstImport.Items.Add(strField);
								}
							}
							else
							{
								//Skip first line
								bolFirst = false;
							}

							//write values to customerBE
							if(this.lstImport.Items.Count > 0)
							{
								//Clear customerBE with empty values
								this.EmptyCustomerBE();
								//In this case all values are added from the imported csv.
								intIndex = 0;
								// For each grid row the chosen header value is looked up with
								// IndexOf, which returns the first match. Two identical header
								// names therefore both resolve to the first position.
								while(intIndex <= this.grdMappingView.DataRowCount-1)
								{
									intImportPos = -1;
									// Rows whose import field is empty keep intImportPos at -1 and
									// are skipped.
									if(this.grdMappingView.GetRowCellValue(intIndex, this.colImportFields).ToString() != "")
									{
										//Get Position in import line
										intImportPos = this.repositoryItemComboBox1.Items.IndexOf(this.grdMappingView.GetRowCellValue(intIndex, this.colImportFields));
									}
									//Add values to customerBE
									if(intImportPos > -1 && (bool) this.grdMappingView.GetRowCellValue(intIndex, this.colImport))
									{
										// A FieldName not tested below is ignored, and each tested
										// name sets the _customerBE property of the same name. If
										// a data line has fewer fields than intImportPos, indexing
										// past its last item fails and the catch reports the
										// error.
										strCustomerFieldName = this.grdMappingView.GetRowCellValue(intIndex, this.colCustomerFieldNames).ToString();
										if(strCustomerFieldName == "BIRTHDAY")
										{
											// An empty birthday cell is skipped, so BIRTHDAY keeps
											// the reset value of 1/1/0001; a non-empty value that
											// Convert.ToDateTime cannot parse throws and ends the
											// whole import.
											if(this.lstImport.Items[intImportPos].ToString() != "")
											{
												// Convert.ToDateTime parses the text with the
												// current culture, so the day and month order
												// follows the machine's settings.
												this._customerBE.BIRTHDAY = Convert.ToDateTime(this.lstImport.Items[intImportPos]);
											}
										}
										else if(strCustomerFieldName == "CITY")
										{
											this._customerBE.CITY = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "COUNTRY")
										{
											this._customerBE.COUNTRY = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "CUSTOMFIELD1")
										{
											this._customerBE.CUSTOMFIELD1 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "CUSTOMFIELD2")
										{
											this._customerBE.CUSTOMFIELD2 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "CUSTOMFIELD3")
										{
											this._customerBE.CUSTOMFIELD3 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "CUSTOMFIELD4")
										{
											this._customerBE.CUSTOMFIELD4 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "CUSTOMFIELD5")
										{
											this._customerBE.CUSTOMFIELD5 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "DEPARTMENT")
										{
											this._customerBE.DEPARTMENT = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "EMAILBUS")
										{
											this._customerBE.EMAILBUS = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "EMAILPRIV")
										{
											this._customerBE.EMAILPRIV = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "INTERNET")
										{
											this._customerBE.INTERNET = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "MOBILEBUS")
										{
											this._customerBE.MOBILEBUS = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "MOBILEPRIV")
										{
											this._customerBE.MOBILEPRIV = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "NAME")
										{
											this._customerBE.NAME = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "NAME2")
										{
											this._customerBE.NAME2 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "NAME3")
										{
											this._customerBE.NAME3 = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "NOTE")
										{
											this._customerBE.NOTE = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "PHONEBUS")
										{
											this._customerBE.PHONEBUS = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "PHONEPRIV")
										{
											this._customerBE.PHONEPRIV = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "PICTURE")
										{
											this._customerBE.PICTURE = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "ROLE")
										{
											this._customerBE.ROLE = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "SALUTATION")
										{
											this._customerBE.SALUTATION = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "STREET")
										{
											this._customerBE.STREET = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "TELEFAXBUS")
										{
											this._customerBE.TELEFAXBUS = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "TITLE")
										{
											this._customerBE.TITLE = this.lstImport.Items[intImportPos].ToString();
										}
										else if(strCustomerFieldName == "ZIP")
										{
											this._customerBE.ZIP = this.lstImport.Items[intImportPos].ToString();
										}
									}
									intIndex = intIndex + 1;
								}
								// Each line is inserted as soon as it is parsed, so lines before a
								// failing one have already been passed to InsertCustomer when the
								// error message appears.
								this._customerDA.InsertCustomer(this._customerBE);
							}
						}
						// Reached only after every line has been processed; the success message
						// follows.
						sreader.Close();
						JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1055"),2,1); //Message Import successfull
					}
				}
			}
			catch
			{
				// Any exception from reading, date parsing, indexing or InsertCustomer lands here.
				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1054"),2,1); //Error line Import not successfull
			}
			finally
			{
				//change cursor back to default
				this.Cursor = Cursors.Default;
				// Set in finally, so the dialog returns OK whether the import succeeded, failed or
				// had nothing mapped.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Resets every property the import can set, so values from the previous line never carry
		/// over into the next customer. BIRTHDAY gets DateTime's minimum date as its empty value.
		/// </summary>
		private void EmptyCustomerBE()
		{
			this._customerBE.BIRTHDAY = new DateTime(1,1,1);
			this._customerBE.CITY = "";
			this._customerBE.COUNTRY = "";
			this._customerBE.CUSTOMFIELD1 = "";
			this._customerBE.CUSTOMFIELD2 = "";
			this._customerBE.CUSTOMFIELD3 = "";
			this._customerBE.CUSTOMFIELD4 = "";
			this._customerBE.CUSTOMFIELD5 = "";
			this._customerBE.DEPARTMENT = "";
			this._customerBE.EMAILBUS = "";
			this._customerBE.EMAILPRIV = "";
			this._customerBE.INTERNET = "";
			this._customerBE.MOBILEBUS = "";
			this._customerBE.MOBILEPRIV = "";
			this._customerBE.NAME = "";
			this._customerBE.NAME2 = "";
			this._customerBE.NAME3 = "";
			this._customerBE.NOTE = "";
			this._customerBE.PHONEBUS = "";
			this._customerBE.PHONEPRIV = "";
			this._customerBE.PICTURE = "";
			this._customerBE.ROLE = "";
			this._customerBE.SALUTATION = "";
			this._customerBE.STREET = "";
			this._customerBE.TELEFAXBUS = "";
			this._customerBE.TITLE = "";
			this._customerBE.ZIP = "";
		}

		/// <summary>
		/// Both calls pass the form as parent and ask Globals.GetHelpFile for the help file path.
		/// </summary>
		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// The table of contents is opened first, then the topic is selected in the same help
			// file.
			Help.ShowHelp(this, ZenmeTix.MelmeRel.Common.Globals.GetHelpFile(), HelpNavigator.TableOfContents, "");
			Help.ShowHelp(this, ZenmeTix.MelmeRel.Common.Globals.GetHelpFile(), HelpNavigator.TopicId, "146");		
		}

		#region Structs
		/// <summary>
		/// Instances are bound to the mapping grid; the property names FieldName, FieldLabel,
		/// ImportField and Import must match the FieldName set on the grid columns, or the columns
		/// stay empty.
		/// </summary>
		public class ImportRecord
		{
			/// <summary>
			/// Backing fields for the four bound properties; the grid reads and writes through the
			/// properties.
			/// </summary>
			private string fFieldName;
			private string fFieldLabel;
			private string fImportField;
			private bool fImport;

			/// <summary>
			/// fImportField starts empty and fImport false; FillGrid then fills them from the
			/// header line.
			/// </summary>
			public ImportRecord(string fFieldName, string fFieldLabel, string fImportField, bool fImport)
			{
				this.fFieldName = fFieldName;
				this.fFieldLabel = fFieldLabel;
				this.fImportField = fImportField;
				this.fImport = fImport;
			}

			/// <summary>
			/// FieldName is the fixed key tested in btnStartImport_Click, while FieldLabel is the
			/// localised caption shown in the read-only first column.
			/// </summary>
			public string FieldName
			{
				get
				{
					return this.fFieldName;
				}
				set
				{
					this.fFieldName = value;
				}
			}
			public string FieldLabel
			{
				get
				{
					return this.fFieldLabel;
				}
				set
				{
					this.fFieldLabel = value;
				}
			}
			/// <summary>
			/// ImportField holds the header value chosen in the combo box, and Import is the tick
			/// that must be set for the row to be imported.
			/// </summary>
			public string ImportField
			{
				get
				{
					return this.fImportField;
				}
				set
				{
					this.fImportField = value;
				}
			}
			public bool Import
			{
				get
				{
					return this.fImport;
				}
				set
				{
					this.fImport = value;
				}
			}
		}
		#endregion
	#region Auto-generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, while base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCustomer));
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.btnNext = new DevExpress.XtraEditors.SimpleButton();
			this.tbImport = new DevExpress.XtraTab.XtraTabControl();
			this.pgSelectFile = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
			this.txtFilename = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.chkNames = new DevExpress.XtraEditors.CheckEdit();
			this.chkQuotes = new DevExpress.XtraEditors.CheckEdit();
			this.txtDelimitter = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.pgStartImport = new DevExpress.XtraTab.XtraTabPage();
			this.lstImport = new DevExpress.XtraEditors.ListBoxControl();
			this.grdMapping = new DevExpress.XtraGrid.GridControl();
			this.grdMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCustomerFieldLabels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImportFields = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.colImport = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colCustomerFieldNames = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnStartImport = new DevExpress.XtraEditors.SimpleButton();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbImport)).BeginInit();
			this.tbImport.SuspendLayout();
			this.pgSelectFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNames.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkQuotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDelimitter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			this.pgStartImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lstImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.btnPrevious);
			this.panelControl2.Controls.Add(this.btnCancel);
			this.panelControl2.Controls.Add(this.btnHelp);
			this.panelControl2.Controls.Add(this.btnNext);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// btnPrevious
			// 
			resources.ApplyResources(this.btnPrevious, "btnPrevious");
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// tbImport
			// 
			resources.ApplyResources(this.tbImport, "tbImport");
			this.tbImport.Name = "tbImport";
			this.tbImport.SelectedTabPage = this.pgSelectFile;
			this.tbImport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					 this.pgSelectFile,
																					 this.pgStartImport});
			this.tbImport.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbImport_SelectedPageChanged);
			// 
			// pgSelectFile
			// 
			this.pgSelectFile.Controls.Add(this.groupControl2);
			this.pgSelectFile.Controls.Add(this.groupControl1);
			this.pgSelectFile.Controls.Add(this.panelControl4);
			this.pgSelectFile.Name = "pgSelectFile";
			resources.ApplyResources(this.pgSelectFile, "pgSelectFile");
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.btnOpenFile);
			this.groupControl2.Controls.Add(this.txtFilename);
			this.groupControl2.Controls.Add(this.labelControl6);
			resources.ApplyResources(this.groupControl2, "groupControl2");
			this.groupControl2.Name = "groupControl2";
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.Image")));
			resources.ApplyResources(this.btnOpenFile, "btnOpenFile");
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
			// 
			// txtFilename
			// 
			resources.ApplyResources(this.txtFilename, "txtFilename");
			this.txtFilename.Name = "txtFilename";
			this.txtFilename.EditValueChanged += new System.EventHandler(this.txtFilename_EditValueChanged);
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.chkNames);
			this.groupControl1.Controls.Add(this.chkQuotes);
			this.groupControl1.Controls.Add(this.txtDelimitter);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.radioGroup1);
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.Name = "groupControl1";
			// 
			// chkNames
			// 
			resources.ApplyResources(this.chkNames, "chkNames");
			this.chkNames.Name = "chkNames";
			this.chkNames.Properties.Caption = resources.GetString("chkNames.Properties.Caption");
			// 
			// chkQuotes
			// 
			resources.ApplyResources(this.chkQuotes, "chkQuotes");
			this.chkQuotes.Name = "chkQuotes";
			this.chkQuotes.Properties.Caption = resources.GetString("chkQuotes.Properties.Caption");
			// 
			// txtDelimitter
			// 
			resources.ApplyResources(this.txtDelimitter, "txtDelimitter");
			this.txtDelimitter.Name = "txtDelimitter";
			this.txtDelimitter.Properties.MaxLength = 1;
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// radioGroup1
			// 
			resources.ApplyResources(this.radioGroup1, "radioGroup1");
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												new DevExpress.XtraEditors.Controls.RadioGroupItem(null, resources.GetString("radioGroup1.Properties.Items"))});
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.labelControl2);
			this.panelControl4.Controls.Add(this.labelControl1);
			resources.ApplyResources(this.panelControl4, "panelControl4");
			this.panelControl4.Name = "panelControl4";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// pgStartImport
			// 
			this.pgStartImport.Controls.Add(this.lstImport);
			this.pgStartImport.Controls.Add(this.grdMapping);
			this.pgStartImport.Controls.Add(this.panelControl3);
			this.pgStartImport.Controls.Add(this.panelControl1);		
			this.pgStartImport.Name = "pgStartImport";
			resources.ApplyResources(this.pgStartImport, "pgStartImport");
			// 
			// lstImport
			// 
			resources.ApplyResources(this.lstImport, "lstImport");
			this.lstImport.Name = "lstImport";
			// 
			// grdMapping
			// 
			resources.ApplyResources(this.grdMapping, "grdMapping");
			this.grdMapping.MainView = this.grdMappingView;
			this.grdMapping.Name = "grdMapping";
			this.grdMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.repositoryItemCheckEdit1,
																											   this.repositoryItemTextEdit1,
																											   this.repositoryItemComboBox1});
			this.grdMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdMappingView});
			// 
			// grdMappingView
			// 
			this.grdMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.colCustomerFieldLabels,
																								  this.colImportFields,
																								  this.colImport,
																								  this.colCustomerFieldNames});
			this.grdMappingView.GridControl = this.grdMapping;
			this.grdMappingView.Name = "grdMappingView";
			this.grdMappingView.OptionsCustomization.AllowColumnMoving = false;
			this.grdMappingView.OptionsCustomization.AllowColumnResizing = false;
			this.grdMappingView.OptionsCustomization.AllowFilter = false;
			this.grdMappingView.OptionsMenu.EnableColumnMenu = false;
			this.grdMappingView.OptionsView.ColumnAutoWidth = false;
			this.grdMappingView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdMappingView.OptionsView.ShowGroupPanel = false;
			// 
			// colCustomerFieldLabels
			// 
			this.colCustomerFieldLabels.AppearanceCell.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.colCustomerFieldLabels.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.colCustomerFieldLabels, "colCustomerFieldLabels");
			this.colCustomerFieldLabels.FieldName = "FieldLabel";
			this.colCustomerFieldLabels.Name = "colCustomerFieldLabels";
			this.colCustomerFieldLabels.OptionsColumn.AllowEdit = false;
			this.colCustomerFieldLabels.OptionsColumn.AllowFocus = false;
			this.colCustomerFieldLabels.OptionsColumn.ReadOnly = true;
			this.colCustomerFieldLabels.OptionsColumn.TabStop = false;
			// 
			// colImportFields
			// 
			resources.ApplyResources(this.colImportFields, "colImportFields");
			this.colImportFields.ColumnEdit = this.repositoryItemComboBox1;
			this.colImportFields.FieldName = "ImportField";
			this.colImportFields.Name = "colImportFields";
			// 
			// repositoryItemComboBox1
			// 
			resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// colImport
			// 
			resources.ApplyResources(this.colImport, "colImport");
			this.colImport.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colImport.FieldName = "Import";
			this.colImport.Name = "colImport";
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// colCustomerFieldNames
			// 
			this.colCustomerFieldNames.FieldName = "FieldName";
			this.colCustomerFieldNames.Name = "colCustomerFieldNames";
			// 
			// repositoryItemTextEdit1
			// 
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.MaxLength = 50;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.labelControl7);
			this.panelControl3.Controls.Add(this.labelControl8);
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.Name = "panelControl3";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelControl8.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnStartImport);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// btnStartImport
			// 
			resources.ApplyResources(this.btnStartImport, "btnStartImport");
			this.btnStartImport.Name = "btnStartImport";
			this.btnStartImport.Click += new System.EventHandler(this.btnStartImport_Click);
			// 
			// ImportCustomer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tbImport);
			this.Controls.Add(this.panelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ImportCustomer";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbImport)).EndInit();
			this.tbImport.ResumeLayout(false);
			this.pgSelectFile.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNames.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkQuotes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDelimitter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.pgStartImport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lstImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMappingView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
