// The table adapters of ProductionDataSet and their TableAdapterManager, in the form of the Visual Studio
// designer's SQL Server Compact adapters, with the members the program uses. Insert commands leave out
// the identity key; update and delete commands find the row by its original key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;

namespace AccountingProduction.ProductionDataSetTableAdapters
{
    public partial class USERSTableAdapter : Component
    {
        /// <summary>
        /// The four fields start null and are filled on the first read of Adapter, Connection and
        /// CommandCollection. Code in this class should read them through those properties so that
        /// this lazy creation runs.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        /// <summary>
        /// Stays null unless Transaction is set. TableAdapterManager.UpdateAll sets it for the
        /// length of a save and afterwards sets it back to null.
        /// </summary>
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        /// <summary>
        /// With ClearBeforeFill true, Fill empties the table before loading, so a second Fill
        /// replaces the rows instead of adding to them.
        /// </summary>
        public USERSTableAdapter() { this.ClearBeforeFill = true; }

        /// <summary>
        /// The first read runs InitAdapter, which itself reads Connection, so it also creates the
        /// connection if none exists yet. TableAdapterManager reads this property to run the
        /// INSERT, UPDATE and DELETE commands inside its own transaction.
        /// </summary>
        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            // The connection is created from the ProductionConnectionString setting but not opened
            // here. Fill and Adapter.Update open a closed connection for the call and close it
            // again afterwards.
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            // The field is assigned before Adapter and CommandCollection are read. If that read is
            // the one that creates them, they are already built on the new connection. After this,
            // every command points at it, including the one Fill will use.
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            // The value reaches the adapter's three update commands and every command in
            // CommandCollection. Fill's SelectCommand is always one of those, so it also runs
            // under the transaction. The transaction has to belong to the connection set on the
            // same commands.
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        /// <summary>
        /// InitCommandCollection fixes the index of each query, and the methods below address them
        /// by that index. Here Fill uses entry 0.
        /// </summary>
        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // The key USER_ID is passed apart from the columns, so the INSERT lists only TITLE,
            // LOGIN, PASSWORD and EMAIL and the database assigns the key. UPDATE and DELETE find
            // the row by the key's original value. These are the commands
            // TableAdapterManager.UpdateAll runs for this table.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "USERS", "USER_ID", "TITLE", "LOGIN", "PASSWORD", "EMAIL");
        }

