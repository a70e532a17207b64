/*
 * Edits one TYPE row or creates one. The constructor stores the key, and Load fills TYPE and puts
 * the binding source on that row, or on a newly added row when the key is null. OK checks the
 * title, commits the row and saves the whole DataSet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class EditType : Form
    {
        Template temp = new Template();
        /// <summary>
        /// Replaced in the constructor; null there means a new row.
        /// </summary>
        private Object id = 0;

        public EditType(object id)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.id = id;
        }

        private void EditType_Load(object sender, EventArgs e)
        {
            this.tYPETableAdapter.Fill(this.productionDataSet.TYPE);
            if (id != null)
            {
                // Finds the index of the row whose TYPE_ID equals id.
                tYPEBindingSource.Position = tYPEBindingSource.Find("TYPE_ID", id);
            }
            else
            {
                // The new row takes a negative temporary TYPE_ID (-1, -2, …) until saving puts the
                // stored identity in its place.
                productionDataSet.TYPE.AddTYPERow(productionDataSet.TYPE.NewTYPERow());
                tYPEBindingSource.MoveLast();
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
                    // Commits the current row's edit, so UpdateAll sees it as added or modified.
                    this.tYPEBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.productionDataSet);
                }
            }
            catch (Exception ex)
            {
                // Any failure while saving lands here.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private bool CheckTitle(Boolean show)
        {
            // Only an exactly empty string fails; a title of spaces passes.
            if (tITLETextBox.Text == "")
            {
                tITLETextBox.BackColor = Color.Yellow;
                // FormClosing passes false, so after the click has already shown the message the
                // close is cancelled without a second box.
                if (show)
                {
                    MessageBox.Show("Поле 'Наименование' не может быть пустым!", "Возникли следующие ошибки!");
                }
                return false;
            }
            tITLETextBox.BackColor = Color.White;
            return true;
        }

        private void EditType_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // Keeps the dialog open with an empty title even when it is closed with
                // DialogResult OK.
                if (!CheckTitle(false))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
