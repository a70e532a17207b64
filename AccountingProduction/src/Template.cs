/*
 * Collects helpers shared by the application's forms: a demo-licence check, calls to the
 * ProgramWSClient web service, hashing, email validation, Mono data-binding and grid adjustments,
 * a quantity formula, calendar task syncing and a price recalculation over the SQL Server Compact
 * database. CheckProgram depends on GetCheckKod running first, because that call fills info,
 * index_local and index_global, and a demo activation sends them. The binding helpers share the
 * pushed dictionary, so WatchBindings must run on a form before WriteBindings can write anything.
 * The calendar methods link a Calendar and a tasks BindingSource through the TASK_ID kept in each
 * item's Tag. Most service and database failures are caught and either shown in a message box or
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using System.Management;
using System.Text.RegularExpressions;
using Microsoft.Win32;

using System.Data.SqlServerCe;
using System.Data;

using AccountingProduction.Services;

namespace AccountingProduction
{
    /// <summary>
    /// An instance keeps state between calls. GetCheckKod and CheckProgram must share one instance,
    /// and so must WatchBindings and WriteBindings.
    /// </summary>
    class Template
    {
        /// <summary>
        /// Holds the processor id followed by the disk serial, or an exception's text in place of
        /// either. GetCheckKod builds it, and a demo activation sends it as UTF-16 bytes.
        /// </summary>
        string info    = "";
        /// <summary>
        /// Length of info just after its processor part, which is where the disk part starts.
        /// </summary>
        int index_local  = 0;
        /// <summary>
        /// Length of info just after its disk part. Together with index_local it splits info into
        /// its two parts.
        /// </summary>
        int index_global = 0;

        /// <summary>
        /// Reports an error to the web service, tagged with the application setting. The outcome is
        /// only shown to the user and is never returned.
        /// </summary>
        public void SendSupport(string message, string stacktrace)
        {
            try
            {
                ProgramWSClient ws = new ProgramWSClient();

                errorInfo ei = new errorInfo();
                ei.app = AccountingProduction.Properties.Settings.Default.application;
                ei.message = message;
                ei.stacktrace = stacktrace;

                // A non-zero result from error counts as the server refusing the report. That case
                // raises no exception.
                if (ws.error(ei) != 0)
                {
                    MessageBox.Show("Сервер не смог обработать сообщение!", "Ошибка!");
                }
            }
            catch
            {
                // Any exception, whether from building the client or from the call, ends here, so
                // the caller never sees it.
                MessageBox.Show("Ошибка отправки сообщения разработчикам, проверте подключение к интернету!", "Ошибка!");
            }
        }

        /// <summary>
        /// Returns true when a key file matches this machine or a demo period is running. Otherwise
        /// it may start a 30-day demo through the web service.
        /// </summary>
        public bool CheckProgram()
        {
            bool res = false;

            // Called before the try so that info and the index fields are filled for the
            // activation request further down. GetCheckKod catches its own query failures.
            string checkkod = GetCheckKod();

            try
            {
                // The key file in the startup folder counts as a full licence if its text contains
                // the check code anywhere. The activated setting is changed in memory here and is
                // not saved by this method.
                FileInfo fl = new FileInfo(Application.StartupPath + @"\activate.key");
                if (fl.Exists)
                {
                    StreamReader sr = fl.OpenText();
                    if (sr.ReadToEnd().IndexOf(checkkod) != -1)
                    {
                        AccountingProduction.Properties.Settings.Default.activated = true;
                        res = true;
                    }
                    sr.Close();
                }
                // With no matching key file, the demo record in the current user's registry
                // decides the result.
                if (!res)
                {
                    // CreateSubKey opens each level or creates it if missing, so key is never null
                    // here. The last key and the value name both end with the application setting.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey("AppEvents").CreateSubKey("EventLabels").CreateSubKey("AppSettings" + AccountingProduction.Properties.Settings.Default.application);
                    object active = key.GetValue("active" + AccountingProduction.Properties.Settings.Default.application);
                    object activeCount = null;
                    TimeSpan ts = new TimeSpan();
                    if (active != null)
                    {
                        // activeCount keeps the day count recorded at the last successful start.
                        // When it is absent, counting starts at 0.
                        activeCount = key.GetValue("activeCount");
                        if (activeCount == null)
                        {
                            key.SetValue("activeCount", 0);
                            activeCount = 0;
                        }

                        // The activation date is stored as the UTF-16 bytes of DateTime.ToString
                        // and is parsed back with the current culture.
                        ts = DateTime.Now.Date - Convert.ToDateTime(Encoding.Unicode.GetString((byte[])active));

                        // The day count must be non-negative and at least the last recorded count,
                        // so a system date earlier than either fails. For example, 10 days since
                        // activation with a stored count of 7 passes, and the count becomes 10.
                        if (ts.Days >= 0 && ts.Days >= Convert.ToInt32(activeCount))
                        {
                            // The window includes day 30: the 30th day after activation passes and
                            // the 31st fails.
                            if (Convert.ToDateTime(Encoding.Unicode.GetString((byte[])active)).AddDays(30) >= DateTime.Now.Date)
                            {
                                // Recording today's count means a later start cannot report fewer
                                // days.
                                key.SetValue("activeCount", ts.Days);

                                res = true;
                                MessageBox.Show("Срок действия демо-версии истекает " + Convert.ToDateTime(Encoding.Unicode.GetString((byte[])active)).AddDays(30).ToLongDateString() + " для покупки программы перейдите на сайт www.vendor.example!", "Внимание!");
                            }
                            else
                            {
                                MessageBox.Show("Срок действия демо-версии истек, для покупки программы перейдите на сайт www.vendor.example!", "Внимание!");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Срок действия демо-версии истек, для покупки программы перейдите на сайт www.vendor.example!", "Внимание!");
                        }
                    }
                    else
                    {
                        // No activation record means a first run, so a dialog asks for an email
                        // address before anything is sent.
                        using (ActivateDemo ad = new ActivateDemo())
                        {
                            if (ad.ShowDialog() == DialogResult.OK)
                            {
                                ProgramWSClient ws = new ProgramWSClient();
                                programInfo pi = new programInfo();

                                pi.app = AccountingProduction.Properties.Settings.Default.application;
                                pi.email = ad.txtEMail.Text;
                                pi.info = Encoding.Unicode.GetBytes(this.info);
                                pi.index_local = this.index_local;
                                pi.index_global = this.index_global;

                                // Zero means the service accepted the demo. Only then are the date
                                // and a count of 0 written, so a refusal leaves no record and the
                                // dialog appears again on the next start.
                                if (ws.activate(pi) == 0)
                                {
                                    key.SetValue("active" + AccountingProduction.Properties.Settings.Default.application, Encoding.Unicode.GetBytes(DateTime.Now.Date.ToString()));
                                    key.SetValue("activeCount", 0);

                                    res = true;
                                    MessageBox.Show("Активирована демо-версия программы на 30-ть дней!", "Внимание!");
                                }
                                else
                                {
                                    MessageBox.Show("Ранее уже была активирована демо-версия, для покупки программы перейдите на сайт www.vendor.example или сервер активации временно не доступен, попробуйте повторить попытку позже!", "Внимание!");
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception, from the file, the registry or the service, shows this message
                // and leaves res as it was when the exception occurred.
                MessageBox.Show("Для активации демо-версии программы необходим доступ к интернету, подключите интернет и повторите попытку!", "Внимание!");
            }

            return res;
        }

        public bool isValidEmail(string email)
        {
            bool b = true;

            string pattern = @"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$";
            if (!Regex.Match(email, pattern, RegexOptions.IgnoreCase).Success)
            {
                b = false;
            }

            return b;
        }

        /// <summary>
        /// Returns a 40-character lowercase hex code: SHA-1 of the concatenation of SHA-1 of the
        /// processor part, MD5 of the application setting, and SHA-1 of the disk part. As a side
        /// effect it refills info and both index fields.
        /// </summary>
        public string GetCheckKod()
        {
            info = "";
            try
            {
                // Only the first processor row is read, because of the break.
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor"))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        info += mo["ProcessorId"];
                        index_local = info.Length;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // When the query throws, the exception text takes the id's place, so a code is
                // still produced.
                info += ex.Message;
                index_local = info.Length;
            }

            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_DiskDrive"))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        info += mo["SerialNumber"];
                        index_global = info.Length;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                info += ex.Message;
                index_global = info.Length;
            }

            // The indexes split info back into its parts. For example, a 16-character processor id
            // and a 20-character serial give index_local 16 and index_global 36, so the substrings
            // are (0,16) and (16,20).
            return sha1(sha1(info.Substring(0, index_local)) + md5(AccountingProduction.Properties.Settings.Default.application) + sha1(info.Substring(index_local, index_global - index_local)));
        }

        /// <summary>
        /// Hashes the UTF-16 bytes of input and returns 40 lowercase hex characters, two per byte.
        /// </summary>
        string sha1(string input)
        {
            byte[] hash;
            using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
            {
                hash = sha1.ComputeHash(Encoding.Unicode.GetBytes(input));
            }

            StringBuilder sb = new StringBuilder();
            foreach(byte b in hash)
            {
                sb.AppendFormat("{0:x2}", b);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same encoding and hex form as sha1, giving 32 characters.
        /// </summary>
        string md5(string input)
        {
            byte[] hash;
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                hash = md5.ComputeHash(Encoding.Unicode.GetBytes(input));
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.AppendFormat("{0:x2}", b);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Marks the button whose array index equals id in gold and all the others in white. An id
        /// outside the array leaves every button white.
        /// </summary>
        public void RefreshButt(Button[] butArray, object id)
        {
            for (int i = 0; i < butArray.Length; i++)
            {
                if (i == Convert.ToInt32(id))
                {
                    butArray[i].BackColor = System.Drawing.Color.Gold;
                }
                else
                {
                    butArray[i].BackColor = System.Drawing.Color.White;
                }
            }
        }

        // Each bound control's value after the last push of its row into it (or pull from it).
        Dictionary<Binding, object> pushed = new Dictionary<Binding, object>();

        // Mono's Binding drops the formattingEnabled that every designer's binding asks for, so a failed push (an empty date)
        // stops the rest: this enables it again, and notes each control's value after each push for WriteBindings.
        public void WatchBindings(Control control)
        {
            // Each call adds another handler to the binding, so the same form should be watched
            // only once.
            foreach (Binding binding in control.DataBindings)
            {
                // Keyed by the Binding object, so each binding keeps only the value from its
                // latest push or pull.
                binding.BindingComplete += (sender, e) => pushed[e.Binding] = BoundValue(e.Binding);
                binding.FormattingEnabled = true;
            }
            // Child controls are walked recursively, so passing the form covers every nested
            // binding.
            foreach (Control child in control.Controls)
                WatchBindings(child);
        }

        object BoundValue(Binding binding)
        {
            // Reads the bound property by reflection. A PropertyName that the control's type lacks
            // makes GetProperty return null, and the call then throws.
            return binding.Control.GetType().GetProperty(binding.PropertyName).GetValue(binding.Control, null);
        }

        // Mono's Validate and EndEdit write no bound control's value into its row: this writes each value that was changed
        // since its last push (as .NET Framework's Validate does) and differs from its row.
        public void WriteBindings(Control control)
        {
            foreach (Binding binding in control.DataBindings)
            {
                object value = BoundValue(binding), old;
                // A binding is skipped if its list is empty, if it has no recorded push
                // (WatchBindings was never run on it), or if its value has not changed since that
                // push.
                if (binding.BindingManagerBase.Count == 0 || !pushed.TryGetValue(binding, out old) || Equals(old, value))
                    continue;
                // Compares string forms, so 5 and "5" count as equal. For example, a text box
                // pushed "5", edited to "7", over a row holding "5" gets written, while a row
                // already holding "7" does not.
                if (Convert.ToString(value) != Convert.ToString(((DataRowView)binding.BindingManagerBase.Current)[binding.BindingMemberInfo.BindingField]))
                    binding.WriteValue();
            }
            foreach (Control child in control.Controls)
                WriteBindings(child);
        }

        // Mono's combo cell shows its raw value: this shows the DisplayMember of the source row whose ValueMember it holds.
        public void ShowLookup(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only combo columns with a data source are translated. Other cells keep their
            // formatting.
            DataGridViewComboBoxColumn column = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (column == null || column.DataSource == null)
                return;
            // Every source row is checked with no break, so the last matching row wins. If no row
            // matches, e.Value stays raw.
            foreach (DataRowView row in (System.Collections.IEnumerable)ListBindingHelper.GetList(column.DataSource, null))
                if (Equals(row[column.ValueMember], e.Value))
                {
                    e.Value = row[column.DisplayMember];
                    e.FormattingApplied = true;
                }
        }

        // Mono's combo cell takes the picked name for its key and fails to commit it: this writes the picked key and
        // leaves the edit, as .NET Framework's cell commits a pick. A new line that Mono's grid left without a row of its
        // list gets one.
        public bool PickLookup(object sender)
        {
            DataGridView grid = (DataGridView)sender;
            ComboBox combo = grid.EditingControl as ComboBox;
            // Returns false when no combo is being edited or nothing is picked, and leaves the
            // edit untouched.
            if (combo == null || combo.SelectedValue == null)
                return false;
            // A new line has no bound item, so one is added to the grid's BindingSource. This
            // assumes DataSource is a BindingSource.
            DataRowView row = (DataRowView)grid.CurrentRow.DataBoundItem ?? (DataRowView)((BindingSource)grid.DataSource).AddNew();
            row[grid.CurrentCell.OwningColumn.DataPropertyName] = combo.SelectedValue;
            // Cancelling drops the editor's own value, so the displayed name is not written over
            // the key just stored.
            grid.CancelEdit();
            return true;
        }

        /// <summary>
        /// Returns the same date at 23:59:59.000, the last whole second of that day. For example,
        /// 14:30 on any date gives 23:59:59 on that date.
        /// </summary>
        public DateTime GetLastTime(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 0);
        }

        //////////////////////////////////////////////////////////////////
        //
        //    РАСЧЕТ КОЛ-ВА ИЗДЕЛИЙ ДЛЯ ПРОИЗВОДТСВА СПЕЦИФИКАЦИЙ ПО ФОРМУЛЕ
        //
        //////////////////////////////////////////////////////////////////
        //    0 - ВЫБРАТЬ
        //    1 - ПОСТОЯННОЕ КОЛ-ВО
        //    2 - ПЕРЕМЕННОЕ КОЛ-ВО
        //    3 - ПЕРИМЕТР НОВОГО ИЗДЕЛИЯ
        //////////////////////////////////////////////////////////////////
        public decimal GetKolByFormula(object formula, object oldwidth, object oldheight, object newwidth, object newheight, object kol)
        {
            // Returns 0 when the sizes make case 2 or the default impossible.
            decimal newkol = 0;

            // Code 0 and any unknown code fall to the default, which computes the same as case 2.
            switch (Convert.ToInt32(formula))
            {
                case 1:
                    {
                        newkol = Convert.ToDecimal(kol);
                        break;
                    }
                case 2:
                    {
                        if (Convert.ToDecimal(oldwidth) != 0 && Convert.ToDecimal(oldheight) != 0)
                        {
                            // Scales kol by the ratio of areas. For example, kol 4 with old size
                            // 1000×500 and new size 2000×500 gives 4 × 1,000,000 / 500,000 = 8.
                            newkol = Convert.ToDecimal(kol) * ((Convert.ToDecimal(newwidth) * Convert.ToDecimal(newheight)) / (Convert.ToDecimal(oldwidth) * Convert.ToDecimal(oldheight)));
                        }
                        else
                        {
                            newkol = 0;
                        }
                        break;
                    }
                case 3:
                    {
                        // Ignores kol and the old size. For example, 1200 and 800 give (1200 +
                        // 800) / 500 = 4.
                        newkol = (Convert.ToDecimal(newwidth) + Convert.ToDecimal(newheight)) / 500;
                        break;
                    }
                default:
                    {
                        if (Convert.ToDecimal(oldwidth) != 0 && Convert.ToDecimal(oldheight) != 0)
                        {
                            newkol = Convert.ToDecimal(kol) * ((Convert.ToDecimal(newwidth) * Convert.ToDecimal(newheight)) / (Convert.ToDecimal(oldwidth) * Convert.ToDecimal(oldheight)));
                        }
                        else
                        {
                            newkol = 0;
                        }
                        break;
                    }
            }

            return newkol;
        }

        //////////////////////////////////////////////////////////////////
        //
        //    ЗАГРУЗКА ЗАДАНИЙ В ЭЛЕМЕНТ КАЛЕНДАРЬ "CALENDAR"
        //
        //////////////////////////////////////////////////////////////////
        public void LoadItems(Calendar calendar, BindingSource tasks)
        {
            // Rebuilds the calendar from scratch. Moving Position through every row leaves the
            // source on its last row afterwards.
            calendar.Items.Clear();

            for (int i = 0; i < tasks.Count; i++)
            {
                tasks.Position = i;
                DataRowView row = (DataRowView)tasks.Current;
                CalendarItem item = new CalendarItem(calendar, Convert.ToDateTime(row["DATE_BEG"]), Convert.ToDateTime(row["DATE_END"]), Convert.ToString(row["COMMENT"]));
                // The Tag holds TASK_ID, which UpdateItem and DeleteItem use to find the row
                // again.
                item.Tag = row["TASK_ID"];
                calendar.Items.Add(item);
            }
        }

        //////////////////////////////////////////////////////////////////
        //
        //    ДОБАВЛЕНИЕ ЗАДАНИЙ ИЗ ЭЛЕМЕНТА КАЛЕНДАРЬ "CALENDAR"
        //
        //////////////////////////////////////////////////////////////////
        public void InsertItem(CalendarItem item, BindingSource tasks, object user)
        {
            // Adds a task row from a calendar item. USER_ID comes from the caller.
            DataRowView row = (DataRowView)tasks.AddNew();
            // Mono's AddNew leaves the current row where it was, and EndEdit ends the current row.
            tasks.Position = tasks.IndexOf(row);
            if (row != null)
            {
                row["DATE_BEG"] = item.StartDate;
                row["DATE_END"] = item.EndDate;
                row["COMMENT"] = item.Text;
                row["USER_ID"] = user;
                tasks.EndEdit();
            }
        }

        //////////////////////////////////////////////////////////////////
        //
        //    ОБНОВЛЕНИЕ ЗАДАНИЙ ИЗ ЭЛЕМЕНТА КАЛЕНДАРЬ "CALENDAR"
        //
        //////////////////////////////////////////////////////////////////
        public void UpdateItem(CalendarItem item, BindingSource tasks)
        {
            // Looks the row up by the TASK_ID that LoadItems put into the item's Tag.
            int idx = tasks.Find("TASK_ID", item.Tag);
            tasks.Position = idx;
            // A task not found (-1) moves the position to the first task: no row is taken then.
            DataRowView row = idx < 0 ? null : (DataRowView)tasks.Current;
            if (row != null)
            {
                row["DATE_BEG"] = item.StartDate;
                row["DATE_END"] = item.EndDate;
                row["COMMENT"] = item.Text;
                tasks.EndEdit();
            }
        }

        //////////////////////////////////////////////////////////////////
        //
        //    УДАЛЕНИЕ ЗАДАНИЙ ИЗ ЭЛЕМЕНТА КАЛЕНДАРЬ "CALENDAR"
        //
        //////////////////////////////////////////////////////////////////
        public void DeleteItem(CalendarItem item, BindingSource tasks)
        {
            int idx = tasks.Find("TASK_ID", item.Tag);
            tasks.Position = idx;
            // A task not found (-1) moves the position to the first task: no row is taken then.
            DataRowView row = idx < 0 ? null : (DataRowView)tasks.Current;
            if (row != null)
            {
                try
                {
                    // A task sent to the service has an IMPORT_ID, and its remote copy is removed
                    // first. Failures there are ignored so that the local delete still happens.
                    if (!Convert.IsDBNull(row["IMPORT_ID"]))
                    {
                        RemoveTask(Convert.ToString(row["IMPORT_ID"]));
                    }
                }
                catch
                {
                }

                // Removes the row found above, which the Position change just made current.
                tasks.RemoveCurrent();
            }
        }

        //////////////////////////////////////////////////////////////////
        //
        //    ОПРЕДЕЛИТЬ БЛИЖАЙШЕЕ ЗАДАНИЕ В ТАБЛИЦЕ TASKS, И ВЫВЕСТИ МСС"
        //
        //////////////////////////////////////////////////////////////////
        public void GetFirstTask(BindingSource tasks, TextBox info, DateTimePicker dtBeg)
        {
            // Cleared first, so the box stays empty when no task qualifies.
            info.Text = "";

            // Compares against DateTime.Now rendered as a string in the current culture. The
            // filter stays on tasks after this method returns.
            tasks.Filter = "DATE_BEG >= '" + DateTime.Now + "'";
            // Current is null when the filter leaves no rows.
            if (tasks.Current != null)
            {
                // Takes the first row under whatever sort the source already has.
                tasks.MoveFirst();
                DataRowView row = (DataRowView)tasks.Current;
                dtBeg.Value = Convert.ToDateTime(row["DATE_BEG"]);
                info.Text = Convert.ToString(row["COMMENT"]);
            }
        }

        //////////////////////////////////////////////////////////////////
        //
        //    ОТПРАВИТЬ В ИНТЕРНЕТ ИНФОРМАЦИЮ ОБ ЭТОМ ЗАДАНИИ
        //
        //////////////////////////////////////////////////////////////////
        public bool ImportTask(DataRow rowtask, DataRowView rowuser)
        {
            // Sends a task to the web service and returns true when the service answers with 0.
            // Exceptions are swallowed and give false.
            bool imported = false;
            string id = "";

            try
            {
                ProgramWSClient ws = new ProgramWSClient();
                taskInfo ti = new taskInfo();

                ti.app = AccountingProduction.Properties.Settings.Default.application;
                ti.date_send = Convert.ToDateTime(rowtask["DATE_BEG"]);
                ti.fio = Convert.ToString(rowuser["TITLE"]);
                ti.email = Convert.ToString(rowuser["EMAIL"]);
                ti.message = Convert.ToString(rowtask["COMMENT"]);
                ti.alarm = Convert.ToInt32(rowtask["ALARM"]);
                ti.ismail = Convert.ToBoolean(rowtask["IS_MAIL"]);
                ti.issms = false;
                // The existing IMPORT_ID goes out by ref, and the service may hand back a
                // different one.
                id = Convert.ToString(rowtask["IMPORT_ID"]);

                if (ws.import(ti, ref id) == 0)
                {
                    imported = true;
                }

                // The returned id is stored even when the result is non-zero. It is not stored
                // when the call throws.
                rowtask["IMPORT_ID"] = id;
            }
            catch
            {
            }

            return imported;
        }

        //////////////////////////////////////////////////////////////////
        //
        //    УДАЛИТЬ ИНФОРМАЦИЮ О ЗАДАНИИ ИЗ ИНТЕРНЕТА
        //
        //////////////////////////////////////////////////////////////////
        public void RemoveTask(string id)
        {
            // Asks the service to drop a sent task and ignores every failure, including an
            // unreachable service.
            try
            {
                ProgramWSClient ws = new ProgramWSClient();
                ws.remove(id, AccountingProduction.Properties.Settings.Default.application);
            }
            catch
            {
            }
        }

        //////////////////////////////////////////////////////////////////
        //
        //    ОБНОВЛЕНИЕ ДАННЫХ В ТАБЛИЦАХ - СЧЕТ-ФАКТУР ПО ДОГОВОРУ
        //
        //////////////////////////////////////////////////////////////////
        public void updateProgram()
        {
            // Brings receipt lines tied to a contract in line with the contract's prices, then
            // resets each receipt's SUMMA to the sum of its lines. Any failure in a query ends the
            // method silently.
            try
            {
                using (DataTable data = new DataTable())
                {
                    // Selects lines whose price, rounded to 2 places, differs from the contract
                    // price for the same product property, along with the new sum. For example,
                    // KOL 3 at 10.00 against a contract price of 12.50 gives SUMMA 37.50.
                    SqlCeDataAdapter adapter = new SqlCeDataAdapter(@"SELECT pp.PRIHODPRODUCT_ID, pp.KOL, ROUND(pp.CEN, 2) AS CEN_OLD, ROUND(kp.CEN, 2) AS CEN_NEW, ROUND(pp.KOL * kp.CEN, 2) AS SUMMA
                                                                    FROM PRIHODPRODUCT pp
                                                                   INNER JOIN PRIHOD p 
                                                                      ON p.PRIHOD_ID = pp.PRIHOD_ID
                                                                   INNER JOIN KONTRACT k 
                                                                      ON k.KONTRACT_ID = p.KONTRACT_ID
                                                                   INNER JOIN KONTRACTPRODUCT kp 
                                                                      ON kp.KONTRACT_ID = k.KONTRACT_ID
                                                                     AND kp.SVOISTVAPRODUCT_ID = pp.SVOISTVAPRODUCT_ID
                                                                   WHERE ROUND(kp.CEN, 2) <> ROUND(pp.CEN, 2)", AccountingProduction.Properties.Settings.Default.ProductionConnectionString);

                    adapter.Fill(data);

                    // Each row opens its own connection, and a failing update skips only that row.
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        using (SqlCeConnection con = new SqlCeConnection(AccountingProduction.Properties.Settings.Default.ProductionConnectionString))
                        {
                            try
                            {
                                con.Open();
                                SqlCeCommand cmd = new SqlCeCommand(@"UPDATE PRIHODPRODUCT 
                                                                             SET KOL = @KOL, CEN = @CEN, SUMMA = @SUMMA
                                                                           WHERE PRIHODPRODUCT_ID = @PRIHODPRODUCT_ID", con);
                                cmd.Parameters.AddWithValue("@PRIHODPRODUCT_ID", data.Rows[i]["PRIHODPRODUCT_ID"]);
                                // KOL is written back with the value just read, so only CEN and
                                // SUMMA change.
                                cmd.Parameters.AddWithValue("@KOL", data.Rows[i]["KOL"]);
                                cmd.Parameters.AddWithValue("@CEN", data.Rows[i]["CEN_NEW"]);
                                cmd.Parameters.AddWithValue("@SUMMA", data.Rows[i]["SUMMA"]);
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                            con.Close();
                        }
                    }
                }

                // Runs after the line updates so that the totals use the new line sums.
                using (DataTable data = new DataTable())
                {
                    // Selects receipts linked to a contract whose stored SUMMA differs, at 2
                    // places, from the sum of their lines.
                    SqlCeDataAdapter adapter = new SqlCeDataAdapter(@"SELECT tmp.PRIHOD_ID, tmp.SUMMA_OLD, tmp.SUMMA_NEW
                                                                    FROM (SELECT p.PRIHOD_ID, (p.SUMMA) AS SUMMA_OLD, SUM(pp.SUMMA) AS SUMMA_NEW
                                                                            FROM PRIHOD p
                                                                           INNER JOIN PRIHODPRODUCT pp 
                                                                              ON p.PRIHOD_ID = pp.PRIHOD_ID
                                                                           WHERE p.KONTRACT_ID IS NOT NULL
                                                                           GROUP BY p.PRIHOD_ID, p.SUMMA) tmp
                                                                   WHERE ROUND(tmp.SUMMA_OLD, 2) <> ROUND(tmp.SUMMA_NEW, 2)", AccountingProduction.Properties.Settings.Default.ProductionConnectionString);

                    adapter.Fill(data);

                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        using (SqlCeConnection con = new SqlCeConnection(AccountingProduction.Properties.Settings.Default.ProductionConnectionString))
                        {
                            try
                            {
                                con.Open();
                                SqlCeCommand cmd = new SqlCeCommand(@"UPDATE PRIHOD 
                                                                             SET SUMMA = @SUMMA
                                                                           WHERE PRIHOD_ID = @PRIHOD_ID", con);
                                cmd.Parameters.AddWithValue("@PRIHOD_ID", data.Rows[i]["PRIHOD_ID"]);
                                cmd.Parameters.AddWithValue("@SUMMA", data.Rows[i]["SUMMA_NEW"]);
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                            con.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
