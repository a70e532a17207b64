/*
 * Drives a real, shown WorkPanel: Run opens it on the UI thread and runs the test body there,
 * while queued answers deal with each modal window in the order it opens. Click, Combo, Search,
 * Select, Period and Tab change the panel's controls, found through F by field name, and Ids reads
 * back the rows a bound list shows. The answers note what they saw in shown, and previews also
 * note parameters and rows in reports. Assertions made after Run compare these notes and the
 * database with what is expected. xUnit builds a new instance for every test, so the constructor
 * reseeds the database and the id fields each time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Xunit;

namespace AccountingProduction.Tests
{
    /// <summary>
    /// The lists of WorkPanel's tabs 0, 2 and 3 on a shown panel: their period, filters and searches, the dialogs
    /// their add, edit and delete commands open, the copy commands and the print commands.
    /// Orders of 10 and 20 March and 5 April, receipts, contracts and inventories of March, one material with 10 % waste,
    /// a template of «Цех 1» with its norms and a ready-made set of it.
    /// </summary>
    public class WorkPanelListsTests
    {
        /// <summary>
        /// Ids of the seed rows, filled by the constructor. A new instance per test keeps them
        /// matched to the database that Db.Fresh has just reset.
        /// </summary>
        readonly int Me, Other, Alfa, Beta, Ivanov, Petrov, Snab, Torg, Pod1, Pod2, Banner, M2, Paint, Film, Print, T1, Set,
            O1, O2, O3, K1, K2, N1, N2, I1, I2;
        /// <summary>
        /// Log of dialog names with their record id or first field text, preview titles, and
        /// failures noted by Safe. Run also puts it into the message of any exception.
        /// </summary>
        readonly List<string> shown = new List<string>();
        /// <summary>
        /// One entry per report preview: a copy of its parameters and of its RASHOD table, or null
        /// when the report has no such source.
        /// </summary>
        readonly List<Tuple<Dictionary<string, object>, DataTable>> reports = new List<Tuple<Dictionary<string, object>, DataTable>>();
        /// <summary>
        /// Set by Run. F and Click read it, so the helpers only work inside a test body.
        /// </summary>
        WorkPanel panel;

        public WorkPanelListsTests()
        {
            Db.Fresh();
            Me = Db.Insert("INSERT INTO USERS (TITLE) VALUES ('Я')");
            Other = Db.Insert("INSERT INTO USERS (TITLE) VALUES ('Другой')");
            Alfa = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Альфа')");
            Beta = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Бета')");
            Ivanov = Db.Insert("INSERT INTO CLIENT (TITLE) VALUES ('Иванов')");
            Petrov = Db.Insert("INSERT INTO CLIENT (TITLE) VALUES ('Петров')");
            Snab = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Снаб')");
            Torg = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Торг')");
            Pod1 = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех 1')");
            Pod2 = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех 2')");
            Banner = Db.Insert("INSERT INTO [TYPE] (TITLE) VALUES ('Баннер')");
            M2 = Db.Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES ('м2', 2, 2)");
            Paint = Db.Insert("INSERT INTO PRODUCT (TITLE) VALUES ('Краска')");
            // Film has price 12 and waste 10, and the order copy test recomputes its fact quantity
            // from that waste.
            Film = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 12, 10)",
                Db.Insert("INSERT INTO PRODUCT (TITLE) VALUES ('Пленка')"), M2);
            Print = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Печать', 5)");
            // T1 belongs to Pod1 and has one material norm and one work; AssertTemplateCopy
            // expects exactly these values on every copy.
            T1 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA) VALUES (@p0, 'Макет А', 1000, 500, 'A1', 'Резать')", Pod1);
            Db.Exec("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 0.5, 0.55)", T1, Film);
            Db.Exec("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 5, 5)", T1, Print);
            // A ready-made set of Alfa and Pod1 with a single line of T1, which the set copy test
            // copies to Pod2.
            Set = Db.Insert("INSERT INTO ORDERPER (TITLE, ORG_ID, PODRAZD_ID) VALUES ('Набор', @p0, @p1)", Alfa, Pod1);
            Db.Exec("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER) VALUES (@p0, @p1, @p2, 1000, 500, 2, 'A1', 1)", Set, Banner, T1);

            // Every order gets a sum of 1000, DT_CHANGE equal to DT, and DT_CLOSE two days and ten
            // hours after DT. For O1, dated 10 March, DT_CLOSE is 12 March at 10:00, the value the
            // copy and calendar tests expect.
            Func<DateTime, int, int, int, int, int> order = (dt, org, client, pod, user) => Db.Insert("INSERT INTO [ORDER] (DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA, DT_CLOSE, USER_ID, DT_CHANGE, COMMENT) " +
                "VALUES (@p0, @p1, @p2, @p3, 1000, @p4, @p5, @p0, 'Срочно')", dt, org, client, pod, dt.AddDays(2).AddHours(10), user);
            // O1 and O3 belong to Me with Alfa and Pod1, O2 to Other with Beta and Pod2, and O3
            // falls in April, outside the March period.
            O1 = order(D(3, 10), Alfa, Ivanov, Pod1, Me);
            O2 = order(D(3, 20), Beta, Petrov, Pod2, Other);
            O3 = order(D(4, 5), Alfa, Ivanov, Pod1, Me);
            // O1's one item: T1 in a count of 4, with one material line and one work line.
            int r1 = Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER, OTHOD) VALUES (@p0, @p1, @p2, 1000, 500, 4, 'M1', 1, 5)", O1, Banner, T1);
            Db.Exec("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 2, 2.2)", r1, Film);
            Db.Exec("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 5, 5)", r1, Print);
            // K1 has a product line and the receipt N1 points to it; K2 and N2 have neither and
            // are edited by Other.
            K1 = Db.Insert("INSERT INTO KONTRACT (DT, ORG_ID, POSTAVSHIK_ID, NUMKONTR, SUMMA) VALUES (@p0, @p1, @p2, 'К-1', 100)", D(3, 1), Alfa, Snab);
            K2 = Db.Insert("INSERT INTO KONTRACT (DT, ORG_ID, POSTAVSHIK_ID, NUMKONTR, USER_ID, DT_CHANGE) VALUES (@p0, @p1, @p2, 'К-2', @p3, @p0)", D(3, 15), Beta, Torg, Other);
            Db.Exec("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 10, 100)", K1, Film);
            N1 = Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, KONTRACT_ID) VALUES (@p0, @p1, @p2, 'Н-1', @p3)", D(3, 2), Alfa, Snab, K1);
            Db.Exec("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 5, 10, 50)", N1, Film);
            N2 = Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, USER_ID, DT_CHANGE) VALUES (@p0, @p1, @p2, 'Н-2', @p3, @p0)", D(3, 12), Beta, Torg, Other);
            I1 = Db.Insert("INSERT INTO INVENTORY (DT, ORG_ID, NUMINV) VALUES (@p0, @p1, 'И-1')", D(3, 5), Alfa);
            I2 = Db.Insert("INSERT INTO INVENTORY (DT, ORG_ID, NUMINV, USER_ID, DT_CHANGE) VALUES (@p0, @p1, 'И-2', @p2, @p0)", D(3, 25), Beta, Other);
        }

        [Fact]
        public void OrdersListFollowsThePeriodAndTheFilters()
        {
            Run(() =>
            {
                // The period is the month containing 15 March. The list shows newest first, so O2
                // of 20 March comes before O1 of 10 March.
                Period(3);
                Assert.Equal(Color.Gold, F<Button>("butOrder").BackColor);
                Assert.False(F<TextBox>("txtNumSearch").Visible);
                Assert.Equal("Дата заказа,Организация,Заказчик,Подразделение,Дата выполнения,Стоимость,Редактор,Дата изменения,Комментарий",
                    string.Join(",", F<DataGridView>("dgWork").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText)));
                Assert.Equal(new[] { O2, O1 }, Ids("oRDERBindingSource"));
                // The look-up columns show names.
                Assert.Equal(new object[] { "Бета", "Петров", "Цех 2" }, new[] { "ORG_ID", "CLIENT_ID", "PODRAZD_ID" }.Select(c => F<DataGridView>("dgWork").Rows[0].Cells[c].FormattedValue));
                Combo("cbxOrg", Alfa);
                Assert.Equal(new[] { O1 }, Ids("oRDERBindingSource"));
                // Filters add up: with Alfa already chosen, the second client leaves no order.
                Combo("cbxClient", Petrov);
                Assert.Empty(Ids("oRDERBindingSource"));
                // butRefresh clears the filters; otherwise the Alfa filter would still hide O2
                // below.
                Click("butRefresh");
                Combo("cbxPodrazd", Pod2);
                Assert.Equal(new[] { O2 }, Ids("oRDERBindingSource"));
                Click("butRefresh");
                // Restricts the list to orders of the current user, Me, which drops O2 of Other.
                F<CheckBox>("chkUsers").Checked = true;
                Assert.Equal(new[] { O1 }, Ids("oRDERBindingSource"));
                // In April only O3 is left.
                Period(4);
                Assert.Equal(new[] { O3 }, Ids("oRDERBindingSource"));
            });
        }

        [Fact]
        public void ReceiptsContractsAndInventoriesAreSearchedByNumberAndFiltered()
        {
            Run(() =>
            {
                Period(3);
                Click("butPrihod");
                // Unlike the orders list, receipts have a number search and a contract filter.
                Assert.True(F<TextBox>("txtNumSearch").Visible);
                Assert.True(F<ComboBox>("cbxKontract").Enabled);
                Assert.Equal(new[] { N2, N1 }, Ids("pRIHODBindingSource"));
                // The search matches part of the number: "-1" finds N1 and not N2.
                Search("txtNumSearch", "-1");
                Assert.Equal(new[] { N1 }, Ids("pRIHODBindingSource"));
                Click("butRefresh");
                Combo("cbxPostavshik", Torg);
                Assert.Equal(new[] { N2 }, Ids("pRIHODBindingSource"));
                Click("butRefresh");
                Combo("cbxKontract", K1);
                Assert.Equal(new[] { N1 }, Ids("pRIHODBindingSource"));
                Click("butRefresh");

                Click("butKontract");
                // The contract filter is disabled on the contracts list itself.
                Assert.False(F<ComboBox>("cbxKontract").Enabled);
                Assert.Equal(new[] { K2, K1 }, Ids("kONTRACTBindingSource"));
                Search("txtNumSearch", "К-2");
                Assert.Equal(new[] { K2 }, Ids("kONTRACTBindingSource"));
                Click("butRefresh");
                Combo("cbxOrg", Alfa);
                Assert.Equal(new[] { K1 }, Ids("kONTRACTBindingSource"));
                Click("butRefresh");

                Click("butInv");
                Assert.Equal(new[] { I2, I1 }, Ids("iNVENTORYBindingSource"));
                Search("txtNumSearch", "И-1");
                Assert.Equal(new[] { I1 }, Ids("iNVENTORYBindingSource"));
                Click("butRefresh");
                Combo("cbxOrg", Beta);
                Assert.Equal(new[] { I2 }, Ids("iNVENTORYBindingSource"));
            });
        }

        /// <summary>Each document list opens its dialog empty for add and on the selected record for edit, reloads after OK,
        /// and deletes the selected record after confirmation. The answers stand in for the dialogs' saving (tested elsewhere).</summary>
        [Fact]
        public void DocumentListsAddEditAndDelete()
        {
            // For each document list: its button, binding source, table and key, the dialog's form
            // name, the field in which the dialog keeps its record id, and the record that gets
            // edited and deleted.
            var lists = new[]
            {
                new { Button = "butOrder", Source = "oRDERBindingSource", Table = "[ORDER]", Key = "ORDER_ID", Dialog = "WorkOrder", Id = "order", Edited = O2 },
                new { Button = "butPrihod", Source = "pRIHODBindingSource", Table = "PRIHOD", Key = "PRIHOD_ID", Dialog = "WorkPrihod", Id = "prihod", Edited = N2 },
                new { Button = "butKontract", Source = "kONTRACTBindingSource", Table = "KONTRACT", Key = "KONTRACT_ID", Dialog = "WorkKontract", Id = "kontract", Edited = K2 },
                new { Button = "butInv", Source = "iNVENTORYBindingSource", Table = "INVENTORY", Key = "INVENTORY_ID", Dialog = "WorkInventory", Id = "inventory", Edited = I2 },
            };
            // Set by the add answer and read by the test body, which resumes only after the dialog
            // has closed.
            int added = 0;
            Run(() =>
            {
                Period(3);
                foreach (var list in lists)
                {
                    Click(list.Button);
                    Click("butAddWork");
                    // After the add dialog returns OK, the list reloads and shows the row that the
                    // answer inserted.
                    Assert.Contains(added, Ids(list.Source));
                    Select(list.Source, list.Key, list.Edited);
                    Click("butKorWork");
                    DataRowView current = (DataRowView)F<BindingSource>(list.Source).Current;
                    Assert.Equal(list.Edited, current[list.Key]);
                    // The reload shows the USER_ID that the edit answer wrote, proving the list
                    // reread the record.
                    Assert.Equal(Me, current["USER_ID"]);
                    Click("butDelWork");
                    // Db.Scalar is expected to return null once the row is gone from the table.
                    Assert.Null(Db.Scalar("SELECT 1 FROM " + list.Table + " WHERE " + list.Key + " = @p0", list.Edited));
                    Assert.DoesNotContain(list.Edited, Ids(list.Source));
                }
            }, lists.SelectMany(list => new Action<Form>[]
            {
                f => { Saw(f, list.Id); added = Db.Insert("INSERT INTO " + list.Table + " (DT) VALUES (@p0)", D(3, 11)); f.DialogResult = DialogResult.OK; },
                f => { Saw(f, list.Id); Db.Exec("UPDATE " + list.Table + " SET USER_ID = @p0 WHERE " + list.Key + " = @p1", Me, list.Edited); f.DialogResult = DialogResult.OK; },
                Ui.Answer(DialogResult.OK)
            }).ToArray());
            // Add dialogs are noted with an empty id and edit dialogs with the edited record's id.
            Assert.Equal(lists.SelectMany(l => new[] { l.Dialog + ":", l.Dialog + ":" + l.Edited }), shown);
            Assert.Equal(4, Ui.Messages.Count(m => m == "Вы уверены что хотите удалить выделенную запись?"));
        }

        [Fact]
        public void PropertiesTemplatesAndSetsAreSearchedAddedEditedAndDeleted()
        {
            // The answers come three per list (add, edit, delete confirmation) for properties,
            // templates and sets, in that order.
            Run(() =>
            {
                Tab(2);
                Click("butSvtProd");
                Assert.Equal(Color.Gold, F<Button>("butSvtProd").BackColor);
                // The copy button is hidden for properties and shown for templates below.
                Assert.False(F<Button>("butCopy").Visible);
                Click("butAddSvt");
                // The new property is found by the product and unit that the add answer chose.
                int svt = Convert.ToInt32(Db.Scalar("SELECT SVOISTVAPRODUCT_ID FROM SVOISTVAPRODUCT WHERE PRODUCT_ID = @p0 AND EDIZM_ID = @p1", Paint, M2));
                Search("txtSvtSearch", "Крас");
                Assert.Equal(new[] { svt }, Ids("sVOISTVAPRODUCTBindingSource"));
                Click("butKorSvt");
                // The edit answer typed 7 into the price.
                Assert.Equal(7m, Db.Scalar("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = @p0", svt));
                Click("butDelSvt");
                Assert.Empty(Ids("sVOISTVAPRODUCTBindingSource"));
                Click("butRefresh");

                Click("butTemplate");
                Assert.True(F<Button>("butCopy").Visible);
                Click("butAddSvt");
                int template = Convert.ToInt32(Db.Scalar("SELECT TEMPLATE_ID FROM TEMPLATE WHERE TITLE = 'Макет Б' AND PODRAZD_ID = @p0", Pod2));
                // The new template belongs to Pod2, so the department filter shows it alone.
                Combo("cbxPodrazd", Pod2);
                Assert.Equal(new[] { template }, Ids("tEMPLATEBindingSource"));
                Click("butKorSvt");
                // After the edit renamed it to "Макет В", the search finds the same id.
                Search("txtSvtSearch", "Макет В");
                Assert.Equal(new[] { template }, Ids("tEMPLATEBindingSource"));
                Click("butDelSvt");
                Assert.Empty(Ids("tEMPLATEBindingSource"));
                Click("butRefresh");

                Click("butOrderper");
                // The sets list has no text search and is narrowed by its combo filters only.
                Assert.False(F<TextBox>("txtSvtSearch").Visible);
                Click("butAddSvt");
                int set = Convert.ToInt32(Db.Scalar("SELECT ORDERPER_ID FROM ORDERPER WHERE TITLE = 'Набор 2'"));
                Combo("cbxOrg", Beta);
                Assert.Equal(new[] { set }, Ids("oRDERPERBindingSource"));
                Click("butKorSvt");
                Assert.Equal("Набор 3", Db.Scalar("SELECT TITLE FROM ORDERPER WHERE ORDERPER_ID = @p0", set));
                // The set belongs to Pod2, so choosing Pod1 empties the list, and Pod2 is chosen
                // again so the delete has a selected set.
                Combo("cbxPodrazd", Pod1);
                Assert.Empty(Ids("oRDERPERBindingSource"));
                Combo("cbxPodrazd", Pod2);
                Click("butDelSvt");
                Assert.Empty(Ids("oRDERPERBindingSource"));
            },
                Fill("cbxProduct", Paint, "cbxEdizm", M2), Fill("cbxProduct", Paint, "cENNumericUpDown", 7), Ui.Answer(DialogResult.OK),
                Fill("tITLETextBox", "Макет Б", "pODRAZD_IDComboBox", Pod2), Fill("tITLETextBox", "Макет В"), Ui.Answer(DialogResult.OK),
                Fill("tITLETextBox", "Набор 2", "oRG_IDComboBox", Beta, "pODRAZD_IDComboBox", Pod2), Fill("tITLETextBox", "Набор 3"), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "EditSvtProd:", "EditSvtProd:Краска", "EditTemplate:", "EditTemplate:Макет Б", "EditOrderper:", "EditOrderper:Набор 2" }, shown);
            Assert.Null(Db.Scalar("SELECT 1 FROM ORDERPER WHERE TITLE = 'Набор 3'"));
        }

        [Fact]
        public void ReferenceListsAreSearchedAddedEditedAndDeleted()
        {
            // Parallel arrays indexed by i: button, binding source, table and edit dialog of each
            // reference list.
            string[] buttons = { "butOrg", "butPostavshik", "butClient", "butPodrazd", "butType", "butEdizm", "butProduct", "butWork" };
            string[] sources = { "oRGBindingSource", "pOSTAVSHIKBindingSource", "cLIENTBindingSource", "pODRAZDBindingSource", "tYPEBindingSource", "eDIZMBindingSource", "pRODUCTBindingSource", "wORKBindingSource" };
            string[] tables = { "ORG", "POSTAVSHIK", "CLIENT", "PODRAZD", "[TYPE]", "EDIZM", "PRODUCT", "WORK" };
            string[] dialogs = { "EditOrg", "EditPostavshik", "EditClient", "EditPodrazd", "EditType", "EditEdizm", "EditProduct", "EditWork" };
            Run(() =>
            {
                Tab(3);
                for (int i = 0; i < buttons.Length; i++)
                {
                    Click(buttons[i]);
                    Assert.Equal(Color.Gold, F<Button>(buttons[i]).BackColor);
                    // The search stays in place while adding, so after the add the list shows only
                    // the new row.
                    Search("txtSearchSpr", "Новый");
                    Assert.Empty(Ids(sources[i]));
                    Click("butAddSpr");
                    // The key column is the table name without brackets plus "_ID", for example
                    // "[TYPE]" gives TYPE_ID.
                    object id = Db.Scalar("SELECT " + tables[i].Trim('[', ']') + "_ID FROM " + tables[i] + " WHERE TITLE = 'Новый'");
                    Assert.Equal(new[] { Convert.ToInt32(id) }, Ids(sources[i]));
                    Click("butKorSpr");
                    Assert.Equal("Новый 2", Db.Scalar("SELECT TITLE FROM " + tables[i] + " WHERE TITLE LIKE 'Новый%'"));
                    // After the edit the current row is still the same record, read from its first
                    // column.
                    Assert.Equal(Convert.ToInt32(id), Convert.ToInt32(((DataRowView)F<BindingSource>(sources[i]).Current)[0]));
                    Click("butDelSpr");
                    Assert.Null(Db.Scalar("SELECT 1 FROM " + tables[i] + " WHERE TITLE LIKE 'Новый%'"));
                    Assert.Empty(Ids(sources[i]));
                    Click("butRefresh");
                }
            }, buttons.SelectMany(b => new[] { Fill("tITLETextBox", "Новый"), Fill("tITLETextBox", "Новый 2"), Ui.Answer(DialogResult.OK) }).ToArray());
            // Each add dialog is noted with an empty title, and each edit with the title "Новый"
            // it opened on.
            Assert.Equal(dialogs.SelectMany(d => new[] { d + ":", d + ":Новый" }), shown);
        }

        [Fact]
        public void DeletingARecordStillUsedIsRefused()
        {
            Run(() =>
            {
                Tab(3);
                Click("butOrg");
                Select("oRGBindingSource", "ORG_ID", Alfa);
                Click("butDelSpr");
                Assert.Contains(Alfa, Ids("oRGBindingSource"));
            }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "Вы уверены что хотите удалить выделенную запись?", "Нельзя удалить запись которая используется в программе!" }, Ui.Messages);
            Assert.Equal("Альфа", Db.Scalar("SELECT TITLE FROM ORG WHERE ORG_ID = @p0", Alfa));
        }

        [Fact]
        public void AnOrderIsCopiedToAnotherDate()
        {
            int copy = 0;
            Run(() =>
            {
                Period(3);
                Select("oRDERBindingSource", "ORDER_ID", O1);
                Assert.True(F<Button>("butCopyOrder").Visible);
                // On the orders list only the fourth copy command is available.
                Assert.Equal(new[] { false, false, false, true }, F<ContextMenuStrip>("cmCopy").Items.Cast<ToolStripItem>().Select(i => i.Available));
                F<ContextMenuStrip>("cmCopy").Items[3].PerformClick();
                // The copy is taken to be the order with the highest id.
                copy = Convert.ToInt32(Db.Scalar("SELECT MAX(ORDER_ID) FROM [ORDER]"));
                // The copy dated 25 March is the newest in March, so it comes first.
                Assert.Equal(new[] { copy, O2, O1 }, Ids("oRDERBindingSource"));
            }, f => { ((CopyForm)f).dtCopy.Value = D(3, 25, 14); Ui.Field<Button>(f, "butOk").PerformClick(); });
            Assert.Empty(Ui.Messages);
            DataRow order = Db.Query("SELECT * FROM [ORDER] WHERE ORDER_ID = @p0", copy).Rows[0];
            // DT keeps only the date of 25 March, while DT_CLOSE stays O1's 12 March at 10:00 and
            // is not moved with the date.
            Assert.Equal(new object[] { D(3, 25), Alfa, Ivanov, Pod1, 1000m, "Срочно", Me, D(3, 12, 10) },
                new[] { order["DT"], order["ORG_ID"], order["CLIENT_ID"], order["PODRAZD_ID"], order["SUMMA"], order["COMMENT"], order["USER_ID"], order["DT_CLOSE"] });
            // DT_CHANGE is stamped with the time of copying, not copied from O1.
            Assert.True((DateTime)order["DT_CHANGE"] > DateTime.Now.AddMinutes(-5));
            DataRow line = Db.Query("SELECT * FROM RASHOD WHERE ORDER_ID = @p0", copy).Rows[0];
            Assert.Equal(new object[] { Banner, T1, 1000, 500, 4, "M1", 1 },
                new[] { line["TYPE_ID"], line["TEMPLATE_ID"], line["WIDTH"], line["HEIGHT"], line["COUNT"], line["NUM"], line["NOMER"] });
            // The fact quantity is recomputed from the material's waste: 2 − 2 × 10 % = 1.8.
            Assert.Equal(new object[] { Film, 2m, 1.8m }, Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM RASHODPRODUCT WHERE RASHOD_ID = @p0", line["RASHOD_ID"]).Rows[0].ItemArray);
            // The work line is copied with its quantity, price and sum unchanged.
            Assert.Equal(new object[] { Print, 1m, 5m, 5m }, Db.Query("SELECT WORK_ID, KOL, CEN, SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0", line["RASHOD_ID"]).Rows[0].ItemArray);

            // An order without a close date is copied without one.
            Db.Exec("UPDATE [ORDER] SET DT_CLOSE = NULL WHERE ORDER_ID = @p0", O2);
            Run(() =>
            {
                Period(3);
                Select("oRDERBindingSource", "ORDER_ID", O2);
                F<ContextMenuStrip>("cmCopy").Items[3].PerformClick();
            }, f => { ((CopyForm)f).dtCopy.Value = D(3, 26); Ui.Field<Button>(f, "butOk").PerformClick(); });
            Assert.Empty(Ui.Messages);
            // The copy is found by its date, 26 March, since it is the only order on that day.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT DT_CLOSE FROM [ORDER] WHERE DT = @p0", D(3, 26)));
        }

        [Fact]
        public void AnOrderWithoutACloseDateIsOpenedAndSavedUntouched()
        {
            // An order with no DT_CLOSE and a sum of 0, in Beta and Pod2.
            int o4 = Db.Insert("INSERT INTO [ORDER] (DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA, USER_ID, DT_CHANGE, COMMENT) VALUES (@p0, @p1, @p2, @p3, 0, @p4, @p0, 'Без срока')", D(3, 12), Beta, Petrov, Pod2, Me);
            object[] header = null;
            Run(() =>
            {
                Period(3);
                Select("oRDERBindingSource", "ORDER_ID", o4);
                Click("butKorWork");
            }, f => { header = new object[] { Ui.Field<ComboBox>(f, "cbxOrg").SelectedValue, Ui.Field<DateTimePicker>(f, "dTDateTimePicker").Value }; Ui.Ok(f); });
            Assert.Empty(Ui.Messages);
            Assert.Equal(new object[] { Beta, D(3, 12) }, header);
            // Saving without changes must leave DT_CLOSE null and keep the other fields.
            Assert.Equal(new object[] { D(3, 12), Beta, Petrov, Pod2, DBNull.Value, "Без срока" }, Db.One("SELECT DT, ORG_ID, CLIENT_ID, PODRAZD_ID, DT_CLOSE, COMMENT FROM [ORDER] WHERE ORDER_ID = @p0", o4).ItemArray);
        }

        [Fact]
        public void AStockCountIsOpenedAndSavedUntouched()
        {
            // Gives I1 one line, which must survive opening and saving the count.
            Db.Exec("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 3, 10, 30)", I1, Film);
            object[] header = null;
            Run(() =>
            {
                Period(3);
                Click("butInv");
                Select("iNVENTORYBindingSource", "INVENTORY_ID", I1);
                Click("butKorWork");
            }, f => { header = new object[] { Ui.Field<DateTimePicker>(f, "dTDateTimePicker").Value, Ui.Field<TextBox>(f, "nUMINVTextBox").Text }; Ui.Ok(f); });
            Assert.Empty(Ui.Messages);
            Assert.Equal(new object[] { D(3, 5), "И-1" }, header);
            Assert.Equal(new object[] { D(3, 5), Alfa, "И-1" }, Db.One("SELECT DT, ORG_ID, NUMINV FROM INVENTORY WHERE INVENTORY_ID = @p0", I1).ItemArray);
            // The line is still Film with a quantity of 3.
            Assert.Equal(new object[] { Film, 3m }, Db.One("SELECT SVOISTVAPRODUCT_ID, KOL FROM INVENTORYPRODUCT WHERE INVENTORY_ID = @p0", I1).ItemArray);
        }

        [Fact]
        public void ANewStockCountOfAMonthWithCountsChoosesItsOrganisation()
        {
            // Beta receives 4 Film in March on N2.
            Db.Exec("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 4, 10, 40)", N2, Film);
            // The month's one count is then Beta's: the box has shown an organisation other than the first before the new count.
            Db.Exec("DELETE FROM INVENTORY WHERE INVENTORY_ID = @p0", I1);
            bool[] before = null, after = null;
            Run(() =>
            {
                Period(3);
                Click("butInv");
                Click("butAddWork");
            }, f =>
            {
                // Whether no organisation is chosen, whether the organisation box and its add
                // button are enabled, and whether the lines grid is enabled.
                Func<bool[]> state = () => new[] { Ui.Field<ComboBox>(f, "cbxOrg").SelectedIndex == -1, Ui.Field<ComboBox>(f, "cbxOrg").Enabled, Ui.Field<Button>(f, "butAddOrg").Enabled, Ui.Field<DataGridView>(f, "dgInventory").Enabled };
                before = state();
                Ui.Enter(f, "iNVENTORYBindingSource", "NUMINV", "И-3", "ORG_ID", Beta);
                after = state();
                Ui.Ok(f);
            });
            Assert.Empty(Ui.Messages);
            // Before an organisation is chosen, the organisation can still be picked and the lines
            // grid is locked.
            Assert.Equal(new[] { true, true, true, false }, before);
            // Once Beta is chosen, the organisation is locked and the lines grid opens.
            Assert.Equal(new[] { false, false, false, true }, after);
            int count = Convert.ToInt32(Db.Scalar("SELECT INVENTORY_ID FROM INVENTORY WHERE NUMINV = 'И-3' AND ORG_ID = @p0", Beta));
            // The new count holds Film in the 4 that Beta received on N2.
            Assert.Equal(new object[] { Film, 4m }, Db.One("SELECT SVOISTVAPRODUCT_ID, KOL FROM INVENTORYPRODUCT WHERE INVENTORY_ID = @p0", count).ItemArray);
        }

        [Fact]
        public void AnOrderIsSentToTheCalendar()
        {
            Run(() =>
            {
                Period(3);
                Select("oRDERBindingSource", "ORDER_ID", O1);
                // With an order selected, the calendar command is enabled.
                Assert.True(F<Button>("sendCalendar").Enabled);
                Click("sendCalendar");
            });
            Assert.Empty(Ui.Messages);
            DataRow task = Db.Query("SELECT * FROM TASKS").Rows.Cast<DataRow>().Single();
            // The task runs from O1's close date, 12 March at 10:00, for one hour.
            Assert.Equal(new object[] { Me, D(3, 12, 10), D(3, 12, 11) }, new[] { task["USER_ID"], task["DATE_BEG"], task["DATE_END"] });
            // The pattern accepts the sum of 1000 with or without a decimal part.
            Assert.Matches("^Заказ на сумму: 1000[.,0]*\r\nОрганизация: Альфа\r\nЗаказчик: Иванов\r\nПодразделение: Цех 1\r\nКомментарий: Срочно$", (string)task["COMMENT"]);
        }

        [Fact]
        public void PrintCommandsOfTheOrdersList()
        {
            Run(() =>
            {
                Period(3);
                Select("oRDERBindingSource", "ORDER_ID", O1);
                ContextMenuStrip menu = F<ContextMenuStrip>("cmPrint");
                // On the orders list the five order reports are available and the contract report
                // is not.
                Assert.Equal(new[] { true, true, true, true, true, false }, menu.Items.Cast<ToolStripItem>().Select(i => i.Available));
                for (int i = 0; i < 5; i++)
                    menu.Items[i].PerformClick();
            }, Preview, f => { shown.Add(f.Name); f.DialogResult = DialogResult.Cancel; }, Preview, Preview, Preview);
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "Состав заказа", "Cutting", "Накладная на выдачу материалов", "Накладная на выдачу материалов по заказу",
                "Накладная выполненных работ по заказу" }, shown);
            // The first report, with no organisation chosen, is expected to show "По всем".
            Assert.Equal("По всем", reports[0].Item1["ORGNM"]);
            Assert.All(reports[0].Item2.Rows.Cast<DataRow>(), r => Assert.Equal(O1, Convert.ToInt32(r["ORDER_ID"])));
            // reports[2] is the material issue note for the order, whose header parameters come
            // from O1.
            Assert.Equal(new object[] { "Альфа", "Иванов", "Цех 1", D(3, 12, 10), "Срочно" }, new[] { "ORG", "CLIENT", "PODRAZD", "DT_CLOSE", "COMMENT" }.Select(p => reports[2].Item1[p]));
            Assert.Equal("Печать", reports[3].Item2.Rows[0]["WORKNM"]);
            // The works report shows Print with a quantity of 4.
            Assert.Equal(4m, Convert.ToDecimal(reports[3].Item2.Rows[0]["KOL"]));
        }

        [Fact]
        public void PrintCommandOfTheContractsList()
        {
            Run(() =>
            {
                Period(3);
                Click("butKontract");
                Select("kONTRACTBindingSource", "KONTRACT_ID", K1);
                ContextMenuStrip menu = F<ContextMenuStrip>("cmPrint");
                // On the contracts list only the last print command is available.
                Assert.Equal(new[] { false, false, false, false, false, true }, menu.Items.Cast<ToolStripItem>().Select(i => i.Available));
                menu.Items[5].PerformClick();
            }, Preview);
            Assert.Equal(new[] { "Анализ выполнения контракта" }, shown);
            Assert.Equal(new object[] { "К-1", "Альфа", "Снаб" }, new[] { "NUMKONTR", "ORGNM", "POSTNM" }.Select(p => reports[0].Item1[p]));
        }

        [Fact]
        public void ATemplateIsCopiedAndOpenedInItsEditor()
        {
            // This local shown hides the field of the same name and holds the norm grid's first
            // row.
            object opened = null;
            object[] shown = null;
            Run(() =>
            {
                Tab(2);
                Click("butTemplate");
                // On the templates list only the first two copy commands are available.
                Assert.Equal(new[] { true, true, false, false }, F<ContextMenuStrip>("cmCopy").Items.Cast<ToolStripItem>().Select(i => i.Available));
                Select("tEMPLATEBindingSource", "TEMPLATE_ID", T1);
                F<ContextMenuStrip>("cmCopy").Items[0].PerformClick();
            }, f =>
            {
                // The editor's template field is expected to hold the id of the new copy, not of
                // T1.
                opened = Ui.Field<object>(f, "template");
                // The copy's lines are shown, and a quantity typed over is saved.
                DataGridView norms = Ui.Field<DataGridView>(f, "dgTemplateproduct");
                shown = new[] { norms.Rows[0].Cells["sVOISTVAPRODUCTIDDataGridViewComboBoxColumn"].FormattedValue, norms.Rows[0].Cells["kOLDataGridViewTextBoxColumn"].Value };
                // Types 2 over the copied quantity; the query below expects KOL 2 and KOLF 2.2 to
                // be saved.
                Ui.Cell(norms, false, "kOLDataGridViewTextBoxColumn", 2);
                Ui.Ok(f);
            });
            int copy = Convert.ToInt32(Db.Scalar("SELECT MAX(TEMPLATE_ID) FROM TEMPLATE"));
            Assert.NotEqual(T1, copy);
            Assert.Equal(copy, Convert.ToInt32(opened));
            Assert.Equal(new object[] { "Пленка", 0.5m }, shown);
            // The original T1 keeps its header, norms and works.
            AssertTemplateCopy(T1, Pod1);
            Assert.Equal(new object[] { "Макет А", 2m, 2.2m, 1m }, Db.Query("SELECT t.TITLE, p.KOL, p.KOLF, w.KOL FROM TEMPLATE t JOIN TEMPLATEPRODUCT p ON p.TEMPLATE_ID = t.TEMPLATE_ID JOIN TEMPLATEWORK w ON w.TEMPLATE_ID = t.TEMPLATE_ID WHERE t.TEMPLATE_ID = @p0", copy).Rows[0].ItemArray);
        }

        [Fact]
        public void AllTemplatesOfADepartmentAreCopiedToAnother()
        {
            // A second Pod1 template, with no materials or works.
            Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT) VALUES (@p0, 'Макет Б', 2000, 1000)", Pod1);
            Run(() =>
            {
                Tab(2);
                Click("butTemplate");
                F<ContextMenuStrip>("cmCopy").Items[1].PerformClick();
                // Two originals in Pod1 plus their two copies in Pod2.
                Assert.Equal(4, Ids("tEMPLATEBindingSource").Length);
                // A template copied on its own afterwards takes its materials and works.
                Select("tEMPLATEBindingSource", "TEMPLATE_ID", T1);
                // Copying T1 on its own afterwards creates a copy in Pod1, checked last below.
                F<ContextMenuStrip>("cmCopy").Items[0].PerformClick();
            }, Departments(Pod1, Pod2));
            Assert.Empty(Ui.Messages);
            DataTable copies = Db.Query("SELECT TEMPLATE_ID, TITLE, WIDTH, HEIGHT FROM TEMPLATE WHERE PODRAZD_ID = @p0 ORDER BY TITLE", Pod2);
            Assert.Equal(new[] { "Макет А", "Макет Б" }, copies.Rows.Cast<DataRow>().Select(r => r["TITLE"]));
            Assert.Equal(new object[] { 2000, 1000 }, new[] { copies.Rows[1]["WIDTH"], copies.Rows[1]["HEIGHT"] });
            AssertTemplateCopy(Convert.ToInt32(copies.Rows[0]["TEMPLATE_ID"]), Pod2);
            AssertTemplateCopy(Convert.ToInt32(Db.Scalar("SELECT MAX(TEMPLATE_ID) FROM TEMPLATE")), Pod1);
        }

        [Fact]
        public void AllReadyMadeSetsOfADepartmentAreCopiedToAnother()
        {
            // t2 has no template of the same title, size and NUM in Pod2, so its set line cannot
            // be copied.
            int t2 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (@p0, 'Макет Б', 2000, 1000, 'B1')", Pod1);
            Db.Exec("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER) VALUES (@p0, @p1, @p2, 2000, 1000, 1, 'B1', 2)", Set, Banner, t2);
            // A Pod2 template matching T1 in title, size and NUM, to which the copied set line is
            // expected to point.
            int same = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (@p0, 'Макет А', 1000, 500, 'A1')", Pod2);
            Run(() =>
            {
                Tab(2);
                Click("butOrderper");
                Assert.Equal(new[] { false, false, true, false }, F<ContextMenuStrip>("cmCopy").Items.Cast<ToolStripItem>().Select(i => i.Available));
                F<ContextMenuStrip>("cmCopy").Items[2].PerformClick();
                // The original set plus its copy in Pod2.
                Assert.Equal(2, Ids("oRDERPERBindingSource").Length);
            }, Departments(Pod1, Pod2), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "Для выбранного подразделения не найдены изделия:\r\n - Наименование готового заказа:Набор Изделие:Макет Б (Размер:2000X1000)\r\n" +
                "Скопируйте изделия (Свойство - Шаблоны изделий) и добавьте их вручную!" }, Ui.Messages);
            DataRow set = Db.Query("SELECT ORDERPER_ID, TITLE, ORG_ID FROM ORDERPER WHERE PODRAZD_ID = @p0", Pod2).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Набор", Alfa }, new[] { set["TITLE"], set["ORG_ID"] });
            // Only the line of T1 is copied, pointing at same with T1's sizes, count and numbers.
            Assert.Equal(new object[] { Banner, same, 1000, 500, 2, "A1", 1 },
                Db.Query("SELECT TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER FROM TEMPLATEPER WHERE ORDERPER_ID = @p0", set["ORDERPER_ID"]).Rows.Cast<DataRow>().Single().ItemArray);
        }

        /// <summary>
        /// Checks that a template has T1's header in the given department and T1's single material
        /// norm and work.
        /// </summary>
        static void AssertTemplateCopy(int copy, int podrazd)
        {
            Assert.Equal(new object[] { podrazd, "Макет А", 1000, 500, "A1", "Резать" }, Db.Query("SELECT PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA FROM TEMPLATE WHERE TEMPLATE_ID = @p0", copy).Rows[0].ItemArray);
            Assert.Equal(new object[] { 0.5m, 0.55m }, Db.Query("SELECT KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @p0", copy).Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(new object[] { 1m, 5m, 5m }, Db.Query("SELECT KOL, CEN, SUMMA FROM TEMPLATEWORK WHERE TEMPLATE_ID = @p0", copy).Rows.Cast<DataRow>().Single().ItemArray);
        }

        /// <summary>Runs the test on a shown WorkPanel of user «Я»; the panel itself takes the first turn of the answers.</summary>
        void Run(Action test, params Action<Form>[] answers)
        {
            // Makes the panel act as user Me, whom the edit answers and the calendar test rely on.
            Properties.Settings.Default.user = Me;
            try
            {
                Ui.Run(() =>
                {
                    panel = new WorkPanel();
                    try
                    {
                        panel.Show();
                        panel.Activate();
                        Application.DoEvents();
                        test();
                    }
                    finally { panel.Dispose(); }
                }, new Action<Form>[] { f => { } }.Concat(answers.Select(Safe)).ToArray());
            }
            catch (Exception e)
            {
                // Adds the log of windows and messages to any failure, to show where the run
                // stopped.
                throw new Exception("Windows: " + string.Join(" | ", shown) + "; messages: " + string.Join(" | ", Ui.Messages), e);
            }
        }

        /// <summary>An answer that fails notes its error and cancels its window, so that nothing is left waiting.</summary>
        Action<Form> Safe(Action<Form> answer)
        {
            return f =>
            {
                // A failing answer is noted with a "!" and its window is cancelled, so Run does
                // not wait on an open dialog.
                try { answer(f); }
                catch (Exception e) { shown.Add(f.Name + "! " + e.Message); f.DialogResult = DialogResult.Cancel; }
            };
        }

        /// <summary>Notes a report preview's title, parameters and order lines, then closes it.</summary>
        void Preview(Form f)
        {
            // The report comes from the panel's field call, which holds the report being
            // previewed.
            Report report = Ui.Field<Report>(Ui.Field<ReportsTemplate>(panel, "call"), "report");
            shown.Add(f.Text);
            // Copies the parameters and the RASHOD rows so the entry keeps what this preview had.
            reports.Add(Tuple.Create(new Dictionary<string, object>(report.Parameters), report.GetDataSource("RASHOD")?.Table.Copy()));
            f.DialogResult = DialogResult.OK;
        }

        T F<T>(string name)
        {
            return Ui.Field<T>(panel, name);
        }

        /// <summary>Presses a button; the panel then has the focus again, as when its dialog closes on a desktop.</summary>
        void Click(string button)
        {
            F<Button>(button).PerformClick();
            // Gives the focus back to the panel and pumps messages, so that handlers waiting on
            // the focus run before the next step.
            panel.Focus();
            Application.DoEvents();
        }

        void Tab(int index)
        {
            F<TabControl>("tabGeneral").SelectedIndex = index;
            // Pumps messages so the tab's selection handlers run before the next step.
            Application.DoEvents();
        }

        void Period(int month)
        {
            // Day 15 lies in any month, so only the month decides the period.
            F<DateTimePicker>("dtThis").Value = D(month, 15);
        }

        void Combo(string name, int id)
        {
            // Chooses by id, so the combo must be bound with ids as its values.
            F<ComboBox>(name).SelectedValue = id;
        }

        void Search(string box, string text)
        {
            F<TextBox>(box).Text = text;
        }

        void Select(string source, string key, int id)
        {
            BindingSource bs = F<BindingSource>(source);
            // Moves the list's current row to the record with that key value.
            bs.Position = bs.Find(key, id);
        }

        /// <summary>The ids of the rows a list shows, in its order.</summary>
        int[] Ids(string source)
        {
            // Reads column 0, so every list is expected to have its id as its first column.
            return F<BindingSource>(source).List.Cast<DataRowView>().Select(r => Convert.ToInt32(r[0])).ToArray();
        }

        /// <summary>Notes the dialog and the record it was opened with (its id field).</summary>
        void Saw(Form f, string idField)
        {
            // The dialog's name joined with its id field, empty when the dialog was opened for a
            // new record.
            shown.Add(f.Name + ":" + Ui.Field<object>(f, idField));
        }

        /// <summary>Notes the dialog and the text of its first field, types the given values into its fields and presses OK.</summary>
        Action<Form> Fill(params object[] fields)
        {
            return f =>
            {
                // The first field's text is noted before typing, so add dialogs note an empty text
                // and edit dialogs the record's current value.
                shown.Add(f.Name + ":" + Ui.Field<Control>(f, (string)fields[0]).Text);
                // fields alternates a field name and the value to put into it.
                for (int i = 0; i < fields.Length; i += 2)
                {
                    Control c = Ui.Field<Control>(f, (string)fields[i]);
                    if (c is ComboBox)
                        ((ComboBox)c).SelectedValue = fields[i + 1];
                    else if (c is NumericUpDown)
                        ((NumericUpDown)c).Value = Convert.ToDecimal(fields[i + 1]);
                    else
                        c.Text = (string)fields[i + 1];
                }
                Ui.Field<Button>(f, "butOk").PerformClick();
            };
        }

        static Action<Form> Departments(int from, int to)
        {
            // Sets the department to copy from and the one to copy to, then presses OK.
            return f => { ((CopyForm)f).cbxPodrazdS.SelectedValue = from; ((CopyForm)f).cbxPodrazdNa.SelectedValue = to; Ui.Field<Button>(f, "butOk").PerformClick(); };
        }

        static DateTime D(int month, int day, int hour = 0)
        {
            // Every date falls in one fixed year, so only month, day and hour vary between tests.
            return new DateTime(2026, month, day, hour, 0, 0);
        }
    }
}
