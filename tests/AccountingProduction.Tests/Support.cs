using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AccountingProduction.Tests
{
    /// <summary>A fresh database made from the shipped schema, and plain SQL on it.</summary>
    public static class Db
    {
        public static string Connection { get { return Properties.Settings.Default.ProductionConnectionString; } }

        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ap-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            return dir;
        }

        public static int Exec(string sql, params object[] values)
        {
            using (SqlCeConnection con = new SqlCeConnection(Connection))
            {
                con.Open();
                return Command(sql, con, values).ExecuteNonQuery();
            }
        }

        /// <summary>Runs an INSERT and returns the new identity.</summary>
        public static int Insert(string sql, params object[] values)
        {
            using (SqlCeConnection con = new SqlCeConnection(Connection))
            {
                con.Open();
                Command(sql, con, values).ExecuteNonQuery();
                return Convert.ToInt32(new SqlCeCommand("SELECT @@IDENTITY", con).ExecuteScalar());
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlCeConnection con = new SqlCeConnection(Connection))
            {
                con.Open();
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(Command(sql, con, values));
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        public static DataRow One(string sql, params object[] values)
        {
            return Query(sql, values).Rows.Cast<DataRow>().Single();
        }

        public static object Scalar(string sql, params object[] values)
        {
            DataTable table = Query(sql, values);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        static SqlCeCommand Command(string sql, SqlCeConnection con, object[] values)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }
    }

    /// <summary>
    /// Runs a test's UI work on its own STA thread; each window that opens meanwhile (message boxes,
    /// dialogs, a form run by Application.Run) is handed, in order, to the next of the given answers.
    /// A dialog with no answer left is cancelled.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes met by the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static void Run(Action test, params Action<Form>[] answers)
        {
            Exception error = null;
            Messages.Clear();
            Thread thread = new Thread(() =>
            {
                Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
                HashSet<Form> seen = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || !seen.Add(f))
                            continue;
                        string text = MessageText(f);
                        if (text != null)
                            Messages.Add(text);
                        // Posted, so that a window the answer opens is met by the next tick.
                        Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Answer(DialogResult.Cancel);
                        Form form = f;
                        form.BeginInvoke((Action)(() => answer(form)));
                    }
                };
                timer.Start();
                try { test(); }
                catch (Exception ex) { error = ex; }
                timer.Stop();
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("The UI did not finish.");
            if (error != null)
                throw new Exception("UI test failed", error);
        }

        /// <summary>The text of a message box, or null for another window.</summary>
        public static string MessageText(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(f);
        }

        /// <summary>Shows a dialog as its caller does; an answer that fails cancels its window and is thrown here.</summary>
        public static DialogResult Show(Func<Form> dialog, params Action<Form>[] answers)
        {
            DialogResult result = DialogResult.None;
            Exception failed = null;
            // An answer's failure would only open Mono's error dialog; it is kept and thrown here.
            Run(() => { using (Form f = dialog()) result = f.ShowDialog(); }, answers.Select(a => (Action<Form>)(f =>
            {
                try { a(f); }
                catch (Exception ex) { failed = failed ?? ex; f.DialogResult = DialogResult.Cancel; }
            })).ToArray());
            if (failed != null)
                throw new Exception("Answer failed", failed);
            return result;
        }

        public static void Ok(Form f)
        {
            Field<Button>(f, "butOk").PerformClick();
        }

        public static void Pick(Form f, string combo, object value)
        {
            Field<ComboBox>(f, combo).SelectedValue = value;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>Calls a form's own event handler by name, as the control it is wired to would.</summary>
        public static void Click(object form, string handler, EventArgs args = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { m.Invoke(form, new object[] { form, args ?? EventArgs.Empty }); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Values typed or picked, one after another, into the controls bound to the fields of a form's binding source.</summary>
        public static void Enter(Form f, string source, params object[] pairs)
        {
            BindingSource rows = Field<BindingSource>(f, source);
            for (int i = 0; i < pairs.Length; i += 2)
            {
                Binding binding = Controls(f).SelectMany(c => c.DataBindings.Cast<Binding>()).First(b => b.DataSource == rows && b.BindingMemberInfo.BindingField == (string)pairs[i]);
                // Focused first, as a user clicks into it, so the value typed before is left.
                ((Control)binding.Control).Focus();
                PropertyInfo property = binding.Control.GetType().GetProperty(binding.PropertyName);
                property.SetValue(binding.Control, property.PropertyType == typeof(object) ? pairs[i + 1] : Convert.ChangeType(pairs[i + 1], property.PropertyType), null);
            }
        }

        /// <summary>
        /// A grid cell typed into or picked from, as a user does: the cell of the grid's new line (Mono then stands on the
        /// line it adds) or of the current line is clicked, its editor given the value, and Enter pressed.
        /// </summary>
        public static void Cell(DataGridView grid, bool newLine, string column, object value)
        {
            Cell(grid, newLine ? grid.NewRowIndex : grid.CurrentCell.RowIndex, column, value);
        }

        public static void Cell(DataGridView grid, int row, string column, object value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            ComboBox combo = grid.EditingControl as ComboBox;
            if (combo != null)
                combo.SelectedValue = value;
            else
                grid.EditingControl.Text = Convert.ToString(value);
            grid.EndEdit();
        }

        /// <summary>A grid's check box cell ticked, as a user clicks it.</summary>
        public static void Tick(DataGridView grid, int row, string column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        /// <summary>A private field of a form (its controls and components).</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>The stand-in of the vendor's server (stubs/ProgramWSServer) on the port that app.config names.</summary>
    public sealed class Server : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "ws-" + Guid.NewGuid().ToString("N"));
        readonly Process process;

        public Server()
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgramWSServer.exe") + "\" 8731 \"" + Data + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
