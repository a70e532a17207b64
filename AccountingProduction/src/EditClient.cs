/*
 * Edits one client row in a dialog. Load fills the CLIENT table, then selects the row matching the
 * constructor's id, or appends and selects a blank row when id is null. Saving commits the bound
 * fields only when the title is non-empty, and that check also decides whether the form may close
 * with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class EditClient : Form
    {
        Template temp = new Template();
        private Object id = 0;

        public EditClient(object id)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.id = id;
        }

        private void EditClient_Load(object sender, EventArgs e)
        {
            this.cLIENTTableAdapter.Fill(this.productionDataSet.CLIENT);
            if (id != null)
            {
                // Find gives the index of the row whose CLIENT_ID equals id.
                cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", id);
            }
            else
            {
                productionDataSet.CLIENT.AddCLIENTRow(productionDataSet.CLIENT.NewCLIENTRow());
                // The blank row was appended last, so MoveLast selects it.
                cLIENTBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckTitle(true))
                {
                    // Validate and EndEdit push the last text box edit into the row before
                    // UpdateAll writes it.
                    this.Validate();
                    temp.WriteBindings(this);
                    this.cLIENTBindingSource.EndEdit();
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

        private bool CheckTitle(Boolean show)
        {
            // Only an exactly empty title fails; spaces pass.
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

        private void EditClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // The OK button's DialogResult closes the form after the click, so this silent
                // recheck keeps it open on an empty title.
                if (!CheckTitle(false))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
