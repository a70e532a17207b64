// The typed DataSet of the program's database, in the form of the Visual Studio designer's file,
// with the members the program uses. Its table adapters are in ProductionDataSet.TableAdapters.cs.
namespace AccountingProduction
{
    public partial class ProductionDataSet : global::System.Data.DataSet
    {
        public ProductionDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public USERSDataTable USERS { get; private set; }
        public ORGDataTable ORG { get; private set; }
        public CLIENTDataTable CLIENT { get; private set; }
        public POSTAVSHIKDataTable POSTAVSHIK { get; private set; }
        public PODRAZDDataTable PODRAZD { get; private set; }
        public TYPEDataTable TYPE { get; private set; }
        public FORMULADataTable FORMULA { get; private set; }
        public EDIZMDataTable EDIZM { get; private set; }
        public PRODUCTDataTable PRODUCT { get; private set; }
        public WORKDataTable WORK { get; private set; }
        public SVOISTVAPRODUCTDataTable SVOISTVAPRODUCT { get; private set; }
        public TEMPLATEDataTable TEMPLATE { get; private set; }
        public TEMPLATEPRODUCTDataTable TEMPLATEPRODUCT { get; private set; }
        public TEMPLATEWORKDataTable TEMPLATEWORK { get; private set; }
        public TEMPLATESIZESDataTable TEMPLATESIZES { get; private set; }
        public ORDERPERDataTable ORDERPER { get; private set; }
        public TEMPLATEPERDataTable TEMPLATEPER { get; private set; }
        public ORDERDataTable ORDER { get; private set; }
        public RASHODDataTable RASHOD { get; private set; }
        public RASHODPRODUCTDataTable RASHODPRODUCT { get; private set; }
        public RASHODWORKDataTable RASHODWORK { get; private set; }
        public KONTRACTDataTable KONTRACT { get; private set; }
        public KONTRACTPRODUCTDataTable KONTRACTPRODUCT { get; private set; }
        public PRIHODDataTable PRIHOD { get; private set; }
        public PRIHODPRODUCTDataTable PRIHODPRODUCT { get; private set; }
        public INVENTORYDataTable INVENTORY { get; private set; }
        public INVENTORYPRODUCTDataTable INVENTORYPRODUCT { get; private set; }
        public TASKSDataTable TASKS { get; private set; }
        public SETTINGSDataTable SETTINGS { get; private set; }
        public ORG_FLTDataTable ORG_FLT { get; private set; }
        public CLIENT_FLTDataTable CLIENT_FLT { get; private set; }
        public PODRAZD_FLTDataTable PODRAZD_FLT { get; private set; }
        public POSTAVSHIK_FLTDataTable POSTAVSHIK_FLT { get; private set; }
        public TYPE_FLTDataTable TYPE_FLT { get; private set; }
        public KONTRACT_FLTDataTable KONTRACT_FLT { get; private set; }
        public CHARTDataTable CHART { get; private set; }
        public CHARTDATEDataTable CHARTDATE { get; private set; }
        public SALDODataTable SALDO { get; private set; }

