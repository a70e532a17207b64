/*
 * Asks for a full-version activation key; an OK close is refused unless the trimmed input equals
 * temp.GetCheckKod(), so DialogResult.OK tells the caller the key matched.
 */
using System;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class ActivateProgram : Form
    {
        Template temp = new Template();

        public ActivateProgram()
        {
            InitializeComponent();
        }

        private void ActivateProgram_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // The vendor's key is this machine's code; FormStart writes that code to activate.key.
                if (txtKey.Text.Trim() != temp.GetCheckKod())
                {
                    MessageBox.Show("Неверный ключ активации!", "Внимание!");
                    // Keeps the form open for another attempt; any close other than OK skips the
                    // key check.
                    e.Cancel = true;
                }
            }
        }
    }
}
