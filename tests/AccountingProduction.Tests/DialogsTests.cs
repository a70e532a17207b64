/*
 * Drives the program's card dialogs and the roll cutting through Ui, then reads the saved rows
 * back with Db. Each Ui.Show takes one action per dialog, run in the order the dialogs open, and
 * an Ui.Answer where a message box comes up among them. The constructor's ids are fields that the
 * tests put into the forms and the queries. xUnit builds the class again for each test, so
 * Db.Fresh runs before every one, while the Server fixture is shared by the class. Refuses and
 * Preview are shared dialog handlers, and Is compares a row with expected values column by column.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AccountingProduction.Tests
{
    /// <summary>
    /// The cards of a material, a template, a ready-made set and a task, and the cutting of the roll, each on a
    /// fresh database with a department, an organisation, a type, a banner material (10% waste), printing at 250
    /// and a user. Under Mono bound controls don't push their values, so the answers set the bound row as well.
    /// </summary>
    public class DialogsTests : IClassFixture<Server>
    {
        readonly Server server;
        /// <summary>
        /// Ids of the constructor's rows. svt is the one material card, priced 100 with 10% waste,
        /// and ed is its unit.
        /// </summary>
        readonly int pod, org, typ, ed, svt, work, user;

        public DialogsTests(Server server)
        {
            this.server = server;
            Db.Fresh();
            pod = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех 1')");
            org = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Альфа')");
            typ = Db.Insert("INSERT INTO [TYPE] (TITLE) VALUES ('Баннер')");
            ed = Db.Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES ('м2', 2, 2)");
            // The PRODUCT row is inserted inside the argument list, so the product exists before
            // its card. The card is the only SVOISTVAPRODUCT row, which is why the refusal test
            // expects a count of 1.
            svt = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 100, 10)",
                Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES ('Баннер', '01')"), ed);
            work = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Печать', 250)");
            user = Db.Insert("INSERT INTO USERS (TITLE, LOGIN, PASSWORD, EMAIL) VALUES ('Иванов', 'ivanov', '1', 'ivanov@mail.example.ru')");
        }

        [Fact]
        public void EditSvtProdSavesANewMaterial()
        {
            int film = Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES ('Пленка', '02')");

            // Ui.Enter sets the bound row's columns as name and value pairs. Is then reads 12.5m
            // and 5m back as CEN and OTHOD, compared as decimals.
            Assert.Equal(DialogResult.OK, Ui.Show(() => new EditSvtProd(null), f =>
            {
                Ui.Enter(f, "sVOISTVAPRODUCTBindingSource", "PRODUCT_ID", film, "EDIZM_ID", ed, "CEN", 12.5m, "OTHOD", 5m);
                Ui.Ok(f);
            }));

            Is(Db.One("SELECT EDIZM_ID, CEN, OTHOD FROM SVOISTVAPRODUCT WHERE PRODUCT_ID = @p0", film), ed, 12.5m, 5m);
        }

        [Fact]
        public void EditSvtProdRefusesAnEmptyProduct()
        {
            // Both empty fields are named in the one message, each line ending in CRLF.
            Refuses(() => new EditSvtProd(null), "Поле 'Наименование' не может быть пустым!\r\nПоле 'Ед. изм.' не может быть пустым!\r\n");
            Assert.Equal(1, Count("SVOISTVAPRODUCT"));
        }

        [Fact]
        public void EditTemplateSavesTwoNewTemplatesWithTheirNormsAndWorksAndAnExistingOneWithAnEditedNorm()
        {
            // Two new templates one after another, as in one session; each line entered in the grids' new line.
            foreach (string title in new[] { "Вывеска", "Табличка" })
                Assert.Equal(DialogResult.OK, Ui.Show(() => new EditTemplate(null), f =>
                {
                    // Each title gets a KOL equal to its length: 7 for the first and 8 for the
                    // second, so the two templates' norms can be told apart below.
                    Ui.Enter(f, "tEMPLATEBindingSource", "TITLE", title, "PODRAZD_ID", pod, "WIDTH", 1000, "HEIGHT", 500, "NUM", "A1", "TEHKARTA", "Резать");
                    DataGridView norms = Ui.Field<DataGridView>(f, "dgTemplateproduct"), works = Ui.Field<DataGridView>(f, "dgWork");
                    Ui.Cell(norms, true, "sVOISTVAPRODUCTIDDataGridViewComboBoxColumn", svt);
                    Ui.Cell(norms, false, "kOLDataGridViewTextBoxColumn", title.Length);
                    Ui.Cell(works, true, "wORKIDDataGridViewComboBoxColumn", work);
                    Ui.Cell(works, false, "kOLDataGridViewNumericBoxColumn", 2);
                    Ui.Ok(f);
                }));

            // A norm saved without a material would be counted here, so the grid's empty new line
            // must not be stored.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM TEMPLATEPRODUCT WHERE SVOISTVAPRODUCT_ID IS NULL")));
            // ORDER BY TITLE puts the 7-letter title first, since В sorts before Т, so ids[0] is
            // the template with KOL 7.
            int[] ids = Db.Query("SELECT TEMPLATE_ID FROM TEMPLATE WHERE PODRAZD_ID = @p0 AND WIDTH = 1000 AND HEIGHT = 500 AND NUM = 'A1' AND TEHKARTA = 'Резать' ORDER BY TITLE", pod).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
            // KOLF is KOL plus the material's 10% waste: 7 × 1.1 = 7.7, and for the second 8 × 1.1
            // = 8.8.
            Is(Db.One("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", ids[0]), svt, 7, 7.7);
            Is(Db.One("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", ids[1]), svt, 8, 8.8);
            // Each work line is KOL 2 × CEN 250 = SUMMA 500, with the price taken from the WORK
            // row.
            foreach (int id in ids)
                Is(Db.One("SELECT WORK_ID, KOL, CEN, SUMMA FROM TEMPLATEWORK WHERE TEMPLATE_ID = @p0", id), work, 2, 250, 500);

            // The first one again: its lines are shown, and a quantity typed over is saved.
            object[] shown = null;
            Ui.Show(() => new EditTemplate(ids[0]), f =>
            {
                DataGridView norms = Ui.Field<DataGridView>(f, "dgTemplateproduct");
                // FormattedValue is the combo's displayed product title, and the KOL cell holds
                // the decimal 7m.
                shown = new[] { norms.Rows[0].Cells["sVOISTVAPRODUCTIDDataGridViewComboBoxColumn"].FormattedValue, norms.Rows[0].Cells["kOLDataGridViewTextBoxColumn"].Value };
                Ui.Cell(norms, false, "kOLDataGridViewTextBoxColumn", 20);
                Ui.Ok(f);
            });
            Assert.Equal(new object[] { "Баннер", 7m }, shown);
            // Typing 20 over the norm recomputes KOLF with the 10% waste: 20 × 1.1 = 22.
            Is(Db.One("SELECT KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", ids[0]), 20, 22);
        }

        [Fact]
        public void EditTemplateRefusesAnEmptyTitle()
        {
            Refuses(() => new EditTemplate(null), "Поля 'Наименование' и 'Подразделение' не могут быть пустыми!");
            Assert.Equal(0, Count("TEMPLATE"));
        }

        [Fact]
        public void EditOrderperSavesASetWithALineAddedFromATemplate()
        {
            // A template with its own size 1000×500 and NUM M1, which the set's line must copy.
            int t = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (@p0, 'Макет', 1000, 500, 'M1')", pod);

            Assert.Equal(DialogResult.OK, Ui.Show(() => new EditOrderper(null), f =>
            {
                Ui.Enter(f, "oRDERPERBindingSource", "TITLE", "Набор", "ORG_ID", org, "PODRAZD_ID", pod);
                // The click opens the AddTemplates dialog, which the second action handles. Ui.Ok
                // then saves the set with the added line.
                Ui.Field<Button>(f, "butAddTemplate").PerformClick();
                Ui.Ok(f);
            }, f =>
            {
                // AddTemplates: the type, then the template ticked; beginning the tick gives it a size of its own.
                Ui.Pick(f, "cbxType", typ);
                BindingSource templates = Ui.Field<BindingSource>(f, "tEMPLATEBindingSource");
                // Find gives the template's index in the binding source, which Ui.Tick uses as the
                // grid's row.
                Ui.Tick(Ui.Field<DataGridView>(f, "dgTemplate"), templates.Find("TEMPLATE_ID", t), "vIBORDataGridViewCheckBoxColumn");
                Ui.Ok(f);
            }));

            int id = Convert.ToInt32(Db.Scalar("SELECT ORDERPER_ID FROM ORDERPER WHERE TITLE = 'Набор' AND ORG_ID = @p0 AND PODRAZD_ID = @p1", org, pod));
            // The line copies the type, template, size and NUM, and gets COUNT 1 and NOMER 1 as
            // the set's first line.
            Is(Db.One("SELECT TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER FROM TEMPLATEPER WHERE ORDERPER_ID = @p0", id), typ, t, 1000, 500, 1, "M1", 1);

            // The set opened again shows its line.
            object[] shown = null;
            Ui.Show(() => new EditOrderper(id), f =>
            {
                // Each grid line is read as the template's shown title followed by its width.
                shown = Ui.Field<DataGridView>(f, "dgTemplateper").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tEMPLATEIDDataGridViewComboBoxColumn"].FormattedValue + " " + r.Cells["wIDTHDataGridViewTextBoxColumn"].FormattedValue).ToArray();
                // Cancel closes the card without saving it again.
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(new[] { "Макет 1000" }, shown);
        }

        [Fact]
        public void EditOrderperRefusesAnEmptyTitle()
        {
            Refuses(() => new EditOrderper(null), "Поля 'Наименование', 'Организация' и 'Подразделение' не могут быть пустыми!");
            Assert.Equal(0, Count("ORDERPER"));
        }

        [Fact]
        public void EditTaskSendsATaskMarkedForMailAndKeepsItsId()
        {
            Assert.Equal(DialogResult.OK, Ui.Show(() => new EditTask(null, user), f =>
            {
                Ui.Field<TextBox>(f, "cOMMENTTextBox").Text = "Позвонить заказчику";
                Ui.Field<CheckBox>(f, "iS_MAILCheckBox").Checked = true;
                // ALARM 15 is read back below as the task's ALARM column.
                Ui.Enter(f, "tASKSBindingSource", "COMMENT", "Позвонить заказчику", "IS_MAIL", true, "ALARM", 15);
                Ui.Ok(f);
            }));

            DataRow task = Db.One("SELECT USER_ID, COMMENT, ALARM, IMPORT_ID FROM TASKS");
            Is(task, user, "Позвонить заказчику", 15);
            // The task is written to tasks.xml in the Server fixture's data folder. The file must
            // hold both the IMPORT_ID given to the row and the task text.
            string sent = File.ReadAllText(Path.Combine(server.Data, "tasks.xml"));
            Assert.NotEqual("", Convert.ToString(task["IMPORT_ID"]));
            Assert.Contains(Convert.ToString(task["IMPORT_ID"]), sent);
            Assert.Contains("Позвонить заказчику", sent);
        }

        [Fact]
        public void EditTaskRefusesAnEmptyText()
        {
            Refuses(() => new EditTask(null, user), "Поле 'Задание' не может быть пустым!");
            Assert.Equal(0, Count("TASKS"));
        }

        [Fact]
        public void CuttingLaysTheItemsOfTheDateOntoTheRollTallestFirstAndLeavesOutTooWideOnes()
        {
            DateTime day = new DateTime(2026, 3, 10);
            int client = Db.Insert("INSERT INTO CLIENT (TITLE) VALUES ('Иванов')");
            // Orders, templates and items are made through these lambdas. Every item has the one
            // type and NUM 'M', and nomer is its place in its order.
            Func<DateTime, int> order = dt => Db.Insert("INSERT INTO [ORDER] (DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA) VALUES (@p0, @p1, @p2, @p3, 0)", dt, org, client, pod);
            Func<string, int> template = title => Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE) VALUES (@p0, @p1)", pod, title);
            Action<int, int, int, int, int, int> item = (o, t, w, h, count, nomer) => Db.Exec("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'M', @p6)", o, typ, t, w, h, count, nomer);
            // Two orders on the chosen day for the one customer.
            int o1 = order(day), o2 = order(day);
            int a = template("А"), b = template("Б"), c = template("В"), d = template("Г");
            // А is 600×300 twice. В, at 1500, is wider than the 1000 roll and goes into the
            // message instead of the layout.
            item(o1, a, 600, 300, 2, 1);
            item(o1, b, 400, 500, 1, 2);
            item(o2, c, 1500, 200, 1, 1);
            item(o2, d, 300, 300, 1, 2);
            // An order of the next day with a small item, which must stay out of the cutting.
            item(order(day.AddDays(1)), a, 100, 100, 1, 1);
            string[] titles = new string[2];
            DataTable[] shown = new DataTable[2];

            // After the form's own action come the handlers for what it opens: the message listing
            // too-wide items is answered OK, then the two previews are read in the order they
            // open.
            Ui.Show(() => new Cutting(), f =>
            {
                Ui.Field<DateTimePicker>(f, "dtDate").Value = day;
                Ui.Field<NumericUpDown>(f, "nudWidth").Value = 1000;
                Ui.Ok(f);
            }, Ui.Answer(DialogResult.OK), Preview(titles, shown, 0), Preview(titles, shown, 1));

            Assert.Equal(new[] { "Не помещаются на полотно и не вошли в раскрой изделия:\r\n - Заказ №" + o2 + " Изделие:В (Размер:1500X200)\r\n" }, Ui.Messages);
            Assert.Equal(new[] { "Оптимальный раскрой полотна", "Наклейки" }, titles);
            // Both previews show the same table object. On it, Б at x 0 and А at x 400 fill the
            // width (400 + 600 = 1000), so the second А starts shelf 2 at y 500, which is Б's
            // height. Г then fits beside it at x 600, since 600 + 300 ≤ 1000.
            Assert.Same(shown[0], shown[1]);
            // Б opens the first shelf, as tall as it; А fills it; the second А opens the next shelf above, Г joins it.
            Assert.Equal(new[] { "Б 1 0 0", "А 1 400 0", "А 2 0 500", "Г 2 600 500" },
                shown[0].Rows.Cast<DataRow>().Select(r => r["MAKET"] + " " + r["SHELF"] + " " + r["X"] + " " + r["Y"]));
            // Б's row: order o1, NOMER 2, NUM M, the template's title, the customer's title, size
            // 400×500 and COUNT 1.
            Is(shown[0].Rows[0], o1, 2, "M", "Б", "Иванов", 400, 500, 1);
        }

        /// <summary>OK on the empty card: the message, and the card stays open until cancelled.</summary>
        static void Refuses(Func<Form> dialog, string message)
        {
            // open is read right after Ui.Ok and before the card is cancelled, so it shows whether
            // the refusal kept the card on screen.
            bool open = false;
            // Ui.Answer(OK) closes the message box. The card returns Cancel only because the
            // action sets it.
            Assert.Equal(DialogResult.Cancel, Ui.Show(dialog, f => { Ui.Ok(f); open = f.Visible; f.DialogResult = DialogResult.Cancel; }, Ui.Answer(DialogResult.OK)));
            Assert.True(open);
            Assert.Equal(new[] { message }, Ui.Messages);
        }

        /// <summary>The report preview: its title and the table it shows, then closed.</summary>
        static Action<Form> Preview(string[] titles, DataTable[] shown, int i)
        {
            return f =>
            {
                titles[i] = f.Text;
                // Single throws unless the form has exactly one TabControl and its first page has
                // exactly one grid.
                shown[i] = (DataTable)f.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single().DataSource;
                f.DialogResult = DialogResult.OK;
            };
        }

        static int Count(string table)
        {
            // Brackets quote the name, since names such as ORDER are keywords. SqlCeSql.Translate
            // keeps a bracketed token whole.
            return Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [" + table + "]"));
        }


        /// <summary>The row's values, column by column; numbers compared as decimals.</summary>
        static void Is(DataRow row, params object[] expected)
        {
            // A number expected as 7 matches a stored 7.0 or a decimal 7m, since both sides go
            // through Convert.ToDecimal. A DBNull cell fails the assertion with the column's name
            // instead of being converted.
            for (int i = 0; i < expected.Length; i++)
            {
                if (expected[i] is string)
                    Assert.Equal(expected[i], row[i]);
                else
                    Assert.True(!(row[i] is DBNull) && Convert.ToDecimal(expected[i]) == Convert.ToDecimal(row[i]), row.Table.Columns[i].ColumnName + ": expected " + expected[i] + ", got " + row[i]);
            }
        }
    }
}
