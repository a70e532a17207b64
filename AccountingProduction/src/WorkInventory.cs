/*
 * Edits one inventory count: a header row in INVENTORY and its material lines in INVENTORYPRODUCT,
 * which reach the grid through the FK_INVENTORYPRODUCT_INVENTORY relation, so the grid shows only
 * the current header's lines. Loading fills the lookup tables, then the headers and lines dated
 * between dtBeg and dtEnd, and either moves to the requested header or appends a new one stamped
 * with date and user. Picking an organisation locks that choice, and if the current header has no
 * lines it seeds them from SALDO balances. Saving stamps changed headers with user and time, then
 * writes all tables through tableAdapterManager, with a RowUpdated handler on the INVENTORY
 * adapter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace AccountingProduction
{
    public partial class WorkInventory : Form
    {
        /// <summary>
        /// Created by a field initializer, so it already exists when InitializeComponent wires
        /// dgInventory.CellFormatting to temp.ShowLookup; grid data errors and saves also go
        /// through it.
        /// </summary>
        private Template temp = new Template();
        private DateTime dtBeg;
        private DateTime dtEnd;
        /// <summary>
        /// Becomes DT of a new header and the cut-off date of the SALDO queries; it passes through
        /// Convert.ToDateTime there, so it must be convertible.
        /// </summary>
        private object date;
        /// <summary>
        /// INVENTORY_ID of the header to open, or null to create a new header on load.
        /// </summary>
        private object inventory;
        /// <summary>
        /// Written to USER_ID whenever a header is created, changed or updated in the database.
        /// </summary>
        private object user;
        public WorkInventory(DateTime dtBeg, DateTime dtEnd, object date, object inventory, object user)
        {
            // Must run before WatchBindings so that the bound controls it is handed already exist.
            InitializeComponent();
            temp.WatchBindings(this);
            this.date = date;
            this.inventory = inventory;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled before the headers so the combo boxes and the material
                // column can resolve ids as soon as rows appear.
                this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
                this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
                this.pRODUCTTableAdapter.Fill(this.productionDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(this.productionDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(this.productionDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
                // Under Mono the organisation box can't go back to no choice once it showed another count's organisation:
                // a new count's header is bound only once it stands on it.
                if (inventory == null)
                    this.iNVENTORYBindingSource.SuspendBinding();
                // Headers and lines use the same date range, so a header keeps only those lines
                // that also fall in dtBeg..dtEnd.
                this.iNVENTORYTableAdapter.FillByDate(this.productionDataSet.INVENTORY, dtBeg, dtEnd);
                this.iNVENTORYPRODUCTTableAdapter.FillByDate(this.productionDataSet.INVENTORYPRODUCT, dtBeg, dtEnd);
                if (inventory != null)
                {
                    this.iNVENTORYBindingSource.Position = this.iNVENTORYBindingSource.Find("INVENTORY_ID", inventory);
                }
                else
                {
                    // The new row has DT as DBNull, which is what makes
                    // iNVENTORYBindingSource_CurrentChanged stamp date, user and time on it.
                    this.productionDataSet.INVENTORY.AddINVENTORYRow(this.productionDataSet.INVENTORY.NewINVENTORYRow());
                    this.iNVENTORYBindingSource.MoveLast();
                    // Under Mono the month's first document raises no CurrentChanged, and its relation-bound lines follow it only once
                    // the documents are reset.
                    iNVENTORYBindingSource_CurrentChanged(sender, e);
                    this.iNVENTORYBindingSource.ResumeBinding();
                    this.iNVENTORYBindingSource.ResetBindings(false);
                }
                // Mono's grid maps its columns to the list it meets first, and takes a first line that comes later for its own new line.
                dgInventory.DataSource = iNVENTORYPRODUCTBindingSource;
            }
            catch(Exception ex)
            {
                // On any load failure the form stays open with whatever was filled; on OK the
                // message and stack trace go to SendSupport.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    this.temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        //Определить все материалы
        private void GetAllProducts()
        {
            // k is the id of the organisation's last count up to the header date, or null if there
            // was none; balances then come from all dates.
            object k = MoveInventory();
            if (k != null)// если была инвентаризация, то использовать её
                this.sALDOTableAdapter.FillInventory(this.productionDataSet.SALDO, Convert.ToInt32(k), Convert.ToDateTime(date));
            else// иначе использовать для поиска все даты
                this.sALDOTableAdapter.FillInventoryAll(this.productionDataSet.SALDO, Convert.ToInt32(cbxOrg.SelectedValue), Convert.ToDateTime(date));
            // Each SALDO row becomes one line; because the binding source follows the relation,
            // each added row belongs to the current header.
            for (int i = 0; i < this.productionDataSet.SALDO.Rows.Count; i++)
            {
                DataRowView row = (DataRowView)this.iNVENTORYPRODUCTBindingSource.AddNew();
                // Mono's AddNew leaves the current row where it was, and EndEdit ends the current row.
                this.iNVENTORYPRODUCTBindingSource.Position = this.iNVENTORYPRODUCTBindingSource.IndexOf(row);
                row["SVOISTVAPRODUCT_ID"] = this.productionDataSet.SALDO.Rows[i]["SVOISTVAPRODUCT_ID"];
                row["KOL"] = this.productionDataSet.SALDO.Rows[i]["SALDO"];
                row["CEN"] = this.productionDataSet.SALDO.Rows[i]["CEN"];
                row["SUMMA"] = this.productionDataSet.SALDO.Rows[i]["SUMMA"];
            }
            // Commits the row that is still being edited after the last AddNew; with no SALDO rows
            // nothing was added and this only closes any pending edit.
            this.iNVENTORYPRODUCTBindingSource.EndEdit();
        }
        #region Движение инвентаризации
        /// <summary>
        /// Расчёт последней инвентаризации
        /// </summary>
        object MoveInventory()
        {
            // Uses the date shown in the header picker, while GetAllProducts passes the date field
            // to the balance queries.
            return this.sALDOTableAdapter.GetLastInventory(Convert.ToInt32(this.cbxOrg.SelectedValue), dTDateTimePicker.Value);
        }
        #endregion
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters: Validate pushes control values into the rows, the first EndEdits
                // commit them, SetChanges stamps changed headers through the binding source, and
                // the second EndEdits commit those stamps before UpdateAll sends rows to the
                // database.
                this.Validate();
                temp.WriteBindings(this);
                this.iNVENTORYBindingSource.EndEdit();
                this.iNVENTORYPRODUCTBindingSource.EndEdit();
                SetChanges();
                this.iNVENTORYBindingSource.EndEdit();
                this.iNVENTORYPRODUCTBindingSource.EndEdit();
                iNVENTORYTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                this.tableAdapterManager.UpdateAll(this.productionDataSet);
            }
            catch(Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    this.temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private void SetChanges()
        {
            // Only Modified rows are taken here; a new header was already stamped when it became
            // current.
            ProductionDataSet.INVENTORYDataTable main = (ProductionDataSet.INVENTORYDataTable)productionDataSet.INVENTORY.GetChanges(DataRowState.Modified);
            if (main != null)
            {
                for (int i = 0; i < main.Rows.Count; i++)
                {
                    // Moves the header source onto each changed header, so after saving the
                    // current header is the last one stamped.
                    this.iNVENTORYBindingSource.Position = this.iNVENTORYBindingSource.Find("INVENTORY_ID", main.Rows[i]["INVENTORY_ID"]);
                    DataRowView main_view = (DataRowView)this.iNVENTORYBindingSource.Current;
                    main_view["USER_ID"] = this.user;
                    main_view["DT_CHANGE"] = DateTime.Now;
                }
            }
            // A changed line stamps its parent header through INVENTORY_ID, so editing a quantity
            // also records who changed the count and when.
            ProductionDataSet.INVENTORYPRODUCTDataTable doc = (ProductionDataSet.INVENTORYPRODUCTDataTable)productionDataSet.INVENTORYPRODUCT.GetChanges(DataRowState.Modified);
            if (doc != null)
            {
                for (int i = 0; i < doc.Rows.Count; i++)
                {
                    this.iNVENTORYBindingSource.Position = this.iNVENTORYBindingSource.Find("INVENTORY_ID", doc.Rows[i]["INVENTORY_ID"]);
                    DataRowView main_view = (DataRowView)this.iNVENTORYBindingSource.Current;
                    main_view["USER_ID"] = this.user;
                    main_view["DT_CHANGE"] = DateTime.Now;
                }
            }
        }

        //Поиск Id сгенерированой при вставке записи в INVENTORY
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // After an insert the key read back by GetIDInventory is written into the row, so the
            // in-memory header carries the stored id.
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["INVENTORY_ID"] = iNVENTORYTableAdapter.GetIDInventory();
            }
            if (e.StatementType == StatementType.Update)
            {
                e.Row["USER_ID"] = user;
                e.Row["DT_CHANGE"] = DateTime.Now;
                iNVENTORYBindingSource.EndEdit();
            }
        }

        private void cbxOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, as after butAddOrg resets it; the grid
            // then stays disabled and grey until an organisation is picked.
            if (cbxOrg.SelectedIndex != -1)
            {
                // Locks the organisation once chosen so seeded lines cannot mix balances of two
                // organisations.
                cbxOrg.Enabled = false;
                butAddOrg.Enabled = false;
                dgInventory.BackgroundColor = Color.AliceBlue;
                dgInventory.Enabled = true;
                temp.WriteBindings(this);
                this.iNVENTORYBindingSource.ResetBindings(true);
                // An existing count that already has lines is shown as it is; only a header with
                // no lines gets balances seeded.
                if (this.iNVENTORYPRODUCTBindingSource.Current == null)
                    GetAllProducts();
            }
            else
            {
                cbxOrg.Enabled = true;
                butAddOrg.Enabled = true;
                dgInventory.BackgroundColor = Color.LightGray;
                dgInventory.Enabled = false;
            }
        }

        // Wired to CellEndEdit: Mono raises CellValidated before the typed value reaches the line.
        private void dgInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Compares the grid column index with the table column index, which holds only while
            // both keep the same column order; with the grid as designed KOL is index 3 in both.
            if (e.ColumnIndex == productionDataSet.INVENTORYPRODUCT.Columns.IndexOf("KOL") &&
                iNVENTORYPRODUCTBindingSource.Current != null)
            {
                DataRowView vw = (DataRowView)iNVENTORYPRODUCTBindingSource.Current;
                if (!Convert.IsDBNull(vw["KOL"]) && !Convert.IsDBNull(vw["CEN"]) && !Convert.IsDBNull(vw["SVOISTVAPRODUCT_ID"]))
                {
                    // For example KOL 2.5 and CEN 40 give SUMMA 100; if KOL, CEN or the material
                    // is DBNull, SUMMA keeps its old value.
                    vw["SUMMA"] = Convert.ToDecimal(vw["KOL"]) * Convert.ToDecimal(vw["CEN"]);
                }
                iNVENTORYPRODUCTBindingSource.EndEdit();
            }
        }

        private void iNVENTORYBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if(iNVENTORYBindingSource.Current != null)
            {
                DataRowView view = (DataRowView)iNVENTORYBindingSource.Current;
                // A DBNull DT marks a header that has never been stamped; existing headers are
                // left unchanged when the user moves between them.
                if (Convert.IsDBNull(view["DT"]))
                {
                    view["DT"] = date;
                    view["USER_ID"] = user;
                    view["DT_CHANGE"] = DateTime.Now;
                    iNVENTORYBindingSource.EndEdit();
                }
            }
        }

        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg editWindow = new EditOrg(null)) 
            {
                if (editWindow.ShowDialog() == DialogResult.OK)
                {
                    // Reloads organisations so the new one is listed, then clears the selection so
                    // the user picks it and the grid stays locked until then.
                    this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
                    this.cbxOrg.SelectedIndex = -1;
                }
            }
        }

        private void dgInventory_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono fails to commit a picked material: it is written here, as .NET Framework's cell commits a pick.
            if (temp.PickLookup(sender))
                return;
            // Shown only when PickLookup did not handle the error.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }
    }
}
