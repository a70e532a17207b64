/*
 * Builds and shows printable reports from a SQL Server Compact database through FastReport. Most
 * methods clear the shared table, build a SqlCeDataAdapter query from fixed text, and add one AND
 * condition with its parameter for each non-null filter argument. They then append GROUP BY and
 * ORDER BY and fill the table. If it has rows, they load a .frx template from the Reports folder,
 * register the table under a data source name, set heading parameters, enable the data source and
 * show the preview. A few methods skip the query and display a table handed in by the caller, and
 * an empty result shows a warning message box instead of a report.
 */
using System;
using FastReport;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;

namespace AccountingProduction
{
    /// <summary>
    /// A single Report and DataTable are reused across all report methods. Each method clears or
    /// replaces the table and reloads a template, so calls must not overlap.
    /// </summary>
    public class ReportsTemplate
    {
        /// <summary>
        /// Connection string handed to every adapter built below. Each adapter creates its own
        /// connection from it, and Fill opens and closes that connection, so no connection stays
        /// open between reports.
        /// </summary>
        string DBConString;
        /// <summary>
        /// table receives the rows of whichever report runs now. post is filled only by VedDetail,
        /// which registers it as a second data source. Both start empty and are created once per
        /// instance.
        /// </summary>
        DataTable table = new DataTable(), post = new DataTable();
        /// <summary>
        /// One report object serves every method. Each method that shows a report calls Load on it
        /// first, so the previous template's layout and data bindings are replaced before new data
        /// is registered.
        /// </summary>
        Report report = new Report();

        /// <summary>
        /// Only stores the connection string. Nothing is opened or checked here, so an unusable
        /// string first fails at the first Fill of any report method.
        /// </summary>
        public ReportsTemplate(string DBConString)
        {
            this.DBConString = DBConString;
        }