        /// <summary>
        /// Every adapter creates its own connection from the same setting. They share one only
        /// while TableAdapterManager.UpdateAll has set its work connection on them.
        /// </summary>
        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // The selected column names must match the USERSDataTable columns, because Fill maps
            // them by name. LOGIN and PASSWORD are bracketed so the engine reads them as plain
            // column names.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT USER_ID, TITLE, [LOGIN], [PASSWORD], EMAIL FROM USERS") };
        }

        /// <summary>
        /// Returns the number of rows Fill added or refreshed. The table is cleared before the
        /// query runs, so when ClearBeforeFill is true a failing query leaves the table empty.
        /// </summary>
        public virtual int Fill(ProductionDataSet.USERSDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class ORGTableAdapter : Component
    {
        /// <summary>
        /// Same lazily created fields and properties as USERSTableAdapter. This class differs in
        /// the ORG table, its columns and its Update method.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public ORGTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // Produces INSERT INTO [ORG] ([TITLE], [ADRES], [PHONE]) VALUES (@TITLE, @ADRES,
            // @PHONE), then UPDATE [ORG] SET [TITLE] = @TITLE, [ADRES] = @ADRES, [PHONE] = @PHONE
            // WHERE [ORG_ID] = @Original_ORG_ID, and a DELETE with the same WHERE.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "ORG", "ORG_ID", "TITLE", "ADRES", "PHONE");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT ORG_ID, TITLE, ADRES, PHONE FROM ORG") };
        }

        public virtual int Fill(ProductionDataSet.ORGDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        /// <summary>
        /// Writes every added, changed and deleted row through the commands of InitAdapter on this
        /// adapter's own connection, in no transaction unless Transaction is set. Rows are accepted
        /// one by one as each is saved, so a failure partway leaves the earlier rows written and
        /// accepted. An UPDATE or DELETE whose key matches no row affects nothing, which
        /// DbDataAdapter raises as a concurrency exception.
        /// </summary>
        public virtual int Update(ProductionDataSet.ORGDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class CLIENTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over the CLIENT table with the same three data columns
        /// TITLE, ADRES and PHONE.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public CLIENTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "CLIENT", "CLIENT_ID", "TITLE", "ADRES", "PHONE");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT CLIENT_ID, TITLE, ADRES, PHONE FROM CLIENT") };
        }

        public virtual int Fill(ProductionDataSet.CLIENTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        /// <summary>
        /// Works as ORGTableAdapter.Update does, for CLIENT rows and with the same
        /// one-row-at-a-time acceptance.
        /// </summary>
        public virtual int Update(ProductionDataSet.CLIENTDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class POSTAVSHIKTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over the POSTAVSHIK table with TITLE, ADRES and PHONE.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public POSTAVSHIKTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // UPDATE and DELETE match on POSTAVSHIK_ID alone, so no other column's original value
            // is compared when a row is saved.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "POSTAVSHIK", "POSTAVSHIK_ID", "TITLE", "ADRES", "PHONE");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT POSTAVSHIK_ID, TITLE, ADRES, PHONE FROM POSTAVSHIK") };
        }

        public virtual int Fill(ProductionDataSet.POSTAVSHIKDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.POSTAVSHIKDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class PODRAZDTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over PODRAZD, which carries only a key and TITLE.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public PODRAZDTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // With a single column the insert becomes INSERT INTO [PODRAZD] ([TITLE]) VALUES
            // (@TITLE), and the update sets just [TITLE].
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "PODRAZD", "PODRAZD_ID", "TITLE");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT PODRAZD_ID, TITLE FROM PODRAZD") };
        }

        public virtual int Fill(ProductionDataSet.PODRAZDDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.PODRAZDDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class TYPETableAdapter : Component
    {
        /// <summary>
        /// Same pattern as PODRAZDTableAdapter, over the TYPE table with a key and TITLE.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public TYPETableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // InitUpdateCommands brackets every table and column name itself, so TYPE needs no
            // special care in the INSERT, UPDATE and DELETE it builds.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "TYPE", "TYPE_ID", "TITLE");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // The SELECT is written by hand, so TYPE is bracketed here so that the engine reads it
            // as a table name.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TYPE_ID, TITLE FROM [TYPE]") };
        }

        public virtual int Fill(ProductionDataSet.TYPEDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.TYPEDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class FORMULATableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over FORMULA. The class only reads with Fill, but
        /// its update commands still serve TableAdapterManager.UpdateAll.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public FORMULATableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        // FORMULA_ID is no identity: the formulas have fixed numbers.
        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // FORMULA_ID is passed both as the key and as a column. The INSERT therefore supplies
            // the number itself, and the UPDATE sets [FORMULA_ID] = @FORMULA_ID while still
            // locating the row by @Original_FORMULA_ID, so a formula's number can be changed.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "FORMULA", "FORMULA_ID", "FORMULA_ID", "TITLE");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT FORMULA_ID, TITLE FROM FORMULA") };
        }

        public virtual int Fill(ProductionDataSet.FORMULADataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class EDIZMTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over the units table EDIZM.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public EDIZMTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // OKR and FORMULA_ID are the two unit fields SALDOTableAdapter reads. OKR is the
            // number of digits the used quantity is rounded to, and formula 2 makes the line's
            // waste be added.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "EDIZM", "EDIZM_ID", "TITLE", "OKR", "FORMULA_ID");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT EDIZM_ID, TITLE, OKR, FORMULA_ID FROM EDIZM") };
        }

        public virtual int Fill(ProductionDataSet.EDIZMDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.EDIZMDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class PRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over PRODUCT with TITLE and KOD.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public PRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // SALDOTableAdapter reports TITLE and KOD next to each material through a LEFT OUTER
            // JOIN on PRODUCT_ID.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "PRODUCT", "PRODUCT_ID", "TITLE", "KOD");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT PRODUCT_ID, TITLE, KOD FROM PRODUCT") };
        }

        public virtual int Fill(ProductionDataSet.PRODUCTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.PRODUCTDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class WORKTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over WORK with TITLE and CEN.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public WORKTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "WORK", "WORK_ID", "TITLE", "CEN");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // WORK is bracketed in the hand-written SELECT so that the engine reads it as a table
            // name.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT WORK_ID, TITLE, CEN FROM [WORK]") };
        }

        public virtual int Fill(ProductionDataSet.WORKDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.WORKDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class SVOISTVAPRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same lazy fields as the other adapters. This class keeps four queries, the extra ones
        /// working on prices and contract balances.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public SVOISTVAPRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        // TITLE, KOL and SUMMA are not stored.
        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // The key SVOISTVAPRODUCT_ID is left out of the insert, and only PRODUCT_ID, EDIZM_ID,
            // CEN and OTHOD are written. Values the table gets from the joins in the SELECTs are
            // therefore never saved back.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "SVOISTVAPRODUCT", "SVOISTVAPRODUCT_ID", "PRODUCT_ID", "EDIZM_ID", "CEN", "OTHOD");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByKontract: the materials of the contract at its price, with the quantity still to come, that is the
        // contract's quantity less what the contract's other receipts brought (the receipt being edited is left out).
        // CalculateCen: the mean price of the material's receipts, or its price when they hold no quantity.
        private void InitCommandCollection()
        {
            // Entry 0 serves Fill, 1 FillByKontract, 2 CalculateCen and 3 UpdateCen. The names
            // after each query are the parameters in the order the methods pass their values,
            // since SetValues assigns values by position. Worked example for FillByKontract: the
            // contract holds 100 at 12.5, and its other receipts brought 30 and 20, so KOL = 100 −
            // 50 = 50 and SUMMA = ROUND(50 × 12.5, 2) = 625.00.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT sp.SVOISTVAPRODUCT_ID, sp.PRODUCT_ID, sp.EDIZM_ID, sp.CEN, sp.OTHOD, p.TITLE " +
                    "FROM SVOISTVAPRODUCT sp LEFT OUTER JOIN PRODUCT p ON p.PRODUCT_ID = sp.PRODUCT_ID"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT sp.SVOISTVAPRODUCT_ID, sp.PRODUCT_ID, sp.EDIZM_ID, kp.CEN, sp.OTHOD, p.TITLE, " +
                    "COALESCE(kp.KOL, 0.0) - COALESCE(f.KOL, 0.0) AS KOL, ROUND((COALESCE(kp.KOL, 0.0) - COALESCE(f.KOL, 0.0)) * kp.CEN, 2) AS SUMMA " +
                    "FROM KONTRACTPRODUCT kp INNER JOIN SVOISTVAPRODUCT sp ON sp.SVOISTVAPRODUCT_ID = kp.SVOISTVAPRODUCT_ID " +
                    "LEFT OUTER JOIN PRODUCT p ON p.PRODUCT_ID = sp.PRODUCT_ID " +
                    "LEFT OUTER JOIN (SELECT SVOISTVAPRODUCT_ID, SUM(KOL) AS KOL FROM PRIHODPRODUCT WHERE PRIHOD_ID IN " +
                    "(SELECT PRIHOD_ID FROM PRIHOD WHERE KONTRACT_ID = @KONTRACT_ID AND PRIHOD_ID <> @PRIHOD_ID) GROUP BY SVOISTVAPRODUCT_ID) f ON f.SVOISTVAPRODUCT_ID = kp.SVOISTVAPRODUCT_ID " +
                    "WHERE kp.KONTRACT_ID = @KONTRACT_ID", "@PRIHOD_ID", "@KONTRACT_ID"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT CASE WHEN SUM(pp.KOL) > 0 THEN ROUND(SUM(pp.SUMMA) / SUM(pp.KOL), 2) ELSE MAX(sp.CEN) END " +
                    "FROM SVOISTVAPRODUCT sp LEFT OUTER JOIN PRIHODPRODUCT pp ON pp.SVOISTVAPRODUCT_ID = sp.SVOISTVAPRODUCT_ID " +
                    "WHERE sp.SVOISTVAPRODUCT_ID = @SVOISTVAPRODUCT_ID", "@SVOISTVAPRODUCT_ID"),
                TableAdapterHelper.CreateCommand(this.Connection, "UPDATE SVOISTVAPRODUCT SET CEN = @CEN WHERE SVOISTVAPRODUCT_ID = @SVOISTVAPRODUCT_ID", "@CEN", "@SVOISTVAPRODUCT_ID") };
        }

        /// <summary>
        /// The LEFT OUTER JOIN keeps a material whose product is gone, with a null TITLE. KOL and
        /// SUMMA stay empty in this query, because only FillByKontract computes them.
        /// </summary>
        public virtual int Fill(ProductionDataSet.SVOISTVAPRODUCTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        /// <summary>
        /// CEN here comes from the contract line (kp.CEN), not from the material. With no receipts
        /// yet, COALESCE turns the missing sum into 0.0, and the whole contract quantity is
        /// reported.
        /// </summary>
        public virtual int FillByKontract(ProductionDataSet.SVOISTVAPRODUCTDataTable dataTable, int PRIHOD_ID, int KONTRACT_ID)
        {
            // PRIHOD_ID is passed first and KONTRACT_ID second, matching the order of the names
            // given to CreateCommand for entry 1.
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, PRIHOD_ID, KONTRACT_ID);
        }

        public virtual int Update(ProductionDataSet.SVOISTVAPRODUCTDataTable dataTable) { return this.Adapter.Update(dataTable); }

        /// <summary>
        /// Receipts of 10 for 100.00 and 30 for 360.00 give ROUND(460 / 40, 2) = 11.50. With no
        /// receipts the LEFT JOIN yields a null SUM(KOL), the CASE falls to MAX(sp.CEN) and the
        /// stored price comes back. An unknown id makes both aggregates NULL, and ExecuteScalar
        /// returns null.
        /// </summary>
        public virtual object CalculateCen(int SVOISTVAPRODUCT_ID) { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[2], SVOISTVAPRODUCT_ID); }

        /// <summary>
        /// Writes the price straight to the database rather than through a DataTable, so a table
        /// filled earlier keeps the old CEN until it is filled again. Returns the rows affected,
        /// which is 0 when no material has that id.
        /// </summary>
        public virtual int UpdateCen(decimal CEN, int SVOISTVAPRODUCT_ID) { return TableAdapterHelper.ExecuteNonQuery(this.CommandCollection[3], CEN, SVOISTVAPRODUCT_ID); }
    }

    public partial class TEMPLATETableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over TEMPLATE, with an extra identity query at entry 1.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public TEMPLATETableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // Writes PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM and TEHKARTA, and leaves the identity
            // TEMPLATE_ID to the database.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "TEMPLATE", "TEMPLATE_ID", "PODRAZD_ID", "TITLE", "WIDTH", "HEIGHT", "NUM", "TEHKARTA");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // SELECT @@IDENTITY reports the identity value last generated on the connection the
            // command uses. Entry 1 runs on this adapter's own connection.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TEMPLATE_ID, PODRAZD_ID, TITLE, WIDTH, HEIGHT, NUM, TEHKARTA FROM TEMPLATE"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        public virtual int Fill(ProductionDataSet.TEMPLATEDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.TEMPLATEDataTable dataTable) { return this.Adapter.Update(dataTable); }

        /// <summary>
        /// ExecuteScalar opens a closed connection only for this call. The value comes back as
        /// object and is null when the engine returns NULL.
        /// </summary>
        public virtual object GetIDTemplate() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class TEMPLATEPRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the material lines of templates. The class has
        /// two SELECTs and no Update method of its own.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public TEMPLATEPRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KOL and KOLF are written as they stand, and the key TEMPLATEPRODUCT_ID is assigned
            // by the database.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "TEMPLATEPRODUCT", "TEMPLATEPRODUCT_ID", "TEMPLATE_ID", "SVOISTVAPRODUCT_ID", "KOL", "KOLF");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TEMPLATEPRODUCT_ID, TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF FROM TEMPLATEPRODUCT"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TEMPLATEPRODUCT_ID, TEMPLATE_ID, SVOISTVAPRODUCT_ID, KOL, KOLF FROM TEMPLATEPRODUCT WHERE TEMPLATE_ID = @TEMPLATE_ID", "@TEMPLATE_ID") };
        }

        public virtual int Fill(ProductionDataSet.TEMPLATEPRODUCTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        /// <summary>
        /// Loads only the lines whose TEMPLATE_ID equals the argument. With ClearBeforeFill true
        /// they replace whatever the table held before.
        /// </summary>
        public virtual int FillCopy(ProductionDataSet.TEMPLATEPRODUCTDataTable dataTable, int TEMPLATE_ID) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, TEMPLATE_ID); }
    }

    public partial class TEMPLATEWORKTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as TEMPLATEPRODUCTTableAdapter, over the work lines of templates.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public TEMPLATEWORKTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KOL, CEN and SUMMA are stored as given. Nothing here computes SUMMA from KOL and
            // CEN.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "TEMPLATEWORK", "TEMPLATEWORK_ID", "TEMPLATE_ID", "WORK_ID", "KOL", "CEN", "SUMMA");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TEMPLATEWORK_ID, TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA FROM TEMPLATEWORK"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TEMPLATEWORK_ID, TEMPLATE_ID, WORK_ID, KOL, CEN, SUMMA FROM TEMPLATEWORK WHERE TEMPLATE_ID = @TEMPLATE_ID", "@TEMPLATE_ID") };
        }

        public virtual int Fill(ProductionDataSet.TEMPLATEWORKDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        /// <summary>
        /// Loads only the work lines of one template into the table, clearing it first when
        /// ClearBeforeFill is true.
        /// </summary>
        public virtual int FillCopy(ProductionDataSet.TEMPLATEWORKDataTable dataTable, int TEMPLATE_ID) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, TEMPLATE_ID); }
    }

    public partial class ORDERPERTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ORGTableAdapter, over ORDERPER, with an identity query at entry 1.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public ORDERPERTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // TITLE, ORG_ID and PODRAZD_ID are written, and ORDERPER_ID is left to the database.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "ORDERPER", "ORDERPER_ID", "TITLE", "ORG_ID", "PODRAZD_ID");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT ORDERPER_ID, TITLE, ORG_ID, PODRAZD_ID FROM ORDERPER"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        public virtual int Fill(ProductionDataSet.ORDERPERDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.ORDERPERDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual object GetIDOrderper() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class TEMPLATEPERTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over TEMPLATEPER. The class only reads with Fill,
        /// and TableAdapterManager uses its update commands.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public TEMPLATEPERTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // COUNT is a SQL keyword. The UPDATE and INSERT stay valid because InitUpdateCommands
            // brackets every column, and the hand-written SELECT brackets [COUNT] itself.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "TEMPLATEPER", "TEMPLATEPER_ID", "ORDERPER_ID", "TYPE_ID", "TEMPLATE_ID", "WIDTH", "HEIGHT", "COUNT", "NUM", "NOMER");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TEMPLATEPER_ID, ORDERPER_ID, TYPE_ID, TEMPLATE_ID, WIDTH, HEIGHT, [COUNT], NUM, NOMER FROM TEMPLATEPER") };
        }

        public virtual int Fill(ProductionDataSet.TEMPLATEPERDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class ORDERTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over ORDER, whose table name must always be
        /// bracketed.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public ORDERTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // Eleven data columns are written, and ORDER_ID is left to the database. COMMENT is a
            // keyword and is bracketed by InitUpdateCommands.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "ORDER", "ORDER_ID", "DT", "ORG_ID", "CLIENT_ID", "PODRAZD_ID", "DT_CLOSE", "SUMMA", "USER_ID", "DT_CHANGE", "COMMENT", "DT_IMPORT");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Both bounds are inclusive: an order dated exactly dtBeg or dtEnd is loaded.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT ORDER_ID, DT, ORG_ID, CLIENT_ID, PODRAZD_ID, DT_CLOSE, SUMMA, USER_ID, DT_CHANGE, [COMMENT], DT_IMPORT FROM [ORDER] " +
                    "WHERE DT >= @dtBeg AND DT <= @dtEnd", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        public virtual int FillByDate(ProductionDataSet.ORDERDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            // dtBeg and dtEnd are passed in the order of "@dtBeg", "@dtEnd" given to CreateCommand
            // for entry 0.
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        public virtual int Update(ProductionDataSet.ORDERDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual object GetIDOrder() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class RASHODTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the order lines RASHOD. They are loaded by the
        /// date of their order.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public RASHODTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // OTHOD is the line's waste that SALDOTableAdapter adds, as OTHOD / 100 of KOLF, for
            // units of formula 2.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "RASHOD", "RASHOD_ID", "ORDER_ID", "TYPE_ID", "TEMPLATE_ID", "WIDTH", "HEIGHT", "COUNT", "NUM", "NOMER", "OTHOD");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByDate: the lines of the orders dated in the period.
        private void InitCommandCollection()
        {
            // The INNER JOIN to [ORDER] filters on the order's date. A line whose order is missing
            // or dated outside the period is not loaded.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT r.RASHOD_ID, r.ORDER_ID, r.TYPE_ID, r.TEMPLATE_ID, r.WIDTH, r.HEIGHT, r.[COUNT], r.NUM, r.NOMER, r.OTHOD " +
                    "FROM RASHOD r INNER JOIN [ORDER] od ON od.ORDER_ID = r.ORDER_ID WHERE od.DT >= @dtBeg AND od.DT <= @dtEnd", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        public virtual int FillByDate(ProductionDataSet.RASHODDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            // The period bounds are inclusive, as in ORDERTableAdapter.FillByDate.
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        public virtual object GetIDRashod() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class RASHODPRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as RASHODTableAdapter, over the material lines of order lines.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public RASHODPRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KOL and KOLF are both stored. SALDOTableAdapter computes use from KOLF only.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "RASHODPRODUCT", "RASHODPRODUCT_ID", "RASHOD_ID", "SVOISTVAPRODUCT_ID", "KOL", "KOLF");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByDate: the materials of the lines of the orders dated in the period.
        private void InitCommandCollection()
        {
            // Two INNER JOINs lead from the material line through its RASHOD row to the order's
            // date.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT rp.RASHODPRODUCT_ID, rp.RASHOD_ID, rp.SVOISTVAPRODUCT_ID, rp.KOL, rp.KOLF " +
                    "FROM RASHODPRODUCT rp INNER JOIN RASHOD r ON r.RASHOD_ID = rp.RASHOD_ID INNER JOIN [ORDER] od ON od.ORDER_ID = r.ORDER_ID " +
                    "WHERE od.DT >= @dtBeg AND od.DT <= @dtEnd", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        /// <summary>
        /// Loads the material lines of orders dated from dtBeg to dtEnd inclusive.
        /// </summary>
        public virtual int FillByDate(ProductionDataSet.RASHODPRODUCTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        public virtual object GetIDRashodproduct() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class RASHODWORKTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as RASHODTableAdapter, over the work lines of order lines. This class has
        /// no identity query.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public RASHODWORKTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // Writes WORK_ID, KOL, CEN and SUMMA as given for each work line.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "RASHODWORK", "RASHODWORK_ID", "RASHOD_ID", "WORK_ID", "KOL", "CEN", "SUMMA");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByDate: the works of the lines of the orders dated in the period.
        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT rw.RASHODWORK_ID, rw.RASHOD_ID, rw.WORK_ID, rw.KOL, rw.CEN, rw.SUMMA " +
                    "FROM RASHODWORK rw INNER JOIN RASHOD r ON r.RASHOD_ID = rw.RASHOD_ID INNER JOIN [ORDER] od ON od.ORDER_ID = r.ORDER_ID " +
                    "WHERE od.DT >= @dtBeg AND od.DT <= @dtEnd", "@dtBeg", "@dtEnd") };
        }

        /// <summary>
        /// Loads the work lines of orders dated from dtBeg to dtEnd inclusive.
        /// </summary>
        public virtual int FillByDate(ProductionDataSet.RASHODWORKDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }
    }

    public partial class KONTRACTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over KONTRACT. Its Fill adds computed columns.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public KONTRACTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        // PROCENT and TITLE are not stored.
        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // Only the stored columns are written, so the computed PROCENT and TITLE never reach
            // the database.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "KONTRACT", "KONTRACT_ID", "DT", "ORG_ID", "POSTAVSHIK_ID", "NUMKONTR", "SUMMA", "USER_ID", "DT_CHANGE", "DT_IMPORT");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // Fill: every contract with the share of its sum that receipts on it brought (PROCENT) and its number as TITLE.
        // CheckKontract: the number of receipts on the contract.
        private void InitCommandCollection()
        {
            // Every non-aggregated KONTRACT column appears in GROUP BY, as the aggregate query
            // requires. A contract of 2000.00 with receipts of 500.00 and 250.00 gives ROUND(750 ×
            // 100 / 2000, 2) = 37.50. A contract without receipts gets 0.0 through COALESCE, and
            // one with SUMMA 0 gets 0.0 without dividing.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT k.KONTRACT_ID, k.DT, k.ORG_ID, k.POSTAVSHIK_ID, k.NUMKONTR, k.SUMMA, " +
                    "CASE WHEN k.SUMMA = 0 THEN 0.0 ELSE ROUND(COALESCE(SUM(p.SUMMA), 0.0) * 100 / k.SUMMA, 2) END AS PROCENT, " +
                    "k.USER_ID, k.DT_CHANGE, k.DT_IMPORT, k.NUMKONTR AS TITLE FROM KONTRACT k LEFT OUTER JOIN PRIHOD p ON p.KONTRACT_ID = k.KONTRACT_ID " +
                    "GROUP BY k.KONTRACT_ID, k.DT, k.ORG_ID, k.POSTAVSHIK_ID, k.NUMKONTR, k.SUMMA, k.USER_ID, k.DT_CHANGE, k.DT_IMPORT"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT COUNT(*) FROM PRIHOD WHERE KONTRACT_ID = @KONTRACT_ID", "@KONTRACT_ID") };
        }

        /// <summary>
        /// Returns the number of contract rows, one per contract, because of the GROUP BY.
        /// </summary>
        public virtual int Fill(ProductionDataSet.KONTRACTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }

        public virtual int Update(ProductionDataSet.KONTRACTDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual object GetIDKontract() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }

        /// <summary>
        /// COUNT(*) always yields one row, so the result is never null here. A return of 0 means no
        /// receipt refers to the contract.
        /// </summary>
        public virtual int CheckKontract(int KONTRACT_ID) { return Convert.ToInt32(TableAdapterHelper.ExecuteScalar(this.CommandCollection[2], KONTRACT_ID)); }
    }

    public partial class KONTRACTPRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the lines of contracts.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public KONTRACTPRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KOL, CEN and SUMMA are stored as given. FillByKontract of
            // SVOISTVAPRODUCTTableAdapter reads KOL and CEN from here.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "KONTRACTPRODUCT", "KONTRACTPRODUCT_ID", "KONTRACT_ID", "SVOISTVAPRODUCT_ID", "KOL", "CEN", "SUMMA");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByDate: the lines of the contracts dated in the period.
        private void InitCommandCollection()
        {
            // The INNER JOIN filters on the contract's date, so a line of a contract dated outside
            // the period is not loaded.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT kp.KONTRACTPRODUCT_ID, kp.KONTRACT_ID, kp.SVOISTVAPRODUCT_ID, kp.KOL, kp.CEN, kp.SUMMA " +
                    "FROM KONTRACTPRODUCT kp INNER JOIN KONTRACT k ON k.KONTRACT_ID = kp.KONTRACT_ID WHERE k.DT >= @dtBeg AND k.DT <= @dtEnd", "@dtBeg", "@dtEnd") };
        }

        /// <summary>
        /// Bounds are inclusive, and dtBeg and dtEnd follow the parameter order of entry 0.
        /// </summary>
        public virtual int FillByDate(ProductionDataSet.KONTRACTPRODUCTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }
    }

    public partial class PRIHODTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the receipts PRIHOD.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public PRIHODTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KONTRACT_ID links a receipt to its contract. KONTRACTTableAdapter's PROCENT and
            // SVOISTVAPRODUCTTableAdapter's FillByKontract sum receipts through it.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "PRIHOD", "PRIHOD_ID", "DT", "ORG_ID", "POSTAVSHIK_ID", "NUMNAKL", "SUMMA", "KONTRACT_ID", "USER_ID", "DT_CHANGE", "DT_IMPORT");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Receipts dated from dtBeg to dtEnd inclusive are loaded.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT PRIHOD_ID, DT, ORG_ID, POSTAVSHIK_ID, NUMNAKL, SUMMA, KONTRACT_ID, USER_ID, DT_CHANGE, DT_IMPORT FROM PRIHOD " +
                    "WHERE DT >= @dtBeg AND DT <= @dtEnd", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        public virtual int FillByDate(ProductionDataSet.PRIHODDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        public virtual int Update(ProductionDataSet.PRIHODDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual object GetIDPrihod() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class PRIHODPRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the lines of receipts.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public PRIHODPRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KOL and SUMMA of these lines feed CalculateCen's mean price and SALDOTableAdapter's
            // incoming quantities.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "PRIHODPRODUCT", "PRIHODPRODUCT_ID", "PRIHOD_ID", "SVOISTVAPRODUCT_ID", "KOL", "CEN", "SUMMA");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByDate: the lines of the receipts dated in the period.
        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT pp.PRIHODPRODUCT_ID, pp.PRIHOD_ID, pp.SVOISTVAPRODUCT_ID, pp.KOL, pp.CEN, pp.SUMMA " +
                    "FROM PRIHODPRODUCT pp INNER JOIN PRIHOD p ON p.PRIHOD_ID = pp.PRIHOD_ID WHERE p.DT >= @dtBeg AND p.DT <= @dtEnd", "@dtBeg", "@dtEnd") };
        }

        /// <summary>
        /// Loads the lines of receipts dated from dtBeg to dtEnd inclusive.
        /// </summary>
        public virtual int FillByDate(ProductionDataSet.PRIHODPRODUCTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }
    }

    public partial class INVENTORYTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the inventories.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public INVENTORYTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // DT and ORG_ID are what SALDOTableAdapter uses to pick an inventory and to take
            // movements after it.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "INVENTORY", "INVENTORY_ID", "DT", "ORG_ID", "NUMINV", "USER_ID", "DT_CHANGE", "DT_IMPORT");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Inventories dated from dtBeg to dtEnd inclusive are loaded.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT INVENTORY_ID, DT, ORG_ID, NUMINV, USER_ID, DT_CHANGE, DT_IMPORT FROM INVENTORY " +
                    "WHERE DT >= @dtBeg AND DT <= @dtEnd", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY") };
        }

        public virtual int FillByDate(ProductionDataSet.INVENTORYDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        public virtual int Update(ProductionDataSet.INVENTORYDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual object GetIDInventory() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }
    }

    public partial class INVENTORYPRODUCTTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over the counted lines of inventories.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public INVENTORYPRODUCTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // KOL is the counted quantity that SALDOTableAdapter takes as the starting stock, with
            // null read as 0.0.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "INVENTORYPRODUCT", "INVENTORYPRODUCT_ID", "INVENTORY_ID", "SVOISTVAPRODUCT_ID", "KOL", "CEN", "SUMMA");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillByDate: the lines of the inventories dated in the period.
        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT ip.INVENTORYPRODUCT_ID, ip.INVENTORY_ID, ip.SVOISTVAPRODUCT_ID, ip.KOL, ip.CEN, ip.SUMMA " +
                    "FROM INVENTORYPRODUCT ip INNER JOIN INVENTORY i ON i.INVENTORY_ID = ip.INVENTORY_ID WHERE i.DT >= @dtBeg AND i.DT <= @dtEnd", "@dtBeg", "@dtEnd") };
        }

        /// <summary>
        /// Loads the lines of inventories dated from dtBeg to dtEnd inclusive.
        /// </summary>
        public virtual int FillByDate(ProductionDataSet.INVENTORYPRODUCTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }
    }

    public partial class TASKSTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over TASKS. Its key is TASK_ID, not TASKS_ID.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public TASKSTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // Writes USER_ID, DATE_BEG, DATE_END, COMMENT, IMPORT_ID, ALARM and IS_MAIL, and
            // leaves TASK_ID to the database.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "TASKS", "TASK_ID", "USER_ID", "DATE_BEG", "DATE_END", "COMMENT", "IMPORT_ID", "ALARM", "IS_MAIL");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillUser: the user's tasks by their start.
        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TASK_ID, USER_ID, DATE_BEG, DATE_END, [COMMENT], IMPORT_ID, ALARM, IS_MAIL FROM TASKS " +
                    "WHERE USER_ID = @USER_ID ORDER BY DATE_BEG", "@USER_ID"),
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT @@IDENTITY"),
                TableAdapterHelper.CreateCommand(this.Connection, "UPDATE TASKS SET IMPORT_ID = @IMPORT_ID WHERE TASK_ID = @TASK_ID", "@IMPORT_ID", "@TASK_ID") };
        }

        /// <summary>
        /// Loads only the tasks of one user, ordered by DATE_BEG. With ClearBeforeFill true any
        /// other user's rows are removed first.
        /// </summary>
        public virtual int FillUser(ProductionDataSet.TASKSDataTable dataTable, int USER_ID) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, USER_ID); }

        public virtual int Update(ProductionDataSet.TASKSDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual object GetIDTask() { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[1]); }

        /// <summary>
        /// Sets IMPORT_ID directly in the database for one task and returns the rows affected,
        /// which is 0 when the id is unknown. A filled TASKS table is not changed.
        /// </summary>
        public virtual int UpdateImport(string IMPORT_ID, int TASK_ID) { return TableAdapterHelper.ExecuteNonQuery(this.CommandCollection[2], IMPORT_ID, TASK_ID); }
    }

    public partial class SETTINGSTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as the other adapters, over SETTINGS with the two flags IS_ORDER and
        /// IS_PRIHOD.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;

        public SETTINGSTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection
        {
            get { if (this._connection == null) this.InitConnection(); return this._connection; }
            set { this._connection = value; TableAdapterHelper.SetConnection(this.Adapter, this.CommandCollection, value); }
        }

        internal SqlCeTransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; TableAdapterHelper.SetTransaction(this.Adapter, this.CommandCollection, value); }
        }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            // SETTINGS_ID is left out of the insert, so the database assigns it.
            TableAdapterHelper.InitUpdateCommands(this._adapter, this.Connection, "SETTINGS", "SETTINGS_ID", "IS_ORDER", "IS_PRIHOD");
        }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT SETTINGS_ID, IS_ORDER, IS_PRIHOD FROM SETTINGS") };
        }

        /// <summary>
        /// Loads every SETTINGS row. Nothing here limits the table to one row.
        /// </summary>
        public virtual int Fill(ProductionDataSet.SETTINGSDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    // The lists of the filter boxes of WorkPanel.
    public partial class ORG_FLTTableAdapter : Component
    {
        /// <summary>
        /// The filter adapters keep no transaction and build no update commands. Their Connection
        /// is read-only, and their adapter only ever gets a SelectCommand from Fill.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public ORG_FLTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// A bare adapter. Commands yields nothing from it for insert, update or delete.
        /// </summary>
        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Ordered by TITLE, so the list reads alphabetically.
            this._commandCollection = new SqlCeCommand[] { TableAdapterHelper.CreateCommand(this.Connection, "SELECT ORG_ID, TITLE FROM ORG ORDER BY TITLE") };
        }

        /// <summary>
        /// Returns the number of organisations loaded, after clearing the table when
        /// ClearBeforeFill is true.
        /// </summary>
        public virtual int Fill(ProductionDataSet.ORG_FLTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class CLIENT_FLTTableAdapter : Component
    {
        /// <summary>
        /// Same read-only pattern as ORG_FLTTableAdapter, over CLIENT.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public CLIENT_FLTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Customers are listed by TITLE.
            this._commandCollection = new SqlCeCommand[] { TableAdapterHelper.CreateCommand(this.Connection, "SELECT CLIENT_ID, TITLE FROM CLIENT ORDER BY TITLE") };
        }

        public virtual int Fill(ProductionDataSet.CLIENT_FLTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class PODRAZD_FLTTableAdapter : Component
    {
        /// <summary>
        /// Same read-only pattern as ORG_FLTTableAdapter, over PODRAZD.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public PODRAZD_FLTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Departments are listed by TITLE.
            this._commandCollection = new SqlCeCommand[] { TableAdapterHelper.CreateCommand(this.Connection, "SELECT PODRAZD_ID, TITLE FROM PODRAZD ORDER BY TITLE") };
        }

        public virtual int Fill(ProductionDataSet.PODRAZD_FLTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class POSTAVSHIK_FLTTableAdapter : Component
    {
        /// <summary>
        /// Same read-only pattern as ORG_FLTTableAdapter, over POSTAVSHIK.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public POSTAVSHIK_FLTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Suppliers are listed by TITLE.
            this._commandCollection = new SqlCeCommand[] { TableAdapterHelper.CreateCommand(this.Connection, "SELECT POSTAVSHIK_ID, TITLE FROM POSTAVSHIK ORDER BY TITLE") };
        }

        public virtual int Fill(ProductionDataSet.POSTAVSHIK_FLTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class TYPE_FLTTableAdapter : Component
    {
        /// <summary>
        /// Same read-only pattern as ORG_FLTTableAdapter, over TYPE.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public TYPE_FLTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // TYPE is bracketed in the hand-written SELECT so that the engine reads it as a table
            // name.
            this._commandCollection = new SqlCeCommand[] { TableAdapterHelper.CreateCommand(this.Connection, "SELECT TYPE_ID, TITLE FROM [TYPE] ORDER BY TITLE") };
        }

        public virtual int Fill(ProductionDataSet.TYPE_FLTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    public partial class KONTRACT_FLTTableAdapter : Component
    {
        /// <summary>
        /// Same read-only pattern as ORG_FLTTableAdapter, over KONTRACT.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public KONTRACT_FLTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Contracts have no TITLE column, so their number NUMKONTR is what the list shows and
            // sorts by.
            this._commandCollection = new SqlCeCommand[] { TableAdapterHelper.CreateCommand(this.Connection, "SELECT KONTRACT_ID, NUMKONTR FROM KONTRACT ORDER BY NUMKONTR") };
        }

        public virtual int Fill(ProductionDataSet.KONTRACT_FLTDataTable dataTable) { return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill); }
    }

    // Sum and number of the orders of the period per organisation, customer or department.
    public partial class CHARTTableAdapter : Component
    {
        /// <summary>
        /// Read-only, like the filter adapters. Three queries share one builder and differ only in
        /// the table the orders are grouped by.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public CHARTTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        private void InitCommandCollection()
        {
            // Entry 0 groups by ORG, 1 by CLIENT and 2 by PODRAZD. FillOrg, FillClient and
            // FillPodrazd use these indexes.
            this._commandCollection = new SqlCeCommand[] { this.Totals("ORG", "ORG_ID"), this.Totals("CLIENT", "CLIENT_ID"), this.Totals("PODRAZD", "PODRAZD_ID") };
        }

        private SqlCeCommand Totals(string table, string key)
        {
            // For ORG this gives FROM [ORDER] od INNER JOIN ORG t ON t.ORG_ID = od.ORG_ID … GROUP
            // BY t.ORG_ID, t.TITLE. Two orders of 100 and 250 for one organisation give SUMMA 350
            // and KOL 2. Grouping by the key keeps two entries with the same title apart. The
            // INNER JOIN drops orders without a matching row.
            return TableAdapterHelper.CreateCommand(this.Connection, "SELECT t.TITLE, SUM(od.SUMMA) AS SUMMA, COUNT(*) AS KOL FROM [ORDER] od INNER JOIN " + table + " t ON t." + key + " = od." + key +
                " WHERE od.DT >= @dtBeg AND od.DT <= @dtEnd GROUP BY t." + key + ", t.TITLE ORDER BY t.TITLE", "@dtBeg", "@dtEnd");
        }

        /// <summary>
        /// Returns the number of organisation rows, each one holding the sum and count of the
        /// organisation's orders dated in the inclusive period.
        /// </summary>
        public virtual int FillOrg(ProductionDataSet.CHARTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        /// <summary>
        /// Same as FillOrg, with the orders grouped by customer.
        /// </summary>
        public virtual int FillClient(ProductionDataSet.CHARTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }

        /// <summary>
        /// Same as FillOrg, with the orders grouped by department.
        /// </summary>
        public virtual int FillPodrazd(ProductionDataSet.CHARTDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[2], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }
    }

    // Sum and number of the orders of each day of the period.
    public partial class CHARTDATETableAdapter : Component
    {
        /// <summary>
        /// Read-only, like the filter adapters, with a single query.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public CHARTDATETableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // Orders carry their date without time.
        private void InitCommandCollection()
        {
            // Orders are grouped on DT itself, so three orders of one day for 50, 70 and 30 give
            // one row with SUMMA 150 and KOL 3. Days without orders get no row.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT DT, SUM(SUMMA) AS SUMMA, COUNT(*) AS KOL FROM [ORDER] WHERE DT >= @dtBeg AND DT <= @dtEnd GROUP BY DT ORDER BY DT", "@dtBeg", "@dtEnd") };
        }

        /// <summary>
        /// Returns the number of days found, in date order.
        /// </summary>
        public virtual int Fill(ProductionDataSet.CHARTDATEDataTable dataTable, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[0], dataTable, this.ClearBeforeFill, dtBeg, dtEnd);
        }
    }

    // Stock of the materials of one organisation, from its inventory (the counted quantities at the end of the
    // inventory's day, and the movements after it) or, without one, from all its movements. Movements are the
    // receipts and the material the orders used, counted as ReportsTemplate counts it. CEN is the material's
    // price; SUMMA is the stock left after the row's receipts and use, at that price.
    public partial class SALDOTableAdapter : Component
    {
        /// <summary>
        /// Read-only, like the filter adapters. All seven queries are built once from the static
        /// string builders below when CommandCollection is first read.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;

        public SALDOTableAdapter() { this.ClearBeforeFill = true; }

        protected internal SqlCeDataAdapter Adapter { get { if (this._adapter == null) this.InitAdapter(); return this._adapter; } }

        internal SqlCeConnection Connection { get { if (this._connection == null) this.InitConnection(); return this._connection; } }

        protected SqlCeCommand[] CommandCollection { get { if (this._commandCollection == null) this.InitCommandCollection(); return this._commandCollection; } }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() { this._adapter = new SqlCeDataAdapter(); }

        private void InitConnection() { this._connection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString); }

        // FillInventory and FillSaldo: SALDO is the stock at @dt, KOL_IN and KOL_OUT what came and went up to it.
        // FillOborot: SALDO is the stock before @dtBeg, KOL_IN and KOL_OUT what came and went from @dtBeg to @dtEnd.
        // FillJurnal: a row without DT with the stock before @dtBeg, and a row for each day with what came and went.
        private void InitCommandCollection()
        {
            // Entry 0 serves GetLastInventory, 1 FillInventory and FillSaldo, 2 FillInventoryAll
            // and FillSaldoAll, 3 FillOborot, 4 FillOborotAll, 5 FillJurnal and 6 FillJurnalAll.
            // Builders called with true work from an inventory, and those called with false from
            // the organisation's whole history. The names after each text are the parameters in
            // the order the methods pass their values.
            this._commandCollection = new SqlCeCommand[] {
                TableAdapterHelper.CreateCommand(this.Connection, "SELECT TOP (1) INVENTORY_ID FROM INVENTORY WHERE ORG_ID = @ORG_ID AND DT <= @DT ORDER BY DT DESC, INVENTORY_ID DESC", "@ORG_ID", "@DT"),
                TableAdapterHelper.CreateCommand(this.Connection, Saldo(true), "@INVENTORY_ID", "@dt"),
                TableAdapterHelper.CreateCommand(this.Connection, Saldo(false), "@ORG_ID", "@dt"),
                TableAdapterHelper.CreateCommand(this.Connection, Oborot(true), "@INVENTORY_ID", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, Oborot(false), "@ORG_ID", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, Jurnal(true), "@INVENTORY_ID", "@dtBeg", "@dtEnd"),
                TableAdapterHelper.CreateCommand(this.Connection, Jurnal(false), "@ORG_ID", "@dtBeg", "@dtEnd") };
        }

        // The quantity of a material an order line used, as in ReportsTemplate: with the line's waste for units of
        // formula 2, for all its items, rounded to the unit's digits.
        private const string Used = "COALESCE(ROUND((CASE WHEN e.FORMULA_ID = 2 THEN rp.KOLF + (rp.KOLF * r.OTHOD) / 100 ELSE rp.KOLF END) * r.COUNT, e.OKR), 0.0)";

        // The quantities counted by the inventory @INVENTORY_ID, as rows (SVOISTVAPRODUCT_ID, DT, INV, KOL_IN, KOL_OUT).
        private const string Counted = "SELECT ip.SVOISTVAPRODUCT_ID, i.DT, COALESCE(ip.KOL, 0.0) AS INV, 0.0 AS KOL_IN, 0.0 AS KOL_OUT " +
            "FROM INVENTORY i INNER JOIN INVENTORYPRODUCT ip ON ip.INVENTORY_ID = i.INVENTORY_ID WHERE i.INVENTORY_ID = @INVENTORY_ID";

        // The receipts and the use of the organisation @ORG_ID, or of the inventory's organisation after the inventory,
        // whose document date d.DT meets the condition, as rows like Counted's: as stock (INV) or as KOL_IN and KOL_OUT.
        private static string Movements(bool inventory, string dates, bool stock)
        {
            // {0} is filled with PRIHOD or [ORDER] through string.Format. With an inventory,
            // documents are joined to it by organisation, so @INVENTORY_ID fixes both the
            // organisation and the date to start after.
            string from = inventory ? "INVENTORY i INNER JOIN {0} d ON d.ORG_ID = i.ORG_ID" : "{0} d";
            // The comparison d.DT > i.DT is strict, so a receipt or order dated on the inventory's
            // own day is not added on top of the count. The date condition given is appended after
            // the final AND.
            string where = (inventory ? " WHERE i.INVENTORY_ID = @INVENTORY_ID AND d.DT > i.DT AND " : " WHERE d.ORG_ID = @ORG_ID AND ") + dates;
            // Receipts and use are joined with UNION ALL, which keeps duplicate rows: two equal
            // receipts of one material on one day both count. In stock form a receipt of 20 and a
            // use of 5 become INV rows 20 and −5, summing to 15. Otherwise they become KOL_IN 20
            // and KOL_OUT 5. The INNER JOINs to SVOISTVAPRODUCT and EDIZM drop use rows whose
            // material or unit is missing.
            return "SELECT pp.SVOISTVAPRODUCT_ID, d.DT, " + (stock ? "COALESCE(pp.KOL, 0.0) AS INV, 0.0 AS KOL_IN" : "0.0 AS INV, COALESCE(pp.KOL, 0.0) AS KOL_IN") + ", 0.0 AS KOL_OUT FROM " +
                string.Format(from, "PRIHOD") + " INNER JOIN PRIHODPRODUCT pp ON pp.PRIHOD_ID = d.PRIHOD_ID" + where +
                " UNION ALL SELECT rp.SVOISTVAPRODUCT_ID, d.DT, " + (stock ? "-" + Used + " AS INV, 0.0 AS KOL_IN, 0.0" : "0.0 AS INV, 0.0 AS KOL_IN, " + Used) + " AS KOL_OUT FROM " +
                string.Format(from, "[ORDER]") + " INNER JOIN RASHOD r ON r.ORDER_ID = d.ORDER_ID INNER JOIN RASHODPRODUCT rp ON rp.RASHOD_ID = r.RASHOD_ID " +
                "INNER JOIN SVOISTVAPRODUCT sp ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID INNER JOIN EDIZM e ON e.EDIZM_ID = sp.EDIZM_ID" + where;
        }

        // The stock before @dtBeg: the inventory's count and what came and went after it before @dtBeg, or all movements before @dtBeg.
        private static string Opening(bool inventory)
        {
            // Opening rows carry quantity only in INV. A count of 40, then a receipt of 10 and a
            // use of 6 after the inventory but before @dtBeg, give 44. When @dtBeg is on or before
            // the inventory's day, no movement qualifies and the count alone is the opening stock.
            return (inventory ? Counted + " UNION ALL " : "") + Movements(inventory, "d.DT < @dtBeg", true);
        }

        // One row per material, or per material and day, of the rows m, with the material's product title and code.
        private static string Stock(bool perDay, string saldo, string rows)
        {
            // SUMMA is the net of all the material's rows, INV + KOL_IN − KOL_OUT, times the
            // material's current CEN, rounded to 2 places. CEN, TITLE and KOD are single values
            // per material and are grouped only so they can be selected. The LEFT OUTER JOIN keeps
            // materials without a product, and the INNER JOIN drops rows of materials that no
            // longer exist.
            return "SELECT m.SVOISTVAPRODUCT_ID, " + (perDay ? "m.DT" : "NULL") + " AS DT, " + saldo + " AS SALDO, SUM(m.KOL_IN) AS KOL_IN, SUM(m.KOL_OUT) AS KOL_OUT, sp.CEN, " +
                "ROUND(SUM(m.INV + m.KOL_IN - m.KOL_OUT) * sp.CEN, 2) AS SUMMA, p.TITLE, p.KOD FROM (" + rows + ") m " +
                "INNER JOIN SVOISTVAPRODUCT sp ON sp.SVOISTVAPRODUCT_ID = m.SVOISTVAPRODUCT_ID LEFT OUTER JOIN PRODUCT p ON p.PRODUCT_ID = sp.PRODUCT_ID " +
                "GROUP BY m.SVOISTVAPRODUCT_ID, sp.CEN, p.TITLE, p.KOD" + (perDay ? ", m.DT" : "");
        }

        private static string Saldo(bool inventory)
        {
            // A count of 40, then 25 in and 15 out up to @dt, give SALDO 50, KOL_IN 25 and KOL_OUT
            // 15. At CEN 3.2 this makes SUMMA 160.00. Counted rows carry no date condition, so the
            // whole count enters SALDO whatever @dt is.
            return Stock(false, "SUM(m.INV + m.KOL_IN - m.KOL_OUT)", (inventory ? Counted + " UNION ALL " : "") + Movements(inventory, "d.DT <= @dt", false));
        }

        /// <summary>
        /// Opening stock together with the period's movements, one row per material.
        /// </summary>
        private static string Oborot(bool inventory)
        {
            // SALDO sums only INV, so it holds the opening stock, while SUMMA also takes in the
            // period's movements and so values the closing stock. An opening of 44 with 20 in and
            // 30 out gives SALDO 44 and SUMMA ROUND(34 × CEN, 2).
            return Stock(false, "SUM(m.INV)", Opening(inventory) + " UNION ALL " + Movements(inventory, "d.DT >= @dtBeg AND d.DT <= @dtEnd", false));
        }

        /// <summary>
        /// Two Stock queries put one after the other, so the opening rows and the daily rows share
        /// the same columns.
        /// </summary>
        private static string Jurnal(bool inventory)
        {
            // Day rows come from movements only, whose INV is 0.0, so their SALDO is 0 and their
            // SUMMA is that day's (KOL_IN − KOL_OUT) × CEN, not a running balance. A material with
            // movements in the period but no opening rows gets day rows only.
            return Stock(false, "SUM(m.INV)", Opening(inventory)) + " UNION ALL " + Stock(true, "SUM(m.INV)", Movements(inventory, "d.DT >= @dtBeg AND d.DT <= @dtEnd", false));
        }

        // The last inventory of the organisation on or before the date, or null.
        public virtual object GetLastInventory(int ORG_ID, DateTime DT) { return TableAdapterHelper.ExecuteScalar(this.CommandCollection[0], ORG_ID, DT); }

        /// <summary>
        /// Runs entry 1, the Saldo query from the inventory. INVENTORY_ID is passed before dt, as
        /// the parameter names are listed.
        /// </summary>
        public virtual int FillInventory(ProductionDataSet.SALDODataTable dataTable, int INVENTORY_ID, DateTime dt)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, INVENTORY_ID, dt);
        }

        /// <summary>
        /// Runs entry 2, the Saldo query over all the organisation's movements up to dt.
        /// </summary>
        public virtual int FillInventoryAll(ProductionDataSet.SALDODataTable dataTable, int ORG_ID, DateTime dt)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[2], dataTable, this.ClearBeforeFill, ORG_ID, dt);
        }

        /// <summary>
        /// Runs the same command as FillInventory, entry 1, with the same arguments.
        /// </summary>
        public virtual int FillSaldo(ProductionDataSet.SALDODataTable dataTable, int INVENTORY_ID, DateTime dt)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[1], dataTable, this.ClearBeforeFill, INVENTORY_ID, dt);
        }

        /// <summary>
        /// Runs the same command as FillInventoryAll, entry 2.
        /// </summary>
        public virtual int FillSaldoAll(ProductionDataSet.SALDODataTable dataTable, int ORG_ID, DateTime dt)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[2], dataTable, this.ClearBeforeFill, ORG_ID, dt);
        }

        /// <summary>
        /// Runs entry 3, with INVENTORY_ID, dtBeg and dtEnd in that order.
        /// </summary>
        public virtual int FillOborot(ProductionDataSet.SALDODataTable dataTable, int INVENTORY_ID, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[3], dataTable, this.ClearBeforeFill, INVENTORY_ID, dtBeg, dtEnd);
        }

        /// <summary>
        /// Runs entry 4. Without an inventory the opening stock is built from every movement of the
        /// organisation before dtBeg.
        /// </summary>
        public virtual int FillOborotAll(ProductionDataSet.SALDODataTable dataTable, int ORG_ID, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[4], dataTable, this.ClearBeforeFill, ORG_ID, dtBeg, dtEnd);
        }

        /// <summary>
        /// Runs entry 5. Opening rows have a null DT, and day rows carry the day.
        /// </summary>
        public virtual int FillJurnal(ProductionDataSet.SALDODataTable dataTable, int INVENTORY_ID, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[5], dataTable, this.ClearBeforeFill, INVENTORY_ID, dtBeg, dtEnd);
        }

        /// <summary>
        /// Runs entry 6, the journal built from the organisation's whole history.
        /// </summary>
        public virtual int FillJurnalAll(ProductionDataSet.SALDODataTable dataTable, int ORG_ID, DateTime dtBeg, DateTime dtEnd)
        {
            return TableAdapterHelper.Fill(this.Adapter, this.CommandCollection[6], dataTable, this.ClearBeforeFill, ORG_ID, dtBeg, dtEnd);
        }
    }

    // Saves the changes of a ProductionDataSet through the adapters set here, in one connection and transaction:
    // inserts and updates parents before children, deletes children before parents.
    public partial class TableAdapterManager : Component
    {
        /// <summary>
        /// InsertUpdateDelete saves added rows before modified ones, and UpdateInsertDelete the
        /// reverse. Deletes always come last in both.
        /// </summary>
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        /// <summary>
        /// Defaults to InsertUpdateDelete, the enum's zero value.
        /// </summary>
        public UpdateOrderOption UpdateOrder { get; set; }

        /// <summary>
        /// When true, UpdateAll copies the data set before saving so that it can put it back if the
        /// save fails.
        /// </summary>
        public bool BackupDataSetBeforeUpdate { get; set; }

        /// <summary>
        /// Each adapter left null is skipped by UpdateAll, so the changes of its table are not
        /// saved.
        /// </summary>
        public USERSTableAdapter USERSTableAdapter { get; set; }
        public ORGTableAdapter ORGTableAdapter { get; set; }
        public CLIENTTableAdapter CLIENTTableAdapter { get; set; }
        public PODRAZDTableAdapter PODRAZDTableAdapter { get; set; }
        public POSTAVSHIKTableAdapter POSTAVSHIKTableAdapter { get; set; }
        public TYPETableAdapter TYPETableAdapter { get; set; }
        public FORMULATableAdapter FORMULATableAdapter { get; set; }
        public EDIZMTableAdapter EDIZMTableAdapter { get; set; }
        public PRODUCTTableAdapter PRODUCTTableAdapter { get; set; }
        public WORKTableAdapter WORKTableAdapter { get; set; }
        public SVOISTVAPRODUCTTableAdapter SVOISTVAPRODUCTTableAdapter { get; set; }
        public TEMPLATETableAdapter TEMPLATETableAdapter { get; set; }
        public TEMPLATEPRODUCTTableAdapter TEMPLATEPRODUCTTableAdapter { get; set; }
        public TEMPLATEWORKTableAdapter TEMPLATEWORKTableAdapter { get; set; }
        public ORDERPERTableAdapter ORDERPERTableAdapter { get; set; }
        public TEMPLATEPERTableAdapter TEMPLATEPERTableAdapter { get; set; }
        public ORDERTableAdapter ORDERTableAdapter { get; set; }
        public RASHODTableAdapter RASHODTableAdapter { get; set; }
        public RASHODPRODUCTTableAdapter RASHODPRODUCTTableAdapter { get; set; }
        public RASHODWORKTableAdapter RASHODWORKTableAdapter { get; set; }
        public KONTRACTTableAdapter KONTRACTTableAdapter { get; set; }
        public KONTRACTPRODUCTTableAdapter KONTRACTPRODUCTTableAdapter { get; set; }
        public PRIHODTableAdapter PRIHODTableAdapter { get; set; }
        public PRIHODPRODUCTTableAdapter PRIHODPRODUCTTableAdapter { get; set; }
        public INVENTORYTableAdapter INVENTORYTableAdapter { get; set; }
        public INVENTORYPRODUCTTableAdapter INVENTORYPRODUCTTableAdapter { get; set; }
        public TASKSTableAdapter TASKSTableAdapter { get; set; }
        public SETTINGSTableAdapter SETTINGSTableAdapter { get; set; }
        // The filter lists are only read: UpdateAll leaves them out.
        public ORG_FLTTableAdapter ORG_FLTTableAdapter { get; set; }
        public CLIENT_FLTTableAdapter CLIENT_FLTTableAdapter { get; set; }
        public PODRAZD_FLTTableAdapter PODRAZD_FLTTableAdapter { get; set; }
        public POSTAVSHIK_FLTTableAdapter POSTAVSHIK_FLTTableAdapter { get; set; }
        public TYPE_FLTTableAdapter TYPE_FLTTableAdapter { get; set; }
        public KONTRACT_FLTTableAdapter KONTRACT_FLTTableAdapter { get; set; }

        /// <summary>
        /// Returns the total number of rows the database reported as affected over the three
        /// passes.
        /// </summary>
        public virtual int UpdateAll(ProductionDataSet dataSet)
        {
            // A null data set is rejected before any connection is opened.
            if (dataSet == null) throw new ArgumentNullException("dataSet");
            // With nothing to save, it returns 0 without opening a connection.
            if (!dataSet.HasChanges()) return 0;
            DataSet backupDataSet = null;
            if (this.BackupDataSetBeforeUpdate)
            {
                backupDataSet = new DataSet();
                // Merge copies the tables and the rows with their row states, so the copy records
                // the pending changes as they were before the save.
                backupDataSet.Merge(dataSet);
            }
            // The work connection is separate from every adapter's own connection. It is opened
            // explicitly, so Fill and Update leave it open, and one transaction spans all the
            // tables.
            SqlCeConnection workConnection = new SqlCeConnection(global::AccountingProduction.Properties.Settings.Default.ProductionConnectionString);
            workConnection.Open();
            SqlCeTransaction workTransaction = workConnection.BeginTransaction();
            // The tables with an adapter here, parents before children, and how to give each adapter back its connection.
            List<KeyValuePair<DataTable, SqlCeDataAdapter>> work = new List<KeyValuePair<DataTable, SqlCeDataAdapter>>();
            // Filled by enlist and run in the finally block, one action per adapter enlisted, even
            // if enlisting stopped partway.
            List<Action> revert = new List<Action>();
            // The connection argument is read by the caller before attach runs, so the revert
            // action gives the adapter back the connection it had before, with no transaction.
            // AcceptChangesDuringUpdate is false so that saved rows keep their pending state until
            // the commit; this is why Save can still find them by state and why a rollback leaves
            // them unsaved in the data set too.
            Action<DataTable, SqlCeDataAdapter, SqlCeConnection, Action<SqlCeConnection, SqlCeTransaction>> enlist = (table, adapter, connection, attach) =>
            {
                attach(workConnection, workTransaction);
                adapter.AcceptChangesDuringUpdate = false;
                revert.Add(() => { attach(connection, null); adapter.AcceptChangesDuringUpdate = true; });
                work.Add(new KeyValuePair<DataTable, SqlCeDataAdapter>(table, adapter));
            };
            // Collects every row sent to the database, so that rows are accepted only once the
            // commit succeeds.
            List<DataRow> changedRows = new List<DataRow>();
            int result = 0;
            try
            {
                // The order of these calls is the order work keeps for inserts and updates:
                // referenced tables come before the tables that point to them, such as ORG before
                // ORDER, ORDER before RASHOD and KONTRACT before PRIHOD. An adapter added here has
                // to come after the tables its rows refer to.
                if (this.USERSTableAdapter != null) enlist(dataSet.USERS, this.USERSTableAdapter.Adapter, this.USERSTableAdapter.Connection, (c, t) => { this.USERSTableAdapter.Connection = c; this.USERSTableAdapter.Transaction = t; });
                if (this.ORGTableAdapter != null) enlist(dataSet.ORG, this.ORGTableAdapter.Adapter, this.ORGTableAdapter.Connection, (c, t) => { this.ORGTableAdapter.Connection = c; this.ORGTableAdapter.Transaction = t; });
                if (this.CLIENTTableAdapter != null) enlist(dataSet.CLIENT, this.CLIENTTableAdapter.Adapter, this.CLIENTTableAdapter.Connection, (c, t) => { this.CLIENTTableAdapter.Connection = c; this.CLIENTTableAdapter.Transaction = t; });
                if (this.PODRAZDTableAdapter != null) enlist(dataSet.PODRAZD, this.PODRAZDTableAdapter.Adapter, this.PODRAZDTableAdapter.Connection, (c, t) => { this.PODRAZDTableAdapter.Connection = c; this.PODRAZDTableAdapter.Transaction = t; });
                if (this.POSTAVSHIKTableAdapter != null) enlist(dataSet.POSTAVSHIK, this.POSTAVSHIKTableAdapter.Adapter, this.POSTAVSHIKTableAdapter.Connection, (c, t) => { this.POSTAVSHIKTableAdapter.Connection = c; this.POSTAVSHIKTableAdapter.Transaction = t; });
                if (this.TYPETableAdapter != null) enlist(dataSet.TYPE, this.TYPETableAdapter.Adapter, this.TYPETableAdapter.Connection, (c, t) => { this.TYPETableAdapter.Connection = c; this.TYPETableAdapter.Transaction = t; });
                if (this.FORMULATableAdapter != null) enlist(dataSet.FORMULA, this.FORMULATableAdapter.Adapter, this.FORMULATableAdapter.Connection, (c, t) => { this.FORMULATableAdapter.Connection = c; this.FORMULATableAdapter.Transaction = t; });
                if (this.EDIZMTableAdapter != null) enlist(dataSet.EDIZM, this.EDIZMTableAdapter.Adapter, this.EDIZMTableAdapter.Connection, (c, t) => { this.EDIZMTableAdapter.Connection = c; this.EDIZMTableAdapter.Transaction = t; });
                if (this.PRODUCTTableAdapter != null) enlist(dataSet.PRODUCT, this.PRODUCTTableAdapter.Adapter, this.PRODUCTTableAdapter.Connection, (c, t) => { this.PRODUCTTableAdapter.Connection = c; this.PRODUCTTableAdapter.Transaction = t; });
                if (this.WORKTableAdapter != null) enlist(dataSet.WORK, this.WORKTableAdapter.Adapter, this.WORKTableAdapter.Connection, (c, t) => { this.WORKTableAdapter.Connection = c; this.WORKTableAdapter.Transaction = t; });
                // Reading the Connection property here creates the adapter's own connection if it
                // had none, so the revert action always has one to restore.
                if (this.SVOISTVAPRODUCTTableAdapter != null) enlist(dataSet.SVOISTVAPRODUCT, this.SVOISTVAPRODUCTTableAdapter.Adapter, this.SVOISTVAPRODUCTTableAdapter.Connection, (c, t) => { this.SVOISTVAPRODUCTTableAdapter.Connection = c; this.SVOISTVAPRODUCTTableAdapter.Transaction = t; });
                if (this.TEMPLATETableAdapter != null) enlist(dataSet.TEMPLATE, this.TEMPLATETableAdapter.Adapter, this.TEMPLATETableAdapter.Connection, (c, t) => { this.TEMPLATETableAdapter.Connection = c; this.TEMPLATETableAdapter.Transaction = t; });
                if (this.TEMPLATEPRODUCTTableAdapter != null) enlist(dataSet.TEMPLATEPRODUCT, this.TEMPLATEPRODUCTTableAdapter.Adapter, this.TEMPLATEPRODUCTTableAdapter.Connection, (c, t) => { this.TEMPLATEPRODUCTTableAdapter.Connection = c; this.TEMPLATEPRODUCTTableAdapter.Transaction = t; });
                if (this.TEMPLATEWORKTableAdapter != null) enlist(dataSet.TEMPLATEWORK, this.TEMPLATEWORKTableAdapter.Adapter, this.TEMPLATEWORKTableAdapter.Connection, (c, t) => { this.TEMPLATEWORKTableAdapter.Connection = c; this.TEMPLATEWORKTableAdapter.Transaction = t; });
                if (this.ORDERPERTableAdapter != null) enlist(dataSet.ORDERPER, this.ORDERPERTableAdapter.Adapter, this.ORDERPERTableAdapter.Connection, (c, t) => { this.ORDERPERTableAdapter.Connection = c; this.ORDERPERTableAdapter.Transaction = t; });
                if (this.TEMPLATEPERTableAdapter != null) enlist(dataSet.TEMPLATEPER, this.TEMPLATEPERTableAdapter.Adapter, this.TEMPLATEPERTableAdapter.Connection, (c, t) => { this.TEMPLATEPERTableAdapter.Connection = c; this.TEMPLATEPERTableAdapter.Transaction = t; });
                if (this.ORDERTableAdapter != null) enlist(dataSet.ORDER, this.ORDERTableAdapter.Adapter, this.ORDERTableAdapter.Connection, (c, t) => { this.ORDERTableAdapter.Connection = c; this.ORDERTableAdapter.Transaction = t; });
                if (this.RASHODTableAdapter != null) enlist(dataSet.RASHOD, this.RASHODTableAdapter.Adapter, this.RASHODTableAdapter.Connection, (c, t) => { this.RASHODTableAdapter.Connection = c; this.RASHODTableAdapter.Transaction = t; });
                if (this.RASHODPRODUCTTableAdapter != null) enlist(dataSet.RASHODPRODUCT, this.RASHODPRODUCTTableAdapter.Adapter, this.RASHODPRODUCTTableAdapter.Connection, (c, t) => { this.RASHODPRODUCTTableAdapter.Connection = c; this.RASHODPRODUCTTableAdapter.Transaction = t; });
                if (this.RASHODWORKTableAdapter != null) enlist(dataSet.RASHODWORK, this.RASHODWORKTableAdapter.Adapter, this.RASHODWORKTableAdapter.Connection, (c, t) => { this.RASHODWORKTableAdapter.Connection = c; this.RASHODWORKTableAdapter.Transaction = t; });
                if (this.KONTRACTTableAdapter != null) enlist(dataSet.KONTRACT, this.KONTRACTTableAdapter.Adapter, this.KONTRACTTableAdapter.Connection, (c, t) => { this.KONTRACTTableAdapter.Connection = c; this.KONTRACTTableAdapter.Transaction = t; });
                if (this.KONTRACTPRODUCTTableAdapter != null) enlist(dataSet.KONTRACTPRODUCT, this.KONTRACTPRODUCTTableAdapter.Adapter, this.KONTRACTPRODUCTTableAdapter.Connection, (c, t) => { this.KONTRACTPRODUCTTableAdapter.Connection = c; this.KONTRACTPRODUCTTableAdapter.Transaction = t; });
                if (this.PRIHODTableAdapter != null) enlist(dataSet.PRIHOD, this.PRIHODTableAdapter.Adapter, this.PRIHODTableAdapter.Connection, (c, t) => { this.PRIHODTableAdapter.Connection = c; this.PRIHODTableAdapter.Transaction = t; });
                if (this.PRIHODPRODUCTTableAdapter != null) enlist(dataSet.PRIHODPRODUCT, this.PRIHODPRODUCTTableAdapter.Adapter, this.PRIHODPRODUCTTableAdapter.Connection, (c, t) => { this.PRIHODPRODUCTTableAdapter.Connection = c; this.PRIHODPRODUCTTableAdapter.Transaction = t; });
                if (this.INVENTORYTableAdapter != null) enlist(dataSet.INVENTORY, this.INVENTORYTableAdapter.Adapter, this.INVENTORYTableAdapter.Connection, (c, t) => { this.INVENTORYTableAdapter.Connection = c; this.INVENTORYTableAdapter.Transaction = t; });
                if (this.INVENTORYPRODUCTTableAdapter != null) enlist(dataSet.INVENTORYPRODUCT, this.INVENTORYPRODUCTTableAdapter.Adapter, this.INVENTORYPRODUCTTableAdapter.Connection, (c, t) => { this.INVENTORYPRODUCTTableAdapter.Connection = c; this.INVENTORYPRODUCTTableAdapter.Transaction = t; });
                if (this.TASKSTableAdapter != null) enlist(dataSet.TASKS, this.TASKSTableAdapter.Adapter, this.TASKSTableAdapter.Connection, (c, t) => { this.TASKSTableAdapter.Connection = c; this.TASKSTableAdapter.Transaction = t; });
                if (this.SETTINGSTableAdapter != null) enlist(dataSet.SETTINGS, this.SETTINGSTableAdapter.Adapter, this.SETTINGSTableAdapter.Connection, (c, t) => { this.SETTINGSTableAdapter.Connection = c; this.SETTINGSTableAdapter.Transaction = t; });

                // In both orders, every table is passed through once for the first state and then
                // once for the second, in the parent-first order of work.
                if (this.UpdateOrder == UpdateOrderOption.UpdateInsertDelete)
                {
                    result += Save(work, DataViewRowState.ModifiedCurrent, changedRows);
                    result += Save(work, DataViewRowState.Added, changedRows);
                }
                else
                {
                    result += Save(work, DataViewRowState.Added, changedRows);
                    result += Save(work, DataViewRowState.ModifiedCurrent, changedRows);
                }
                // Reversing the list makes deletes run children first, so rows that refer to a
                // parent are removed before the parent.
                work.Reverse();
                // Deleted rows are still found by state, because AcceptChangesDuringUpdate is off
                // and they are not removed from their tables until AcceptChanges.
                result += Save(work, DataViewRowState.Deleted, changedRows);
                // Committing comes before AcceptChanges, so rows lose their pending state only
                // after their writes are permanent.
                workTransaction.Commit();
                // AcceptChanges removes Deleted rows from their tables and marks Added and
                // Modified rows as Unchanged.
                foreach (DataRow row in changedRows) row.AcceptChanges();
            }
            catch
            {
                // Rolling back undoes the writes of every table done so far in this save.
                workTransaction.Rollback();
                // Without a backup, the rows still carry their pending changes, since none were
                // accepted, and the save can be tried again.
                if (this.BackupDataSetBeforeUpdate)
                {
                    // Clear and then Merge put back the rows with the states recorded before the
                    // save.
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                // A bare throw passes the original exception and its stack on to the caller.
                throw;
            }
            finally
            {
                // The revert actions run on success and failure alike, before the work connection
                // is closed, so no adapter is left pointing at a closed connection.
                foreach (Action action in revert) action();
                workConnection.Close();
            }
            return result;
        }

        // Saves the rows in the state given of each table in turn, and notes them for AcceptChanges.
        private static int Save(List<KeyValuePair<DataTable, SqlCeDataAdapter>> work, DataViewRowState state, List<DataRow> changedRows)
        {
            // Sums the rows affected across the tables for this one row state.
            int result = 0;
            foreach (KeyValuePair<DataTable, SqlCeDataAdapter> item in work)
            {
                // Select with a DataViewRowState returns only the rows in that state, for example
                // ModifiedCurrent for the changed rows with their new values.
                DataRow[] rows = item.Key.Select(null, null, state);
                // A table with no rows in this state is skipped, and none of its rows are noted.
                if (rows.Length == 0) continue;
                // DbDataAdapter.Update picks the INSERT, UPDATE or DELETE command for each row
                // from its state, running on the work connection and transaction that enlist
                // attached.
                result += item.Value.Update(rows);
                // A row is in only one state, so each row is noted once across the passes.
                changedRows.AddRange(rows);
            }
            return result;
        }
    }

    // What the designer writes out in every adapter: its commands and parameters, Fill, and the scalar and
    // non-query calls that open the connection only for the call when it is closed.
    internal static class TableAdapterHelper
    {
        /// <summary>
        /// Every query parameter starts with no value and no source column. SetValues fills them
        /// later by position, so the names must be listed in the order the calling method passes
        /// its arguments.
        /// </summary>
        internal static SqlCeCommand CreateCommand(SqlCeConnection connection, string commandText, params string[] parameterNames)
        {
            SqlCeCommand command = new SqlCeCommand(commandText, connection);
            foreach (string name in parameterNames) command.Parameters.Add(Parameter(name, null, DataRowVersion.Current));
            return command;
        }

        // INSERT of the columns given (without the identity key), UPDATE of them and DELETE, both by @Original_<key>.
        internal static void InitUpdateCommands(SqlCeDataAdapter adapter, SqlCeConnection connection, string table, string key, params string[] columns)
        {
            // For PODRAZD this is " WHERE [PODRAZD_ID] = @Original_PODRAZD_ID", shared by the
            // UPDATE and the DELETE. Matching on the key alone means no other column's original
            // value is compared.
            string where = " WHERE [" + key + "] = @Original_" + key;
            // Bracketing every table and column name lets keywords such as ORDER, COUNT, COMMENT
            // and TYPE serve as names. The key is not in columns unless passed, so an identity key
            // is left to the database.
            adapter.InsertCommand = CreateCommand(connection, "INSERT INTO [" + table + "] ([" + string.Join("], [", columns) + "]) VALUES (@" + string.Join(", @", columns) + ")");
            // Array.ConvertAll turns each column into "[c] = @c", and string.Join separates the
            // pairs with commas.
            adapter.UpdateCommand = CreateCommand(connection, "UPDATE [" + table + "] SET " + string.Join(", ", Array.ConvertAll(columns, column => "[" + column + "] = @" + column)) + where);
            adapter.DeleteCommand = CreateCommand(connection, "DELETE FROM [" + table + "]" + where);
            // Parameters are added in the same order as the placeholders in the text. SourceColumn
            // binds each to the row's column, and the Current version supplies the new values.
            foreach (string column in columns)
            {
                adapter.InsertCommand.Parameters.Add(Parameter("@" + column, column, DataRowVersion.Current));
                adapter.UpdateCommand.Parameters.Add(Parameter("@" + column, column, DataRowVersion.Current));
            }
            // The key is taken in its Original version. A row whose key was edited is therefore
            // still found under the old value, and a deleted row, which has no current version,
            // can still supply its key.
            adapter.UpdateCommand.Parameters.Add(Parameter("@Original_" + key, key, DataRowVersion.Original));
            adapter.DeleteCommand.Parameters.Add(Parameter("@Original_" + key, key, DataRowVersion.Original));
        }

        // The value's type is taken from the value.
        private static SqlCeParameter Parameter(string name, string sourceColumn, DataRowVersion sourceVersion)
        {
            // IsNullable allows DBNull for an empty column. SourceColumn is null for query
            // parameters, which take their values from SetValues instead of from a row.
            return new SqlCeParameter { ParameterName = name, IsNullable = true, SourceColumn = sourceColumn, SourceVersion = sourceVersion };
        }

        /// <summary>
        /// Sets one connection on the three update commands and every query of the adapter, so they
        /// all run together.
        /// </summary>
        internal static void SetConnection(SqlCeDataAdapter adapter, SqlCeCommand[] commandCollection, SqlCeConnection connection)
        {
            foreach (SqlCeCommand command in Commands(adapter, commandCollection)) command.Connection = connection;
        }

        /// <summary>
        /// Sets one transaction on the same commands that SetConnection reaches. A null transaction
        /// detaches them.
        /// </summary>
        internal static void SetTransaction(SqlCeDataAdapter adapter, SqlCeCommand[] commandCollection, SqlCeTransaction transaction)
        {
            foreach (SqlCeCommand command in Commands(adapter, commandCollection)) command.Transaction = transaction;
        }

        /// <summary>
        /// The adapter's SelectCommand is not yielded separately, because Fill always sets it to
        /// one of the queries in commandCollection. The null update commands of the read-only
        /// adapters are skipped.
        /// </summary>
        private static IEnumerable<SqlCeCommand> Commands(SqlCeDataAdapter adapter, SqlCeCommand[] commandCollection)
        {
            if (adapter.InsertCommand != null) yield return adapter.InsertCommand;
            if (adapter.UpdateCommand != null) yield return adapter.UpdateCommand;
            if (adapter.DeleteCommand != null) yield return adapter.DeleteCommand;
            foreach (SqlCeCommand command in commandCollection) yield return command;
        }

        /// <summary>
        /// The steps run in order: parameter values are set, the command becomes the SelectCommand,
        /// the table is cleared if asked, and then Fill runs. Fill opens a closed connection for
        /// the call and returns the rows added or refreshed.
        /// </summary>
        internal static int Fill(SqlCeDataAdapter adapter, SqlCeCommand command, DataTable dataTable, bool clearBeforeFill, params object[] values)
        {
            SetValues(command, values);
            adapter.SelectCommand = command;
            if (clearBeforeFill) dataTable.Clear();
            return adapter.Fill(dataTable);
        }

        // The value of the first column of the first row, or null when there is none.
        internal static object ExecuteScalar(SqlCeCommand command, params object[] values)
        {
            // The command's ExecuteScalar is passed as a delegate so that Execute can open the
            // connection around it. Both no row and a NULL first value end as null for the caller.
            object returnValue = Execute(command, values, command.ExecuteScalar);
            return returnValue == DBNull.Value ? null : returnValue;
        }

        /// <summary>
        /// Returns the number of rows the statement affected, running it with the same
        /// open-and-close handling as ExecuteScalar.
        /// </summary>
        internal static int ExecuteNonQuery(SqlCeCommand command, params object[] values)
        {
            return Execute(command, values, command.ExecuteNonQuery);
        }

        private static T Execute<T>(SqlCeCommand command, object[] values, Func<T> execute)
        {
            SetValues(command, values);
            // The state is read before opening, so that only a connection opened here is closed
            // afterwards. One already opened by UpdateAll or by a caller stays open.
            ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag rather than comparing the whole state value.
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open) command.Connection.Open();
            try
            {
                return execute();
            }
            finally
            {
                // Runs in finally, so a connection opened just for this call is closed even when
                // the command fails.
                if (previousConnectionState == ConnectionState.Closed) command.Connection.Close();
            }
        }

        private static void SetValues(SqlCeCommand command, object[] values)
        {
            // Values are assigned by position. Passing fewer values than parameters leaves the
            // later parameters with what an earlier call set, and passing more indexes past the
            // collection and fails.
            for (int i = 0; i < values.Length; i++) command.Parameters[i].Value = values[i];
        }
    }
}
