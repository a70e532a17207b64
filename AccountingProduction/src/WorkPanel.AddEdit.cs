/*
 * Handles the Add and Edit buttons of the form. Each one picks an editing dialog from the active
 * page of tabGeneral and from the section buttons coloured Gold, shows it modally and, if it
 * closes with OK, reloads the affected tables of productionDataSet. Add passes null where Edit
 * passes the id read from the current row of that section's BindingSource, and Edit then moves the
 * BindingSource back to the same id after the reload. Tab 0 tables are reloaded only for the
 * period dtBeg..dtEnd through FillByDate, while tab 2 and 3 tables are refilled whole. Errors are
 * caught in one place, which offers to send them to support and resets the highlighted buttons.
 */
using System;
using System.Windows.Forms;
namespace AccountingProduction
{
    public partial class WorkPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens a dialog for the page shown in tabGeneral, passing null as the key argument where
        /// butEdit_Click passes a row id. Every section test is a separate if and not an else-if,
        /// so if several section buttons on a page are Gold, their dialogs open one after another
        /// in the order written. A Cancel result skips the reload for that section only.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Tab index 0 covers the dated work documents, 2 the tables refilled by
                // EditSvtProd, EditTemplate and EditOrderper, and 3 the reference lists. Index 1,
                // or any index with no case, does nothing.
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        // YellowGreen marks butAddWork as busy while the dialogs are open. It is
                        // set back to White after the last section check, or by the catch block if
                        // a dialog or reload throws.
                        butAddWork.BackColor = System.Drawing.Color.YellowGreen;
                        // The section choice rests only on the button colour, compared with ==.
                        // For System.Drawing.Color this compares the known-color identity as well
                        // as the ARGB value, so the button must have been given Color.Gold itself
                        // and not an equal ARGB value.
                        if (butOrder.BackColor == System.Drawing.Color.Gold)
                        {
                            // dtBeg and dtEnd bound the period shown in the grids, and
                            // dtThis.Value.Date passes the working date with its time part cut to
                            // midnight. The same arguments go to all four work dialogs, followed
                            // by the null key and user.
                            WorkOrder rab = new WorkOrder(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                // RefreshDictionary runs before the order table is reloaded, as in
                                // every work branch that gets OK.
                                RefreshDictionary();
                                // Only orders inside dtBeg..dtEnd are loaded, so a new order dated
                                // outside that range will not appear in the grid after saving.
                                oRDERTableAdapter.FillByDate(productionDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                            }
                        }
                        // This branch and the butKontract branch below run the same four-step
                        // reload, except that this one also reloads SVOISTVAPRODUCT.
                        if (butPrihod.BackColor == System.Drawing.Color.Gold)
                        {
                            WorkPrihod rab = new WorkPrihod(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // PRIHOD is emptied before it is reloaded. Rows that FillByDate
                                // does not return for the current period therefore cannot stay in
                                // the table from an earlier load.
                                productionDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                // SVOISTVAPRODUCT is refilled whole after the dated reload, so the
                                // grid bound to it also reflects anything saved by WorkPrihod.
                                sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);
                            }
                        }
                        // A contract dialog with OK reloads KONTRACT and also clears and refills
                        // PRIHOD for the period, the same pair the receipt branch reloads.
                        if (butKontract.BackColor == System.Drawing.Color.Gold)
                        {
                            WorkKontract rab = new WorkKontract(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                productionDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                            }
                        }
                        // INVENTORY is refilled only for dtBeg..dtEnd, like ORDER. No Clear is
                        // done first, unlike PRIHOD.
                        if (butInv.BackColor == System.Drawing.Color.Gold)
                        {
                            WorkInventory rab = new WorkInventory(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                iNVENTORYTableAdapter.FillByDate(productionDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                            }
                        }
                        // Reached only when no dialog or reload above threw. Otherwise the catch
                        // block restores the colour.
                        butAddWork.BackColor = System.Drawing.Color.White;
                        break;
                    // Page 1 has no add action, so the button does nothing there.
                    case 1:
                        break;
                    case 2:
                        // butAddSvt gets the same YellowGreen-while-busy treatment on page 2 as
                        // butAddWork on page 0.
                        butAddSvt.BackColor = System.Drawing.Color.YellowGreen;
                        // EditSvtProd and the two dialogs below take only the key argument, with
                        // no period, date or user.
                        if (butSvtProd.BackColor == System.Drawing.Color.Gold)
                        {
                            // On OK, PRODUCT and EDIZM are refilled along with SVOISTVAPRODUCT,
                            // and RefreshDictionary is not called in this branch.
                            EditSvtProd rab = new EditSvtProd(null);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                pRODUCTTableAdapter.Fill(productionDataSet.PRODUCT);
                                eDIZMTableAdapter.Fill(productionDataSet.EDIZM);
                                sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);
                            }
                        }
                        // The template and order-period branches call RefreshDictionary first and
                        // then refill their own table whole.
                        if (butTemplate.BackColor == System.Drawing.Color.Gold)
                        {
                            EditTemplate rab = new EditTemplate(null);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                            }
                        }
                        if (butOrderper.BackColor == System.Drawing.Color.Gold)
                        {
                            EditOrderper rab = new EditOrderper(null);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                oRDERPERTableAdapter.Fill(productionDataSet.ORDERPER);
                            }
                        }
                        butAddSvt.BackColor = System.Drawing.Color.White;
                        break;
                    // On page 3, each reference list has its own Gold button and its own table,
                    // and OK refills just that one table with Fill, not FillByDate.
                    case 3:
                        butAddSpr.BackColor = System.Drawing.Color.YellowGreen;
                        if (butOrg.BackColor == System.Drawing.Color.Gold)
                        {
                            // Each reference dialog on this page is created in a using block, so
                            // it is disposed as soon as the block ends, whatever ShowDialog
                            // returned.
                            using (EditOrg rab = new EditOrg(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    oRGTableAdapter.Fill(productionDataSet.ORG);
                                }
                            }
                        }
                        if (butPostavshik.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditPostavshik rab = new EditPostavshik(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
                                }
                            }
                        }
                        if (butClient.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditClient rab = new EditClient(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    cLIENTTableAdapter.Fill(productionDataSet.CLIENT);
                                }
                            }
                        }
                        if (butPodrazd.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditPodrazd rab = new EditPodrazd(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    pODRAZDTableAdapter.Fill(productionDataSet.PODRAZD);
                                }
                            }
                        }
                        if (butType.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditType rab = new EditType(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    tYPETableAdapter.Fill(productionDataSet.TYPE);
                                }
                            }
                        }
                        if (butEdizm.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditEdizm rab = new EditEdizm(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    eDIZMTableAdapter.Fill(productionDataSet.EDIZM);
                                }
                            }
                        }
                        if (butProduct.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditProduct rab = new EditProduct(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    pRODUCTTableAdapter.Fill(productionDataSet.PRODUCT);
                                }
                            }
                        }
                        if (butWork.BackColor == System.Drawing.Color.Gold)
                        {
                            using (EditWork rab = new EditWork(null))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    wORKTableAdapter.Fill(productionDataSet.WORK);
                                }
                            }
                        }

                        // Restores butAddSpr after all eight reference checks, whether or not any
                        // dialog opened.
                        butAddSpr.BackColor = System.Drawing.Color.White;
                        break;
                }
            }
            catch (Exception er)
            {

                // The Russian prompt asks whether to report the program error to the developers.
                // Only OK sends the message and stack trace through temp.SendSupport, and Cancel
                // just closes the prompt.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
                // The exception may come from any page, and the reset at the end of that case was
                // skipped, so all three Add highlight colours are set back to White.
                butAddSpr.BackColor = System.Drawing.Color.White;
                butAddSvt.BackColor = System.Drawing.Color.White;
                butAddWork.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Edit mirrors butAdd_Click, but each section also needs a current row in its
        /// BindingSource. Its id is read before the dialog opens, passed in as the key, and used
        /// after the reload to select the same record again. If the grid is empty, Current is null
        /// and that section is skipped without a message.
        /// </summary>
        private void butEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no case 1 here, so the Edit button does nothing on page 1 or any other
                // unlisted page, as with Add.
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        butKorWork.BackColor = System.Drawing.Color.YellowGreen;
                        // Both conditions are needed. The Gold test picks the section, and the
                        // null test keeps the DataRowView cast on the next line from failing when
                        // nothing is selected.
                        if (butOrder.BackColor == System.Drawing.Color.Gold && oRDERBindingSource.Current != null)
                        {
                            // The id is copied into a local before the dialog opens, because
                            // FillByDate rebuilds the rows and the current DataRowView no longer
                            // points at the edited record after that.
                            object order = ((System.Data.DataRowView)oRDERBindingSource.Current)["ORDER_ID"];
                            WorkOrder rab = new WorkOrder(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, order, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                oRDERTableAdapter.FillByDate(productionDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                                // Find returns the index of the row whose ORDER_ID equals the
                                // saved id, or -1 if the reload did not bring it back, for example
                                // when the edited order's date now falls outside dtBeg..dtEnd.
                                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
                            }
                        }
                        if (butPrihod.BackColor == System.Drawing.Color.Gold && pRIHODBindingSource.Current != null)
                        {
                            // The receipt id is kept the same way and given to WorkPrihod together
                            // with the period, working date and user.
                            object prihod = ((System.Data.DataRowView)pRIHODBindingSource.Current)["PRIHOD_ID"];
                            WorkPrihod rab = new WorkPrihod(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, prihod, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // The reload matches the one in butAdd_Click, with Clear first so
                                // no stale receipt rows stay for the period.
                                productionDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);
                                // Reselection runs last, after KONTRACT, PRIHOD and
                                // SVOISTVAPRODUCT have all been reloaded, so the position is taken
                                // against the final PRIHOD rows.
                                pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", prihod);
                            }
                        }
                        if (butKontract.BackColor == System.Drawing.Color.Gold && kONTRACTBindingSource.Current != null)
                        {
                            object kontract = ((System.Data.DataRowView)kONTRACTBindingSource.Current)["KONTRACT_ID"];
                            WorkKontract rab = new WorkKontract(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, kontract, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                productionDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                // Only the contract grid is repositioned here. PRIHOD is reloaded
                                // as well, and its BindingSource is left wherever the reload puts
                                // it.
                                kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", kontract);
                            }
                        }
                        if (butInv.BackColor == System.Drawing.Color.Gold && iNVENTORYBindingSource.Current != null)
                        {
                            object inventory = ((System.Data.DataRowView)iNVENTORYBindingSource.Current)["INVENTORY_ID"];
                            WorkInventory rab = new WorkInventory(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, inventory, user);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                iNVENTORYTableAdapter.FillByDate(productionDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                                // Find runs against rows loaded for the current period only, so an
                                // inventory moved out of dtBeg..dtEnd yields -1.
                                iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", inventory);
                            }
                        }
                        // Restores the work-page Edit button only when every branch above finished
                        // without throwing.
                        butKorWork.BackColor = System.Drawing.Color.White;
                        break;
                    // Page 2 edit branches reselect by SVOISTVAPRODUCT_ID, TEMPLATE_ID and
                    // ORDERPER_ID after a full Fill of their tables.
                    case 2:
                        butKorSvt.BackColor = System.Drawing.Color.YellowGreen;
                        if (butSvtProd.BackColor == System.Drawing.Color.Gold && sVOISTVAPRODUCTBindingSource.Current != null)
                        {
                            // The id column is SVOISTVAPRODUCT_ID, read from
                            // sVOISTVAPRODUCTBindingSource and not from the product table,
                            // although the local is named product.
                            object product = ((System.Data.DataRowView)sVOISTVAPRODUCTBindingSource.Current)["SVOISTVAPRODUCT_ID"];

                            EditSvtProd rab = new EditSvtProd(product);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                pRODUCTTableAdapter.Fill(productionDataSet.PRODUCT);
                                eDIZMTableAdapter.Fill(productionDataSet.EDIZM);
                                sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);
                                // The position is set once all three tables are refilled, so a
                                // product or unit change made in the dialog is already loaded when
                                // the row is reselected.
                                sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", product);
                            }
                        }
                        if (butTemplate.BackColor == System.Drawing.Color.Gold && tEMPLATEBindingSource.Current != null)
                        {
                            object template = ((System.Data.DataRowView)tEMPLATEBindingSource.Current)["TEMPLATE_ID"];
                            EditTemplate rab = new EditTemplate(template);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", template);
                            }
                        }
                        if (butOrderper.BackColor == System.Drawing.Color.Gold && oRDERPERBindingSource.Current != null)
                        {
                            object orderper = ((System.Data.DataRowView)oRDERPERBindingSource.Current)["ORDERPER_ID"];

                            EditOrderper rab = new EditOrderper(orderper);
                            if (rab.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                oRDERPERTableAdapter.Fill(productionDataSet.ORDERPER);
                                oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", orderper);
                            }
                        }
                        butKorSvt.BackColor = System.Drawing.Color.White;
                        break;
                    // On page 3 each reference list repeats one pattern: read the id, open the
                    // dialog in a using block, then on OK refill the table and find the id again.
                    case 3:
                        butKorSpr.BackColor = System.Drawing.Color.YellowGreen;
                        // The branches test the buttons in the same order as in butAdd_Click: Org,
                        // Postavshik, Client, Podrazd, Type, Edizm, Product, Work.
                        if (butOrg.BackColor == System.Drawing.Color.Gold && oRGBindingSource.Current != null)
                        {
                            object org = ((System.Data.DataRowView)oRGBindingSource.Current)["ORG_ID"];
                            // The dialog is disposed when the using block ends. The saved id stays
                            // in the local and is still used for Find inside the block.
                            using (EditOrg rab = new EditOrg(org))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    oRGTableAdapter.Fill(productionDataSet.ORG);
                                    // The table was refilled whole, so Find gives -1 only if the
                                    // record with that ORG_ID is no longer returned by Fill.
                                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", org);
                                }
                            }
                        }
                        if (butPostavshik.BackColor == System.Drawing.Color.Gold && pOSTAVSHIKBindingSource.Current != null)
                        {
                            object postavshik = ((System.Data.DataRowView)pOSTAVSHIKBindingSource.Current)["POSTAVSHIK_ID"];
                            using (EditPostavshik rab = new EditPostavshik(postavshik))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
                                    pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", postavshik);
                                }
                            }
                        }
                        if (butClient.BackColor == System.Drawing.Color.Gold && cLIENTBindingSource.Current != null)
                        {
                            object client = ((System.Data.DataRowView)cLIENTBindingSource.Current)["CLIENT_ID"];
                            using (EditClient rab = new EditClient(client))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    cLIENTTableAdapter.Fill(productionDataSet.CLIENT);
                                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", client);
                                }
                            }
                        }
                        if (butPodrazd.BackColor == System.Drawing.Color.Gold && pODRAZDBindingSource.Current != null)
                        {
                            object podrazd = ((System.Data.DataRowView)pODRAZDBindingSource.Current)["PODRAZD_ID"];
                            using (EditPodrazd rab = new EditPodrazd(podrazd))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    pODRAZDTableAdapter.Fill(productionDataSet.PODRAZD);
                                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", podrazd);
                                }
                            }
                        }
                        if (butType.BackColor == System.Drawing.Color.Gold && tYPEBindingSource.Current != null)
                        {
                            object type = ((System.Data.DataRowView)tYPEBindingSource.Current)["TYPE_ID"];
                            using (EditType rab = new EditType(type))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    tYPETableAdapter.Fill(productionDataSet.TYPE);
                                    tYPEBindingSource.Position = tYPEBindingSource.Find("TYPE_ID", type);
                                }
                            }
                        }
                        if (butEdizm.BackColor == System.Drawing.Color.Gold && eDIZMBindingSource.Current != null)
                        {
                            object edizm = ((System.Data.DataRowView)eDIZMBindingSource.Current)["EDIZM_ID"];
                            using (EditEdizm rab = new EditEdizm(edizm))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    eDIZMTableAdapter.Fill(productionDataSet.EDIZM);
                                    eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", edizm);
                                }
                            }
                        }
                        if (butProduct.BackColor == System.Drawing.Color.Gold && pRODUCTBindingSource.Current != null)
                        {
                            object product = ((System.Data.DataRowView)pRODUCTBindingSource.Current)["PRODUCT_ID"];
                            using (EditProduct rab = new EditProduct(product))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    pRODUCTTableAdapter.Fill(productionDataSet.PRODUCT);
                                    pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", product);
                                }
                            }
                        }
                        if (butWork.BackColor == System.Drawing.Color.Gold && wORKBindingSource.Current != null)
                        {
                            object work = ((System.Data.DataRowView)wORKBindingSource.Current)["WORK_ID"];
                            using (EditWork rab = new EditWork(work))
                            {
                                if (rab.ShowDialog() == DialogResult.OK)
                                {
                                    wORKTableAdapter.Fill(productionDataSet.WORK);
                                    wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", work);
                                }
                            }
                        }

                        // Restores butKorSpr after all reference branches have run.
                        butKorSpr.BackColor = System.Drawing.Color.White;
                        break;
                }
            }
            catch (Exception er)
            {

                // The same prompt and support report as in butAdd_Click, here for failures in an
                // edit dialog or in the reload and reselection that follow it.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
                // Resets the three Edit buttons and not the Add ones, since only an Edit button
                // can have been set to YellowGreen by this handler.
                butKorWork.BackColor = System.Drawing.Color.White;
                butKorSvt.BackColor = System.Drawing.Color.White;
                butKorSpr.BackColor = System.Drawing.Color.White;
            }
        }

    }
}
