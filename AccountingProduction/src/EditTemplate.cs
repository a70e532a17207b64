using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    /// <summary>
    /// Card of a product template with its material norms and works. It saves the template itself;
    /// its callers only reload.
    /// </summary>
    public partial class EditTemplate : Form
    {
        Template temp = new Template();
        private object template;

        public EditTemplate(object template)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.template = template;
        }

        private void EditTemplate_Load(object sender, EventArgs e)
        {
            this.pODRAZDTableAdapter.Fill(this.productionDataSet.PODRAZD);
            this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
            this.wORKTableAdapter.Fill(this.productionDataSet.WORK);
            this.tEMPLATETableAdapter.Fill(this.productionDataSet.TEMPLATE);
            // The new key of an inserted template is written back into its row, and the relations
            // carry it on to the material and work rows before they are saved.
            this.tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedTemplate);
            if (template != null)
            {
                this.tEMPLATEPRODUCTTableAdapter.FillCopy(this.productionDataSet.TEMPLATEPRODUCT, Convert.ToInt32(template));
                this.tEMPLATEWORKTableAdapter.FillCopy(this.productionDataSet.TEMPLATEWORK, Convert.ToInt32(template));
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", template);
            }
            else
            {
                // The sizes start at zero, as the bound NumericUpDowns show them.
                DataRowView row = (DataRowView)tEMPLATEBindingSource.AddNew();
                row["WIDTH"] = 0;
                row["HEIGHT"] = 0;
                // Mono's AddNew leaves the current row where it was, and EndEdit ends the current row.
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.IndexOf(row);
                tEMPLATEBindingSource.EndEdit();
                pODRAZD_IDComboBox.SelectedIndex = -1;
            }
            // The material and work lists are tied to the template once its row is current.
            tEMPLATEPRODUCTBindingSource.DataSource = tEMPLATEBindingSource;
            tEMPLATEWORKBindingSource.DataSource = tEMPLATEBindingSource;
            // Mono's grid maps its columns to the list it meets first, and takes a first line that comes later for its own new line.
            dgTemplateproduct.DataSource = tEMPLATEPRODUCTBindingSource;
            dgWork.DataSource = tEMPLATEWORKBindingSource;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckTemplate(true))
                {
                    this.Validate();
                    temp.WriteBindings(this);
                    tEMPLATEBindingSource.EndEdit();
                    tEMPLATEPRODUCTBindingSource.EndEdit();
                    tEMPLATEWORKBindingSource.EndEdit();
                    // Lines left without a material or a work are not saved.
                    foreach (DataRow row in productionDataSet.TEMPLATEPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL"))
                        row.Delete();
                    foreach (DataRow row in productionDataSet.TEMPLATEWORK.Select("WORK_ID IS NULL"))
                        row.Delete();
                    this.tableAdapterManager.UpdateAll(this.productionDataSet);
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

        private void OnRowUpdatedTemplate(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
            }
        }

        private bool CheckTemplate(Boolean show)
        {
            Boolean flag = true;
            if (tITLETextBox.Text == "" || pODRAZD_IDComboBox.SelectedIndex == -1)
            {
                tITLETextBox.BackColor = Color.Yellow;
                pODRAZD_IDComboBox.BackColor = Color.Yellow;
                flag = false;
                if (show)
                {
                    MessageBox.Show("Поля 'Наименование' и 'Подразделение' не могут быть пустыми!", "Возникли следующие ошибки!");
                }
            }
            else
            {
                tITLETextBox.BackColor = Color.White;
                pODRAZD_IDComboBox.BackColor = Color.White;
            }
            return flag;
        }

        private void EditTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (!CheckTemplate(false))
                {
                    e.Cancel = true;
                }
            }
        }

        // Wired to CellEndEdit: Mono raises CellValidated before the typed value reaches the line.
        private void dgTemplateproduct_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // KOLF is the quantity with the material's waste: KOL 10 at OTHOD 5 gives 10.5.
            DataRowView c_current = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
            if (c_current == null || c_current["KOL"] is DBNull || c_current["SVOISTVAPRODUCT_ID"] is DBNull)
                return;

            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", c_current["SVOISTVAPRODUCT_ID"]);
            DataRowView row_svprod = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
            c_current["KOLF"] = Convert.ToDecimal(c_current["KOL"]) +
                                Convert.ToDecimal(c_current["KOL"]) * Convert.ToDecimal(row_svprod["OTHOD"]) / 100;

            tEMPLATEPRODUCTBindingSource.EndEdit();
        }

        private void dgTemplateproduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono fails to commit a picked material: it is written here and the line worked out, as .NET Framework does it.
            if (temp.PickLookup(sender))
                dgTemplateproduct_CellValidated(sender, null);
            else
                MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        // Wired to CellEndEdit, as dgTemplateproduct_CellValidated.
        private void dgWork_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.ContainsFocus) && (tEMPLATEWORKBindingSource.Current != null))
            {
                DataRowView c_current = (DataRowView)tEMPLATEWORKBindingSource.Current;
                if (!(c_current["WORK_ID"] is DBNull))
                {
                    // As in WorkEditTemplate: with no price and no sum the price comes from the work
                    // list; otherwise a price gives the sum, or a sum gives the price.
                    if ((Convert.ToDecimal(c_current["CEN"]) == 0) && (Convert.ToDecimal(c_current["SUMMA"]) == 0))
                    {
                        wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", c_current["WORK_ID"]);
                        DataRowView c_tmp = (DataRowView)wORKBindingSource.Current;
                        c_current["CEN"] = c_tmp["CEN"];
                        c_current["SUMMA"] = Convert.ToDecimal(c_current["KOL"]) * Convert.ToDecimal(c_tmp["CEN"]);
                    }
                    else
                        if (!(c_current["KOL"] is DBNull))
                        {
                            if (Convert.ToDecimal(c_current["CEN"]) != 0)
                                c_current["SUMMA"] = Convert.ToDecimal(c_current["KOL"]) * Convert.ToDecimal(c_current["CEN"]);
                            else
                                if ((Convert.ToDecimal(c_current["SUMMA"]) != 0) && (Convert.ToDecimal(c_current["KOL"]) != 0))
                                    c_current["CEN"] = Convert.ToDecimal(c_current["SUMMA"]) / Convert.ToDecimal(c_current["KOL"]);
                        }
                    tEMPLATEWORKBindingSource.EndEdit();
                }
            }
        }

        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono fails to commit a picked work: it is written here and the line worked out, as .NET Framework does it.
            if (temp.PickLookup(sender))
                dgWork_CellValidated(sender, null);
            else
                MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!", "Внимание!");
        }
    }
}
