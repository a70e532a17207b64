/*
 * Copies stored production data and gathers balance figures for reports inside the WorkPanel form.
 * One menu handler copies the order templates of one department (ORDERPER rows with their
 * TEMPLATEPER items) into another, matching each item to a template of the target department by
 * title, size and number. Another copies the current ORDER, with its RASHOD rows and their
 * RASHODPRODUCT and RASHODWORK rows, onto a date chosen in a dialog. Both handlers build the rows
 * in productionDataSet, attach RowUpdated handlers that write a fetched ID into each inserted
 * parent row, save with UpdateAll and then reload the grid tables. A tree double-click starts a
 * report chosen by node name, and two of those reports take a SALDO table that GetOborotVed or
 * GetSaldoVed builds by merging per-organization results into one row per SVOISTVAPRODUCT_ID.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;

namespace AccountingProduction
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// RowUpdated handler for inserts: after the adapter writes a row, it stores the value
        /// returned by tEMPLATETableAdapter.GetIDTemplate in that row's TEMPLATE_ID column. This is
        /// the same pattern the copy handlers below attach to their own adapters; updates and
        /// deletes pass through unchanged.
        /// </summary>
        private void OnRowCopyTemplates(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
            }
        }

        /// <summary>
        /// Copies every ORDERPER row of the source department picked in the dialog into the target
        /// department, together with its TEMPLATEPER items. Nothing reaches the database until the
        /// whole loop has built the new rows in productionDataSet. An item whose template has no
        /// match in the target department is skipped and listed for the user afterwards, while its
        /// order is still copied.
        /// </summary>
        private void копироватьЗаказToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects one line per item that could not be matched; it stays empty when every
                // item finds its template.
                string listerror = "";
                using (CopyForm cForm = new CopyForm(2))
                {
                    if (cForm.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads TEMPLATEPER so the loop reads the item rows as they are
                        // currently stored.
                        tEMPLATEPERTableAdapter.Fill(productionDataSet.TEMPLATEPER);
                        // Removing before adding keeps exactly one subscription however many times
                        // the command runs. Removing a handler that is not attached does nothing,
                        // and without the removal each run would add one more call of
                        // GetIDOrderper per inserted row.
                        oRDERPERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyOrderper);
                        oRDERPERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyOrderper);
                        // Restricts the order list to the source department; the loop below walks
                        // this filtered view by position.
                        oRDERPERBindingSource.Filter = "PODRAZD_ID = " + cForm.cbxPodrazdS.SelectedValue;
                        // The progress bar's Value doubles as the row index: the loop moves to
                        // that position, copies the row and then increments Value. A department
                        // with 3 orders therefore runs positions 0, 1 and 2 and stops when Value
                        // reaches 3.
                        CopyProgress.Maximum = oRDERPERBindingSource.Count;
                        CopyProgress.Value = 0;
                        while (CopyProgress.Value < oRDERPERBindingSource.Count)
                        {
                            oRDERPERBindingSource.Position = CopyProgress.Value;
                            DataRowView cView = (DataRowView)oRDERPERBindingSource.Current;
                            // The new order keeps ORG_ID and TITLE from the source but takes the
                            // target department; a null ORG_ID is left unset on the new row.
                            ProductionDataSet.ORDERPERRow ordPRow = productionDataSet.ORDERPER.NewORDERPERRow();
                            if (!Convert.IsDBNull(cView["ORG_ID"]))
                            {
                                ordPRow.ORG_ID = Convert.ToInt32(cView["ORG_ID"]);
                            }
                            ordPRow.PODRAZD_ID = Convert.ToInt32(cForm.cbxPodrazdNa.SelectedValue);
                            ordPRow.TITLE = Convert.ToString(cView["TITLE"]);
                            productionDataSet.ORDERPER.AddORDERPERRow(ordPRow);
                            // Walks the item rows tEMPLATEPERBindingSource lists while the source
                            // order is current, moving Position so that Current yields each one in
                            // turn.
                            for (int i = 0; i < tEMPLATEPERBindingSource.Count; i++)
                            {
                                tEMPLATEPERBindingSource.Position = i;
                                DataRowView _View = (DataRowView)tEMPLATEPERBindingSource.Current;
                                // Moves the template list to the template the source item refers
                                // to, so its TITLE, WIDTH, HEIGHT and NUM can be read for the
                                // match below.
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", _View["TEMPLATE_ID"]);
                                // Finds the template of the target department with the same title,
                                // width, height and number. Single quotes in the text values are
                                // doubled for the Select expression, so a title O'Key becomes
                                // 'O''Key'. WIDTH and HEIGHT are inserted as bare numbers.
                                DataRow[] foundrows = productionDataSet.TEMPLATE.Select("PODRAZD_ID = " + cForm.cbxPodrazdNa.SelectedValue +
                                    " AND TITLE = '" + Convert.ToString(((DataRowView)tEMPLATEBindingSource.Current)["TITLE"]).Replace("'", "''") +
                                    "' AND WIDTH = " + ((DataRowView)tEMPLATEBindingSource.Current)["WIDTH"] + 
                                    " AND HEIGHT = " + ((DataRowView)tEMPLATEBindingSource.Current)["HEIGHT"] +
                                    " AND NUM = '" + Convert.ToString(((DataRowView)tEMPLATEBindingSource.Current)["NUM"]).Replace("'", "''") + "'");
                                // When several templates fit, only the first match is used.
                                if (foundrows.Length != 0)
                                {
                                    ProductionDataSet.TEMPLATEPERRow TPERow = productionDataSet.TEMPLATEPER.NewTEMPLATEPERRow();
                                    // Links the item to the new order through the key that the
                                    // order row holds in memory at this point.
                                    TPERow.ORDERPER_ID = ordPRow.ORDERPER_ID;
                                    if (!Convert.IsDBNull(_View["TYPE_ID"]))
                                    {
                                        TPERow.TYPE_ID = Convert.ToInt32(_View["TYPE_ID"]);
                                    }
                                    // The item takes the target department's TEMPLATE_ID. Type,
                                    // size, count, NUM and NOMER come from the source item, and
                                    // null numeric fields are left unset.
                                    if (!Convert.IsDBNull(foundrows[0]["TEMPLATE_ID"]))
                                    {
                                        TPERow.TEMPLATE_ID = Convert.ToInt32(foundrows[0]["TEMPLATE_ID"]);
                                    }
                                    if (!Convert.IsDBNull(_View["WIDTH"]))
                                    {
                                        TPERow.WIDTH = Convert.ToInt32(_View["WIDTH"]);
                                    }
                                    if (!Convert.IsDBNull(_View["HEIGHT"]))
                                    {
                                        TPERow.HEIGHT = Convert.ToInt32(_View["HEIGHT"]);
                                    }
                                    if (!Convert.IsDBNull(_View["COUNT"]))
                                    {
                                        TPERow.COUNT = Convert.ToInt32(_View["COUNT"]);
                                    }
                                    TPERow.NUM = Convert.ToString(_View["NUM"]);
                                    if (!Convert.IsDBNull(_View["NOMER"]))
                                    {
                                        TPERow.NOMER = Convert.ToInt32(_View["NOMER"]);
                                    }
                                    productionDataSet.TEMPLATEPER.AddTEMPLATEPERRow(TPERow);
                                }
                                else
                                {
                                    // A miss is recorded with the order title and the source
                                    // template's title and size; for example, a template sized 600
                                    // by 2000 adds a line ending in (Размер:600X2000).
                                    listerror += " - Наименование готового заказа:" + cView["TITLE"] + " Изделие:" + ((DataRowView)tEMPLATEBindingSource.Current)["TITLE"] +
                                        " (Размер:" + ((DataRowView)tEMPLATEBindingSource.Current)["WIDTH"] + "X" + ((DataRowView)tEMPLATEBindingSource.Current)["HEIGHT"] + ")\r\n";
                                }
                            }
                            // Advancing Value both moves the progress bar and selects the next
                            // source order.
                            CopyProgress.Value++;
                        }
                        // Validate and EndEdit commit any pending edit in the form's controls and
                        // binding sources before UpdateAll sends the new ORDERPER and TEMPLATEPER
                        // rows. During the insert of each order, the RowUpdated handler writes
                        // GetIDOrderper's result into ORDERPER_ID.
                        this.Validate();
                        oRDERPERBindingSource.EndEdit();
                        tEMPLATEPERBindingSource.EndEdit();
                        tableCopyOrderper.UpdateAll(productionDataSet);
                        // After saving, the in-memory item rows are dropped and the orders are
                        // reloaded, so the grid shows the stored rows.
                        productionDataSet.TEMPLATEPER.Clear();
                        oRDERPERTableAdapter.Fill(productionDataSet.ORDERPER);

                        // Replaces the copy's source-department filter with the grid's own filter:
                        // the search text with quotes doubled, plus organization and department
                        // when one is selected in the combo boxes.
                        oRDERPERBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
                        if (cbxOrg.SelectedIndex != -1) { oRDERPERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue; }
                        if (cbxPodrazd.SelectedIndex != -1) { oRDERPERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue; }

                        // The warning lists the unmatched items and tells the user to copy the
                        // templates and add them by hand; the orders themselves are already saved
                        // at this point.
                        if (listerror != "")
                        {
                            MessageBox.Show("Для выбранного подразделения не найдены изделия:" + "\r\n" + listerror + "Скопируйте изделия (Свойство - Шаблоны изделий) и добавьте их вручную!","Список ошибок при копировании изделий!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the copy at that point. The user may send the message and
                // stack trace through temp.SendSupport; otherwise the error is dropped.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Handler attached above to the ORDERPER adapter: on each insert it writes the value of
        /// GetIDOrderper into ORDERPER_ID of the inserted row.
        /// </summary>
        private void OnRowCopyOrderper(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["ORDERPER_ID"] = oRDERPERTableAdapter.GetIDOrderper();
            }
        }
        /// <summary>
        /// Copies the order currently selected in the grid onto the date picked in the dialog,
        /// together with its RASHOD rows and each one's RASHODPRODUCT and RASHODWORK rows. With no
        /// current order the command does nothing.
        /// </summary>
        private void копироватьНаДатуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    using (CopyForm cForm = new CopyForm(1))
                    {
                        if (cForm.ShowDialog() == DialogResult.OK)
                        {
                            // Loads the three RASHOD tables for the dtBeg to dtEnd range, so the
                            // selected order's rows are in memory to be copied.
                            rASHODTableAdapter.FillByDate(productionDataSet.RASHOD, dtBeg.Value, dtEnd.Value);
                            rASHODPRODUCTTableAdapter.FillByDate(productionDataSet.RASHODPRODUCT, dtBeg.Value, dtEnd.Value);
                            rASHODWORKTableAdapter.FillByDate(productionDataSet.RASHODWORK, dtBeg.Value, dtEnd.Value);
                            // Mono binds these two to the RASHOD list itself until their member is set again.
                            rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
                            rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";

                            // Each of the ORDER and RASHOD adapters gets one subscription, kept
                            // single by removing before adding; the handlers write the fetched ID
                            // into every inserted order and RASHOD row. The RASHODPRODUCT and
                            // RASHODWORK adapters get no handler here.
                            oRDERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyOrder);
                            oRDERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyOrder);
                            rASHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyRashod);
                            rASHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyRashod);

                            // As in the order-template copy, CopyProgress.Value serves as the
                            // index into the RASHOD list.
                            CopyProgress.Maximum = rASHODBindingSource.Count;
                            DataRowView oView = (DataRowView)oRDERBindingSource.Current;
                            // The copy takes the dialog date without its time part, the current
                            // user, and the present moment as DT_CHANGE. Organization, client,
                            // department, sum and close date are copied when not null; COMMENT is
                            // always copied.
                            ProductionDataSet.ORDERRow oRow = productionDataSet.ORDER.NewORDERRow();
                            oRow.DT = cForm.dtCopy.Value.Date;
                            if (!Convert.IsDBNull(oView["ORG_ID"])) { oRow.ORG_ID = Convert.ToInt32(oView["ORG_ID"]); }
                            if (!Convert.IsDBNull(oView["CLIENT_ID"])) { oRow.CLIENT_ID = Convert.ToInt32(oView["CLIENT_ID"]); }
                            if (!Convert.IsDBNull(oView["PODRAZD_ID"])) { oRow.PODRAZD_ID = Convert.ToInt32(oView["PODRAZD_ID"]); }
                            if (!Convert.IsDBNull(oView["SUMMA"])) { oRow.SUMMA = Convert.ToDecimal(oView["SUMMA"]); }
                            oRow.COMMENT = Convert.ToString(oView["COMMENT"]);
                            oRow.USER_ID = Convert.ToInt32(user);
                            oRow.DT_CHANGE = DateTime.Now;
                            if (!Convert.IsDBNull(oView["DT_CLOSE"])) { oRow.DT_CLOSE = Convert.ToDateTime(oView["DT_CLOSE"]); }
                            productionDataSet.ORDER.AddORDERRow(oRow);
                            CopyProgress.Value = 0;
                            while (CopyProgress.Value < rASHODBindingSource.Count)
                            {
                                rASHODBindingSource.Position = CopyProgress.Value;
                                DataRowView rView = (DataRowView)rASHODBindingSource.Current;
                                ProductionDataSet.RASHODRow rRow = productionDataSet.RASHOD.NewRASHODRow();
                                // Each copied RASHOD row points at the new order and repeats the
                                // source row's fields, leaving null numeric fields unset.
                                rRow.ORDER_ID = oRow.ORDER_ID;
                                if (!Convert.IsDBNull(rView["TYPE_ID"])) { rRow.TYPE_ID = Convert.ToInt32(rView["TYPE_ID"]); }
                                if (!Convert.IsDBNull(rView["TEMPLATE_ID"])) { rRow.TEMPLATE_ID = Convert.ToInt32(rView["TEMPLATE_ID"]); }
                                if (!Convert.IsDBNull(rView["WIDTH"])) { rRow.WIDTH = Convert.ToInt32(rView["WIDTH"]); }
                                if (!Convert.IsDBNull(rView["HEIGHT"])) { rRow.HEIGHT = Convert.ToInt32(rView["HEIGHT"]); }
                                if (!Convert.IsDBNull(rView["COUNT"])) { rRow.COUNT = Convert.ToInt32(rView["COUNT"]); }
                                if (!Convert.IsDBNull(rView["NOMER"])) { rRow.NOMER = Convert.ToInt32(rView["NOMER"]); }
                                rRow.NUM = Convert.ToString(rView["NUM"]);
                                productionDataSet.RASHOD.AddRASHODRow(rRow);
                                // Copies the RASHODPRODUCT rows the binding source lists for the
                                // current RASHOD row and links them to the new RASHOD row.
                                for (int i = 0; i < rASHODPRODUCTBindingSource.Count; i++)
                                {
                                    rASHODPRODUCTBindingSource.Position = i;
                                    DataRowView rpView = (DataRowView)rASHODPRODUCTBindingSource.Current;
                                    ProductionDataSet.RASHODPRODUCTRow rpRow = productionDataSet.RASHODPRODUCT.NewRASHODPRODUCTRow();
                                    rpRow.RASHOD_ID = rRow.RASHOD_ID;
                                    // Positions the product list on the product the row refers to,
                                    // so its OTHOD percentage is at hand for KOLF.
                                    sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", rpView["SVOISTVAPRODUCT_ID"]);
                                    DataRowView spView = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                                    if (!Convert.IsDBNull(rpView["SVOISTVAPRODUCT_ID"])) { rpRow.SVOISTVAPRODUCT_ID = Convert.ToInt32(rpView["SVOISTVAPRODUCT_ID"]); }
                                    if (!Convert.IsDBNull(rpView["KOL"]))
                                    {
                                        rpRow.KOL = Convert.ToDecimal(rpView["KOL"]);
                                        // KOLF is KOL minus OTHOD percent of it: KOL 10 with OTHOD
                                        // 5 gives 10 − 10 × 5 / 100 = 9.5. KOLF is recalculated
                                        // from the product's current OTHOD rather than copied, and
                                        // both values stay unset when KOL is null.
                                        rpRow.KOLF = Convert.ToDecimal(rpView["KOL"]) - (Convert.ToDecimal(rpView["KOL"]) * Convert.ToDecimal(spView["OTHOD"]) / 100);
                                    }
                                    productionDataSet.RASHODPRODUCT.AddRASHODPRODUCTRow(rpRow);
                                }
                                // RASHODWORK rows are copied field by field with no recalculation;
                                // quantity, price and sum keep their source values.
                                for (int i = 0; i < rASHODWORKBindingSource.Count; i++)
                                {
                                    rASHODWORKBindingSource.Position = i;
                                    DataRowView rwView = (DataRowView)rASHODWORKBindingSource.Current;
                                    ProductionDataSet.RASHODWORKRow rwRow = productionDataSet.RASHODWORK.NewRASHODWORKRow();
                                    rwRow.RASHOD_ID = rRow.RASHOD_ID;
                                    if (!Convert.IsDBNull(rwView["WORK_ID"])) { rwRow.WORK_ID = Convert.ToInt32(rwView["WORK_ID"]); }
                                    if (!Convert.IsDBNull(rwView["KOL"])) { rwRow.KOL = Convert.ToDecimal(rwView["KOL"]); }
                                    if (!Convert.IsDBNull(rwView["CEN"])) { rwRow.CEN = Convert.ToDecimal(rwView["CEN"]); }
                                    if (!Convert.IsDBNull(rwView["SUMMA"])) { rwRow.SUMMA = Convert.ToDecimal(rwView["SUMMA"]); }
                                    productionDataSet.RASHODWORK.AddRASHODWORKRow(rwRow);
                                }
                                CopyProgress.Value++;
                            }
                            // Commits pending edits, then saves the new order and all its rows in
                            // one UpdateAll call on tableCopyOrder.
                            this.Validate();
                            oRDERBindingSource.EndEdit();
                            rASHODBindingSource.EndEdit();
                            rASHODPRODUCTBindingSource.EndEdit();
                            rASHODWORKBindingSource.EndEdit();
                            tableCopyOrder.UpdateAll(productionDataSet);
                            // The child tables are emptied before RASHOD, so no RASHOD row is
                            // removed while rows that refer to it remain. The orders are then
                            // reloaded for the current date range.
                            productionDataSet.RASHODWORK.Clear();
                            productionDataSet.RASHODPRODUCT.Clear();
                            productionDataSet.RASHOD.Clear();
                            oRDERTableAdapter.FillByDate(productionDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Writes GetIDOrder's result into ORDER_ID of each inserted order row.
        /// </summary>
        private void OnRowCopyOrder(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["ORDER_ID"] = oRDERTableAdapter.GetIDOrder();
            }
        }
        /// <summary>
        /// Writes GetIDRashod's result into RASHOD_ID of each inserted RASHOD row.
        /// </summary>
        private void OnRowCopyRashod(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["RASHOD_ID"] = rASHODTableAdapter.GetIDRashod();
            }
        }

        /// <summary>
        /// Opens the report named by a double-clicked tree node. Top-level nodes are ignored, and
        /// the show flag blocks another report start while one is running.
        /// </summary>
        private void tvGeneral_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Node.Level != 0 && e.Node.IsSelected && show)
                {
                    // Cleared before the dispatch, so a second double-click that arrives during
                    // the report call is ignored.
                    show = false;
                    // Node names select the report. Range reports pass dtBeg and dtEnd, while the
                    // detail and balance reports take the single date dtThis. Combo values are
                    // passed as objects and are null when nothing is selected.
                    switch (e.Node.Name)
                    {
                        case "nVedNakl": call.VedNakl(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue); break;
                        case "nVedDay": call.VedDay(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue); break;
                        case "nVedDate": call.VedDate(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue); break;
                        case "nVedDetail": call.VedDetail(dtThis.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue, cbxOrg.Text); break;
                        case "nNaklDay": call.NaklDay(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nNaklDate": call.NaklDate(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nNaklDateSum": call.NaklDateSum(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nNaklDetail": call.NaklDetail(dtThis.Value, cbxOrg.SelectedValue, cbxOrg.Text); break;
                        // The turnover, balance and journal reports receive a table built
                        // beforehand by a helper, and the organization is passed by its display
                        // text.
                        case "nOborotVed": call.OborotVed(dtBeg.Value, dtEnd.Value, cbxOrg.Text, GetOborotVed()); break;
                        case "nSaldoVed": call.SaldoVed(dtThis.Value.Date, cbxOrg.Text, GetSaldoVed()); break;
                        case "nJurnalVed": call.JurnalVed(dtBeg.Value, dtEnd.Value, cbxOrg.Text, GetJurnalVed()); break;
                        case "nKolIzd": call.KolIzd(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nVolumeClient": call.VolumeClient(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nVolumeMaket": call.VolumeMaket(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                        case "nVolumePodrazd": call.VolumePodrazd(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue); break;
                    }
                    // Set back after the call and again in the catch, so a single failure does not
                    // lock the tree.
                    show = true;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
                show = true;
            }
        }

        /// <summary>
        /// Builds the turnover table for dtBeg to dtEnd over the selected organization, or over
        /// every listed organization when none is selected. It returns one row per
        /// SVOISTVAPRODUCT_ID, with SALDO, KOL_IN, KOL_OUT and SUMMA added up across organizations.
        /// </summary>
        private DataTable GetOborotVed()
        {
            try
            {
                // productionDataSet.SALDO is the accumulator; _SALDO receives each later
                // organization's rows before they are merged in.
                productionDataSet.SALDO.Clear();
                using (ProductionDataSet.SALDODataTable _SALDO = new ProductionDataSet.SALDODataTable())
                {
                    // With no organization selected, no filter is set here and the loop covers
                    // every row oRGBindingSource lists.
                    if (cbxOrg.SelectedIndex != -1) { oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue; }
                    for (int i = 0; i < oRGBindingSource.Count; i++)
                    {
                        oRGBindingSource.Position = i;
                        DataRowView oRGView = (DataRowView)oRGBindingSource.Current;
                        // GetLastInventory is called with the organization and dtEnd. When it
                        // returns a value, turnover is filled from that result with FillOborot;
                        // otherwise FillOborotAll is used with the organization's ID.
                        Object oObj = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(oRGView["ORG_ID"]), dtEnd.Value);
                        if (oObj != null)
                        {
                            // While the accumulator is still empty, the fill goes straight into
                            // it, so the first organization with rows needs no merge; once it
                            // holds rows, later fills go into _SALDO.
                            if (productionDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillOborot(productionDataSet.SALDO, Convert.ToInt32(oObj), dtBeg.Value, dtEnd.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillOborot(_SALDO, Convert.ToInt32(oObj), dtBeg.Value, dtEnd.Value);
                            }
                        }
                        else
                        {
                            if (productionDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillOborotAll(productionDataSet.SALDO, Convert.ToInt32(oRGView["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillOborotAll(_SALDO, Convert.ToInt32(oRGView["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                            }
                        }
                        // Merges _SALDO into the accumulator through sALDOBindingSource, filtered
                        // to one SVOISTVAPRODUCT_ID at a time. An existing row gets the four
                        // amounts added (SALDO 10 plus 4 becomes 14). CEN, TITLE and KOD of that
                        // row keep their first loaded values.
                        if (_SALDO.Rows.Count != 0)
                        {
                            for (int j = 0; j < _SALDO.Rows.Count; j++)
                            {
                                sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + _SALDO.Rows[j]["SVOISTVAPRODUCT_ID"];
                                // Current is null when the filter leaves no row, meaning the
                                // product is not yet in the accumulator.
                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView sView = (DataRowView)sALDOBindingSource.Current;
                                    sView["SALDO"] = Convert.ToDecimal(sView["SALDO"]) + Convert.ToDecimal(_SALDO.Rows[j]["SALDO"]);
                                    sView["KOL_IN"] = Convert.ToDecimal(sView["KOL_IN"]) + Convert.ToDecimal(_SALDO.Rows[j]["KOL_IN"]);
                                    sView["KOL_OUT"] = Convert.ToDecimal(sView["KOL_OUT"]) + Convert.ToDecimal(_SALDO.Rows[j]["KOL_OUT"]);
                                    sView["SUMMA"] = Convert.ToDecimal(sView["SUMMA"]) + Convert.ToDecimal(_SALDO.Rows[j]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    // AddNew creates the row through the filtered list, and
                                    // EndEdit commits it to the underlying table with all fields
                                    // taken from _SALDO.
                                    DataRowView sView = (DataRowView)sALDOBindingSource.AddNew();
                                    sView["SVOISTVAPRODUCT_ID"] = _SALDO.Rows[j]["SVOISTVAPRODUCT_ID"];
                                    sView["SALDO"] = _SALDO.Rows[j]["SALDO"];
                                    sView["KOL_IN"] = _SALDO.Rows[j]["KOL_IN"];
                                    sView["KOL_OUT"] = _SALDO.Rows[j]["KOL_OUT"];
                                    sView["CEN"] = _SALDO.Rows[j]["CEN"];
                                    sView["SUMMA"] = _SALDO.Rows[j]["SUMMA"];
                                    sView["TITLE"] = _SALDO.Rows[j]["TITLE"];
                                    sView["KOD"] = _SALDO.Rows[j]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // The organization filter is removed even after an error. A copy of SALDO is returned,
            // so the next Clear of productionDataSet.SALDO does not empty the table handed to the
            // report; after an error, the copy holds whatever was merged so far.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            return productionDataSet.SALDO.Copy();
        }
        /// <summary>
        /// Builds the balance table in the same way as GetOborotVed, as of the dtThis date, from the
        /// last inventory on or before it.
        /// </summary>
        private DataTable GetSaldoVed()
        {
            try
            {
                productionDataSet.SALDO.Clear();
                using (ProductionDataSet.SALDODataTable _SALDO = new ProductionDataSet.SALDODataTable())
                {
                    if (cbxOrg.SelectedIndex != -1) { oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue; }
                    for (int i = 0; i < oRGBindingSource.Count; i++)
                    {
                        oRGBindingSource.Position = i;
                        DataRowView oRGView = (DataRowView)oRGBindingSource.Current;
                        // Differs from the turnover build only in dates and fills: the lookup and
                        // both fills take dtThis alone, and FillSaldo or FillSaldoAll replace the
                        // turnover fills.
                        Object oObj = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(oRGView["ORG_ID"]), dtThis.Value);
                        if (oObj != null)
                        {
                            // The first organization with rows fills the accumulator directly;
                            // later ones go through _SALDO.
                            if (productionDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillSaldo(productionDataSet.SALDO, Convert.ToInt32(oObj), dtThis.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillSaldo(_SALDO, Convert.ToInt32(oObj), dtThis.Value);
                            }
                        }
                        else
                        {
                            if (productionDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillSaldoAll(productionDataSet.SALDO, Convert.ToInt32(oRGView["ORG_ID"]), dtThis.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillSaldoAll(_SALDO, Convert.ToInt32(oRGView["ORG_ID"]), dtThis.Value);
                            }
                        }
                        // Same merge as for turnover: the four amounts are added per
                        // SVOISTVAPRODUCT_ID, and products not yet present are appended as new
                        // rows.
                        if (_SALDO.Rows.Count != 0)
                        {
                            for (int j = 0; j < _SALDO.Rows.Count; j++)
                            {
                                sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + _SALDO.Rows[j]["SVOISTVAPRODUCT_ID"];
                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView sView = (DataRowView)sALDOBindingSource.Current;
                                    sView["SALDO"] = Convert.ToDecimal(sView["SALDO"]) + Convert.ToDecimal(_SALDO.Rows[j]["SALDO"]);
                                    sView["KOL_IN"] = Convert.ToDecimal(sView["KOL_IN"]) + Convert.ToDecimal(_SALDO.Rows[j]["KOL_IN"]);
                                    sView["KOL_OUT"] = Convert.ToDecimal(sView["KOL_OUT"]) + Convert.ToDecimal(_SALDO.Rows[j]["KOL_OUT"]);
                                    sView["SUMMA"] = Convert.ToDecimal(sView["SUMMA"]) + Convert.ToDecimal(_SALDO.Rows[j]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    DataRowView sView = (DataRowView)sALDOBindingSource.AddNew();
                                    sView["SVOISTVAPRODUCT_ID"] = _SALDO.Rows[j]["SVOISTVAPRODUCT_ID"];
                                    sView["SALDO"] = _SALDO.Rows[j]["SALDO"];
                                    sView["KOL_IN"] = _SALDO.Rows[j]["KOL_IN"];
                                    sView["KOL_OUT"] = _SALDO.Rows[j]["KOL_OUT"];
                                    sView["CEN"] = _SALDO.Rows[j]["CEN"];
                                    sView["SUMMA"] = _SALDO.Rows[j]["SUMMA"];
                                    sView["TITLE"] = _SALDO.Rows[j]["TITLE"];
                                    sView["KOD"] = _SALDO.Rows[j]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // Filter reset and returned copy work as in GetOborotVed, so the report keeps its
            // table after SALDO is cleared again.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            return productionDataSet.SALDO.Copy();
        }
    }
}
