/*
 * Rebuilds one of three grids (dgWork, dgSvt or dgSpr) so it shows a chosen table, then narrows it
 * with a DataView filter made from the form's filter controls. Every loader runs in the same
 * order: detach the grid, clear the binding source's old filter and sort, recreate the columns,
 * rebind, hide the ID column, and build the new filter. The binding sources are shared: a
 * reference source such as oRGBindingSource is both listed in dgSpr and used as the lookup for
 * combo columns in the other grids. The event handlers at the end refill the dated tables or reset
 * the filter controls, then reload through tabGeneral_SelectedIndexChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace AccountingProduction
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Loads ORDER rows into dgWork, newest DT first, filtered by the period and by any chosen
        /// org, client, podrazd and the chkUsers flag. Every condition after the date clause is
        /// appended with AND, so the filter always starts with the period. For example, with
        /// cbxOrg's selected value 3 and chkUsers checked, the filter ends with " AND ORG_ID = 3
        /// AND USER_ID = " followed by the user value.
        /// </summary>
        private void loadbutOrder()
        {
            // Unbinding first means the column rebuild below runs on an unbound grid, and the new
            // columns are in place before rows are bound again at the DataSource line.
            dgWork.DataSource = null;

            // The filter is cleared so the one built at the end starts fresh and does not stack
            // onto what an earlier call left behind.
            oRDERBindingSource.RemoveFilter();
            oRDERBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();

            AddColumnTextBox(dgWork, "ORDER_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата заказа", DataGridViewContentAlignment.MiddleCenter, null, false);
            // A combo column holds ORG_ID but displays the TITLE of the matching row in
            // oRGBindingSource, so the text it shows depends on which rows that source currently
            // exposes.
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnComboBox(dgWork, "CLIENT_ID", "TITLE", "Заказчик", cLIENTBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnComboBox(dgWork, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "DT_CLOSE", "Дата выполнения", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Стоимость", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "COMMENT", "Комментарий", DataGridViewContentAlignment.MiddleLeft, null, false);

            // DT_IMPORT appears only when a SETTINGS row is current and its IS_ORDER is true. A
            // missing row, DBNull or false leaves the column out. The DBNull test comes first
            // because Convert.ToBoolean throws on DBNull.
            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)sETTINGSBindingSource.Current;

                if (!Convert.IsDBNull(drv["IS_ORDER"]))
                {
                    if (Convert.ToBoolean(drv["IS_ORDER"]))
                    {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }
                        
            // Binding comes after the columns are added, so the rows fill the columns that were
            // just built.
            dgWork.DataSource = oRDERBindingSource;
            // The string indexer returns null when no column has that name, so this line needs the
            // ORDER_ID column added above to carry exactly that name.
            dgWork.Columns["ORDER_ID"].Visible = false;

            dgWork.ReadOnly = true;

            //Filter 
            oRDERBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";

            // The date clause just before this embeds dtBeg.Value and dtEnd.Value as quoted text
            // for the DataView to read as dates. SelectedIndex -1 means nothing is chosen, and
            // then no condition is added for that combo.
            if (cbxOrg.SelectedIndex != -1)
            {
                // SelectedValue is pasted in without quotes, so it is read as a numeric ID in the
                // expression.
                oRDERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }

            if (cbxClient.SelectedIndex != -1)
            {
                oRDERBindingSource.Filter += " AND CLIENT_ID = " + cbxClient.SelectedValue;
            }

            if (cbxPodrazd.SelectedIndex != -1)
            {
                oRDERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }

            if(chkUsers.Checked)
            {
                // Keeps only rows whose USER_ID equals the form's user field, again without
                // quotes.
                oRDERBindingSource.Filter += " AND USER_ID = " + user;

            }
        
        }

        /// <summary>
        /// Loads PRIHOD rows into dgWork by the same steps as loadbutOrder. The filter adds a
        /// number search and supplier and contract choices, and drops the client and podrazd ones.
        /// </summary>
        private void loadbutPrihod()
        {
            dgWork.DataSource = null;

            // The KONTRACT_ID combo column below uses kONTRACTBindingSource as its lookup. Any
            // filter that loadbutKontract left on that source is removed so the lookup can resolve
            // contracts outside that filter.
            kONTRACTBindingSource.RemoveFilter();
            pRIHODBindingSource.RemoveFilter();
            pRIHODBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();

            AddColumnTextBox(dgWork, "PRIHOD_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgWork, "POSTAVSHIK_ID", "TITLE", "Поставщик", pOSTAVSHIKBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "NUMNAKL", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Сумма", DataGridViewContentAlignment.MiddleRight, "N2", false);
            // The contract column displays NUMKONTR instead of TITLE for each KONTRACT_ID.
            AddColumnComboBox(dgWork, "KONTRACT_ID", "NUMKONTR", "Контракт", kONTRACTBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);

            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)sETTINGSBindingSource.Current;

                // Reads the IS_PRIHOD setting, with the same DBNull guard as for IS_ORDER.
                if (!Convert.IsDBNull(drv["IS_PRIHOD"]))
                {
                    if (Convert.ToBoolean(drv["IS_PRIHOD"]))
                    {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }

            dgWork.DataSource = pRIHODBindingSource;
            dgWork.Columns["PRIHOD_ID"].Visible = false;

            dgWork.ReadOnly = true;

            //Filter 
            pRIHODBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";

            // An empty search box adds no condition. Each single quote in the input is doubled so
            // it stays literal inside the quoted LIKE pattern: an input of O'K becomes '%O''K%'.
            if (txtNumSearch.Text != "")
            {
                pRIHODBindingSource.Filter += " AND NUMNAKL LIKE '%" + txtNumSearch.Text.Replace("'", "''") + "%'";
            }

            if (cbxOrg.SelectedIndex != -1)
            {
                pRIHODBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }

            // The supplier and contract conditions are independent, so choosing both keeps only
            // rows that match both.
            if (cbxPostavshik.SelectedIndex != -1)
            {
                pRIHODBindingSource.Filter += " AND POSTAVSHIK_ID = " + cbxPostavshik.SelectedValue;
            }

            if (cbxKontract.SelectedIndex != -1)
            {
                pRIHODBindingSource.Filter += " AND KONTRACT_ID = " + cbxKontract.SelectedValue;
            }

            // Appended last, after every other condition, in the same way as in loadbutOrder.
            if (chkUsers.Checked)
            {
                pRIHODBindingSource.Filter += " AND USER_ID = " + user;

            }
        
        }

        /// <summary>
        /// Loads KONTRACT rows into dgWork, newest first, with the period, NUMKONTR search, org,
        /// supplier and user conditions. Because kONTRACTBindingSource is also the contract lookup
        /// for the PRIHOD grid, the filter set here stays on that source until loadbutPrihod or
        /// this method clears it.
        /// </summary>
        private void loadbutKontract()
        {
            dgWork.DataSource = null;

            kONTRACTBindingSource.RemoveFilter();
            kONTRACTBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();

            AddColumnTextBox(dgWork, "KONTRACT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgWork, "POSTAVSHIK_ID", "TITLE", "Поставщик", pOSTAVSHIKBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "NUMKONTR", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Сумма", DataGridViewContentAlignment.MiddleRight, "N2", false);
            // PROCENT uses the same N2 number format as SUMMA.
            AddColumnTextBox(dgWork, "PROCENT", "%", DataGridViewContentAlignment.MiddleCenter, "N2", false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);

            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)sETTINGSBindingSource.Current;

                // The DT_IMPORT column here depends on the IS_PRIHOD setting, the same flag that
                // loadbutPrihod checks.
                if (!Convert.IsDBNull(drv["IS_PRIHOD"]))
                {
                    if (Convert.ToBoolean(drv["IS_PRIHOD"]))
                    {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }

            dgWork.DataSource = kONTRACTBindingSource;
            dgWork.Columns["KONTRACT_ID"].Visible = false;

            dgWork.ReadOnly = true;

            //Filter 
            kONTRACTBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";

            // The search matches NUMKONTR as a substring, with quotes doubled as in loadbutPrihod.
            if (txtNumSearch.Text != "")
            {
                kONTRACTBindingSource.Filter += " AND NUMKONTR LIKE '%" + txtNumSearch.Text.Replace("'", "''") + "%'";
            }

            if (cbxOrg.SelectedIndex != -1)
            {
                kONTRACTBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }

            if (cbxPostavshik.SelectedIndex != -1)
            {
                kONTRACTBindingSource.Filter += " AND POSTAVSHIK_ID = " + cbxPostavshik.SelectedValue;
            }

            if (chkUsers.Checked)
            {
                kONTRACTBindingSource.Filter += " AND USER_ID = " + user;

            }
        }

        /// <summary>
        /// Loads INVENTORY rows into dgWork, newest first. The filter uses only the period, a
        /// NUMINV search, the org and the user flag.
        /// </summary>
        private void loadbutInv()
        {
            dgWork.DataSource = null;

            iNVENTORYBindingSource.RemoveFilter();
            iNVENTORYBindingSource.Sort = "DT Desc";

            dgWork.Columns.Clear();

            AddColumnTextBox(dgWork, "INVENTORY_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnTextBox(dgWork, "NUMINV", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);

            if (sETTINGSBindingSource.Current != null)
            {
                DataRowView drv = (DataRowView)sETTINGSBindingSource.Current;

                // Reads the IS_PRIHOD setting to decide on the DT_IMPORT column, as
                // loadbutKontract does.
                if (!Convert.IsDBNull(drv["IS_PRIHOD"]))
                {
                    if (Convert.ToBoolean(drv["IS_PRIHOD"]))
                    {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }

            dgWork.DataSource = iNVENTORYBindingSource;
            dgWork.Columns["INVENTORY_ID"].Visible = false;

            dgWork.ReadOnly = true;

            //Filter 
            iNVENTORYBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";

            if (txtNumSearch.Text != "")
            {
                // A substring match on NUMINV. A blank box leaves the rows limited by the date
                // clause alone.
                iNVENTORYBindingSource.Filter += " AND NUMINV LIKE '%" + txtNumSearch.Text.Replace("'", "''") + "%'";
            }

            if (cbxOrg.SelectedIndex != -1)
            {
                iNVENTORYBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }

            if (chkUsers.Checked)
            {
                iNVENTORYBindingSource.Filter += " AND USER_ID = " + user;

            }
        }

        /// <summary>
        /// Fills dgSvt with SVOISTVAPRODUCT rows in source order, since RemoveSort drops any
        /// earlier sort. There is no date filter here.
        /// </summary>
        private void loadbutSvtProd()
        {
            dgSvt.DataSource = null;

            sVOISTVAPRODUCTBindingSource.RemoveFilter();
            sVOISTVAPRODUCTBindingSource.RemoveSort();

            dgSvt.Columns.Clear();

            AddColumnTextBox(dgSvt, "SVOISTVAPRODUCT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            // The product name is shown through the pRODUCTBindingSource lookup. A TITLE search in
            // loadbutProduct narrows that source, and so what this column can display, until the
            // filter is removed.
            AddColumnComboBox(dgSvt, "PRODUCT_ID", "TITLE", "Наименование", pRODUCTBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgSvt, "EDIZM_ID", "TITLE", "Ед. изм.", eDIZMBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgSvt, "CEN", "Цена", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnTextBox(dgSvt, "OTHOD", "Отход", DataGridViewContentAlignment.MiddleRight, "N2", false);

            dgSvt.DataSource = sVOISTVAPRODUCTBindingSource;
            dgSvt.Columns["SVOISTVAPRODUCT_ID"].Visible = false;

            // The filter refers to TITLE, which is not one of this grid's columns. It therefore
            // relies on the bound table itself having a TITLE column, or the DataView rejects the
            // expression.
            if (txtSvtSearch.Text != "")
            {
                sVOISTVAPRODUCTBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Fills dgSvt with TEMPLATE rows, filtered by the title search and an optional podrazd.
        /// </summary>
        private void loadbutTemplate()
        {
            dgSvt.DataSource = null;

            tEMPLATEBindingSource.RemoveFilter();
            tEMPLATEBindingSource.RemoveSort();

            dgSvt.Columns.Clear();

            AddColumnTextBox(dgSvt, "TEMPLATE_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "TITLE", "Наименование макета", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnComboBox(dgSvt, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgSvt, "WIDTH", "Ширина", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "HEIGHT", "Высота", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "NUM", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);

            dgSvt.DataSource = tEMPLATEBindingSource;
            dgSvt.Columns["TEMPLATE_ID"].Visible = false;

            // Unlike the other loaders, this filter is set even when the search box is empty. The
            // pattern then becomes LIKE '%%', so the podrazd condition below always has a clause
            // to append its AND to.
            tEMPLATEBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";


            if (cbxPodrazd.SelectedIndex != -1)
            {
                tEMPLATEBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }

        }

        /// <summary>
        /// Fills dgSvt with ORDERPER rows. The title filter is always set, as in loadbutTemplate,
        /// and the org and podrazd choices are appended with AND.
        /// </summary>
        private void loadbutOrderper()
        {
            dgSvt.DataSource = null;

            oRDERPERBindingSource.RemoveFilter();
            oRDERPERBindingSource.RemoveSort();

            dgSvt.Columns.Clear();

            AddColumnTextBox(dgSvt, "ORDERPER_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnComboBox(dgSvt, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgSvt, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, true);


            dgSvt.DataSource = oRDERPERBindingSource;
            dgSvt.Columns["ORDERPER_ID"].Visible = false;

            // An empty search still yields a complete LIKE '%%' clause, so the appended AND
            // conditions always have a left operand.
            oRDERPERBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";

            if (cbxOrg.SelectedIndex != -1)
            {
                oRDERPERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }

            if (cbxPodrazd.SelectedIndex != -1)
            {
                oRDERPERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }
        }

        /// <summary>
        /// Lists ORG rows in dgSpr, filtered only by the reference search box. oRGBindingSource is
        /// also the org lookup in the other grids, so its filter and sort are cleared here and any
        /// search filter set below stays on it afterwards.
        /// </summary>
        private void loadbutOrg()
        {
            dgSpr.DataSource = null;

            oRGBindingSource.RemoveFilter();
            oRGBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "ORG_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);

            dgSpr.DataSource = oRGBindingSource;
            dgSpr.Columns["ORG_ID"].Visible = false;

            // Without search text no filter is set, and all rows stay visible after the
            // RemoveFilter above.
            if (txtSearchSpr.Text != "")
            {
                oRGBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps as loadbutOrg for POSTAVSHIK. This source is also the supplier lookup for the
        /// PRIHOD and KONTRACT grids.
        /// </summary>
        private void loadbutPostavshik()
        {
            dgSpr.DataSource = null;

            pOSTAVSHIKBindingSource.RemoveFilter();
            pOSTAVSHIKBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "POSTAVSHIK_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);

            dgSpr.DataSource = pOSTAVSHIKBindingSource;
            dgSpr.Columns["POSTAVSHIK_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                pOSTAVSHIKBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps as loadbutOrg for CLIENT, whose source is the client lookup in the ORDER
        /// grid.
        /// </summary>
        private void loadbutClient()
        {
            dgSpr.DataSource = null;

            cLIENTBindingSource.RemoveFilter();
            cLIENTBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "CLIENT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);

            dgSpr.DataSource = cLIENTBindingSource;
            dgSpr.Columns["CLIENT_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                cLIENTBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps for PODRAZD, with only the hidden ID and the TITLE column. This source feeds
        /// the podrazd lookups in the ORDER, TEMPLATE and ORDERPER grids.
        /// </summary>
        private void loadbutPodrazd()
        {
            dgSpr.DataSource = null;

            pODRAZDBindingSource.RemoveFilter();
            pODRAZDBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "PODRAZD_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);

            dgSpr.DataSource = pODRAZDBindingSource;
            dgSpr.Columns["PODRAZD_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                pODRAZDBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps for TYPE. The search filter is set on tYPEBindingSource only.
        /// </summary>
        private void loadbutType()
        {
            dgSpr.DataSource = null;

            tYPEBindingSource.RemoveFilter();
            tYPEBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "TYPE_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);

            dgSpr.DataSource = tYPEBindingSource;
            dgSpr.Columns["TYPE_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                tYPEBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps for EDIZM, which also shows OKR. This source is the unit lookup in the
        /// SVOISTVAPRODUCT grid.
        /// </summary>
        private void loadbutEdizm()
        {
            dgSpr.DataSource = null;

            eDIZMBindingSource.RemoveFilter();
            eDIZMBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "EDIZM_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "OKR", "Округление", DataGridViewContentAlignment.MiddleLeft, null, false);

            dgSpr.DataSource = eDIZMBindingSource;
            dgSpr.Columns["EDIZM_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                eDIZMBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps for PRODUCT, which also shows KOD. This source is the product lookup in the
        /// SVOISTVAPRODUCT grid.
        /// </summary>
        private void loadbutProduct()
        {
            dgSpr.DataSource = null;

            pRODUCTBindingSource.RemoveFilter();
            pRODUCTBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "PRODUCT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "KOD", "Код", DataGridViewContentAlignment.MiddleLeft, null, false);

            dgSpr.DataSource = pRODUCTBindingSource;
            dgSpr.Columns["PRODUCT_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                pRODUCTBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Same steps for WORK, which also shows CEN as a number with two decimals.
        /// </summary>
        private void loadbutWork()
        {
            dgSpr.DataSource = null;

            wORKBindingSource.RemoveFilter();
            wORKBindingSource.RemoveSort();

            dgSpr.Columns.Clear();

            AddColumnTextBox(dgSpr, "WORK_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "CEN", "Цена", DataGridViewContentAlignment.MiddleRight, "N2", false);

            dgSpr.DataSource = wORKBindingSource;
            dgSpr.Columns["WORK_ID"].Visible = false;

            if (txtSearchSpr.Text != "")
            {
                wORKBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
            }
        }

        #region Events

        /// <summary>
        /// Turns the chosen month into a whole-month range: dtBeg is the 1st and dtEnd is the last
        /// day, both at 00:00:00. For a February in a leap year, DaysInMonth returns 29, so dtEnd
        /// is the 29th at midnight, and the DT &lt;= dtEnd test in the loaders compares against
        /// that moment.
        /// </summary>
        private void dtThis_ValueChanged(object sender, EventArgs e)
        {
            dtBeg.Value = new DateTime(dtThis.Value.Year, dtThis.Value.Month, 1, 0, 0, 0);

            dtEnd.Value = new DateTime(dtThis.Value.Year, dtThis.Value.Month, DateTime.DaysInMonth(dtThis.Value.Year, dtThis.Value.Month), 0, 0, 0);
        }

        /// <summary>
        /// Refills the date-bound tables for the new range and then reloads the current view. The
        /// ContainsFocus check skips changes raised while the form does not hold focus.
        /// </summary>
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // Only PRIHOD is emptied explicitly here. The other tables are refilled below
                // without a clear in this method.
                productionDataSet.PRIHOD.Clear();

                // KONTRACT is filled in full, not by date, so the contract lookup in the PRIHOD
                // grid can show contracts dated outside the period.
                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
             
                iNVENTORYTableAdapter.FillByDate(productionDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
         
                oRDERTableAdapter.FillByDate(productionDataSet.ORDER, dtBeg.Value, dtEnd.Value);
               
                // Hands off to Filter_IndexChanged, which applies the same focus check and then
                // reloads.
                Filter_IndexChanged(sender, e);
            }
        }


        /// <summary>
        /// The shared handler for the filter combos. It reloads through
        /// tabGeneral_SelectedIndexChanged only while the form holds focus, so selection changes
        /// made when it does not are not redrawn.
        /// </summary>
        private void Filter_IndexChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Refills the lists behind the filter controls and then resets every combo and search box
        /// to empty. If any fill throws, the empty catch swallows the error and the resets after it
        /// do not run.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The contract choice is reset before the fills as well as after them.
                cbxKontract.SelectedIndex = -1;
                oRG_FLTTableAdapter.Fill(productionDataSet.ORG_FLT);
                cLIENT_FLTTableAdapter.Fill(productionDataSet.CLIENT_FLT);
                pODRAZD_FLTTableAdapter.Fill(productionDataSet.PODRAZD_FLT);
                tYPE_FLTTableAdapter.Fill(productionDataSet.TYPE_FLT);
                pOSTAVSHIK_FLTTableAdapter.Fill(productionDataSet.POSTAVSHIK_FLT);

                kONTRACT_FLTTableAdapter.Fill(productionDataSet.KONTRACT_FLT);


                // The combos are reset only after every list has been refilled, so each ends with
                // no selection whatever the refills did to it.
                cbxOrg.SelectedIndex = -1;
                cbxClient.SelectedIndex = -1;
                cbxPodrazd.SelectedIndex = -1;
                cbxType.SelectedIndex = -1;
                cbxPostavshik.SelectedIndex = -1;
                cbxKontract.SelectedIndex = -1;
                txtSearchSpr.Text = "";
                txtSvtSearch.Text = "";
                txtNumSearch.Text = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the current view on every text change in a search box. This handler checks
        /// Visible rather than ContainsFocus, so it still runs while the form is shown but not
        /// focused.
        /// </summary>
        private void Search_TextChanged(object sender, EventArgs e)
        {

            if (this.Visible)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }

        }

        /// <summary>
        /// Reloads when the user flag is toggled. The loaders then append or drop the USER_ID
        /// condition according to chkUsers.Checked.
        /// </summary>
        private void chkUsers_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }
        }

        #endregion
    }
}
