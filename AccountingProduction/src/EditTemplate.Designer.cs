namespace AccountingProduction
{
    partial class EditTemplate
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
            System.Windows.Forms.Label tITLELabel;
            System.Windows.Forms.Label pODRAZD_IDLabel;
            System.Windows.Forms.Label wIDTHLabel;
            System.Windows.Forms.Label hEIGHTLabel;
            System.Windows.Forms.Label nUMLabel;
            System.Windows.Forms.Label tEHKARTALabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.pODRAZD_IDComboBox = new System.Windows.Forms.ComboBox();
            this.wIDTHNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hEIGHTNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nUMTextBox = new System.Windows.Forms.TextBox();
            this.tEHKARTATextBox = new System.Windows.Forms.TextBox();
            this.gbProduct = new System.Windows.Forms.GroupBox();
            this.dgTemplateproduct = new System.Windows.Forms.DataGridView();
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.kOLFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbWork = new System.Windows.Forms.GroupBox();
            this.dgWork = new System.Windows.Forms.DataGridView();
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tEMPLATEIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wORKIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLDataGridViewNumericBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cENDataGridViewNumericBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.sUMMADataGridViewNumericBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.tEMPLATEWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.pODRAZDTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PODRAZDTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.wORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.WORKTableAdapter();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            tITLELabel = new System.Windows.Forms.Label();
            pODRAZD_IDLabel = new System.Windows.Forms.Label();
            wIDTHLabel = new System.Windows.Forms.Label();
            hEIGHTLabel = new System.Windows.Forms.Label();
            nUMLabel = new System.Windows.Forms.Label();
            tEHKARTALabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wIDTHNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hEIGHTNumericUpDown)).BeginInit();
            this.gbProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplateproduct)).BeginInit();
            this.gbWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tITLELabel
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 12);
            tITLELabel.Name = "tITLELabel";
            tITLELabel.Text = "Наименование:";
            // 
            // pODRAZD_IDLabel
            // 
            pODRAZD_IDLabel.AutoSize = true;
            pODRAZD_IDLabel.Location = new System.Drawing.Point(12, 41);
            pODRAZD_IDLabel.Name = "pODRAZD_IDLabel";
            pODRAZD_IDLabel.Text = "Подразделение:";
            // 
            // wIDTHLabel
            // 
            wIDTHLabel.AutoSize = true;
            wIDTHLabel.Location = new System.Drawing.Point(12, 70);
            wIDTHLabel.Name = "wIDTHLabel";
            wIDTHLabel.Text = "Длина:";
            // 
            // hEIGHTLabel
            // 
            hEIGHTLabel.AutoSize = true;
            hEIGHTLabel.Location = new System.Drawing.Point(250, 70);
            hEIGHTLabel.Name = "hEIGHTLabel";
            hEIGHTLabel.Text = "Ширина:";
            // 
            // nUMLabel
            // 
            nUMLabel.AutoSize = true;
            nUMLabel.Location = new System.Drawing.Point(440, 70);
            nUMLabel.Name = "nUMLabel";
            nUMLabel.Text = "Маркер:";
            // 
            // tEHKARTALabel
            // 
            tEHKARTALabel.Location = new System.Drawing.Point(12, 98);
            tEHKARTALabel.Name = "tEHKARTALabel";
            tEHKARTALabel.Size = new System.Drawing.Size(120, 32);
            tEHKARTALabel.Text = "Технологическая карта:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(732, 34);
            this.pnlDown.TabIndex = 3;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::AccountingProduction.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.butOk.Image = global::AccountingProduction.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(tITLELabel);
            this.pnlUp.Controls.Add(this.tITLETextBox);
            this.pnlUp.Controls.Add(pODRAZD_IDLabel);
            this.pnlUp.Controls.Add(this.pODRAZD_IDComboBox);
            this.pnlUp.Controls.Add(wIDTHLabel);
            this.pnlUp.Controls.Add(this.wIDTHNumericUpDown);
            this.pnlUp.Controls.Add(hEIGHTLabel);
            this.pnlUp.Controls.Add(this.hEIGHTNumericUpDown);
            this.pnlUp.Controls.Add(nUMLabel);
            this.pnlUp.Controls.Add(this.nUMTextBox);
            this.pnlUp.Controls.Add(tEHKARTALabel);
            this.pnlUp.Controls.Add(this.tEHKARTATextBox);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(732, 170);
            this.pnlUp.TabIndex = 0;
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(140, 9);
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(578, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // pODRAZD_IDComboBox
            // 
            this.pODRAZD_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tEMPLATEBindingSource, "PODRAZD_ID", true));
            this.pODRAZD_IDComboBox.DataSource = this.pODRAZDBindingSource;
            this.pODRAZD_IDComboBox.DisplayMember = "TITLE";
            this.pODRAZD_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pODRAZD_IDComboBox.Location = new System.Drawing.Point(140, 38);
            this.pODRAZD_IDComboBox.Name = "pODRAZD_IDComboBox";
            this.pODRAZD_IDComboBox.Size = new System.Drawing.Size(300, 22);
            this.pODRAZD_IDComboBox.TabIndex = 1;
            this.pODRAZD_IDComboBox.ValueMember = "PODRAZD_ID";
            // 
            // wIDTHNumericUpDown
            // 
            this.wIDTHNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tEMPLATEBindingSource, "WIDTH", true));
            this.wIDTHNumericUpDown.Location = new System.Drawing.Point(140, 67);
            this.wIDTHNumericUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.wIDTHNumericUpDown.Name = "wIDTHNumericUpDown";
            this.wIDTHNumericUpDown.Size = new System.Drawing.Size(88, 22);
            this.wIDTHNumericUpDown.TabIndex = 2;
            this.wIDTHNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hEIGHTNumericUpDown
            // 
            this.hEIGHTNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tEMPLATEBindingSource, "HEIGHT", true));
            this.hEIGHTNumericUpDown.Location = new System.Drawing.Point(320, 67);
            this.hEIGHTNumericUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.hEIGHTNumericUpDown.Name = "hEIGHTNumericUpDown";
            this.hEIGHTNumericUpDown.Size = new System.Drawing.Size(88, 22);
            this.hEIGHTNumericUpDown.TabIndex = 3;
            this.hEIGHTNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nUMTextBox
            // 
            this.nUMTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "NUM", true));
            this.nUMTextBox.Location = new System.Drawing.Point(510, 67);
            this.nUMTextBox.MaxLength = 10;
            this.nUMTextBox.Name = "nUMTextBox";
            this.nUMTextBox.Size = new System.Drawing.Size(88, 22);
            this.nUMTextBox.TabIndex = 4;
            // 
            // tEHKARTATextBox
            // 
            this.tEHKARTATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "TEHKARTA", true));
            this.tEHKARTATextBox.Location = new System.Drawing.Point(140, 96);
            this.tEHKARTATextBox.Multiline = true;
            this.tEHKARTATextBox.Name = "tEHKARTATextBox";
            this.tEHKARTATextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tEHKARTATextBox.Size = new System.Drawing.Size(578, 64);
            this.tEHKARTATextBox.TabIndex = 5;
            // 
            // gbProduct
            // 
            this.gbProduct.Controls.Add(this.dgTemplateproduct);
            this.gbProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbProduct.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbProduct.Name = "gbProduct";
            this.gbProduct.Size = new System.Drawing.Size(732, 180);
            this.gbProduct.TabIndex = 1;
            this.gbProduct.TabStop = false;
            this.gbProduct.Text = "Список материалов";
            // 
            // dgTemplateproduct
            // 
            this.dgTemplateproduct.AllowUserToResizeRows = false;
            this.dgTemplateproduct.AutoGenerateColumns = false;
            this.dgTemplateproduct.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgTemplateproduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn,
            this.tEMPLATEIDDataGridViewTextBoxColumn,
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewTextBoxColumn,
            this.kOLFDataGridViewTextBoxColumn});
            this.dgTemplateproduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTemplateproduct.MultiSelect = false;
            this.dgTemplateproduct.Name = "dgTemplateproduct";
            this.dgTemplateproduct.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgTemplateproduct.RowHeadersVisible = false;
            this.dgTemplateproduct.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgTemplateproduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTemplateproduct.TabIndex = 0;
            this.dgTemplateproduct.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTemplateproduct_CellValidated);
            this.dgTemplateproduct.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgTemplateproduct_DataError);
            // 
            // tEMPLATEPRODUCTIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATEPRODUCT_ID";
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATEPRODUCT_ID";
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn.Name = "tEMPLATEPRODUCTIDDataGridViewTextBoxColumn";
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.tEMPLATEPRODUCTIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tEMPLATEIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn.Name = "tEMPLATEIDDataGridViewTextBoxColumn";
            this.tEMPLATEIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // sVOISTVAPRODUCTIDDataGridViewComboBoxColumn
            // 
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.HeaderText = "Материал";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewComboBoxColumn";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // kOLDataGridViewTextBoxColumn
            // 
            this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewTextBoxColumn.DecimalPlaces = 3;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N3";
            this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.kOLDataGridViewTextBoxColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
            this.kOLDataGridViewTextBoxColumn.Width = 120;
            // 
            // kOLFDataGridViewTextBoxColumn
            // 
            this.kOLFDataGridViewTextBoxColumn.DataPropertyName = "KOLF";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.kOLFDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.kOLFDataGridViewTextBoxColumn.HeaderText = "Фактически";
            this.kOLFDataGridViewTextBoxColumn.Name = "kOLFDataGridViewTextBoxColumn";
            this.kOLFDataGridViewTextBoxColumn.ReadOnly = true;
            this.kOLFDataGridViewTextBoxColumn.Width = 120;
            // 
            // gbWork
            // 
            this.gbWork.Controls.Add(this.dgWork);
            this.gbWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWork.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbWork.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbWork.Name = "gbWork";
            this.gbWork.TabIndex = 2;
            this.gbWork.TabStop = false;
            this.gbWork.Text = "Список работ";
            // 
            // dgWork
            // 
            this.dgWork.AllowUserToResizeRows = false;
            this.dgWork.AutoGenerateColumns = false;
            this.dgWork.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn,
            this.tEMPLATEIDDataGridViewTextBoxColumn1,
            this.wORKIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewNumericBoxColumn,
            this.cENDataGridViewNumericBoxColumn,
            this.sUMMADataGridViewNumericBoxColumn});
            this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWork.MultiSelect = false;
            this.dgWork.Name = "dgWork";
            this.dgWork.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgWork.RowHeadersVisible = false;
            this.dgWork.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWork.TabIndex = 0;
            this.dgWork.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWork_CellValidated);
            this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgWork_DataError);
            // 
            // tEMPLATEWORKIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATEWORK_ID";
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATEWORK_ID";
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn.Name = "tEMPLATEWORKIDDataGridViewTextBoxColumn";
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.tEMPLATEWORKIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tEMPLATEIDDataGridViewTextBoxColumn1
            // 
            this.tEMPLATEIDDataGridViewTextBoxColumn1.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.HeaderText = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.Name = "tEMPLATEIDDataGridViewTextBoxColumn1";
            this.tEMPLATEIDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // wORKIDDataGridViewComboBoxColumn
            // 
            this.wORKIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wORKIDDataGridViewComboBoxColumn.DataPropertyName = "WORK_ID";
            this.wORKIDDataGridViewComboBoxColumn.DataSource = this.wORKBindingSource;
            this.wORKIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.wORKIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.wORKIDDataGridViewComboBoxColumn.HeaderText = "Работа";
            this.wORKIDDataGridViewComboBoxColumn.Name = "wORKIDDataGridViewComboBoxColumn";
            this.wORKIDDataGridViewComboBoxColumn.ValueMember = "WORK_ID";
            // 
            // kOLDataGridViewNumericBoxColumn
            // 
            this.kOLDataGridViewNumericBoxColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewNumericBoxColumn.DecimalPlaces = 3;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.kOLDataGridViewNumericBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.kOLDataGridViewNumericBoxColumn.HeaderText = "Количество";
            this.kOLDataGridViewNumericBoxColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.kOLDataGridViewNumericBoxColumn.Name = "kOLDataGridViewNumericBoxColumn";
            this.kOLDataGridViewNumericBoxColumn.Width = 120;
            // 
            // cENDataGridViewNumericBoxColumn
            // 
            this.cENDataGridViewNumericBoxColumn.DataPropertyName = "CEN";
            this.cENDataGridViewNumericBoxColumn.DecimalPlaces = 2;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.cENDataGridViewNumericBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.cENDataGridViewNumericBoxColumn.HeaderText = "Цена";
            this.cENDataGridViewNumericBoxColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.cENDataGridViewNumericBoxColumn.Name = "cENDataGridViewNumericBoxColumn";
            this.cENDataGridViewNumericBoxColumn.Width = 120;
            // 
            // sUMMADataGridViewNumericBoxColumn
            // 
            this.sUMMADataGridViewNumericBoxColumn.DataPropertyName = "SUMMA";
            this.sUMMADataGridViewNumericBoxColumn.DecimalPlaces = 2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.sUMMADataGridViewNumericBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.sUMMADataGridViewNumericBoxColumn.HeaderText = "Сумма";
            this.sUMMADataGridViewNumericBoxColumn.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.sUMMADataGridViewNumericBoxColumn.Name = "sUMMADataGridViewNumericBoxColumn";
            this.sUMMADataGridViewNumericBoxColumn.Width = 120;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tEMPLATEBindingSource
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATEPRODUCTBindingSource
            // 
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            // 
            // tEMPLATEWORKBindingSource
            // 
            this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
            // 
            // pODRAZDBindingSource
            // 
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.productionDataSet;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // wORKBindingSource
            // 
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATETableAdapter
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPRODUCTTableAdapter
            // 
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEWORKTableAdapter
            // 
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            // 
            // pODRAZDTableAdapter
            // 
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // wORKTableAdapter
            // 
            this.wORKTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = this.tEMPLATEPRODUCTTableAdapter;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = this.tEMPLATEWORKTableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // EditTemplate
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(732, 560);
            this.Controls.Add(this.gbWork);
            this.Controls.Add(this.gbProduct);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Шаблон изделия";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditTemplate_FormClosing);
            this.Load += new System.EventHandler(this.EditTemplate_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wIDTHNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hEIGHTNumericUpDown)).EndInit();
            this.gbProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplateproduct)).EndInit();
            this.gbWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.ComboBox pODRAZD_IDComboBox;
        private System.Windows.Forms.NumericUpDown wIDTHNumericUpDown;
        private System.Windows.Forms.NumericUpDown hEIGHTNumericUpDown;
        private System.Windows.Forms.TextBox nUMTextBox;
        private System.Windows.Forms.TextBox tEHKARTATextBox;
        private System.Windows.Forms.GroupBox gbProduct;
        public System.Windows.Forms.DataGridView dgTemplateproduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEPRODUCTIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sVOISTVAPRODUCTIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kOLFDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox gbWork;
        public System.Windows.Forms.DataGridView dgWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEWORKIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn wORKIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewNumericBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cENDataGridViewNumericBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn sUMMADataGridViewNumericBoxColumn;
        private ProductionDataSet productionDataSet;
        private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEWORKBindingSource;
        private System.Windows.Forms.BindingSource pODRAZDBindingSource;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource wORKBindingSource;
        private ProductionDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private ProductionDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    }
}
