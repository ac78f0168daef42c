using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using ZenmeTix.MelmeRel.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler.Internal;
#if UNUSED_IMPORTS // JVHelper is a class, not a namespace
using ZenmeTix.MelmeRel.Common.JVHelper;
#endif
using ZenmeTix.MelmeRel.BusinessLayer.BO;
using ZenmeTix.MelmeRel.BusinessLayer.Data;
using ZenmeTix.MelmeRel.Common.JVSetting;

namespace ZenmeTix.MelmeRel.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
#if UNUSED_SECOND_COPY // also declared in Scheduler.cs, typed with the existing BusinessEntities/DataAdapter classes
        // Content
        private ZenmeTix.MelmeRel.BusinessLayerADO.DA.CustomerDA _customerDA { get; set; }
        /// <summary>
        /// This holds the customer of the last focused row that had a CUSTID. A row without one
        /// leaves it unchanged, but that row's panel still shows nothing.
        /// </summary>
        private ZenmeTix.MelmeRel.BusinessLayer.BO.Customer _customerBE { get; set; }

        /// <summary>
        /// Loads the resource by the RESID value of the schedule row.
        /// </summary>
        private ZenmeTix.MelmeRel.BusinessLayerADO.DA.RessourceDA _ressourceDA { get; set; }
        /// <summary>
        /// This is reloaded on every selection that has a resource id and holds the resource of the
        /// last such row.
        /// </summary>
        private ZenmeTix.MelmeRel.BusinessLayer.BO.Ressource _ressourceBE { get; set; }

        // Ressource, Ressourcengruppe
        private ZenmeTix.MelmeRel.BusinessLayer.BO.RessourceGroup _ressourceGroupBE { get; set; }

        // Datenmodell
        DataSet custInfoDs = new DataSet();
        /// <summary>
        /// This is kept for the lifetime of the form and reused on every selection, like
        /// custInfoDs.
        /// </summary>
        DataSet resInfoDs = new DataSet();
