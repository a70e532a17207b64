using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Net;

namespace AccountingProduction
{
    public class FormStart : Form
    {
        private IContainer components;
        private Panel pnlTitle;
        private Panel pnlButtons;
        private Button butActivate;
        private Button butDelete;
        private Button butEdit;
        private Button butNew;
        private Button butSelect;
        private DataGridView dgUsers;
        private ToolStripMenuItem запуститьToolStripMenuItem;
        private ToolStripMenuItem остановитьToolStripMenuItem;
        private ToolStripMenuItem выходToolStripMenuItem;
        private ProductionDataSet productionDataSet;
        private BindingSource uSERSBindingSource;
        private AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private DataGridViewTextBoxColumn uSERIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lOGINDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pASSWORDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eMAILDataGridViewTextBoxColumn;

        Template temp = new Template();
        public FormStart()
        {
            InitializeComponent();
        }
        private void FormStart_Load(object sender, EventArgs e)
        {
            try
            {
                temp.updateProgram();
                if (temp.CheckProgram() == true)
                {
                    this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
                    if (Properties.Settings.Default.activated==true)
                        butActivate.Enabled = false;
                }
                else
                {
                    butSelect.Enabled = false;
                    butNew.Enabled = false;
                    butEdit.Enabled = false;
                    butDelete.Enabled = false;
                    dgUsers.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        private void butSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (uSERSBindingSource.Current != null)
                {
                    DataRowView currentView = (DataRowView)uSERSBindingSource.Current;
                    using (CheckLogin play = new CheckLogin(Convert.ToString(currentView["LOGIN"]),
                        Convert.ToString(currentView["PASSWORD"])))
                    {
                        if (play.ShowDialog() == DialogResult.OK)
                        {
                            this.Visible = false;
                            Properties.Settings.Default.user = Convert.ToInt32(currentView["USER_ID"]);
                            using (WorkPanel plays = new WorkPanel())
                            {
                                switch (plays.ShowDialog())
                                {
                                    case DialogResult.OK:
                                        {
                                            this.Visible = true;
                                            break;
                                        }
                                    case DialogResult.Retry:
                                        {
                                            using (WebClient client = new WebClient())
                                            {
                                                client.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCompletedNow);
                                                Uri uri = new Uri(Properties.Settings.Default.updateUrl);
                                                client.DownloadFileAsync(uri, Application.StartupPath + "\\Update.exe");
                                            }
                                            break;
                                        }
                                    default:
                                        {
                                            Close();
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        private void butNew_Click(object sender, EventArgs e)
        {
            try
            {
                using (EditUser plays = new EditUser(null))     
                {
                    if (plays.ShowDialog() == DialogResult.OK)
                    {
                        FormStart_Load(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        private void butEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (uSERSBindingSource.Current != null)
                {
                    DataRowView currentView = (DataRowView)uSERSBindingSource.Current;
                    using (CheckLogin play = new CheckLogin(Convert.ToString(currentView["LOGIN"]),
                        Convert.ToString(currentView["PASSWORD"])))
                    {
                        if (play.ShowDialog() == DialogResult.OK)
                        {
                            using (EditUser plays = new EditUser(currentView["USER_ID"]))
                            {
                                if (plays.ShowDialog() == DialogResult.OK)
                                {
                                    FormStart_Load(sender, e);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }
        private void butDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgUsers.SelectedRows.Count != 0)
                {
                    DataRowView currentView = (DataRowView)uSERSBindingSource.Current;
                    using (CheckLogin p = new CheckLogin(Convert.ToString(currentView["LOGIN"]),
                        Convert.ToString(currentView["PASSWORD"])))
                    {
                        if (p.ShowDialog() == DialogResult.OK)
                        {
                            if (MessageBox.Show("Вы действительно хотите удалить запись?", "Внимание!",
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                uSERSBindingSource.RemoveCurrent();
                                this.Validate();
                                uSERSBindingSource.EndEdit();
                                tableAdapterManager.UpdateAll(productionDataSet);
                            }
                        }
                    }
                }
            }
            catch
            {
                productionDataSet.RejectChanges();
                MessageBox.Show("Нельзя удалить пользователя который используется в программе!", "Внимание!");
            }   
        }
        private void butActivate_Click(object sender, EventArgs e)
        {
            try
            {
                using (ActivateProgram plays = new ActivateProgram())     
                {
                    if (plays.ShowDialog() == DialogResult.OK)
                    {
                        StreamWriter writer = new StreamWriter(Application.StartupPath + @"\activate.key", true);
                        writer.WriteLine(temp.GetCheckKod());
                        writer.Close();
                        butActivate.Enabled = false;
                        Properties.Settings.Default.activated = true;
                        butSelect.Enabled = true;
                        butNew.Enabled = true;
                        butEdit.Enabled = true;
                        butDelete.Enabled = true;
                        dgUsers.Enabled = true;
                        MessageBox.Show("Программа успешно активирована!", "Поздравляем!");
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }

        }
        private void DownloadFileCompletedNow(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null)
            {
                Close();

                Process p = new Process();
                p.StartInfo.FileName = Application.StartupPath + @"\Update.exe";
                p.Start();
            }
            else
            {
                MessageBox.Show("Сервер обновлений недоступен: " + e.Error.Message + ", попробуйте позже.", "Внимание!");
                this.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormStart));
            this.pnlTitle = new Panel();
            this.dgUsers = new DataGridView();
            this.uSERIDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.lOGINDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pASSWORDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.eMAILDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.uSERSBindingSource = new BindingSource(this.components);
            this.productionDataSet = new ProductionDataSet();
            this.butActivate = new Button();
            this.butDelete = new Button();
            this.butEdit = new Button();
            this.butNew = new Button();
            this.butSelect = new Button();
            this.pnlButtons = new Panel();
            this.запуститьToolStripMenuItem = new ToolStripMenuItem();
            this.остановитьToolStripMenuItem = new ToolStripMenuItem();
            this.выходToolStripMenuItem = new ToolStripMenuItem();
            this.uSERSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.pnlTitle.SuspendLayout();
            ((ISupportInitialize)(this.dgUsers)).BeginInit();
            ((ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((ISupportInitialize)(this.productionDataSet)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.dgUsers);
            this.pnlTitle.Dock = DockStyle.Fill;
            this.pnlTitle.Location = new Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(331, 207);
            this.pnlTitle.TabIndex = 4;
            // 
            // dgUsers
            // 
            this.dgUsers.AllowUserToAddRows = false;
            this.dgUsers.AllowUserToDeleteRows = false;
            this.dgUsers.AllowUserToResizeColumns = false;
            this.dgUsers.AllowUserToResizeRows = false;
            this.dgUsers.AutoGenerateColumns = false;
            this.dgUsers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgUsers.BackgroundColor = Color.AliceBlue;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.Azure;
            headerStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.Gold;
            headerStyle.SelectionForeColor = SystemColors.ControlText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgUsers.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgUsers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgUsers.Columns.AddRange(new DataGridViewColumn[] {
                this.uSERIDDataGridViewTextBoxColumn,
                this.tITLEDataGridViewTextBoxColumn,
                this.lOGINDataGridViewTextBoxColumn,
                this.pASSWORDDataGridViewTextBoxColumn,
                this.eMAILDataGridViewTextBoxColumn});
            this.dgUsers.DataSource = this.uSERSBindingSource;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.Azure;
            cellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            cellStyle.ForeColor = SystemColors.InactiveCaptionText;
            cellStyle.SelectionBackColor = Color.Gold;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgUsers.DefaultCellStyle = cellStyle;
            this.dgUsers.Dock = DockStyle.Fill;
            this.dgUsers.Location = new Point(0, 0);
            this.dgUsers.MultiSelect = false;
            this.dgUsers.Name = "dgUsers";
            this.dgUsers.ReadOnly = true;
            this.dgUsers.RowHeadersVisible = false;
            this.dgUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgUsers.Size = new Size(331, 207);
            this.dgUsers.TabIndex = 1;
            // 
            // uSERIDDataGridViewTextBoxColumn
            // 
            this.uSERIDDataGridViewTextBoxColumn.DataPropertyName = "USER_ID";
            this.uSERIDDataGridViewTextBoxColumn.HeaderText = "USER_ID";
            this.uSERIDDataGridViewTextBoxColumn.Name = "uSERIDDataGridViewTextBoxColumn";
            this.uSERIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.uSERIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Пользователь";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lOGINDataGridViewTextBoxColumn
            // 
            this.lOGINDataGridViewTextBoxColumn.DataPropertyName = "LOGIN";
            this.lOGINDataGridViewTextBoxColumn.HeaderText = "LOGIN";
            this.lOGINDataGridViewTextBoxColumn.Name = "lOGINDataGridViewTextBoxColumn";
            this.lOGINDataGridViewTextBoxColumn.ReadOnly = true;
            this.lOGINDataGridViewTextBoxColumn.Visible = false;
            // 
            // pASSWORDDataGridViewTextBoxColumn
            // 
            this.pASSWORDDataGridViewTextBoxColumn.DataPropertyName = "PASSWORD";
            this.pASSWORDDataGridViewTextBoxColumn.HeaderText = "PASSWORD";
            this.pASSWORDDataGridViewTextBoxColumn.Name = "pASSWORDDataGridViewTextBoxColumn";
            this.pASSWORDDataGridViewTextBoxColumn.ReadOnly = true;
            this.pASSWORDDataGridViewTextBoxColumn.Visible = false;
            // 
            // eMAILDataGridViewTextBoxColumn
            // 
            this.eMAILDataGridViewTextBoxColumn.DataPropertyName = "EMAIL";
            this.eMAILDataGridViewTextBoxColumn.HeaderText = "EMAIL";
            this.eMAILDataGridViewTextBoxColumn.Name = "eMAILDataGridViewTextBoxColumn";
            this.eMAILDataGridViewTextBoxColumn.ReadOnly = true;
            this.eMAILDataGridViewTextBoxColumn.Visible = false;
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.productionDataSet;
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // butActivate
            // 
            this.butActivate.BackColor = Color.White;
            this.butActivate.BackgroundImageLayout = ImageLayout.None;
            this.butActivate.DialogResult = DialogResult.Cancel;
            this.butActivate.Dock = DockStyle.Bottom;
            this.butActivate.Font = new Font("Tahoma", 9F);
            this.butActivate.Image = Properties.Resources.unlock;
            this.butActivate.ImageAlign = ContentAlignment.MiddleLeft;
            this.butActivate.Location = new Point(0, 170);
            this.butActivate.Name = "butActivate";
            this.butActivate.Size = new Size(158, 35);
            this.butActivate.TabIndex = 4;
            this.butActivate.Text = "Активация";
            this.butActivate.UseVisualStyleBackColor = false;
            this.butActivate.Click += new EventHandler(this.butActivate_Click);
            // 
            // butDelete
            // 
            this.butDelete.BackColor = Color.White;
            this.butDelete.BackgroundImageLayout = ImageLayout.None;
            this.butDelete.Dock = DockStyle.Top;
            this.butDelete.Font = new Font("Tahoma", 9F);
            this.butDelete.Image = Properties.Resources.remove_user;
            this.butDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.butDelete.Location = new Point(0, 105);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new Size(158, 35);
            this.butDelete.TabIndex = 3;
            this.butDelete.Text = "Удалить";
            this.butDelete.UseVisualStyleBackColor = false;
            this.butDelete.Click += new EventHandler(this.butDelete_Click);
            // 
            // butEdit
            // 
            this.butEdit.BackColor = Color.White;
            this.butEdit.BackgroundImageLayout = ImageLayout.None;
            this.butEdit.Dock = DockStyle.Top;
            this.butEdit.Font = new Font("Tahoma", 9F);
            this.butEdit.Image = Properties.Resources.users;
            this.butEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.butEdit.Location = new Point(0, 70);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new Size(158, 35);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "Изменить";
            this.butEdit.UseVisualStyleBackColor = false;
            this.butEdit.Click += new EventHandler(this.butEdit_Click);
            // 
            // butNew
            // 
            this.butNew.BackColor = Color.White;
            this.butNew.BackgroundImageLayout = ImageLayout.None;
            this.butNew.Dock = DockStyle.Top;
            this.butNew.Font = new Font("Tahoma", 9F);
            this.butNew.Image = Properties.Resources.add_user;
            this.butNew.ImageAlign = ContentAlignment.MiddleLeft;
            this.butNew.Location = new Point(0, 35);
            this.butNew.Name = "butNew";
            this.butNew.Size = new Size(158, 35);
            this.butNew.TabIndex = 1;
            this.butNew.Text = "Новый";
            this.butNew.UseVisualStyleBackColor = false;
            this.butNew.Click += new EventHandler(this.butNew_Click);
            // 
            // butSelect
            // 
            this.butSelect.BackColor = Color.White;
            this.butSelect.BackgroundImageLayout = ImageLayout.None;
            this.butSelect.Dock = DockStyle.Top;
            this.butSelect.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.butSelect.Image = Properties.Resources.ok;
            this.butSelect.ImageAlign = ContentAlignment.MiddleLeft;
            this.butSelect.Location = new Point(0, 0);
            this.butSelect.Name = "butSelect";
            this.butSelect.Size = new Size(158, 35);
            this.butSelect.TabIndex = 0;
            this.butSelect.Text = "Выбрать";
            this.butSelect.UseVisualStyleBackColor = false;
            this.butSelect.Click += new EventHandler(this.butSelect_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.butActivate);
            this.pnlButtons.Controls.Add(this.butDelete);
            this.pnlButtons.Controls.Add(this.butEdit);
            this.pnlButtons.Controls.Add(this.butNew);
            this.pnlButtons.Controls.Add(this.butSelect);
            this.pnlButtons.Dock = DockStyle.Right;
            this.pnlButtons.Location = new Point(331, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(160, 207);
            this.pnlButtons.TabIndex = 1;
            // 
            // запуститьToolStripMenuItem
            // 
            this.запуститьToolStripMenuItem.Name = "запуститьToolStripMenuItem";
            this.запуститьToolStripMenuItem.Size = new Size(32, 19);
            // 
            // остановитьToolStripMenuItem
            // 
            this.остановитьToolStripMenuItem.Name = "остановитьToolStripMenuItem";
            this.остановитьToolStripMenuItem.Size = new Size(32, 19);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new Size(32, 19);
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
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
            this.tableAdapterManager.PODRAZDTableAdapter = null;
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
            this.tableAdapterManager.USERSTableAdapter = this.uSERSTableAdapter;
            // 
            // FormStart
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(491, 207);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlButtons);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormStart";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Выбор пользователя";
            this.Load += new EventHandler(this.FormStart_Load);
            this.pnlTitle.ResumeLayout(false);
            ((ISupportInitialize)(this.dgUsers)).EndInit();
            ((ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((ISupportInitialize)(this.productionDataSet)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
