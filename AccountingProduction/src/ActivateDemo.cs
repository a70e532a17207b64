/*
 * Asks for an e-mail address to activate the demo; an OK close is refused until temp.isValidEmail
 * accepts the text, so callers reading the public txtEMail after OK get an accepted address.
 */
using System;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class ActivateDemo : Form
    {
        Template temp = new Template();

        public ActivateDemo()
        {
            InitializeComponent();
        }

        private void ActivateDemo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (!temp.isValidEmail(txtEMail.Text))
                {
                    MessageBox.Show("Заполните 'E-Mail' корректно!", "Внимание!");
                    // Cancelling the close keeps the dialog open for correction; Cancel or Esc
                    // close with DialogResult.Cancel and skip the check.
                    e.Cancel = true;
                }
            }
        }
    }
}