        private void InitClass()
        {
            this.DataSetName = "ProductionDataSet";
            base.Tables.Add(this.USERS = new USERSDataTable());
            base.Tables.Add(this.ORG = new ORGDataTable());
            base.Tables.Add(this.CLIENT = new CLIENTDataTable());
            base.Tables.Add(this.POSTAVSHIK = new POSTAVSHIKDataTable());
            base.Tables.Add(this.PODRAZD = new PODRAZDDataTable());
            base.Tables.Add(this.TYPE = new TYPEDataTable());
            base.Tables.Add(this.FORMULA = new FORMULADataTable());
            base.Tables.Add(this.EDIZM = new EDIZMDataTable());
            base.Tables.Add(this.PRODUCT = new PRODUCTDataTable());
            base.Tables.Add(this.WORK = new WORKDataTable());
            base.Tables.Add(this.SVOISTVAPRODUCT = new SVOISTVAPRODUCTDataTable());
            base.Tables.Add(this.TEMPLATE = new TEMPLATEDataTable());
            base.Tables.Add(this.TEMPLATEPRODUCT = new TEMPLATEPRODUCTDataTable());
            base.Tables.Add(this.TEMPLATEWORK = new TEMPLATEWORKDataTable());
            base.Tables.Add(this.TEMPLATESIZES = new TEMPLATESIZESDataTable());
            base.Tables.Add(this.ORDERPER = new ORDERPERDataTable());
            base.Tables.Add(this.TEMPLATEPER = new TEMPLATEPERDataTable());
            base.Tables.Add(this.ORDER = new ORDERDataTable());
            base.Tables.Add(this.RASHOD = new RASHODDataTable());
            base.Tables.Add(this.RASHODPRODUCT = new RASHODPRODUCTDataTable());
            base.Tables.Add(this.RASHODWORK = new RASHODWORKDataTable());
            base.Tables.Add(this.KONTRACT = new KONTRACTDataTable());
            base.Tables.Add(this.KONTRACTPRODUCT = new KONTRACTPRODUCTDataTable());
            base.Tables.Add(this.PRIHOD = new PRIHODDataTable());
            base.Tables.Add(this.PRIHODPRODUCT = new PRIHODPRODUCTDataTable());
            base.Tables.Add(this.INVENTORY = new INVENTORYDataTable());
            base.Tables.Add(this.INVENTORYPRODUCT = new INVENTORYPRODUCTDataTable());
            base.Tables.Add(this.TASKS = new TASKSDataTable());
            base.Tables.Add(this.SETTINGS = new SETTINGSDataTable());
            base.Tables.Add(this.ORG_FLT = new ORG_FLTDataTable());
            base.Tables.Add(this.CLIENT_FLT = new CLIENT_FLTDataTable());
            base.Tables.Add(this.PODRAZD_FLT = new PODRAZD_FLTDataTable());
            base.Tables.Add(this.POSTAVSHIK_FLT = new POSTAVSHIK_FLTDataTable());
            base.Tables.Add(this.TYPE_FLT = new TYPE_FLTDataTable());
            base.Tables.Add(this.KONTRACT_FLT = new KONTRACT_FLTDataTable());
            base.Tables.Add(this.CHART = new CHARTDataTable());
            base.Tables.Add(this.CHARTDATE = new CHARTDATEDataTable());
            base.Tables.Add(this.SALDO = new SALDODataTable());
            this.InitRelation("FK_RASHOD_ORDER", this.ORDER, this.RASHOD, "ORDER_ID");
            this.InitRelation("FK_RASHODPRODUCT_RASHOD", this.RASHOD, this.RASHODPRODUCT, "RASHOD_ID");
            this.InitRelation("FK_RASHODWORK_RASHOD", this.RASHOD, this.RASHODWORK, "RASHOD_ID");
            this.InitRelation("FK_TEMPLATEPER_ORDERPER", this.ORDERPER, this.TEMPLATEPER, "ORDERPER_ID");
            this.InitRelation("FK_TEMPLATEPRODUCT_TEMPLATE", this.TEMPLATE, this.TEMPLATEPRODUCT, "TEMPLATE_ID");
            this.InitRelation("FK_TEMPLATEWORK_TEMPLATES", this.TEMPLATE, this.TEMPLATEWORK, "TEMPLATE_ID");
            this.InitRelation("FK_TEMPLATE_TEMPLATESIZES", this.TEMPLATE, this.TEMPLATESIZES, "TEMPLATE_ID");
            this.InitRelation("FK_KONTRACTPRODUCT_KONTRACT", this.KONTRACT, this.KONTRACTPRODUCT, "KONTRACT_ID");
            this.InitRelation("FK_PRIHODPRODUCT_PRIHOD", this.PRIHOD, this.PRIHODPRODUCT, "PRIHOD_ID");
            this.InitRelation("FK_INVENTORYPRODUCT_INVENTORY", this.INVENTORY, this.INVENTORYPRODUCT, "INVENTORY_ID");
        }

        // Document → line relation with its constraint. A new parent's local key is replaced by the
        // stored identity while saving, and the constraint carries the new key into the lines before
        // they are inserted.
        private void InitRelation(string name, global::System.Data.DataTable parent, global::System.Data.DataTable child, string column)
        {
            global::System.Data.ForeignKeyConstraint fkc = new global::System.Data.ForeignKeyConstraint(name, parent.Columns[column], child.Columns[column]);
            child.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            base.Relations.Add(new global::System.Data.DataRelation(name, parent.Columns[column], child.Columns[column], false));
        }

