namespace AccountingProduction
{
    partial class CopyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlDown;

        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private ProductionDataSet productionDataSet;
        private System.Windows.Forms.BindingSource pODRAZDBindingSourceFrom;
        private ProductionDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Panel pnlCopyPodrazd;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbxPodrazdNa;
        private System.Windows.Forms.Label lbPodrazd;
        public System.Windows.Forms.ComboBox cbxPodrazdS;
        private System.Windows.Forms.BindingSource pODRAZDBindingSourceTo;
        private System.Windows.Forms.Panel pnlCopyDT;
        public System.Windows.Forms.DateTimePicker dtCopy;
        private System.Windows.Forms.Label lbDateCopy;
        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyForm));
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlCopyPodrazd = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPodrazdNa = new System.Windows.Forms.ComboBox();
            this.pODRAZDBindingSourceTo = new System.Windows.Forms.BindingSource(this.components);
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.lbPodrazd = new System.Windows.Forms.Label();
            this.cbxPodrazdS = new System.Windows.Forms.ComboBox();
            this.pODRAZDBindingSourceFrom = new System.Windows.Forms.BindingSource(this.components);
            this.pnlCopyDT = new System.Windows.Forms.Panel();
            this.dtCopy = new System.Windows.Forms.DateTimePicker();
            this.lbDateCopy = new System.Windows.Forms.Label();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pODRAZDTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PODRAZDTableAdapter();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.pnlTitle.SuspendLayout();
            this.pnlCopyPodrazd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSourceTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSourceFrom)).BeginInit();
            this.pnlCopyDT.SuspendLayout();
            this.pnlDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlCopyPodrazd);
            this.pnlTitle.Controls.Add(this.pnlCopyDT);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(361, 99);
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlCopyPodrazd
            // 
            this.pnlCopyPodrazd.Controls.Add(this.label1);
            this.pnlCopyPodrazd.Controls.Add(this.cbxPodrazdNa);
            this.pnlCopyPodrazd.Controls.Add(this.lbPodrazd);
            this.pnlCopyPodrazd.Controls.Add(this.cbxPodrazdS);
            this.pnlCopyPodrazd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCopyPodrazd.Location = new System.Drawing.Point(0, 33);
            this.pnlCopyPodrazd.Name = "pnlCopyPodrazd";
            this.pnlCopyPodrazd.Size = new System.Drawing.Size(359, 64);
            this.pnlCopyPodrazd.TabIndex = 4;
            this.pnlCopyPodrazd.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 14);
            this.label1.TabIndex = 46;
            this.label1.Text = "На подразделение:";
            // 
            // cbxPodrazdNa
            // 
            this.cbxPodrazdNa.DataSource = this.pODRAZDBindingSourceTo;
            this.cbxPodrazdNa.DisplayMember = "TITLE";
            this.cbxPodrazdNa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazdNa.FormattingEnabled = true;
            this.cbxPodrazdNa.Location = new System.Drawing.Point(128, 34);
            this.cbxPodrazdNa.Name = "cbxPodrazdNa";
            this.cbxPodrazdNa.Size = new System.Drawing.Size(219, 22);
            this.cbxPodrazdNa.TabIndex = 40;
            this.cbxPodrazdNa.ValueMember = "PODRAZD_ID";
            // 
            // pODRAZDBindingSourceTo
            // 
            this.pODRAZDBindingSourceTo.DataMember = "PODRAZD";
            this.pODRAZDBindingSourceTo.DataSource = this.productionDataSet;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbPodrazd
            // 
            this.lbPodrazd.AutoSize = true;
            this.lbPodrazd.Location = new System.Drawing.Point(12, 10);
            this.lbPodrazd.Name = "lbPodrazd";
            this.lbPodrazd.Size = new System.Drawing.Size(110, 14);
            this.lbPodrazd.TabIndex = 44;
            this.lbPodrazd.Text = "С подразделения:";
            // 
            // cbxPodrazdS
            // 
            this.cbxPodrazdS.DataSource = this.pODRAZDBindingSourceFrom;
            this.cbxPodrazdS.DisplayMember = "TITLE";
            this.cbxPodrazdS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazdS.FormattingEnabled = true;
            this.cbxPodrazdS.Location = new System.Drawing.Point(128, 6);
            this.cbxPodrazdS.Name = "cbxPodrazdS";
            this.cbxPodrazdS.Size = new System.Drawing.Size(219, 22);
            this.cbxPodrazdS.TabIndex = 39;
            this.cbxPodrazdS.ValueMember = "PODRAZD_ID";
            // 
            // pODRAZDBindingSourceFrom
            // 
            this.pODRAZDBindingSourceFrom.DataMember = "PODRAZD";
            this.pODRAZDBindingSourceFrom.DataSource = this.productionDataSet;
            // 
            // pnlCopyDT
            // 
            this.pnlCopyDT.Controls.Add(this.dtCopy);
            this.pnlCopyDT.Controls.Add(this.lbDateCopy);
            this.pnlCopyDT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCopyDT.Location = new System.Drawing.Point(0, 0);
            this.pnlCopyDT.Name = "pnlCopyDT";
            this.pnlCopyDT.Size = new System.Drawing.Size(359, 33);
            this.pnlCopyDT.TabIndex = 3;
            this.pnlCopyDT.Visible = false;
            // 
            // dtCopy
            // 
            this.dtCopy.Location = new System.Drawing.Point(128, 6);
            this.dtCopy.Name = "dtCopy";
            this.dtCopy.Size = new System.Drawing.Size(136, 22);
            this.dtCopy.TabIndex = 4;
            // 
            // lbDateCopy
            // 
            this.lbDateCopy.AutoSize = true;
            this.lbDateCopy.Location = new System.Drawing.Point(68, 10);
            this.lbDateCopy.Name = "lbDateCopy";
            this.lbDateCopy.Size = new System.Drawing.Size(54, 14);
            this.lbDateCopy.TabIndex = 39;
            this.lbDateCopy.Text = "На дату:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 99);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(361, 34);
            this.pnlDown.TabIndex = 1;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::AccountingProduction.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(219, 0);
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
            this.butOk.Image = global::AccountingProduction.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Копировать";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // pODRAZDTableAdapter
            // 
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENTTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.FORMULATableAdapter = null;
            this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = null;
            this.tableAdapterManager.INVENTORYTableAdapter = null;
            this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
            this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
            this.tableAdapterManager.KONTRACTTableAdapter = null;
            this.tableAdapterManager.ORDERPERTableAdapter = null;
            this.tableAdapterManager.ORDERTableAdapter = null;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = null;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = this.pODRAZDTableAdapter;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.PRIHODTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODTableAdapter = null;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = null;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = null;
            // 
            // CopyForm
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(361, 133);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка копирования";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CopyForm_FormClosing);
            this.Load += new System.EventHandler(this.CopyForm_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlCopyPodrazd.ResumeLayout(false);
            this.pnlCopyPodrazd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSourceTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSourceFrom)).EndInit();
            this.pnlCopyDT.ResumeLayout(false);
            this.pnlCopyDT.PerformLayout();
            this.pnlDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
