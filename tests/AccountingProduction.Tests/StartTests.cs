/*
 * Drives the program's start through Ui.Run, which runs the work on its own thread and answers
 * each form or dialog opened, in order, with the next action given. Every test begins from a fresh
 * database, no licence key in the registry or on disk, and one user whose id is kept in user.
 * Click opens FormStart, fills its user list and calls one private handler, while Behind puts
 * answers for FormStart and its cancelled demo dialog ahead of the test's own. Later, Ok and
 * Password build answers that act from the dialog's message loop, and ThreadContext brings
 * asynchronous completions back for the updater test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccountingProduction.ProductionDataSetTableAdapters;
using Microsoft.Win32;
using Xunit;

namespace AccountingProduction.Tests
{
    /// <summary>
    /// The start: Program.Main, StartView, and FormStart's user list with its dialogs. There is no licence here:
    /// FormStart's licence check meets no key and no trial, and its demo dialog is cancelled (or refused by the
    /// stand-in server); the jobs behind the check then go on through FormStart's own handlers.
    /// </summary>
    public class StartTests : IClassFixture<Server>, IDisposable
    {
        /// <summary>
        /// Id of the constructor's user, compared later with USER_ID, Settings.user and the order's
        /// owner.
        /// </summary>
        readonly int user;

        public StartTests()
        {
            // The database is recreated before the insert, so the new user is always the only row.
            Db.Fresh();
            Registry.CurrentUser.DeleteSubKeyTree(@"AppEvents\EventLabels\AppSettings" + Properties.Settings.Default.application, false);
            File.Delete(KeyFile);
            user = Db.Insert("INSERT INTO USERS (TITLE, [LOGIN], [PASSWORD], EMAIL) VALUES ('Иванов', 'ivanov', '123', 'ivanov@mail.example.ru')");
        }

        public void Dispose()
        {
            // Settings are shared across tests and the start writes close and user, so both are
            // reset after each test.
            Properties.Settings.Default.close = false;
            Properties.Settings.Default.user = 0;
        }

        [Fact]
        public void StartViewRunThenFormStart()
        {
            List<string> shown = new List<string>();

            // StartView is accepted with butOk, FormStart closes itself once shown, and the demo
            // dialog its licence check opens is cancelled.
            Ui.Run(Main,
                f => { shown.Add(f.Name); Ui.Field<Button>(f, "butOk").PerformClick(); },
                f => { shown.Add(f.Name); f.Shown += (s, e) => f.Close(); },
                Ui.Answer(DialogResult.Cancel));

            Assert.Equal(new[] { "StartView", "FormStart" }, shown);
            // Accepting StartView leaves close false, so the program goes on to FormStart.
            Assert.False(Properties.Settings.Default.close);
        }

        [Fact]
        public void StartViewClosedEndsTheProgram()
        {
            List<string> shown = new List<string>();

            Ui.Run(Main, f => { shown.Add(f.Name); f.Close(); });

            Assert.Equal(new[] { "StartView" }, shown);
            // Closing StartView without OK sets close, and FormStart never appears.
            Assert.True(Properties.Settings.Default.close);
        }

        [Fact]
        public void WithoutLicenceOnlyActivationIsEnabled()
        {
            // The form's own answer does nothing; the demo dialog gets an e-mail and OK, and the
            // refusal message gets OK, leaving the form without a licence.
            Ui.Run(() =>
            {
                using (FormStart form = new FormStart())
                {
                    form.Show();
                    foreach (string name in new[] { "butSelect", "butNew", "butEdit", "butDelete", "dgUsers" })
                        Assert.False(Ui.Field<Control>(form, name).Enabled, name);
                    Assert.True(Ui.Field<Button>(form, "butActivate").Enabled);
                }
            },
                f => { },
                f => { ((ActivateDemo)f).txtEMail.Text = "ivanov@mail.example.ru"; f.DialogResult = DialogResult.OK; },
                Ui.Answer(DialogResult.OK));

            // Single also proves the refusal is the only message shown.
            Assert.StartsWith("Ранее уже была активирована демо-версия", Ui.Messages.Single());
        }

        [Fact]
        public void NewUserIsSaved()
        {
            // After FormStart and its demo dialog, EditUser is filled and saved, and the last
            // answer cancels the next dialog that opens.
            Ui.Run(() => Click("butNew_Click"), Behind(
                Ok(f => Fill(f, "Петров", "petrov", "456", "456", "petrov@mail.example.ru")),
                Ui.Answer(DialogResult.Cancel)));

            AssertUser("Петров", "petrov", "456", "petrov@mail.example.ru");
        }

        [Fact]
        public void NewUserWithoutLoginAndWithUnequalPasswordsIsRefused()
        {
            // Both errors arrive in one message box, so Single holds both texts, and the count
            // stays at the constructor's single user.
            Ui.Run(() => Click("butNew_Click"), Behind(
                Ok(f => Fill(f, "Петров", "", "456", "654", "petrov@mail.example.ru"))));

            Assert.Contains("Поля 'Пользователь' и 'Логин' не могут быть пустыми!", Ui.Messages.Single());
            Assert.Contains("Поля 'Пароль' и 'Повтор пароля' должны совпадать", Ui.Messages.Single());
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USERS")));
        }

        [Fact]
        public void EditUserAfterCheckLogin()
        {
            // Editing first asks for the selected user's password; 123 is the one stored by the
            // constructor.
            Ui.Run(() => Click("butEdit_Click"), Behind(
                Password("123"),
                Ok(f => Fill(f, "Иванов И. И.", "ivanov", "789", "789", "ivanov@mail.example.ru")),
                Ui.Answer(DialogResult.Cancel)));

            AssertUser("Иванов И. И.", "ivanov", "789", "ivanov@mail.example.ru");
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            bool visible = false;

            // The wrong password brings one message, leaves FormStart visible and leaves the user
            // setting at 0.
            Ui.Run(() => Click("butSelect_Click", f => visible = f.Visible), Behind(Password("321"), Ui.Answer(DialogResult.OK)));

            Assert.Equal(new[] { "Неверный пароль!" }, Ui.Messages);
            Assert.True(visible);
            Assert.Equal(0, Properties.Settings.Default.user);
        }

        [Fact]
        public void DeleteUser()
        {
            // The password is accepted, then the delete confirmation is answered OK.
            Ui.Run(() => Click("butDelete_Click"), Behind(Password("123"), Ui.Answer(DialogResult.OK)));

            Assert.Equal(new[] { "Вы действительно хотите удалить запись?" }, Ui.Messages);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USERS")));
        }

        [Fact]
        public void DeleteUsedUserIsRefusedThenAnUnusedOneIsDeleted()
        {
            // An order that refers to the user makes that user in use, so deleting it must be
            // refused.
            Db.Exec("INSERT INTO [ORDER] (DT, USER_ID) VALUES (@p0, @p1)", DateTime.Today, user);
            Db.Insert("INSERT INTO USERS (TITLE, [LOGIN], [PASSWORD]) VALUES ('Петров', 'petrov', '456')");
            List<string> listed = null;

            // The first call acts on the current row, the used user: password, confirmation, then
            // OK to the refusal. The callback then selects the unused row and deletes it with its
            // own password 456 and a second confirmation.
            Ui.Run(() => Click("butDelete_Click", f =>
            {
                DataGridView grid = Ui.Field<DataGridView>(f, "dgUsers");
                // Column 1 holds the titles that the asserts and the row lookup compare.
                listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToList();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => "Петров".Equals(r.Cells[1].Value)).Cells[1];
                Ui.Click(f, "butDelete_Click");
            }), Behind(Password("123"), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Password("456"), Ui.Answer(DialogResult.OK)));

            Assert.Equal(new[] { "Вы действительно хотите удалить запись?", "Нельзя удалить пользователя который используется в программе!",
                "Вы действительно хотите удалить запись?" }, Ui.Messages);
            Assert.Contains("Иванов", listed);
            // Only the used user is left.
            Assert.Equal(user, Convert.ToInt32(Db.Scalar("SELECT USER_ID FROM USERS")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM USERS")));
        }

        [Fact]
        public void LogInOpensWorkPanelAndOkShowsFormStartAgain()
        {
            // The order belongs to the user, so WorkPanel's grid must list exactly this one order.
            int order = Db.Insert("INSERT INTO [ORDER] (DT, USER_ID) VALUES (@p0, @p1)", DateTime.Today, user);
            bool visible = false;
            string opened = null;
            int current = 0;
            object listed = null;

            // WorkPanel is read from its own loop before it returns OK; the OK answer to the
            // question that follows shows FormStart again.
            Ui.Run(() => Click("butSelect_Click", f => visible = f.Visible), Behind(Password("123"),
                Later(f =>
                {
                    opened = f.Name;
                    current = Properties.Settings.Default.user;
                    listed = Ui.Field<DataGridView>(f, "dgWork").Rows.Cast<DataGridViewRow>().Single().Cells["ORDER_ID"].Value;
                    f.DialogResult = DialogResult.OK;
                }),
                Ui.Answer(DialogResult.OK)));

            Assert.Equal("WorkPanel", opened);
            Assert.Equal(user, current);
            Assert.Equal(order, Convert.ToInt32(listed));
            Assert.Equal("Сменить пользователя?", Ui.Messages.Single());
            Assert.True(visible);
        }

        [Fact]
        public void WorkPanelCancelEndsTheProgram()
        {
            bool closed = false;

            // Cancel in WorkPanel asks whether to exit, and OK disposes FormStart.
            Ui.Run(() => Click("butSelect_Click", f => closed = f.IsDisposed), Behind(Password("123"),
                Later(f => f.DialogResult = DialogResult.Cancel), Ui.Answer(DialogResult.OK)));

            Assert.Equal("Выйти из программы?", Ui.Messages.Single());
            Assert.True(closed);
        }

        [Fact]
        public void WorkPanelRetryDownloadsTheUpdaterAndStartsIt()
        {
            // The served updater has the same bytes as the local one, so only its write time shows
            // it was downloaded again.
            string updater = Path.Combine(Application.StartupPath, "Update.exe");
            byte[] served = File.ReadAllBytes(updater);
            // Going back one second lets a write within the same second still count.
            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            bool closed = false;

            // ThreadContext brings the download's completion back to this thread, and the loop
            // pumps messages for at most 200 × 50 ms = 10 s until the form is disposed or visible
            // again.
            Ui.Run(() => ThreadContext.Use(() => Click("butSelect_Click", form =>
            {
                for (int i = 0; i < 200 && !form.IsDisposed && !form.Visible; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                closed = form.IsDisposed;
            })), Behind(Password("123"), Later(f => f.DialogResult = DialogResult.Retry), Ui.Answer(DialogResult.OK)));

            Assert.Equal("Обновить программу с сервера?", Ui.Messages.Single());
            Assert.True(closed, "closed");
            Assert.True(File.GetLastWriteTimeUtc(updater) >= before, "downloaded");
            Assert.Equal(served, File.ReadAllBytes(updater));
        }

        [Fact]
        public void WrongActivationKeyIsRefused()
        {
            bool activate = false;

            // A wrong key brings a message and keeps butActivate enabled, and no key file is
            // written.
            Ui.Run(() => Click("butActivate_Click", f => activate = Ui.Field<Button>(f, "butActivate").Enabled),
                Behind(Ok(f => Ui.Field<TextBox>(f, "txtKey").Text = "0123456789abcdef"), Ui.Answer(DialogResult.OK)));

            Assert.Equal(new[] { "Неверный ключ активации!" }, Ui.Messages);
            Assert.True(activate);
            Assert.False(File.Exists(KeyFile));
        }

        static string KeyFile
        {
            get { return Path.Combine(Application.StartupPath, "activate.key"); }
        }

        static void Main()
        {
            // Program.Main is static and not public, so it is reached through reflection.
            typeof(FormStart).Assembly.GetType("AccountingProduction.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>
        /// Shows FormStart (its licence check refused), loads its user list as the check would have let it, calls
        /// one of its handlers, looks at the form as the handler left it, and closes it.
        /// </summary>
        static void Click(string handler, Action<FormStart> then = null)
        {
            using (FormStart form = new FormStart())
            {
                form.Show();
                // The refused licence check leaves the user list empty, so it is filled here as a
                // granted check would do.
                Ui.Field<USERSTableAdapter>(form, "uSERSTableAdapter").Fill(Ui.Field<ProductionDataSet>(form, "productionDataSet").USERS);
                Ui.Click(form, handler);
                if (then != null)
                    then(form);
            }
        }

        /// <summary>Answers for FormStart shown by Click and its demo dialog (cancelled), then the given ones.</summary>
        static Action<Form>[] Behind(params Action<Form>[] answers)
        {
            // The empty first answer leaves FormStart as it is, and Cancel closes the demo dialog.
            return new Action<Form>[] { f => { }, Ui.Answer(DialogResult.Cancel) }.Concat(answers).ToArray();
        }

        /// <summary>Answers a dialog from its own message loop, so that a message box it opens gets the next answer.</summary>
        static Action<Form> Later(Action<Form> answer)
        {
            // BeginInvoke queues the answer on the dialog's message loop, so it runs once
            // ShowDialog is pumping, and any message box it opens takes the next answer.
            return f => f.BeginInvoke(answer, f);
        }

        /// <summary>Fills a dialog and presses OK; a dialog that refuses (its close cancelled) is then cancelled.</summary>
        static Action<Form> Ok(Action<Form> fill)
        {
            return Later(f =>
            {
                fill(f);
                f.DialogResult = DialogResult.OK;
                // A dialog whose closing was cancelled resets DialogResult to None, which is then
                // turned into Cancel so the dialog still closes.
                if (f.DialogResult == DialogResult.None)
                    f.DialogResult = DialogResult.Cancel;
            });
        }

        static Action<Form> Password(string password)
        {
            return Ok(f => Ui.Field<TextBox>(f, "txtPassword").Text = password);
        }

        /// <summary>Fills EditUser's card and presses «Сохранить».</summary>
        static void Fill(Form f, string title, string login, string password, string confirm, string email)
        {
            Type(f, "tITLETextBox", title);
            Type(f, "lOGINTextBox", login);
            Type(f, "pASSWORDTextBox", password);
            Type(f, "txtConfirmPassword", confirm);
            Type(f, "eMAILTextBox", email);
            // Moving focus to butOk makes the last text box lose focus and validate before the
            // click handler runs.
            Ui.Field<Button>(f, "butOk").Focus();
            Ui.Click(f, "butOk_Click");
        }

        /// <summary>Enters a text box and types into it; leaving it later validates it.</summary>
        static void Type(Form f, string box, string text)
        {
            TextBox t = Ui.Field<TextBox>(f, box);
            t.Focus();
            t.Text = text;
        }

        static void AssertUser(string title, string login, string password, string email)
        {
            System.Data.DataRow row = Db.Query("SELECT [LOGIN], [PASSWORD], EMAIL FROM USERS WHERE TITLE = @p0", title).Rows[0];
            Assert.Equal(new object[] { login, password, email }, row.ItemArray);
        }

        /// <summary>
        /// Mono's WinForms posts every asynchronous completion (here the WebClient's) to the first thread of the
        /// process that made a control, and installs that context with each new control; each Ui.Run has its own
        /// thread, so for the given work this context posts them to the test's thread instead.
        /// </summary>
        sealed class ThreadContext : SynchronizationContext
        {
            /// <summary>
            /// The control is created on the constructing thread, so BeginInvoke always marshals
            /// posted work to that thread.
            /// </summary>
            readonly Control control = new Control();

            public static void Use(Action work)
            {
                // With AutoInstall off, controls created during the work do not replace this
                // context.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                try
                {
                    SynchronizationContext.SetSynchronizationContext(new ThreadContext());
                    work();
                }
                finally
                {
                    // AutoInstall is restored even if the work throws, so later tests get the
                    // usual behaviour.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            }

            ThreadContext()
            {
                control.CreateControl();
            }

            /// <summary>
            /// Only Post is redirected; Send keeps the base behaviour.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }
        }
    }
}
