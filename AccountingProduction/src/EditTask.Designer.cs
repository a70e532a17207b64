namespace AccountingProduction
{
    partial class EditTask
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
            System.Windows.Forms.Label dATE_BEGLabel;
            System.Windows.Forms.Label dATE_ENDLabel;
            System.Windows.Forms.Label aLARMLabel;
            System.Windows.Forms.Label cOMMENTLabel;
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.gbTask = new System.Windows.Forms.GroupBox();
            this.dATE_BEGDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dATE_ENDDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.aLARMNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.iS_MAILCheckBox = new System.Windows.Forms.CheckBox();
            this.cOMMENTTextBox = new System.Windows.Forms.TextBox();
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TASKSTableAdapter();
            this.uSERSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter();
            dATE_BEGLabel = new System.Windows.Forms.Label();
            dATE_ENDLabel = new System.Windows.Forms.Label();
            aLARMLabel = new System.Windows.Forms.Label();
            cOMMENTLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.gbTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLARMNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dATE_BEGLabel
            // 
            dATE_BEGLabel.AutoSize = true;
            dATE_BEGLabel.Location = new System.Drawing.Point(16, 28);
            dATE_BEGLabel.Name = "dATE_BEGLabel";
            dATE_BEGLabel.Text = "Начало:";
            // 
            // dATE_ENDLabel
            // 
            dATE_ENDLabel.AutoSize = true;
            dATE_ENDLabel.Location = new System.Drawing.Point(16, 57);
            dATE_ENDLabel.Name = "dATE_ENDLabel";
            dATE_ENDLabel.Text = "Окончание:";
            // 
            // aLARMLabel
            // 
            aLARMLabel.AutoSize = true;
            aLARMLabel.Location = new System.Drawing.Point(16, 86);
            aLARMLabel.Name = "aLARMLabel";
            aLARMLabel.Text = "Напомнить (мин.):";
            // 
            // cOMMENTLabel
            // 
            cOMMENTLabel.AutoSize = true;
            cOMMENTLabel.Location = new System.Drawing.Point(16, 114);
            cOMMENTLabel.Name = "cOMMENTLabel";
            cOMMENTLabel.Text = "Задание:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(412, 34);
            this.pnlDown.TabIndex = 1;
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
            // gbTask
            // 
            this.gbTask.Controls.Add(dATE_BEGLabel);
            this.gbTask.Controls.Add(this.dATE_BEGDateTimePicker);
            this.gbTask.Controls.Add(dATE_ENDLabel);
            this.gbTask.Controls.Add(this.dATE_ENDDateTimePicker);
            this.gbTask.Controls.Add(aLARMLabel);
            this.gbTask.Controls.Add(this.aLARMNumericUpDown);
            this.gbTask.Controls.Add(this.iS_MAILCheckBox);
            this.gbTask.Controls.Add(cOMMENTLabel);
            this.gbTask.Controls.Add(this.cOMMENTTextBox);
            this.gbTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTask.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbTask.Name = "gbTask";
            this.gbTask.TabIndex = 0;
            this.gbTask.TabStop = false;
            this.gbTask.Text = "Задание";
            // 
            // dATE_BEGDateTimePicker
            // 
            this.dATE_BEGDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dATE_BEGDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "DATE_BEG", true));
            this.dATE_BEGDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dATE_BEGDateTimePicker.Location = new System.Drawing.Point(140, 24);
            this.dATE_BEGDateTimePicker.Name = "dATE_BEGDateTimePicker";
            this.dATE_BEGDateTimePicker.Size = new System.Drawing.Size(150, 22);
            this.dATE_BEGDateTimePicker.TabIndex = 0;
            // 
            // dATE_ENDDateTimePicker
            // 
            this.dATE_ENDDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dATE_ENDDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "DATE_END", true));
            this.dATE_ENDDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dATE_ENDDateTimePicker.Location = new System.Drawing.Point(140, 53);
            this.dATE_ENDDateTimePicker.Name = "dATE_ENDDateTimePicker";
            this.dATE_ENDDateTimePicker.Size = new System.Drawing.Size(150, 22);
            this.dATE_ENDDateTimePicker.TabIndex = 1;
            // 
            // aLARMNumericUpDown
            // 
            this.aLARMNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "ALARM", true));
            this.aLARMNumericUpDown.Location = new System.Drawing.Point(140, 82);
            this.aLARMNumericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.aLARMNumericUpDown.Name = "aLARMNumericUpDown";
            this.aLARMNumericUpDown.Size = new System.Drawing.Size(88, 22);
            this.aLARMNumericUpDown.TabIndex = 2;
            this.aLARMNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // iS_MAILCheckBox
            // 
            this.iS_MAILCheckBox.AutoSize = true;
            this.iS_MAILCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tASKSBindingSource, "IS_MAIL", true));
            this.iS_MAILCheckBox.Location = new System.Drawing.Point(245, 84);
            this.iS_MAILCheckBox.Name = "iS_MAILCheckBox";
            this.iS_MAILCheckBox.TabIndex = 3;
            this.iS_MAILCheckBox.Text = "Отправить на E-Mail";
            // 
            // cOMMENTTextBox
            // 
            this.cOMMENTTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tASKSBindingSource, "COMMENT", true));
            this.cOMMENTTextBox.Location = new System.Drawing.Point(16, 132);
            this.cOMMENTTextBox.Multiline = true;
            this.cOMMENTTextBox.Name = "cOMMENTTextBox";
            this.cOMMENTTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cOMMENTTextBox.Size = new System.Drawing.Size(380, 110);
            this.cOMMENTTextBox.TabIndex = 4;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tASKSBindingSource
            // 
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.productionDataSet;
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.productionDataSet;
            // 
            // tASKSTableAdapter
            // 
            this.tASKSTableAdapter.ClearBeforeFill = true;
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // EditTask
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(412, 290);
            this.Controls.Add(this.gbTask);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Задание";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditTask_FormClosing);
            this.Load += new System.EventHandler(this.EditTask_Load);
            this.pnlDown.ResumeLayout(false);
            this.gbTask.ResumeLayout(false);
            this.gbTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLARMNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.GroupBox gbTask;
        private System.Windows.Forms.DateTimePicker dATE_BEGDateTimePicker;
        private System.Windows.Forms.DateTimePicker dATE_ENDDateTimePicker;
        private System.Windows.Forms.NumericUpDown aLARMNumericUpDown;
        private System.Windows.Forms.CheckBox iS_MAILCheckBox;
        private System.Windows.Forms.TextBox cOMMENTTextBox;
        private ProductionDataSet productionDataSet;
        private System.Windows.Forms.BindingSource tASKSBindingSource;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private ProductionDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private ProductionDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
    }
}
