using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace AccountingProduction
{
    /// <summary>
    /// Optimal cutting of the roll: the items of the orders of one date are laid onto a roll of the
    /// given width, and the layout and one sticker per item are printed.
    /// </summary>
    public partial class Cutting : Form
    {
        Template temp = new Template();

        public Cutting()
        {
            InitializeComponent();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                using (DataTable items = new DataTable())
                {
                    SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select od.ORDER_ID, r.NOMER, r.NUM, t.TITLE MAKET, c.TITLE CLIENTNM, r.WIDTH, r.HEIGHT, r.COUNT
                                                                  from [ORDER] od
                                                                 inner join rashod r on r.order_id = od.order_id
                                                                 inner join template t on t.template_id = r.template_id
                                                                 inner join client c on c.client_id = od.client_id
                                                                 where od.DT = @DT
                                                                 order by od.ORDER_ID, r.NOMER", Properties.Settings.Default.ProductionConnectionString);
                    ad.SelectCommand.Parameters.AddWithValue("@DT", dtDate.Value.Date);
                    ad.Fill(items);

                    int width = Convert.ToInt32(nudWidth.Value);
                    string wide = "";
                    foreach (DataRow row in items.Rows)
                    {
                        if (Convert.ToInt32(row["WIDTH"]) > width)
                            wide += " - Заказ №" + row["ORDER_ID"] + " Изделие:" + row["MAKET"] + " (Размер:" + row["WIDTH"] + "X" + row["HEIGHT"] + ")\r\n";
                    }
                    if (wide != "")
                    {
                        MessageBox.Show("Не помещаются на полотно и не вошли в раскрой изделия:\r\n" + wide, "Внимание!");
                    }

                    DataTable placed = Place(items, width);
                    ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.ProductionConnectionString);
                    call.Cutting(placed);
                    call.Steakers(placed);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Lays the items onto a roll of the given width, COUNT pieces of each: tallest first, shelf
        /// by shelf, each shelf filled left to right while the next piece fits. A shelf is as tall as
        /// its first piece. Returns one row per piece, named "RASHOD", with the item's columns and its
        /// place on the roll: SHELF (from 1), X (from the roll's left edge) and Y (from the roll's
        /// start). Items wider than the roll are left out.
        /// </summary>
        internal static DataTable Place(DataTable items, int width)
        {
            DataTable placed = items.Clone();
            placed.TableName = "RASHOD";
            placed.Columns.Add("SHELF", typeof(int));
            placed.Columns.Add("X", typeof(int));
            placed.Columns.Add("Y", typeof(int));

            int shelf = 0, x = 0, y = 0, shelfHeight = 0;
            foreach (DataRow item in items.Select("", "HEIGHT DESC, WIDTH DESC"))
            {
                int w = Convert.ToInt32(item["WIDTH"]);
                int h = Convert.ToInt32(item["HEIGHT"]);
                if (w > width)
                    continue;
                for (int i = 0; i < Convert.ToInt32(item["COUNT"]); i++)
                {
                    if (shelf == 0 || x + w > width)
                    {
                        // A new shelf starts above the last one.
                        shelf++;
                        y += shelfHeight;
                        shelfHeight = h;
                        x = 0;
                    }
                    DataRow row = placed.NewRow();
                    row.ItemArray = item.ItemArray;
                    row["SHELF"] = shelf;
                    row["X"] = x;
                    row["Y"] = y;
                    placed.Rows.Add(row);
                    x += w;
                }
            }
            return placed;
        }
    }
}
