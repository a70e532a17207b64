/*
 * These xUnit tests drive a WorkPanel form inside Ui.Run. They read its private controls with
 * Ui.Field, call its event handlers with Ui.Click, and then check chart points, report data
 * sources, calendar items and database rows. Each test starts from Db.Fresh() or a new
 * ReportsData. Open then stores the user setting and month and runs the load handler. Forms the
 * panel shows are handled by the Action<Form> callbacks passed to Ui.Run, and the questions it
 * asks are compared through Ui.Messages. The calendar helpers turn a time into pixel coordinates
 * and call Control's protected mouse and key methods by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using System.Windows.Forms.DataVisualization.Charting;
using FastReport;
using Xunit;

namespace AccountingProduction.Tests
{
    /// <summary>WorkPanel's charts and report tree (tab 1), its task calendar (tab 4), its menu, closing and refresh timer.</summary>
    public class WorkPanelTabsTests : IClassFixture<Server>
    {
        /// <summary>
        /// Computed once per test run. Mouse measures day columns from it, so the calendar tab must
        /// show Tomorrow as its first day.
        /// </summary>
        static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);
        /// <summary>
        /// Shared class fixture; its Data folder holds the tasks.xml file that the mailed-task
        /// tests search.
        /// </summary>
        readonly Server server;

        public WorkPanelTabsTests(Server server)
        {
            this.server = server;
        }

        [Fact]
        public void ChartsShowMarchByDepartmentAndRegroupByOrganisationCustomerAndDepartment()
        {
            // The instance isn't kept; only what its constructor stores is used.
            new ReportsData();
            Ui.Run(() =>
            {
                WorkPanel wp = Open(March);
                // Tab 1 holds the charts and the report tree; its selection handler is called so
                // they get filled.
                Ui.Field<TabControl>(wp, "tabGeneral").SelectedIndex = 1;
                Ui.Click(wp, "tabGeneral_SelectedIndexChanged");
                // Points are flattened as X, Y pairs: March order totals per department, 1000 and
                // 800.
                Points(wp, "chart", "Цех 1", 1000, "Цех 2", 800);
                // chartCount holds orders per date: two on 10 March and one on 20 March.
                Points(wp, "chartCount", ReportsData.D(3, 10).ToShortDateString(), 2, ReportsData.D(3, 20).ToShortDateString(), 1);

                TreeView tree = Ui.Field<TreeView>(wp, "tvChartMain");
                // Node 0 regroups the same 1800 by organisation (1300 + 500), node 1 by customer,
                // and node 2 returns to departments.
                DoubleClick(wp, "tvChartMain_NodeMouseDoubleClick", tree.Nodes[0]);
                Points(wp, "chart", "Альфа", 1300, "Бета", 500);
                DoubleClick(wp, "tvChartMain_NodeMouseDoubleClick", tree.Nodes[1]);
                Points(wp, "chart", "Иванов", 1300, "Петров", 500);
                DoubleClick(wp, "tvChartMain_NodeMouseDoubleClick", tree.Nodes[2]);
                Points(wp, "chart", "Цех 1", 1000, "Цех 2", 800);
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void EachNodeOfTheReportTreeOpensItsReport()
        {
            ReportsData data = new ReportsData();
            // Node is the tree node's name and Title the preview caption expected. Source is the
            // FastReport data source whose rows are counted. Choose names the dialog shown before
            // the preview: "" for none, "film" for a ChooseProduct picking data.Film, "any" for
            // one simply accepted with OK.
            var reports = new[]
            {
                new { Node = "nVedNakl", Title = "Ведомость поступления материалов по накладным", Source = "PRIHOD", Choose = "" },
                new { Node = "nVedDay", Title = "Поступление материала по дням", Source = "PRIHOD", Choose = "film" },
                new { Node = "nVedDate", Title = "Поступление материалов по поставщикам за период", Source = "PRIHOD", Choose = "" },
                new { Node = "nVedDetail", Title = "Поступление материалов за месяц", Source = "PRIHOD", Choose = "" },
                new { Node = "nNaklDay", Title = "Расход материала по дням", Source = "RASHOD", Choose = "film" },
                new { Node = "nNaklDate", Title = "Расход материалов по подразделениям", Source = "RASHOD", Choose = "" },
                new { Node = "nNaklDateSum", Title = "Расход материалов по подразделениям (сводная)", Source = "RASHOD", Choose = "" },
                new { Node = "nNaklDetail", Title = "Расход материалов за месяц", Source = "RASHOD", Choose = "" },
                new { Node = "nOborotVed", Title = "Оборотная ведомость", Source = "TMP", Choose = "" },
                new { Node = "nSaldoVed", Title = "Ведомость остатков материалов", Source = "TMP", Choose = "" },
                new { Node = "nJurnalVed", Title = "Журнал движения материалов", Source = "TMP", Choose = "any" },
                new { Node = "nKolIzd", Title = "Количество изделий по дням", Source = "RASHOD", Choose = "" },
                new { Node = "nVolumeClient", Title = "Объём заказов по заказчикам", Source = "RASHOD", Choose = "" },
                new { Node = "nVolumeMaket", Title = "Объём заказов по макетам", Source = "RASHOD", Choose = "" },
                new { Node = "nVolumePodrazd", Title = "Объём заказов по подразделениям", Source = "RASHOD", Choose = "" },
            };
            List<string> previews = new List<string>();
            List<int> rows = new List<int>();
            DataTable saldo = null;
            // Records the form's name and caption so the order and titles of previews can be
            // compared, then closes it with OK.
            Action<Form> preview = f => { previews.Add(f.Name + ": " + f.Text); f.DialogResult = DialogResult.OK; };
            // Picks the seeded film in the product chooser before the report builds.
            Action<Form> film = f => { ((ChooseProduct)f).cbxProduct.SelectedValue = data.Film; f.DialogResult = DialogResult.OK; };

            Ui.Run(() =>
            {
                WorkPanel wp = Open(March);
                TreeView tree = Ui.Field<TreeView>(wp, "tvGeneral");
                foreach (var r in reports)
                {
                    DoubleClick(wp, "tvGeneral_NodeMouseDoubleClick", tree.Nodes.Find(r.Node, true).Single());
                    // After each double-click, the report held by the panel's call template is
                    // asked for its data source's row count.
                    rows.Add(Ui.Field<Report>(Ui.Field<ReportsTemplate>(wp, "call"), "report").GetDataSource(r.Source).Table.Rows.Count);
                }
                // Альфа's stock of 4 March comes before its count of 5 March: only the receipt N1.
                Ui.Field<DateTimePicker>(wp, "dtThis").Value = ReportsData.D(3, 4);
                DoubleClick(wp, "tvGeneral_NodeMouseDoubleClick", tree.Nodes.Find("nSaldoVed", true).Single());
                // Kept so its SALDO column can be checked after the run.
                saldo = Ui.Field<Report>(Ui.Field<ReportsTemplate>(wp, "call"), "report").GetDataSource("TMP").Table;
            }, reports.SelectMany(r => r.Choose == "" ? new[] { preview } : new[] { r.Choose == "film" ? film : Ui.Answer(DialogResult.OK), preview }).ToArray());

            Assert.Empty(Ui.Messages);
            // Every node opened the ReportPreview with its own title, in tree order.
            Assert.Equal(reports.Select(r => "ReportPreview: " + r.Title), previews);
            // No report was built from an empty data source.
            Assert.All(rows, n => Assert.True(n > 0));
            // Stock rows ordered by KOD at 4 March: 10 and 4.
            Assert.Equal(new[] { 10m, 4m }, saldo.Select("", "KOD").Select(r => Convert.ToDecimal(r["SALDO"])));
        }

        [Fact]
        public void AReportHeadingDoesNothing()
        {
            // Empty database: the test needs no data, only the tree.
            Db.Fresh();
            Report report = null;
            Ui.Run(() =>
            {
                WorkPanel wp = Open(March);
                // nPrihod is a top-level heading node, so it is found by key in Nodes rather than
                // by Find.
                DoubleClick(wp, "tvGeneral_NodeMouseDoubleClick", Ui.Field<TreeView>(wp, "tvGeneral").Nodes["nPrihod"]);
                report = Ui.Field<Report>(Ui.Field<ReportsTemplate>(wp, "call"), "report");
            });
            Assert.Empty(Ui.Messages);
            // No report was loaded into the template.
            Assert.Null(report.ReportName);
        }

        [Fact]
        public void TheNearestTaskIsShownAndTheTimerReloadsTasksAndCharts()
        {
            new ReportsData();
            int user = User();
            // One task three days out, one already past and one tomorrow at 9:00. The nearest
            // upcoming one is tomorrow at 9:00, and the past one is skipped.
            Task(user, Tomorrow.AddDays(2), "Позвонить поставщику", false);
            Task(user, DateTime.Today.AddDays(-1), "Прошедшее", false);
            Task(user, Tomorrow.AddHours(9), "Сдать заказ", false);
            Ui.Run(() =>
            {
                WorkPanel wp = Open(March, user);
                Assert.Equal("Сдать заказ", Ui.Field<TextBox>(wp, "txtInfo").Text);
                Assert.Equal(Tomorrow.AddHours(9), Ui.Field<DateTimePicker>(wp, "dtInfoBeg").Value);
                // Tab 1 was never selected here, and the chart has no points before the timer
                // runs.
                Assert.Empty(Ui.Field<Chart>(wp, "chart").Series[0].Points);

                // An earlier task added after loading must replace the shown one at the next tick.
                Task(user, Tomorrow.AddHours(8), "Закупить пленку", false);
                // Copies the 500 order to 25 March with sum 50. Its department goes from 800 to
                // 850, and 25 March gets one order.
                Db.Exec("INSERT INTO [ORDER] (DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA) SELECT @p0, ORG_ID, CLIENT_ID, PODRAZD_ID, 50 FROM [ORDER] WHERE SUMMA = 500", ReportsData.D(3, 25));
                // The tick reloads both the nearest task and the charts.
                Ui.Click(wp, "tmr_Tick");
                Assert.Equal("Закупить пленку", Ui.Field<TextBox>(wp, "txtInfo").Text);
                Assert.Equal(Tomorrow.AddHours(8), Ui.Field<DateTimePicker>(wp, "dtInfoBeg").Value);
                Points(wp, "chart", "Цех 1", 1000, "Цех 2", 850);
                Points(wp, "chartCount", ReportsData.D(3, 10).ToShortDateString(), 2, ReportsData.D(3, 20).ToShortDateString(), 1, ReportsData.D(3, 25).ToShortDateString(), 1);
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void TasksDrawnOnTheCalendarAreSavedEachWithItsIdAndMovingOneChangesOnlyIt()
        {
            Db.Fresh();
            int user = User();
            CalendarItem[] items = null;
            string info = null;
            Ui.Run(() =>
            {
                // Opened for today's month; the calendar day is set separately by CalendarTab.
                WorkPanel wp = Open(DateTime.Today, user);
                Calendar calendar = CalendarTab(wp, Tomorrow);
                // Each pass drags from slot hour to slot hour+1, and both slots are covered. For
                // example, 10 is saved as 10:00–12:00.
                foreach (int hour in new[] { 10, 13, 16 })
                {
                    Mouse(calendar, "OnMouseDown", Tomorrow.AddHours(hour));
                    Mouse(calendar, "OnMouseMove", Tomorrow.AddHours(hour + 1));
                    Mouse(calendar, "OnMouseUp", Tomorrow.AddHours(hour + 1));
                    // The calendar's in-place edit box opened for the new item.
                    calendar.Controls.OfType<TextBox>().Single().Text = "Задание " + hour;
                    // A click elsewhere keeps the typed text.
                    Mouse(calendar, "OnMouseDown", Tomorrow.AddDays(1));
                }
                // The nearest task shown in the info box is the 10:00 one.
                info = Ui.Field<TextBox>(wp, "txtInfo").Text;
                // The third one moved three hours later.
                Mouse(calendar, "OnMouseDown", Tomorrow.AddHours(16));
                Mouse(calendar, "OnMouseUp", Tomorrow.AddHours(19));
                items = calendar.Items.ToArray();
            });

            Assert.Empty(Ui.Messages);
            System.Data.DataTable rows = Db.Query("SELECT TASK_ID, USER_ID, DATE_BEG, DATE_END, COMMENT FROM TASKS ORDER BY TASK_ID");
            // Each calendar item's Tag is its row's TASK_ID, in the same order, so no two items
            // share an id.
            Assert.Equal(rows.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["TASK_ID"])), items.Select(i => Convert.ToInt32(i.Tag)));
            Assert.Equal(new object[] { user, user, user }, rows.Rows.Cast<System.Data.DataRow>().Select(r => (object)Convert.ToInt32(r["USER_ID"])));
            Assert.Equal(new object[] { Tomorrow.AddHours(10), Tomorrow.AddHours(12), "Задание 10", Tomorrow.AddHours(13), Tomorrow.AddHours(15), "Задание 13", Tomorrow.AddHours(19), Tomorrow.AddHours(21), "Задание 16" },
                rows.Rows.Cast<System.Data.DataRow>().SelectMany(r => new[] { r["DATE_BEG"], r["DATE_END"], r["COMMENT"] }));
            Assert.Equal("Задание 10", info);
        }

        [Fact]
        public void AMailedTaskMovedOnTheCalendarIsSentAndDeletingItRemovesItFromTheServer()
        {
            Db.Fresh();
            int user = User();
            int task = Task(user, Tomorrow.AddHours(10), "Отправить счет", true);
            string import = null;
            object moved = null;
            bool keptAfterCancel = false;
            // The mailed task's save and delete reach the server, so they run without the WinForms
            // synchronization context.
            Ui.Run(() => WithoutSyncContext(() =>
            {
                WorkPanel wp = Open(DateTime.Today, user);
                Calendar calendar = CalendarTab(wp, Tomorrow);
                // Dragging the 10:00 slot to 13:00 moves the mailed task and saves it.
                Mouse(calendar, "OnMouseDown", Tomorrow.AddHours(10));
                Mouse(calendar, "OnMouseUp", Tomorrow.AddHours(13));
                moved = Db.Scalar("SELECT DATE_BEG FROM TASKS WHERE TASK_ID = @p0", task);
                import = Convert.ToString(Db.Scalar("SELECT IMPORT_ID FROM TASKS WHERE TASK_ID = @p0", task));

                // The first Delete is cancelled, and the item and its row must both remain.
                Key(calendar, Keys.Delete);
                keptAfterCancel = calendar.Items.Count == 1 && Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM TASKS")) == 1;
                // The second Delete is confirmed.
                Key(calendar, Keys.Delete);
                Assert.Empty(calendar.Items);
            }), Ui.Answer(DialogResult.Cancel), Ui.Answer(DialogResult.OK));

            Assert.Equal(new[] { "Вы уверены что хотите удалить выделенную запись?", "Вы уверены что хотите удалить выделенную запись?" }, Ui.Messages);
            Assert.Equal(Tomorrow.AddHours(13), moved);
            Assert.NotEqual("", import);
            Assert.True(keptAfterCancel);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM TASKS")));
            // Deleting also removed the task from the server's tasks.xml.
            Assert.DoesNotContain(import, File.ReadAllText(Path.Combine(server.Data, "tasks.xml")));
        }

        [Fact]
        public void ADoubleClickedTaskIsEditedAndTheCalendarReloaded()
        {
            Db.Fresh();
            int user = User();
            int task = Task(user, Tomorrow.AddHours(10), "Отправить счет", false);
            string text = null, info = null;
            Ui.Run(() => WithoutSyncContext(() =>
            {
                WorkPanel wp = Open(DateTime.Today, user);
                Calendar calendar = CalendarTab(wp, Tomorrow);
                // Opens the task's edit form, which the handler below fills and accepts.
                Mouse(calendar, "OnMouseDoubleClick", Tomorrow.AddHours(10));
                text = calendar.Items.Single().Text;
                info = Ui.Field<TextBox>(wp, "txtInfo").Text;
            }), f =>
            {
                TextBox comment = Ui.Field<TextBox>(f, "cOMMENTTextBox");
                CheckBox mail = Ui.Field<CheckBox>(f, "iS_MAILCheckBox");
                Button ok = Ui.Field<Button>(f, "butOk");
                // Each control is focused before its value is set, as a user would focus it.
                comment.Focus();
                comment.Text = "Отправить счет и акт";
                mail.Focus();
                mail.Checked = true;
                ok.Focus();
                ok.PerformClick();
            });

            Assert.Empty(Ui.Messages);
            Assert.Equal("Отправить счет и акт", text);
            Assert.Equal("Отправить счет и акт", info);
            // The edit turned mailing on, which sends the task to the server's tasks.xml.
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT IS_MAIL FROM TASKS WHERE TASK_ID = @p0", task)));
            string import = Convert.ToString(Db.Scalar("SELECT IMPORT_ID FROM TASKS WHERE TASK_ID = @p0", task));
            Assert.Contains(import, File.ReadAllText(Path.Combine(server.Data, "tasks.xml")));
        }

        /// <summary>
        /// Each case gives the menu handler (or "" for the close box), the question expected, and
        /// the DialogResult that ShowDialog must return.
        /// </summary>
        [Theory]
        [InlineData("сменитьПользователяToolStripMenuItem_Click", "Сменить пользователя?", DialogResult.OK)]
        [InlineData("обновлениеПрограммыToolStripMenuItem_Click", "Обновить программу с сервера?", DialogResult.Retry)]
        [InlineData("", "Выйти из программы?", DialogResult.Cancel)]
        public void ClosingAsksAndGivesFormStartItsAnswer(string menu, string question, DialogResult expected)
        {
            Db.Fresh();
            WorkPanel wp = null;
            DialogResult result = DialogResult.None;
            bool open = false;
            // The menu item, or else the close box (its WM_CLOSE is Close()'s); the first question is cancelled.
            Action<Form> close = f => { if (menu != "") Ui.Click(f, menu); else f.Close(); };
            Ui.Run(() =>
            {
                // The setting is stored before the constructor runs, as in Open; here ShowDialog
                // runs the load itself.
                Properties.Settings.Default.user = User();
                wp = new WorkPanel();
                result = wp.ShowDialog();
            }, f => f.BeginInvoke(new Action(() =>
            {
                close(f);
                // After the cancelled question, the form must still be shown with its grid alive.
                open = f.Visible && !Ui.Field<DataGridView>(f, "dgWork").IsDisposed;
                close(f);
            })), Ui.Answer(DialogResult.Cancel), Ui.Answer(DialogResult.OK));

            Assert.Equal(new[] { question, question }, Ui.Messages);
            Assert.True(open);
            Assert.Equal(expected, result);
            // The accepted close disposed the form's controls.
            Assert.True(Ui.Field<DataGridView>(wp, "dgWork").IsDisposed);
        }

        [Fact]
        public void AboutShowsStartView()
        {
            Db.Fresh();
            // Set beforehand, so the check below shows that About doesn't set it.
            Properties.Settings.Default.close = false;
            string about = null;
            // Records the About form's name and caption and closes it with its OK button.
            Ui.Run(() => Ui.Click(Open(DateTime.Today), "оПрограммеToolStripMenuItem_Click"),
                f => { about = f.Name + ": " + f.Text; Ui.Field<Button>(f, "butOk").PerformClick(); });

            Assert.Equal("StartView: О программе", about);
            Assert.False(Properties.Settings.Default.close);
        }

        /// <summary>
        /// 15 March of ReportsData's year; Open loads the whole month of that day.
        /// </summary>
        static readonly DateTime March = ReportsData.D(3, 15);

        /// <summary>WorkPanel of the given user (0: none) loaded for the month of the given day.</summary>
        static WorkPanel Open(DateTime month, int user = 0)
        {
            // Stored before the constructor so the panel loads that user's tasks.
            Properties.Settings.Default.user = user;
            WorkPanel wp = new WorkPanel();
            Ui.Field<DateTimePicker>(wp, "dtThis").Value = month;
            // The form isn't shown, so its load handler is called directly after the month is set.
            Ui.Click(wp, "WorkPanel_Load");
            return wp;
        }

        static int User()
        {
            // The returned id is used as USER_ID in the tasks of the test.
            return Db.Insert("INSERT INTO USERS (TITLE, [LOGIN], EMAIL) VALUES ('Иванов', 'ivanov', 'ivanov@mail.example.ru')");
        }

        static int Task(int user, DateTime beg, string comment, bool mail)
        {
            // Each task lasts one hour and has a 15-minute alarm. mail sets IS_MAIL.
            return Db.Insert("INSERT INTO TASKS (USER_ID, DATE_BEG, DATE_END, COMMENT, ALARM, IS_MAIL) VALUES (@p0, @p1, @p2, @p3, 15, @p4)", user, beg, beg.AddHours(1), comment, mail);
        }

        /// <summary>
        /// Under Mono a service call made on a thread that has the WinForms synchronization context now and then
        /// waits out its 60 s timeout; the service calls of these tests are made without it.
        /// </summary>
        static void WithoutSyncContext(Action test)
        {
            // Stops creating controls from installing a new WinForms context. It is restored in
            // finally so later tests get it again.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            try { test(); }
            finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
        }

        static void DoubleClick(WorkPanel wp, string handler, TreeNode node)
        {
            // The tree is on screen: under Mono a node counts as selected only once the tree has its window.
            IntPtr shown = node.TreeView.Handle;
            node.TreeView.SelectedNode = node;
            // Two clicks with the left button; the coordinates aren't used by the check.
            Ui.Click(wp, handler, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
        }

        static void Points(WorkPanel wp, string chart, params object[] points)
        {
            // Y is truncated to int so it equals the int values given.
            Assert.Equal(points, Ui.Field<Chart>(wp, chart).Series[0].Points.SelectMany(p => new object[] { p.X, (int)p.Y }));
        }

        /// <summary>The calendar tab, showing three days from the day picked in the month view.</summary>
        static Calendar CalendarTab(WorkPanel wp, DateTime day)
        {
            // Tab 4 is the task calendar; its handler is called as for tab 1.
            Ui.Field<TabControl>(wp, "tabGeneral").SelectedIndex = 4;
            Ui.Click(wp, "tabGeneral_SelectedIndexChanged");
            // The day set here becomes the first of the three days the calendar shows.
            Ui.Field<MonthView>(wp, "monthView").SelectionStart = day;
            return Ui.Field<Calendar>(wp, "dgTasks");
        }

        /// <summary>A mouse event on the calendar at the middle of the hour slot of the given time (day titles 20 px high, hours column 45 px wide).</summary>
        static void Mouse(Calendar calendar, string name, DateTime at)
        {
            // Day columns share the width left after the 45 px hours column, and hour rows share
            // the height under the 20 px titles. With a 345×500 client area, each column is 100 px
            // and each row 20 px.
            float day = (calendar.ClientSize.Width - 45f) / 3, hour = (calendar.ClientSize.Height - 20f) / 24;
            // Tomorrow at 10:00 gives x = 45 + 100 × 0.5 = 95 and y = 20 + 20 × 10.5 = 230. The
            // next day moves x by one column.
            int x = (int)(45 + day * ((at.Date - Tomorrow).Days + 0.5f)), y = (int)(20 + hour * (at.Hour + 0.5f));
            // OnMouseDown and the other mouse methods are protected on Control, so they are called
            // by reflection with one left click; the calendar's overrides run.
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calendar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        static void Key(Calendar calendar, Keys key)
        {
            // Same as Mouse: the protected OnKeyDown is called with the given key, and the
            // calendar's handling runs.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calendar, new object[] { new KeyEventArgs(key) });
        }
    }
}
