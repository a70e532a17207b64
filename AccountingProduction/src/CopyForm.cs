/*
 * Collects copy settings in a dialog. Type 1 shows only a target date, and type 2 shows source and
 * target department lists filled from the PODRAZD table. On OK, closing is blocked unless both
 * departments are chosen and differ.
 */
using System;
using System.Windows.Forms;
namespace AccountingProduction
{
    public partial class CopyForm : Form
    {
        int type;

        public CopyForm(int type) // Constructor 
        {
            InitializeComponent();
            this.type = type;
        }

        private void CopyForm_Load(object sender, EventArgs e)
        {
            switch (type)
            {
                case 1:
                    pnlCopyDT.Visible = true;
                    // Shrinks the form by the hidden panel's height (64 px for type 1) so no blank
                    // space remains.
                    Height -= pnlCopyPodrazd.Height;
                    break;
                case 2:
                    //-----------------Podrazd---------------------------------
                    pnlCopyPodrazd.Visible = true;
                    Height -= pnlCopyDT.Height;

                    break;
            }
            pODRAZDTableAdapter.Fill(productionDataSet.PODRAZD);
            // Clears the selection after Fill, so -1 means "not chosen" for the closing check.
            cbxPodrazdS.SelectedIndex = -1;
            cbxPodrazdNa.SelectedIndex = -1;
        }

        private void CopyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK closes are checked, and every type except 1 is checked.
            if (DialogResult == DialogResult.OK && type != 1)
            {
                if (cbxPodrazdNa.SelectedIndex != -1 && cbxPodrazdS.SelectedIndex != -1)
                {
                    // Equal indexes mean the same department, because both lists bind to the same
                    // PODRAZD table.
                    if (DialogResult == DialogResult.OK && cbxPodrazdS.SelectedIndex == cbxPodrazdNa.SelectedIndex)
                    {
                        e.Cancel = true;
                        MessageBox.Show("Настройки копирования заполнены не верно, поменяйте подразделение на которое необходимо произвести копирование!", "Внимание!");
                    }
                }
                else
                {
                    e.Cancel = true;
                    MessageBox.Show("Заполните все поля для выполнения копирования!", "Внимание!");
                }
            }
        }
    }
}