        /// <summary>
        /// Receipt register: one row per received product line between dtBeg and dtEnd, both
        /// inclusive. org and postavshik are database ids passed unchanged as parameter values, or
        /// null to skip that filter.
        /// </summary>
        public void VedNakl(DateTime dtBeg, DateTime dtEnd, Object org, Object postavshik)
        {
            // Clear removes rows left by a previous report on the same instance. Without it, Fill
            // would append to them.
            table.Clear();

            // The inner joins attach product code and name, unit, organisation and supplier titles
            // to each receipt line. A line whose referenced row is absent drops out. Because DT is
            // compared as a full datetime, a dtEnd of midnight leaves out receipts timed later on
            // that same day.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select p.DT, p.NUMNAKL, pk.TITLE POSTNM, o.TITLE ORGNM, pr.KOD, pr.TITLE PRODNM, e.TITLE EDIZMNM, pp.KOL, pp.CEN, pp.SUMMA
									    from prihod p 
									    inner join prihodproduct pp on pp.prihod_id = p.prihod_id 
									    inner join svoistvaproduct sp on sp.svoistvaproduct_id = pp.svoistvaproduct_id 
									    inner join product pr on pr.product_id = sp.product_id 
									    inner join edizm e on e.edizm_id = sp.edizm_id 
									    inner join org o on o.org_id = p.org_id 
									    inner join postavshik pk on pk.postavshik_id = p.postavshik_id 
									    where p.DT >= @dtBeg and p.DT <= @dtEnd ", DBConString);
            // AddWithValue takes the parameter type from the DateTime value, so the comparison
            // with DT is done on dates, not on text.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            // A null filter argument means "all". The parameter and the condition are added
            // together, so the SQL always matches its parameter list.
            if (org != null)
            {
                // The parameter name here must match the placeholder in the appended condition on
                // the next line, character for character.
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                // The leading space keeps the condition apart from the text before it. With both
                // filters set, the WHERE ends "p.DT <= @dtEnd and p.org_id = @org_id and
                // p.postavshik_id = @postavshik_id", and the sort clause follows.
                ad.SelectCommand.CommandText += " and p.org_id = @org_id";
            }
            if (postavshik != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@postavshik_id", postavshik);
                ad.SelectCommand.CommandText += " and p.postavshik_id = @postavshik_id";
            }
            // The sort order must come after all WHERE conditions. Appending a filter after this
            // line would produce invalid SQL.
            ad.SelectCommand.CommandText += " order by p.DT";
            // Fill creates one column per select alias, such as POSTNM, ORGNM, PRODNM and EDIZMNM.
            // The template refers to columns by these names, so renaming an alias breaks the
            // matching field in VedNakl.frx.
            ad.Fill(table);
            // With zero rows no template is loaded and the report object keeps whatever it held
            // before. Only the message box appears.
            if (table.Rows.Count != 0)
            {
                // The template path is relative to the executable folder. A missing .frx makes
                // Load throw.
                report.Load(Application.StartupPath + @"\Reports\VedNakl.frx");
                // "PRIHOD" must equal the data source name used inside the template. The
                // GetDataSource call below looks up the same name.
                report.RegisterData(table, "PRIHOD");
                // Dates go to the template as short-date strings formatted by the current culture,
                // so the template prints them as text and cannot do date arithmetic on them.
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                // The data source must be enabled, otherwise the template bands get no rows.
                report.GetDataSource("PRIHOD").Enabled = true;
                // Show prepares the report from the registered table and opens the preview window.
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Per-day receipt totals for a single product variant picked in a dialog, over dtBeg to
        /// dtEnd inclusive, with the same optional organisation and supplier filters as VedNakl.
        /// </summary>
        public void VedDay(DateTime dtBeg, DateTime dtEnd, Object org, Object postavshik)
        {
            // The table is emptied before the dialog opens, so after a cancel it holds no rows
            // from an earlier report.
            table.Clear();

            // The dialog gets the connection string and true. Its combo box value is read inside
            // the using block, before the form is disposed.
            using (ChooseProduct frmProd = new ChooseProduct(DBConString, true))
            {
                // If the dialog is cancelled, nothing is queried and no message is shown.
                if (frmProd.ShowDialog() == DialogResult.OK)
                {
                    // The inner CONVERT to style 102 keeps only the date part of DT, and
                    // converting back gives midnight of that day. Receipts from the same day are
                    // therefore grouped into one row. The GROUP BY and ORDER BY below must repeat
                    // this exact expression, because SQL Server Compact does not allow the alias
                    // DATA there.
                    SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select CONVERT(datetime, CONVERT(NVARCHAR(10), p.DT, 102), 102) DATA, pr.KOD, pr.TITLE PRODNM, e.TITLE EDIZMNM, sum(pp.KOL) KOL, sp.CEN, sum(pp.SUMMA) SUMMA
									     from prihod p 
									     inner join prihodproduct pp on pp.prihod_id = p.prihod_id 
									     inner join svoistvaproduct sp on sp.svoistvaproduct_id = pp.svoistvaproduct_id 
									     inner join product pr on pr.product_id = sp.product_id 
									     inner join edizm e on e.edizm_id = sp.edizm_id 
									     where p.DT >= @dtBeg and p.DT <= @dtEnd and pp.svoistvaproduct_id = @svoistvaproduct_id", DBConString);
                    // Both date bounds are inclusive here, unlike the monthly methods further
                    // down.
                    ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
                    ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
                    // The combo box's SelectedValue supplies the svoistvaproduct id that restricts
                    // every row to one product variant.
                    ad.SelectCommand.Parameters.AddWithValue("@svoistvaproduct_id", frmProd.cbxProduct.SelectedValue);
                    // Filters are appended before the GROUP BY text below, because conditions
                    // written after GROUP BY would not form valid SQL.
                    if (org != null)
                    {
                        ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                        ad.SelectCommand.CommandText += " and p.org_id = @org_id";
                    }
                    if (postavshik != null)
                    {
                        ad.SelectCommand.Parameters.AddWithValue("@postavshik_id", postavshik);
                        ad.SelectCommand.CommandText += " and p.postavshik_id = @postavshik_id";
                    }
                    // The group list must match every non-aggregated column in the select. Adding
                    // a column above without adding it here makes the query fail.
                    ad.SelectCommand.CommandText += " group by CONVERT(datetime, CONVERT(NVARCHAR(10), p.DT, 102), 102), pr.KOD, pr.TITLE, e.TITLE, sp.CEN ";
                    // Ordering on the same day expression puts rows in date order. Rows that share
                    // one day have no defined order between them.
                    ad.SelectCommand.CommandText += " order by CONVERT(datetime, CONVERT(NVARCHAR(10), p.DT, 102), 102)";
                    // Worked case: receipts on one day at 09:00 with KOL 3 and at 16:00 with KOL
                    // 4, both at the same variant price, collapse into one row with KOL 7. CEN
                    // comes from the variant row, while KOL and SUMMA are summed from the receipt
                    // lines, so SUMMA need not equal KOL times CEN.
                    ad.Fill(table);
                    // An empty result, for example when the chosen variant had no receipts in the
                    // range, shows only the message.
                    if (table.Rows.Count != 0)
                    {
                        // The parameters set below are the same two heading dates as in VedNakl.
                        // Only the template file differs.
                        report.Load(Application.StartupPath + @"\Reports\VedDay.frx");
                        report.RegisterData(table, "PRIHOD");
                        report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                        report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                        report.GetDataSource("PRIHOD").Enabled = true;
                        report.Show();
                    }
                    else
                        MessageBox.Show("Нет данных для отображения!", "Внимание!");
                }
            }
        }

        /// <summary>
        /// Receipt totals per supplier and product over dtBeg to dtEnd inclusive, without a split
        /// by date. The filters work as in VedNakl.
        /// </summary>
        public void VedDate(DateTime dtBeg, DateTime dtEnd, Object org, Object postavshik)
        {
            table.Clear();

            // Only the supplier join is added to the product joins, so there is no organisation
            // name column. Organisation can still be used as a filter through p.org_id.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select pk.TITLE POSTNM, pr.KOD, pr.TITLE PRODNM, e.TITLE EDIZMNM, sum(pp.KOL) KOL, sp.CEN, sum(pp.SUMMA) SUMMA
									from prihod p 
									inner join prihodproduct pp on pp.prihod_id = p.prihod_id 
									inner join svoistvaproduct sp on sp.svoistvaproduct_id = pp.svoistvaproduct_id 
									inner join product pr on pr.product_id = sp.product_id 
									inner join edizm e on e.edizm_id = sp.edizm_id 
									inner join postavshik pk on pk.postavshik_id = p.postavshik_id 
									where p.DT >= @dtBeg and p.DT <= @dtEnd ", DBConString);
            // The same inclusive range as VedNakl. Receipts later than dtEnd's time of day on the
            // end date are excluded.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and p.org_id = @org_id";
            }
            if (postavshik != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@postavshik_id", postavshik);
                ad.SelectCommand.CommandText += " and p.postavshik_id = @postavshik_id";
            }
            // Worked case: the same supplier delivering one variant twice, with KOL 5 and KOL 10,
            // gives a single row with KOL 15. sp.CEN is part of the key, so it is shown without
            // summing.
            ad.SelectCommand.CommandText += " group by pk.TITLE, pr.KOD, pr.TITLE, e.TITLE, sp.CEN ";
            // Sorting by product title puts the rows of one product from different suppliers next
            // to each other.
            ad.SelectCommand.CommandText += " order by pr.TITLE";
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // The table is registered as "PRIHOD", like the other receipt reports, so
                // VedDate.frx must use that data source name.
                report.Load(Application.StartupPath + @"\Reports\VedDate.frx");
                report.RegisterData(table, "PRIHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("PRIHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Monthly receipt detail for the calendar month containing dtThis. It fills two tables,
        /// product lines and supplier totals, and registers both. orgnm is only printed in the
        /// heading and is not used to filter.
        /// </summary>
        public void VedDetail(DateTime dtThis, object org, object postavshik, object orgnm)
        {
            // Both tables are cleared because both are filled below. Without clearing post,
            // supplier rows from an earlier VedDetail call would be added to the new ones.
            table.Clear(); post.Clear();

            // This query's WHERE uses "<" on the end date, unlike the period reports that use
            // "<=". The bound is the first instant of the next month, so that day is excluded.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"SELECT p.DT, (pos.TITLE) AS POSTNM, pr.KOD, (pr.TITLE) AS PRODNM, (e.TITLE) AS EDIZMNM, SUM(pp.KOL) AS KOL, SUM(pp.SUMMA) AS SUMMA
                                                            FROM PRIHOD p
	                                                            INNER JOIN PRIHODPRODUCT pp 
		                                                            INNER JOIN SVOISTVAPRODUCT sp 
			                                                            INNER JOIN PRODUCT pr ON pr.PRODUCT_ID = sp.PRODUCT_ID
			                                                            INNER JOIN EDIZM e ON e.EDIZM_ID = sp.EDIZM_ID
		                                                            ON sp.SVOISTVAPRODUCT_ID = pp.SVOISTVAPRODUCT_ID
	                                                            ON pp.PRIHOD_ID = p.PRIHOD_ID
	                                                            INNER JOIN POSTAVSHIK pos ON pos.POSTAVSHIK_ID = p.POSTAVSHIK_ID
                                                            WHERE p.DT >= @dtBeg AND p.DT < @dtEnd ", DBConString);
            // The range start drops the day and the time of dtThis, so the whole calendar month is
            // covered. For 15 March 10:30 it gives 1 March 00:00.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", new DateTime(dtThis.Year, dtThis.Month, 1));
            // Exclusive upper bound: the first day of the next month. For dtThis of 15 December
            // 2023 this is 1 January 2024, because AddMonths rolls the year over. Taking the year
            // from dtThis instead would give 1 January of the same year and an empty range.
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", new DateTime(dtThis.AddMonths(1).Year, dtThis.AddMonths(1).Month, 1));
            // Parameter names here are upper case. Each only needs to match the placeholder in its
            // own appended condition.
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
                ad.SelectCommand.CommandText += " AND p.ORG_ID = @ORG_ID";
            }
            if (postavshik != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@POSTAVSHIK_ID", postavshik);
                ad.SelectCommand.CommandText += " AND p.POSTAVSHIK_ID = @POSTAVSHIK_ID";
            }
            // Grouping on the full p.DT keeps receipts made at different times apart. Lines of the
            // same product within one receipt time merge into one row with summed KOL and SUMMA.
            ad.SelectCommand.CommandText += " GROUP BY p.DT, pos.TITLE, pr.KOD, pr.TITLE, e.TITLE ";
            // Rows are ordered by product title only, so rows for one product but different dates
            // or suppliers have no defined order among themselves.
            ad.SelectCommand.CommandText += " ORDER BY pr.TITLE";
            // The detail rows are loaded first. The second query below uses its own adapter and
            // does not depend on this result.
            ad.Fill(table);

            // Supplier totals for the same month and filters. This query does not join the product
            // tables, so SUMMA here is summed over all receipt lines of a receipt.
            SqlCeDataAdapter ad1 = new SqlCeDataAdapter(@"SELECT p.DT, (pos.TITLE) AS POSTNM, SUM(pp.SUMMA) AS SUMMA
                                                            FROM PRIHOD p
	                                                            INNER JOIN PRIHODPRODUCT pp 
	                                                            ON pp.PRIHOD_ID = p.PRIHOD_ID
	                                                            INNER JOIN POSTAVSHIK pos ON pos.POSTAVSHIK_ID = p.POSTAVSHIK_ID
                                                            WHERE p.DT >= @dtBeg AND p.DT < @dtEnd ", DBConString);
            // The same month bounds as the detail query above. The two tables must cover the same
            // range and filters, or the supplier totals will not match the detail rows in the
            // template.
            ad1.SelectCommand.Parameters.AddWithValue("@dtBeg", new DateTime(dtThis.Year, dtThis.Month, 1));
            // The end bound is recomputed the same way as for the detail query, the first day of
            // the following month. For dtThis in December it is 1 January of the next year.
            ad1.SelectCommand.Parameters.AddWithValue("@dtEnd", new DateTime(dtThis.AddMonths(1).Year, dtThis.AddMonths(1).Month, 1));
            if (org != null)
            {
                ad1.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
                ad1.SelectCommand.CommandText += " AND p.ORG_ID = @ORG_ID";
            }
            if (postavshik != null)
            {
                ad1.SelectCommand.Parameters.AddWithValue("@POSTAVSHIK_ID", postavshik);
                ad1.SelectCommand.CommandText += " AND p.POSTAVSHIK_ID = @POSTAVSHIK_ID";
            }
            // Worked case: two receipts from one supplier at different times give two rows. One
            // receipt with lines of SUMMA 100 and 250 gives a single row with SUMMA 350.
            ad1.SelectCommand.CommandText += " GROUP BY p.DT, pos.TITLE ";
            // Ordering by supplier title lets the template list suppliers alphabetically.
            ad1.SelectCommand.CommandText += " ORDER BY pos.TITLE";
            // post is filled independently of table. Its row count is not checked.
            ad1.Fill(post);

            // Only the detail table decides whether the report is shown. The supplier table is
            // registered even if it is empty.
            if (table.Rows.Count != 0)
            {
                // Load runs only after both tables are filled, so the template finds both data
                // sources registered before Show.
                report.Load(Application.StartupPath + @"\Reports\VedDetail.frx");
                report.RegisterData(table, "PRIHOD");
                report.RegisterData(post, "POSTAVSHIK");
                // Unlike the period reports, dtThis is passed as a DateTime, so VedDetail.frx
                // formats the month heading itself.
                report.SetParameterValue("dtThis", dtThis);
                // orgnm goes to the template unchanged. No "all" label is substituted here, unlike
                // OborotVed and SaldoVed.
                report.SetParameterValue("ORG", orgnm);
                report.GetDataSource("PRIHOD").Enabled = true;
                // The second data source also has to be enabled. Otherwise the template's supplier
                // band gets no rows even though post was registered.
                report.GetDataSource("POSTAVSHIK").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Material use per day for one material picked in a dialog, summed over orders dated dtBeg
        /// to dtEnd inclusive. org, client and podrazd filter on the order's own columns.
        /// </summary>
        public void NaklDay(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            // Cleared before the dialog, as in VedDay, so a cancelled dialog leaves no earlier
            // rows behind.
            table.Clear();

            // The dialog is opened with true, as in VedDay. Its selection supplies the
            // svoistvaproduct id used below.
            using (ChooseProduct frmProd = new ChooseProduct(DBConString, true))
            {
                if (frmProd.ShowDialog() == DialogResult.OK)
                {
                    // KOL is the material used. When the unit's FORMULA_ID is 2, the waste
                    // percentage OTHOD is added on top of the actual quantity KOLF. The result is
                    // multiplied by the number of items, rounded to the unit's OKR decimals per
                    // row, then summed and rounded to 3 places. For example, KOLF 2, OTHOD 10,
                    // COUNT 3 and OKR 2 gives (2 + 0.2) * 3 = 6.60.
                    SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102) DATA, p.KOD, p.TITLE PRODNM, e.TITLE EDIZMNM, sp.CEN, 
									     ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
										    THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
										    ELSE rp.KOLF END) * r.COUNT, e.OKR)), 3) AS KOL, 
                                                                     ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
										    THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
										    ELSE rp.KOLF END) * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA
									     from [ORDER] od 
									     inner join rashod r on r.order_id = od.order_id 
									     inner join rashodproduct rp on rp.rashod_id = r.rashod_id 
									     inner join svoistvaproduct sp on sp.svoistvaproduct_id = rp.svoistvaproduct_id 
									     inner join product p on p.product_id = sp.product_id 
									     inner join edizm e on e.edizm_id = sp.edizm_id 
									     where od.DT >= @dtBeg and od.DT <= @dtEnd and rp.svoistvaproduct_id = @svoistvaproduct_id", DBConString);
                    // The date range applies to the order date od.DT, not to any date on the
                    // expense rows.
                    ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
                    ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
                    // Restricts rashodproduct rows to the chosen material, so other materials of
                    // the same orders are not summed.
                    ad.SelectCommand.Parameters.AddWithValue("@svoistvaproduct_id", frmProd.cbxProduct.SelectedValue);
                    // Each filter adds its parameter together with its condition, so the parameter
                    // list stays in step with the SQL text.
                    if (org != null)
                    {
                        ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                        ad.SelectCommand.CommandText += " and od.org_id = @org_id";
                    }
                    if (client != null)
                    {
                        ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                        ad.SelectCommand.CommandText += " and od.client_id = @client_id";
                    }
                    if (podrazd != null)
                    {
                        ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                        ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
                    }
                    // CEN is in the grouping, so the same material at two prices gives two rows
                    // for the same day.
                    ad.SelectCommand.CommandText += " group by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102), p.KOD, p.TITLE, e.TITLE, sp.CEN";
                    // Day ordering as in VedDay. Same-day rows for one material at two prices
                    // follow each other in no defined order.
                    ad.SelectCommand.CommandText += " order by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102)";
                    // SUMMA multiplies the summed quantity by sp.CEN before the final two-place
                    // rounding. For example, a summed 6.60 at CEN 1.25 gives 8.25.
                    ad.Fill(table);
                    if (table.Rows.Count != 0)
                    {
                        report.Load(Application.StartupPath + @"\Reports\NaklDay.frx");
                        // Expense reports register their table as "RASHOD", so the templates for
                        // these reports must use that data source name.
                        report.RegisterData(table, "RASHOD");
                        report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                        report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                        report.GetDataSource("RASHOD").Enabled = true;
                        report.Show();
                    }
                    else
                        MessageBox.Show("Нет данных для отображения!", "Внимание!");
                }
            }
        }

