namespace AccountingProduction
{
    partial class ActivateProgram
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
            System.Windows.Forms.Label lbInfo;
            System.Windows.Forms.Label lbKey;
            this.pnlDown = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.gbActivate = new System.Windows.Forms.GroupBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            lbInfo = new System.Windows.Forms.Label();
            lbKey = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.gbActivate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            lbInfo.Location = new System.Drawing.Point(12, 22);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new System.Drawing.Size(326, 48);
            lbInfo.TabIndex = 0;
            lbInfo.Text = "Для покупки полной версии программы перейдите на сайт www.vendor.example. Введите ключ активации, полученный после покупки, и нажмите \"Активировать\".";
            // 
            // lbKey
            // 
            lbKey.AutoSize = true;
            lbKey.Location = new System.Drawing.Point(12, 80);
            lbKey.Name = "lbKey";
            lbKey.Size = new System.Drawing.Size(36, 14);
            lbKey.TabIndex = 1;
            lbKey.Text = "Ключ:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.butCancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 112);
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
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Активировать";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // gbActivate
            // 
            this.gbActivate.Controls.Add(lbInfo);
            this.gbActivate.Controls.Add(lbKey);
            this.gbActivate.Controls.Add(this.txtKey);
            this.gbActivate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbActivate.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbActivate.Location = new System.Drawing.Point(0, 0);
            this.gbActivate.Name = "gbActivate";
            this.gbActivate.Size = new System.Drawing.Size(352, 112);
            this.gbActivate.TabIndex = 0;
            this.gbActivate.TabStop = false;
            this.gbActivate.Text = "Полная версия";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(59, 76);
            this.txtKey.MaxLength = 100;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(279, 22);
            this.txtKey.TabIndex = 0;
            // 
            // ActivateProgram
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(352, 146);
            this.Controls.Add(this.gbActivate);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateProgram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Активация программы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActivateProgram_FormClosing);
            this.pnlDown.ResumeLayout(false);
            this.gbActivate.ResumeLayout(false);
            this.gbActivate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.GroupBox gbActivate;
        private System.Windows.Forms.TextBox txtKey;
    }
}
