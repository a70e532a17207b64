/*
 * Lets the user edit an existing USERS row or create a new one, then saves it through the table
 * adapter manager. Load fills the USERS table and positions the binding source on the chosen row,
 * or on a freshly added one. The OK click validates the fields and writes the dataset back.
 * FormClosing repeats the check silently, so an invalid card keeps the dialog open. The
 * text-change handlers give live feedback on password match and e-mail format.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using AccountingProduction;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class EditUser : Form
    {
        Template temp = new Template();
        /// <summary>
        /// Always overwritten by the constructor, so the initial 0 never reaches EditUser_Load.
        /// </summary>
        private Object user = 0;

        /// <summary>
        /// Pass a USER_ID value to edit that user, or null to create a new user.
        /// </summary>
        public EditUser(object user)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.user = user;
        }

        private void EditUser_Load(object sender, EventArgs e)
        {
            this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
            if (user != null)
            {
                // Find returns the list index of the row whose USER_ID equals the given value, and
                // the bound text boxes follow that position.
                uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", user);
            }
            else
            {
                // The new row is appended at the end of the table, so MoveLast makes the bound
                // boxes edit it instead of the first user.
                productionDataSet.USERS.AddUSERSRow(productionDataSet.USERS.NewUSERSRow());
                uSERSBindingSource.MoveLast();
            }
            // The confirmation starts as the stored password and is never written back, so a changed password must be typed again.
            txtConfirmPassword.Text = pASSWORDTextBox.Text;
        }
        /// <summary>
        /// Both password boxes share this handler, so whichever changes, image 0 shows a match and
        /// image 1 a mismatch.
        /// </summary>
        private void Password_TextChanged(object sender, EventArgs e)
        {
            if (txtConfirmPassword.Text == pASSWORDTextBox.Text)
            {
                butCheck.ImageIndex = 0;
            }
            else
            {
                butCheck.ImageIndex = 1;
            }
        }

        /// <summary>
        /// butOk carries DialogResult.OK, so after this handler the form tries to close, and
        /// EditUser_FormClosing decides whether it may.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckUser(true))
                {
                    // Validate pushes pending text-box edits into the binding, and EndEdit commits
                    // the current row, before UpdateAll writes the dataset to the database.
                    this.Validate();
                    temp.WriteBindings(this);
                    this.uSERSBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.productionDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, для решения возникшей проблемы рекомендуем удалить с вашего компьютера компоненты Microsoft Visual C++ Redistributable всех версий, переустановить Framework версий 4.0 и выше и Sql Server Compact версий 3.5 и выше с официального сайта Microsoft. Если вы попробовали все рекомендуемые варианты - сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Runs every check rather than stopping at the first failure, so one message lists all
        /// problems. Failing fields turn yellow and passing ones turn back to white.
        /// </summary>
        private bool CheckUser(Boolean show)
        {
            Boolean flag = true; string soob = "";
            if (tITLETextBox.Text == "" || lOGINTextBox.Text == "")
            {
                tITLETextBox.BackColor = Color.Yellow;
                lOGINTextBox.BackColor = Color.Yellow; flag = false; soob += "Поля 'Пользователь' и 'Логин' не могут быть пустыми!\r\n";
            }
            else
            {
                tITLETextBox.BackColor = Color.White;
                lOGINTextBox.BackColor = Color.White;
            }

            if (pASSWORDTextBox.Text != txtConfirmPassword.Text)
            {
                pASSWORDTextBox.BackColor = Color.Yellow;
                txtConfirmPassword.BackColor = Color.Yellow;
                flag = false; soob += "Поля 'Пароль' и 'Повтор пароля' должны совпадать и не могут быть пустыми!\r\n";
            }
            else
            {
                pASSWORDTextBox.BackColor = Color.White;
                txtConfirmPassword.BackColor = Color.White;
            }

            // The e-mail is checked only when the check setting is on, so with it off any text,
            // including empty, is accepted.
            if (Properties.Settings.Default.check)
            {
                if (!temp.isValidEmail(eMAILTextBox.Text))
                {
                    eMAILTextBox.BackColor = Color.Yellow;
                    flag = false; soob += "Заполните 'E-Mail' корректно!\r\n";
                }
                else
                {
                    eMAILTextBox.BackColor = Color.White;
                }
            }

            if (!flag)
            {
                if (show)
                {
                    MessageBox.Show(soob, "Возникли следующие ошибки!");
                }
            }
            return flag;
        }

        private void EditUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (!CheckUser(false))
                {
                    // Cancelling the close keeps the dialog open. Passing false avoids a second
                    // message, since the OK click has already shown it.
                    e.Cancel = true;
                }
            }
        }

        private void eMAILTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.check)
            {
                if (!temp.isValidEmail(eMAILTextBox.Text))
                {
                    // Live colours here differ from the yellow and white that CheckUser sets when
                    // saving.
                    eMAILTextBox.BackColor = Color.Coral;
                }
                else
                {
                    eMAILTextBox.BackColor = Color.YellowGreen;
                }
            }
        }
    }
}
