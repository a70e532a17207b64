/*
 * Edits one RASHOD row of an order, together with its material lines (RASHODPRODUCT) and work
 * lines (RASHODWORK), directly in the ProductionDataSet the caller passes in. Load moves the order
 * and rashod binding sources to the requested rows. The grids' end-edit handlers fill in derived
 * values: KOLF from KOL and the material's OTHOD, and CEN or SUMMA for works. OK commits pending
 * edits, and closing with Cancel drops the edits still open. No table adapter is called in this
 * class, so changes stay in the data set for the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace AccountingProduction
{
    public partial class WorkEditTemplate : Form
    {
        Template temp = new Template();
        /// <summary>
        /// The temp field initializer runs before this body, so temp already exists when
        /// InitializeComponent hooks temp.ShowLookup to both grids' CellFormatting. WatchBindings
        /// is called after the controls are created. The order and rashod keys are only stored here
        /// and are applied in Load.
        /// </summary>
        public WorkEditTemplate(ProductionDataSet productionDataSet, object order, object rashod)
        {
            InitializeComponent(productionDataSet);
            temp.WatchBindings(this);
            this.order = order;
            this.rashod = rashod;
        }

        object order;
        object rashod;

        private void WorkEditTemplate_Load(object sender, EventArgs e)
        {
            if (order != null)
            {
                // The order is positioned first because rASHODBindingSource lists only the current
                // order's children through FK_RASHOD_ORDER. The RASHOD_ID search below therefore
                // looks only inside that order.
                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
            }
            if (rashod != null)
            {
                rASHODBindingSource.Position = rASHODBindingSource.Find("RASHOD_ID", rashod);
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Under Mono the grids' new lines are still pending here: the grids let them go (an untouched one is cancelled).
            dgRashodproduct.CurrentCell = null;
            // The steps run in this order: end the grid edits, validate, let temp write its
            // bindings, then commit the parent row before its material and work rows. Button's
            // DialogResult is OK, so the form closes after this handler.
            dgWork.CurrentCell = null;
            this.Validate();
            temp.WriteBindings(this);
            rASHODBindingSource.EndEdit();
            rASHODPRODUCTBindingSource.EndEdit();
            rASHODWORKBindingSource.EndEdit();
        }

        // Wired to CellEndEdit: Mono raises CellValidated before the typed value reaches the line.
        private void dgRashodproduct_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // If quantity or material is missing, KOLF is left as it is.
            if (((DataRowView)rASHODPRODUCTBindingSource.Current)["KOL"] is DBNull
                       || ((DataRowView)rASHODPRODUCTBindingSource.Current)["SVOISTVAPRODUCT_ID"] is DBNull)
                return;

            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID",
                                                        ((DataRowView)rASHODPRODUCTBindingSource.Current)["SVOISTVAPRODUCT_ID"]);
            // KOLF = KOL + KOL * OTHOD / 100, using the chosen material's OTHOD rather than the
            // form's own OTHOD field; KOL 10 with OTHOD 5 gives 10.5. The Find above also moves
            // the material binding source as a side effect.
            DataRowView row_svprod = ((DataRowView)sVOISTVAPRODUCTBindingSource.Current);
            ((DataRowView)rASHODPRODUCTBindingSource.Current)["KOLF"] = Convert.ToDecimal(((DataRowView)rASHODPRODUCTBindingSource.Current)["KOL"]) +
                                        Convert.ToDecimal(((DataRowView)rASHODPRODUCTBindingSource.Current)["KOL"]) * Convert.ToDecimal(row_svprod["OTHOD"]) / 100;

            rASHODPRODUCTBindingSource.EndEdit();
        }

        private void WorkEditTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.Cancel)
            {
                // CancelEdit drops only edits still pending on each source's current row. Rows
                // already committed by the EndEdit calls in the grid handlers stay changed in the
                // data set.
                rASHODBindingSource.CancelEdit();
                rASHODPRODUCTBindingSource.CancelEdit();
                rASHODWORKBindingSource.CancelEdit();
            }
        }

        private void dgRashodproduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono fails to commit a picked material: it is written here, as .NET Framework's cell commits a pick.
            if (temp.PickLookup(sender))
                return;
            // Shown only when temp.PickLookup returns false for this error.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        private void dgRashodproduct_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The grid's column index is compared with KOL's index in the TEMPLATEPRODUCT table,
            // so this branch runs only where those two positions coincide.
            if ((e.ColumnIndex == productionDataSet.TEMPLATEPRODUCT.Columns.IndexOf("KOL")) && (e.FormattedValue != null))
            {
                DataRowView c_current = (DataRowView)rASHODPRODUCTBindingSource.Current;
                if ((!(c_current["KOL"] is DBNull)) && (!(c_current["SVOISTVAPRODUCT_ID"] is DBNull))
                    && Convert.ToDecimal(e.FormattedValue) != Convert.ToDecimal(c_current["KOL"]))
                {
                    // The nonzero check keeps the division below safe. Old KOL 4 and new 6 give a
                    // proportion of 1.5, so a row with KOL 2.5 and KOLF 2.625 becomes 3.75 and
                    // 3.94.
                    if (Convert.ToDecimal(c_current["KOL"]) != 0)
                        if (MessageBox.Show("Пересчитывать все материалы в макете?", "Внимание!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            decimal proportion = Convert.ToDecimal(e.FormattedValue) / Convert.ToDecimal(c_current["KOL"]);
                            int position = rASHODPRODUCTBindingSource.Position;
                            for (int i = 0; i < rASHODPRODUCTBindingSource.Count; i++)
                            {
                                // Moving Position changes the current row, so the edited row is made
                                // current again after the loop.
                                rASHODPRODUCTBindingSource.Position = i;
                                DataRowView c_temp = (DataRowView)rASHODPRODUCTBindingSource.Current;
                                if ((!(c_temp["KOL"] is DBNull)) && (!(c_temp["SVOISTVAPRODUCT_ID"] is DBNull)))
                                {
                                    // The edited row is scaled too, so its KOL becomes the typed
                                    // value rounded to 2 places before the grid commits what was
                                    // typed.
                                    c_temp["KOL"] = Decimal.Round(Convert.ToDecimal(c_temp["KOL"]) * proportion, 2);
                                    c_temp["KOLF"] = Decimal.Round(Convert.ToDecimal(c_temp["KOLF"]) * proportion, 2);
                                    rASHODPRODUCTBindingSource.EndEdit();
                                }
                            }
                            rASHODPRODUCTBindingSource.Position = position;
                        }
                }
            }
        }

        // Wired to CellEndEdit: Mono raises CellValidated before the typed value reaches the line.
        private void dgWork_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the form holds focus, so changes made from code do not trigger it.
            // CEN, SUMMA and KOL are read with Convert.ToDecimal, which throws on DBNull, so they
            // are expected to hold values.
            if ((this.ContainsFocus) && (rASHODWORKBindingSource.Current != null))
            {
                DataRowView c_current = (DataRowView)rASHODWORKBindingSource.Current;
                if (!(c_current["WORK_ID"] is DBNull))
                {
                    // When both price and sum are zero, the price is copied from the chosen WORK
                    // row: KOL 3 with price 15 gives SUMMA 45.
                    if ((Convert.ToDecimal(c_current["CEN"]) == 0) && (Convert.ToDecimal(c_current["SUMMA"]) == 0))
                    {
                        wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", c_current["WORK_ID"]);
                        DataRowView c_tmp = (DataRowView)wORKBindingSource.Current;
                        c_current["CEN"] = c_tmp["CEN"];
                        c_current["SUMMA"] = Convert.ToDecimal(c_current["KOL"]) * Convert.ToDecimal(c_tmp["CEN"]);
                    }
                    else 
                        if(!(c_current["KOL"] is DBNull))
                        {
                            // A set price always wins and SUMMA is recomputed from it. Only with a
                            // zero price and nonzero sum and quantity is the price derived: SUMMA
                            // 45 with KOL 3 gives CEN 15.
                            if (Convert.ToDecimal(c_current["CEN"]) != 0)
                                c_current["SUMMA"] = Convert.ToDecimal(c_current["KOL"]) * Convert.ToDecimal(c_current["CEN"]);
                            else
                                if ((Convert.ToDecimal(c_current["SUMMA"]) != 0) && (Convert.ToDecimal(c_current["KOL"]) != 0))
                                    c_current["CEN"] = Convert.ToDecimal(c_current["SUMMA"]) / Convert.ToDecimal(c_current["KOL"]);
                        }
                    rASHODWORKBindingSource.EndEdit();
                }
            }
        }

        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono fails to commit a picked work: it is written here, as .NET Framework's cell commits a pick.
            if (temp.PickLookup(sender))
                return;
            MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!", "Внимание!");
        }
    }
}