        // Adds the columns given as name/type pairs.
        private static void InitColumns(global::System.Data.DataTable table, params object[] columns)
        {
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (global::System.Type)columns[i + 1]);
            }
        }

        // Makes the column the primary key. An identity key counts down from -1 for new rows and stays
        // writable, so the stored identity can be put in its place after the insert.
        private static void InitKey(global::System.Data.DataTable table, string column, bool identity)
        {
            global::System.Data.DataColumn key = table.Columns[column];
            if (identity)
            {
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
            }
            table.PrimaryKey = new global::System.Data.DataColumn[] { key };
        }

        // Columns the code reads as numbers without a DBNull check, and NOT NULL columns of the database,
        // start at zero in a new row.
        private static void InitZero(global::System.Data.DataTable table, params string[] columns)
        {
            foreach (string column in columns)
            {
                table.Columns[column].DefaultValue = 0m;
            }
        }

        public partial class USERSDataTable : global::System.Data.DataTable
        {
            public USERSDataTable() : base("USERS")
            {
                InitColumns(this, "USER_ID", typeof(int), "TITLE", typeof(string), "LOGIN", typeof(string), "PASSWORD", typeof(string), "EMAIL", typeof(string));
                InitKey(this, "USER_ID", true);
            }
            public USERSRow NewUSERSRow() { return ((USERSRow)(this.NewRow())); }
            public void AddUSERSRow(USERSRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new USERSDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(USERSRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new USERSRow(builder); }
        }

        public partial class ORGDataTable : global::System.Data.DataTable
        {
            public ORGDataTable() : base("ORG")
            {
                InitColumns(this, "ORG_ID", typeof(int), "TITLE", typeof(string), "ADRES", typeof(string), "PHONE", typeof(string));
                InitKey(this, "ORG_ID", true);
            }
            public ORGRow NewORGRow() { return ((ORGRow)(this.NewRow())); }
            public void AddORGRow(ORGRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new ORGDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(ORGRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ORGRow(builder); }
        }

        public partial class CLIENTDataTable : global::System.Data.DataTable
        {
            public CLIENTDataTable() : base("CLIENT")
            {
                InitColumns(this, "CLIENT_ID", typeof(int), "TITLE", typeof(string), "ADRES", typeof(string), "PHONE", typeof(string));
                InitKey(this, "CLIENT_ID", true);
            }
            public CLIENTRow NewCLIENTRow() { return ((CLIENTRow)(this.NewRow())); }
            public void AddCLIENTRow(CLIENTRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new CLIENTDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(CLIENTRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CLIENTRow(builder); }
        }

        public partial class POSTAVSHIKDataTable : global::System.Data.DataTable
        {
            public POSTAVSHIKDataTable() : base("POSTAVSHIK")
            {
                InitColumns(this, "POSTAVSHIK_ID", typeof(int), "TITLE", typeof(string), "ADRES", typeof(string), "PHONE", typeof(string));
                InitKey(this, "POSTAVSHIK_ID", true);
            }
            public POSTAVSHIKRow NewPOSTAVSHIKRow() { return ((POSTAVSHIKRow)(this.NewRow())); }
            public void AddPOSTAVSHIKRow(POSTAVSHIKRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new POSTAVSHIKDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(POSTAVSHIKRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new POSTAVSHIKRow(builder); }
        }

        public partial class PODRAZDDataTable : global::System.Data.DataTable
        {
            public PODRAZDDataTable() : base("PODRAZD")
            {
                InitColumns(this, "PODRAZD_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "PODRAZD_ID", true);
            }
            public PODRAZDRow NewPODRAZDRow() { return ((PODRAZDRow)(this.NewRow())); }
            public void AddPODRAZDRow(PODRAZDRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new PODRAZDDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(PODRAZDRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PODRAZDRow(builder); }
        }

        public partial class TYPEDataTable : global::System.Data.DataTable
        {
            public TYPEDataTable() : base("TYPE")
            {
                InitColumns(this, "TYPE_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "TYPE_ID", true);
            }
            public TYPERow NewTYPERow() { return ((TYPERow)(this.NewRow())); }
            public void AddTYPERow(TYPERow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TYPEDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(TYPERow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TYPERow(builder); }
        }

        public partial class FORMULADataTable : global::System.Data.DataTable
        {
            public FORMULADataTable() : base("FORMULA")
            {
                InitColumns(this, "FORMULA_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "FORMULA_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new FORMULADataTable(); }
        }

        public partial class EDIZMDataTable : global::System.Data.DataTable
        {
            public EDIZMDataTable() : base("EDIZM")
            {
                InitColumns(this, "EDIZM_ID", typeof(int), "TITLE", typeof(string), "OKR", typeof(int), "FORMULA_ID", typeof(int));
                InitKey(this, "EDIZM_ID", true);
                this.Columns["OKR"].DefaultValue = 3;
            }
            public EDIZMRow NewEDIZMRow() { return ((EDIZMRow)(this.NewRow())); }
            public void AddEDIZMRow(EDIZMRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new EDIZMDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(EDIZMRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EDIZMRow(builder); }
        }

        public partial class PRODUCTDataTable : global::System.Data.DataTable
        {
            public PRODUCTDataTable() : base("PRODUCT")
            {
                InitColumns(this, "PRODUCT_ID", typeof(int), "TITLE", typeof(string), "KOD", typeof(string));
                InitKey(this, "PRODUCT_ID", true);
            }
            public PRODUCTRow NewPRODUCTRow() { return ((PRODUCTRow)(this.NewRow())); }
            public void AddPRODUCTRow(PRODUCTRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new PRODUCTDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(PRODUCTRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRODUCTRow(builder); }
        }

        public partial class WORKDataTable : global::System.Data.DataTable
        {
            public WORKDataTable() : base("WORK")
            {
                InitColumns(this, "WORK_ID", typeof(int), "TITLE", typeof(string), "CEN", typeof(decimal));
                InitKey(this, "WORK_ID", true);
                InitZero(this, "CEN");
            }
            public WORKRow NewWORKRow() { return ((WORKRow)(this.NewRow())); }
            public void AddWORKRow(WORKRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new WORKDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(WORKRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new WORKRow(builder); }
        }

        // TITLE is the joined product title; KOL and SUMMA are filled only by FillByKontract.
        public partial class SVOISTVAPRODUCTDataTable : global::System.Data.DataTable
        {
            public SVOISTVAPRODUCTDataTable() : base("SVOISTVAPRODUCT")
            {
                InitColumns(this, "SVOISTVAPRODUCT_ID", typeof(int), "PRODUCT_ID", typeof(int), "EDIZM_ID", typeof(int), "CEN", typeof(decimal),
                    "OTHOD", typeof(decimal), "TITLE", typeof(string), "KOL", typeof(decimal), "SUMMA", typeof(decimal));
                InitKey(this, "SVOISTVAPRODUCT_ID", true);
                InitZero(this, "CEN", "OTHOD");
            }
            public SVOISTVAPRODUCTRow NewSVOISTVAPRODUCTRow() { return ((SVOISTVAPRODUCTRow)(this.NewRow())); }
            public void AddSVOISTVAPRODUCTRow(SVOISTVAPRODUCTRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new SVOISTVAPRODUCTDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(SVOISTVAPRODUCTRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SVOISTVAPRODUCTRow(builder); }
        }

        // VIBOR (the template is ticked in AddTemplates) lives only in the DataSet.
        public partial class TEMPLATEDataTable : global::System.Data.DataTable
        {
            public TEMPLATEDataTable() : base("TEMPLATE")
            {
                InitColumns(this, "TEMPLATE_ID", typeof(int), "PODRAZD_ID", typeof(int), "TITLE", typeof(string), "WIDTH", typeof(int),
                    "HEIGHT", typeof(int), "NUM", typeof(string), "TEHKARTA", typeof(string), "VIBOR", typeof(bool));
                InitKey(this, "TEMPLATE_ID", true);
            }
            public TEMPLATERow NewTEMPLATERow() { return ((TEMPLATERow)(this.NewRow())); }
            public void AddTEMPLATERow(TEMPLATERow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TEMPLATEDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(TEMPLATERow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TEMPLATERow(builder); }
        }

        public partial class TEMPLATEPRODUCTDataTable : global::System.Data.DataTable
        {
            public TEMPLATEPRODUCTDataTable() : base("TEMPLATEPRODUCT")
            {
                InitColumns(this, "TEMPLATEPRODUCT_ID", typeof(int), "TEMPLATE_ID", typeof(int), "SVOISTVAPRODUCT_ID", typeof(int), "KOL", typeof(decimal), "KOLF", typeof(decimal));
                InitKey(this, "TEMPLATEPRODUCT_ID", true);
            }
            public TEMPLATEPRODUCTRow NewTEMPLATEPRODUCTRow() { return ((TEMPLATEPRODUCTRow)(this.NewRow())); }
            public void AddTEMPLATEPRODUCTRow(TEMPLATEPRODUCTRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TEMPLATEPRODUCTDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(TEMPLATEPRODUCTRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TEMPLATEPRODUCTRow(builder); }
        }

        public partial class TEMPLATEWORKDataTable : global::System.Data.DataTable
        {
            public TEMPLATEWORKDataTable() : base("TEMPLATEWORK")
            {
                InitColumns(this, "TEMPLATEWORK_ID", typeof(int), "TEMPLATE_ID", typeof(int), "WORK_ID", typeof(int), "KOL", typeof(decimal), "CEN", typeof(decimal), "SUMMA", typeof(decimal));
                InitKey(this, "TEMPLATEWORK_ID", true);
                InitZero(this, "KOL", "CEN", "SUMMA");
            }
            public TEMPLATEWORKRow NewTEMPLATEWORKRow() { return ((TEMPLATEWORKRow)(this.NewRow())); }
            public void AddTEMPLATEWORKRow(TEMPLATEWORKRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TEMPLATEWORKDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(TEMPLATEWORKRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TEMPLATEWORKRow(builder); }
        }

        // Sizes chosen in AddTemplates for a ticked template; never filled and never saved.
        public partial class TEMPLATESIZESDataTable : global::System.Data.DataTable
        {
            public TEMPLATESIZESDataTable() : base("TEMPLATESIZES")
            {
                InitColumns(this, "TEMPLATESIZE_ID", typeof(int), "TEMPLATE_ID", typeof(int), "WIDTH", typeof(int), "HEIGHT", typeof(int), "COUNT", typeof(int));
                InitKey(this, "TEMPLATESIZE_ID", true);
                this.Columns["COUNT"].DefaultValue = 1;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new TEMPLATESIZESDataTable(); }
        }

        public partial class ORDERPERDataTable : global::System.Data.DataTable
        {
            public ORDERPERDataTable() : base("ORDERPER")
            {
                InitColumns(this, "ORDERPER_ID", typeof(int), "TITLE", typeof(string), "ORG_ID", typeof(int), "PODRAZD_ID", typeof(int));
                InitKey(this, "ORDERPER_ID", true);
            }
            public ORDERPERRow NewORDERPERRow() { return ((ORDERPERRow)(this.NewRow())); }
            public void AddORDERPERRow(ORDERPERRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new ORDERPERDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(ORDERPERRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ORDERPERRow(builder); }
        }

        public partial class TEMPLATEPERDataTable : global::System.Data.DataTable
        {
            public TEMPLATEPERDataTable() : base("TEMPLATEPER")
            {
                InitColumns(this, "TEMPLATEPER_ID", typeof(int), "ORDERPER_ID", typeof(int), "TYPE_ID", typeof(int), "TEMPLATE_ID", typeof(int),
                    "WIDTH", typeof(int), "HEIGHT", typeof(int), "COUNT", typeof(int), "NUM", typeof(string), "NOMER", typeof(int));
                InitKey(this, "TEMPLATEPER_ID", true);
            }
            public TEMPLATEPERRow NewTEMPLATEPERRow() { return ((TEMPLATEPERRow)(this.NewRow())); }
            public void AddTEMPLATEPERRow(TEMPLATEPERRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new TEMPLATEPERDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(TEMPLATEPERRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TEMPLATEPERRow(builder); }
        }

        public partial class ORDERDataTable : global::System.Data.DataTable
        {
            public ORDERDataTable() : base("ORDER")
            {
                InitColumns(this, "ORDER_ID", typeof(int), "DT", typeof(global::System.DateTime), "ORG_ID", typeof(int), "CLIENT_ID", typeof(int),
                    "PODRAZD_ID", typeof(int), "DT_CLOSE", typeof(global::System.DateTime), "SUMMA", typeof(decimal), "USER_ID", typeof(int),
                    "DT_CHANGE", typeof(global::System.DateTime), "COMMENT", typeof(string), "DT_IMPORT", typeof(global::System.DateTime));
                InitKey(this, "ORDER_ID", true);
                InitZero(this, "SUMMA");
            }
            public ORDERRow NewORDERRow() { return ((ORDERRow)(this.NewRow())); }
            public void AddORDERRow(ORDERRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new ORDERDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(ORDERRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ORDERRow(builder); }
        }

        public partial class RASHODDataTable : global::System.Data.DataTable
        {
            public RASHODDataTable() : base("RASHOD")
            {
                InitColumns(this, "RASHOD_ID", typeof(int), "ORDER_ID", typeof(int), "TYPE_ID", typeof(int), "TEMPLATE_ID", typeof(int), "WIDTH", typeof(int),
                    "HEIGHT", typeof(int), "COUNT", typeof(int), "NUM", typeof(string), "NOMER", typeof(int), "OTHOD", typeof(decimal));
                InitKey(this, "RASHOD_ID", true);
                InitZero(this, "OTHOD");
            }
            public RASHODRow NewRASHODRow() { return ((RASHODRow)(this.NewRow())); }
            public void AddRASHODRow(RASHODRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new RASHODDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(RASHODRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RASHODRow(builder); }
        }

        public partial class RASHODPRODUCTDataTable : global::System.Data.DataTable
        {
            public RASHODPRODUCTDataTable() : base("RASHODPRODUCT")
            {
                InitColumns(this, "RASHODPRODUCT_ID", typeof(int), "RASHOD_ID", typeof(int), "SVOISTVAPRODUCT_ID", typeof(int), "KOL", typeof(decimal), "KOLF", typeof(decimal));
                InitKey(this, "RASHODPRODUCT_ID", true);
            }
            public RASHODPRODUCTRow NewRASHODPRODUCTRow() { return ((RASHODPRODUCTRow)(this.NewRow())); }
            public void AddRASHODPRODUCTRow(RASHODPRODUCTRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new RASHODPRODUCTDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(RASHODPRODUCTRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RASHODPRODUCTRow(builder); }
        }

        public partial class RASHODWORKDataTable : global::System.Data.DataTable
        {
            public RASHODWORKDataTable() : base("RASHODWORK")
            {
                InitColumns(this, "RASHODWORK_ID", typeof(int), "RASHOD_ID", typeof(int), "WORK_ID", typeof(int), "KOL", typeof(decimal), "CEN", typeof(decimal), "SUMMA", typeof(decimal));
                InitKey(this, "RASHODWORK_ID", true);
                InitZero(this, "KOL", "CEN", "SUMMA");
            }
            public RASHODWORKRow NewRASHODWORKRow() { return ((RASHODWORKRow)(this.NewRow())); }
            public void AddRASHODWORKRow(RASHODWORKRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new RASHODWORKDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(RASHODWORKRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RASHODWORKRow(builder); }
        }

        // PROCENT (delivered share of the sum) and TITLE (display text) are computed by the Fill query.
        public partial class KONTRACTDataTable : global::System.Data.DataTable
        {
            public KONTRACTDataTable() : base("KONTRACT")
            {
                InitColumns(this, "KONTRACT_ID", typeof(int), "DT", typeof(global::System.DateTime), "ORG_ID", typeof(int), "POSTAVSHIK_ID", typeof(int),
                    "NUMKONTR", typeof(string), "SUMMA", typeof(decimal), "PROCENT", typeof(decimal), "USER_ID", typeof(int),
                    "DT_CHANGE", typeof(global::System.DateTime), "DT_IMPORT", typeof(global::System.DateTime), "TITLE", typeof(string));
                InitKey(this, "KONTRACT_ID", true);
                InitZero(this, "SUMMA");
            }
            public KONTRACTRow NewKONTRACTRow() { return ((KONTRACTRow)(this.NewRow())); }
            public void AddKONTRACTRow(KONTRACTRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new KONTRACTDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(KONTRACTRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new KONTRACTRow(builder); }
        }

        public partial class KONTRACTPRODUCTDataTable : global::System.Data.DataTable
        {
            public KONTRACTPRODUCTDataTable() : base("KONTRACTPRODUCT")
            {
                InitColumns(this, "KONTRACTPRODUCT_ID", typeof(int), "KONTRACT_ID", typeof(int), "SVOISTVAPRODUCT_ID", typeof(int), "KOL", typeof(decimal), "CEN", typeof(decimal), "SUMMA", typeof(decimal));
                InitKey(this, "KONTRACTPRODUCT_ID", true);
                InitZero(this, "CEN", "SUMMA");
            }
            protected override global::System.Data.DataTable CreateInstance() { return new KONTRACTPRODUCTDataTable(); }
        }

        public partial class PRIHODDataTable : global::System.Data.DataTable
        {
            public PRIHODDataTable() : base("PRIHOD")
            {
                InitColumns(this, "PRIHOD_ID", typeof(int), "DT", typeof(global::System.DateTime), "ORG_ID", typeof(int), "POSTAVSHIK_ID", typeof(int),
                    "NUMNAKL", typeof(string), "SUMMA", typeof(decimal), "KONTRACT_ID", typeof(int), "USER_ID", typeof(int),
                    "DT_CHANGE", typeof(global::System.DateTime), "DT_IMPORT", typeof(global::System.DateTime));
                InitKey(this, "PRIHOD_ID", true);
                InitZero(this, "SUMMA");
            }
            public PRIHODRow NewPRIHODRow() { return ((PRIHODRow)(this.NewRow())); }
            public void AddPRIHODRow(PRIHODRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new PRIHODDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(PRIHODRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PRIHODRow(builder); }
        }

        public partial class PRIHODPRODUCTDataTable : global::System.Data.DataTable
        {
            public PRIHODPRODUCTDataTable() : base("PRIHODPRODUCT")
            {
                InitColumns(this, "PRIHODPRODUCT_ID", typeof(int), "PRIHOD_ID", typeof(int), "SVOISTVAPRODUCT_ID", typeof(int), "KOL", typeof(decimal), "CEN", typeof(decimal), "SUMMA", typeof(decimal));
                InitKey(this, "PRIHODPRODUCT_ID", true);
                InitZero(this, "CEN", "SUMMA");
            }
            protected override global::System.Data.DataTable CreateInstance() { return new PRIHODPRODUCTDataTable(); }
        }

        public partial class INVENTORYDataTable : global::System.Data.DataTable
        {
            public INVENTORYDataTable() : base("INVENTORY")
            {
                InitColumns(this, "INVENTORY_ID", typeof(int), "DT", typeof(global::System.DateTime), "ORG_ID", typeof(int), "NUMINV", typeof(string),
                    "USER_ID", typeof(int), "DT_CHANGE", typeof(global::System.DateTime), "DT_IMPORT", typeof(global::System.DateTime));
                InitKey(this, "INVENTORY_ID", true);
            }
            public INVENTORYRow NewINVENTORYRow() { return ((INVENTORYRow)(this.NewRow())); }
            public void AddINVENTORYRow(INVENTORYRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataTable CreateInstance() { return new INVENTORYDataTable(); }
            protected override global::System.Type GetRowType() { return typeof(INVENTORYRow); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new INVENTORYRow(builder); }
        }

        public partial class INVENTORYPRODUCTDataTable : global::System.Data.DataTable
        {
            public INVENTORYPRODUCTDataTable() : base("INVENTORYPRODUCT")
            {
                InitColumns(this, "INVENTORYPRODUCT_ID", typeof(int), "INVENTORY_ID", typeof(int), "SVOISTVAPRODUCT_ID", typeof(int), "KOL", typeof(decimal), "CEN", typeof(decimal), "SUMMA", typeof(decimal));
                InitKey(this, "INVENTORYPRODUCT_ID", true);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new INVENTORYPRODUCTDataTable(); }
        }

        public partial class TASKSDataTable : global::System.Data.DataTable
        {
            public TASKSDataTable() : base("TASKS")
            {
                InitColumns(this, "TASK_ID", typeof(int), "USER_ID", typeof(int), "DATE_BEG", typeof(global::System.DateTime), "DATE_END", typeof(global::System.DateTime),
                    "COMMENT", typeof(string), "IMPORT_ID", typeof(string), "ALARM", typeof(int), "IS_MAIL", typeof(bool));
                InitKey(this, "TASK_ID", true);
                this.Columns["ALARM"].DefaultValue = 0;
                this.Columns["IS_MAIL"].DefaultValue = false;
            }
            protected override global::System.Data.DataTable CreateInstance() { return new TASKSDataTable(); }
        }

        public partial class SETTINGSDataTable : global::System.Data.DataTable
        {
            public SETTINGSDataTable() : base("SETTINGS")
            {
                InitColumns(this, "SETTINGS_ID", typeof(int), "IS_ORDER", typeof(bool), "IS_PRIHOD", typeof(bool));
                InitKey(this, "SETTINGS_ID", true);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new SETTINGSDataTable(); }
        }

        // The *_FLT tables are the lists of the filter boxes of WorkPanel.
        public partial class ORG_FLTDataTable : global::System.Data.DataTable
        {
            public ORG_FLTDataTable() : base("ORG_FLT")
            {
                InitColumns(this, "ORG_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "ORG_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new ORG_FLTDataTable(); }
        }

        public partial class CLIENT_FLTDataTable : global::System.Data.DataTable
        {
            public CLIENT_FLTDataTable() : base("CLIENT_FLT")
            {
                InitColumns(this, "CLIENT_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "CLIENT_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new CLIENT_FLTDataTable(); }
        }

        public partial class PODRAZD_FLTDataTable : global::System.Data.DataTable
        {
            public PODRAZD_FLTDataTable() : base("PODRAZD_FLT")
            {
                InitColumns(this, "PODRAZD_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "PODRAZD_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new PODRAZD_FLTDataTable(); }
        }

        public partial class POSTAVSHIK_FLTDataTable : global::System.Data.DataTable
        {
            public POSTAVSHIK_FLTDataTable() : base("POSTAVSHIK_FLT")
            {
                InitColumns(this, "POSTAVSHIK_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "POSTAVSHIK_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new POSTAVSHIK_FLTDataTable(); }
        }

        public partial class TYPE_FLTDataTable : global::System.Data.DataTable
        {
            public TYPE_FLTDataTable() : base("TYPE_FLT")
            {
                InitColumns(this, "TYPE_ID", typeof(int), "TITLE", typeof(string));
                InitKey(this, "TYPE_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new TYPE_FLTDataTable(); }
        }

        public partial class KONTRACT_FLTDataTable : global::System.Data.DataTable
        {
            public KONTRACT_FLTDataTable() : base("KONTRACT_FLT")
            {
                InitColumns(this, "KONTRACT_ID", typeof(int), "NUMKONTR", typeof(string));
                InitKey(this, "KONTRACT_ID", false);
            }
            protected override global::System.Data.DataTable CreateInstance() { return new KONTRACT_FLTDataTable(); }
        }

        // Orders of the period per organisation, customer or department: their sum and number.
        public partial class CHARTDataTable : global::System.Data.DataTable
        {
            public CHARTDataTable() : base("CHART")
            {
                InitColumns(this, "TITLE", typeof(string), "SUMMA", typeof(decimal), "KOL", typeof(int));
            }
            protected override global::System.Data.DataTable CreateInstance() { return new CHARTDataTable(); }
        }

        // Orders of the period per day: their sum and number.
        public partial class CHARTDATEDataTable : global::System.Data.DataTable
        {
            public CHARTDATEDataTable() : base("CHARTDATE")
            {
                InitColumns(this, "DT", typeof(global::System.DateTime), "SUMMA", typeof(decimal), "KOL", typeof(int));
            }
            protected override global::System.Data.DataTable CreateInstance() { return new CHARTDATEDataTable(); }
        }

        // Stock of each material: balance, receipts, consumption, price, sum, product title and code.
        // Journal rows carry their day in DT; the opening balance row has no DT. No key: the journal
        // has several rows per material.
        public partial class SALDODataTable : global::System.Data.DataTable
        {
            public SALDODataTable() : base("SALDO")
            {
                InitColumns(this, "SVOISTVAPRODUCT_ID", typeof(int), "SALDO", typeof(decimal), "KOL_IN", typeof(decimal), "KOL_OUT", typeof(decimal),
                    "CEN", typeof(decimal), "SUMMA", typeof(decimal), "TITLE", typeof(string), "KOD", typeof(string), "DT", typeof(global::System.DateTime));
                InitZero(this, "SALDO", "KOL_IN", "KOL_OUT", "CEN", "SUMMA");
            }
            protected override global::System.Data.DataTable CreateInstance() { return new SALDODataTable(); }
        }

        public partial class USERSRow : global::System.Data.DataRow
        {
            internal USERSRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class ORGRow : global::System.Data.DataRow
        {
            internal ORGRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class CLIENTRow : global::System.Data.DataRow
        {
            internal CLIENTRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class POSTAVSHIKRow : global::System.Data.DataRow
        {
            internal POSTAVSHIKRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class PODRAZDRow : global::System.Data.DataRow
        {
            internal PODRAZDRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class TYPERow : global::System.Data.DataRow
        {
            internal TYPERow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class EDIZMRow : global::System.Data.DataRow
        {
            internal EDIZMRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class PRODUCTRow : global::System.Data.DataRow
        {
            internal PRODUCTRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class WORKRow : global::System.Data.DataRow
        {
            internal WORKRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class SVOISTVAPRODUCTRow : global::System.Data.DataRow
        {
            internal SVOISTVAPRODUCTRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class TEMPLATERow : global::System.Data.DataRow
        {
            internal TEMPLATERow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int TEMPLATE_ID { get { return ((int)(this["TEMPLATE_ID"])); } set { this["TEMPLATE_ID"] = value; } }
            public int PODRAZD_ID { get { return ((int)(this["PODRAZD_ID"])); } set { this["PODRAZD_ID"] = value; } }
            public string TITLE { get { return ((string)(this["TITLE"])); } set { this["TITLE"] = value; } }
            public int WIDTH { get { return ((int)(this["WIDTH"])); } set { this["WIDTH"] = value; } }
            public int HEIGHT { get { return ((int)(this["HEIGHT"])); } set { this["HEIGHT"] = value; } }
            public string NUM { get { return ((string)(this["NUM"])); } set { this["NUM"] = value; } }
            public string TEHKARTA { get { return ((string)(this["TEHKARTA"])); } set { this["TEHKARTA"] = value; } }
        }

        public partial class TEMPLATEPRODUCTRow : global::System.Data.DataRow
        {
            internal TEMPLATEPRODUCTRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int TEMPLATE_ID { get { return ((int)(this["TEMPLATE_ID"])); } set { this["TEMPLATE_ID"] = value; } }
            public int SVOISTVAPRODUCT_ID { get { return ((int)(this["SVOISTVAPRODUCT_ID"])); } set { this["SVOISTVAPRODUCT_ID"] = value; } }
            public decimal KOL { get { return ((decimal)(this["KOL"])); } set { this["KOL"] = value; } }
            public decimal KOLF { get { return ((decimal)(this["KOLF"])); } set { this["KOLF"] = value; } }
        }

        public partial class TEMPLATEWORKRow : global::System.Data.DataRow
        {
            internal TEMPLATEWORKRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int TEMPLATE_ID { get { return ((int)(this["TEMPLATE_ID"])); } set { this["TEMPLATE_ID"] = value; } }
            public int WORK_ID { get { return ((int)(this["WORK_ID"])); } set { this["WORK_ID"] = value; } }
            public decimal KOL { get { return ((decimal)(this["KOL"])); } set { this["KOL"] = value; } }
            public decimal CEN { get { return ((decimal)(this["CEN"])); } set { this["CEN"] = value; } }
            public decimal SUMMA { get { return ((decimal)(this["SUMMA"])); } set { this["SUMMA"] = value; } }
        }

        public partial class ORDERPERRow : global::System.Data.DataRow
        {
            internal ORDERPERRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int ORDERPER_ID { get { return ((int)(this["ORDERPER_ID"])); } set { this["ORDERPER_ID"] = value; } }
            public string TITLE { get { return ((string)(this["TITLE"])); } set { this["TITLE"] = value; } }
            public int ORG_ID { get { return ((int)(this["ORG_ID"])); } set { this["ORG_ID"] = value; } }
            public int PODRAZD_ID { get { return ((int)(this["PODRAZD_ID"])); } set { this["PODRAZD_ID"] = value; } }
        }

        public partial class TEMPLATEPERRow : global::System.Data.DataRow
        {
            internal TEMPLATEPERRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int ORDERPER_ID { get { return ((int)(this["ORDERPER_ID"])); } set { this["ORDERPER_ID"] = value; } }
            public int TYPE_ID { get { return ((int)(this["TYPE_ID"])); } set { this["TYPE_ID"] = value; } }
            public int TEMPLATE_ID { get { return ((int)(this["TEMPLATE_ID"])); } set { this["TEMPLATE_ID"] = value; } }
            public int WIDTH { get { return ((int)(this["WIDTH"])); } set { this["WIDTH"] = value; } }
            public int HEIGHT { get { return ((int)(this["HEIGHT"])); } set { this["HEIGHT"] = value; } }
            public int COUNT { get { return ((int)(this["COUNT"])); } set { this["COUNT"] = value; } }
            public string NUM { get { return ((string)(this["NUM"])); } set { this["NUM"] = value; } }
            public int NOMER { get { return ((int)(this["NOMER"])); } set { this["NOMER"] = value; } }
        }

        public partial class ORDERRow : global::System.Data.DataRow
        {
            internal ORDERRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int ORDER_ID { get { return ((int)(this["ORDER_ID"])); } set { this["ORDER_ID"] = value; } }
            public global::System.DateTime DT { get { return ((global::System.DateTime)(this["DT"])); } set { this["DT"] = value; } }
            public int ORG_ID { get { return ((int)(this["ORG_ID"])); } set { this["ORG_ID"] = value; } }
            public int CLIENT_ID { get { return ((int)(this["CLIENT_ID"])); } set { this["CLIENT_ID"] = value; } }
            public int PODRAZD_ID { get { return ((int)(this["PODRAZD_ID"])); } set { this["PODRAZD_ID"] = value; } }
            public global::System.DateTime DT_CLOSE { get { return ((global::System.DateTime)(this["DT_CLOSE"])); } set { this["DT_CLOSE"] = value; } }
            public decimal SUMMA { get { return ((decimal)(this["SUMMA"])); } set { this["SUMMA"] = value; } }
            public int USER_ID { get { return ((int)(this["USER_ID"])); } set { this["USER_ID"] = value; } }
            public global::System.DateTime DT_CHANGE { get { return ((global::System.DateTime)(this["DT_CHANGE"])); } set { this["DT_CHANGE"] = value; } }
            public string COMMENT { get { return ((string)(this["COMMENT"])); } set { this["COMMENT"] = value; } }
        }

        public partial class RASHODRow : global::System.Data.DataRow
        {
            internal RASHODRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int RASHOD_ID { get { return ((int)(this["RASHOD_ID"])); } set { this["RASHOD_ID"] = value; } }
            public int ORDER_ID { get { return ((int)(this["ORDER_ID"])); } set { this["ORDER_ID"] = value; } }
            public int TYPE_ID { get { return ((int)(this["TYPE_ID"])); } set { this["TYPE_ID"] = value; } }
            public int TEMPLATE_ID { get { return ((int)(this["TEMPLATE_ID"])); } set { this["TEMPLATE_ID"] = value; } }
            public int WIDTH { get { return ((int)(this["WIDTH"])); } set { this["WIDTH"] = value; } }
            public int HEIGHT { get { return ((int)(this["HEIGHT"])); } set { this["HEIGHT"] = value; } }
            public int COUNT { get { return ((int)(this["COUNT"])); } set { this["COUNT"] = value; } }
            public string NUM { get { return ((string)(this["NUM"])); } set { this["NUM"] = value; } }
            public int NOMER { get { return ((int)(this["NOMER"])); } set { this["NOMER"] = value; } }
        }

        public partial class RASHODPRODUCTRow : global::System.Data.DataRow
        {
            internal RASHODPRODUCTRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int RASHOD_ID { get { return ((int)(this["RASHOD_ID"])); } set { this["RASHOD_ID"] = value; } }
            public int SVOISTVAPRODUCT_ID { get { return ((int)(this["SVOISTVAPRODUCT_ID"])); } set { this["SVOISTVAPRODUCT_ID"] = value; } }
            public decimal KOL { get { return ((decimal)(this["KOL"])); } set { this["KOL"] = value; } }
            public decimal KOLF { get { return ((decimal)(this["KOLF"])); } set { this["KOLF"] = value; } }
        }

        public partial class RASHODWORKRow : global::System.Data.DataRow
        {
            internal RASHODWORKRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public int RASHOD_ID { get { return ((int)(this["RASHOD_ID"])); } set { this["RASHOD_ID"] = value; } }
            public int WORK_ID { get { return ((int)(this["WORK_ID"])); } set { this["WORK_ID"] = value; } }
            public decimal KOL { get { return ((decimal)(this["KOL"])); } set { this["KOL"] = value; } }
            public decimal CEN { get { return ((decimal)(this["CEN"])); } set { this["CEN"] = value; } }
            public decimal SUMMA { get { return ((decimal)(this["SUMMA"])); } set { this["SUMMA"] = value; } }
        }

        public partial class KONTRACTRow : global::System.Data.DataRow
        {
            internal KONTRACTRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class PRIHODRow : global::System.Data.DataRow
        {
            internal PRIHODRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class INVENTORYRow : global::System.Data.DataRow
        {
            internal INVENTORYRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
    }
}
