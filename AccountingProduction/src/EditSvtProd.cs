/*
 * Edits one SVOISTVAPRODUCT row, or a new one, choosing its product and unit from the PRODUCT and
 * EDIZM tables. Load fills the tables and either moves to the given key or appends a blank row.
 * Save checks both choices, commits the bound values and writes the data set back. CheckSvtProd
 * also runs silently on closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class EditSvtProd : Form
    {
        Template temp = new Template();
        /// <summary>
        /// A null id means a new row is created on load; any other value is looked up as
        /// SVOISTVAPRODUCT_ID.
        /// </summary>
        private Object id = 0;

        public EditSvtProd(object id)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.id = id;
        }

        private void EditSvtProd_Load(object sender, EventArgs e)
        {
            this.pRODUCTTableAdapter.Fill(this.productionDataSet.PRODUCT);
            this.eDIZMTableAdapter.Fill(this.productionDataSet.EDIZM);
            this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
            if (id != null)
            {
                sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", id);
            }
            else
            {
                productionDataSet.SVOISTVAPRODUCT.AddSVOISTVAPRODUCTRow(productionDataSet.SVOISTVAPRODUCT.NewSVOISTVAPRODUCTRow());
                sVOISTVAPRODUCTBindingSource.MoveLast();
                // Clearing both lists leaves the new row without a product or unit, so
                // CheckSvtProd makes the user pick them.
                cbxProduct.SelectedIndex = -1;
                cbxEdizm.SelectedIndex = -1;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckSvtProd(true))
                {
                    // Validate pushes the focused control's pending value into its binding, and
                    // EndEdit commits the current row, so UpdateAll sees the edited values.
                    this.Validate();
                    temp.WriteBindings(this);
                    this.sVOISTVAPRODUCTBindingSource.EndEdit();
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

        private bool CheckSvtProd(Boolean show)
        {
            // Both lists are always checked, so every empty one is highlighted; with both empty,
            // soob holds two lines shown in one message box.
            Boolean flag = true; string soob = "";
            if (cbxProduct.SelectedIndex == -1)
            {
                cbxProduct.BackColor = Color.Yellow; flag = false; soob += "Поле 'Наименование' не может быть пустым!\r\n";
            }
            else
            {
                cbxProduct.BackColor = Color.White;
            }
            if (cbxEdizm.SelectedIndex == -1)
            {
                cbxEdizm.BackColor = Color.Yellow; flag = false; soob += "Поле 'Ед. изм.' не может быть пустым!\r\n";
            }
            else
            {
                cbxEdizm.BackColor = Color.White;
            }

            if (!flag && show)
            {
                MessageBox.Show(soob, "Возникли следующие ошибки!");
            }
            return flag;
        }

        private void EditSvtProd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // Messages are suppressed here; the check only blocks closing with OK while a list
                // is still empty.
                if (!CheckSvtProd(false))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
