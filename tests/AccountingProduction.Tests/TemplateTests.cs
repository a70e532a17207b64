/*
 * Tests of Template against a fresh database. updateProgram must move the lines of contract-bound
 * receipts to their contract price and re-total those receipts, leaving receipts without a
 * contract alone. GetKolByFormula must scale a quantity from old to new sizes by the chosen
 * formula. isValidEmail must accept or reject an address.
 */
using System;
using Xunit;

namespace AccountingProduction.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void UpdateProgramRepricesContractReceipts()
        {
            // Each test starts with Db.Fresh and then inserts only the rows it needs, so
            // updateProgram works on exactly these rows.
            Db.Fresh();
            int org = Db.Insert("INSERT INTO ORG (TITLE) VALUES ('Цех')");
            int post = Db.Insert("INSERT INTO POSTAVSHIK (TITLE) VALUES ('Поставщик')");
            int prod = Db.Insert("INSERT INTO PRODUCT (TITLE) VALUES ('Пленка')");
            int ed = Db.Insert("INSERT INTO EDIZM (TITLE, OKR, FORMULA_ID) VALUES ('м2', 2, 2)");
            // Two properties of the same product and unit with distinct ids, so the contract
            // prices below are matched per property and not per product.
            int film = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 0, 0)", prod, ed);
            int ink = Db.Insert("INSERT INTO SVOISTVAPRODUCT (PRODUCT_ID, EDIZM_ID, CEN, OTHOD) VALUES (@p0, @p1, 0, 0)", prod, ed);
            int k = Db.Insert("INSERT INTO KONTRACT (DT, ORG_ID, POSTAVSHIK_ID, NUMKONTR, SUMMA) VALUES (@p0, @p1, @p2, '1', 0)", new DateTime(2026, 3, 1), org, post);
            // The contract prices the film at 12.5 and, on the next line, the ink at 3.
            Db.Exec("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 12.5, 125)", k, film);
            Db.Exec("INSERT INTO KONTRACTPRODUCT (KONTRACT_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 10, 3, 30)", k, ink);
            // The header total of 26 is deliberately not the sum of its lines (20 + 6), so the
            // assertion of 31 shows the total is recomputed from the repriced lines.
            int onContract = Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, SUMMA, KONTRACT_ID) VALUES (@p0, @p1, @p2, 26, @p3)", new DateTime(2026, 3, 2), org, post, k);
            // Priced at 10 against a contract price of 12.5, so it is expected to become 2 × 12.5
            // = 25.
            int repriced = Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 2, 10, 20)", onContract, film);
            // Already at the contract price of 3, so its sum of 6 must not change.
            int atPrice = Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 2, 3, 6)", onContract, ink);
            // A receipt with no KONTRACT_ID: its line priced 10 and its total of 20 must stay as
            // they are.
            int free = Db.Insert("INSERT INTO PRIHOD (DT, ORG_ID, POSTAVSHIK_ID, SUMMA) VALUES (@p0, @p1, @p2, 20)", new DateTime(2026, 3, 2), org, post);
            int freeLine = Db.Insert("INSERT INTO PRIHODPRODUCT (PRIHOD_ID, SVOISTVAPRODUCT_ID, KOL, CEN, SUMMA) VALUES (@p0, @p1, 2, 10, 20)", free, film);

            new Template().updateProgram();

            Assert.Equal(12.5m, Convert.ToDecimal(Db.Scalar("SELECT CEN FROM PRIHODPRODUCT WHERE PRIHODPRODUCT_ID = @p0", repriced)));
            Assert.Equal(25m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHODPRODUCT WHERE PRIHODPRODUCT_ID = @p0", repriced)));
            Assert.Equal(6m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHODPRODUCT WHERE PRIHODPRODUCT_ID = @p0", atPrice)));
            // 25 from the repriced film line plus 6 from the ink line.
            Assert.Equal(31m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHOD WHERE PRIHOD_ID = @p0", onContract)));
            Assert.Equal(10m, Convert.ToDecimal(Db.Scalar("SELECT CEN FROM PRIHODPRODUCT WHERE PRIHODPRODUCT_ID = @p0", freeLine)));
            Assert.Equal(20m, Convert.ToDecimal(Db.Scalar("SELECT SUMMA FROM PRIHOD WHERE PRIHOD_ID = @p0", free)));
        }

        /// <summary>
        /// The expected values follow a ratio of areas: formula 2 gives 200 × 400 / (100 × 200) =
        /// 4, times kol 5 = 20; formula 0 gives 200 × 200 / (100 × 200) = 2, times 5 = 10. When
        /// either old size is 0 the result is 0.
        /// </summary>
        [Theory]
        [InlineData(1, 100, 200, 300, 400, 5, 5)]          // constant
        [InlineData(2, 100, 200, 200, 400, 5, 20)]         // by area
        [InlineData(3, 100, 200, 300, 200, 5, 1)]          // perimeter of the new item
        [InlineData(0, 100, 200, 200, 200, 5, 10)]         // not chosen: by area
        [InlineData(2, 0, 200, 200, 400, 5, 0)]            // zero old sizes
        [InlineData(0, 100, 0, 200, 400, 5, 0)]
        public void GetKolByFormula(int formula, int oldWidth, int oldHeight, int newWidth, int newHeight, decimal kol, decimal expected)
        {
            Assert.Equal(expected, new Template().GetKolByFormula(formula, oldWidth, oldHeight, newWidth, newHeight, kol));
        }

        [Fact]
        public void IsValidEmail()
        {
            Assert.True(new Template().isValidEmail("ivanov.petr@mail.example.ru"));
            // A domain with no dot after the @ must be rejected.
            Assert.False(new Template().isValidEmail("ivanov@mail"));
        }
    }
}
