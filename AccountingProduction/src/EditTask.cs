/*
 * Edits one calendar task of the given user, or creates one, bound to that user's TASKS rows. Load
 * fills USERS and the user's tasks, hooks OnRowUpdated, then positions on the task or adds a
 * prefilled row. Save checks the task text, commits the bound values and updates TASKS, each
 * written row then passing through OnRowUpdated.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    /// <summary>
    /// Card of a calendar task of a user. It saves the task itself; the calendar only reloads.
    /// </summary>
    public partial class EditTask : Form
    {
        Template temp = new Template();
        /// <summary>
        /// Null means a new task; otherwise the TASK_ID to show.
        /// </summary>
        private object task;
        private object user;

        public EditTask(object task, object user)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.task = task;
            this.user = user;
        }

        private void EditTask_Load(object sender, EventArgs e)
        {
            this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
            // Only this user's tasks are loaded; Convert.ToInt32 turns a null user into 0.
            this.tASKSTableAdapter.FillUser(this.productionDataSet.TASKS, Convert.ToInt32(user));
            // Hooked once here, so every row that Update writes, inserted or updated, reaches
            // OnRowUpdated.
            this.tASKSTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdated);
            if (task != null)
            {
                tASKSBindingSource.Position = tASKSBindingSource.Find("TASK_ID", task);
            }
            else
            {
                // A new task starts now and lasts to the end of the day.
                DataRow row = productionDataSet.TASKS.NewRow();
                row["USER_ID"] = user;
                row["DATE_BEG"] = DateTime.Now;
                row["DATE_END"] = temp.GetLastTime(DateTime.Now);
                // ALARM and IS_MAIL get values so the bound NumericUpDown and CheckBox start at
                // zero and unchecked.
                row["ALARM"] = 0;
                row["IS_MAIL"] = false;
                productionDataSet.TASKS.Rows.Add(row);
                tASKSBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckTask(true))
                {
                    this.Validate();
                    temp.WriteBindings(this);
                    tASKSBindingSource.EndEdit();
                    // Only TASKS is saved; the RowUpdated handler runs inside this call, row by
                    // row.
                    this.tASKSTableAdapter.Update(this.productionDataSet.TASKS);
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
        /// As WorkPanel.OnRowUpdated: a new task gets its key, and a task marked for e-mail is sent,
        /// its import id being kept only when the sending succeeds. Sending errors never stop the save.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // The key is read back right after the insert and stored in the row, so UpdateImport
            // below gets the real TASK_ID.
            if (e.StatementType == StatementType.Insert)
                e.Row["TASK_ID"] = tASKSTableAdapter.GetIDTask();
            try
            {
                // This also runs for updates, so a task marked for e-mail is sent again on every
                // save.
                if (Convert.ToBoolean(e.Row["IS_MAIL"]))
                {
                    // Moves to the task owner's row so that Current gives ImportTask that user's
                    // data.
                    uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    if (temp.ImportTask(e.Row, (DataRowView)uSERSBindingSource.Current))
                        tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), Convert.ToInt32(e.Row["TASK_ID"]));
                }
            }
            catch { }
        }

        private bool CheckTask(Boolean show)
        {
            Boolean flag = true;
            // Only the exact empty string fails; text made of spaces passes.
            if (cOMMENTTextBox.Text == "")
            {
                cOMMENTTextBox.BackColor = Color.Yellow;
                flag = false;
                if (show)
                {
                    MessageBox.Show("Поле 'Задание' не может быть пустым!", "Возникли следующие ошибки!");
                }
            }
            else
            {
                cOMMENTTextBox.BackColor = Color.White;
            }
            return flag;
        }

        private void EditTask_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // butOk carries DialogResult OK, so its click also closes the form; this silent
                // recheck cancels that close after Save has already shown the message.
                if (!CheckTask(false))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
