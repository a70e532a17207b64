/*
 * Builds a merged product-balance journal across organizations, opens order, contract and utility
 * dialogs from a print menu, and keeps a task calendar in step with the TASKS table. The report
 * handlers read the current order or contract row, move the organization, client, subdivision or
 * supplier binding sources to the matching rows with Find to get their titles, and pass everything
 * to call. The calendar handlers pass item changes to temp and then write TASKS through
 * tASKSTableAdapter.Update. OnRowUpdated puts a new task's id into the task field during that
 * Update, and the item's Tag is set from task afterwards. Most handlers catch exceptions and offer
 * to send them through temp.SendSupport.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using AccountingProduction;

namespace AccountingProduction
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Runs once per organization in oRGBindingSource, or only for the one picked in cbxOrg,
        /// over dtBeg to dtEnd, and returns a copy of SALDO. The first organization that yields
        /// rows fills SALDO directly. Later organizations fill the scratch table T, and each T row
        /// is folded into SALDO by product and date. Example: org A gives product 5 on date X with
        /// SALDO 10, and org B gives the same pair with SALDO 4, so the merged row has SALDO 14,
        /// with KOL_IN, KOL_OUT and SUMMA summed the same way.
        /// </summary>
        private DataTable GetJurnalVed()
        {
            try
            {
                // Clears rows from an earlier call so they are not merged into this result.
                productionDataSet.SALDO.Clear();
                using (ProductionDataSet.SALDODataTable T = new ProductionDataSet.SALDODataTable())
                {
                    if (cbxOrg.SelectedIndex != -1)
                    {
                        // Narrows the organization loop to the selected organization. The filter
                        // is removed after the try block, so it is cleared even when an error was
                        // caught.
                        oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    }
                    for (int i = 0; i < oRGBindingSource.Count; i++)
                    {
                        // Moving Position is what makes Current return the i-th organization. It
                        // also leaves the binding source on the last organization.
                        oRGBindingSource.Position = i;
                        DataRowView view = (DataRowView)oRGBindingSource.Current;

                        // A non-null result is used as the id for FillJurnal. A null result makes
                        // the code fall back to FillJurnalAll with the organization id.
                        object id = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(view["ORG_ID"]), dtEnd.Value);
                        if (id != null)
                        {
                            // While SALDO is still empty, results go straight into it. So if the
                            // first organization returns nothing, the next one fills SALDO instead
                            // of T.
                            if (productionDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillJurnal(productionDataSet.SALDO, Convert.ToInt32(id), dtBeg.Value, dtEnd.Value);
                            else
                                sALDOTableAdapter.FillJurnal(T, Convert.ToInt32(id), dtBeg.Value, dtEnd.Value);
                        }
                        else
                        {
                            if (productionDataSet.SALDO.Rows.Count == 0)
                                sALDOTableAdapter.FillJurnalAll(productionDataSet.SALDO, Convert.ToInt32(view["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                            else
                                sALDOTableAdapter.FillJurnalAll(T, Convert.ToInt32(view["ORG_ID"]), dtBeg.Value, dtEnd.Value);
                        }

                        // Merge step: each scratch row is matched against SALDO through the
                        // binding-source filter on product id and date.
                        if (T.Rows.Count != 0)
                        {

                            for (int j = 0; j < T.Rows.Count; j++)
                            {
                                // A null DT needs IS NULL, because an equality test against a null
                                // date would match no row.
                                if (Convert.IsDBNull(T.Rows[j]["DT"]))
                                    sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + T.Rows[j]["SVOISTVAPRODUCT_ID"] + " AND DT IS NULL";
                                else
                                    sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + T.Rows[j]["SVOISTVAPRODUCT_ID"] + " AND DT = '" + T.Rows[j]["DT"] + "'";

                                // Current is null when the filter matched no SALDO row, so a new
                                // row is added instead.
                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView row = (DataRowView)sALDOBindingSource.Current;
                                    // Only the four quantity and amount columns are summed. CEN,
                                    // TITLE and KOD keep the values of the row already in SALDO.
                                    row["SALDO"] = Convert.ToDecimal(row["SALDO"]) + Convert.ToDecimal(T.Rows[j]["SALDO"]);
                                    row["KOL_IN"] = Convert.ToDecimal(row["KOL_IN"]) + Convert.ToDecimal(T.Rows[j]["KOL_IN"]);
                                    row["KOL_OUT"] = Convert.ToDecimal(row["KOL_OUT"]) + Convert.ToDecimal(T.Rows[j]["KOL_OUT"]);
                                    row["SUMMA"] = Convert.ToDecimal(row["SUMMA"]) + Convert.ToDecimal(T.Rows[j]["SUMMA"]);
                                    // Commits the edit to the underlying SALDO row.
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    // Every column from the scratch row is copied, so the new row
                                    // looks like one filled directly from the adapter.
                                    DataRowView row = (DataRowView)sALDOBindingSource.AddNew();
                                    row["SVOISTVAPRODUCT_ID"] = T.Rows[j]["SVOISTVAPRODUCT_ID"];
                                    row["SALDO"] = T.Rows[j]["SALDO"];
                                    row["DT"] = T.Rows[j]["DT"];
                                    row["KOL_IN"] = T.Rows[j]["KOL_IN"];
                                    row["KOL_OUT"] = T.Rows[j]["KOL_OUT"];
                                    row["CEN"] = T.Rows[j]["CEN"];
                                    row["SUMMA"] = T.Rows[j]["SUMMA"];
                                    row["TITLE"] = T.Rows[j]["TITLE"];
                                    row["KOD"] = T.Rows[j]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are not rethrown. The method still removes the filter and returns
                // whatever SALDO holds so far.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(e.Message, e.StackTrace);
            }
            // Clears the organization filter so other controls bound to this source see every
            // organization again.
            oRGBindingSource.RemoveFilter(); oRGBindingSource.Filter = null;
            // Copy gives the caller a separate table, which is not emptied when the next call
            // clears SALDO.
            return productionDataSet.SALDO.Copy();
        }

        /// <summary>
        /// Highlights the button and opens its context menu just below it. cmPrint_Closed restores
        /// the colour.
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            butPrint.BackColor = Color.LightGreen;
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }

        /// <summary>
        /// Resets the highlight set in butPrint_Click when the print menu closes.
        /// </summary>
        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butPrint.BackColor = Color.White;
        }
        
        /// <summary>
        /// Does nothing when no order is current. It passes the order date, the organization and
        /// subdivision selections with their display texts, and null as the second argument.
        /// </summary>
        private void составЗаказаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView cur = (DataRowView)oRDERBindingSource.Current;
                    call.SostavOrders(Convert.ToDateTime(cur["DT"]), null, cbxOrg.SelectedValue, cbxPodrazd.SelectedValue, cbxOrg.Text, cbxPodrazd.Text);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens the Cutting dialog modally and disposes it on return.
        /// </summary>
        private void оптимальныйРаскройПолотнаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (Cutting F = new Cutting())
                    F.ShowDialog();
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Uses the current order's date together with the four combo-box selections, rather than
        /// the order's own organization or client.
        /// </summary>
        private void накладнаяНаВыдачуМатериаловToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView cur = (DataRowView)oRDERBindingSource.Current;
                    call.NaklGif(Convert.ToDateTime(cur["DT"]), null, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue, cbxType.SelectedValue, cbxOrg.Text, cbxClient.Text, cbxPodrazd.Text);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Repositions the three lookup sources to the order's organization, client and subdivision
        /// so their Current rows supply the titles. Moving Position also moves any controls bound
        /// to those sources.
        /// </summary>
        private void накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView cur = (DataRowView)oRDERBindingSource.Current;
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", cur["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", cur["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", cur["PODRAZD_ID"]);
                    DataRowView o = (DataRowView)oRGBindingSource.Current;
                    DataRowView c = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView p = (DataRowView)pODRAZDBindingSource.Current;
                    // The order's id, date, total, close date and comment go to NaklGifOrder
                    // together with the looked-up titles and the selected type.
                    call.NaklGifOrder(cur["ORDER_ID"], cbxType.SelectedValue, cur["DT"], o["TITLE"], c["TITLE"], p["TITLE"], cur["SUMMA"], cur["DT_CLOSE"], cur["COMMENT"]);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Same lookup sequence as the order waybill, but without the order total.
        /// </summary>
        private void выполненныхРаботПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView cur = (DataRowView)oRDERBindingSource.Current;
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", cur["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", cur["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", cur["PODRAZD_ID"]);
                    DataRowView o = (DataRowView)oRGBindingSource.Current;
                    DataRowView c = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView p = (DataRowView)pODRAZDBindingSource.Current;
                    call.NaklGifWork(cur["ORDER_ID"], cbxType.SelectedValue, cur["DT"], o["TITLE"], c["TITLE"], p["TITLE"],  cur["DT_CLOSE"], cur["COMMENT"]);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Looks up the contract's organization and supplier titles by moving their binding sources
        /// to the contract's ids.
        /// </summary>
        private void анализВыполненияКонтрактаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (kONTRACTBindingSource.Current != null)
                {
                    DataRowView cur = (DataRowView)kONTRACTBindingSource.Current;

                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", cur["ORG_ID"]);
                    pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", cur["POSTAVSHIK_ID"]);

                    DataRowView o = (DataRowView)oRGBindingSource.Current;
                    DataRowView p = (DataRowView)pOSTAVSHIKBindingSource.Current;

                    call.Kontract(cur["KONTRACT_ID"], Convert.ToDateTime(cur["DT"]), o["TITLE"], p["TITLE"], cur["NUMKONTR"]);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the StartView dialog modally. This handler has no error handling.
        /// </summary>
        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (StartView F = new StartView())
                F.ShowDialog();
        }

        /// <summary>
        /// Drops the filters on the seven lookup binding sources so each shows its full table.
        /// </summary>
        private void RefreshSources()
        {
            oRGBindingSource.RemoveFilter();
            cLIENTBindingSource.RemoveFilter();
            pOSTAVSHIKBindingSource.RemoveFilter();
            pODRAZDBindingSource.RemoveFilter();
            tYPEBindingSource.RemoveFilter();
            eDIZMBindingSource.RemoveFilter();
            pRODUCTBindingSource.RemoveFilter();
        }

        private void monthView_SelectionChanged(object sender, EventArgs e)
        {
            // The visible range is three days: the selection start plus two more days. The items
            // are then reloaded for that range.
            this.dgTasks.SetViewRange(this.monthView.SelectionStart, this.monthView.SelectionStart.AddDays(2));
            temp.LoadItems(this.dgTasks, tASKSBindingSource);
        }

        /// <summary>
        /// Adds a row for the new calendar item and saves it. The Tag is set after Update, because
        /// task is filled from the new row during the save.
        /// </summary>
        private void dgTasks_ItemCreated(object sender, System.Windows.Forms.Calendar.CalendarItemCancelEventArgs e)
        {
            try
            {
                temp.InsertItem(e.Item, tASKSBindingSource, user);
                this.tASKSTableAdapter.Update(this.productionDataSet.TASKS);
                e.Item.Tag = task;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Copies the item's new dates into its TASKS row and saves at once.
        /// </summary>
        private void dgTasks_ItemDatesChanged(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            try
            {
                temp.UpdateItem(e.Item, tASKSBindingSource);
                this.tASKSTableAdapter.Update(this.productionDataSet.TASKS);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// Cancelling here keeps the item, so ItemDeleted and its database delete do not follow.
        /// </summary>
        private void dgTasks_ItemDeleting(object sender, System.Windows.Forms.Calendar.CalendarItemCancelEventArgs e)
        {
            if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) != DialogResult.OK)
                e.Cancel = true;
        }

        /// <summary>
        /// Removes the item's TASKS row and writes the deletion to the database.
        /// </summary>
        private void dgTasks_ItemDeleted(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            try
            {
                temp.DeleteItem(e.Item, tASKSBindingSource);
                this.tASKSTableAdapter.Update(this.productionDataSet.TASKS);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Receives SqlCe row-update events. For an insert, it fetches the new TASK_ID with
        /// GetIDTask and stores it in both the row and task, which the calendar handlers then use
        /// as the item Tag.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                task = e.Row["TASK_ID"] = tASKSTableAdapter.GetIDTask();
            try
            {
                // For rows marked IS_MAIL, it finds the owning user's row and passes both to
                // temp.ImportTask. On success, the row's IMPORT_ID is saved against the task id.
                if (Convert.ToBoolean(e.Row["IS_MAIL"]))
                {
                    uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    if (temp.ImportTask(e.Row, (DataRowView)uSERSBindingSource.Current))
                        tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), Convert.ToInt32(e.Row["TASK_ID"]));
                }
            }
            catch { }
            // Refreshes the info box with temp.GetFirstTask after every row update, outside the
            // try block.
            temp.GetFirstTask(tASKSBindingSource, this.txtInfo, this.dtInfoBeg);
        }

        /// <summary>
        /// The Tag holds the task id set at creation. Items without a Tag, such as any not assigned
        /// one, are ignored.
        /// </summary>
        private void dgTasks_ItemDoubleClick(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            try
            {
                if (e.Item.Tag != null)
                {
                    using (EditTask F = new EditTask(e.Item.Tag, user))
                    {
                        // After a confirmed edit, the user's tasks are reloaded from the database,
                        // the calendar is redrawn and the info box is refreshed.
                        if (F.ShowDialog() == DialogResult.OK)
                        {
                            this.tASKSTableAdapter.FillUser(productionDataSet.TASKS, Convert.ToInt32(user));
                            temp.LoadItems(this.dgTasks, tASKSBindingSource);
                            temp.GetFirstTask(tASKSBindingSource, this.txtInfo, this.dtInfoBeg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Periodic refresh: reloads the user's tasks and both chart tables for dtBeg to dtEnd,
        /// then rebinds the two charts.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            this.tASKSTableAdapter.FillUser(productionDataSet.TASKS, Convert.ToInt32(user));
            this.cHARTTableAdapter.FillPodrazd(productionDataSet.CHART, dtBeg.Value, dtEnd.Value);
            this.cHARTDATETableAdapter.Fill(productionDataSet.CHARTDATE, dtBeg.Value, dtEnd.Value);
            temp.GetFirstTask(tASKSBindingSource, this.txtInfo, this.dtInfoBeg);
            this.chart.DataBind();
            this.chartCount.DataBind();
        }

        private void sendCalendar_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView cur = (DataRowView)oRDERBindingSource.Current;
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", cur["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", cur["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", cur["PODRAZD_ID"]);
                    DataRowView o = (DataRowView)oRGBindingSource.Current;
                    DataRowView c = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView p = (DataRowView)pODRAZDBindingSource.Current;
                    // Creates a one-hour calendar item starting at the order's close date. Its
                    // text lists the total, organization, client, subdivision and comment.
                    System.Windows.Forms.Calendar.CalendarItem item = new System.Windows.Forms.Calendar.CalendarItem(dgTasks, Convert.ToDateTime(cur["DT_CLOSE"]), Convert.ToDateTime(cur["DT_CLOSE"]).AddHours(1), string.Format("Заказ на сумму: {0}\r\nОрганизация: {1}\r\nЗаказчик: {2}\r\nПодразделение: {3}\r\nКомментарий: {4}", cur["SUMMA"], o["TITLE"], c["TITLE"], p["TITLE"], cur["COMMENT"]));
                    // Saved the same way as a user-created item, so task holds the new id when the
                    // Tag is assigned.
                    temp.InsertItem(item, tASKSBindingSource, user);
                    this.tASKSTableAdapter.Update(this.productionDataSet.TASKS);
                    item.Tag = task;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then hands off to the
            // Form base class.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
