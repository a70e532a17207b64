/*
 * Password prompt for a fixed login: the constructor shows the login read-only and stores the
 * expected password, and an OK close is refused until the typed password matches.
 */
using System;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class CheckLogin : Form
    {
        private string password;

        public CheckLogin(string login, string password)
        {
            InitializeComponent();
            txtLogin.Text = login;
            this.password = password;
        }

        private void CheckLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // The comparison is ordinal and case-sensitive with no trimming, so a stray
                // leading or trailing space fails it.
                if (txtPassword.Text != password)
                {
                    MessageBox.Show("Неверный пароль!", "Внимание!");
                    e.Cancel = true;
                }
            }
        }
    }
}
