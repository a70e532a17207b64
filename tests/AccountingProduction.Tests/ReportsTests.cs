/*
 * Checks the report builders of ReportsTemplate against a database that ReportsData fills once for
 * the whole test class with a small, fully known set of receipts, an inventory, a contract and
 * orders. Each test calls one report method through Print, which answers the dialogs it opens (a
 * material chooser where needed, then the preview form) and returns the FastReport Report the
 * template kept in its private report field. The tests then check the report name, its parameters
 * through Params and the rows of its data sources through Rows. Every expected number is traced by
 * hand from the seed rows. The saldo reports take a table that SALDOTableAdapter fills first, so
 * those tests fill it themselves and pass it in.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountingProduction.ProductionDataSetTableAdapters;
using FastReport;
using Xunit;

namespace AccountingProduction.Tests
{
    /// <summary>
    /// Two organisations, two suppliers, three materials (film in m², 2 digits, waste added; paint in pieces,
    /// 0 digits; laminate, only on the contract), receipts of March and one of 1 April, a contract, an inventory
    /// of Альфа on 5 March, and orders of 10 and 20 March and of 1 April (two lines of Макет А) with their materials and works.
    /// </summary>
    public class ReportsData
    {
        /// <summary>
        /// Ids returned by Db.Insert, kept for the tests that pass them as arguments. Film and
        /// Paint hold SVOISTVAPRODUCT ids (the material card), not PRODUCT ids, because the
        /// material helper returns its second insert.
        /// </summary>
        public readonly int Alfa, Beta, Snab, Torg, Film, Paint, Pod1, Banner, Sign, T1, O1, O2, R1, K1;

        /// <summary>
        /// xUnit builds this once for all of ReportsTests, so every test reads the same rows and
        /// none may change them. Db.Fresh is called before the first insert, and the expected
        /// values in the tests are traced from exactly these inserts.
        /// </summary>
        public ReportsData()
        {
            Db.Fresh();
            Alfa = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Альфа')");
            Beta = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Бета')");
            Snab = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Снаб')");
            Torg = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Торг')");
            int ivanov = Db.Insert("INSERT INTO CLIENT (TITLE, ADRES, PHONE) VALUES ('Иванов', 'ул. Садовая, 1', '111-11-11')");
            int petrov = Db.Insert("INSERT INTO CLIENT (TITLE, ADRES, PHONE) VALUES ('Петров', 'ул. Лесная, 2', '222-22-22')");
            Pod1 = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех 1')");
            int pod2 = Db.Insert("INSERT INTO PODRAZD (TITLE) VALUES ('Цех 2')");
            Banner = Db.Insert("INSERT INTO [TYPE] (TITLE) VALUES ('Баннер')");
            Sign = Db.Insert("INSERT INTO [TYPE] (TITLE) VALUES ('Вывеска')");
            // OKR is the number of digits a quantity in the unit is rounded to: 2 for м2 and 0 for
            // шт. This is why later usage shows 1.474 as 1.47 and 9.2 as 9.
            int m2 = Db.Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES ('м2', 2, 2)");
            int pcs = Db.Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES ('шт', 0, 1)");
            // Inserts the product, then its card with the new product id, unit and price, and
            // returns the card id that every other table refers to.
            Func<string, string, int, decimal, int> material = (title, kod, ed, cen) => Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN) VALUES (@p0, @p1, @p2)",
                Db.Insert("INSERT INTO PRODUCT (TITLE, KOD) VALUES (@p0, @p1)", title, kod), ed, cen);
            // The card price 12 differs from the receipt price 10 of film. Receipt reports show
            // CEN 12 while their SUMMA keeps the receipt sums, for example 160 = 60 + 100 and not
            // 16 × 12.
            Film = material("Пленка", "01", m2, 12);
            Paint = material("Краска", "02", pcs, 3);
            // The laminate is planned on the contract but never received or used, so it tests that
            // the contract report leaves out lines without receipts.
            int lam = material("Ламинат", "03", m2, 8);
            int print = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Печать', 5)");
            int mount = Db.Insert("INSERT INTO WORK (TITLE, CEN) VALUES ('Монтаж', 7)");
            // The first template belongs to the first department, measures 1000 × 500 and has the
            // route text that TehKartaTemplate prints.
            T1 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA) VALUES (@p0, 'Макет А', 1000, 500, 'A1', 'Резать по контуру')", Pod1);
            int t2 = Db.Insert("INSERT INTO TEMPLATE (PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM) VALUES (@p0, 'Макет Б', 2000, 1000, 'B1')", pod2);
            // Per-item norms: KOL and KOLF are shown as stored on the technological card, with no
            // count or waste applied.
            Action<int, int, decimal, decimal> norm = (t, sp, kol, kolf) => Db.Exec("INSERT INTO TEMPLATEPRODUCT (TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, @p2, @p3)", t, sp, kol, kolf);
            norm(T1, Film, 0.3m, 0.33m);
            norm(T1, Paint, 2, 2.2m);
            norm(t2, Film, 2, 2);

            // The contract total 270 equals the three planned lines below: 200 + 30 + 40.
            K1 = Db.Insert("INSERT INTO KONTRACT (DT, ORG_ID, POSTAVSHIK_ID, NUMKONTR, SUMMA) VALUES (@p0, @p1, @p2, 'К-1', 270)", D(3, 1), Alfa, Snab);
            Action<int, int, decimal, decimal, decimal> planned = (k, sp, kol, cen, summa) => Db.Exec("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4)", k, sp, kol, cen, summa);
            planned(K1, Film, 20, 10, 200);
            planned(K1, Paint, 10, 3, 30);
            planned(K1, lam, 5, 8, 40);
            // The contract id is an object so that receipts without a contract can pass null.
            Func<DateTime, int, int, string, object, int> prihod = (dt, org, post, num, k) => Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, KONTRACT_ID) VALUES (@p0, @p1, @p2, @p3, @p4)", dt, org, post, num, k);
            Action<int, int, decimal, decimal, decimal> received = (p, sp, kol, cen, summa) => Db.Exec("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4)", p, sp, kol, cen, summa);
            // N1 at 10:00 and N3 at 9:00 fall on the same day, so sorting by DT puts N3 first, and
            // VedDetail keeps them as two supplier totals, 60 and 112.
            int n1 = prihod(D(3, 2, 10), Alfa, Snab, "N1", K1);
            received(n1, Film, 10, 10, 100);
            received(n1, Paint, 4, 3, 12);
            received(prihod(D(3, 12, 15), Alfa, Torg, "N2", null), Film, 5, 10, 50);
            received(prihod(D(3, 2, 9), Beta, Snab, "N3", null), Film, 6, 10, 60);
            // N4 falls after End and is left out of every March report, but it is linked to K1, so
            // the contract report counts film as 10 + 1 = 11.
            received(prihod(D(4, 1), Alfa, Snab, "N4", K1), Film, 1, 10, 10);
            // The inventory day lies between N1 and N2, so turnover from this inventory takes in
            // N2 and leaves N1 out.
            int inv = Db.Insert("INSERT INTO INVENTORY (DT, ORG_ID, NUMINV) VALUES (@p0, @p1, 'И-1')", D(3, 5), Alfa);
            Db.Exec("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (@p0, @p1, 12)", inv, Film);
            Db.Exec("INSERT INTO INVENTORYPRODUCT (INVENTORY_ID, SVOISTVAPRODUCT_ID, KOL) VALUES (@p0, @p1, 20)", inv, Paint);

            // Every order closes two days after it opens and carries the same comment, which the
            // order invoices show as DT_CLOSE and COMMENT.
            Func<DateTime, int, int, int, decimal, int> order = (dt, org, client, pod, summa) => Db.Insert("INSERT INTO [ORDER] (DT, ORG_ID, CLIENT_ID, PODRAZD_ID, SUMMA, DT_CLOSE, COMMENT) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'Срочно')", dt, org, client, pod, summa, dt.AddDays(2));
            // NUM is the marker, NOMER the line number within the order, and OTHOD a waste
            // percentage added to each line's material use.
            Func<int, int, int, int, int, int, string, int, decimal, int> rashod = (o, type, t, w, h, count, num, nomer, othod) => Db.Insert("INSERT INTO RASHOD (ORDER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER, OTHOD) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", o, type, t, w, h, count, num, nomer, othod);
            // KOL is the planned amount per item and KOLF the actual amount. The usage reports
            // multiply KOLF by the line count.
            Action<int, int, decimal, decimal> used = (r, sp, kol, kolf) => Db.Exec("INSERT INTO RASHODPRODUCT (RASHOD_ID, SVOISTVAPRODUCT_ID, KOL, KOLF) VALUES (@p0, @p1, @p2, @p3)", r, sp, kol, kolf);
            // The stored work sum is per item. NaklGifOrder multiplies it by the count, so the
            // print work of R1 shows quantity 4 and sum 20.
            Action<int, int, decimal, decimal, decimal> done = (r, w, kol, cen, summa) => Db.Exec("INSERT INTO RASHODWORK (RASHOD_ID, WORK_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, @p2, @p3, @p4)", r, w, kol, cen, summa);
            O1 = order(D(3, 10), Alfa, ivanov, Pod1, 1000);
            // Four 1000 × 500 items with 10 percent waste give an area of 1.0 × 0.5 × 4 = 2 in the
            // volume reports.
            R1 = rashod(O1, Banner, T1, 1000, 500, 4, "M1", 1, 10);
            used(R1, Film, 0.3m, 0.335m);                       // (0.335 + 10%) × 4 = 1.474 → 1.47
            used(R1, Paint, 2, 2.3m);                           // 2.3 × 4 = 9.2 → 9
            done(R1, print, 1, 5, 5);
            // This line uses the second department's template on an order of the first department.
            // The reports put its film under Цех 1, so the department comes from the order.
            int r2 = rashod(O1, Sign, t2, 2000, 1000, 1, "M2", 2, 0);
            used(r2, Film, 2, 2);
            done(r2, print, 2, 5, 10);
            done(r2, mount, 1, 7, 7);
            // The second organisation's order falls on the same day as O1. Reports without an
            // organisation filter add its film, 1.5 × 2 = 3, to that day.
            O2 = order(D(3, 10), Beta, petrov, pod2, 500);
            used(rashod(O2, Banner, t2, 1234, 567, 2, "M3", 1, 0), Film, 1.5m, 1.5m);
            // This order goes to the second department: 3 items give 3 m² of film, 3 pieces of
            // paint and an area of 1.0 × 1.0 × 3 = 3.
            int r4 = rashod(order(D(3, 20), Alfa, ivanov, pod2, 300), Banner, T1, 1000, 1000, 3, "M4", 1, 0);
            used(r4, Film, 1, 1);
            used(r4, Paint, 1, 1);
            // The April order has two lines of the same template. The volume reports count its sum
            // 99 only once, with items 1 + 2 = 3 and area 0.5 + 1.0 = 1.5.
            int o4 = order(D(4, 1), Alfa, ivanov, Pod1, 99);
            used(rashod(o4, Banner, T1, 1000, 500, 1, "M5", 1, 0), Film, 1, 1);
            // This line has no materials or works, so it adds to item counts and areas only.
            rashod(o4, Banner, T1, 1000, 500, 2, "M6", 2, 0);
        }

        /// <summary>
        /// All test dates share one fixed year. The hour defaults to midnight, which matters for
        /// End and for the receipt times.
        /// </summary>
        public static DateTime D(int month, int day, int hour = 0)
        {
            return new DateTime(2026, month, day, hour, 0, 0);
        }
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own ReportsTemplate while
    /// sharing the one ReportsData.
    /// </summary>
    public class ReportsTests : IClassFixture<ReportsData>
    {
        /// <summary>
        /// End is midnight at the start of the 31st. The April receipt N4 and the April order fall
        /// outside the period, and This, mid-month, selects March in the monthly reports.
        /// </summary>
        static readonly DateTime Beg = ReportsData.D(3, 1), End = ReportsData.D(3, 31), This = ReportsData.D(3, 15);
        readonly ReportsData data;
        /// <summary>
        /// Print reads this instance's private report field after each call, so every test inspects
        /// only the report it just built.
        /// </summary>
        readonly ReportsTemplate reports = new ReportsTemplate(Db.Connection);

        public ReportsTests(ReportsData data)
        {
            this.data = data;
        }

        [Fact]
        public void VedNaklListsTheReceiptLinesOfThePeriod()
        {
            // Organisation and supplier are null, so both organisations' March receipts come in.
            // N4 is excluded by the period.
            Report report = Print(r => r.VedNakl(Beg, End, null, null));

            Assert.Equal("Ведомость поступления материалов по накладным", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // The sort "DT, PRODNM" puts N3 (9:00) before N1 (10:00), and within N1 paint (Краска)
            // before film (Пленка).
            Rows(report, "PRIHOD", "DT, PRODNM", "DT,NUMNAKL,POSTNM,ORGNM,KOD,PRODNM,EDIZMNM,KOL,CEN,SUMMA",
                R(D(3, 2, 9), "N3", "Снаб", "Бета", "01", "Пленка", "м2", 6, 10, 60),
                R(D(3, 2, 10), "N1", "Снаб", "Альфа", "02", "Краска", "шт", 4, 3, 12),
                R(D(3, 2, 10), "N1", "Снаб", "Альфа", "01", "Пленка", "м2", 10, 10, 100),
                R(D(3, 12, 15), "N2", "Торг", "Альфа", "01", "Пленка", "м2", 5, 10, 50));
        }

        [Fact]
        public void VedNaklFiltersByOrganisationAndSupplier()
        {
            // Both filters narrow the receipts to N1. N4 matches both filters too but lies outside
            // the period.
            Report report = Print(r => r.VedNakl(Beg, End, data.Alfa, data.Snab));

            Rows(report, "PRIHOD", "PRODNM", "NUMNAKL,ORGNM,POSTNM,PRODNM,KOL",
                R("N1", "Альфа", "Снаб", "Краска", 4),
                R("N1", "Альфа", "Снаб", "Пленка", 10));
        }

        [Fact]
        public void VedNaklWithoutDataOnlySaysSo()
        {
            // A February period has no receipts. The template shows a single message box, answered
            // with OK, and never opens a preview.
            Ui.Run(() => reports.VedNakl(D(2, 1), D(2, 28), null, null), Ui.Answer(DialogResult.OK));

            Assert.Equal(new[] { "Нет данных для отображения!" }, Ui.Messages);
            // The report field stays without a name, so no report template was loaded for an empty
            // result.
            Assert.Null(Ui.Field<Report>(reports, "report").ReportName);
        }

        [Fact]
        public void VedDayTotalsTheChosenMaterialPerDay()
        {
            // The chooser dialog is answered with the film card before the preview. Paint does not
            // appear.
            Report report = Print(r => r.VedDay(Beg, End, null, null), Choose(data.Film));

            Assert.Equal("Поступление материала по дням", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // On the 2nd the N3 and N1 film quantities add up to 6 + 10 = 16. An empty sort keeps
            // the table's own order.
            Rows(report, "PRIHOD", "", "DATA,KOD,PRODNM,EDIZMNM,KOL,CEN,SUMMA",
                R(D(3, 2), "01", "Пленка", "м2", 16, 12, 160),
                R(D(3, 12), "01", "Пленка", "м2", 5, 12, 50));
        }

        [Fact]
        public void VedDateTotalsPerSupplierAndMaterial()
        {
            Report report = Print(r => r.VedDate(Beg, End, null, null));

            Assert.Equal("Поступление материалов по поставщикам за период", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // Film from Снаб sums both organisations' receipts: 6 + 10 = 16 and 60 + 100 = 160.
            Rows(report, "PRIHOD", "PRODNM, POSTNM", "POSTNM,KOD,PRODNM,EDIZMNM,KOL,CEN,SUMMA",
                R("Снаб", "02", "Краска", "шт", 4, 3, 12),
                R("Снаб", "01", "Пленка", "м2", 16, 12, 160),
                R("Торг", "01", "Пленка", "м2", 5, 12, 50));
        }

        [Fact]
        public void VedDetailListsTheMonthAndTheSupplierTotals()
        {
            // The date selects its whole month. The empty organisation name is passed through as
            // parameter ORG.
            Report report = Print(r => r.VedDetail(This, null, null, ""));

            Assert.Equal("Поступление материалов за месяц", report.ReportName);
            // dtThis is the DateTime itself here, not a short date string as in the period
            // reports.
            Params(report, "dtThis", This, "ORG", "");
            Rows(report, "PRIHOD", "PRODNM, DT", "DT,POSTNM,KOD,PRODNM,EDIZMNM,KOL,SUMMA",
                R(D(3, 2, 10), "Снаб", "02", "Краска", "шт", 4, 12),
                R(D(3, 2, 9), "Снаб", "01", "Пленка", "м2", 6, 60),
                R(D(3, 2, 10), "Снаб", "01", "Пленка", "м2", 10, 100),
                R(D(3, 12, 15), "Торг", "01", "Пленка", "м2", 5, 50));
            // The second data source holds one total per receipt time and supplier: N1 gives 100 +
            // 12 = 112.
            Rows(report, "POSTAVSHIK", "POSTNM, DT", "DT,POSTNM,SUMMA",
                R(D(3, 2, 9), "Снаб", 60),
                R(D(3, 2, 10), "Снаб", 112),
                R(D(3, 12, 15), "Торг", 50));
        }

        [Fact]
        public void NaklDayTotalsTheChosenMaterialUsedPerDay()
        {
            // Usage is taken from KOLF × line count with waste, rounded to the unit's digits, and
            // priced at the card price 12.
            Report report = Print(r => r.NaklDay(Beg, End, null, null, null), Choose(data.Film));

            Assert.Equal("Расход материала по дням", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            Rows(report, "RASHOD", "", "DATA,KOD,PRODNM,EDIZMNM,CEN,KOL,SUMMA",
                R(D(3, 10), "01", "Пленка", "м2", 12, 6.47, 77.64),    // 1.47 + 2 + 3
                R(D(3, 20), "01", "Пленка", "м2", 12, 3, 36));
        }

        [Fact]
        public void NaklDateAndNaklDateSumTotalTheMaterialUsedPerDepartment()
        {
            // The first department has O1 only: paint 9 and film 1.47 + 2 = 3.47. The second has
            // O2 film 3 and the order of the 20th with film 3 and paint 3.
            object[][] rows =
            {
                R("Цех 1", "02", "Краска", "шт", 3, 9, 27),
                R("Цех 2", "02", "Краска", "шт", 3, 3, 9),
                R("Цех 1", "01", "Пленка", "м2", 12, 3.47, 41.64),
                R("Цех 2", "01", "Пленка", "м2", 12, 6, 72),
            };
            foreach (string title in new[] { "Расход материалов по подразделениям", "Расход материалов по подразделениям (сводная)" })
            {
                // The title ending in a parenthesis selects the summary variant. Both variants
                // must give the same rows.
                Report report = title.EndsWith(")") ? Print(r => r.NaklDateSum(Beg, End, null, null, null)) : Print(r => r.NaklDate(Beg, End, null, null, null));

                Assert.Equal(title, report.ReportName);
                Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
                Rows(report, "RASHOD", "PRODNM, PODRNM", "PODRNM,KOD,PRODNM,EDIZMNM,CEN,KOL,SUMMA", rows);
            }
        }

        [Fact]
        public void NaklDetailListsTheMaterialUsedInTheMonth()
        {
            // Daily usage in the month of This, over all organisations. The April order is outside
            // the month.
            Report report = Print(r => r.NaklDetail(This, null, ""));

            Assert.Equal("Расход материалов за месяц", report.ReportName);
            Params(report, "dtThis", This, "ORG", "");
            Rows(report, "RASHOD", "DT, PRODNM", "DT,KOD,PRODNM,EDIZMNM,KOL,SUMMA",
                R(D(3, 10), "02", "Краска", "шт", 9, 27),
                R(D(3, 10), "01", "Пленка", "м2", 6.47, 77.64),
                R(D(3, 20), "02", "Краска", "шт", 3, 9),
                R(D(3, 20), "01", "Пленка", "м2", 3, 36));
        }

        [Fact]
        public void OborotVedShowsTheTurnoverFromTheLastInventory()
        {
            // Turnover starts from the last inventory of the first organisation up to End.
            // GetLastInventory returns an object, so it is converted to an int id.
            SALDOTableAdapter adapter = new SALDOTableAdapter();
            ProductionDataSet.SALDODataTable saldo = new ProductionDataSet.SALDODataTable();
            adapter.FillOborot(saldo, Convert.ToInt32(adapter.GetLastInventory(data.Alfa, End)), Beg, End);

            // The saldo table is passed in ready, and the report works on its rows.
            Report report = Print(r => r.OborotVed(Beg, End, "Альфа", saldo));

            Assert.Equal("Оборотная ведомость", report.ReportName);
            Params(report, "TITLE", "Альфа", "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // Counted on 5 March; the receipt N1 before it is left out, N2 after it comes in.
            Rows(report, "TMP", "KOD", "SVOISTVAPRODUCT_ID,SALDO,KOL_IN,KOL_OUT,CEN,SUMMA,TITLE,KOD",
                R(data.Film, 12, 5, 6.47, 12, 126.36, "Пленка", "01"),
                R(data.Paint, 20, 0, 12, 3, 24, "Краска", "02"));
        }

        [Fact]
        public void SaldoVedShowsTheStockOfAnOrganisationWithoutInventory()
        {
            SALDOTableAdapter adapter = new SALDOTableAdapter();
            ProductionDataSet.SALDODataTable saldo = new ProductionDataSet.SALDODataTable();
            // The second organisation has no inventory, so its stock is taken from all receipts
            // and usage up to This.
            Assert.Null(adapter.GetLastInventory(data.Beta, End));
            adapter.FillSaldoAll(saldo, data.Beta, This);

            // An empty organisation name makes the TITLE parameter "По всем".
            Report report = Print(r => r.SaldoVed(This, "", saldo));

            Assert.Equal("Ведомость остатков материалов", report.ReportName);
            Params(report, "TITLE", "По всем", "dtThis", This.ToShortDateString());
            // Stock is 6 received minus 3 used (O2's 1.5 × 2), priced at 12: 36.
            Rows(report, "TMP", "", "SVOISTVAPRODUCT_ID,SALDO,KOL_IN,KOL_OUT,CEN,SUMMA,TITLE,KOD",
                R(data.Film, 3, 6, 3, 12, 36, "Пленка", "01"));
        }

        [Fact]
        public void JurnalVedShowsTheMovementsOfTheChosenMaterial()
        {
            SALDOTableAdapter adapter = new SALDOTableAdapter();
            ProductionDataSet.SALDODataTable saldo = new ProductionDataSet.SALDODataTable();
            // The journal is filled with every movement after the inventory, for both materials.
            adapter.FillJurnal(saldo, Convert.ToInt32(adapter.GetLastInventory(data.Alfa, End)), Beg, End);

            Report report = Print(r => r.JurnalVed(Beg, End, "Альфа", saldo), Choose(data.Film));

            Assert.Equal("Журнал движения материалов", report.ReportName);
            Params(report, "TITLE", "Альфа", "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // The first row has no date: it is the inventory balance 12 × 12 = 144. Usage rows
            // carry negative sums, for example −3.47 × 12 = −41.64.
            Rows(report, "TMP", "DT", "DT,SALDO,KOL_IN,KOL_OUT,CEN,SUMMA,TITLE,KOD",
                R(null, 12, 0, 0, 12, 144, "Пленка", "01"),
                R(D(3, 10), 0, 0, 3.47, 12, -41.64, "Пленка", "01"),
                R(D(3, 12, 15), 0, 5, 0, 12, 60, "Пленка", "01"),
                R(D(3, 20), 0, 0, 3, 12, -36, "Пленка", "01"));
            // The caller's table keeps all seven rows: four of film and three of paint (balance
            // 20, use 9, use 3). The report's source holds only the chosen film.
            Assert.Equal(7, saldo.Rows.Count);
        }

        [Fact]
        public void KolIzdCountsTheItemsPerDayAndDepartment()
        {
            // Items are the sum of line counts per order day and order department.
            Report report = Print(r => r.KolIzd(Beg, End, null, null, null));

            Assert.Equal("Количество изделий по дням", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // The first department on the 10th has O1's counts 4 + 1 = 5. O2 gives 2, and the
            // order of the 20th gives 3.
            Rows(report, "RASHOD", "DATE, PODRNM", "DATE,PODRNM,KOL_IZD",
                R(D(3, 10), "Цех 1", 5),
                R(D(3, 10), "Цех 2", 2),
                R(D(3, 20), "Цех 2", 3));
        }

        [Fact]
        public void VolumeClientTotalsPerCustomer()
        {
            // Area is width/1000 × height/1000 × count per line. The first client has 2 + 2 + 3 =
            // 7 m² over 4 + 1 + 3 = 8 items.
            Report report = Print(r => r.VolumeClient(Beg, End, null, null, null));

            Assert.Equal("Объём заказов по заказчикам", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            // Each order's sum counts once, however many lines it has: 1000 + 300.
            Rows(report, "RASHOD", "", "CLIENTNM,KOL_IZD,KOL_OB,SUM_ZAK",
                R("Иванов", 8, 7, 1300),
                R("Петров", 2, 1.399, 500));                       // 1.234 × 0.567 × 2 = 1.399356
        }

        [Fact]
        public void VolumeMaketTotalsPerCustomerAndTemplate()
        {
            // Per template, the order sum appears in every template group the order touches: O1's
            // 1000 is counted in both Макет А and Макет Б.
            Report report = Print(r => r.VolumeMaket(Beg, End, null, null, null));

            Assert.Equal("Объём заказов по макетам", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            Rows(report, "RASHOD", "", "CLIENTNM,MAKNM,KOL_IZD,KOL_OB,SUM_ZAK",
                R("Иванов", "Макет А", 7, 5, 1300),
                R("Иванов", "Макет Б", 1, 2, 1000),
                R("Петров", "Макет Б", 2, 1.399, 500));
            // The order of 1 April has two lines of Макет А: its sum counts once.
            report = Print(r => r.VolumeMaket(D(4, 1), D(4, 30), null, null, null));
            Rows(report, "RASHOD", "", "CLIENTNM,MAKNM,KOL_IZD,KOL_OB,SUM_ZAK", R("Иванов", "Макет А", 3, 1.5, 99));
        }

        [Fact]
        public void VolumePodrazdTotalsPerDepartmentAndTemplate()
        {
            // Departments come from the orders, so Макет Б of O1 falls under Цех 1 with sum 1000
            // again.
            Report report = Print(r => r.VolumePodrazd(Beg, End, null, null, null));

            Assert.Equal("Объём заказов по подразделениям", report.ReportName);
            Params(report, "dtBeg", Beg.ToShortDateString(), "dtEnd", End.ToShortDateString());
            Rows(report, "RASHOD", "", "PODRNM,MAKNM,KOL_IZD,KOL_OB,SUM_ZAK",
                R("Цех 1", "Макет А", 4, 2, 1000),
                R("Цех 1", "Макет Б", 1, 2, 1000),
                R("Цех 2", "Макет А", 3, 3, 300),
                R("Цех 2", "Макет Б", 2, 1.399, 500));
            report = Print(r => r.VolumePodrazd(D(4, 1), D(4, 30), null, null, null));
            Rows(report, "RASHOD", "", "PODRNM,MAKNM,KOL_IZD,KOL_OB,SUM_ZAK", R("Цех 1", "Макет А", 3, 1.5, 99));
        }

        [Fact]
        public void NaklGifTotalsTheMaterialsOfTheDayPerType()
        {
            // Only the day of the date counts, not its 14:00 hour. Banner film is R1's 1.47 plus
            // O2's 3 = 4.47.
            Report report = Print(r => r.NaklGif(D(3, 10, 14), null, null, null, null, null, "", "", ""));

            Assert.Equal("Накладная на выдачу материалов", report.ReportName);
            // The empty names make all three filter parameters "По всем". dtThis is a short date
            // string here.
            Params(report, "dtThis", D(3, 10, 14).ToShortDateString(), "ORGNM", "По всем", "CLIENTNM", "По всем", "PODRAZDNM", "По всем");
            Rows(report, "RASHOD", "", "TYPENM,KOD,PRODUCTNM,EDIZMNM,KOL",
                R("Баннер", "01", "Пленка", "м2", 4.47),
                R("Баннер", "02", "Краска", "шт", 9),
                R("Вывеска", "01", "Пленка", "м2", 2));
        }

        [Fact]
        public void NaklGifOrderListsTheMaterialsAndWorksOfTheOrder()
        {
            // The second argument, a type filter, is null, so both lines of O1 appear with their
            // materials and works.
            Report report = Print(r => r.NaklGifOrder(data.O1, null, D(3, 10), "Альфа", "Иванов", "Цех 1", 1000m, D(3, 12), "Срочно"));

            Assert.Equal("Накладная на выдачу материалов по заказу", report.ReportName);
            Params(report, "dtThis", D(3, 10), "ORG", "Альфа", "CLIENT", "Иванов", "PODRAZD", "Цех 1", "SUMMA", 1000m, "DT_CLOSE", D(3, 12), "COMMENT", "Срочно");
            // Materials sort before works (Материалы before Работа). Work rows take "шт." as their
            // unit and quantity × count, so Печать of Макет А shows 1 × 4 = 4 and 4 × 5 = 20.
            Rows(report, "RASHOD", "VIEWNM, TYPENM, PRODUCTNM", "PODRAZDNM,TYPENM,TEMPLATENM,COUNT,VIEWNM,PRODUCTNM,EDIZMNM,CEN,KOL,SUMMA",
                R("Цех 1", "Баннер", "Макет А", 4, "Материалы", "Краска", "шт", 3, 9, 27),
                R("Цех 1", "Баннер", "Макет А", 4, "Материалы", "Пленка", "м2", 12, 1.47, 17.64),
                R("Цех 1", "Вывеска", "Макет Б", 1, "Материалы", "Пленка", "м2", 12, 2, 24),
                R("Цех 1", "Баннер", "Макет А", 4, "Работа", "Печать", "шт.", 5, 4, 20),
                R("Цех 1", "Вывеска", "Макет Б", 1, "Работа", "Монтаж", "шт.", 7, 1, 7),
                R("Цех 1", "Вывеска", "Макет Б", 1, "Работа", "Печать", "шт.", 5, 2, 10));
        }

        [Fact]
        public void NaklGifWorkListsTheWorksOfTheOrderOfOneType()
        {
            // Only the lines of the sign type are kept, which leaves the second line of O1 with
            // its two works.
            Report report = Print(r => r.NaklGifWork(data.O1, data.Sign, D(3, 10), "Альфа", "Иванов", "Цех 1", D(3, 12), "Срочно"));

            Assert.Equal("Накладная выполненных работ по заказу", report.ReportName);
            Params(report, "dtThis", D(3, 10), "ORG", "Альфа", "CLIENT", "Иванов", "PODRAZD", "Цех 1", "DT_CLOSE", D(3, 12), "COMMENT", "Срочно");
            Rows(report, "RASHOD", "WORKNM", "WORKNM,TEMPLATENM,KOL,SUMMA",
                R("Монтаж", "Макет Б", 1, 7),
                R("Печать", "Макет Б", 2, 10));
        }

        [Fact]
        public void TehKartaTemplateListsTheNormsOfTheTemplate()
        {
            // The norms are read from the template itself, unchanged by any order.
            Report report = Print(r => r.TehKartaTemplate(data.T1, "Цех 1", "Макет А", "Резать по контуру", "A1", 1000, 500));

            Assert.Equal("Технологическая карта", report.ReportName);
            Params(report, "PODRAZDNM", "Цех 1", "TEMPLATENM", "Макет А", "TEHKARTA", "Резать по контуру", "NUM", "A1", "WIDTH", 1000, "HEIGHT", 500);
            Rows(report, "RASHOD", "", "KOD,PRODUCTNM,EDIZMNM,KOL,KOLF",
                R("01", "Пленка", "м2", 0.3, 0.33),
                R("02", "Краска", "шт", 2, 2.2));
        }

        [Fact]
        public void TehKartaOrderListsTheMaterialsOfTheOrderLine()
        {
            // The order-line card shows the per-item amounts of R1, without its count of 4 or its
            // waste.
            Report report = Print(r => r.TehKartaOrder(data.R1, "Цех 1", "Макет А", "Резать по контуру", "M1", 1000, 500));

            Assert.Equal("Технологическая карта", report.ReportName);
            Params(report, "PODRAZDNM", "Цех 1", "TEMPLATENM", "Макет А", "TEHKARTA", "Резать по контуру", "NUM", "M1", "WIDTH", 1000, "HEIGHT", 500);
            Rows(report, "RASHOD", "", "KOD,PRODUCTNM,EDIZMNM,KOL,KOLF",
                R("01", "Пленка", "м2", 0.3, 0.335),
                R("02", "Краска", "шт", 2, 2.3));
        }

        [Fact]
        public void SostavOrdersListsTheLinesOfTheOrdersOfTheDay()
        {
            // Every order line of the day, from both organisations. KOL is the line's area, for
            // example 1.234 × 0.567 × 2 = 1.399 for M3.
            Report report = Print(r => r.SostavOrders(D(3, 10, 14), null, null, null, "", ""));

            Assert.Equal("Состав заказа", report.ReportName);
            Params(report, "dtThis", D(3, 10, 14).ToShortDateString(), "ORGNM", "По всем", "PODRAZDNM", "По всем");
            Rows(report, "RASHOD", "", "ORDER_ID,CLIENTNM,ADRES,PHONE,SUMMA,TYPENM,NOMER,MAKET,MARKER,WIDTH,HEIGHT,COUNT,KOL",
                R(data.O1, "Иванов", "ул. Садовая, 1", "111-11-11", 1000, "Баннер", 1, "Макет А", "M1", 1000, 500, 4, 2),
                R(data.O1, "Иванов", "ул. Садовая, 1", "111-11-11", 1000, "Вывеска", 2, "Макет Б", "M2", 2000, 1000, 1, 2),
                R(data.O2, "Петров", "ул. Лесная, 2", "222-22-22", 500, "Баннер", 1, "Макет Б", "M3", 1234, 567, 2, 1.399));
        }

        [Fact]
        public void KontractComparesTheContractWithItsReceipts()
        {
            // The contract time of 9:00 is passed in, but the DT parameter is printed as a short
            // date only.
            Report report = Print(r => r.Kontract(data.K1, D(3, 1, 9), "Альфа", "Снаб", "К-1"));

            Assert.Equal("Анализ выполнения контракта", report.ReportName);
            Params(report, "DT", D(3, 1).ToShortDateString(), "NUMKONTR", "К-1", "ORGNM", "Альфа", "POSTNM", "Снаб");
            // Film came with N1 and N4; the laminate never came.
            Rows(report, "PRIHOD", "", "PRODNM,EDIZMNM,CEN,KOL,KOLF,SUMMA,SUMMAF",
                R("Краска", "шт", 3, 10, 4, 30, 12),
                R("Пленка", "м2", 10, 20, 11, 200, 110));
        }

        [Fact]
        public void CuttingAndSteakersShowTheCallersTable()
        {
            // A table built by the caller: the report is expected to show this very object, not a
            // copy.
            DataTable placed = new DataTable("RASHOD");
            placed.Columns.Add("MAKET");
            placed.Columns.Add("SHELF", typeof(int));
            placed.Rows.Add("Макет А", 1);
            placed.Rows.Add("Макет Б", 2);

            Report report = Print(r => r.Cutting(placed));
            Assert.Equal("Оптимальный раскрой полотна", report.ReportName);
            // The cutting report takes no parameters; the table is its only input.
            Assert.Empty(report.Parameters);
            Assert.Same(placed, report.GetDataSource("RASHOD").Table);
            Rows(report, "RASHOD", "", "MAKET,SHELF", R("Макет А", 1), R("Макет Б", 2));

            report = Print(r => r.Steakers(placed));
            Assert.Equal("Наклейки", report.ReportName);
            Assert.Same(placed, report.GetDataSource("RASHOD").Table);
            // The stickers report only has to expose the same table, enabled; its rows are not
            // checked.
            Assert.True(report.GetDataSource("RASHOD").Enabled);
        }

        /// <summary>Runs a report, answering its dialogs, then closes its preview; the report it filled.</summary>
        Report Print(Action<ReportsTemplate> call, params Action<Form>[] dialogs)
        {
            // Records the name of the last form answered, so a test fails if the report never
            // reaches its preview.
            string preview = null;
            // Ui.Run gets the test's dialog handlers followed by one that answers the preview with
            // OK. The chooser handlers therefore always come before the preview.
            Ui.Run(() => call(reports), dialogs.Concat(new Action<Form>[] { f => { preview = f.Name; f.DialogResult = DialogResult.OK; } }).ToArray());
            // Any message box, such as the no-data notice, makes the test fail here.
            Assert.Empty(Ui.Messages);
            Assert.Equal("ReportPreview", preview);
            // The report is read from ReportsTemplate's private field through Ui.Field, since the
            // report methods return nothing that the test uses.
            return Ui.Field<Report>(reports, "report");
        }

        static Action<Form> Choose(int material)
        {
            // The form is cast to ChooseProduct, so passing this handler to a report that opens a
            // different form first fails with a cast error.
            return f => { ((ChooseProduct)f).cbxProduct.SelectedValue = material; f.DialogResult = DialogResult.OK; };
        }

        static void Params(Report report, params object[] pairs)
        {
            // The parameter count must match exactly, so an extra parameter in the report also
            // fails. Values are compared as objects, so a DateTime never equals its string form.
            Assert.Equal(pairs.Length / 2, report.Parameters.Count);
            for (int i = 0; i < pairs.Length; i += 2)
                Assert.Equal(pairs[i + 1], report.Parameters[(string)pairs[i]]);
        }

        /// <summary>The rows of an enabled data source, in the given sort order, against the expected values of the columns.</summary>
        static void Rows(Report report, string source, string sort, string columns, params object[][] expected)
        {
            // The data source must be enabled as well as filled.
            Assert.True(report.GetDataSource(source).Enabled);
            // An empty filter keeps all rows, and an empty sort keeps the table's order.
            DataRow[] rows = report.GetDataSource(source).Table.Select("", sort);
            string[] names = columns.Split(',');
            // The row count must match before any value is compared, so a missing or extra row
            // fails with the count.
            Assert.Equal(expected.Length, rows.Length);
            for (int i = 0; i < rows.Length; i++)
                for (int j = 0; j < names.Length; j++)
                {
                    // Values are looked up by column name, so each expected row must have at least
                    // as many values as there are names.
                    object e = expected[i][j], a = rows[i][names[j]];
                    // A null expected value stands for DBNull, as in the dateless balance row of
                    // the journal.
                    if (e == null)
                        Assert.Equal(DBNull.Value, a);
                    else if (e is string || e is DateTime)
                        Assert.Equal(e, a);
                    else
                        Assert.True(Convert.ToDecimal(e) == Convert.ToDecimal(a), "row " + i + " " + names[j] + ": expected " + e + ", got " + a);
                }
        }

        /// <summary>
        /// Packs one expected row, keeping the expectations of each test readable.
        /// </summary>
        static object[] R(params object[] values)
        {
            return values;
        }

        /// <summary>
        /// Forwards to ReportsData.D so test dates match the seeded dates exactly, hours included.
        /// </summary>
        static DateTime D(int month, int day, int hour = 0)
        {
            return ReportsData.D(month, day, hour);
        }
    }
}
