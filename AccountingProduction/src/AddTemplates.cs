/*
 * Copies chosen templates into an existing order as numbered lines, one line for each size row of
 * each ticked template. The caller passes its dataset, an order key, a department key and a flag.
 * Load points the order binding source at that order, so the line sources show only its lines, and
 * choosing a type in the combo unlocks the grids. On OK, butOk_Click gathers the templates whose
 * tick changed and takes a starting number from GetNextNum. For an order with materials it adds
 * RASHOD lines with their RASHODPRODUCT and RASHODWORK rows; for a fixed-price order it adds only
 * TEMPLATEPER lines. The size grid handlers keep typed sizes attached to data rows, and OK rejects
 * every template edit at the end, so only the new order lines stay in the dataset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using AccountingProduction.ProductionDataSetTableAdapters;
using DataGridViewNumericUpDownElements;

namespace AccountingProduction
{
    /// <summary>
    /// Dialog that adds lines to an order from chosen templates, one line per template size.
    /// </summary>
    public class AddTemplates : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller's dataset. InitializeComponent assigns it before any binding source is
        /// configured, so every designer source reads the caller's tables.
        /// </summary>
        ProductionDataSet productionDataSet;
        /// <summary>
        /// Key of the order row to extend. Load looks it up by ORDER_ID or by ORDERPER_ID,
        /// depending on isorder.
        /// </summary>
        private object order;
        /// <summary>
        /// Department key used in the template filter. When it is null, no filter is set and the
        /// search box has no effect.
        /// </summary>
        private object podrazd;
        /// <summary>
        /// Helper shared by three uses: the quantity formula, the support report and the material
        /// grid's CellFormatting lookup wired in InitializeComponent.
        /// </summary>
        private Template temp = new Template();
        /// <summary>
        /// True selects the ORDER/RASHOD path, which copies materials and works; false selects the
        /// ORDERPER/TEMPLATEPER path. Only the constructor sets it.
        /// </summary>
        private bool isorder;

        /// <summary>
        /// The dataset is the caller's own instance, and rows added here land in it. This form
        /// calls no adapter Update, so saving is left to the caller.
        /// </summary>
        public AddTemplates(ProductionDataSet productionDataSet, object order, object podrazd, bool isorder)
        {
            // The keys are stored after InitializeComponent runs. This is enough, because they are
            // first read in Load, which runs when the form is shown.
            InitializeComponent(productionDataSet);
            this.order = order;
            this.podrazd = podrazd;
            this.isorder = isorder;
        }

        /// <summary>
        /// Holds the templates ticked or unticked at the last OK click, or null when none were.
        /// </summary>
        public ProductionDataSet.TEMPLATEDataTable table;

        /// <summary>
        /// Runs once when the form is first shown, before the user can edit anything. It positions
        /// the order, resets the type and sets the department filter.
        /// </summary>
        private void AddTemplates_Load(object sender, System.EventArgs e)
        {
            // isorder picks between an order with materials and work (ORDER with RASHOD lines) and
            // a fixed-price order (ORDERPER with TEMPLATEPER lines). Positioning the parent row
            // makes the child sources point at that order.
            if (isorder)
            {
                // Find searches the ORDER list by key. The child source rASHODBindingSource, bound
                // through FK_RASHOD_ORDER, then lists only this order's lines.
                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
            }
            else
            {
                // The same step for the fixed-price order table, whose child source is
                // tEMPLATEPERBindingSource.
                oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", order);
            }
            // With no type chosen, the grids stay disabled as the designer left them. The
            // SelectedIndexChanged raised here is ignored because the form does not contain focus
            // yet.
            cbxType.SelectedIndex = -1;
            // Mono's currency manager keeps its old position when the sizes or materials follow another template, and its grid moves there; a refresh corrects it first.
            foreach (BindingSource lines in new[] { tEMPLATESIZESBindingSource, tEMPLATEPRODUCTBindingSource })
                lines.CurrencyManager.MetaDataChanged += (s, a) => lines.CurrencyManager.Refresh();
            // Without a department, every row of the TEMPLATE table stays listed.
            if (podrazd != null)
            {
                // The filter is built by concatenation, so podrazd must render as a plain numeric
                // literal.
                tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + podrazd;
            }
        }

        /// <summary>
        /// The button also carries DialogResult.OK, so the form closes once this handler returns,
        /// whether or not lines were added.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Under Mono the grids' row edits are still open here (no validation ends them): they are ended first, and
                // the empty sizes that a click into the sizes grid's new line leaves are dropped.
                tEMPLATEBindingSource.EndEdit();
                tEMPLATESIZESBindingSource.EndEdit();
                // Select searches the whole TEMPLATESIZES table, not only the current template,
                // and returns an array, so deleting inside the loop is allowed. Deleting a row
                // added in this dialog removes it from the table entirely.
                foreach (DataRow size in productionDataSet.TEMPLATESIZES.Select("WIDTH IS NULL"))
                    size.Delete();
                // GetChanges returns only rows in Modified state, which here means templates whose
                // VIBOR was ticked or unticked in the grid; only the ticked ones add lines. The
                // result is a separate copy and is null when nothing was touched.
                table = (ProductionDataSet.TEMPLATEDataTable)productionDataSet.TEMPLATE.GetChanges(DataRowState.Modified);
                // When table is null, no lines are added, but the rejects after the try still run.
                if (table != null)
                {
                    // Clearing the search fires SEARCHTextBox_TextChanged. That resets the filter
                    // to the department only, so the Find calls below can reach ticked templates
                    // the search had hidden.
                    SEARCHTextBox.Text = "";
                    // The number is taken once and then counted up for each size row across all
                    // chosen templates. Example: if the type's last NOMER is 3, two templates with
                    // two sizes each get 4, 5, 6 and 7.
                    int nomer = GetNextNum(cbxType.SelectedValue);
                    // The rows of the copy keep TEMPLATE_ID, so each one is matched back to the
                    // live list by Find.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Equals(true) compares boxed values. A DBNull value, or a box ticked and
                        // then unticked (false), skips the template.
                        if (table.Rows[i]["VIBOR"].Equals(true))
                        {
                            if (isorder)
                            {
                                // Moving the template position re-targets the size, material and
                                // work sources, which are bound to tEMPLATEBindingSource through
                                // relations.
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", table.Rows[i]["TEMPLATE_ID"]);
                                // The template's own WIDTH and HEIGHT are kept here. They are the
                                // first pair of sizes passed to the quantity formula below.
                                DataRowView templateRow = (DataRowView)tEMPLATEBindingSource.Current;
                                // A template without size rows adds no lines.
                                for (int j = 0; j < tEMPLATESIZESBindingSource.Count; j++)
                                {
                                    // Moving through the size rows by Position also moves the size
                                    // grid's selection. Each position yields one new line.
                                    tEMPLATESIZESBindingSource.Position = j;
                                    DataRowView templateSizeRow = (DataRowView)tEMPLATESIZESBindingSource.Current;

                                    // rASHODBindingSource is a child of the order positioned in
                                    // Load, so AddNew links the new line to that order.
                                    DataRowView rashodRow = (DataRowView)rASHODBindingSource.AddNew();
                                    // Mono's AddNew leaves the current row where it was, and EndEdit ends the current row.
                                    rASHODBindingSource.Position = rASHODBindingSource.IndexOf(rashodRow);
                                    // Every line added in this click gets the single type chosen
                                    // in the combo.
                                    rashodRow["TYPE_ID"] = cbxType.SelectedValue;
                                    rashodRow["TEMPLATE_ID"] = table.Rows[i]["TEMPLATE_ID"];
                                    rashodRow["WIDTH"] = templateSizeRow["WIDTH"];
                                    rashodRow["HEIGHT"] = templateSizeRow["HEIGHT"];
                                    rashodRow["COUNT"] = templateSizeRow["COUNT"];
                                    // NUM is copied from the template row in the copied table, not
                                    // from the size row.
                                    rashodRow["NUM"] = table.Rows[i]["NUM"];
                                    // This line takes the running number. It goes up by one only
                                    // after the line's materials and works are added.
                                    rashodRow["NOMER"] = nomer;
                                    rASHODBindingSource.EndEdit();
                                    // Mono's line materials and works follow a first line only when the lines are reset.
                                    rASHODBindingSource.ResetBindings(true);
                                    //кол-во материалов
                                    if (tEMPLATEPRODUCTBindingSource.Current != null)
                                    {
                                        // Adds one RASHODPRODUCT row for each material row of the
                                        // current template.
                                        for (int k = 0; k < tEMPLATEPRODUCTBindingSource.Count; k++)
                                        {
                                            tEMPLATEPRODUCTBindingSource.Position = k;
                                            DataRowView templateProdRow = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;

                                            // Finds the material's property row, which is needed
                                            // to reach its unit of measure.
                                            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", templateProdRow["SVOISTVAPRODUCT_ID"]);
                                            DataRowView sprodRow = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;

                                            // The unit row supplies FORMULA_ID, which selects how
                                            // the sizes scale the base quantity.
                                            eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", sprodRow["EDIZM_ID"]);
                                            DataRowView edizmRow = (DataRowView)eDIZMBindingSource.Current;

                                            // The new row is added through the child source of
                                            // rASHODBindingSource, under the RASHOD line that is
                                            // current at this point.
                                            DataRowView rashodProdRow = (DataRowView)rASHODPRODUCTBindingSource.AddNew();
                                            rASHODPRODUCTBindingSource.Position = rASHODPRODUCTBindingSource.IndexOf(rashodProdRow);
                                            // The link is written from rashodRow itself rather
                                            // than left to whichever RASHOD row is current once
                                            // the sort places the committed row.
                                            rashodProdRow["RASHOD_ID"] = rashodRow["RASHOD_ID"];
                                            // The material reference is copied unchanged. Only the
                                            // quantities depend on the sizes.
                                            rashodProdRow["SVOISTVAPRODUCT_ID"] = templateProdRow["SVOISTVAPRODUCT_ID"];
                                            // KOL and KOLF go through the same formula of the
                                            // material's unit and the same sizes: the template's
                                            // own width and height against this size row. Only the
                                            // base quantity differs.
                                            rashodProdRow["KOL"] = temp.GetKolByFormula(edizmRow["FORMULA_ID"], 
                                                                                        templateRow["WIDTH"], 
                                                                                        templateRow["HEIGHT"], 
                                                                                        templateSizeRow["WIDTH"], 
                                                                                        templateSizeRow["HEIGHT"],
                                                                                        templateProdRow["KOL"]);
                                            rashodProdRow["KOLF"] = temp.GetKolByFormula(edizmRow["FORMULA_ID"],
                                                                                        templateRow["WIDTH"],
                                                                                        templateRow["HEIGHT"],
                                                                                        templateSizeRow["WIDTH"],
                                                                                        templateSizeRow["HEIGHT"],
                                                                                        templateProdRow["KOLF"]);
                                            // Commits the material row before the next AddNew
                                            // starts another one.
                                            rASHODPRODUCTBindingSource.EndEdit();
                                        }
                                    }
                                    //кол-во работ
                                    if (tEMPLATEWORKBindingSource.Current != null)
                                    {
                                        // Adds one RASHODWORK row for each work row of the current
                                        // template.
                                        for (int k = 0; k < tEMPLATEWORKBindingSource.Count; k++)
                                        {
                                            tEMPLATEWORKBindingSource.Position = k;
                                            DataRowView templateWorkRow = (DataRowView)tEMPLATEWORKBindingSource.Current;

                                            DataRowView rashodWorkRow = (DataRowView)rASHODWORKBindingSource.AddNew();
                                            rASHODWORKBindingSource.Position = rASHODWORKBindingSource.IndexOf(rashodWorkRow);
                                            rashodWorkRow["RASHOD_ID"] = rashodRow["RASHOD_ID"];
                                            rashodWorkRow["WORK_ID"] = templateWorkRow["WORK_ID"];
                                            // Unlike materials, the work quantity, price and sum
                                            // are copied as they are, whatever the size row.
                                            rashodWorkRow["KOL"] = templateWorkRow["KOL"];
                                            rashodWorkRow["CEN"] = templateWorkRow["CEN"];
                                            rashodWorkRow["SUMMA"] = templateWorkRow["SUMMA"];
                                            // Commits the work row before the loop moves to the
                                            // next template work.
                                            rASHODWORKBindingSource.EndEdit();
                                        }
                                    }
                                    // Each size row becomes its own numbered line.
                                    nomer += 1;
                                //конец проверки на кол-во записей
                                }
                            //конец перебора записей
                            }
                            else
                            {
                                //фиксированные заказы
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", table.Rows[i]["TEMPLATE_ID"]);
                                // Fixed-price orders get only numbered lines per size; no
                                // materials or works are copied.
                                for (int j = 0; j < tEMPLATESIZESBindingSource.Count; j++)
                                {
                                    // The same walk over size rows as in the branch above. Each
                                    // position gives one fixed-price line.
                                    tEMPLATESIZESBindingSource.Position = j;
                                    DataRowView templateSizeRow = (DataRowView)tEMPLATESIZESBindingSource.Current;

                                    // AddNew on the child of the positioned ORDERPER row links the
                                    // line to that order.
                                    DataRowView perRow = (DataRowView)tEMPLATEPERBindingSource.AddNew();
                                    // Mono's AddNew leaves the current row where it was, and EndEdit ends the current row.
                                    tEMPLATEPERBindingSource.Position = tEMPLATEPERBindingSource.IndexOf(perRow);
                                    perRow["TYPE_ID"] = cbxType.SelectedValue;
                                    perRow["TEMPLATE_ID"] = table.Rows[i]["TEMPLATE_ID"];
                                    perRow["WIDTH"] = templateSizeRow["WIDTH"];
                                    perRow["HEIGHT"] = templateSizeRow["HEIGHT"];
                                    perRow["COUNT"] = templateSizeRow["COUNT"];
                                    // NUM comes from the template, and NOMER is the running number
                                    // shared with the other chosen templates.
                                    perRow["NUM"] = table.Rows[i]["NUM"];
                                    perRow["NOMER"] = nomer;
                                    tEMPLATEPERBindingSource.EndEdit();
                                    // Numbering continues across templates. Example: starting at
                                    // 1, one template with three sizes uses 1, 2 and 3, and the
                                    // next template starts at 4.
                                    nomer += 1;
                                //конец проверки на кол-во записей
                                }
                            //конец перебора записей
                            }
                        }
                    }
                }
            //конец обработки ошибок
            }
            catch (Exception ex)
            {
                // The message and stack trace go to support only if the user confirms. The dialog
                // still closes, because butOk carries DialogResult.OK.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                    "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The message and stack trace are passed to the helper. Lines added before the
                    // error stay in the dataset.
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // This runs after success and after an error alike. It clears the VIBOR ticks and
            // drops size rows added or edited in this dialog, so template data is not kept, and
            // the next click starts with no Modified rows. Lines already added to the order stay.
            productionDataSet.TEMPLATE.RejectChanges();
            // Rejecting removes size rows added in this dialog and gives edited size rows their
            // original values back.
            productionDataSet.TEMPLATESIZES.RejectChanges();
            //конец кнопка добавить
        }

        /// <summary>
        /// Returns one past the NOMER of the last row of the given type in the current order, or 1
        /// when the type has no rows yet. The sort is dropped while reading and restored to
        /// "TYPE_ID, NOMER" afterwards. type must be a non-null TYPE_ID for the filter expression.
        /// </summary>
        private int GetNextNum(object type)
        {
            // Returned unchanged when the order has no line of this type.
            int nomer = 1;
            if (isorder)
            {
                // With the sort removed, MoveLast lands on the row that comes last in the child
                // view's own row order.
                rASHODBindingSource.RemoveSort();
                // The filter applies within the child view of the current order, so only this
                // order's lines of the given type count.
                rASHODBindingSource.Filter = "TYPE_ID = " + type;
                // On an empty filtered list, Current stays null and the default of 1 is kept.
                rASHODBindingSource.MoveLast();
                if (rASHODBindingSource.Current != null)
                {
                    // Example: if the last line of this type has NOMER 3, the method returns 4.
                    nomer = Convert.ToInt32(((DataRowView)rASHODBindingSource.Current)["NOMER"]) + 1;
                }
                // The filter is cleared before the sort is restored, so the caller's loops see all
                // of the order's lines again.
                rASHODBindingSource.Filter = null;
                // This is the same sort that InitializeComponent sets after the source's EndInit.
                rASHODBindingSource.Sort = "TYPE_ID, NOMER";
            //конец заказы с макетом
            }
            else
            {
                // The same steps for fixed-price lines, run on the TEMPLATEPER child source.
                tEMPLATEPERBindingSource.RemoveSort();
                tEMPLATEPERBindingSource.Filter = "TYPE_ID = " + type;
                tEMPLATEPERBindingSource.MoveLast();
                if (tEMPLATEPERBindingSource.Current != null)
                {
                    nomer = Convert.ToInt32(((DataRowView)tEMPLATEPERBindingSource.Current)["NOMER"]) + 1;
                }
                tEMPLATEPERBindingSource.Filter = null;
                // The sort is restored here too, as for RASHOD lines.
                tEMPLATEPERBindingSource.Sort = "TYPE_ID, NOMER";
            //конец фиксированные заказы
            }
            // The caller increments this value itself for each line it adds.
            return nomer;
        }

        /// <summary>
        /// ContainsFocus skips changes raised before the form is active, such as the reset in Load.
        /// The grids start disabled and grey from the designer and are enabled only once the user
        /// picks a type.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles only changes made while the form has focus.
            if (this.ContainsFocus)
            {
                // A chosen type unlocks the template and material grids. The size grid is not
                // switched by this handler.
                if (cbxType.SelectedIndex != -1)
                {
                    dgTemplate.BackgroundColor = Color.AliceBlue;
                    dgTemplate.Enabled = true;
                    dgProduct.BackgroundColor = Color.AliceBlue;
                    dgProduct.Enabled = true;
                }
                else
                {
                    // Clearing the type greys out both grids again and blocks further ticks.
                    dgTemplate.BackgroundColor = Color.LightGray;
                    dgTemplate.Enabled = false;
                    dgProduct.BackgroundColor = Color.LightGray;
                    dgProduct.Enabled = false;
                }
            }
        }

        private void SEARCHTextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, and again when butOk_Click clears the box.
            if (podrazd != null)
            {
                // The department filter is set again first, so each keystroke replaces the title
                // condition instead of appending another. Single quotes are doubled to keep the
                // LIKE literal closed. Without a department the search changes nothing.
                tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + podrazd;
                // The % on both sides matches the typed text anywhere in TITLE.
                tEMPLATEBindingSource.Filter += " AND TITLE LIKE '%" + SEARCHTextBox.Text.Replace("'", "''") + "%'";
            }
        }

        private void butAddType_Click(object sender, EventArgs e)
        {
            // EditType is created with null and disposed by the using block once its dialog
            // closes.
            using (EditType fo = new EditType(null))
            {
                // Only a confirmed dialog triggers the refill and the type reset.
                if (fo.ShowDialog() == DialogResult.OK)
                {
                    // tYPETableAdapter has ClearBeforeFill off, so the refill merges into the
                    // existing TYPE rows. The type is then deselected, which disables the grids
                    // again while the form has focus.
                    tYPETableAdapter.Fill(productionDataSet.TYPE);
                    // After the reset the user must pick a type again before lines can be added.
                    cbxType.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// When the user starts editing the choice cell of a template that has no sizes, one size
        /// row is made from the template's own width and height, so the template still yields a
        /// line on OK. The reject at the end of butOk_Click discards this row.
        /// </summary>
        private void dgTemplate_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Handles only edits made while the form has focus.
            if (this.ContainsFocus)
            {
                // Compares the grid's column index with the index of VIBOR among the TEMPLATE
                // table's columns.
                if (e.ColumnIndex == productionDataSet.TEMPLATE.Columns.IndexOf("VIBOR"))
                {
                    // The size source follows the current template through
                    // FK_TEMPLATE_TEMPLATESIZES, so this counts only that template's sizes.
                    if (tEMPLATESIZESBindingSource.Count == 0)
                    {
                        // The current template row supplies the default size.
                        DataRowView templateRow = (DataRowView)tEMPLATEBindingSource.Current;
                        // Mono's grid takes a first row added to its list for its own new row, and adds more.
                        dgSize.AllowUserToAddRows = false;
                        // Adding through the relation source links the new size row to the current
                        // template.
                        DataRowView templateSizeRow = (DataRowView)tEMPLATESIZESBindingSource.AddNew();
                        templateSizeRow["WIDTH"] = templateRow["WIDTH"];
                        templateSizeRow["HEIGHT"] = templateRow["HEIGHT"];
                        // Commits the default size, so the filled WIDTH keeps it out of the
                        // empty-size cleanup in butOk_Click.
                        tEMPLATESIZESBindingSource.EndEdit();
                        // Restored so the user can type further sizes in the grid's new row.
                        dgSize.AllowUserToAddRows = true;
                    }
                }
            }
        }

        private void dgSize_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // This handler never holds the user on a size row, whatever the row's values.
            e.Cancel = false;
        }

        // Mono's grid leaves a new line after its first one without a row of its list, so a typed size is not taken: the line
        // gets rows till it has one.
        private void dgSize_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Each AddNew adds another row to the size source. The loop stops as soon as the
            // edited grid row is bound to a data row.
            while (dgSize.Rows[e.RowIndex].DataBoundItem == null)
                tEMPLATESIZESBindingSource.AddNew();
        }

        // Mono's grid leaves a new size in its edit, and the size is lost once another template is chosen: the edit is ended.
        private void dgSize_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((DataRowView)dgSize.Rows[e.RowIndex].DataBoundItem).EndEdit();
        }

        #region стандартная часть

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The binding sources were created with components, so they are disposed together with
            // the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class disposes the controls themselves.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(ProductionDataSet productionDataSet)
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTemplates));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.SEARCHTextBox = new System.Windows.Forms.TextBox();
            this.lbSEARCH = new System.Windows.Forms.Label();
            this.butAddType = new System.Windows.Forms.Button();
            this.lbType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productionDataSet = productionDataSet;
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.gbProducts = new System.Windows.Forms.GroupBox();
            this.dgProduct = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEMPLATEIDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOLF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbSize = new System.Windows.Forms.GroupBox();
            this.dgSize = new System.Windows.Forms.DataGridView();
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATEIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.hEIGHTDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cOUNTDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.tEMPLATESIZESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMaster = new System.Windows.Forms.Panel();
            this.dgTemplate = new System.Windows.Forms.DataGridView();
            this.tEMPLATEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pODRAZDIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hEIGHTDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEHKARTADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vIBORDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.tYPETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TYPETableAdapter();
            this.tEMPLATETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter();
            this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERTableAdapter();
            this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODTableAdapter();
            this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODPRODUCTTableAdapter();
            this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERPERTableAdapter();
            this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.wORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.WORKTableAdapter();
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODWORKTableAdapter();
            this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            this.pnlDetail.SuspendLayout();
            this.gbProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            this.gbSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESIZESBindingSource)).BeginInit();
            this.pnlMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 468);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(731, 34);
            this.pnlDown.TabIndex = 3;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::AccountingProduction.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(589, 0);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::AccountingProduction.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Добавить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.SEARCHTextBox);
            this.pnlUp.Controls.Add(this.lbSEARCH);
            this.pnlUp.Controls.Add(this.butAddType);
            this.pnlUp.Controls.Add(this.lbType);
            this.pnlUp.Controls.Add(this.cbxType);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(731, 51);
            this.pnlUp.TabIndex = 0;
            // 
            // SEARCHTextBox
            // 
            this.SEARCHTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SEARCHTextBox.Location = new System.Drawing.Point(468, 12);
            this.SEARCHTextBox.MaxLength = 50;
            this.SEARCHTextBox.Name = "SEARCHTextBox";
            this.SEARCHTextBox.Size = new System.Drawing.Size(250, 24);
            this.SEARCHTextBox.TabIndex = 2;
            this.SEARCHTextBox.TextChanged += new System.EventHandler(this.SEARCHTextBox_TextChanged);
            // 
            // lbSEARCH
            // 
            this.lbSEARCH.AutoSize = true;
            this.lbSEARCH.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSEARCH.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbSEARCH.Location = new System.Drawing.Point(409, 16);
            this.lbSEARCH.Name = "lbSEARCH";
            this.lbSEARCH.Size = new System.Drawing.Size(53, 16);
            this.lbSEARCH.TabIndex = 4;
            this.lbSEARCH.Text = "Поиск:";
            // 
            // butAddType
            // 
            this.butAddType.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddType.Image = global::AccountingProduction.Properties.Resources.add_spr;
            this.butAddType.Location = new System.Drawing.Point(365, 11);
            this.butAddType.Name = "butAddType";
            this.butAddType.Size = new System.Drawing.Size(26, 26);
            this.butAddType.TabIndex = 1;
            this.butAddType.TabStop = false;
            this.butAddType.UseVisualStyleBackColor = false;
            this.butAddType.Click += new System.EventHandler(this.butAddType_Click);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbType.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbType.Location = new System.Drawing.Point(24, 16);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(79, 16);
            this.lbType.TabIndex = 3;
            this.lbType.Text = "Вид услуг:";
            // 
            // cbxType
            // 
            this.cbxType.DataSource = this.tYPEBindingSource;
            this.cbxType.DisplayMember = "TITLE";
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(109, 11);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(250, 27);
            this.cbxType.TabIndex = 0;
            this.cbxType.ValueMember = "TYPE_ID";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // tYPEBindingSource
            // 
            this.tYPEBindingSource.DataMember = "TYPE";
            this.tYPEBindingSource.DataSource = this.productionDataSet;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlDetail
            // 
            this.pnlDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetail.Controls.Add(this.gbProducts);
            this.pnlDetail.Controls.Add(this.gbSize);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(0, 219);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(731, 249);
            this.pnlDetail.TabIndex = 2;
            // 
            // gbProducts
            // 
            this.gbProducts.Controls.Add(this.dgProduct);
            this.gbProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProducts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbProducts.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbProducts.Location = new System.Drawing.Point(0, 111);
            this.gbProducts.Name = "gbProducts";
            this.gbProducts.Size = new System.Drawing.Size(729, 136);
            this.gbProducts.TabIndex = 1;
            this.gbProducts.TabStop = false;
            this.gbProducts.Text = "Список материалов";
            // 
            // dgProduct
            // 
            this.dgProduct.AllowUserToAddRows = false;
            this.dgProduct.AllowUserToDeleteRows = false;
            this.dgProduct.AllowUserToResizeColumns = false;
            this.dgProduct.AllowUserToResizeRows = false;
            this.dgProduct.AutoGenerateColumns = false;
            this.dgProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgProduct.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.TEMPLATEIDDataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn2,
            this.KOL,
            this.KOLF});
            this.dgProduct.DataSource = this.tEMPLATEPRODUCTBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProduct.Enabled = false;
            this.dgProduct.Location = new System.Drawing.Point(3, 18);
            this.dgProduct.MultiSelect = false;
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgProduct.ReadOnly = true;
            this.dgProduct.RowHeadersVisible = false;
            this.dgProduct.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProduct.Size = new System.Drawing.Size(723, 115);
            this.dgProduct.TabIndex = 5;
            this.dgProduct.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TEMPLATEPRODUCT_ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "TEMPLATEPRODUCT_ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 175;
            // 
            // TEMPLATEIDDataGridViewTextBoxColumn2
            // 
            this.TEMPLATEIDDataGridViewTextBoxColumn2.DataPropertyName = "TEMPLATE_ID";
            this.TEMPLATEIDDataGridViewTextBoxColumn2.HeaderText = "TEMPLATE_ID";
            this.TEMPLATEIDDataGridViewTextBoxColumn2.Name = "TEMPLATEIDDataGridViewTextBoxColumn2";
            this.TEMPLATEIDDataGridViewTextBoxColumn2.ReadOnly = true;
            this.TEMPLATEIDDataGridViewTextBoxColumn2.Visible = false;
            this.TEMPLATEIDDataGridViewTextBoxColumn2.Width = 117;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.dataGridViewTextBoxColumn2.DataSource = this.sVOISTVAPRODUCTBindingSource;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.DisplayMember = "TITLE";
            this.dataGridViewTextBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn2.HeaderText = "Материал";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // KOL
            // 
            this.KOL.DataPropertyName = "KOL";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.KOL.DefaultCellStyle = dataGridViewCellStyle4;
            this.KOL.HeaderText = "Количество";
            this.KOL.MinimumWidth = 120;
            this.KOL.Name = "KOL";
            this.KOL.ReadOnly = true;
            this.KOL.Width = 120;
            // 
            // KOLF
            // 
            this.KOLF.DataPropertyName = "KOLF";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.KOLF.DefaultCellStyle = dataGridViewCellStyle5;
            this.KOLF.HeaderText = "Фактически";
            this.KOLF.MinimumWidth = 120;
            this.KOLF.Name = "KOLF";
            this.KOLF.ReadOnly = true;
            this.KOLF.Width = 120;
            // 
            // tEMPLATEPRODUCTBindingSource
            // 
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            // 
            // tEMPLATEBindingSource
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.productionDataSet;
            // 
            // gbSize
            // 
            this.gbSize.Controls.Add(this.dgSize);
            this.gbSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbSize.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSize.Location = new System.Drawing.Point(0, 0);
            this.gbSize.Name = "gbSize";
            this.gbSize.Size = new System.Drawing.Size(729, 111);
            this.gbSize.TabIndex = 0;
            this.gbSize.TabStop = false;
            this.gbSize.Text = "Размеры и количество изделий к макету";
            // 
            // dgSize
            // 
            this.dgSize.AllowUserToResizeColumns = false;
            this.dgSize.AllowUserToResizeRows = false;
            this.dgSize.AutoGenerateColumns = false;
            this.dgSize.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSize.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn,
            this.tEMPLATEIDDataGridViewTextBoxColumn1,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewTextBoxColumn});
            this.dgSize.DataSource = this.tEMPLATESIZESBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSize.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSize.Location = new System.Drawing.Point(3, 18);
            this.dgSize.MultiSelect = false;
            this.dgSize.Name = "dgSize";
            this.dgSize.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgSize.ShowRowErrors = false;
            this.dgSize.Size = new System.Drawing.Size(723, 90);
            this.dgSize.TabIndex = 6;
            this.dgSize.TabStop = false;
            this.dgSize.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgSize_RowValidating);
            this.dgSize.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgSize_CellValidating);
            this.dgSize.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSize_CellEndEdit);
            // 
            // tEMPLATESIZEIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATESIZE_ID";
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATESIZE_ID";
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.Name = "tEMPLATESIZEIDDataGridViewTextBoxColumn";
            this.tEMPLATESIZEIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tEMPLATEIDDataGridViewTextBoxColumn1
            // 
            this.tEMPLATEIDDataGridViewTextBoxColumn1.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.HeaderText = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.Name = "tEMPLATEIDDataGridViewTextBoxColumn1";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.wIDTHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.wIDTHDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.wIDTHDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // hEIGHTDataGridViewTextBoxColumn
            // 
            this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.hEIGHTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.hEIGHTDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
            this.hEIGHTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hEIGHTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cOUNTDataGridViewTextBoxColumn
            // 
            this.cOUNTDataGridViewTextBoxColumn.DataPropertyName = "COUNT";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.cOUNTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.cOUNTDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.cOUNTDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.cOUNTDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cOUNTDataGridViewTextBoxColumn.Name = "cOUNTDataGridViewTextBoxColumn";
            this.cOUNTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cOUNTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tEMPLATESIZESBindingSource
            // 
            this.tEMPLATESIZESBindingSource.AllowNew = true;
            this.tEMPLATESIZESBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATESIZESBindingSource.DataMember = "FK_TEMPLATE_TEMPLATESIZES";
            // 
            // pnlMaster
            // 
            this.pnlMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMaster.Controls.Add(this.dgTemplate);
            this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaster.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnlMaster.Location = new System.Drawing.Point(0, 51);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Size = new System.Drawing.Size(731, 168);
            this.pnlMaster.TabIndex = 1;
            // 
            // dgTemplate
            // 
            this.dgTemplate.AllowUserToAddRows = false;
            this.dgTemplate.AllowUserToDeleteRows = false;
            this.dgTemplate.AllowUserToResizeColumns = false;
            this.dgTemplate.AllowUserToResizeRows = false;
            this.dgTemplate.AutoGenerateColumns = false;
            this.dgTemplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTemplate.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgTemplate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATEIDDataGridViewTextBoxColumn,
            this.pODRAZDIDDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn1,
            this.hEIGHTDataGridViewTextBoxColumn1,
            this.nUMDataGridViewTextBoxColumn,
            this.tEHKARTADataGridViewTextBoxColumn,
            this.vIBORDataGridViewCheckBoxColumn});
            this.dgTemplate.DataSource = this.tEMPLATEBindingSource;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTemplate.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTemplate.Enabled = false;
            this.dgTemplate.Location = new System.Drawing.Point(0, 0);
            this.dgTemplate.MultiSelect = false;
            this.dgTemplate.Name = "dgTemplate";
            this.dgTemplate.RowHeadersVisible = false;
            this.dgTemplate.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTemplate.Size = new System.Drawing.Size(729, 166);
            this.dgTemplate.TabIndex = 2;
            this.dgTemplate.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgTemplate_CellBeginEdit);
            // 
            // tEMPLATEIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn.Name = "tEMPLATEIDDataGridViewTextBoxColumn";
            this.tEMPLATEIDDataGridViewTextBoxColumn.Visible = false;
            this.tEMPLATEIDDataGridViewTextBoxColumn.Width = 117;
            // 
            // pODRAZDIDDataGridViewTextBoxColumn
            // 
            this.pODRAZDIDDataGridViewTextBoxColumn.DataPropertyName = "PODRAZD_ID";
            this.pODRAZDIDDataGridViewTextBoxColumn.HeaderText = "PODRAZD_ID";
            this.pODRAZDIDDataGridViewTextBoxColumn.Name = "pODRAZDIDDataGridViewTextBoxColumn";
            this.pODRAZDIDDataGridViewTextBoxColumn.Visible = false;
            this.pODRAZDIDDataGridViewTextBoxColumn.Width = 114;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wIDTHDataGridViewTextBoxColumn1
            // 
            this.wIDTHDataGridViewTextBoxColumn1.DataPropertyName = "WIDTH";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.wIDTHDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.wIDTHDataGridViewTextBoxColumn1.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn1.Name = "wIDTHDataGridViewTextBoxColumn1";
            this.wIDTHDataGridViewTextBoxColumn1.ReadOnly = true;
            this.wIDTHDataGridViewTextBoxColumn1.Width = 72;
            // 
            // hEIGHTDataGridViewTextBoxColumn1
            // 
            this.hEIGHTDataGridViewTextBoxColumn1.DataPropertyName = "HEIGHT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.hEIGHTDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.hEIGHTDataGridViewTextBoxColumn1.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn1.Name = "hEIGHTDataGridViewTextBoxColumn1";
            this.hEIGHTDataGridViewTextBoxColumn1.ReadOnly = true;
            this.hEIGHTDataGridViewTextBoxColumn1.Width = 82;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "NUM";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.Visible = false;
            this.nUMDataGridViewTextBoxColumn.Width = 59;
            // 
            // tEHKARTADataGridViewTextBoxColumn
            // 
            this.tEHKARTADataGridViewTextBoxColumn.DataPropertyName = "TEHKARTA";
            this.tEHKARTADataGridViewTextBoxColumn.HeaderText = "TEHKARTA";
            this.tEHKARTADataGridViewTextBoxColumn.Name = "tEHKARTADataGridViewTextBoxColumn";
            this.tEHKARTADataGridViewTextBoxColumn.Visible = false;
            this.tEHKARTADataGridViewTextBoxColumn.Width = 97;
            // 
            // vIBORDataGridViewCheckBoxColumn
            // 
            this.vIBORDataGridViewCheckBoxColumn.DataPropertyName = "VIBOR";
            this.vIBORDataGridViewCheckBoxColumn.HeaderText = "Выбор";
            this.vIBORDataGridViewCheckBoxColumn.Name = "vIBORDataGridViewCheckBoxColumn";
            this.vIBORDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vIBORDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.vIBORDataGridViewCheckBoxColumn.Width = 74;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENT_FLTTableAdapter = null;
            this.tableAdapterManager.CLIENTTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.FORMULATableAdapter = null;
            this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = null;
            this.tableAdapterManager.INVENTORYTableAdapter = null;
            this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
            this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
            this.tableAdapterManager.KONTRACTTableAdapter = null;
            this.tableAdapterManager.ORDERPERTableAdapter = null;
            this.tableAdapterManager.ORDERTableAdapter = null;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = null;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.PRIHODTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODTableAdapter = null;
            this.tableAdapterManager.RASHODWORKTableAdapter = null;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
            this.tableAdapterManager.TYPE_FLTTableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            this.tableAdapterManager.WORKTableAdapter = null;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tYPETableAdapter
            // 
            this.tYPETableAdapter.ClearBeforeFill = false;
            // 
            // tEMPLATETableAdapter
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPRODUCTTableAdapter
            // 
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.productionDataSet;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERBindingSource
            // 
            this.oRDERBindingSource.DataMember = "ORDER";
            this.oRDERBindingSource.DataSource = this.productionDataSet;
            // 
            // oRDERTableAdapter
            // 
            this.oRDERTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODBindingSource
            // 
            this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
            this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
            // 
            // rASHODTableAdapter
            // 
            this.rASHODTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODPRODUCTBindingSource
            // 
            this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            // 
            // rASHODPRODUCTTableAdapter
            // 
            this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERPERBindingSource
            // 
            this.oRDERPERBindingSource.DataMember = "ORDERPER";
            this.oRDERPERBindingSource.DataSource = this.productionDataSet;
            // 
            // oRDERPERTableAdapter
            // 
            this.oRDERPERTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPERBindingSource
            // 
            this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            // 
            // tEMPLATEPERTableAdapter
            // 
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            // 
            // wORKTableAdapter
            // 
            this.wORKTableAdapter.ClearBeforeFill = true;
            // 
            // wORKBindingSource
            // 
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.productionDataSet;
            // 
            // rASHODWORKTableAdapter
            // 
            this.rASHODWORKTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODWORKBindingSource
            // 
            this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            // 
            // tEMPLATEWORKBindingSource
            // 
            this.tEMPLATEWORKBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
            // 
            // tEMPLATEWORKTableAdapter
            // 
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            // 
            // AddTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(731, 502);
            this.Controls.Add(this.pnlMaster);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор изделий для заказа";
            this.Load += new System.EventHandler(this.AddTemplates_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            this.gbProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            this.gbSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATESIZESBindingSource)).EndInit();
            this.pnlMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).EndInit();
            if (this.rASHODBindingSource.SupportsSorting) this.rASHODBindingSource.Sort = "TYPE_ID, NOMER";
            ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
            if (this.tEMPLATEPERBindingSource.SupportsSorting) this.tEMPLATEPERBindingSource.Sort = "TYPE_ID, NOMER";
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container that owns the binding sources created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        ProductionDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        System.Windows.Forms.BindingSource tYPEBindingSource;
        System.Windows.Forms.Label lbSEARCH;
        private System.Windows.Forms.TextBox SEARCHTextBox;
        System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Button butAddType;
        /// <summary>
        /// Public, so code outside the form can read the chosen type.
        /// </summary>
        public System.Windows.Forms.ComboBox cbxType;
        /// <summary>
        /// The parent source. The size, material and work sources are bound to it through
        /// relations, so its Position decides what they list.
        /// </summary>
        System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        ProductionDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        System.Windows.Forms.Panel pnlDown;
        System.Windows.Forms.Panel pnlUp;
        System.Windows.Forms.Panel pnlMaster;
        System.Windows.Forms.Panel pnlDetail;
        System.Windows.Forms.BindingSource tEMPLATEPRODUCTBindingSource;
        ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        System.Windows.Forms.BindingSource pRODUCTBindingSource;
        ProductionDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        System.Windows.Forms.BindingSource eDIZMBindingSource;
        ProductionDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        /// <summary>
        /// Only the TYPE and SVOISTVAPRODUCT adapters are set on this manager. Nothing in this file
        /// calls it.
        /// </summary>
        ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        System.Windows.Forms.BindingSource oRDERBindingSource;
        ProductionDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
        /// <summary>
        /// Child of oRDERBindingSource through FK_RASHOD_ORDER. Its sort is set after EndInit and
        /// restored by GetNextNum.
        /// </summary>
        System.Windows.Forms.BindingSource rASHODBindingSource;
        ProductionDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
        System.Windows.Forms.BindingSource rASHODPRODUCTBindingSource;
        ProductionDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        System.Windows.Forms.BindingSource oRDERPERBindingSource;
        ProductionDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        /// <summary>
        /// Child of oRDERPERBindingSource through FK_TEMPLATEPER_ORDERPER. It is handled in the
        /// same way as rASHODBindingSource.
        /// </summary>
        System.Windows.Forms.BindingSource tEMPLATEPERBindingSource;
        ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        System.Windows.Forms.GroupBox gbProducts;
        public System.Windows.Forms.DataGridView dgProduct;
        System.Windows.Forms.GroupBox gbSize;
        public System.Windows.Forms.DataGridView dgTemplate;
        public System.Windows.Forms.DataGridView dgSize;
        private DataGridViewNumericUpDownColumn wIDTHDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownColumn hEIGHTDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownColumn cOUNTDataGridViewTextBoxColumn;
        /// <summary>
        /// AllowNew is true, so both the grid's new row and the code can add sizes under the
        /// current template.
        /// </summary>
        private System.Windows.Forms.BindingSource tEMPLATESIZESBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATESIZEIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEIDDataGridViewTextBoxColumn1;
        ProductionDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private System.Windows.Forms.BindingSource wORKBindingSource;
        ProductionDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private System.Windows.Forms.BindingSource rASHODWORKBindingSource;
        /// <summary>
        /// Bound through FK_TEMPLATEWORK_TEMPLATES. The work loop in butOk_Click reads from it.
        /// </summary>
        System.Windows.Forms.BindingSource tEMPLATEWORKBindingSource;
        ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEMPLATEIDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOLF;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pODRAZDIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEHKARTADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn vIBORDataGridViewCheckBoxColumn;
        #endregion
    }
}
