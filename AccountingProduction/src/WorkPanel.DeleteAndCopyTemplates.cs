/*
 * Deletes the selected row of whichever list is marked active, closes the form with a prompt
 * chosen by how the close was requested, reloads the typed data set, fills the chart, and wires
 * grid mouse and key shortcuts. It also copies templates, either one at a time or every template
 * of one department to another. All of this works on the shared productionDataSet through its
 * table adapters and binding sources: changes are written back with Update or UpdateAll, and
 * tables are refilled after saves and after failures. The single copy relies on OnRowCopyTemplate
 * to write each inserted template's key into its row and into the template field, so template is
 * cleared and the handler attached before saving; the batch copy attaches OnRowCopyTemplates the
 * same way. Exceptions are caught, and the user may pass their message and stack trace to
 * temp.SendSupport.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AccountingProduction
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Deletes the current row of each list whose selector button is Gold on the selected tab,
        /// asking for confirmation each time. The tab's delete button turns YellowGreen while this
        /// runs and White at the end. The Gold checks are separate ifs, not an else chain, so if
        /// several selector buttons were Gold, each would get its own prompt and deletion, in the
        /// order written. The Delete key in WorkPanel_KeyDown also reaches this method.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Only tabs 0, 2 and 3 have delete handling. Any other index, including 1, falls
                // through the switch, does nothing and leaves the delete buttons untouched.
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        // The highlight stays on while the prompts and saves run. It is reset at
                        // the end of the case, or in the outer catch.
                        butDelWork.BackColor = Color.YellowGreen;
                        // Each block needs both a Gold selector and a current row. An empty list
                        // has Current null and is skipped without a prompt.
                        if (butOrder.BackColor == Color.Gold)
                            if (oRDERBindingSource.Current != null)
                            {
                                // The prompt asks whether the user is sure about deleting the
                                // selected record. Cancel leaves the data set unchanged, because
                                // RemoveCurrent is reached only after OK.
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        // The row is first removed from the bound table, and
                                        // Update then sends the deletion to the database. If
                                        // Update throws, the row is already gone locally, which is
                                        // why the catch reloads everything.
                                        oRDERBindingSource.RemoveCurrent();
                                        oRDERTableAdapter.Update(productionDataSet.ORDER);
                                    }
                                    catch
                                    {
                                        // Any exception from removing or saving ends here. The
                                        // position moves to the first row, and the user is told
                                        // that a record used in the program cannot be deleted.
                                        // RefreshData then reloads every table from the database,
                                        // so the locally removed row reappears. Errors inside
                                        // RefreshData are handled by its own catch.
                                        oRDERBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butPrihod.BackColor == Color.Gold) 
                            if (pRIHODBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        pRIHODBindingSource.RemoveCurrent();
                                        pRIHODTableAdapter.Update(productionDataSet.PRIHOD);
                                        // After a successful PRIHOD deletion, this list is
                                        // rebuilt. PRIHOD is cleared, KONTRACT is refilled and
                                        // PRIHOD is loaded again for the dtBeg to dtEnd range, the
                                        // same order RefreshData uses for these two tables. The
                                        // other lists in this case are not reloaded after a
                                        // delete.
                                        productionDataSet.PRIHOD.Clear();
                                        kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                                        pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                    }
                                    catch
                                    {
                                        pRIHODBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butKontract.BackColor == Color.Gold) 
                            if (kONTRACTBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        kONTRACTBindingSource.RemoveCurrent();
                                        kONTRACTTableAdapter.Update(productionDataSet.KONTRACT);
                                    }
                                    catch
                                    {
                                        kONTRACTBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butInv.BackColor == Color.Gold)
                            if (iNVENTORYBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        iNVENTORYBindingSource.RemoveCurrent();
                                        iNVENTORYTableAdapter.Update(productionDataSet.INVENTORY);
                                    }
                                    catch
                                    {
                                        iNVENTORYBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        // Reset after all four checks, whether or not anything was deleted.
                        butDelWork.BackColor = Color.White;
                        break;
                    // On tab 2 the delete covers the SVOISTVAPRODUCT, TEMPLATE and ORDERPER lists,
                    // with butDelSvt highlighted. Each block follows the same confirm, remove,
                    // update and recover pattern as tab 0, with no reload after success.
                    case 2:
                        butDelSvt.BackColor = Color.YellowGreen;
                        if (butSvtProd.BackColor == Color.Gold) 
                            if (sVOISTVAPRODUCTBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        sVOISTVAPRODUCTBindingSource.RemoveCurrent();
                                        sVOISTVAPRODUCTTableAdapter.Update(productionDataSet.SVOISTVAPRODUCT);
                                    }
                                    catch
                                    {
                                        sVOISTVAPRODUCTBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butTemplate.BackColor == Color.Gold) 
                            if (tEMPLATEBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        tEMPLATEBindingSource.RemoveCurrent();
                                        tEMPLATETableAdapter.Update(productionDataSet.TEMPLATE);
                                    }
                                    catch
                                    {
                                        tEMPLATEBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butOrderper.BackColor == Color.Gold) 
                            if (oRDERPERBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        oRDERPERBindingSource.RemoveCurrent();
                                        oRDERPERTableAdapter.Update(productionDataSet.ORDERPER);
                                    }
                                    catch
                                    {
                                        oRDERPERBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        butDelSvt.BackColor = Color.White;
                        break;
                    // Tab 3 covers eight lists, from ORG through WORK, with butDelSpr highlighted.
                    // Here the Gold test and the Current test share one line, but they still nest
                    // the same way: both must hold before the prompt.
                    case 3:
                        butDelSpr.BackColor = Color.YellowGreen;
                        if (butOrg.BackColor == Color.Gold) if (oRGBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        oRGBindingSource.RemoveCurrent();
                                        oRGTableAdapter.Update(productionDataSet.ORG);
                                    }
                                    catch
                                    {
                                        oRGBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butPostavshik.BackColor == Color.Gold) if (pOSTAVSHIKBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        pOSTAVSHIKBindingSource.RemoveCurrent();
                                        pOSTAVSHIKTableAdapter.Update(productionDataSet.POSTAVSHIK);
                                    }
                                    catch
                                    {
                                        pOSTAVSHIKBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butClient.BackColor == Color.Gold) if (cLIENTBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        cLIENTBindingSource.RemoveCurrent();
                                        cLIENTTableAdapter.Update(productionDataSet.CLIENT);
                                    }
                                    catch
                                    {
                                        cLIENTBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butPodrazd.BackColor == Color.Gold) if (pODRAZDBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        pODRAZDBindingSource.RemoveCurrent();
                                        pODRAZDTableAdapter.Update(productionDataSet.PODRAZD);
                                    }
                                    catch
                                    {
                                        pODRAZDBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butType.BackColor == Color.Gold) if (tYPEBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        tYPEBindingSource.RemoveCurrent();
                                        tYPETableAdapter.Update(productionDataSet.TYPE);
                                    }
                                    catch
                                    {
                                        tYPEBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butEdizm.BackColor == Color.Gold) if (eDIZMBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        eDIZMBindingSource.RemoveCurrent();
                                        eDIZMTableAdapter.Update(productionDataSet.EDIZM);
                                    }
                                    catch
                                    {
                                        eDIZMBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butProduct.BackColor == Color.Gold) if (pRODUCTBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        pRODUCTBindingSource.RemoveCurrent();
                                        pRODUCTTableAdapter.Update(productionDataSet.PRODUCT);
                                    }
                                    catch
                                    {
                                        pRODUCTBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        if (butWork.BackColor == Color.Gold) if (wORKBindingSource.Current != null)
                            {
                                if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    try
                                    {
                                        wORKBindingSource.RemoveCurrent();
                                        wORKTableAdapter.Update(productionDataSet.WORK);
                                    }
                                    catch
                                    {
                                        wORKBindingSource.MoveFirst();
                                        MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                        RefreshData();
                                    }
                                }
                            }
                        butDelSpr.BackColor = Color.White;
                        break;
                }
            }
            catch (Exception excep)
            {
                // Reached only by exceptions that the inner per-list handlers did not catch. All
                // three delete buttons are reset to White here, since the failing case may not
                // have reached its own reset.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(excep.Message, excep.StackTrace);
                butDelWork.BackColor = Color.White;
                butDelSvt.BackColor = Color.White;
                butDelSpr.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Runs on every close attempt, and the effective result picks the prompt. OK comes from
        /// the change-user menu, Retry from the update menu and Cancel from the close box.
        /// Confirming lets the close go on and disposes the three grids; declining sets e.Cancel,
        /// so the form stays open.
        /// </summary>
        private void WorkPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono's close box leaves a dialog's DialogResult None; .NET Framework's gives Cancel.
            switch (DialogResult == DialogResult.None && e.CloseReason == CloseReason.UserClosing ? DialogResult.Cancel : DialogResult)
            {
                // Set by сменитьПользователяToolStripMenuItem_Click. The prompt asks whether to
                // change the user.
                case DialogResult.OK:
                    if (MessageBox.Show("Сменить пользователя?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        DisposeDataGrids();
                    else
                        e.Cancel = true;
                    break;
                // Set by обновлениеПрограммыToolStripMenuItem_Click. The prompt asks whether to
                // update the program from the server.
                case DialogResult.Retry:
                    if (MessageBox.Show("Обновить программу с сервера?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        DisposeDataGrids();
                    else
                        e.Cancel = true;
                    break;
                // Covers the close box, or any user close while DialogResult is still None. The
                // prompt asks whether to exit the program.
                case DialogResult.Cancel:
                    if (MessageBox.Show("Выйти из программы?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        DisposeDataGrids();
                    else
                        e.Cancel = true;
                    break;
                // Any other value closes the form without asking. For example, DialogResult None
                // with CloseReason.WindowsShutDown or ApplicationExitCall fails the UserClosing
                // test, so the conditional yields None, which matches no case and lands here.
                default:
                    DisposeDataGrids();
                    break;
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it. This therefore starts
        /// FormClosing with Retry and the update prompt.
        /// </summary>
        private void обновлениеПрограммыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
        }

        /// <summary>
        /// Uses the same mechanism with OK, which FormClosing turns into the change-user prompt.
        /// </summary>
        private void сменитьПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Disposes the three main grids. FormClosing calls it on every path where the close is
        /// allowed to continue.
        /// </summary>
        private void DisposeDataGrids()
        {
            dgWork.Dispose();
            dgSvt.Dispose();
            dgSpr.Dispose();
        }

        /// <summary>
        /// A handler on DataError stops the grid from showing its own error dialog. Instead, the
        /// user may send the exception message and stack trace through temp.SendSupport.
        /// ThrowException is left at its default, so nothing is rethrown.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(e.Exception.Message, e.Exception.StackTrace);
        }

        /// <summary>
        /// Highlights the button and drops down its own ContextMenuStrip. cmCopy_Closed turns the
        /// colour back.
        /// </summary>
        private void butCopyOrder_Click(object sender, EventArgs e)
        {
            butCopyOrder.BackColor = Color.LightGreen;
            // Point(0, Height) in the button's client coordinates is its lower left corner. For a
            // button 23 pixels high, the menu opens 23 pixels below the button's top, just under
            // it.
            butCopyOrder.ContextMenuStrip.Show(butCopyOrder, new Point(0, butCopyOrder.Height));
        }

        /// <summary>
        /// When the menu closes, whether by an item click or by dismissal, both copy buttons are
        /// whitened, whichever of them was highlighted.
        /// </summary>
        private void cmCopy_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butCopy.BackColor = Color.White;
            butCopyOrder.BackColor = Color.White;
        }

        /// <summary>
        /// Uses the same drop-down pattern as butCopyOrder_Click, for butCopy's own menu.
        /// </summary>
        private void butCopy_Click(object sender, EventArgs e)
        {
            butCopy.BackColor = Color.LightGreen;
            butCopy.ContextMenuStrip.Show(butCopy, new Point(0, butCopy.Height));
        }

        /// <summary>
        /// Reloads only the organisation, supplier, client, department and type lists. It is used
        /// after a document or template dialog is saved, where those lists may have changed.
        /// </summary>
        private void RefreshDictionary() {
            oRGTableAdapter.Fill(productionDataSet.ORG);
            pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
            cLIENTTableAdapter.Fill(productionDataSet.CLIENT);
            pODRAZDTableAdapter.Fill(productionDataSet.PODRAZD);
            tYPETableAdapter.Fill(productionDataSet.TYPE);
        }
        /// <summary>
        /// Reloads every list of the data set from the database. PRIHOD, INVENTORY and ORDER are
        /// loaded only for the dtBeg to dtEnd range, so changes to those pickers take effect on the
        /// next refresh. This is the recovery step after a failed delete, and any exception in it
        /// is reported here instead of reaching the caller.
        /// </summary>
        private void RefreshData()
        {
            try
            {
                oRGTableAdapter.Fill(productionDataSet.ORG);
                cLIENTTableAdapter.Fill(productionDataSet.CLIENT);
                pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
                pODRAZDTableAdapter.Fill(productionDataSet.PODRAZD);
                tYPETableAdapter.Fill(productionDataSet.TYPE);
                eDIZMTableAdapter.Fill(productionDataSet.EDIZM);
                pRODUCTTableAdapter.Fill(productionDataSet.PRODUCT);
                wORKTableAdapter.Fill(productionDataSet.WORK);
                sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);
                tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                oRDERPERTableAdapter.Fill(productionDataSet.ORDERPER);
                // PRIHOD is emptied before KONTRACT is refilled and before PRIHOD is loaded by
                // date. The PRIHOD delete path repeats this three-step order.
                productionDataSet.PRIHOD.Clear();
                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                iNVENTORYTableAdapter.FillByDate(productionDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                oRDERTableAdapter.FillByDate(productionDataSet.ORDER, dtBeg.Value, dtEnd.Value);
            }
            catch (Exception e)
            {
               if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(e.Message, e.StackTrace);
            }
        }
        /// <summary>
        /// Double-clicking a chart node reloads CHART for the date range and rebinds the chart.
        /// TreeNode.Index is the position among sibling nodes, so any node at position 0, 1 or 2 on
        /// its level selects FillOrg, FillClient or FillPodrazd. Nodes at position 3 and above do
        /// nothing.
        /// </summary>
        private void tvChartMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Index)
            {
                case 0: 
                    cHARTTableAdapter.FillOrg(productionDataSet.CHART, dtBeg.Value, dtEnd.Value);chart.DataBind(); break;
                case 1:
                    cHARTTableAdapter.FillClient(productionDataSet.CHART, dtBeg.Value, dtEnd.Value); chart.DataBind(); break;
                case 2:
                    cHARTTableAdapter.FillPodrazd(productionDataSet.CHART, dtBeg.Value, dtEnd.Value); chart.DataBind(); break;
            }
        }

        /// <summary>
        /// Double-clicking a cell runs the same code as the edit button, with the grid as sender.
        /// </summary>
        private void dg_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            butEdit_Click(sender, e);
        }

        /// <summary>
        /// A right mouse press on a data row selects that row, which a plain right click would not
        /// otherwise do. RowIndex is -1 on the column header, and the test skips it.
        /// </summary>
        private void dgWork_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                dgWork.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Uses the same right-press selection, for dgSvt.
        /// </summary>
        private void dgSvt_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                dgSvt.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Uses the same right-press selection, for dgSpr.
        /// </summary>
        private void dgSpr_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                dgSpr.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// F3 adds, F4 edits and Delete deletes, through the same handlers as the buttons. KeyData
        /// includes modifier keys, so combinations such as Shift+Delete or Ctrl+F3 match no case
        /// and are ignored.
        /// </summary>
        private void WorkPanel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F3:
                    butAdd_Click(sender, e);
                    break;
                case Keys.F4:
                    butEdit_Click(sender, e);
                    break;
                case Keys.Delete:
                    butDel_Click(sender, e);
                    break;
                
            }
        }

        /// <summary>
        /// Copies the current template, with its product and work rows, as a new template, saves it
        /// and then opens the copy in EditTemplate. The new key reaches this method only through
        /// OnRowCopyTemplate, which sets template during UpdateAll.
        /// </summary>
        private void копироватьШаблонtoolStripMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so that a key left from an earlier copy cannot be taken for this
                // one after the save.
                template = null;
                if (tEMPLATEBindingSource.Current != null)
                {
                    // Removing before adding keeps exactly one subscription however often the menu
                    // is used. Without the removal, each click would add another handler, and each
                    // insert would run it repeatedly. Removing a handler that is not attached does
                    // nothing.
                    tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyTemplate);
                    tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyTemplate);
                    // The source row is read through the binding source's current DataRowView.
                    // Nullable columns are checked with IsDBNull before conversion, so an empty
                    // PODRAZD_ID, WIDTH or HEIGHT stays unset on the copy instead of making
                    // Convert throw.
                    DataRowView tempTemplate = (DataRowView)tEMPLATEBindingSource.Current;
                    ProductionDataSet.TEMPLATERow TemplateTemp = productionDataSet.TEMPLATE.NewTEMPLATERow();
                    TemplateTemp.TITLE = Convert.ToString(tempTemplate["TITLE"]);
                    if (!Convert.IsDBNull(tempTemplate["PODRAZD_ID"])) TemplateTemp.PODRAZD_ID = Convert.ToInt32(tempTemplate["PODRAZD_ID"]);
                    if (!Convert.IsDBNull(tempTemplate["WIDTH"])) TemplateTemp.WIDTH = Convert.ToInt32(tempTemplate["WIDTH"]);
                    if (!Convert.IsDBNull(tempTemplate["HEIGHT"])) TemplateTemp.HEIGHT = Convert.ToInt32(tempTemplate["HEIGHT"]);
                    TemplateTemp.NUM = Convert.ToString(tempTemplate["NUM"]);
                    TemplateTemp.TEHKARTA = Convert.ToString(tempTemplate["TEHKARTA"]);
                    productionDataSet.TEMPLATE.AddTEMPLATERow(TemplateTemp);
                    // FillCopy is given the source template's TEMPLATE_ID. The loop below then
                    // walks tEMPLATEPRODUCTBindingSource and duplicates each row it offers.
                    tEMPLATEPRODUCTTableAdapter.FillCopy(productionDataSet.TEMPLATEPRODUCT, Convert.ToInt32(tempTemplate["TEMPLATE_ID"]));
                    // Rows are read one index at a time by setting Position and taking Current.
                    // Each copy is added to the same TEMPLATEPRODUCT table.
                    for (int i = 0; i < tEMPLATEPRODUCTBindingSource.Count; i++)
                    {
                        tEMPLATEPRODUCTBindingSource.Position = i;
                        DataRowView tempSvt = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                        ProductionDataSet.TEMPLATEPRODUCTRow tempSvtT = productionDataSet.TEMPLATEPRODUCT.NewTEMPLATEPRODUCTRow();
                        // Each child gets the key that the new template row holds in the data set
                        // at this point, before it is saved. OnRowCopyTemplate later sets the
                        // saved row's TEMPLATE_ID from GetIDTemplate.
                        tempSvtT.TEMPLATE_ID = TemplateTemp.TEMPLATE_ID;
                        if (!Convert.IsDBNull(tempSvt["SVOISTVAPRODUCT_ID"])) tempSvtT.SVOISTVAPRODUCT_ID = Convert.ToInt32(tempSvt["SVOISTVAPRODUCT_ID"]);
                        if (!Convert.IsDBNull(tempSvt["KOL"])) tempSvtT.KOL = Convert.ToDecimal(tempSvt["KOL"]);
                        if (!Convert.IsDBNull(tempSvt["KOLF"])) tempSvtT.KOLF = Convert.ToDecimal(tempSvt["KOLF"]);
                        productionDataSet.TEMPLATEPRODUCT.AddTEMPLATEPRODUCTRow(tempSvtT);
                    }
                    // Work rows are copied the same way. WORK_ID, KOL, CEN and SUMMA are each left
                    // unset when the source holds DBNull.
                    tEMPLATEWORKTableAdapter.FillCopy(productionDataSet.TEMPLATEWORK, Convert.ToInt32(tempTemplate["TEMPLATE_ID"]));
                    for (int i = 0; i < tEMPLATEWORKBindingSource.Count; i++)
                    {
                        tEMPLATEWORKBindingSource.Position = i;
                        DataRowView tempSvt = (DataRowView)tEMPLATEWORKBindingSource.Current;
                        ProductionDataSet.TEMPLATEWORKRow tempSvtT = productionDataSet.TEMPLATEWORK.NewTEMPLATEWORKRow();
                        tempSvtT.TEMPLATE_ID = TemplateTemp.TEMPLATE_ID;
                        if (!Convert.IsDBNull(tempSvt["WORK_ID"])) tempSvtT.WORK_ID = Convert.ToInt32(tempSvt["WORK_ID"]);
                        if (!Convert.IsDBNull(tempSvt["KOL"])) tempSvtT.KOL = Convert.ToDecimal(tempSvt["KOL"]);
                        if (!Convert.IsDBNull(tempSvt["CEN"])) tempSvtT.CEN = Convert.ToDecimal(tempSvt["CEN"]);
                        if (!Convert.IsDBNull(tempSvt["SUMMA"])) tempSvtT.SUMMA = Convert.ToDecimal(tempSvt["SUMMA"]);
                        productionDataSet.TEMPLATEWORK.AddTEMPLATEWORKRow(tempSvtT);
                    }
                    // Validate and the three EndEdit calls commit pending edits in the form and
                    // the binding sources, so UpdateAll sees the added rows as finished changes.
                    this.Validate();
                    tEMPLATEBindingSource.EndEdit();
                    tEMPLATEPRODUCTBindingSource.EndEdit();
                    tEMPLATEWORKBindingSource.EndEdit();
                    // One UpdateAll writes the new template, product and work rows. The template
                    // insert raises RowUpdated, which is what sets template.
                    tableCopyTemplate.UpdateAll(productionDataSet);
                    // The child tables are emptied and TEMPLATE is reloaded, so the list shows
                    // what the database now holds, including the copy.
                    productionDataSet.TEMPLATEPRODUCT.Clear();
                    productionDataSet.TEMPLATEWORK.Clear();
                    tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                    // Null here means no template insert raised the handler, so no editor opens.
                    if (template != null)
                    {
                        EditTemplate ed = new EditTemplate(template);
                        if (ed.ShowDialog() == DialogResult.OK)
                        {
                            RefreshDictionary();
                            tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                            // On OK, the lists the editor may change are reloaded and the template
                            // list is refilled. Find returns the index of the row whose
                            // TEMPLATE_ID equals the copy's key, and that row becomes current.
                            tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", template);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(excep.Message, excep.StackTrace);
            }
        }

        /// <summary>
        /// Handles RowUpdated for the template adapter. After an insert, it writes GetIDTemplate's
        /// result into the row's TEMPLATE_ID and keeps the same value in template. Updates and
        /// deletes pass through untouched.
        /// </summary>
        private void OnRowCopyTemplate(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
                template = e.Row["TEMPLATE_ID"];
            }
        }

        /// <summary>
        /// Copies every template of one department to another, both chosen in CopyForm, together
        /// with their product and work rows, and saves them in a single UpdateAll. The progress bar
        /// counts the templates copied.
        /// </summary>
        private void копироватьШаблоныToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (CopyForm copy = new CopyForm(2))
                {
                    if (copy.ShowDialog() == DialogResult.OK)
                    {
                        // Unlike the single copy, all product and work rows are loaded here,
                        // because the filters below pick each source template's children from
                        // these full tables.
                        tEMPLATEPRODUCTTableAdapter.Fill(productionDataSet.TEMPLATEPRODUCT);
                        tEMPLATEWORKTableAdapter.Fill(productionDataSet.TEMPLATEWORK);
                        // Attached with the same remove-then-add pattern, so repeated batch copies
                        // keep a single OnRowCopyTemplates subscription.
                        tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyTemplates);
                        tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyTemplates);
                        // Narrows the template list to the source department selected in
                        // cbxPodrazdS.
                        tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + copy.cbxPodrazdS.SelectedValue;
                        // The progress bar doubles as the loop counter: its Value is both the
                        // position of the next template to copy and the progress shown. With 5
                        // matching templates, Maximum is 5, positions 0 to 4 are copied and the
                        // loop ends at Value 5.
                        CopyProgress.Maximum = tEMPLATEBindingSource.Count;
                        CopyProgress.Value = 0;
                        while (CopyProgress.Value < tEMPLATEBindingSource.Count)
                        {
                            tEMPLATEBindingSource.Position = CopyProgress.Value;
                            DataRowView tempTemplate = (DataRowView)tEMPLATEBindingSource.Current;
                            ProductionDataSet.TEMPLATERow TemplateTemp = productionDataSet.TEMPLATE.NewTEMPLATERow();
                            TemplateTemp.TITLE = Convert.ToString(tempTemplate["TITLE"]);
                            // The copy takes the destination department from cbxPodrazdNa instead
                            // of the source's PODRAZD_ID. The other fields are carried over as in
                            // the single copy.
                            TemplateTemp.PODRAZD_ID = Convert.ToInt32(copy.cbxPodrazdNa.SelectedValue);
                            if (!Convert.IsDBNull(tempTemplate["WIDTH"])) TemplateTemp.WIDTH = Convert.ToInt32(tempTemplate["WIDTH"]);
                            if (!Convert.IsDBNull(tempTemplate["HEIGHT"])) TemplateTemp.HEIGHT = Convert.ToInt32(tempTemplate["HEIGHT"]);
                            TemplateTemp.NUM = Convert.ToString(tempTemplate["NUM"]);
                            TemplateTemp.TEHKARTA = Convert.ToString(tempTemplate["TEHKARTA"]);
                            productionDataSet.TEMPLATE.AddTEMPLATERow(TemplateTemp);
                            // Each child source is filtered to the source template's TEMPLATE_ID,
                            // so only that template's rows are walked. The copies carry the new
                            // row's TEMPLATE_ID and so fall outside the filter.
                            tEMPLATEPRODUCTBindingSource.Filter = "TEMPLATE_ID = " + tempTemplate["TEMPLATE_ID"];
                            for (int i = 0; i < tEMPLATEPRODUCTBindingSource.Count; i++)
                            {
                                tEMPLATEPRODUCTBindingSource.Position = i;
                                DataRowView tempSvt = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                                ProductionDataSet.TEMPLATEPRODUCTRow tempSvtT = productionDataSet.TEMPLATEPRODUCT.NewTEMPLATEPRODUCTRow();
                                tempSvtT.TEMPLATE_ID = TemplateTemp.TEMPLATE_ID;
                                if (!Convert.IsDBNull(tempSvt["SVOISTVAPRODUCT_ID"])) tempSvtT.SVOISTVAPRODUCT_ID = Convert.ToInt32(tempSvt["SVOISTVAPRODUCT_ID"]);
                                if (!Convert.IsDBNull(tempSvt["KOL"])) tempSvtT.KOL = Convert.ToDecimal(tempSvt["KOL"]);
                                if (!Convert.IsDBNull(tempSvt["KOLF"])) tempSvtT.KOLF = Convert.ToDecimal(tempSvt["KOLF"]);
                                productionDataSet.TEMPLATEPRODUCT.AddTEMPLATEPRODUCTRow(tempSvtT);
                            }
                            tEMPLATEWORKBindingSource.Filter = "TEMPLATE_ID = " + tempTemplate["TEMPLATE_ID"];
                            for (int i = 0; i < tEMPLATEWORKBindingSource.Count; i++)
                            {
                                tEMPLATEWORKBindingSource.Position = i;
                                DataRowView tempSvt = (DataRowView)tEMPLATEWORKBindingSource.Current;
                                ProductionDataSet.TEMPLATEWORKRow tempSvtT = productionDataSet.TEMPLATEWORK.NewTEMPLATEWORKRow();
                                tempSvtT.TEMPLATE_ID = TemplateTemp.TEMPLATE_ID;
                                if (!Convert.IsDBNull(tempSvt["WORK_ID"])) tempSvtT.WORK_ID = Convert.ToInt32(tempSvt["WORK_ID"]);
                                if (!Convert.IsDBNull(tempSvt["KOL"])) tempSvtT.KOL = Convert.ToDecimal(tempSvt["KOL"]);
                                if (!Convert.IsDBNull(tempSvt["CEN"])) tempSvtT.CEN = Convert.ToDecimal(tempSvt["CEN"]);
                                if (!Convert.IsDBNull(tempSvt["SUMMA"])) tempSvtT.SUMMA = Convert.ToDecimal(tempSvt["SUMMA"]);
                                productionDataSet.TEMPLATEWORK.AddTEMPLATEWORKRow(tempSvtT);
                            }
                            // Advancing Value moves both the loop and the bar on to the next
                            // template.
                            CopyProgress.Value++;
                        }
                        // The children follow the current template alone again, as a single copy reads them.
                        tEMPLATEPRODUCTBindingSource.RemoveFilter();
                        tEMPLATEWORKBindingSource.RemoveFilter();
                        // The commit and save follow the same order as the single copy: Validate,
                        // the three EndEdit calls, then one UpdateAll for all copied rows.
                        this.Validate();
                        tEMPLATEBindingSource.EndEdit();
                        tEMPLATEPRODUCTBindingSource.EndEdit();
                        tEMPLATEWORKBindingSource.EndEdit();
                        tableCopyTemplate.UpdateAll(productionDataSet);
                        // After the save, the child tables are emptied and TEMPLATE is reloaded
                        // from the database.
                        productionDataSet.TEMPLATEPRODUCT.Clear();
                        productionDataSet.TEMPLATEWORK.Clear();
                        tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                        // Rebuilds the template list's filter from the search box and the
                        // department combo, replacing the source-department filter used during
                        // copying. Single quotes in the search text are doubled so it stays a
                        // valid filter literal: a'b becomes TITLE LIKE '%a''b%'.
                        tEMPLATEBindingSource.Filter = " TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
                        // The department term is added only when a department is selected.
                        // SelectedIndex -1 leaves only the title search.
                        if(cbxPodrazd.SelectedIndex != -1)
                            tEMPLATEBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
                    }
                }
            }
            catch (Exception excep)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(excep.Message, excep.StackTrace);
            }
        }
    }
}
