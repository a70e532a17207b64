/*
 * Exercises Template's support report, task import and removal, and licence check against a shared
 * Server fixture whose data directory receives errors.log and tasks.xml, which the tests read back
 * as plain text. The fixture is built once for the class and handed to the constructor, so all
 * three facts see the same server state. Dialogs and message boxes go through Ui.Run, which
 * records every message shown in Ui.Messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AccountingProduction.Tests
{
    public class ServicesTests : IClassFixture<Server>
    {
        readonly Server server;

        public ServicesTests(Server server)
        {
            this.server = server;
        }

        [Fact]
        public void SendSupportRecordsTheReport()
        {
            // Ui.Run records each message box in Ui.Messages, so an empty list means the report
            // went out without any error or confirmation dialog.
            Ui.Run(() => new Template().SendSupport("Ошибка <проверки>", "at WorkPanel.butDel_Click"));

            Assert.Empty(Ui.Messages);
            string log = File.ReadAllText(Path.Combine(server.Data, "errors.log"));
            Assert.Contains("Ошибка <проверки>", log);
            Assert.Contains("at WorkPanel.butDel_Click", log);
            // Besides the text and stack line, the logged report carries the application name from
            // settings.
            Assert.Contains(Properties.Settings.Default.application, log);
        }

        [Fact]
        public void ImportTaskKeepsTheReminderAndRemoveTaskDropsIt()
        {
            ProductionDataSet ds = new ProductionDataSet();
            ProductionDataSet.USERSRow user = ds.USERS.NewUSERSRow();
            user["TITLE"] = "Иванов";
            user["EMAIL"] = "ivanov@mail.example.ru";
            ds.USERS.AddUSERSRow(user);
            System.Data.DataRow task = ds.TASKS.NewRow();
            task["DATE_BEG"] = new DateTime(2026, 12, 20, 10, 0, 0);
            task["COMMENT"] = "Сдать заказ";
            task["ALARM"] = 30;
            task["IS_MAIL"] = true;
            ds.TASKS.Rows.Add(task);
            Template temp = new Template();

            // The first import must write an IMPORT_ID back into the row; re-importing the same
            // row keeps that id, so the second call updates the stored task instead of adding one.
            Assert.True(temp.ImportTask(task, ds.USERS.DefaultView[0]));
            string id = Convert.ToString(task["IMPORT_ID"]);
            Assert.NotEqual("", id);
            Assert.Contains(id, Tasks());
            Assert.Contains("Сдать заказ", Tasks());

            task["COMMENT"] = "Сдать заказ завтра";
            Assert.True(temp.ImportTask(task, ds.USERS.DefaultView[0]));
            Assert.Equal(id, task["IMPORT_ID"]);
            Assert.Contains("Сдать заказ завтра", Tasks());

            // Removal goes by the id alone, so the task vanishes from tasks.xml whatever its
            // current text.
            temp.RemoveTask(id);
            Assert.DoesNotContain(id, Tasks());
        }

        [Fact]
        public void CheckProgramWithoutLicenceIsRefusedByTheLicenceServer()
        {
            string app = Properties.Settings.Default.application;
            // Removing the registry key and the key file leaves CheckProgram with neither a
            // licence nor a trial; the false argument keeps a missing key from throwing.
            Registry.CurrentUser.DeleteSubKeyTree(@"AppEvents\EventLabels\AppSettings" + app, false);
            File.Delete(Path.Combine(Application.StartupPath, "activate.key"));
            bool res = true;

            // The second action fills ActivateDemo's e-mail and accepts it, and the third answers
            // the refusal message with OK.
            Ui.Run(() => res = new Template().CheckProgram(),
                f => { ((ActivateDemo)f).txtEMail.Text = "ivanov@mail.example.ru"; f.DialogResult = DialogResult.OK; },
                Ui.Answer(DialogResult.OK));

            Assert.False(res);
            Assert.StartsWith("Ранее уже была активирована демо-версия", Ui.Messages[0]);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"AppEvents\EventLabels\AppSettings" + app))
            {
                // A refused activation writes no active value under the application's key.
                Assert.Null(key.GetValue("active" + app));
            }
        }

        /// <summary>
        /// Reads the whole file on each call, so every assert sees the server's latest write.
        /// </summary>
        string Tasks()
        {
            return File.ReadAllText(Path.Combine(server.Data, "tasks.xml"));
        }
    }
}
