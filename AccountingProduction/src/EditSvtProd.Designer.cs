namespace AccountingProduction
{
    partial class EditSvtProd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.Label pRODUCT_IDLabel;
            System.Windows.Forms.Label eDIZM_IDLabel;
            System.Windows.Forms.Label cENLabel;
            System.Windows.Forms.Label oTHODLabel;
            this.pnlDown = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.cbxProduct = new System.Windows.Forms.ComboBox();
            this.cbxEdizm = new System.Windows.Forms.ComboBox();
            this.cENNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.oTHODNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.pRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter();
            this.eDIZMTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            pRODUCT_IDLabel = new System.Windows.Forms.Label();
            eDIZM_IDLabel = new System.Windows.Forms.Label();
            cENLabel = new System.Windows.Forms.Label();
            oTHODLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTHODNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pRODUCT_IDLabel
            // 
            pRODUCT_IDLabel.AutoSize = true;
            pRODUCT_IDLabel.Location = new System.Drawing.Point(23, 29);
            pRODUCT_IDLabel.Name = "pRODUCT_IDLabel";
            pRODUCT_IDLabel.Size = new System.Drawing.Size(91, 14);
            pRODUCT_IDLabel.TabIndex = 10;
            pRODUCT_IDLabel.Text = "Наименование:";
            // 
            // eDIZM_IDLabel
            // 
            eDIZM_IDLabel.AutoSize = true;
            eDIZM_IDLabel.Location = new System.Drawing.Point(51, 57);
            eDIZM_IDLabel.Name = "eDIZM_IDLabel";
            eDIZM_IDLabel.Size = new System.Drawing.Size(63, 14);
            eDIZM_IDLabel.TabIndex = 11;
            eDIZM_IDLabel.Text = "Ед. изм.:";
            // 
            // cENLabel
            // 
            cENLabel.AutoSize = true;
            cENLabel.Location = new System.Drawing.Point(79, 85);
            cENLabel.Name = "cENLabel";
            cENLabel.Size = new System.Drawing.Size(35, 14);
            cENLabel.TabIndex = 12;
            cENLabel.Text = "Цена:";
            // 
            // oTHODLabel
            // 
            oTHODLabel.AutoSize = true;
            oTHODLabel.Location = new System.Drawing.Point(51, 113);
            oTHODLabel.Name = "oTHODLabel";
            oTHODLabel.Size = new System.Drawing.Size(63, 14);
            oTHODLabel.TabIndex = 13;
            oTHODLabel.Text = "Отход, %:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.butCancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 148);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(352, 34);
            this.pnlDown.TabIndex = 1;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.White;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.butCancel.Image = global::AccountingProduction.Properties.Resources.cancel;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(210, 0);
            this.butCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(140, 32);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Отмена";
            this.butCancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::AccountingProduction.Properties.Resources.ok;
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
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.gbSettings);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(352, 148);
            this.pnlTitle.TabIndex = 0;
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(pRODUCT_IDLabel);
            this.gbSettings.Controls.Add(this.cbxProduct);
            this.gbSettings.Controls.Add(eDIZM_IDLabel);
            this.gbSettings.Controls.Add(this.cbxEdizm);
            this.gbSettings.Controls.Add(cENLabel);
            this.gbSettings.Controls.Add(this.cENNumericUpDown);
            this.gbSettings.Controls.Add(oTHODLabel);
            this.gbSettings.Controls.Add(this.oTHODNumericUpDown);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettings.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSettings.Location = new System.Drawing.Point(0, 0);
            this.gbSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSettings.Size = new System.Drawing.Size(350, 146);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Свойства материала";
            // 
            // cbxProduct
            // 
            this.cbxProduct.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.sVOISTVAPRODUCTBindingSource, "PRODUCT_ID", true));
            this.cbxProduct.DataSource = this.pRODUCTBindingSource;
            this.cbxProduct.DisplayMember = "TITLE";
            this.cbxProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProduct.FormattingEnabled = true;
            this.cbxProduct.Location = new System.Drawing.Point(120, 26);
            this.cbxProduct.Name = "cbxProduct";
            this.cbxProduct.Size = new System.Drawing.Size(219, 22);
            this.cbxProduct.TabIndex = 0;
            this.cbxProduct.ValueMember = "PRODUCT_ID";
            // 
            // cbxEdizm
            // 
            this.cbxEdizm.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.sVOISTVAPRODUCTBindingSource, "EDIZM_ID", true));
            this.cbxEdizm.DataSource = this.eDIZMBindingSource;
            this.cbxEdizm.DisplayMember = "TITLE";
            this.cbxEdizm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEdizm.FormattingEnabled = true;
            this.cbxEdizm.Location = new System.Drawing.Point(120, 54);
            this.cbxEdizm.Name = "cbxEdizm";
            this.cbxEdizm.Size = new System.Drawing.Size(219, 22);
            this.cbxEdizm.TabIndex = 1;
            this.cbxEdizm.ValueMember = "EDIZM_ID";
            // 
            // cENNumericUpDown
            // 
            this.cENNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sVOISTVAPRODUCTBindingSource, "CEN", true));
            this.cENNumericUpDown.DecimalPlaces = 2;
            this.cENNumericUpDown.Location = new System.Drawing.Point(120, 82);
            this.cENNumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.cENNumericUpDown.Name = "cENNumericUpDown";
            this.cENNumericUpDown.Size = new System.Drawing.Size(116, 22);
            this.cENNumericUpDown.TabIndex = 2;
            this.cENNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // oTHODNumericUpDown
            // 
            this.oTHODNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sVOISTVAPRODUCTBindingSource, "OTHOD", true));
            this.oTHODNumericUpDown.DecimalPlaces = 2;
            this.oTHODNumericUpDown.Location = new System.Drawing.Point(120, 110);
            this.oTHODNumericUpDown.Name = "oTHODNumericUpDown";
            this.oTHODNumericUpDown.Size = new System.Drawing.Size(116, 22);
            this.oTHODNumericUpDown.TabIndex = 3;
            this.oTHODNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.productionDataSet;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // EditSvtProd
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(352, 182);
            this.Controls.Add(this.pnlDown);
            this.Controls.Add(this.pnlTitle);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EditSvtProd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Материал";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSvtProd_FormClosing);
            this.Load += new System.EventHandler(this.EditSvtProd_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTHODNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.ComboBox cbxProduct;
        private System.Windows.Forms.ComboBox cbxEdizm;
        private System.Windows.Forms.NumericUpDown cENNumericUpDown;
        private System.Windows.Forms.NumericUpDown oTHODNumericUpDown;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private ProductionDataSet productionDataSet;
        private ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private ProductionDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private ProductionDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    }
}
