/*
 * Edits one EDIZM record in a dialog, either an existing row picked by its EDIZM_ID or a new blank
 * row when the id is null. Load fills the FORMULA and EDIZM tables and positions the binding
 * source. The OK click checks the title, commits the bound values and saves the whole dataset. Any
 * failure offers to send the error to support.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class EditEdizm : Form
    {
        Template temp = new Template();
        private Object id = 0;

        public EditEdizm(object id)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.id = id;
        }

        private void EditEdizm_Load(object sender, EventArgs e)
        {
            this.fORMULATableAdapter.Fill(this.productionDataSet.FORMULA);
            this.eDIZMTableAdapter.Fill(this.productionDataSet.EDIZM);
            if (id != null)
            {
                // Find returns the index of the row whose EDIZM_ID equals id, so the bound
                // controls show that record.
                eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", id);
            }
            else
            {
                // A null id means a new record: a blank row is added, MoveLast makes it current,
                // and clearing cbxFormula leaves no formula selected.
                productionDataSet.EDIZM.AddEDIZMRow(productionDataSet.EDIZM.NewEDIZMRow());
                eDIZMBindingSource.MoveLast();
                cbxFormula.SelectedIndex = -1;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckTitle(true))
                {
                    this.Validate();
                    temp.WriteBindings(this);
                    // EndEdit commits the pending edit to the row so that UpdateAll sees the
                    // change.
                    this.eDIZMBindingSource.EndEdit();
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

        /// <summary>
        /// Returns false and marks the box yellow when the title is empty. A message appears only
        /// if show is true, so FormClosing can check without showing it.
        /// </summary>
        private bool CheckTitle(Boolean show)
        {
            if (tITLETextBox.Text == "")
            {
                tITLETextBox.BackColor = Color.Yellow;
                if (show)
                {
                    MessageBox.Show("Поле 'Наименование' не может быть пустым!", "Возникли следующие ошибки!");
                }
                return false;
            }
            tITLETextBox.BackColor = Color.White;
            return true;
        }

        private void EditEdizm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An OK close is cancelled while the title is still empty.
            if (this.DialogResult == DialogResult.OK)
            {
                if (!CheckTitle(false))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