        /// <summary>
        /// Material use per subdivision over dtBeg to dtEnd inclusive, for all materials, with the
        /// same three optional order filters as NaklDay.
        /// </summary>
        public void NaklDate(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            table.Clear();

            // The same material-use formula as in NaklDay, grouped by subdivision instead of by
            // day.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select pr.TITLE PODRNM, p.KOD, p.TITLE PRODNM, e.TITLE EDIZMNM, sp.CEN,
										 ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
											THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
											ELSE rp.KOLF END) * r.COUNT, e.OKR)), 3) AS KOL, 
                                                                 ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
											THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
											ELSE rp.KOLF END) * r.COUNT, e.OKR)) * sp.CEN, 2) SUMMA
										 from [ORDER] od
										 inner join rashod r on r.order_id = od.order_id
										 inner join rashodproduct rp on rp.rashod_id = r.rashod_id
										 inner join svoistvaproduct sp on sp.svoistvaproduct_id = rp.svoistvaproduct_id
										 inner join product p on p.product_id = sp.product_id
										 inner join edizm e on e.edizm_id = sp.edizm_id
										 inner join podrazd pr on pr.podrazd_id = od.podrazd_id
										 where od.DT >= @dtBeg and od.DT <= @dtEnd ", DBConString);
            // There is no product dialog here, so every material used in matching orders appears.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            // Conditions are appended to the WHERE text and must precede the GROUP BY added below.
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and od.org_id = @org_id";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                ad.SelectCommand.CommandText += " and od.client_id = @client_id";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
            }
            // Worked case: one subdivision using one material at one price in two orders with
            // computed quantities 1.50 and 2.25 gives a single row with KOL 3.75.
            ad.SelectCommand.CommandText += " group by pr.TITLE, p.KOD, p.TITLE, e.TITLE, sp.CEN";
            // Sorting is by material title, not subdivision, so the rows of one material from
            // different subdivisions sit next to each other.
            ad.SelectCommand.CommandText += " order by p.TITLE";
            // KOL is rounded to 3 places and SUMMA to 2 by the query itself, so the template
            // receives rounded values.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // This template receives only the date strings, with no organisation or
                // subdivision names.
                report.Load(Application.StartupPath + @"\Reports\NaklDate.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Same data as NaklDate, shown with the NaklDateSum template.
        /// </summary>
        public void NaklDateSum(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            table.Clear();

            // This query is identical to NaklDate and differs only in the template it fills. The
            // two copies must be kept in step.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select pr.TITLE PODRNM, p.KOD, p.TITLE PRODNM, e.TITLE EDIZMNM, sp.CEN, 
										 ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
											THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
											ELSE rp.KOLF END) * r.COUNT, e.OKR)), 3) AS KOL, 
                                                                 ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
											THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
											ELSE rp.KOLF END) * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA
										 from [ORDER] od
										 inner join rashod r on r.order_id = od.order_id
										 inner join rashodproduct rp on rp.rashod_id = r.rashod_id
										 inner join svoistvaproduct sp on sp.svoistvaproduct_id = rp.svoistvaproduct_id
										 inner join product p on p.product_id = sp.product_id
										 inner join edizm e on e.edizm_id = sp.edizm_id
										 inner join podrazd pr on pr.podrazd_id = od.podrazd_id
										 where od.DT >= @dtBeg and od.DT <= @dtEnd", DBConString);
            // Inclusive range on the order date, as in NaklDate.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            // The filters are the same three order columns, in the same order, as in NaklDate.
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and od.org_id = @org_id";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                ad.SelectCommand.CommandText += " and od.client_id = @client_id";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
            }
            // Grouping and ordering repeat NaklDate's clauses, so both templates see identical
            // rows.
            ad.SelectCommand.CommandText += " group by pr.TITLE, p.KOD, p.TITLE, e.TITLE, sp.CEN";
            ad.SelectCommand.CommandText += " order by p.TITLE";
            // After Fill the column set is PODRNM, KOD, PRODNM, EDIZMNM, CEN, KOL and SUMMA, as in
            // NaklDate.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // Only the template path differs from NaklDate. The data source name and
                // parameters are the same.
                report.Load(Application.StartupPath + @"\Reports\NaklDateSum.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Monthly material use for the month containing dtThis, filtered only by organisation.
        /// orgnm is printed in the heading.
        /// </summary>
        public void NaklDetail(DateTime dtThis, object org, object orgnm)
        {
            // Only table is cleared. post is not used by this report.
            table.Clear();

            // A one-month version of the material-use formula, with an exclusive end bound. It has
            // no ORDER BY, so row order is left to the database and the template.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"SELECT od.DT, pr.KOD, (pr.TITLE) AS PRODNM, (e.TITLE) AS EDIZMNM, 
	                                                            ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
					                                                            THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
					                                                            ELSE rp.KOLF END) * r.COUNT, e.OKR)), 3) AS KOL, 
                                                                ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
					                                                            THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
					                                                            ELSE rp.KOLF END) * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA
                                                                FROM [ORDER] od
		                                                            INNER JOIN RASHOD r
			                                                            INNER JOIN RASHODPRODUCT rp 
				                                                            INNER JOIN SVOISTVAPRODUCT sp 
					                                                            INNER JOIN PRODUCT pr ON pr.PRODUCT_ID = sp.PRODUCT_ID
					                                                            INNER JOIN EDIZM e ON e.EDIZM_ID = sp.EDIZM_ID
				                                                            ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
			                                                            ON rp.RASHOD_ID = r.RASHOD_ID
		                                                            ON r.ORDER_ID = od.ORDER_ID
                                                            WHERE od.DT >= @dtBeg AND od.DT < @dtEnd", DBConString);
            // Start of the month containing dtThis, at midnight. For 15 March 10:30 it is 1 March
            // 00:00.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", new DateTime(dtThis.Year, dtThis.Month, 1));
            // Exclusive end, the first day of the following month, so orders from the last day of
            // the month up to 23:59 are included.
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", new DateTime(dtThis.AddMonths(1).Year, dtThis.AddMonths(1).Month, 1));
            // Organisation is the only optional filter for this report. There is no client or
            // subdivision argument.
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
                ad.SelectCommand.CommandText += " AND od.ORG_ID = @ORG_ID";
            }
            // Grouping is by the full DT, so orders from the same day with different times give
            // separate rows.
            ad.SelectCommand.CommandText += " GROUP BY od.DT, pr.KOD, pr.TITLE, e.TITLE, sp.CEN";
            // sp.CEN is grouped on but not selected, so the same material at two prices produces
            // two rows that look alike apart from their amounts.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // The heading parameters are the DateTime dtThis and orgnm as given, with no "all"
                // substitution.
                report.Load(Application.StartupPath + @"\Reports\NaklDetail.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtThis", dtThis);
                report.SetParameterValue("ORG", orgnm);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Shows a turnover table prepared by the caller, with no query. dtBeg and dtEnd are used
        /// only as heading text.
        /// </summary>
        public void OborotVed(DateTime dtBeg, DateTime dtEnd, string orgnm, DataTable tmp)
        {
            // An empty organisation name is shown in the heading as "all".
            if (orgnm == "") orgnm = "По всем";

            // The field is replaced with the caller's table, not copied. Later Clear and Fill
            // calls in other methods then modify the caller's data.
            table = tmp;
            // The row check is made on the caller's table. An empty tmp only produces the message.
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\OborotVed.frx");
                // Caller-supplied tables are registered as "TMP", so their templates must use that
                // data source name.
                report.RegisterData(table, "TMP");
                report.SetParameterValue("TITLE", orgnm);
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("TMP").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Shows a balance table prepared by the caller at the date dtThis. dtThis is only printed
        /// in the heading.
        /// </summary>
        public void SaldoVed(DateTime dtThis, string orgnm, DataTable tmp)
        {
            if (orgnm == "") orgnm = "По всем";

            // This assigns the caller's table reference, as in OborotVed, so tmp must not be null
            // when Rows is read next.
            table = tmp;
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\SaldoVed.frx");
                report.RegisterData(table, "TMP");
                report.SetParameterValue("TITLE", orgnm);
                // The date is passed as a short-date string in the current culture.
                report.SetParameterValue("dtThis", dtThis.ToShortDateString());
                report.GetDataSource("TMP").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Journal report built from a caller's table, optionally narrowed to one product variant
        /// chosen in a dialog. No database query runs here. The connection string only feeds the
        /// dialog.
        /// </summary>
        public void JurnalVed(DateTime dtBeg, DateTime dtEnd, string orgnm, DataTable tmp)
        {
            // Copy then Clear keeps the caller's columns without their rows, so ImportRow can fill
            // matching rows without touching tmp.
            table = tmp.Copy(); table.Clear();

            // The empty copy is made before the dialog opens. If the dialog is cancelled, the
            // field still holds that copy with tmp's columns and no rows.
            using (ChooseProduct frmProd = new ChooseProduct(DBConString, false))
            {
                if (frmProd.ShowDialog() == DialogResult.OK)
                {
                    // The "all" label is applied only after OK, since nothing is shown otherwise.
                    if (orgnm == "") orgnm = "По всем";

                    // SelectedIndex -1 means no product was chosen in the dialog, which opens in a
                    // mode that allows this (false). In that case every row is taken.
                    if (frmProd.cbxProduct.SelectedIndex != -1)
                    {
                        // The selected id is concatenated into a DataTable filter expression. This
                        // assumes SVOISTVAPRODUCT_ID is numeric; a string value would need quotes.
                        foreach (DataRow row in tmp.Select("SVOISTVAPRODUCT_ID = " + frmProd.cbxProduct.SelectedValue))
                            table.ImportRow(row);
                    }
                    else
                    {
                        // Select with no filter returns every row of tmp. ImportRow copies each
                        // one, values and row state included, into the empty copy.
                        foreach (DataRow row in tmp.Select())
                            table.ImportRow(row);
                    }

                    // Zero rows can arise when the chosen variant has no rows in tmp, even if tmp
                    // itself is not empty.
                    if (table.Rows.Count != 0)
                    {
                        // The TITLE, dtBeg and dtEnd parameters match those of OborotVed.
                        report.Load(Application.StartupPath + @"\Reports\JurnalVed.frx");
                        report.RegisterData(table, "TMP");
                        report.SetParameterValue("TITLE", orgnm);
                        report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                        report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                        report.GetDataSource("TMP").Enabled = true;
                        report.Show();
                    }
                    else
                        MessageBox.Show("Нет данных для отображения!", "Внимание!");
                }
            }
        }

        /// <summary>
        /// Number of items made per day and subdivision, summed from the COUNT of each expense row
        /// of orders in dtBeg to dtEnd inclusive.
        /// </summary>
        public void KolIzd(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            // Only table is cleared. This report has a single data source.
            table.Clear();

            // KOL_IZD counts items: the sum of COUNT over the order's expense rows, per day and
            // subdivision.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102) DATE, p.TITLE PODRNM, SUM(r.COUNT) KOL_IZD 
										 from [ORDER] od 
										 inner join rashod r on r.order_id = od.order_id 
										 inner join podrazd p on p.podrazd_id = od.podrazd_id 
										 where od.DT >= @dtBeg and od.DT <= @dtEnd", DBConString);
            // Date bounds apply to the order date, and both ends are inclusive.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and od.org_id = @org_id";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                ad.SelectCommand.CommandText += " and od.client_id = @client_id";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
            }
            // Worked case: two orders on one day for the same subdivision, with expense rows of
            // COUNT 3 and 5 and of COUNT 2, give one row with KOL_IZD 10.
            ad.SelectCommand.CommandText += " group by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102), p.TITLE";
            // Rows come out in date order. Subdivisions within a day have no defined order.
            ad.SelectCommand.CommandText += " order by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102)";
            // The columns are DATE, PODRNM and KOL_IZD. The template must use these names.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\KolIzd.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Per-client totals over dtBeg to dtEnd inclusive: item count, area and order amount. The
        /// filters apply to order columns.
        /// </summary>
        public void VolumeClient(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            // table is cleared so rows from the previous report do not remain.
            table.Clear();

            // KOL_OB is the area in square metres: WIDTH and HEIGHT are divided by 1,000,000,
            // which treats them as millimetres. For example, 1000 × 500 × 4 items gives 2.000.
            // CONVERT to decimal avoids integer division. The lines are summed per order first, so
            // that each order's SUMMA counts once.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select k.TITLE CLIENTNM, SUM(r.KOL_IZD) KOL_IZD, ROUND(SUM(r.KOL_OB), 3) KOL_OB, SUM(od.SUMMA) SUM_ZAK
										 from [ORDER] od 
										 inner join client k on k.client_id = od.client_id 
										 inner join (select r.order_id, SUM(r.COUNT) KOL_IZD, SUM((CONVERT(decimal, r.WIDTH) * CONVERT(decimal, r.HEIGHT) / 1000000) * r.COUNT) KOL_OB
										             from rashod r group by r.order_id) r on r.order_id = od.order_id
										 where od.DT >= @dtBeg and od.DT <= @dtEnd", DBConString);
            // The date filter is on the outer order, while the derived table sums expense rows of
            // every order. Only matching orders survive the join.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            // Filters are added to the outer query's WHERE, after the derived table, so they
            // restrict orders, not expense rows.
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and od.org_id = @org_id";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                ad.SelectCommand.CommandText += " and od.client_id = @client_id";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
            }
            // Grouping is by client title, so two clients that share a title fall into one row.
            ad.SelectCommand.CommandText += " group by k.TITLE";
            // Rows are sorted by client title, the same key as the grouping.
            ad.SelectCommand.CommandText += " order by k.TITLE";
            // Worked case: an order with three expense rows still adds its SUMMA once to SUM_ZAK,
            // because the derived table has one row per order. KOL_OB is rounded to 3 places after
            // summing.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // Data source name and date parameters are the same as in the other expense
                // reports.
                report.Load(Application.StartupPath + @"\Reports\VolumeClient.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Totals per client and template title over dtBeg to dtEnd inclusive, with the same order
        /// filters as VolumeClient.
        /// </summary>
        public void VolumeMaket(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            // Cleared for the same reason as in VolumeClient.
            table.Clear();

            // The nested join binds template to rashod before rashod is joined to the order. Rows
            // without a template are dropped, as with the other inner joins. The lines are summed
            // per order and template first, so that an order's SUMMA counts once for each template.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select k.TITLE CLIENTNM, t.TITLE MAKNM, SUM(r.KOL_IZD) KOL_IZD, ROUND(SUM(r.KOL_OB), 3) KOL_OB, SUM(od.SUMMA) SUM_ZAK
										 from [ORDER] od 
										 inner join client k on k.client_id = od.client_id 
										 inner join (select r.order_id, r.template_id, SUM(r.COUNT) KOL_IZD, SUM((CONVERT(decimal, r.WIDTH) * CONVERT(decimal, r.HEIGHT) / 1000000) * r.COUNT) KOL_OB
										             from rashod r group by r.order_id, r.template_id) r 
                                                                inner join template t on t.template_id = r.template_id
                                                             on r.order_id = od.order_id
										 where od.DT >= @dtBeg and od.DT <= @dtEnd", DBConString);
            // Inclusive bounds on the order date, as in VolumeClient.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and od.org_id = @org_id";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                ad.SelectCommand.CommandText += " and od.client_id = @client_id";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
            }
            // Worked case: an order with SUMMA 1000 whose expense rows use two templates yields
            // 1000 in each template's row, so adding SUM_ZAK over that client's rows gives 2000.
            ad.SelectCommand.CommandText += " group by k.TITLE, t.TITLE";
            // Sorted by client and then template title, so each client's templates are listed
            // together.
            ad.SelectCommand.CommandText += " order by k.TITLE, t.TITLE";
            // The columns are CLIENTNM, MAKNM, KOL_IZD, KOL_OB and SUM_ZAK.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // The template receives the two date strings, as in VolumeClient.
                report.Load(Application.StartupPath + @"\Reports\VolumeMaket.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Totals per subdivision and template title over dtBeg to dtEnd inclusive. It is built
        /// like VolumeMaket, except that the order's subdivision replaces the client.
        /// </summary>
        public void VolumePodrazd(DateTime dtBeg, DateTime dtEnd, Object org, Object client, Object podrazd)
        {
            // Cleared before each query so the table holds only this report's rows.
            table.Clear();

            // As in VolumeMaket, an order's SUMMA counts once for each template.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select p.TITLE PODRNM, t.TITLE MAKNM, SUM(r.KOL_IZD) KOL_IZD, ROUND(SUM(r.KOL_OB), 3) KOL_OB, SUM(od.SUMMA) SUM_ZAK
										 from [ORDER] od 
										 inner join podrazd p on p.podrazd_id = od.podrazd_id 
										 inner join (select r.order_id, r.template_id, SUM(r.COUNT) KOL_IZD, SUM((CONVERT(decimal, r.WIDTH) * CONVERT(decimal, r.HEIGHT) / 1000000) * r.COUNT) KOL_OB
										             from rashod r group by r.order_id, r.template_id) r 
                                                                inner join template t on t.template_id = r.template_id
                                                             on r.order_id = od.order_id
										 where od.DT >= @dtBeg and od.DT <= @dtEnd", DBConString);
            // Date bounds as in the other volume reports, on the order date.
            ad.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
            ad.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@org_id", org);
                ad.SelectCommand.CommandText += " and od.org_id = @org_id";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@client_id", client);
                ad.SelectCommand.CommandText += " and od.client_id = @client_id";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
                ad.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
            }
            // Grouping by subdivision title and template title. Subdivisions sharing a title merge
            // into one row.
            ad.SelectCommand.CommandText += " group by p.TITLE, t.TITLE";
            // Sorted on the same two titles as the grouping.
            ad.SelectCommand.CommandText += " order by p.TITLE, t.TITLE";
            // KOL_OB is rounded to 3 places after the per-order sums are added.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // Registered under "RASHOD" with the two date strings as parameters.
                report.Load(Application.StartupPath + @"\Reports\VolumePodrazd.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
                report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Material requirement for orders dated on one day, grouped by type and material. Each id
        /// argument filters when not null, and the three name strings are printed in the heading.
        /// </summary>
        public void NaklGif(DateTime dtThis, Object order, Object org, Object client, Object podrazd, Object type, string orgnm, string clientnm, string podrazdnm)
        {
            // Each empty name is replaced by the "all" label so that the heading never shows a
            // blank.
            if (orgnm == "") orgnm = "По всем";
            if (clientnm == "") clientnm = "По всем";
            if (podrazdnm == "") podrazdnm = "По всем";

            // Cleared after the label substitution. Neither step depends on the other.
            table.Clear();

            // Only orders dated exactly on dtThis.Date are matched. This relies on order DT being
            // stored without a time part.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select t.TITLE TYPENM, p.KOD, p.TITLE PRODUCTNM, e.TITLE EDIZMNM,
                                                            ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
					                                                            THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
					                                                            ELSE rp.KOLF END) * r.COUNT, e.OKR)), 3) AS KOL
									     from [ORDER] od 
									     inner join rashod r
                                                                 inner join type t on t.type_id = r.type_id
									     inner join rashodproduct rp
                                                                    inner join svoistvaproduct sp 
                                                                        inner join product p on p.product_id = sp.product_id 
									                    inner join edizm e on e.edizm_id = sp.edizm_id
                                                                    on sp.svoistvaproduct_id = rp.svoistvaproduct_id 
                                                                 on rp.rashod_id = r.rashod_id 
									     on r.order_id = od.order_id						  
									     where od.DT = @DT", DBConString);
            // Date removes the time, so a picker value that includes a time still matches the
            // stored day.
            ad.SelectCommand.Parameters.AddWithValue("@DT", dtThis.Date);
            // An order id narrows the report to a single order of that day.
            if (order != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@ORDER_ID", order);
                ad.SelectCommand.CommandText += " AND od.ORDER_ID = @ORDER_ID";
            }
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
                ad.SelectCommand.CommandText += " AND od.ORG_ID = @ORG_ID";
            }
            if (client != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@CLIENT_ID", client);
                ad.SelectCommand.CommandText += " and od.CLIENT_ID = @CLIENT_ID";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@PODRAZD_ID", podrazd);
                ad.SelectCommand.CommandText += " AND od.PODRAZD_ID = @PODRAZD_ID";
            }
            // The type filter applies to the expense row's type, not to the order.
            if (type != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@TYPE_ID", type);
                ad.SelectCommand.CommandText += " AND r.TYPE_ID = @TYPE_ID";
            }
            // CEN is not in the grouping and there is no SUMMA column, so a material used at
            // different prices merges into one quantity row.
            ad.SelectCommand.CommandText += " GROUP BY t.TITLE, p.KOD, p.TITLE, e.TITLE";
            // Rows are ordered by type first, so the template can print one block per type.
            ad.SelectCommand.CommandText += " ORDER BY t.TITLE, p.KOD, p.TITLE, e.TITLE";
            // Expense rows without a matching type row drop out because of the inner join on type.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\NaklGif.frx");
                report.RegisterData(table, "RASHOD");
                // dtThis is printed as a short-date string, while the query used dtThis.Date as a
                // DateTime.
                report.SetParameterValue("dtThis", dtThis.ToShortDateString());
                report.SetParameterValue("ORGNM", orgnm);
                report.SetParameterValue("CLIENTNM", clientnm);
                // The names go to the template after the "all" substitution above.
                report.SetParameterValue("PODRAZDNM", podrazdnm);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Full content of a single order: materials and work in one table. The remaining arguments
        /// are passed straight through to the template as heading values.
        /// </summary>
        public void NaklGifOrder(Object order, Object type, Object dt, object org, object client, object podrazd, object summa, 
                                                                                                         object dt_close, object comment)
        {
            // Both SELECTs fill this one table, so it is cleared once before Fill.
            table.Clear();

            // The two SELECTs are joined with UNION ALL, so their column count, order and types
            // must match: materials first, then work. Work rows use a fixed unit label. {0} is
            // filled twice by string.Format with the optional type filter, so any literal braces
            // added to this SQL would break the formatting.
            string commandText = @"SELECT pdr.TITLE PODRAZDNM, t.TITLE TYPENM, tmp.TITLE TEMPLATENM, 
		                                r.COUNT, 'Материалы' AS VIEWNM, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, sp.CEN,
                                        ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
                                                        THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
                                                        ELSE rp.KOLF END) * r.COUNT, e.OKR)), 3) AS KOL,
                                        ROUND(SUM(ROUND((CASE WHEN e.FORMULA_ID = 2 
                                                        THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 
                                                        ELSE rp.KOLF END) * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA
                                FROM [ORDER] od
                                    INNER JOIN podrazd pdr ON pdr.podrazd_id = od.podrazd_id
                                    INNER JOIN rashod r
                                        INNER JOIN template tmp ON tmp.template_id = r.template_id
                                        INNER JOIN type t ON t.type_id = r.type_id
                                        INNER JOIN rashodproduct rp
                                            INNER JOIN svoistvaproduct sp 
                                                INNER JOIN product p ON p.product_id = sp.product_id 
                                                INNER JOIN edizm e ON e.edizm_id = sp.edizm_id
                                            ON sp.svoistvaproduct_id = rp.svoistvaproduct_id 
                                        ON rp.rashod_id = r.rashod_id 
                                    ON r.order_id = od.order_id						  
                                WHERE od.order_id = @order_id {0}
                                GROUP BY pdr.TITLE, t.TITLE, tmp.TITLE, r.COUNT, p.TITLE, e.TITLE, sp.CEN
                                UNION ALL
                                SELECT pdr.TITLE PODRAZDNM, t.TITLE TYPENM, tmp.TITLE TEMPLATENM, r.COUNT, 'Работа' AS VIEWNM, 
		                                w.TITLE PRODUCTNM, 'шт.' EDIZMNM, rw.CEN, SUM(rw.KOL  * r.COUNT) AS KOL, SUM(rw.SUMMA  * r.COUNT) AS SUMMA
                                FROM [ORDER] od
                                    INNER JOIN podrazd pdr ON pdr.podrazd_id = od.podrazd_id
                                    INNER JOIN rashod r
                                        INNER JOIN template tmp ON tmp.template_id = r.template_id
                                        INNER JOIN type t ON t.type_id = r.type_id
                                        INNER JOIN rashodwork rw 
						                                INNER JOIN work w ON w.work_id = rw.work_id
				                        ON rw.rashod_id = r.rashod_id 
                                    ON r.order_id = od.order_id						  
                                WHERE od.order_id = @order_id {0}
                                GROUP BY pdr.TITLE, t.TITLE, tmp.TITLE, r.COUNT, w.TITLE, rw.CEN";

            // The placeholder must be filled even when no type is given. An unformatted "{0}" left
            // in the SQL would be invalid.
            if (type != null)
                commandText = string.Format(commandText, " AND r.type_id = @type_id");
            else
                commandText = string.Format(commandText, "");

            // The adapter is built only after formatting, so the command text it receives has no
            // placeholder left.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(commandText, DBConString);
            // Every query here needs @order_id. A null order makes AddWithValue send no value and
            // the query fails.
            ad.SelectCommand.Parameters.AddWithValue("@order_id", order);
            // The parameter is added only when the filter text is added, so the SQL and the
            // parameter list stay consistent.
            if (type != null)
                ad.SelectCommand.Parameters.AddWithValue("@type_id", type);

            // Worked case for a work row: rw.KOL 2 and rw.SUMMA 150 on an expense row with COUNT 3
            // give KOL 6 and SUMMA 450. VIEWNM tells material rows from work rows.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\NaklGifOrder.frx");
                report.RegisterData(table, "RASHOD");
                // The header values go to the template as the objects received, with no conversion
                // or formatting here.
                report.SetParameterValue("dtThis", dt);
                report.SetParameterValue("ORG", org);
                report.SetParameterValue("CLIENT", client);
                report.SetParameterValue("PODRAZD", podrazd);
                report.SetParameterValue("SUMMA", summa);
                report.SetParameterValue("DT_CLOSE", dt_close);
                // COMMENT is passed as given. A null argument reaches the template as a null
                // parameter value.
                report.SetParameterValue("COMMENT", comment);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Work list for a single order, summed per work title and template, with an optional type
        /// filter.
        /// </summary>
        public void NaklGifWork(Object order, Object type, Object dt, object org, object client, object podrazd, object dt_close, object comment)
        {
            // Cleared so the table holds only this order's work rows.
            table.Clear();

            // The work-only version of NaklGifOrder. The same {0} placeholder convention applies.
            string commandText = @"SELECT w.TITLE WORKNM, tmp.TITLE TEMPLATENM, SUM(rw.KOL  * r.COUNT) AS KOL, SUM(rw.SUMMA  * r.COUNT) AS SUMMA
                                FROM [ORDER] od
                                    INNER JOIN podrazd pdr ON pdr.podrazd_id = od.podrazd_id
                                    INNER JOIN rashod r
                                        INNER JOIN template tmp ON tmp.template_id = r.template_id
                                        INNER JOIN type t ON t.type_id = r.type_id
                                        INNER JOIN rashodwork rw 
                                            INNER JOIN work w ON w.work_id = rw.work_id
                                        ON rw.rashod_id = r.rashod_id 
                                    ON r.order_id = od.order_id						  
                                WHERE od.order_id = @order_id {0}
                                GROUP BY w.TITLE, tmp.TITLE";

            // Formatting fills the placeholder with either the type condition or nothing, as in
            // NaklGifOrder.
            if (type != null)
                commandText = string.Format(commandText, " AND r.type_id = @type_id");
            else
                commandText = string.Format(commandText, "");

            // The adapter is created from the already formatted text.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(commandText, DBConString);
            // The order id is always added, since the WHERE always contains @order_id.
            ad.SelectCommand.Parameters.AddWithValue("@order_id", order);
            if (type != null)
                ad.SelectCommand.Parameters.AddWithValue("@type_id", type);

            // Worked case: work with rw.KOL 1 appearing in two expense rows of COUNT 4 and 2 for
            // the same template gives KOL 6.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\NaklGifWork.frx");
                report.RegisterData(table, "RASHOD");
                // There is no SUMMA heading parameter here, unlike NaklGifOrder. The row sums come
                // from the table instead.
                report.SetParameterValue("dtThis", dt);
                report.SetParameterValue("ORG", org);
                report.SetParameterValue("CLIENT", client);
                report.SetParameterValue("PODRAZD", podrazd);
                report.SetParameterValue("DT_CLOSE", dt_close);
                report.SetParameterValue("COMMENT", comment);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// TehKartaTemplate and TehKartaOrder share TehKarta.frx. Both queries must return the same
        /// columns: KOD, PRODUCTNM, EDIZMNM, KOL and KOLF.
        /// </summary>
        public void TehKartaTemplate(Object template, Object podrazdnm, Object templatenm, Object tehkarta, Object num,
                                                                                                Object width, Object height)
        {
            // Cleared before filling, as in the other query-based reports.
            table.Clear();
            // Lists the norm quantities KOL and KOLF stored for each material of one template,
            // sorted by material code.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select p.KOD, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, tp.KOL, tp.KOLF
										 from TEMPLATE t
										 inner join TEMPLATEPRODUCT tp on tp.TEMPLATE_ID = t.TEMPLATE_ID
										 inner join SVOISTVAPRODUCT sp on sp.SVOISTVAPRODUCT_ID = tp.SVOISTVAPRODUCT_ID
										 inner join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID
										 inner join EDIZM e on e.EDIZM_ID = sp.EDIZM_ID
										 where t.template_id = @template
                                                            order by p.KOD ", DBConString);
            // template is the template id. The other arguments are only heading values.
            ad.SelectCommand.Parameters.AddWithValue("@template", template);

            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // The shared template reads KOL and KOLF by name, so the column list must stay as
                // selected.
                report.Load(Application.StartupPath + @"\Reports\TehKarta.frx");
                report.RegisterData(table, "RASHOD");
                // Heading values are passed unchanged. WIDTH and HEIGHT are not used in the query.
                report.SetParameterValue("PODRAZDNM", podrazdnm);
                report.SetParameterValue("TEMPLATENM", templatenm);
                report.SetParameterValue("TEHKARTA", tehkarta);
                report.SetParameterValue("NUM", num);
                report.SetParameterValue("WIDTH", width);
                report.SetParameterValue("HEIGHT", height);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Same layout as TehKartaTemplate, filled from the materials of a single expense row.
        /// </summary>
        public void TehKartaOrder(Object rashod, Object podrazdnm, Object templatenm, Object tehkarta, Object num, Object width, Object height)
        {
            // Only table is cleared. post is not used here.
            table.Clear();
            // This reads quantities stored for a concrete expense row instead of the template
            // norms, so the two can differ.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select p.KOD, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, rp.KOL, rp.KOLF
										 from RASHOD r
										 inner join RASHODPRODUCT rp on rp.RASHOD_ID = r.RASHOD_ID
										 inner join SVOISTVAPRODUCT sp on sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
										 inner join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID
										 inner join EDIZM e on e.EDIZM_ID = sp.EDIZM_ID
										 where r.rashod_id = @rashod
                                                            order by p.KOD ", DBConString);
            // rashod is the expense row id. The other arguments only fill the heading.
            ad.SelectCommand.Parameters.AddWithValue("@rashod", rashod);

            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // Loads the same file as TehKartaTemplate and registers under the same name,
                // "RASHOD".
                report.Load(Application.StartupPath + @"\Reports\TehKarta.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("PODRAZDNM", podrazdnm);
                report.SetParameterValue("TEMPLATENM", templatenm);
                report.SetParameterValue("TEHKARTA", tehkarta);
                report.SetParameterValue("NUM", num);
                report.SetParameterValue("WIDTH", width);
                report.SetParameterValue("HEIGHT", height);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Order composition for orders dated exactly on dtThis.Date: one row per expense row, with
        /// client contact details and the order sum. Optional order, organisation and subdivision
        /// filters apply.
        /// </summary>
        public void SostavOrders(DateTime dtThis, object order, Object org, Object podrazd, string orgnm, string podrazdnm)
        {
            // Empty names become the "all" label before they are used as heading values.
            if (orgnm == "") orgnm = "По всем";
            if (podrazdnm == "") podrazdnm = "По всем";

            // Cleared before the query. There is no grouping, so each expense row becomes one
            // table row.
            table.Clear();

            // KOL has the same m² formula as VolumeClient, but per row without grouping.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"SELECT o.ORDER_ID, c.TITLE AS CLIENTNM, c.ADRES, c.PHONE, o.SUMMA, tp.TITLE AS TYPENM,
                                                            r.NOMER, t.TITLE AS MAKET, r.NUM AS MARKER, r.WIDTH, r.HEIGHT, r.COUNT,
		                                                       ROUND((CONVERT(decimal, r.WIDTH) * CONVERT(decimal, r.HEIGHT) / 1000000) * r.COUNT, 3) KOL
                                                            FROM [ORDER] o
	                                                            INNER JOIN RASHOD r
		                                                            INNER JOIN TEMPLATE t ON t.TEMPLATE_ID = r.TEMPLATE_ID
		                                                            INNER JOIN TYPE tp ON tp.TYPE_ID = r.TYPE_ID
	                                                            ON r.ORDER_ID = o.ORDER_ID
	                                                            INNER JOIN CLIENT c ON c.CLIENT_ID = o.CLIENT_ID
                                                            WHERE o.DT = @DT", DBConString);
            // Only the date part of dtThis is compared, so orders stored with a time of day would
            // not match.
            ad.SelectCommand.Parameters.AddWithValue("@DT", dtThis.Date);
            // The order filter narrows the report to a single order on that day.
            if (order != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@ORDER_ID", order);
                ad.SelectCommand.CommandText += " AND o.ORDER_ID = @ORDER_ID";
            }
            if (org != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
                ad.SelectCommand.CommandText += " AND o.ORG_ID = @ORG_ID";
            }
            if (podrazd != null)
            {
                ad.SelectCommand.Parameters.AddWithValue("@PODRAZD_ID", podrazd);
                ad.SelectCommand.CommandText += " AND o.PODRAZD_ID = @PODRAZD_ID";
            }
            // Sorting by client first lets the template group rows under each client.
            ad.SelectCommand.CommandText += " ORDER BY c.TITLE, tp.TITLE, r.NOMER, t.TITLE";

            // Worked case for KOL: WIDTH 1200, HEIGHT 800 and COUNT 2 give 1200 × 800 / 1,000,000
            // × 2 = 1.920. o.SUMMA repeats on every row of the same order.
            ad.Fill(table);
            if (table.Rows.Count != 0)
            {
                // The heading gets the date string and the two names after the "all" substitution.
                report.Load(Application.StartupPath + @"\Reports\SostavOrders.frx");
                report.RegisterData(table, "RASHOD");
                report.SetParameterValue("dtThis", dtThis.ToShortDateString());
                report.SetParameterValue("ORGNM", orgnm);
                report.SetParameterValue("PODRAZDNM", podrazdnm);
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Contract fulfilment: planned quantity, price and sum of each contract line next to the
        /// quantity and sum actually received under that contract.
        /// </summary>
        public void Kontract(object kontract, DateTime dt, object orgnm, object postavshiknm, Object numkontr)
        {
            // Cleared before the single query below.
            table.Clear();

            // Planned and delivered quantities sit side by side. Receipts join on both the
            // contract and the material, so only materials that were actually received appear. A
            // contract line with no receipts is dropped, and the contract's own values are grouped
            // to keep one row per line.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select p.TITLE PRODNM, e.TITLE EDIZMNM, kp.CEN, kp.KOL, SUM(pp.KOL) KOLF, kp.SUMMA, SUM(pp.SUMMA) SUMMAF
									    from KONTRACTPRODUCT kp
									    inner join PRIHOD pr on pr.KONTRACT_ID = kp.KONTRACT_ID
									    inner join PRIHODPRODUCT pp on pp.SVOISTVAPRODUCT_ID = kp.SVOISTVAPRODUCT_ID and pp.PRIHOD_ID = pr.PRIHOD_ID
									    inner join SVOISTVAPRODUCT sp on sp.SVOISTVAPRODUCT_ID = kp.SVOISTVAPRODUCT_ID
									    inner join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID
									    inner join EDIZM e on e.EDIZM_ID = sp.EDIZM_ID
									    where kp.KONTRACT_ID = @kontract_id
									    group by p.TITLE, e.TITLE, kp.CEN, kp.KOL, kp.SUMMA
									    order by p.TITLE", DBConString);
            // kontract is the contract id. dt, orgnm, postavshiknm and numkontr only fill the
            // heading.
            ad.SelectCommand.Parameters.AddWithValue("@kontract_id", kontract);

            // Worked case: a line planned at KOL 100, received in two receipts of 40 and 50, gives
            // KOLF 90 next to KOL 100.
            ad.Fill(table);

            if (table.Rows.Count != 0)
            {
                // Registered as "PRIHOD" because the fact values come from receipt tables.
                report.Load(Application.StartupPath + @"\Reports\Kontract.frx");
                report.RegisterData(table, "PRIHOD");
                // dt is shown as a short-date string. The contract's own date is not read from the
                // database here.
                report.SetParameterValue("DT", dt.ToShortDateString());
                report.SetParameterValue("NUMKONTR", numkontr);
                report.SetParameterValue("ORGNM", orgnm);
                report.SetParameterValue("POSTNM", postavshiknm);
                report.GetDataSource("PRIHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Like Steakers, this takes a table prepared by the caller and reuses it as the field,
        /// without querying.
        /// </summary>
        public void Cutting(DataTable tmp)
        {
            // The caller's table is used as is, and a null tmp fails on the Rows check below.
            table = tmp;
            // Only the row count decides between the preview and the message.
            if (table.Rows.Count != 0)
            {
                // No heading parameters are set, so the template takes everything from the RASHOD
                // rows.
                report.Load(Application.StartupPath + @"\Reports\Cutting.frx");
                report.RegisterData(table, "RASHOD");
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }

        /// <summary>
        /// Shows a caller-prepared table with the Steakers template. No query runs and no
        /// parameters are set.
        /// </summary>
        public void Steakers(DataTable tmp)
        {
            // The field now refers to tmp. It stays that way until another method reassigns it.
            table = tmp;
            if (table.Rows.Count != 0)
            {
                report.Load(Application.StartupPath + @"\Reports\Steakers.frx");
                report.RegisterData(table, "RASHOD");
                report.GetDataSource("RASHOD").Enabled = true;
                report.Show();
            }
            else
                MessageBox.Show("Нет данных для отображения!", "Внимание!");
        }
    }
}
