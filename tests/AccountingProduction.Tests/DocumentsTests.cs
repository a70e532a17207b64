/*
 * Drives the document dialogs (WorkOrder, WorkPrihod, WorkKontract, WorkInventory) and the
 * reference cards through Ui, then checks the rows Db reads back. The constructor builds the
 * fixture, and Order and Item add more orders and items where a test needs them. The helpers at
 * the end enter grid lines as a user would: Entry types cell by cell through the grid, Line adds a
 * row through its binding source, and Pick moves the current cell. Each Ui.Show takes one action
 * per dialog, in the order the dialogs open, with a trailing Ui.Answer for a message box. Is and
 * Materials compare numbers as decimals and skip a null expected value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FastReport;
using Xunit;

namespace AccountingProduction.Tests
{
    /// <summary>
    /// The document dialogs (orders and their items, receipts, contracts, stock counts) and the reference editors,
    /// opened as WorkPanel opens them, each on a fresh database: a department, an organisation, a customer, a
    /// supplier, a type, film (m², by area, 10% waste), paint (pieces, constant), tape (m, by perimeter, 5% waste),
    /// printing at 5, the template «Макет А» 1000×500 with its norms and printing, an order of 2 March with an item
    /// (film 0.5 and paint 2, twice), a receipt of 2 March and one of February of 10 m² of film at 8.
    /// The contract is the first of its month.
    /// </summary>
    public class DocumentsTests
    {
        /// <summary>
        /// The period passed to every document dialog, and the day a new document is dated with.
        /// Today lies inside the period, so a new document's DT is checked against it.
        /// </summary>
        static readonly DateTime Beg = new DateTime(2026, 3, 1), End = new DateTime(2026, 3, 31), Today = new DateTime(2026, 3, 15);
        /// <summary>
        /// first is the constructor's order, whose item uses stock. Tests find their own order or
        /// line with ORDER_ID &lt;&gt; first.
        /// </summary>
        readonly int pod, org, client, post, typ, film, paint, tape, print, tmpl, user, first;

        public DocumentsTests()
        {
            Db.Fresh();
            pod = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех 1')");
            org = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Альфа')");
            client = Db.Insert("INSERT INTO CLIENT (TITLE) VALUES ('Иванов')");
            post = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Снаб')");
            typ = Db.Insert("INSERT INTO [TYPE] (TITLE) VALUES ('Баннер')");
            user = Db.Insert("INSERT INTO USERS (TITLE, LOGIN, PASSWORD) VALUES ('Петров', 'petrov', '1')");
            // Makes a product, a unit with its OKR and FORMULA_ID, and the material card joining
            // them, and returns the card's id. Arguments are evaluated left to right, so PRODUCT
            // is inserted before EDIZM.
            Func<string, string, int, int, decimal, decimal, int> material = (title, unit, okr, formula, cen, othod) =>
                Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, @p2, @p3)",
                    Db.Insert("INSERT INTO PRODUCT (TITLE) VALUES (@p0)", title),
                    Db.Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES (@p0, @p1, @p2)", unit, okr, formula), cen, othod);
            // Film is priced 10 with 10% waste, paint 3 with none, and tape 1 with 5%. The film's
            // waste shows in the KOLF values of the tests.
            film = material("Пленка", "м2", 2, 2, 10, 10);
            paint = material("Краска", "шт", 0, 1, 3, 0);
            tape = material("Лента", "м", 2, 3, 1, 5);
            print = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Печать', 5)");
            tmpl = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA) VALUES (@p0, 'Макет А', 1000, 500, 'A1', 'Резать')", pod);
            // The template's norms as KOL then KOLF: film 0.5 and 0.55 (0.5 × 1.1), paint 2 and
            // 2.2, tape 3 and 3.
            Db.Exec("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 0.5, 0.55)", tmpl, film);
            Db.Exec("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 2, 2.2)", tmpl, paint);
            Db.Exec("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 3, 3)", tmpl, tape);
            Db.Exec("INSERT INTO TEMPLATEWORK (TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 5, 5)", tmpl, print);
            // One day serves for DT, DT_CLOSE and DT_CHANGE. Its item, made by Item, takes film
            // 0.5 and paint 2 on each of its 2 pieces, which the stock count test subtracts.
            first = Db.Insert("INSERT INTO [ORDER] (DT, DT_CLOSE, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA, USER_ID, DT_CHANGE) VALUES (@p0, @p0, @p1, @p2, @p3, 0, @p4, @p0)", Day(2), org, client, pod, user);
            Item(first, 1, 0);
            Func<DateTime, string, int> receipt = (dt, number) => Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, SUMMA, USER_ID, DT_CHANGE) VALUES (@p0, @p1, @p2, @p3, 0, @p4, @p0)", dt, org, post, number, user);
            receipt(Day(2), "N0");
            // The receipt dated before the period is the only one with a line: 10 m² of film at 8,
            // sum 80. It enters the mean prices in the receipt tests.
            Db.Exec("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 8, 80)", receipt(Beg.AddDays(-10), "N-"), film);
        }

        [Fact]
        public void AnOrderIsMadeFromTemplatesWithMaterialsByFormulaAndWorks()
        {
            int other = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (@p0, 'Макет Б', 800, 600, 'B1')", pod);
            Db.Exec("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 4, 4)", other, paint);
            int unticked = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (@p0, 'Макет В', 500, 500, 'C1')", pod);
            // The fourth argument is null for a new order and an ORDER_ID to edit one.
            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkOrder(Beg, End, Today, null, user), f =>
            {
                Header(f);
                Ui.Enter(f, "oRDERBindingSource", "COMMENT", "Срочно");
                // butAddWork opens the template choice dialog, which the second action handles.
                Ui.Field<Button>(f, "butAddWork").PerformClick();
                Ui.Ok(f);
            }, f =>
            {
                // «Выбор изделий для заказа»: the type; the template's sizes 2000×500 ×3 and 3000×1000 ×1; the template ticked.
                Ui.Pick(f, "cbxType", typ);
                BindingSource templates = Ui.Field<BindingSource>(f, "tEMPLATEBindingSource");
                // Making «Макет А» current ties the size lines entered next to it.
                templates.Position = templates.Find("TEMPLATE_ID", tmpl);
                Entry(f, "dgSize", "WIDTH", 2000, "HEIGHT", 500, "COUNT", 3);
                // This size gives no COUNT and is saved with 1.
                Entry(f, "dgSize", "WIDTH", 3000, "HEIGHT", 1000);
                Ui.Tick(Ui.Field<DataGridView>(f, "dgTemplate"), templates.Position, "vIBORDataGridViewCheckBoxColumn");
                // «Макет Б», with fewer materials and no sizes yet, is chosen after «Макет А» and ticked with its own size.
                Ui.Tick(Ui.Field<DataGridView>(f, "dgTemplate"), templates.Find("TEMPLATE_ID", other), "vIBORDataGridViewCheckBoxColumn");
                // «Макет В» is ticked and then unticked: it adds no line.
                DataGridView choices = Ui.Field<DataGridView>(f, "dgTemplate");
                Ui.Tick(choices, templates.Find("TEMPLATE_ID", unticked), "vIBORDataGridViewCheckBoxColumn");
                // The untick is done as a user's edit: the edit begins, the editing value is set
                // to false, the cell is marked dirty, and EndEdit commits it.
                choices.BeginEdit(true);
                ((IDataGridViewEditingCell)choices.CurrentCell).EditingCellFormattedValue = false;
                choices.NotifyCurrentCellDirty(true);
                choices.EndEdit();
                Ui.Ok(f);
            }));

            Assert.Empty(Ui.Messages);
            // Is returns the row, so its first column gives the new ORDER_ID. null skips that
            // column, and DT and DT_CLOSE must equal Today.
            int order = Convert.ToInt32(Is(Db.One("SELECT ORDER_ID, DT, DT_CLOSE, ORG_ID, CLIENT_ID, PODRAZD_ID, USER_ID, COMMENT FROM [ORDER] WHERE ORDER_ID <> @p0", first), null, Today, Today, org, client, pod, user, "Срочно")[0]);
            DataTable lines = Db.Query("SELECT RASHOD_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER FROM RASHOD WHERE ORDER_ID = @p0 ORDER BY NOMER", order);
            Assert.Equal(3, lines.Rows.Count);
            // NOMER follows the order of entry: the two sizes of «Макет А» first and «Макет Б»
            // third. Each line takes its template's NUM.
            Is(lines.Rows[0], null, typ, tmpl, 2000, 500, 3, "A1", 1);
            Is(lines.Rows[1], null, typ, tmpl, 3000, 1000, 1, "A1", 2);
            Is(lines.Rows[2], null, typ, other, 800, 600, 1, "B1", 3);
            // Film by area, paint constant, tape by the perimeter of the item: (W + H) / 500.
            Materials(lines.Rows[0][0], film, 1, 1.1, paint, 2, 2.2, tape, 5, 5);
            // 2000×500 is 1 m² of film (1.1 with waste) and (2000 + 500) / 500 = 5 m of tape.
            // 3000×1000 gives 3 m² (3.3) and (3000 + 1000) / 500 = 8. Paint stays 2 and 2.2
            // whatever the size.
            Materials(lines.Rows[1][0], film, 3, 3.3, paint, 2, 2.2, tape, 8, 8);
            // «Макет Б» has only paint, with KOL and KOLF 4 as in its norm.
            Materials(lines.Rows[2][0], paint, 4, 4);
            // Only the two «Макет А» lines are checked for printing, 1 × 5 = 5. «Макет Б» has no
            // work in its template.
            for (int i = 0; i < 2; i++)
                Is(Db.One("SELECT WORK_ID, KOL, CEN, SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0", lines.Rows[i][0]), print, 1, 5, 5);
        }

        [Fact]
        public void AnOrderIsFilledFromAReadyMadeSet()
        {
            int set = Db.Insert("INSERT INTO ORDERPER (TITLE, ORG_ID, PODRAZD_ID) VALUES ('Набор', @p0, @p1)", org, pod);
            // The set's one line: 2000×1000, COUNT 2, NUM M1.
            Db.Exec("INSERT INTO TEMPLATEPER (ORDERPER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER) VALUES (@p0, @p1, @p2, 2000, 1000, 2, 'M1', 1)", set, typ, tmpl);

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkOrder(Beg, End, Today, null, user), f =>
            {
                Header(f);
                // Once the header is chosen, the ready-made set combo must be enabled.
                Assert.True(Ui.Field<ComboBox>(f, "cbxOrderper").Enabled);
                Ui.Pick(f, "cbxOrderper", set);
                Ui.Field<Button>(f, "butAddTemplateper").PerformClick();
                Ui.Ok(f);
            }));

            DataRow line = Db.One("SELECT RASHOD_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER FROM RASHOD WHERE ORDER_ID <> @p0", first);
            Is(line, null, typ, tmpl, 2000, 1000, 2, "M1", 1);
            // 2000×1000 is 2 m² of film (2.2 with waste) and (2000 + 1000) / 500 = 6 m of tape.
            // The line's COUNT 2 does not multiply them.
            Materials(line[0], film, 2, 2.2, paint, 2, 2.2, tape, 6, 6);
            Is(Db.One("SELECT WORK_ID, KOL, CEN, SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0", line[0]), print, 1, 5, 5);
        }

        [Fact]
        public void AnItemsSizesMaterialsAndWorksAreEdited()
        {
            int order = Order();
            int line = Item(order, 1, 0);

            object[] shown = null;

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkOrder(Beg, End, Today, order, user), f =>
            {
                DataGridViewRow row = Ui.Field<DataGridView>(f, "dgOrder").Rows[0];
                // The combos show the type's and the template's titles, read before any editing.
                shown = new[] { row.Cells["tYPEIDDataGridViewComboBoxColumn"].FormattedValue, row.Cells["tEMPLATEIDDataGridViewComboBoxColumn"].FormattedValue };
                Ui.Field<Button>(f, "butEditWork").PerformClick();
                Ui.Ok(f);
            }, f =>
            {
                // «Редактор изделий»: printing added; paint 2 → 4 rescales every material; 200 m of tape added; new sizes and waste.
                Entry(f, "dgWork", "WORK_ID", print, "KOL", 3m);
                BindingSource materials = Ui.Field<BindingSource>(f, "rASHODPRODUCTBindingSource");
                int kol = Ui.Field<DataGridViewColumn>(f, "kOLDataGridViewTextBoxColumn").Index;
                materials.Position = materials.Find("SVOISTVAPRODUCT_ID", paint);
                // The event args are those of the KOL cell of the paint line with the typed text
                // 4. The question about rescaling is answered Yes by Ui.Show's last argument.
                Ui.Click(f, "dgRashodproduct_CellValidating", Validating(kol, materials.Position, "4"));
                Entry(f, "dgRashodproduct", "SVOISTVAPRODUCT_ID", tape, "KOL", 200m);
                // OTHOD 5 is the item's waste. The tape's KOLF below, 210, is its 200 with 5%
                // added.
                Ui.Enter(f, "rASHODBindingSource", "WIDTH", 2000, "COUNT", 3, "NUM", "A2", "OTHOD", 5);
                // A click into each grid's new line, left untouched, saves no line.
                Pick(f, "dgWork", -1);
                // Leaving both new lines untouched must add no empty material or work row, so the
                // work count below stays 2.
                Pick(f, "dgRashodproduct", -1);
                Ui.Ok(f);
            }, Ui.Answer(DialogResult.Yes)));

            Assert.Equal(new object[] { "Баннер", "Макет А" }, shown);
            Assert.Equal(new[] { "Пересчитывать все материалы в макете?" }, Ui.Messages);
            Is(Db.One("SELECT WIDTH, HEIGHT, [COUNT], NUM, OTHOD FROM RASHOD WHERE RASHOD_ID = @p0", line), 2000, 500, 3, "A2", 5);
            // Paint doubled from 2 to 4, so film doubled from 0.5 to 1.
            Materials(line, film, 1, 1, paint, 4, 4, tape, 200, 210);
            DataTable works = Db.Query("SELECT WORK_ID, KOL, CEN, SUMMA FROM RASHODWORK WHERE RASHOD_ID = @p0 ORDER BY RASHODWORK_ID", line);
            Assert.Equal(2, works.Rows.Count);
            // The added printing is KOL 3 × CEN 5 = SUMMA 15. Row 0 is the item's own printing
            // from Item.
            Is(works.Rows[1], print, 3, 5, 15);
            // Saving stamps the order with the user and a DT_CHANGE.
            Is(Db.One("SELECT USER_ID FROM [ORDER] WHERE ORDER_ID = @p0 AND DT_CHANGE IS NOT NULL", order), user);
        }

        [Fact]
        public void AnItemIsDeletedWithItsMaterialsAndWorks()
        {
            int order = Order();
            int kept = Item(order, 1, 0), deleted = Item(order, 2, 0);

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkOrder(Beg, End, Today, order, user), f =>
            {
                // Makes the item to delete the current line of rASHODBindingSource before the key
                // and the button.
                Select(f, deleted);
                // Delete pressed while typing the comment is the text's, not the line's.
                Ui.Enter(f, "oRDERBindingSource", "COMMENT", "Срочно");
                Ui.Click(f, "WorkOrder_KeyDown", new KeyEventArgs(Keys.Delete));
                // butDelWork deletes the current item, and with it its RASHODPRODUCT and
                // RASHODWORK rows, as checked below.
                Ui.Field<Button>(f, "butDelWork").PerformClick();
                Ui.Ok(f);
            }));

            // Only kept remains among the order's items.
            Assert.Equal(new object[] { kept }, Db.Query("SELECT RASHOD_ID FROM RASHOD WHERE ORDER_ID = @p0", order).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM RASHODPRODUCT WHERE RASHOD_ID = @p0", deleted)));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM RASHODWORK WHERE RASHOD_ID = @p0", deleted)));
        }

        [Fact]
        public void ItemsAreMovedUpAndDown()
        {
            int order = Order();
            // Stored last to first, so the grid shows them first to last only by its sort.
            int d = Item(order, 4, 0), c = Item(order, 3, 0), b = Item(order, 2, 0), a = Item(order, 1, 0);
            // shown[0] holds the widths as the grid shows them. shown[1] holds the ids in grid
            // order after the moves.
            object[][] shown = new object[2][];

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkOrder(Beg, End, Today, order, user), f =>
            {
                DataGridView grid = Ui.Field<DataGridView>(f, "dgOrder");
                // Reads one column's cell values row by row, finding the column's index through
                // its field on the form.
                Func<string, object[]> column = name => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[Ui.Field<DataGridViewColumn>(f, name).Index].Value).ToArray();
                shown[0] = column("wIDTHDataGridViewTextBoxColumn");
                // The first line can't go up; then B goes up, C goes down.
                Select(f, a);
                Ui.Field<Button>(f, "butUp").PerformClick();
                Select(f, b);
                Ui.Field<Button>(f, "butUp").PerformClick();
                Select(f, c);
                Ui.Field<Button>(f, "butDown").PerformClick();
                shown[1] = grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["RASHOD_ID"]).ToArray();
                Ui.Ok(f);
            }));

            // All four lines show width 1000. Values go through Convert.ToInt32, so the cell's
            // numeric type does not matter.
            Assert.Equal(new object[] { 1000, 1000, 1000, 1000 }, shown[0].Select(Convert.ToInt32).Cast<object>().ToArray());
            Assert.Equal(new object[] { b, a, d, c }, shown[1].Select(Convert.ToInt32).Cast<object>().ToArray());

            // NOMER is saved in the new order, so sorting by it gives b, a, d, c.
            Assert.Equal(new object[] { b, a, d, c }, Db.Query("SELECT RASHOD_ID FROM RASHOD WHERE ORDER_ID = @p0 ORDER BY NOMER", order).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
        }

        [Fact]
        public void TheWastePercentageIsClearedOnAllItems()
        {
            int order = Order();
            // Wastes of 10 and 5 before saving, whose sum must be 0 after.
            Item(order, 1, 10);
            Item(order, 2, 5);

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkOrder(Beg, End, Today, order, user), f =>
            {
                // The button asks before clearing, and Ui.Answer(OK) confirms.
                Ui.Field<Button>(f, "butClearOthod").PerformClick();
                Ui.Ok(f);
            }, Ui.Answer(DialogResult.OK)));

            Assert.Equal(new[] { "Очистить процент отхода на всех изделиях?" }, Ui.Messages);
            // The sum is read from the database, so the cleared waste must have been saved, not
            // only shown.
            Assert.Equal(0m, Convert.ToDecimal(Db.Scalar("SELECT SUM(OTHOD) FROM RASHOD WHERE ORDER_ID = @p0", order)));
        }

        [Fact]
        public void TheOrdersPrintMenuPrintsItsFiveForms()
        {
            int order = Order();
            Item(order, 1, 0);
            string[] titles = new string[5];
            DataTable[] shown = new DataTable[5];

            Ui.Show(() => new WorkOrder(Beg, End, Today, order, user), f =>
            {
                ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(f, "cmPrint");
                // Each pass opens the menu with butPrint and clicks one item, so all five reports
                // are printed in the menu's order.
                for (int i = 0; i < menu.Items.Count; i++)
                {
                    Ui.Field<Button>(f, "butPrint").PerformClick();
                    menu.Items[i].PerformClick();
                    // The printed Report is read from the form's ReportsTemplate field call. Its
                    // RASHOD table is copied so each form's rows stay as they were when printed.
                    Report printed = Ui.Field<Report>(Ui.Field<ReportsTemplate>(f, "call"), "report");
                    titles[i] = printed.ReportName;
                    shown[i] = printed.GetDataSource("RASHOD").Table.Copy();
                }
                f.DialogResult = DialogResult.Cancel;
            });

            // No message box may appear while printing.
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "Состав заказа", "Технологическая карта", "Технологическая карта", "Накладная на выдачу материалов", "Накладная на выдачу материалов по заказу" },
                titles);
            // The composition form gives the item's customer in CLIENTNM.
            Assert.Equal("Иванов", shown[0].Select("MAKET = 'Макет А'").Single()["CLIENTNM"]);
            // The template's norm, then the item's own quantity; the notes count KOLF × the item's count.
            Assert.Equal(0.55m, Convert.ToDecimal(shown[1].Select("PRODUCTNM = 'Пленка'").Single()["KOLF"]));
            Assert.Equal(0.5m, Convert.ToDecimal(shown[2].Select("PRODUCTNM = 'Пленка'").Single()["KOLF"]));
            // Film 1 is KOLF 0.5 × the item's COUNT 2, and printing 10 is 5 × 2.
            Assert.Equal(1m, Convert.ToDecimal(shown[3].Select("PRODUCTNM = 'Пленка'").Single()["KOL"]));
            Assert.Equal(10m, Convert.ToDecimal(shown[4].Select("PRODUCTNM = 'Печать'").Single()["SUMMA"]));
        }

        [Fact]
        public void AReceiptIsRecordedAndRepricesItsMaterials()
        {
            // The month's first receipt has a line.
            Db.Exec("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) SELECT PRIHOD_ID, @p0, 0, 0, 0 FROM PRIHOD WHERE NUMNAKL = 'N0'", tape);
            decimal total = 0;

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkPrihod(Beg, End, Today, null, user), f =>
            {
                Ui.Enter(f, "pRIHODBindingSource", "ORG_ID", org, "POSTAVSHIK_ID", post, "NUMNAKL", "N1");
                // SelectChange is invoked by name after the organisation and supplier are set,
                // before any line is entered.
                Ui.Click(f, "SelectChange");
                // Film picked and typed in the grid's new line comes at the card's price; a line left without a material is
                // dropped; paint comes by its sum.
                Entry(f, "dgPrihod", "SVOISTVAPRODUCT_ID", film, "KOL", 10m);
                // Paint is given its sum, so CEN comes out as 14 / 4 = 3.5.
                Entry(f, "dgPrihod", "SVOISTVAPRODUCT_ID", paint, "SUMMA", 14m, "KOL", 4m);
                // Receive's line has only KOL 1, and is validated as if the user left it.
                Receive(f, "KOL", 1m);
                total = Ui.Field<NumericUpDown>(f, "sUMMANumericUpDown").Value;
                Ui.Ok(f);
            }));

            Assert.Empty(Ui.Messages);
            // 114 is 100 for film plus 14 for paint.
            Assert.Equal(114m, total);
            int prihod = Convert.ToInt32(Is(Db.One("SELECT PRIHOD_ID, DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, USER_ID, SUMMA FROM PRIHOD WHERE NUMNAKL = 'N1'"), null, Today, org, post, "N1", user, 114)[0]);
            DataTable lines = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA FROM PRIHODPRODUCT WHERE PRIHOD_ID = @p0 ORDER BY SVOISTVAPRODUCT_ID", prihod);
            Assert.Equal(2, lines.Rows.Count);
            Is(lines.Rows[0], film, 10, 10, 100);
            // Paint has no other receipt line, so its card price becomes this receipt's 3.5.
            Is(lines.Rows[1], paint, 4, 3.5, 14);
            // The card's price becomes the mean of all receipts: (10 × 8 + 10 × 10) / 20.
            Assert.Equal(new[] { 9m, 3.5m }, Db.Query("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID IN (@p0, @p1) ORDER BY SVOISTVAPRODUCT_ID", film, paint).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        [Fact]
        public void AReceiptAgainstAContractTakesItsPricesAndWhatIsStillDue()
        {
            // The contract promises film 20 at 9 and paint 10 at 3. Receipt N2 has already brought
            // 5 of the film.
            int k = Contract("К-1");
            Db.Exec("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 20, 9, 180)", k, film);
            Db.Exec("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 3, 30)", k, paint);
            Db.Exec("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 5, 9, 45)",
                Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, SUMMA, KONTRACT_ID, USER_ID, DT_CHANGE) VALUES (@p0, @p1, @p2, 'N2', 45, @p3, @p4, @p0)", new DateTime(2026, 3, 3), org, post, k, user), film);
            DataTable due = null;
            object[] shown = null;

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkPrihod(Beg, End, Today, null, user), f =>
            {
                // With chkKontract ticked, choosing KONTRACT_ID fills the organisation and
                // supplier, which are read into shown.
                Ui.Field<CheckBox>(f, "chkKontract").Checked = true;
                Ui.Enter(f, "pRIHODBindingSource", "NUMNAKL", "N3", "KONTRACT_ID", k);
                shown = new[] { Ui.Field<ComboBox>(f, "cbxOrg").SelectedValue, Ui.Field<ComboBox>(f, "cbxPostavshik").SelectedValue };
                BindingSource lines = Ui.Field<BindingSource>(f, "pRIHODPRODUCTBindingSource");
                // Taken before any edit: the lines the contract still owes.
                due = Listed(lines);
                // Only 12 of the 15 m² still due come.
                Pick(f, "dgPrihod", lines.Find("SVOISTVAPRODUCT_ID", film));
                Ui.Cell(Ui.Field<DataGridView>(f, "dgPrihod"), false, "kOLDataGridViewTextBoxColumn", 12);
                Ui.Ok(f);
            }));

            Assert.Equal(new object[] { org, post }, shown);
            Assert.Equal(2, due.Rows.Count);
            // Film due is 20 − 5 = 15 at 9, sum 135. Paint is untouched: 10 at 3, sum 30. The
            // first three columns are skipped.
            Is(due.Select("SVOISTVAPRODUCT_ID = " + film).Single(), null, null, null, 15, 9, 135);
            Is(due.Select("SVOISTVAPRODUCT_ID = " + paint).Single(), null, null, null, 10, 3, 30);
            int prihod = Convert.ToInt32(Db.One("SELECT PRIHOD_ID FROM PRIHOD WHERE NUMNAKL = 'N3' AND KONTRACT_ID = @p0 AND ORG_ID = @p1 AND POSTAVSHIK_ID = @p2", k, org, post)[0]);
            DataTable received = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA FROM PRIHODPRODUCT WHERE PRIHOD_ID = @p0 ORDER BY SVOISTVAPRODUCT_ID", prihod);
            // 12 × 9 = 108 for the film typed over.
            Is(received.Rows[0], film, 12, 9, 108);
            // Paint comes in full as listed: 10 × 3 = 30.
            Is(received.Rows[1], paint, 10, 3, 30);
            // Film: (80 + 45 + 108) / 27 = 8.63.
            Assert.Equal(8.63m, Convert.ToDecimal(Db.Scalar("SELECT CEN FROM SVOISTVAPRODUCT WHERE SVOISTVAPRODUCT_ID = @p0", film)));
        }

        [Fact]
        public void AContractIsRecordedAndItsLinesLockOnceAReceiptUsesIt()
        {
            decimal total = 0;
            bool open = false;

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkKontract(Beg, End, Today, null, user), f =>
            {
                Ui.Enter(f, "kONTRACTBindingSource", "ORG_ID", org, "POSTAVSHIK_ID", post, "NUMKONTR", "К-2");
                Ui.Click(f, "SelectChange");
                // The line grid is enabled for a new contract that no receipt uses yet.
                open = Ui.Field<DataGridView>(f, "dgKontract").Enabled;
                // Film takes the card's price 10 (20 × 10 = 200) and paint is given 3.5 (10 × 3.5
                // = 35), for a total of 235.
                Entry(f, "dgKontract", "SVOISTVAPRODUCT_ID", film, "KOL", 20m);
                Entry(f, "dgKontract", "SVOISTVAPRODUCT_ID", paint, "KOL", 10m, "CEN", 3.5m);
                total = Ui.Field<NumericUpDown>(f, "sUMMANumericUpDown").Value;
                // A click on the grid's new line, left empty, must add no third line.
                Pick(f, "dgKontract", -1);
                Ui.Ok(f);
            }));

            Assert.True(open);
            Assert.Equal(235m, total);
            int k = Convert.ToInt32(Is(Db.One("SELECT KONTRACT_ID, DT, ORG_ID, POSTAVSHIK_ID, USER_ID, SUMMA FROM KONTRACT WHERE NUMKONTR = 'К-2'"), null, Today, org, post, user, 235)[0]);
            DataTable lines = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA FROM KONTRACTPRODUCT WHERE KONTRACT_ID = @p0 ORDER BY SVOISTVAPRODUCT_ID", k);
            Assert.Equal(2, lines.Rows.Count);
            Is(lines.Rows[0], film, 20, 10, 200);
            Is(lines.Rows[1], paint, 10, 3.5, 35);

            // A receipt on it: the contract opens with its organisation, supplier and lines locked.
            Db.Exec("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, SUMMA, KONTRACT_ID, USER_ID, DT_CHANGE) VALUES (@p0, @p1, @p2, 'N4', 0, @p3, @p4, @p0)", Today, org, post, k, user);
            bool[] locked = null;
            Ui.Show(() => new WorkKontract(Beg, End, Today, k, user), f =>
            {
                // Under Xvfb the dialog has the focus only after Shown, so its check is made again.
                Ui.Click(f, "WorkKontract_Shown");
                locked = new[] { Ui.Field<ComboBox>(f, "cbxOrg").Enabled, Ui.Field<DataGridView>(f, "dgKontract").Enabled };
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(new[] { false, false }, locked);
        }

        [Fact]
        public void AStockCountStartsFromTheComputedBalance()
        {
            // Counted on 1 March: film 3, paint 5; the order of 2 March then used 1 m² of film and 4 of paint.
            int counted = Db.Insert("INSERT INTO INVENTORY (DT, ORG_ID, NUMINV, USER_ID, DT_CHANGE) VALUES (@p0, @p1, 'И-1', @p2, @p0)", Beg, org, user);
            Db.Exec("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 3, 10, 30)", counted, film);
            Db.Exec("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 5, 3, 15)", counted, paint);
            DataTable balance = null;

            Assert.Equal(DialogResult.OK, Ui.Show(() => new WorkInventory(Beg, End, Today, null, user), f =>
            {
                Ui.Enter(f, "iNVENTORYBindingSource", "NUMINV", "И-2", "ORG_ID", org);
                BindingSource lines = Ui.Field<BindingSource>(f, "iNVENTORYPRODUCTBindingSource");
                // The new count's lines as first proposed: the computed balance of each material.
                balance = Listed(lines);
                // 12 m² of film are found.
                Pick(f, "dgInventory", lines.Find("SVOISTVAPRODUCT_ID", film));
                Ui.Cell(Ui.Field<DataGridView>(f, "dgInventory"), false, "kOLDataGridViewTextBoxColumn", 12);
                Ui.Ok(f);
            }));

            Assert.Equal(2, balance.Rows.Count);
            // Film is 3 − 0.5 × 2 = 2 at 10, sum 20. Paint is 5 − 2 × 2 = 1 at 3, sum 3. The
            // receipt dated before the earlier count is not added.
            Is(balance.Select("SVOISTVAPRODUCT_ID = " + film).Single(), null, null, null, 2, 10, 20);
            Is(balance.Select("SVOISTVAPRODUCT_ID = " + paint).Single(), null, null, null, 1, 3, 3);
            int inventory = Convert.ToInt32(Is(Db.One("SELECT INVENTORY_ID, DT, ORG_ID, NUMINV, USER_ID FROM INVENTORY WHERE NUMINV = 'И-2'"), null, Today, org, "И-2", user)[0]);
            DataTable counted2 = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA FROM INVENTORYPRODUCT WHERE INVENTORY_ID = @p0 ORDER BY SVOISTVAPRODUCT_ID", inventory);
            Assert.Equal(2, counted2.Rows.Count);
            // 12 found at the balance's price 10 gives 120. Paint keeps its proposed 1.
            Is(counted2.Rows[0], film, 12, 10, 120);
            Is(counted2.Rows[1], paint, 1, 3, 3);
        }

        [Fact]
        public void AnOrganisationIsAddedWithThePlusButton()
        {
            bool refused = false;
            object[] after = null;

            Ui.Show(() => new WorkOrder(Beg, End, Today, null, user), f =>
            {
                Ui.Field<Button>(f, "butAddOrg").PerformClick();
                // Read after the card closes: the combo lists two organisations, the fixture's and
                // the new one, with nothing selected (-1).
                after = new object[] { Ui.Field<ComboBox>(f, "cbxOrg").Items.Count, Ui.Field<ComboBox>(f, "cbxOrg").SelectedIndex };
                f.DialogResult = DialogResult.Cancel;
            }, f =>
            {
                // «Сохранить» on the empty card is refused; then the name is typed.
                Ui.Ok(f);
                // The card is still visible right after the refused OK.
                refused = f.Visible;
                Ui.Enter(f, "oRGBindingSource", "TITLE", "Гамма", "PHONE", "333-33-33");
                Ui.Ok(f);
            }, Ui.Answer(DialogResult.OK));

            Assert.True(refused);
            Assert.Equal(new[] { "Поле 'Наименование' не может быть пустым!" }, Ui.Messages);
            // The phone typed on the card was saved with the new organisation.
            Assert.Equal("333-33-33", Db.Scalar("SELECT PHONE FROM ORG WHERE TITLE = 'Гамма'"));
            Assert.Equal(new object[] { 2, -1 }, after);
        }

        [Fact]
        public void EachReferenceEditorSavesANewAndAnEditedRecord()
        {
            // For each editor: its constructor, table, binding source and extra column and value
            // pairs. An anonymous type lets them share one loop.
            var editors = new[]
            {
                new { Make = (Func<object, Form>)(id => new EditOrg(id)), Table = "ORG", Source = "oRGBindingSource", Extra = new object[] { "ADRES", "ул. Лесная, 2" } },
                new { Make = (Func<object, Form>)(id => new EditPostavshik(id)), Table = "POSTAVSHIK", Source = "pOSTAVSHIKBindingSource", Extra = new object[] { "PHONE", "444-44-44" } },
                new { Make = (Func<object, Form>)(id => new EditClient(id)), Table = "CLIENT", Source = "cLIENTBindingSource", Extra = new object[] { "ADRES", "ул. Садовая, 1" } },
                new { Make = (Func<object, Form>)(id => new EditPodrazd(id)), Table = "PODRAZD", Source = "pODRAZDBindingSource", Extra = new object[0] },
                new { Make = (Func<object, Form>)(id => new EditType(id)), Table = "TYPE", Source = "tYPEBindingSource", Extra = new object[0] },
                new { Make = (Func<object, Form>)(id => new EditEdizm(id)), Table = "EDIZM", Source = "eDIZMBindingSource", Extra = new object[] { "OKR", 1, "FORMULA_ID", 3 } },
                new { Make = (Func<object, Form>)(id => new EditProduct(id)), Table = "PRODUCT", Source = "pRODUCTBindingSource", Extra = new object[] { "KOD", "77" } },
                new { Make = (Func<object, Form>)(id => new EditWork(id)), Table = "WORK", Source = "wORKBindingSource", Extra = new object[] { "CEN", 250m } },
            };
            foreach (var e in editors)
            {
                // The new record is saved with TITLE plus the extras.
                Assert.Equal(DialogResult.OK, Ui.Show(() => e.Make(null), f => Card(f, e.Source, new object[] { "TITLE", "Новая запись" }.Concat(e.Extra).ToArray())));
                DataRow saved = Db.One("SELECT * FROM [" + e.Table + "] WHERE TITLE = 'Новая запись'");
                // Each extra is compared as text first, then as decimals where the text differs,
                // such as a number stored with another scale. Differing text that is not a number
                // makes Convert.ToDecimal throw, which also fails the test.
                for (int i = 0; i < e.Extra.Length; i += 2)
                    Assert.True(Convert.ToString(e.Extra[i + 1]) == Convert.ToString(saved[(string)e.Extra[i]]) || Convert.ToDecimal(e.Extra[i + 1]) == Convert.ToDecimal(saved[(string)e.Extra[i]]), e.Table + "." + e.Extra[i]);
                // The key column is the table's name plus _ID, such as ORG_ID.
                object id = saved[e.Table + "_ID"];

                // The same editor, opened on that id, saves an edited TITLE.
                Assert.Equal(DialogResult.OK, Ui.Show(() => e.Make(id), f => Card(f, e.Source, "TITLE", "Изменённая запись")));
                Assert.Equal("Изменённая запись", Db.Scalar("SELECT TITLE FROM [" + e.Table + "] WHERE " + e.Table + "_ID = @p0", id));
            }
            Assert.Empty(Ui.Messages);
        }

        private static DataRow Is(DataRow row, params object[] expected)
        {
            for (int i = 0; i < expected.Length; i++)
            {
                // null skips a column whose value the test can't know, such as a new id.
                if (expected[i] == null)
                    continue;
                // Strings and dates must match exactly. Every other value is compared as a
                // decimal, so 1 matches 1.0 or 1m.
                if (expected[i] is string || expected[i] is DateTime)
                    Assert.Equal(expected[i], row[i]);
                else
                    Assert.True(Convert.ToDecimal(expected[i]) == Convert.ToDecimal(row[i]), row.Table.Columns[i].ColumnName + ": expected " + expected[i] + ", got " + row[i]);
            }
            return row;
        }

        /// <summary>The item's materials in the order given: material, KOL, KOLF.</summary>
        static void Materials(object line, params object[] expected)
        {
            DataTable rows = Db.Query("SELECT SVOISTVAPRODUCT_ID, KOL, KOLF FROM RASHODPRODUCT WHERE RASHOD_ID = @p0 ORDER BY SVOISTVAPRODUCT_ID", line);
            // Expected values come in triples of material, KOL and KOLF. The rows are sorted by
            // SVOISTVAPRODUCT_ID, so the triples go in the order the cards were made: film, paint,
            // tape.
            Assert.Equal(expected.Length / 3, rows.Rows.Count);
            for (int i = 0; i < rows.Rows.Count; i++)
                Is(rows.Rows[i], expected[3 * i], expected[3 * i + 1], expected[3 * i + 2]);
        }

        /// <summary>An order of 10 March of the organisation, customer and department.</summary>
        int Order()
        {
            // SUMMA 100, with one day for DT, DT_CLOSE and DT_CHANGE.
            return Db.Insert("INSERT INTO [ORDER] (DT, DT_CLOSE, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA, USER_ID, DT_CHANGE) VALUES (@p0, @p0, @p1, @p2, @p3, 100, @p4, @p0)", new DateTime(2026, 3, 10), org, client, pod, user);
        }

        /// <summary>An item of the template, 1000×500 ×2, using film 0.5 and paint 2, and printing.</summary>
        int Item(int order, int nomer, decimal othod)
        {
            // Every item is 1000×500 with COUNT 2 and NUM M. nomer places it in the order's grid,
            // and othod is its waste.
            int line = Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER, OTHOD) VALUES (@p0, @p1, @p2, 1000, 500, 2, 'M', @p3, @p4)", order, typ, tmpl, nomer, othod);
            // KOL equals KOLF on these lines, so no waste is included in them.
            Db.Exec("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 0.5, 0.5)", line, film);
            Db.Exec("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, 2, 2)", line, paint);
            Db.Exec("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 1, 5, 5)", line, print);
            return line;
        }

        /// <summary>A contract of 1 March of the organisation and supplier.</summary>
        int Contract(string number)
        {
            return Db.Insert("INSERT INTO KONTRACT (DT, ORG_ID, POSTAVSHIK_ID, NUMKONTR, SUMMA, USER_ID, DT_CHANGE) VALUES (@p0, @p1, @p2, @p3, 0, @p4, @p0)", Beg, org, post, number, user);
        }

        static DateTime Day(int day)
        {
            return new DateTime(2026, 3, day);
        }

        /// <summary>The lines a binding source shows, as they are now.</summary>
        static DataTable Listed(BindingSource lines)
        {
            // Clone copies the columns but no rows, and ImportRow then copies each row the source
            // lists, in its order. The source must hold at least one row, because lines[0]
            // supplies the table.
            DataTable copy = ((DataRowView)lines[0]).Row.Table.Clone();
            foreach (DataRowView row in lines)
                copy.ImportRow(row.Row);
            return copy;
        }

        /// <summary>A receipt line typed in, then left (its cell validated).</summary>
        static void Receive(Form f, params object[] pairs)
        {
            Line(f, "pRIHODPRODUCTBindingSource", pairs);
            // CellValidated is raised for the KOL column on the current line, so the form handles
            // the line as if the user had left it.
            Ui.Click(f, "dgPrihod_CellValidated", new DataGridViewCellEventArgs(Ui.Field<DataGridViewColumn>(f, "kOLDataGridViewTextBoxColumn").Index, Ui.Field<BindingSource>(f, "pRIHODPRODUCTBindingSource").Position));
        }

        /// <summary>A reference card filled in (its name typed) and saved.</summary>
        static void Card(Form f, string source, params object[] pairs)
        {
            Ui.Enter(f, source, pairs);
            Ui.Ok(f);
        }

        /// <summary>The order's organisation, customer and department chosen, which opens its items.</summary>
        void Header(Form f)
        {
            Ui.Enter(f, "oRDERBindingSource", "ORG_ID", org, "CLIENT_ID", client, "PODRAZD_ID", pod);
            // SelectChange is invoked by name once the three fields are set.
            Ui.Click(f, "SelectChange");
        }

        static void Select(Form f, int line)
        {
            BindingSource lines = Ui.Field<BindingSource>(f, "rASHODBindingSource");
            // Find gives the index of the item with that RASHOD_ID, and setting Position makes it
            // the current line for the buttons.
            lines.Position = lines.Find("RASHOD_ID", line);
        }

        static DataGridViewCellValidatingEventArgs Validating(int column, int row, object value)
        {
            // DataGridViewCellValidatingEventArgs has no public constructor, so it is made through
            // its non-public one with the column, the row and the typed value.
            return (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { column, row, value }, null);
        }

        /// <summary>
        /// A line typed into a grid's new row, made current. Under Mono a grid that lets the user add rows turns a
        /// row its list gets from elsewhere into stray rows of its own, so it lets go of its list meanwhile.
        /// </summary>
        static void Line(Form f, string source, params object[] pairs)
        {
            BindingSource lines = Ui.Field<BindingSource>(f, source);
            // At most one grid may be bound to the source, or SingleOrDefault throws. With none,
            // grid stays null and the row goes in through the source alone.
            DataGridView grid = Ui.Controls(f).OfType<DataGridView>().SingleOrDefault(g => g.DataSource == lines);
            if (grid != null)
                grid.DataSource = null;
            DataRowView row = (DataRowView)lines.AddNew();
            // The new row is made current before Fill, and EndEdit commits it to the list before
            // the grid is bound again.
            lines.Position = lines.IndexOf(row);
            Fill(row, pairs);
            lines.EndEdit();
            if (grid != null)
                grid.DataSource = lines;
        }

        /// <summary>A line entered in a grid's new line, cell by cell, as a user does: its first cell, then the others of the line that took it.</summary>
        static void Entry(Form f, string name, params object[] pairs)
        {
            DataGridView grid = Ui.Field<DataGridView>(f, name);
            // Maps a field name to the name of the grid column bound to it. First throws if no
            // column is bound to the field.
            Func<string, string> column = field => grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Name;
            Ui.Cell(grid, true, column((string)pairs[0]), pairs[1]);
            // The line that took the first value is found by that value, compared as text. Last
            // picks the newest line when two share it.
            DataGridViewRow line = grid.Rows.Cast<DataGridViewRow>().Last(r => r.DataBoundItem != null && Convert.ToString(((DataRowView)r.DataBoundItem)[(string)pairs[0]]) == Convert.ToString(pairs[1]));
            for (int i = 2; i < pairs.Length; i += 2)
                Ui.Cell(grid, line.Index, column((string)pairs[i]), pairs[i + 1]);
        }

        /// <summary>A grid's line clicked, as a user does (-1: its new line).</summary>
        static void Pick(Form f, string grid, int row)
        {
            DataGridView lines = Ui.Field<DataGridView>(f, grid);
            lines.Focus();
            // The grid gets the focus first, then the current cell moves to the row's first
            // visible column. A row of -1 stands for NewRowIndex.
            lines.CurrentCell = lines.Rows[row < 0 ? lines.NewRowIndex : row].Cells[lines.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        static void Fill(DataRowView row, object[] pairs)
        {
            // pairs alternate a column name and its value. An odd count reads past the array's end
            // and throws.
            for (int i = 0; i < pairs.Length; i += 2)
                row[(string)pairs[i]] = pairs[i + 1];
        }
    }
}