#endif
        ResourceHandler ResourceHandler { get { return JVHelper.ResourceHandler; } }

        
        /// <summary>
        /// Fills the customer and resource side panels from the focused appointment row. It runs
        /// again on each selection and rebuilds both lists from scratch, so it holds nothing over
        /// from the previous row except the loaded objects in the fields.
        /// </summary>
        private void GetCustResInfos()
        {
            // Binding  versorgen
            this.customerInfoBindingSource.DataSource = null;
            this.ressourceInfoBindingSource.DataSource = null;

            // GetDataRow gives null when the focused handle is not a data row, for example when
            // nothing is focused, so both panels then stay empty.
            DataRow row = grdScheduleView.GetDataRow(grdScheduleView.FocusedRowHandle);

            if (row != null)
            {
                // A DBNull id converts to an empty string, so an appointment without a customer
                // skips this block and its panel stays empty.
                if (row["CUSTID"].ToString() != "")
                {
                    //Kundeninformation laden
                    _customerBE = _customerDA.LoadCustomerByID(row["CUSTID"].ToString(), _customerBE);

                    // The table is built once, the first time it is needed. After that it is only
                    // cleared, so the LABEL and TEXT columns and the bound table object stay the
                    // same between selections.
                    if (custInfoDs.Tables.Count == 0)
                    {
                        //generic dataset aufbauen...
                        custInfoDs.Tables.Add("Info");
                        // Both columns are strings. Every value added below, including numbers and
                        // dates, ends up as display text in the TEXT column.
                        custInfoDs.Tables["Info"].Columns.Add("LABEL", System.Type.GetType("System.String"));
                        custInfoDs.Tables["Info"].Columns.Add("TEXT", System.Type.GetType("System.String"));
                    }
                    else
                    {
                        // Clear removes the rows but keeps the columns, so the rows below start
                        // from an empty list on every selection.
                        custInfoDs.Tables["Info"].Clear();
                    }


                    // informationen holen...
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustName"), _customerBE.NAME);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustName2"), _customerBE.NAME2);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustName3"), _customerBE.NAME3);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustSalutation"), _customerBE.SALUTATION);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustTitle"), _customerBE.TITLE);

                    // A DateTime left at its default value has year 1, so Year > 1 treats it as
                    // "no birthday" and shows "-". Any real date in year 1 is shown as "-" too.
                    if (_customerBE.BIRTHDAY.Year > 1)
                    {
                        custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustBirthday"), _customerBE.BIRTHDAY.ToShortDateString());
                    }
                    else
                    {
                        custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustBirthday"), "-");
                    }
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustStreet"), _customerBE.STREET);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCountry"), _customerBE.COUNTRY);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustZip"), _customerBE.ZIP);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCity"), _customerBE.CITY);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustDepartment"), _customerBE.DEPARTMENT);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustRole"), _customerBE.ROLE);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustPhoneBus"), _customerBE.PHONEBUS);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustPhonePriv"), _customerBE.PHONEPRIV);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustFaxBus"), _customerBE.TELEFAXBUS);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustMobileBus"), _customerBE.MOBILEBUS);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustMobilePriv"), _customerBE.MOBILEPRIV);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustEMailBus"), _customerBE.EMAILBUS);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustEMailPriv"), _customerBE.EMAILPRIV);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustInternet"), _customerBE.INTERNET);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustPicture"), _customerBE.PICTURE);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCust1"), _customerBE.CUSTOMFIELD1);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCust2"), _customerBE.CUSTOMFIELD2);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCust3"), _customerBE.CUSTOMFIELD3);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCust4"), _customerBE.CUSTOMFIELD4);
                    custInfoDs.Tables["Info"].Rows.Add(ResourceHandler.GetString("CustCust5"), _customerBE.CUSTOMFIELD5);

                    // The binding is set only after the table is filled, so the panel receives the
                    // complete list at once.
                    this.customerInfoBindingSource.DataSource = custInfoDs.Tables["Info"]; ;
                }

                // Ressourceninformation laden...
                if (row["RESID"].ToString() != "")
                {
                    // Ressource laden...
                    _ressourceBE = _ressourceDA.LoadRessourceBySchedID(row["RESID"].ToString());

                    
                    // This uses the same build-once-then-clear pattern as the customer table, with
                    // its own DataSet, so the two panels never share rows.
                    if (resInfoDs.Tables.Count == 0)
                    {
                        //generic dataset aufbauen...
                        resInfoDs.Tables.Add("Info");
                        resInfoDs.Tables["Info"].Columns.Add("LABEL", System.Type.GetType("System.String"));
                        resInfoDs.Tables["Info"].Columns.Add("TEXT", System.Type.GetType("System.String"));
                    }
                    else
                    {
                        // Clearing here keeps the resource panel from piling up the fields of
                        // earlier selections.
                        resInfoDs.Tables["Info"].Clear();
                    }
                    

                    // _ressourceGroupBE is not loaded in this method and must already be set
                    // before a row with a RESID is focused. Its RESSOURCEMAPBE decides which
                    // fields are shown and gives each field its label. Rows are added in a fixed
                    // order: text fields 1–25, yes/no 1–5, numbers 1–5, dates 1–5, integers 1–5.
                    // Only fields whose SHOW flag is set produce a row, so one group may show
                    // three rows and another twenty.
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD1)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD1, _ressourceBE.TXTFIELD1);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD2)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD2, _ressourceBE.TXTFIELD2);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD3)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD3, _ressourceBE.TXTFIELD3);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD4)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD4, _ressourceBE.TXTFIELD4);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD5)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD5, _ressourceBE.TXTFIELD5);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD6)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD6, _ressourceBE.TXTFIELD6);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD7)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD7, _ressourceBE.TXTFIELD7);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD8)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD8, _ressourceBE.TXTFIELD8);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD9)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD9, _ressourceBE.TXTFIELD9);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD10)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD10, _ressourceBE.TXTFIELD10);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD11)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD11, _ressourceBE.TXTFIELD11);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD12)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD12, _ressourceBE.TXTFIELD12);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD13)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD13, _ressourceBE.TXTFIELD13);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD14)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD14, _ressourceBE.TXTFIELD14);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD15)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD15, _ressourceBE.TXTFIELD15);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD16)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD16, _ressourceBE.TXTFIELD16);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD17)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD17, _ressourceBE.TXTFIELD17);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD18)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD18, _ressourceBE.TXTFIELD18);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD19)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD19, _ressourceBE.TXTFIELD19);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD20)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD20, _ressourceBE.TXTFIELD20);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD21)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD21, _ressourceBE.TXTFIELD21);


                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD22)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD22, _ressourceBE.TXTFIELD22);


                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD23)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD23, _ressourceBE.TXTFIELD23);


                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD24)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD24, _ressourceBE.TXTFIELD24);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWTXTFIELD25)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPTXTFIELD25, _ressourceBE.TXTFIELD25);



                    // Yes/no fields are stored as numbers. Only 0 is shown as the localized
                    // "False"; any other value, such as 1 or -1, is shown as "True".
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD1)
                    {
                        if (_ressourceBE.BLNFIELD1 == 0)
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1, ResourceHandler.GetString("False"));
                        else
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD1, ResourceHandler.GetString("True"));
                    }

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD2)
                    {
                        if (_ressourceBE.BLNFIELD2 == 0)
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2, ResourceHandler.GetString("False"));
                        else
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD2, ResourceHandler.GetString("True"));
                    }

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD3)
                    {
                        if (_ressourceBE.BLNFIELD3 == 0)
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3, ResourceHandler.GetString("False"));
                        else
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD3, ResourceHandler.GetString("True"));
                    }

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD4)
                    {
                        if (_ressourceBE.BLNFIELD4 == 0)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4, ResourceHandler.GetString("False"));
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD4, ResourceHandler.GetString("True"));
                        }
                    }

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWBLNFIELD5)
                    {
                        if (_ressourceBE.BLNFIELD5 == 0)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5, ResourceHandler.GetString("False"));
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPBLNFIELD5, ResourceHandler.GetString("True"));
                        }
                    }


                    // The number value goes into the string TEXT column, so it is shown in text
                    // form rather than formatted as a number.
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD1)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD1, _ressourceBE.DBLFIELD1);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD2)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD2, _ressourceBE.DBLFIELD2);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD3)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD3, _ressourceBE.DBLFIELD3);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD4)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD4, _ressourceBE.DBLFIELD4);

                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDBLFIELD5)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDBLFIELD5, _ressourceBE.DBLFIELD5);


                    // Dates follow the same rule as the birthday: a value at the default year 1
                    // shows "-", and any later year is shown as a short date in the current
                    // culture.
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD1)
                    {
                        if (_ressourceBE.DTFIELD1.Year > 1)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1, _ressourceBE.DTFIELD1.ToShortDateString());
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD1, "-");
                        }
                    }
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD2)
                    {
                        if (_ressourceBE.DTFIELD2.Year > 1)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2, _ressourceBE.DTFIELD2.ToShortDateString());
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD2, "-");
                        }
                    }
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD3)
                    {
                        if (_ressourceBE.DTFIELD3.Year > 1)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3, _ressourceBE.DTFIELD3.ToShortDateString());
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD3, "-");
                        }
                    }
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD4)
                    {
                        if (_ressourceBE.DTFIELD4.Year > 1)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4, _ressourceBE.DTFIELD4.ToShortDateString());
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD4, "-");
                        }
                    }
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWDTFIELD5)
                    {
                        if (_ressourceBE.DTFIELD5.Year > 1)
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5, _ressourceBE.DTFIELD5.ToShortDateString());
                        }
                        else
                        {
                            resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPDTFIELD5, "-");
                        }
                    }

                    // Integer fields are converted to text the same way as the number fields, with
                    // no special case for 0, so 0 appears as "0".
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD1)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD1, _ressourceBE.INTFIELD1);
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD2)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD2, _ressourceBE.INTFIELD2);
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD3)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD3, _ressourceBE.INTFIELD3);
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD4)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD4, _ressourceBE.INTFIELD4);
                    if (_ressourceGroupBE.RESSOURCEMAPBE.SHOWINTFIELD5)
                        resInfoDs.Tables["Info"].Rows.Add(_ressourceGroupBE.RESSOURCEMAPBE.MAPINTFIELD5, _ressourceBE.INTFIELD5);

                    // The resource panel is bound only when the row has a RESID; otherwise it
                    // stays unbound from the reset at the top.
                    this.ressourceInfoBindingSource.DataSource = resInfoDs.Tables["Info"]; ;
                }
            }
        }
        
    }
}
