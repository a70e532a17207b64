namespace AccountingProduction
{
    partial class WorkInventory
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label oRG_IDLabel;
            System.Windows.Forms.Label dTLabel;
            System.Windows.Forms.Label nUMINVLabel;
            System.Windows.Forms.Label dT_CHANGELabel;
            System.Windows.Forms.Label uSERS_IDLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkInventory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.iNVENTORYPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.INVENTORYPRODUCTTableAdapter();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.dgInventory = new System.Windows.Forms.DataGridView();
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNVENTORYIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kOLDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cENDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUMMADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNVENTORYPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKINVENTORYPRODUCTINVENTORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iNVENTORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlUp = new System.Windows.Forms.Panel();
            this.uSERS_IDComboBox = new System.Windows.Forms.ComboBox();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dT_CHANGEDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.butAddOrg = new System.Windows.Forms.Button();
            this.cbxOrg = new System.Windows.Forms.ComboBox();
            this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dTDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nUMINVTextBox = new System.Windows.Forms.TextBox();
            this.oRGTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORGTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.iNVENTORYTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.INVENTORYTableAdapter();
            this.uSERSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.iNVENTORYBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.sALDOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sALDOTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SALDOTableAdapter();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter();
            this.fORMULABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fORMULATableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.FORMULATableAdapter();
            oRG_IDLabel = new System.Windows.Forms.Label();
            dTLabel = new System.Windows.Forms.Label();
            nUMINVLabel = new System.Windows.Forms.Label();
            dT_CHANGELabel = new System.Windows.Forms.Label();
            uSERS_IDLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKINVENTORYPRODUCTINVENTORYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingSource)).BeginInit();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingNavigator)).BeginInit();
            this.iNVENTORYBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sALDOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // oRG_IDLabel
            // 
            oRG_IDLabel.AutoSize = true;
            oRG_IDLabel.Location = new System.Drawing.Point(284, 12);
            oRG_IDLabel.Name = "oRG_IDLabel";
            oRG_IDLabel.Size = new System.Drawing.Size(84, 14);
            oRG_IDLabel.TabIndex = 2;
            oRG_IDLabel.Text = "Организация:";
            // 
            // dTLabel
            // 
            dTLabel.AutoSize = true;
            dTLabel.Location = new System.Drawing.Point(21, 13);
            dTLabel.Name = "dTLabel";
            dTLabel.Size = new System.Drawing.Size(93, 14);
            dTLabel.TabIndex = 0;
            dTLabel.Text = "Дата создания:";
            // 
            // nUMINVLabel
            // 
            nUMINVLabel.AutoSize = true;
            nUMINVLabel.Location = new System.Drawing.Point(66, 41);
            nUMINVLabel.Name = "nUMINVLabel";
            nUMINVLabel.Size = new System.Drawing.Size(48, 14);
            nUMINVLabel.TabIndex = 5;
            nUMINVLabel.Text = "Номер:";
            // 
            // dT_CHANGELabel
            // 
            dT_CHANGELabel.AutoSize = true;
            dT_CHANGELabel.Location = new System.Drawing.Point(417, 69);
            dT_CHANGELabel.Name = "dT_CHANGELabel";
            dT_CHANGELabel.Size = new System.Drawing.Size(60, 14);
            dT_CHANGELabel.TabIndex = 9;
            dT_CHANGELabel.Text = "Изменен:";
            // 
            // uSERS_IDLabel
            // 
            uSERS_IDLabel.AutoSize = true;
            uSERS_IDLabel.Location = new System.Drawing.Point(304, 41);
            uSERS_IDLabel.Name = "uSERS_IDLabel";
            uSERS_IDLabel.Size = new System.Drawing.Size(64, 14);
            uSERS_IDLabel.TabIndex = 7;
            uSERS_IDLabel.Text = "Редактор:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 526);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(664, 34);
            this.pnlDown.TabIndex = 3;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Cancel.Image")));
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(522, 0);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = ((System.Drawing.Image)(resources.GetObject("butOk.Image")));
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENT_FLTTableAdapter = null;
            this.tableAdapterManager.CLIENTTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.FORMULATableAdapter = null;
            this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = this.iNVENTORYPRODUCTTableAdapter;
            this.tableAdapterManager.INVENTORYTableAdapter = this.iNVENTORYTableAdapter;
            this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
            this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
            this.tableAdapterManager.KONTRACTTableAdapter = null;
            this.tableAdapterManager.ORDERPERTableAdapter = null;
            this.tableAdapterManager.ORDERTableAdapter = null;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = null;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.PRIHODTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODTableAdapter = null;
            this.tableAdapterManager.RASHODWORKTableAdapter = null;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
            this.tableAdapterManager.TYPE_FLTTableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = null;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            this.tableAdapterManager.WORKTableAdapter = null;
            // 
            // iNVENTORYPRODUCTTableAdapter
            // 
            this.iNVENTORYPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlGrid);
            this.pnlTitle.Controls.Add(this.pnlUp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 25);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(664, 501);
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.AutoScroll = true;
            this.pnlGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add(this.dgInventory);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 97);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(662, 402);
            this.pnlGrid.TabIndex = 1;
            // 
            // dgInventory
            // 
            this.dgInventory.AllowUserToAddRows = false;
            this.dgInventory.AllowUserToDeleteRows = false;
            this.dgInventory.AllowUserToResizeColumns = false;
            this.dgInventory.AllowUserToResizeRows = false;
            this.dgInventory.AutoGenerateColumns = false;
            this.dgInventory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgInventory.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn,
            this.iNVENTORYIDDataGridViewTextBoxColumn,
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn,
            this.kOLDataGridViewTextBoxColumn,
            this.cENDataGridViewTextBoxColumn,
            this.sUMMADataGridViewTextBoxColumn});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgInventory.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInventory.Enabled = false;
            this.dgInventory.Location = new System.Drawing.Point(0, 0);
            this.dgInventory.MultiSelect = false;
            this.dgInventory.Name = "dgInventory";
            this.dgInventory.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgInventory.RowHeadersVisible = false;
            this.dgInventory.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInventory.Size = new System.Drawing.Size(660, 400);
            this.dgInventory.TabIndex = 2;
            this.dgInventory.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInventory_CellValidated);
            this.dgInventory.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgInventory_DataError);
            // 
            // iNVENTORYPRODUCTIDDataGridViewTextBoxColumn
            // 
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "INVENTORYPRODUCT_ID";
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "INVENTORYPRODUCT_ID";
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn.Name = "iNVENTORYPRODUCTIDDataGridViewTextBoxColumn";
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn.Visible = false;
            this.iNVENTORYPRODUCTIDDataGridViewTextBoxColumn.Width = 172;
            // 
            // iNVENTORYIDDataGridViewTextBoxColumn
            // 
            this.iNVENTORYIDDataGridViewTextBoxColumn.DataPropertyName = "INVENTORY_ID";
            this.iNVENTORYIDDataGridViewTextBoxColumn.HeaderText = "INVENTORY_ID";
            this.iNVENTORYIDDataGridViewTextBoxColumn.Name = "iNVENTORYIDDataGridViewTextBoxColumn";
            this.iNVENTORYIDDataGridViewTextBoxColumn.Visible = false;
            this.iNVENTORYIDDataGridViewTextBoxColumn.Width = 118;
            // 
            // sVOISTVAPRODUCTIDDataGridViewTextBoxColumn
            // 
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "Наименование материала";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewTextBoxColumn";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // kOLDataGridViewTextBoxColumn
            // 
            this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewTextBoxColumn.DecimalPlaces = 3;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Format = "N3";
            this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.kOLDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.kOLDataGridViewTextBoxColumn.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147483648});
            this.kOLDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
            this.kOLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kOLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.kOLDataGridViewTextBoxColumn.Width = 120;
            // 
            // cENDataGridViewTextBoxColumn
            // 
            this.cENDataGridViewTextBoxColumn.DataPropertyName = "CEN";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.Format = "N2";
            this.cENDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.cENDataGridViewTextBoxColumn.HeaderText = "Цена";
            this.cENDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.cENDataGridViewTextBoxColumn.Name = "cENDataGridViewTextBoxColumn";
            this.cENDataGridViewTextBoxColumn.ReadOnly = true;
            this.cENDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cENDataGridViewTextBoxColumn.Width = 120;
            // 
            // sUMMADataGridViewTextBoxColumn
            // 
            this.sUMMADataGridViewTextBoxColumn.DataPropertyName = "SUMMA";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle12.Format = "N2";
            this.sUMMADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.sUMMADataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.sUMMADataGridViewTextBoxColumn.MinimumWidth = 120;
            this.sUMMADataGridViewTextBoxColumn.Name = "sUMMADataGridViewTextBoxColumn";
            this.sUMMADataGridViewTextBoxColumn.ReadOnly = true;
            this.sUMMADataGridViewTextBoxColumn.Width = 120;
            // 
            // iNVENTORYPRODUCTBindingSource
            // 
            this.iNVENTORYPRODUCTBindingSource.DataSource = this.fKINVENTORYPRODUCTINVENTORYBindingSource;
            // 
            // fKINVENTORYPRODUCTINVENTORYBindingSource
            // 
            this.fKINVENTORYPRODUCTINVENTORYBindingSource.DataSource = this.iNVENTORYBindingSource;
            this.fKINVENTORYPRODUCTINVENTORYBindingSource.DataMember = "FK_INVENTORYPRODUCT_INVENTORY";
            // 
            // iNVENTORYBindingSource
            // 
            this.iNVENTORYBindingSource.DataMember = "INVENTORY";
            this.iNVENTORYBindingSource.DataSource = this.productionDataSet;
            this.iNVENTORYBindingSource.CurrentChanged += new System.EventHandler(this.iNVENTORYBindingSource_CurrentChanged);
            // 
            // pnlUp
            // 
            this.pnlUp.AutoScroll = true;
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(uSERS_IDLabel);
            this.pnlUp.Controls.Add(this.uSERS_IDComboBox);
            this.pnlUp.Controls.Add(dT_CHANGELabel);
            this.pnlUp.Controls.Add(this.dT_CHANGEDateTimePicker);
            this.pnlUp.Controls.Add(this.butAddOrg);
            this.pnlUp.Controls.Add(oRG_IDLabel);
            this.pnlUp.Controls.Add(this.cbxOrg);
            this.pnlUp.Controls.Add(dTLabel);
            this.pnlUp.Controls.Add(this.dTDateTimePicker);
            this.pnlUp.Controls.Add(nUMINVLabel);
            this.pnlUp.Controls.Add(this.nUMINVTextBox);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(662, 97);
            this.pnlUp.TabIndex = 0;
            // 
            // uSERS_IDComboBox
            // 
            this.uSERS_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.iNVENTORYBindingSource, "USER_ID", true));
            this.uSERS_IDComboBox.DataSource = this.uSERSBindingSource;
            this.uSERS_IDComboBox.DisplayMember = "TITLE";
            this.uSERS_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uSERS_IDComboBox.Enabled = false;
            this.uSERS_IDComboBox.FormattingEnabled = true;
            this.uSERS_IDComboBox.Location = new System.Drawing.Point(374, 37);
            this.uSERS_IDComboBox.Name = "uSERS_IDComboBox";
            this.uSERS_IDComboBox.Size = new System.Drawing.Size(250, 22);
            this.uSERS_IDComboBox.TabIndex = 8;
            this.uSERS_IDComboBox.ValueMember = "USER_ID";
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.productionDataSet;
            // 
            // dT_CHANGEDateTimePicker
            // 
            this.dT_CHANGEDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dT_CHANGEDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.iNVENTORYBindingSource, "DT_CHANGE", true));
            this.dT_CHANGEDateTimePicker.Enabled = false;
            this.dT_CHANGEDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dT_CHANGEDateTimePicker.Location = new System.Drawing.Point(483, 65);
            this.dT_CHANGEDateTimePicker.Name = "dT_CHANGEDateTimePicker";
            this.dT_CHANGEDateTimePicker.Size = new System.Drawing.Size(141, 22);
            this.dT_CHANGEDateTimePicker.TabIndex = 10;
            // 
            // butAddOrg
            // 
            this.butAddOrg.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddOrg.Image = ((System.Drawing.Image)(resources.GetObject("butAddOrg.Image")));
            this.butAddOrg.Location = new System.Drawing.Point(630, 6);
            this.butAddOrg.Name = "butAddOrg";
            this.butAddOrg.Size = new System.Drawing.Size(26, 26);
            this.butAddOrg.TabIndex = 4;
            this.butAddOrg.TabStop = false;
            this.butAddOrg.UseVisualStyleBackColor = false;
            this.butAddOrg.Click += new System.EventHandler(this.butAddOrg_Click);
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.iNVENTORYBindingSource, "ORG_ID", true));
            this.cbxOrg.DataSource = this.oRGBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.Location = new System.Drawing.Point(374, 7);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new System.Drawing.Size(250, 24);
            this.cbxOrg.TabIndex = 3;
            this.cbxOrg.ValueMember = "ORG_ID";
            this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.cbxOrg_SelectedIndexChanged);
            // 
            // oRGBindingSource
            // 
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.productionDataSet;
            // 
            // dTDateTimePicker
            // 
            this.dTDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.iNVENTORYBindingSource, "DT", true));
            this.dTDateTimePicker.Enabled = false;
            this.dTDateTimePicker.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dTDateTimePicker.Location = new System.Drawing.Point(120, 9);
            this.dTDateTimePicker.Name = "dTDateTimePicker";
            this.dTDateTimePicker.Size = new System.Drawing.Size(144, 23);
            this.dTDateTimePicker.TabIndex = 1;
            // 
            // nUMINVTextBox
            // 
            this.nUMINVTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iNVENTORYBindingSource, "NUMINV", true));
            this.nUMINVTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.nUMINVTextBox.Location = new System.Drawing.Point(120, 36);
            this.nUMINVTextBox.MaxLength = 50;
            this.nUMINVTextBox.Name = "nUMINVTextBox";
            this.nUMINVTextBox.Size = new System.Drawing.Size(144, 24);
            this.nUMINVTextBox.TabIndex = 6;
            this.nUMINVTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // oRGTableAdapter
            // 
            this.oRGTableAdapter.ClearBeforeFill = false;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // iNVENTORYTableAdapter
            // 
            this.iNVENTORYTableAdapter.ClearBeforeFill = true;
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
            this.bindingNavigatorCountItem.Text = "для {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // iNVENTORYBindingNavigator
            // 
            this.iNVENTORYBindingNavigator.AddNewItem = null;
            this.iNVENTORYBindingNavigator.BindingSource = this.iNVENTORYBindingSource;
            this.iNVENTORYBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.iNVENTORYBindingNavigator.DeleteItem = null;
            this.iNVENTORYBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.iNVENTORYBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.iNVENTORYBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.iNVENTORYBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.iNVENTORYBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.iNVENTORYBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.iNVENTORYBindingNavigator.Name = "iNVENTORYBindingNavigator";
            this.iNVENTORYBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.iNVENTORYBindingNavigator.Size = new System.Drawing.Size(664, 25);
            this.iNVENTORYBindingNavigator.TabIndex = 2;
            this.iNVENTORYBindingNavigator.Text = "bindingNavigator1";
            // 
            // sALDOBindingSource
            // 
            this.sALDOBindingSource.DataMember = "SALDO";
            this.sALDOBindingSource.DataSource = this.productionDataSet;
            // 
            // sALDOTableAdapter
            // 
            this.sALDOTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.productionDataSet;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // fORMULABindingSource
            // 
            this.fORMULABindingSource.DataMember = "FORMULA";
            this.fORMULABindingSource.DataSource = this.productionDataSet;
            // 
            // fORMULATableAdapter
            // 
            this.fORMULATableAdapter.ClearBeforeFill = true;
            // 
            // WorkInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(664, 560);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.iNVENTORYBindingNavigator);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WorkInventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Проведение инвентаризации";
            this.Load += new System.EventHandler(this.WorkInventory_Load);
            this.pnlDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKINVENTORYPRODUCTINVENTORYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingSource)).EndInit();
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingNavigator)).EndInit();
            this.iNVENTORYBindingNavigator.ResumeLayout(false);
            this.iNVENTORYBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sALDOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private ProductionDataSet productionDataSet;
        private AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private AccountingProduction.ProductionDataSetTableAdapters.INVENTORYPRODUCTTableAdapter iNVENTORYPRODUCTTableAdapter;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.ComboBox cbxOrg;
        private System.Windows.Forms.DateTimePicker dTDateTimePicker;
        private System.Windows.Forms.TextBox nUMINVTextBox;
        private System.Windows.Forms.BindingSource iNVENTORYPRODUCTBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        public System.Windows.Forms.DataGridView dgInventory;
        private System.Windows.Forms.BindingSource oRGBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private System.Windows.Forms.Button butAddOrg;
        private System.Windows.Forms.ComboBox uSERS_IDComboBox;
        private System.Windows.Forms.DateTimePicker dT_CHANGEDateTimePicker;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private AccountingProduction.ProductionDataSetTableAdapters.INVENTORYTableAdapter iNVENTORYTableAdapter;
        private System.Windows.Forms.BindingSource iNVENTORYBindingSource;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.BindingNavigator iNVENTORYBindingNavigator;
        private System.Windows.Forms.BindingSource fKINVENTORYPRODUCTINVENTORYBindingSource;
        private System.Windows.Forms.BindingSource sALDOBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.SALDOTableAdapter sALDOTableAdapter;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNVENTORYPRODUCTIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNVENTORYIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sVOISTVAPRODUCTIDDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cENDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMMADataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource fORMULABindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;
    }
}
