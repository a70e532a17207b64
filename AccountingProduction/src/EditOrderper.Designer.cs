namespace AccountingProduction
{
    partial class EditOrderper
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
            System.Windows.Forms.Label oRG_IDLabel;
            System.Windows.Forms.Label pODRAZD_IDLabel;
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.oRG_IDComboBox = new System.Windows.Forms.ComboBox();
            this.pODRAZD_IDComboBox = new System.Windows.Forms.ComboBox();
            this.butAddTemplate = new System.Windows.Forms.Button();
            this.gbTemplateper = new System.Windows.Forms.GroupBox();
            this.dgTemplateper = new System.Windows.Forms.DataGridView();
            this.tEMPLATEPERIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oRDERPERIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tYPEIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tEMPLATEIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hEIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOUNTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOMERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERPERTableAdapter();
            this.tEMPLATEPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.oRGTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORGTableAdapter();
            this.pODRAZDTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PODRAZDTableAdapter();
            this.tYPETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TYPETableAdapter();
            this.tEMPLATETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            tITLELabel = new System.Windows.Forms.Label();
            oRG_IDLabel = new System.Windows.Forms.Label();
            pODRAZD_IDLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            this.gbTemplateper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplateper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tITLELabel
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 12);
            tITLELabel.Name = "tITLELabel";
            tITLELabel.Text = "Наименование:";
            // 
            // oRG_IDLabel
            // 
            oRG_IDLabel.AutoSize = true;
            oRG_IDLabel.Location = new System.Drawing.Point(12, 41);
            oRG_IDLabel.Name = "oRG_IDLabel";
            oRG_IDLabel.Text = "Организация:";
            // 
            // pODRAZD_IDLabel
            // 
            pODRAZD_IDLabel.AutoSize = true;
            pODRAZD_IDLabel.Location = new System.Drawing.Point(12, 70);
            pODRAZD_IDLabel.Name = "pODRAZD_IDLabel";
            pODRAZD_IDLabel.Text = "Подразделение:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(682, 34);
            this.pnlDown.TabIndex = 2;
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
            this.pnlUp.Controls.Add(oRG_IDLabel);
            this.pnlUp.Controls.Add(this.oRG_IDComboBox);
            this.pnlUp.Controls.Add(pODRAZD_IDLabel);
            this.pnlUp.Controls.Add(this.pODRAZD_IDComboBox);
            this.pnlUp.Controls.Add(this.butAddTemplate);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(682, 98);
            this.pnlUp.TabIndex = 0;
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oRDERPERBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(130, 9);
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(538, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // oRG_IDComboBox
            // 
            this.oRG_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERPERBindingSource, "ORG_ID", true));
            this.oRG_IDComboBox.DataSource = this.oRGBindingSource;
            this.oRG_IDComboBox.DisplayMember = "TITLE";
            this.oRG_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oRG_IDComboBox.Location = new System.Drawing.Point(130, 38);
            this.oRG_IDComboBox.Name = "oRG_IDComboBox";
            this.oRG_IDComboBox.Size = new System.Drawing.Size(400, 22);
            this.oRG_IDComboBox.TabIndex = 1;
            this.oRG_IDComboBox.ValueMember = "ORG_ID";
            // 
            // pODRAZD_IDComboBox
            // 
            this.pODRAZD_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERPERBindingSource, "PODRAZD_ID", true));
            this.pODRAZD_IDComboBox.DataSource = this.pODRAZDBindingSource;
            this.pODRAZD_IDComboBox.DisplayMember = "TITLE";
            this.pODRAZD_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pODRAZD_IDComboBox.Location = new System.Drawing.Point(130, 67);
            this.pODRAZD_IDComboBox.Name = "pODRAZD_IDComboBox";
            this.pODRAZD_IDComboBox.Size = new System.Drawing.Size(400, 22);
            this.pODRAZD_IDComboBox.TabIndex = 2;
            this.pODRAZD_IDComboBox.ValueMember = "PODRAZD_ID";
            // 
            // butAddTemplate
            // 
            this.butAddTemplate.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddTemplate.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddTemplate.Image = global::AccountingProduction.Properties.Resources.add;
            this.butAddTemplate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddTemplate.Location = new System.Drawing.Point(580, 38);
            this.butAddTemplate.Name = "butAddTemplate";
            this.butAddTemplate.Size = new System.Drawing.Size(88, 52);
            this.butAddTemplate.TabIndex = 3;
            this.butAddTemplate.Text = "Добавить";
            this.butAddTemplate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butAddTemplate.UseVisualStyleBackColor = false;
            this.butAddTemplate.Click += new System.EventHandler(this.butAddTemplate_Click);
            // 
            // gbTemplateper
            // 
            this.gbTemplateper.Controls.Add(this.dgTemplateper);
            this.gbTemplateper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTemplateper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbTemplateper.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbTemplateper.Name = "gbTemplateper";
            this.gbTemplateper.TabIndex = 1;
            this.gbTemplateper.TabStop = false;
            this.gbTemplateper.Text = "Список изделий";
            // 
            // dgTemplateper
            // 
            this.dgTemplateper.AllowUserToAddRows = false;
            this.dgTemplateper.AllowUserToResizeRows = false;
            this.dgTemplateper.AutoGenerateColumns = false;
            this.dgTemplateper.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgTemplateper.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tEMPLATEPERIDDataGridViewTextBoxColumn,
            this.oRDERPERIDDataGridViewTextBoxColumn,
            this.tYPEIDDataGridViewComboBoxColumn,
            this.tEMPLATEIDDataGridViewComboBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewTextBoxColumn,
            this.nUMDataGridViewTextBoxColumn,
            this.nOMERDataGridViewTextBoxColumn});
            this.dgTemplateper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTemplateper.MultiSelect = false;
            this.dgTemplateper.Name = "dgTemplateper";
            this.dgTemplateper.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgTemplateper.RowHeadersVisible = false;
            this.dgTemplateper.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgTemplateper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTemplateper.TabIndex = 0;
            // 
            // tEMPLATEPERIDDataGridViewTextBoxColumn
            // 
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.DataPropertyName = "TEMPLATEPER_ID";
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.HeaderText = "TEMPLATEPER_ID";
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.Name = "tEMPLATEPERIDDataGridViewTextBoxColumn";
            this.tEMPLATEPERIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // oRDERPERIDDataGridViewTextBoxColumn
            // 
            this.oRDERPERIDDataGridViewTextBoxColumn.DataPropertyName = "ORDERPER_ID";
            this.oRDERPERIDDataGridViewTextBoxColumn.HeaderText = "ORDERPER_ID";
            this.oRDERPERIDDataGridViewTextBoxColumn.Name = "oRDERPERIDDataGridViewTextBoxColumn";
            this.oRDERPERIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tYPEIDDataGridViewComboBoxColumn
            // 
            this.tYPEIDDataGridViewComboBoxColumn.DataPropertyName = "TYPE_ID";
            this.tYPEIDDataGridViewComboBoxColumn.DataSource = this.tYPEBindingSource;
            this.tYPEIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.tYPEIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.tYPEIDDataGridViewComboBoxColumn.HeaderText = "Вид услуг";
            this.tYPEIDDataGridViewComboBoxColumn.Name = "tYPEIDDataGridViewComboBoxColumn";
            this.tYPEIDDataGridViewComboBoxColumn.ReadOnly = true;
            this.tYPEIDDataGridViewComboBoxColumn.ValueMember = "TYPE_ID";
            this.tYPEIDDataGridViewComboBoxColumn.Width = 120;
            // 
            // tEMPLATEIDDataGridViewComboBoxColumn
            // 
            this.tEMPLATEIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tEMPLATEIDDataGridViewComboBoxColumn.DataPropertyName = "TEMPLATE_ID";
            this.tEMPLATEIDDataGridViewComboBoxColumn.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.tEMPLATEIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.tEMPLATEIDDataGridViewComboBoxColumn.HeaderText = "Наименование изделия";
            this.tEMPLATEIDDataGridViewComboBoxColumn.Name = "tEMPLATEIDDataGridViewComboBoxColumn";
            this.tEMPLATEIDDataGridViewComboBoxColumn.ReadOnly = true;
            this.tEMPLATEIDDataGridViewComboBoxColumn.ValueMember = "TEMPLATE_ID";
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "Длина";
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.Width = 70;
            // 
            // hEIGHTDataGridViewTextBoxColumn
            // 
            this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
            this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "Ширина";
            this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
            this.hEIGHTDataGridViewTextBoxColumn.Width = 70;
            // 
            // cOUNTDataGridViewTextBoxColumn
            // 
            this.cOUNTDataGridViewTextBoxColumn.DataPropertyName = "COUNT";
            this.cOUNTDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.cOUNTDataGridViewTextBoxColumn.Name = "cOUNTDataGridViewTextBoxColumn";
            this.cOUNTDataGridViewTextBoxColumn.Width = 90;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "Маркер";
            this.nUMDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.Width = 70;
            // 
            // nOMERDataGridViewTextBoxColumn
            // 
            this.nOMERDataGridViewTextBoxColumn.DataPropertyName = "NOMER";
            this.nOMERDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nOMERDataGridViewTextBoxColumn.Name = "nOMERDataGridViewTextBoxColumn";
            this.nOMERDataGridViewTextBoxColumn.Width = 60;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // oRDERPERBindingSource
            // 
            this.oRDERPERBindingSource.DataMember = "ORDERPER";
            this.oRDERPERBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATEPERBindingSource
            // 
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            // 
            // oRGBindingSource
            // 
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.productionDataSet;
            // 
            // pODRAZDBindingSource
            // 
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.productionDataSet;
            // 
            // tYPEBindingSource
            // 
            this.tYPEBindingSource.DataMember = "TYPE";
            this.tYPEBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATEBindingSource
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.productionDataSet;
            // 
            // oRDERPERTableAdapter
            // 
            this.oRDERPERTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPERTableAdapter
            // 
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            // 
            // oRGTableAdapter
            // 
            this.oRGTableAdapter.ClearBeforeFill = true;
            // 
            // pODRAZDTableAdapter
            // 
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            // 
            // tYPETableAdapter
            // 
            this.tYPETableAdapter.ClearBeforeFill = false;
            // 
            // tEMPLATETableAdapter
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPRODUCTTableAdapter
            // 
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ORDERPERTableAdapter = this.oRDERPERTableAdapter;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // EditOrderper
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(682, 440);
            this.Controls.Add(this.gbTemplateper);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditOrderper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Готовый заказ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditOrderper_FormClosing);
            this.Load += new System.EventHandler(this.EditOrderper_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            this.gbTemplateper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplateper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.ComboBox oRG_IDComboBox;
        private System.Windows.Forms.ComboBox pODRAZD_IDComboBox;
        private System.Windows.Forms.Button butAddTemplate;
        private System.Windows.Forms.GroupBox gbTemplateper;
        public System.Windows.Forms.DataGridView dgTemplateper;
        private System.Windows.Forms.DataGridViewTextBoxColumn tEMPLATEPERIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oRDERPERIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tYPEIDDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tEMPLATEIDDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOUNTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOMERDataGridViewTextBoxColumn;
        private ProductionDataSet productionDataSet;
        private System.Windows.Forms.BindingSource oRDERPERBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEPERBindingSource;
        private System.Windows.Forms.BindingSource oRGBindingSource;
        private System.Windows.Forms.BindingSource pODRAZDBindingSource;
        private System.Windows.Forms.BindingSource tYPEBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        private ProductionDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        private ProductionDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        private ProductionDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private ProductionDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    }
}
