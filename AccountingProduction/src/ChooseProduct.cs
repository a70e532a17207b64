/*
 * Lists materials from the SQL Server Compact database: Load binds SVOISTVAPRODUCT_ID values to
 * product titles, and a form built with required true refuses an OK close until an item is
 * selected. Callers read the choice from the public cbxProduct.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class ChooseProduct : Form
    {
        private string connectionString;
        private bool required;

        public ChooseProduct(string connectionString, bool required)
        {
            InitializeComponent();
            this.connectionString = connectionString;
            this.required = required;
        }

        private void ChooseProduct_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            // Each svoistvaproduct row joined to its product becomes one entry, sorted by title,
            // so a product with several svoistvaproduct rows appears once per row.
            SqlCeDataAdapter ad = new SqlCeDataAdapter(@"select sp.SVOISTVAPRODUCT_ID, p.TITLE
                                                         from svoistvaproduct sp
                                                         inner join product p on p.product_id = sp.product_id
                                                         order by p.TITLE", connectionString);
            ad.Fill(table);
            cbxProduct.DisplayMember = "TITLE";
            cbxProduct.ValueMember = "SVOISTVAPRODUCT_ID";
            cbxProduct.DataSource = table;
            // Binding the DataSource selects the first row automatically; resetting to -1 starts
            // with nothing chosen, which the required check relies on.
            cbxProduct.SelectedIndex = -1;
        }

        private void ChooseProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When required is false, OK with no selection is allowed and cbxProduct.SelectedValue
            // stays null for the caller.
            if (this.DialogResult == DialogResult.OK && required && cbxProduct.SelectedIndex == -1)
            {
                MessageBox.Show("Выберите материал!", "Внимание!");
                e.Cancel = true;
            }
        }
    }
}
