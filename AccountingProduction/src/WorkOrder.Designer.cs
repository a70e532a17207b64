namespace AccountingProduction
{
  partial class WorkOrder
  {
    private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label lbClient;
      System.Windows.Forms.Label uSERS_IDLabel;
      System.Windows.Forms.Label dT_CHANGELabel;
      System.Windows.Forms.Label dTLabel;
      System.Windows.Forms.Label dT_CLOSELabel;
      System.Windows.Forms.Label sUMMALabel;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkOrder));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pnlDown = new System.Windows.Forms.Panel();
      this.Cancel = new System.Windows.Forms.Button();
      this.butOk = new System.Windows.Forms.Button();
      this.toolTp = new System.Windows.Forms.ToolTip(this.components);
      this.butAddPodrazd = new System.Windows.Forms.Button();
      this.butAddTemplateper = new System.Windows.Forms.Button();
      this.butAddOrg = new System.Windows.Forms.Button();
      this.butDown = new System.Windows.Forms.Button();
      this.butUp = new System.Windows.Forms.Button();
      this.butPrint = new System.Windows.Forms.Button();
      this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.составЗаказаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.технологическаяКартаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.технологическаяКартаЗаказToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.накладнаяНаВыдачу = new System.Windows.Forms.ToolStripMenuItem();
      this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.butDelWork = new System.Windows.Forms.Button();
      this.butEditWork = new System.Windows.Forms.Button();
      this.butAddWork = new System.Windows.Forms.Button();
      this.butAddClient = new System.Windows.Forms.Button();
      this.butClearOthod = new System.Windows.Forms.Button();
      this.productionDataSet = new AccountingProduction.ProductionDataSet();
      this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.oRDERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERTableAdapter();
      this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
      this.oRDERPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERPERTableAdapter();
      this.oRGTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORGTableAdapter();
      this.pODRAZDTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PODRAZDTableAdapter();
      this.rASHODPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODPRODUCTTableAdapter();
      this.rASHODTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODTableAdapter();
      this.rASHODWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODWORKTableAdapter();
      this.tEMPLATEPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter();
      this.tEMPLATETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATETableAdapter();
      this.tYPETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TYPETableAdapter();
      this.uSERSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter();
      this.oRDERBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
      this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
      this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
      this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
      this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.cbxOrderper = new System.Windows.Forms.ComboBox();
      this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.pnlTitle = new System.Windows.Forms.Panel();
      this.pnlGrid = new System.Windows.Forms.Panel();
      this.dgOrder = new System.Windows.Forms.DataGridView();
      this.rASHODIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.oRDERIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tYPEIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tEMPLATEIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.wIDTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.hEIGHTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cOUNTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nOMERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.oTHODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.pnlUp = new System.Windows.Forms.Panel();
      this.sUMMANumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.txtComment = new System.Windows.Forms.TextBox();
      this.lbComment = new System.Windows.Forms.Label();
      this.dT_CLOSEDateTimePicker = new System.Windows.Forms.DateTimePicker();
      this.cbxClient = new System.Windows.Forms.ComboBox();
      this.cLIENTBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.uSERS_IDComboBox = new System.Windows.Forms.ComboBox();
      this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.dT_CHANGEDateTimePicker = new System.Windows.Forms.DateTimePicker();
      this.dTDateTimePicker = new System.Windows.Forms.DateTimePicker();
      this.lbPodrazd = new System.Windows.Forms.Label();
      this.cbxPodrazd = new System.Windows.Forms.ComboBox();
      this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.lbOrderper = new System.Windows.Forms.Label();
      this.lbOrg = new System.Windows.Forms.Label();
      this.cbxOrg = new System.Windows.Forms.ComboBox();
      this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.pnlUpWork = new System.Windows.Forms.Panel();
      this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tEMPLATEPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
      this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
      this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.eDIZMTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter();
      this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.pRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter();
      this.cLIENTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.CLIENTTableAdapter();
      this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.wORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.WORKTableAdapter();
      this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tEMPLATEWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter();
      this.fORMULABindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.fORMULATableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.FORMULATableAdapter();
      lbClient = new System.Windows.Forms.Label();
      uSERS_IDLabel = new System.Windows.Forms.Label();
      dT_CHANGELabel = new System.Windows.Forms.Label();
      dTLabel = new System.Windows.Forms.Label();
      dT_CLOSELabel = new System.Windows.Forms.Label();
      sUMMALabel = new System.Windows.Forms.Label();
      this.pnlDown.SuspendLayout();
      this.cmPrint.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingNavigator)).BeginInit();
      this.oRDERBindingNavigator.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
      this.pnlTitle.SuspendLayout();
      this.pnlGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
      this.pnlUp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cLIENTBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
      this.pnlUpWork.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // lbClient
      // 
      lbClient.AutoSize = true;
      lbClient.Location = new System.Drawing.Point(564, 40);
      lbClient.Name = "lbClient";
      lbClient.Size = new System.Drawing.Size(60, 14);
      lbClient.TabIndex = 7;
      lbClient.Text = "Заказчик:";
      // 
      // uSERS_IDLabel
      // 
      uSERS_IDLabel.AutoSize = true;
      uSERS_IDLabel.Location = new System.Drawing.Point(562, 99);
      uSERS_IDLabel.Name = "uSERS_IDLabel";
      uSERS_IDLabel.Size = new System.Drawing.Size(64, 14);
      uSERS_IDLabel.TabIndex = 15;
      uSERS_IDLabel.Text = "Редактор:";
      // 
      // dT_CHANGELabel
      // 
      dT_CHANGELabel.AutoSize = true;
      dT_CHANGELabel.Location = new System.Drawing.Point(564, 127);
      dT_CHANGELabel.Name = "dT_CHANGELabel";
      dT_CHANGELabel.Size = new System.Drawing.Size(60, 14);
      dT_CHANGELabel.TabIndex = 20;
      dT_CHANGELabel.Text = "Изменен:";
      // 
      // dTLabel
      // 
      dTLabel.AutoSize = true;
      dTLabel.Location = new System.Drawing.Point(29, 10);
      dTLabel.Name = "dTLabel";
      dTLabel.Size = new System.Drawing.Size(93, 14);
      dTLabel.TabIndex = 0;
      dTLabel.Text = "Дата создания:";
      // 
      // dT_CLOSELabel
      // 
      dT_CLOSELabel.AutoSize = true;
      dT_CLOSELabel.Location = new System.Drawing.Point(11, 40);
      dT_CLOSELabel.Name = "dT_CLOSELabel";
      dT_CLOSELabel.Size = new System.Drawing.Size(111, 14);
      dT_CLOSELabel.TabIndex = 5;
      dT_CLOSELabel.Text = "Дата выполнения:";
      // 
      // sUMMALabel
      // 
      sUMMALabel.AutoSize = true;
      sUMMALabel.Font = new System.Drawing.Font("Tahoma", 9F);
      sUMMALabel.Location = new System.Drawing.Point(127, 155);
      sUMMALabel.Name = "sUMMALabel";
      sUMMALabel.Size = new System.Drawing.Size(109, 14);
      sUMMALabel.TabIndex = 22;
      sUMMALabel.Text = "Стоимость заказа:";
      // 
      // pnlDown
      // 
      this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlDown.Controls.Add(this.Cancel);
      this.pnlDown.Controls.Add(this.butOk);
      this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlDown.Location = new System.Drawing.Point(0, 638);
      this.pnlDown.Name = "pnlDown";
      this.pnlDown.Size = new System.Drawing.Size(926, 34);
      this.pnlDown.TabIndex = 6;
      // 
      // Cancel
      // 
      this.Cancel.BackColor = System.Drawing.Color.White;
      this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Cancel.Image = global::AccountingProduction.Properties.Resources.cancel;
      this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Cancel.Location = new System.Drawing.Point(784, 0);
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
      this.butOk.Text = "Сохранить";
      this.butOk.UseVisualStyleBackColor = false;
      this.butOk.Click += new System.EventHandler(this.butOk_Click);
      // 
      // toolTp
      // 
      this.toolTp.ToolTipTitle = "Подсказка:";
      // 
      // butAddPodrazd
      // 
      this.butAddPodrazd.BackColor = System.Drawing.Color.AliceBlue;
      this.butAddPodrazd.Image = global::AccountingProduction.Properties.Resources.add_spr;
      this.butAddPodrazd.Location = new System.Drawing.Point(886, 64);
      this.butAddPodrazd.Name = "butAddPodrazd";
      this.butAddPodrazd.Size = new System.Drawing.Size(26, 26);
      this.butAddPodrazd.TabIndex = 14;
      this.butAddPodrazd.TabStop = false;
      this.toolTp.SetToolTip(this.butAddPodrazd, "Добавить новую запись справочника");
      this.butAddPodrazd.UseVisualStyleBackColor = false;
      this.butAddPodrazd.Click += new System.EventHandler(this.butAddPodrazd_Click);
      // 
      // butAddTemplateper
      // 
      this.butAddTemplateper.BackColor = System.Drawing.Color.AliceBlue;
      this.butAddTemplateper.Enabled = false;
      this.butAddTemplateper.Image = global::AccountingProduction.Properties.Resources.loadorder;
      this.butAddTemplateper.Location = new System.Drawing.Point(364, 118);
      this.butAddTemplateper.Name = "butAddTemplateper";
      this.butAddTemplateper.Size = new System.Drawing.Size(26, 26);
      this.butAddTemplateper.TabIndex = 19;
      this.butAddTemplateper.TabStop = false;
      this.toolTp.SetToolTip(this.butAddTemplateper, "Загрузить готовый набор изделий\r\n");
      this.butAddTemplateper.UseVisualStyleBackColor = false;
      this.butAddTemplateper.Click += new System.EventHandler(this.butAddTemplateper_Click);
      // 
      // butAddOrg
      // 
      this.butAddOrg.BackColor = System.Drawing.Color.AliceBlue;
      this.butAddOrg.Image = global::AccountingProduction.Properties.Resources.add_spr;
      this.butAddOrg.Location = new System.Drawing.Point(886, 4);
      this.butAddOrg.Name = "butAddOrg";
      this.butAddOrg.Size = new System.Drawing.Size(26, 26);
      this.butAddOrg.TabIndex = 4;
      this.butAddOrg.TabStop = false;
      this.toolTp.SetToolTip(this.butAddOrg, "Добавить новую запись справочника\r\n");
      this.butAddOrg.UseVisualStyleBackColor = false;
      this.butAddOrg.Click += new System.EventHandler(this.butAddOrg_Click);
      // 
      // butDown
      // 
      this.butDown.BackColor = System.Drawing.Color.AliceBlue;
      this.butDown.Dock = System.Windows.Forms.DockStyle.Left;
      this.butDown.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.butDown.Image = global::AccountingProduction.Properties.Resources.down;
      this.butDown.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butDown.Location = new System.Drawing.Point(440, 0);
      this.butDown.Name = "butDown";
      this.butDown.Size = new System.Drawing.Size(88, 48);
      this.butDown.TabIndex = 12;
      this.butDown.Text = "Строка вниз";
      this.butDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTp.SetToolTip(this.butDown, "Опустить выделенную запись на позицию вниз");
      this.butDown.UseVisualStyleBackColor = false;
      this.butDown.Click += new System.EventHandler(this.butDown_Click);
      // 
      // butUp
      // 
      this.butUp.BackColor = System.Drawing.Color.AliceBlue;
      this.butUp.Dock = System.Windows.Forms.DockStyle.Left;
      this.butUp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.butUp.Image = global::AccountingProduction.Properties.Resources.up;
      this.butUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butUp.Location = new System.Drawing.Point(352, 0);
      this.butUp.Name = "butUp";
      this.butUp.Size = new System.Drawing.Size(88, 48);
      this.butUp.TabIndex = 11;
      this.butUp.Text = "Строка вверх";
      this.butUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTp.SetToolTip(this.butUp, "Поднять выделенную запись на позицию вверх");
      this.butUp.UseVisualStyleBackColor = false;
      this.butUp.Click += new System.EventHandler(this.butUp_Click);
      // 
      // butPrint
      // 
      this.butPrint.BackColor = System.Drawing.Color.AliceBlue;
      this.butPrint.ContextMenuStrip = this.cmPrint;
      this.butPrint.Dock = System.Windows.Forms.DockStyle.Left;
      this.butPrint.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.butPrint.Image = global::AccountingProduction.Properties.Resources.print;
      this.butPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butPrint.Location = new System.Drawing.Point(264, 0);
      this.butPrint.Name = "butPrint";
      this.butPrint.Size = new System.Drawing.Size(88, 48);
      this.butPrint.TabIndex = 7;
      this.butPrint.Text = "Распечатать";
      this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTp.SetToolTip(this.butPrint, "Печать выходных форм");
      this.butPrint.UseVisualStyleBackColor = false;
      this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
      // 
      // cmPrint
      // 
      this.cmPrint.BackColor = System.Drawing.Color.AliceBlue;
      this.cmPrint.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.составЗаказаToolStripMenuItem,
            this.технологическаяКартаToolStripMenuItem,
            this.технологическаяКартаЗаказToolStripMenuItem,
            this.накладнаяНаВыдачу,
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem});
      this.cmPrint.Name = "cmPrint";
      this.cmPrint.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.cmPrint.Size = new System.Drawing.Size(322, 114);
      this.cmPrint.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmPrint_Closed);
      // 
      // составЗаказаToolStripMenuItem
      // 
      this.составЗаказаToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
      this.составЗаказаToolStripMenuItem.Name = "составЗаказаToolStripMenuItem";
      this.составЗаказаToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.составЗаказаToolStripMenuItem.Text = "Состав заказа";
      this.составЗаказаToolStripMenuItem.Click += new System.EventHandler(this.составЗаказаToolStripMenuItem_Click);
      // 
      // технологическаяКартаToolStripMenuItem
      // 
      this.технологическаяКартаToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
      this.технологическаяКартаToolStripMenuItem.Name = "технологическаяКартаToolStripMenuItem";
      this.технологическаяКартаToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.технологическаяКартаToolStripMenuItem.Text = "Технологическая карта";
      this.технологическаяКартаToolStripMenuItem.Click += new System.EventHandler(this.технологическаяКартаToolStripMenuItem_Click);
      // 
      // технологическаяКартаЗаказToolStripMenuItem
      // 
      this.технологическаяКартаЗаказToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
      this.технологическаяКартаЗаказToolStripMenuItem.Name = "технологическаяКартаЗаказToolStripMenuItem";
      this.технологическаяКартаЗаказToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.технологическаяКартаЗаказToolStripMenuItem.Text = "Технологическая карта по заказу";
      this.технологическаяКартаЗаказToolStripMenuItem.Click += new System.EventHandler(this.технологическаяКартаЗаказToolStripMenuItem_Click);
      // 
      // накладнаяНаВыдачу
      // 
      this.накладнаяНаВыдачу.Image = global::AccountingProduction.Properties.Resources.misc_green;
      this.накладнаяНаВыдачу.Name = "накладнаяНаВыдачу";
      this.накладнаяНаВыдачу.Size = new System.Drawing.Size(321, 22);
      this.накладнаяНаВыдачу.Text = "Накладная на выдачу материалов";
      this.накладнаяНаВыдачу.Click += new System.EventHandler(this.накладнаяНаВыдачуToolStripMenuItem_Click);
      // 
      // накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem
      // 
      this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
      this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Name = "накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem";
      this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
      this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Text = "Накладная на выдачу материалов по заказу";
      this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Click += new System.EventHandler(this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click);
      // 
      // butDelWork
      // 
      this.butDelWork.BackColor = System.Drawing.Color.AliceBlue;
      this.butDelWork.Dock = System.Windows.Forms.DockStyle.Left;
      this.butDelWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.butDelWork.Image = global::AccountingProduction.Properties.Resources.delete;
      this.butDelWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butDelWork.Location = new System.Drawing.Point(176, 0);
      this.butDelWork.Name = "butDelWork";
      this.butDelWork.Size = new System.Drawing.Size(88, 48);
      this.butDelWork.TabIndex = 6;
      this.butDelWork.Text = "Удалить (Del)";
      this.butDelWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTp.SetToolTip(this.butDelWork, "Удалить выбранное изделие");
      this.butDelWork.UseVisualStyleBackColor = false;
      this.butDelWork.Click += new System.EventHandler(this.butDelWork_Click);
      // 
      // butEditWork
      // 
      this.butEditWork.BackColor = System.Drawing.Color.AliceBlue;
      this.butEditWork.Dock = System.Windows.Forms.DockStyle.Left;
      this.butEditWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.butEditWork.Image = global::AccountingProduction.Properties.Resources.edit;
      this.butEditWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butEditWork.Location = new System.Drawing.Point(88, 0);
      this.butEditWork.Name = "butEditWork";
      this.butEditWork.Size = new System.Drawing.Size(88, 48);
      this.butEditWork.TabIndex = 5;
      this.butEditWork.Text = "Изменить (F4)";
      this.butEditWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTp.SetToolTip(this.butEditWork, "Изменить выбранное изделие");
      this.butEditWork.UseVisualStyleBackColor = false;
      this.butEditWork.Click += new System.EventHandler(this.butEditWork_Click);
      // 
      // butAddWork
      // 
      this.butAddWork.BackColor = System.Drawing.Color.AliceBlue;
      this.butAddWork.Dock = System.Windows.Forms.DockStyle.Left;
      this.butAddWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.butAddWork.Image = global::AccountingProduction.Properties.Resources.add;
      this.butAddWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butAddWork.Location = new System.Drawing.Point(0, 0);
      this.butAddWork.Name = "butAddWork";
      this.butAddWork.Size = new System.Drawing.Size(88, 48);
      this.butAddWork.TabIndex = 0;
      this.butAddWork.Text = "Добавить (F3)";
      this.butAddWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTp.SetToolTip(this.butAddWork, "Добавить в набор еще изделий");
      this.butAddWork.UseVisualStyleBackColor = false;
      this.butAddWork.Click += new System.EventHandler(this.butAddWork_Click);
      // 
      // butAddClient
      // 
      this.butAddClient.BackColor = System.Drawing.Color.AliceBlue;
      this.butAddClient.Image = global::AccountingProduction.Properties.Resources.add_spr;
      this.butAddClient.Location = new System.Drawing.Point(886, 34);
      this.butAddClient.Name = "butAddClient";
      this.butAddClient.Size = new System.Drawing.Size(26, 26);
      this.butAddClient.TabIndex = 9;
      this.butAddClient.TabStop = false;
      this.toolTp.SetToolTip(this.butAddClient, "Добавить новую запись справочника");
      this.butAddClient.UseVisualStyleBackColor = false;
      this.butAddClient.Click += new System.EventHandler(this.butAddClient_Click);
      // 
      // butClearOthod
      // 
      this.butClearOthod.Image = global::AccountingProduction.Properties.Resources.refreshpos;
      this.butClearOthod.Location = new System.Drawing.Point(364, 149);
      this.butClearOthod.Name = "butClearOthod";
      this.butClearOthod.Size = new System.Drawing.Size(26, 26);
      this.butClearOthod.TabIndex = 24;
      this.toolTp.SetToolTip(this.butClearOthod, "Очистить процент отхода");
      this.butClearOthod.UseVisualStyleBackColor = true;
      this.butClearOthod.Click += new System.EventHandler(this.butClearOthod_Click);
      // 
      // productionDataSet
      // 
      this.productionDataSet.DataSetName = "productionDataSet";
      this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // oRDERBindingSource
      // 
      this.oRDERBindingSource.DataMember = "ORDER";
      this.oRDERBindingSource.DataSource = this.productionDataSet;
      this.oRDERBindingSource.CurrentChanged += new System.EventHandler(this.oRDERBindingSource_CurrentChanged);
      // 
      // oRDERTableAdapter
      // 
      this.oRDERTableAdapter.ClearBeforeFill = true;
      // 
      // tableAdapterManager
      // 
      this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
      this.tableAdapterManager.CLIENT_FLTTableAdapter = null;
      this.tableAdapterManager.CLIENTTableAdapter = null;
      this.tableAdapterManager.EDIZMTableAdapter = null;
      this.tableAdapterManager.FORMULATableAdapter = null;
      this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = null;
      this.tableAdapterManager.INVENTORYTableAdapter = null;
      this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
      this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
      this.tableAdapterManager.KONTRACTTableAdapter = null;
      this.tableAdapterManager.ORDERPERTableAdapter = this.oRDERPERTableAdapter;
      this.tableAdapterManager.ORDERTableAdapter = this.oRDERTableAdapter;
      this.tableAdapterManager.ORG_FLTTableAdapter = null;
      this.tableAdapterManager.ORGTableAdapter = this.oRGTableAdapter;
      this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
      this.tableAdapterManager.PODRAZDTableAdapter = this.pODRAZDTableAdapter;
      this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
      this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
      this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
      this.tableAdapterManager.PRIHODTableAdapter = null;
      this.tableAdapterManager.PRODUCTTableAdapter = null;
      this.tableAdapterManager.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
      this.tableAdapterManager.RASHODTableAdapter = this.rASHODTableAdapter;
      this.tableAdapterManager.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
      this.tableAdapterManager.SETTINGSTableAdapter = null;
      this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = null;
      this.tableAdapterManager.TASKSTableAdapter = null;
      this.tableAdapterManager.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
      this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
      this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
      this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
      this.tableAdapterManager.TYPE_FLTTableAdapter = null;
      this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
      this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
      this.tableAdapterManager.USERSTableAdapter = this.uSERSTableAdapter;
      this.tableAdapterManager.WORKTableAdapter = null;
      // 
      // oRDERPERTableAdapter
      // 
      this.oRDERPERTableAdapter.ClearBeforeFill = true;
      // 
      // oRGTableAdapter
      // 
      this.oRGTableAdapter.ClearBeforeFill = false;
      // 
      // pODRAZDTableAdapter
      // 
      this.pODRAZDTableAdapter.ClearBeforeFill = false;
      // 
      // rASHODPRODUCTTableAdapter
      // 
      this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
      // 
      // rASHODTableAdapter
      // 
      this.rASHODTableAdapter.ClearBeforeFill = true;
      // 
      // rASHODWORKTableAdapter
      // 
      this.rASHODWORKTableAdapter.ClearBeforeFill = true;
      // 
      // tEMPLATEPERTableAdapter
      // 
      this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
      // 
      // tEMPLATETableAdapter
      // 
      this.tEMPLATETableAdapter.ClearBeforeFill = true;
      // 
      // tYPETableAdapter
      // 
      this.tYPETableAdapter.ClearBeforeFill = true;
      // 
      // uSERSTableAdapter
      // 
      this.uSERSTableAdapter.ClearBeforeFill = true;
      // 
      // oRDERBindingNavigator
      // 
      this.oRDERBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
      this.oRDERBindingNavigator.BindingSource = this.oRDERBindingSource;
      this.oRDERBindingNavigator.CountItem = this.bindingNavigatorCountItem;
      this.oRDERBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
      this.oRDERBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
      this.oRDERBindingNavigator.Location = new System.Drawing.Point(0, 0);
      this.oRDERBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
      this.oRDERBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.oRDERBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
      this.oRDERBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
      this.oRDERBindingNavigator.Name = "oRDERBindingNavigator";
      this.oRDERBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
      this.oRDERBindingNavigator.Size = new System.Drawing.Size(926, 25);
      this.oRDERBindingNavigator.TabIndex = 5;
      this.oRDERBindingNavigator.Text = "bindingNavigator1";
      // 
      // bindingNavigatorAddNewItem
      // 
      this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
      this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
      this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorAddNewItem.Text = "Add new";
      // 
      // bindingNavigatorCountItem
      // 
      this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
      this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
      this.bindingNavigatorCountItem.Text = "для {0}";
      this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
      // 
      // bindingNavigatorDeleteItem
      // 
      this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
      this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
      this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorDeleteItem.Text = "Delete";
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
      // cbxOrderper
      // 
      this.cbxOrderper.DataSource = this.oRDERPERBindingSource;
      this.cbxOrderper.DisplayMember = "TITLE";
      this.cbxOrderper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxOrderper.DropDownWidth = 100;
      this.cbxOrderper.Enabled = false;
      this.cbxOrderper.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.cbxOrderper.FormattingEnabled = true;
      this.cbxOrderper.Location = new System.Drawing.Point(128, 119);
      this.cbxOrderper.MaxDropDownItems = 5;
      this.cbxOrderper.Name = "cbxOrderper";
      this.cbxOrderper.Size = new System.Drawing.Size(230, 24);
      this.cbxOrderper.TabIndex = 18;
      this.cbxOrderper.ValueMember = "ORDERPER_ID";
      // 
      // oRDERPERBindingSource
      // 
      this.oRDERPERBindingSource.DataMember = "ORDERPER";
      this.oRDERPERBindingSource.DataSource = this.productionDataSet;
      // 
      // pnlTitle
      // 
      this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTitle.Controls.Add(this.pnlGrid);
      this.pnlTitle.Controls.Add(this.pnlUp);
      this.pnlTitle.Controls.Add(this.pnlUpWork);
      this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlTitle.Location = new System.Drawing.Point(0, 25);
      this.pnlTitle.Name = "pnlTitle";
      this.pnlTitle.Size = new System.Drawing.Size(926, 613);
      this.pnlTitle.TabIndex = 0;
      // 
      // pnlGrid
      // 
      this.pnlGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlGrid.Controls.Add(this.dgOrder);
      this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGrid.Location = new System.Drawing.Point(0, 236);
      this.pnlGrid.Name = "pnlGrid";
      this.pnlGrid.Size = new System.Drawing.Size(924, 375);
      this.pnlGrid.TabIndex = 14;
      // 
      // dgOrder
      // 
      this.dgOrder.AllowUserToAddRows = false;
      this.dgOrder.AllowUserToDeleteRows = false;
      this.dgOrder.AllowUserToResizeColumns = false;
      this.dgOrder.AllowUserToResizeRows = false;
      this.dgOrder.AutoGenerateColumns = false;
      this.dgOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dgOrder.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rASHODIDDataGridViewTextBoxColumn,
            this.oRDERIDDataGridViewTextBoxColumn,
            this.tYPEIDDataGridViewComboBoxColumn,
            this.tEMPLATEIDDataGridViewComboBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.hEIGHTDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewTextBoxColumn,
            this.nUMDataGridViewTextBoxColumn,
            this.nOMERDataGridViewTextBoxColumn,
            this.oTHODDataGridViewTextBoxColumn});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgOrder.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgOrder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgOrder.Location = new System.Drawing.Point(0, 0);
      this.dgOrder.MultiSelect = false;
      this.dgOrder.Name = "dgOrder";
      this.dgOrder.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
      this.dgOrder.ReadOnly = true;
      this.dgOrder.RowHeadersVisible = false;
      this.dgOrder.RowTemplate.ErrorText = "Ошибка ввода значения!";
      this.dgOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgOrder.Size = new System.Drawing.Size(922, 373);
      this.dgOrder.TabIndex = 1;
      this.dgOrder.TabStop = false;
      this.dgOrder.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgOrder_CellMouseDoubleClick);
      // 
      // rASHODIDDataGridViewTextBoxColumn
      // 
      this.rASHODIDDataGridViewTextBoxColumn.DataPropertyName = "RASHOD_ID";
      this.rASHODIDDataGridViewTextBoxColumn.HeaderText = "RASHOD_ID";
      this.rASHODIDDataGridViewTextBoxColumn.Name = "rASHODIDDataGridViewTextBoxColumn";
      this.rASHODIDDataGridViewTextBoxColumn.ReadOnly = true;
      this.rASHODIDDataGridViewTextBoxColumn.Visible = false;
      this.rASHODIDDataGridViewTextBoxColumn.Width = 98;
      // 
      // oRDERIDDataGridViewTextBoxColumn
      // 
      this.oRDERIDDataGridViewTextBoxColumn.DataPropertyName = "ORDER_ID";
      this.oRDERIDDataGridViewTextBoxColumn.HeaderText = "ORDER_ID";
      this.oRDERIDDataGridViewTextBoxColumn.Name = "oRDERIDDataGridViewTextBoxColumn";
      this.oRDERIDDataGridViewTextBoxColumn.ReadOnly = true;
      this.oRDERIDDataGridViewTextBoxColumn.Visible = false;
      this.oRDERIDDataGridViewTextBoxColumn.Width = 89;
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
      this.tYPEIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.tYPEIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.tYPEIDDataGridViewComboBoxColumn.ValueMember = "TYPE_ID";
      this.tYPEIDDataGridViewComboBoxColumn.Width = 87;
      // 
      // tYPEBindingSource
      // 
      this.tYPEBindingSource.DataMember = "TYPE";
      this.tYPEBindingSource.DataSource = this.productionDataSet;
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
      this.tEMPLATEIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.tEMPLATEIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.tEMPLATEIDDataGridViewComboBoxColumn.ValueMember = "TEMPLATE_ID";
      // 
      // tEMPLATEBindingSource
      // 
      this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
      this.tEMPLATEBindingSource.DataSource = this.productionDataSet;
      // 
      // wIDTHDataGridViewTextBoxColumn
      // 
      this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.wIDTHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
      this.wIDTHDataGridViewTextBoxColumn.HeaderText = "Длина";
      this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
      this.wIDTHDataGridViewTextBoxColumn.ReadOnly = true;
      this.wIDTHDataGridViewTextBoxColumn.Width = 67;
      // 
      // hEIGHTDataGridViewTextBoxColumn
      // 
      this.hEIGHTDataGridViewTextBoxColumn.DataPropertyName = "HEIGHT";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.hEIGHTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
      this.hEIGHTDataGridViewTextBoxColumn.HeaderText = "Ширина";
      this.hEIGHTDataGridViewTextBoxColumn.Name = "hEIGHTDataGridViewTextBoxColumn";
      this.hEIGHTDataGridViewTextBoxColumn.ReadOnly = true;
      this.hEIGHTDataGridViewTextBoxColumn.Width = 76;
      // 
      // cOUNTDataGridViewTextBoxColumn
      // 
      this.cOUNTDataGridViewTextBoxColumn.DataPropertyName = "COUNT";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.cOUNTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
      this.cOUNTDataGridViewTextBoxColumn.HeaderText = "Количество";
      this.cOUNTDataGridViewTextBoxColumn.Name = "cOUNTDataGridViewTextBoxColumn";
      this.cOUNTDataGridViewTextBoxColumn.ReadOnly = true;
      this.cOUNTDataGridViewTextBoxColumn.Width = 99;
      // 
      // nUMDataGridViewTextBoxColumn
      // 
      this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.nUMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
      this.nUMDataGridViewTextBoxColumn.HeaderText = "Маркер";
      this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
      this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
      this.nUMDataGridViewTextBoxColumn.Width = 74;
      // 
      // nOMERDataGridViewTextBoxColumn
      // 
      this.nOMERDataGridViewTextBoxColumn.DataPropertyName = "NOMER";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.nOMERDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
      this.nOMERDataGridViewTextBoxColumn.HeaderText = "Номер";
      this.nOMERDataGridViewTextBoxColumn.Name = "nOMERDataGridViewTextBoxColumn";
      this.nOMERDataGridViewTextBoxColumn.ReadOnly = true;
      this.nOMERDataGridViewTextBoxColumn.Width = 69;
      // 
      // oTHODDataGridViewTextBoxColumn
      // 
      this.oTHODDataGridViewTextBoxColumn.DataPropertyName = "OTHOD";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.oTHODDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
      this.oTHODDataGridViewTextBoxColumn.HeaderText = "Отход";
      this.oTHODDataGridViewTextBoxColumn.Name = "oTHODDataGridViewTextBoxColumn";
      this.oTHODDataGridViewTextBoxColumn.ReadOnly = true;
      this.oTHODDataGridViewTextBoxColumn.Width = 67;
      // 
      // rASHODBindingSource
      // 
      this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
      this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
      this.rASHODBindingSource.CurrentChanged += new System.EventHandler(this.rASHODBindingSource_CurrentChanged);
      // 
      // pnlUp
      // 
      this.pnlUp.AutoScroll = true;
      this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlUp.Controls.Add(this.butClearOthod);
      this.pnlUp.Controls.Add(this.sUMMANumericUpDown);
      this.pnlUp.Controls.Add(sUMMALabel);
      this.pnlUp.Controls.Add(this.butAddClient);
      this.pnlUp.Controls.Add(this.txtComment);
      this.pnlUp.Controls.Add(this.lbComment);
      this.pnlUp.Controls.Add(dT_CLOSELabel);
      this.pnlUp.Controls.Add(this.dT_CLOSEDateTimePicker);
      this.pnlUp.Controls.Add(lbClient);
      this.pnlUp.Controls.Add(this.cbxClient);
      this.pnlUp.Controls.Add(uSERS_IDLabel);
      this.pnlUp.Controls.Add(this.uSERS_IDComboBox);
      this.pnlUp.Controls.Add(dT_CHANGELabel);
      this.pnlUp.Controls.Add(this.dT_CHANGEDateTimePicker);
      this.pnlUp.Controls.Add(dTLabel);
      this.pnlUp.Controls.Add(this.dTDateTimePicker);
      this.pnlUp.Controls.Add(this.butAddPodrazd);
      this.pnlUp.Controls.Add(this.butAddTemplateper);
      this.pnlUp.Controls.Add(this.butAddOrg);
      this.pnlUp.Controls.Add(this.lbPodrazd);
      this.pnlUp.Controls.Add(this.cbxPodrazd);
      this.pnlUp.Controls.Add(this.lbOrderper);
      this.pnlUp.Controls.Add(this.cbxOrderper);
      this.pnlUp.Controls.Add(this.lbOrg);
      this.pnlUp.Controls.Add(this.cbxOrg);
      this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlUp.Location = new System.Drawing.Point(0, 50);
      this.pnlUp.Name = "pnlUp";
      this.pnlUp.Size = new System.Drawing.Size(924, 186);
      this.pnlUp.TabIndex = 0;
      // 
      // sUMMANumericUpDown
      // 
      this.sUMMANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.oRDERBindingSource, "SUMMA", true));
      this.sUMMANumericUpDown.DecimalPlaces = 2;
      this.sUMMANumericUpDown.Font = new System.Drawing.Font("Tahoma", 12F);
      this.sUMMANumericUpDown.Location = new System.Drawing.Point(242, 149);
      this.sUMMANumericUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
      this.sUMMANumericUpDown.Name = "sUMMANumericUpDown";
      this.sUMMANumericUpDown.Size = new System.Drawing.Size(116, 27);
      this.sUMMANumericUpDown.TabIndex = 23;
      this.sUMMANumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtComment
      // 
      this.txtComment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.oRDERBindingSource, "COMMENT", true));
      this.txtComment.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
      this.txtComment.Location = new System.Drawing.Point(128, 65);
      this.txtComment.MaxLength = 200;
      this.txtComment.Multiline = true;
      this.txtComment.Name = "txtComment";
      this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtComment.Size = new System.Drawing.Size(262, 48);
      this.txtComment.TabIndex = 11;
      // 
      // lbComment
      // 
      this.lbComment.AutoSize = true;
      this.lbComment.Location = new System.Drawing.Point(34, 82);
      this.lbComment.Name = "lbComment";
      this.lbComment.Size = new System.Drawing.Size(88, 14);
      this.lbComment.TabIndex = 10;
      this.lbComment.Text = "Комментарий:";
      this.lbComment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dT_CLOSEDateTimePicker
      // 
      this.dT_CLOSEDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.oRDERBindingSource, "DT_CLOSE", true));
      this.dT_CLOSEDateTimePicker.Font = new System.Drawing.Font("Tahoma", 10F);
      this.dT_CLOSEDateTimePicker.Location = new System.Drawing.Point(128, 35);
      this.dT_CLOSEDateTimePicker.Name = "dT_CLOSEDateTimePicker";
      this.dT_CLOSEDateTimePicker.Size = new System.Drawing.Size(154, 24);
      this.dT_CLOSEDateTimePicker.TabIndex = 6;
      // 
      // cbxClient
      // 
      this.cbxClient.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERBindingSource, "CLIENT_ID", true));
      this.cbxClient.DataSource = this.cLIENTBindingSource;
      this.cbxClient.DisplayMember = "TITLE";
      this.cbxClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxClient.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.cbxClient.FormattingEnabled = true;
      this.cbxClient.Location = new System.Drawing.Point(630, 35);
      this.cbxClient.Name = "cbxClient";
      this.cbxClient.Size = new System.Drawing.Size(250, 24);
      this.cbxClient.TabIndex = 8;
      this.cbxClient.ValueMember = "CLIENT_ID";
      this.cbxClient.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
      // 
      // cLIENTBindingSource
      // 
      this.cLIENTBindingSource.DataMember = "CLIENT";
      this.cLIENTBindingSource.DataSource = this.productionDataSet;
      // 
      // uSERS_IDComboBox
      // 
      this.uSERS_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERBindingSource, "USER_ID", true));
      this.uSERS_IDComboBox.DataSource = this.uSERSBindingSource;
      this.uSERS_IDComboBox.DisplayMember = "TITLE";
      this.uSERS_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.uSERS_IDComboBox.Enabled = false;
      this.uSERS_IDComboBox.FormattingEnabled = true;
      this.uSERS_IDComboBox.Location = new System.Drawing.Point(630, 95);
      this.uSERS_IDComboBox.Name = "uSERS_IDComboBox";
      this.uSERS_IDComboBox.Size = new System.Drawing.Size(250, 22);
      this.uSERS_IDComboBox.TabIndex = 16;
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
      this.dT_CHANGEDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.oRDERBindingSource, "DT_CHANGE", true));
      this.dT_CHANGEDateTimePicker.Enabled = false;
      this.dT_CHANGEDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dT_CHANGEDateTimePicker.Location = new System.Drawing.Point(630, 123);
      this.dT_CHANGEDateTimePicker.Name = "dT_CHANGEDateTimePicker";
      this.dT_CHANGEDateTimePicker.Size = new System.Drawing.Size(138, 22);
      this.dT_CHANGEDateTimePicker.TabIndex = 21;
      // 
      // dTDateTimePicker
      // 
      this.dTDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.oRDERBindingSource, "DT", true));
      this.dTDateTimePicker.Font = new System.Drawing.Font("Tahoma", 10F);
      this.dTDateTimePicker.Location = new System.Drawing.Point(128, 5);
      this.dTDateTimePicker.Name = "dTDateTimePicker";
      this.dTDateTimePicker.Size = new System.Drawing.Size(154, 24);
      this.dTDateTimePicker.TabIndex = 1;
      this.dTDateTimePicker.ValueChanged += new System.EventHandler(this.SelectChange);
      // 
      // lbPodrazd
      // 
      this.lbPodrazd.AutoSize = true;
      this.lbPodrazd.Location = new System.Drawing.Point(524, 70);
      this.lbPodrazd.Name = "lbPodrazd";
      this.lbPodrazd.Size = new System.Drawing.Size(100, 14);
      this.lbPodrazd.TabIndex = 12;
      this.lbPodrazd.Text = "Подразделение:";
      // 
      // cbxPodrazd
      // 
      this.cbxPodrazd.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERBindingSource, "PODRAZD_ID", true));
      this.cbxPodrazd.DataSource = this.pODRAZDBindingSource;
      this.cbxPodrazd.DisplayMember = "TITLE";
      this.cbxPodrazd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxPodrazd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.cbxPodrazd.FormattingEnabled = true;
      this.cbxPodrazd.Location = new System.Drawing.Point(630, 65);
      this.cbxPodrazd.Name = "cbxPodrazd";
      this.cbxPodrazd.Size = new System.Drawing.Size(250, 24);
      this.cbxPodrazd.TabIndex = 13;
      this.cbxPodrazd.ValueMember = "PODRAZD_ID";
      this.cbxPodrazd.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
      // 
      // pODRAZDBindingSource
      // 
      this.pODRAZDBindingSource.DataMember = "PODRAZD";
      this.pODRAZDBindingSource.DataSource = this.productionDataSet;
      // 
      // lbOrderper
      // 
      this.lbOrderper.AutoSize = true;
      this.lbOrderper.Location = new System.Drawing.Point(32, 124);
      this.lbOrderper.Name = "lbOrderper";
      this.lbOrderper.Size = new System.Drawing.Size(90, 14);
      this.lbOrderper.TabIndex = 17;
      this.lbOrderper.Text = "Готовый заказ:";
      // 
      // lbOrg
      // 
      this.lbOrg.AutoSize = true;
      this.lbOrg.Location = new System.Drawing.Point(540, 10);
      this.lbOrg.Name = "lbOrg";
      this.lbOrg.Size = new System.Drawing.Size(84, 14);
      this.lbOrg.TabIndex = 2;
      this.lbOrg.Text = "Организация:";
      // 
      // cbxOrg
      // 
      this.cbxOrg.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.oRDERBindingSource, "ORG_ID", true));
      this.cbxOrg.DataSource = this.oRGBindingSource;
      this.cbxOrg.DisplayMember = "TITLE";
      this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxOrg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.cbxOrg.FormattingEnabled = true;
      this.cbxOrg.Location = new System.Drawing.Point(630, 5);
      this.cbxOrg.Name = "cbxOrg";
      this.cbxOrg.Size = new System.Drawing.Size(250, 24);
      this.cbxOrg.TabIndex = 3;
      this.cbxOrg.ValueMember = "ORG_ID";
      this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
      // 
      // oRGBindingSource
      // 
      this.oRGBindingSource.DataMember = "ORG";
      this.oRGBindingSource.DataSource = this.productionDataSet;
      // 
      // pnlUpWork
      // 
      this.pnlUpWork.BackColor = System.Drawing.Color.AliceBlue;
      this.pnlUpWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlUpWork.Controls.Add(this.butDown);
      this.pnlUpWork.Controls.Add(this.butUp);
      this.pnlUpWork.Controls.Add(this.butPrint);
      this.pnlUpWork.Controls.Add(this.butDelWork);
      this.pnlUpWork.Controls.Add(this.butEditWork);
      this.pnlUpWork.Controls.Add(this.butAddWork);
      this.pnlUpWork.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlUpWork.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.pnlUpWork.Location = new System.Drawing.Point(0, 0);
      this.pnlUpWork.Name = "pnlUpWork";
      this.pnlUpWork.Size = new System.Drawing.Size(924, 50);
      this.pnlUpWork.TabIndex = 3;
      // 
      // rASHODPRODUCTBindingSource
      // 
      this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
      this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
      // 
      // tEMPLATEPERBindingSource
      // 
      this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
      this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
      // 
      // tEMPLATEPRODUCTBindingSource
      // 
      this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
      this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
      // 
      // tEMPLATEPRODUCTTableAdapter
      // 
      this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
      // 
      // sVOISTVAPRODUCTBindingSource
      // 
      this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
      this.sVOISTVAPRODUCTBindingSource.DataSource = this.productionDataSet;
      // 
      // sVOISTVAPRODUCTTableAdapter
      // 
      this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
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
      // cLIENTTableAdapter
      // 
      this.cLIENTTableAdapter.ClearBeforeFill = false;
      // 
      // rASHODWORKBindingSource
      // 
      this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
      this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
      // 
      // wORKBindingSource
      // 
      this.wORKBindingSource.DataMember = "WORK";
      this.wORKBindingSource.DataSource = this.productionDataSet;
      // 
      // wORKTableAdapter
      // 
      this.wORKTableAdapter.ClearBeforeFill = true;
      // 
      // tEMPLATEWORKBindingSource
      // 
      this.tEMPLATEWORKBindingSource.DataSource = this.tEMPLATEBindingSource;
      this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
      // 
      // tEMPLATEWORKTableAdapter
      // 
      this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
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
      // WorkOrder
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.AliceBlue;
      this.ClientSize = new System.Drawing.Size(926, 672);
      this.Controls.Add(this.pnlTitle);
      this.Controls.Add(this.oRDERBindingNavigator);
      this.Controls.Add(this.pnlDown);
      this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "WorkOrder";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Оформление заказа";
      this.Load += new System.EventHandler(this.WorkOrder_Load);
      this.Shown += new System.EventHandler(this.WorkOrder_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WorkOrder_KeyDown);
      this.pnlDown.ResumeLayout(false);
      this.cmPrint.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingNavigator)).EndInit();
      this.oRDERBindingNavigator.ResumeLayout(false);
      this.oRDERBindingNavigator.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
      this.pnlTitle.ResumeLayout(false);
      this.pnlGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).EndInit();
      if (this.rASHODBindingSource.SupportsSorting) this.rASHODBindingSource.Sort = "TYPE_ID, NOMER";
      this.pnlUp.ResumeLayout(false);
      this.pnlUp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cLIENTBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
      this.pnlUpWork.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Panel pnlDown;
    private System.Windows.Forms.Button Cancel;
    private System.Windows.Forms.Button butOk;
    private System.Windows.Forms.ToolTip toolTp;
    private ProductionDataSet productionDataSet;
    private System.Windows.Forms.BindingSource oRDERBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
    private AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    private System.Windows.Forms.BindingNavigator oRDERBindingNavigator;
    private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
    private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
    private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
    private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
    public System.Windows.Forms.ComboBox cbxOrderper;
    private System.Windows.Forms.Panel pnlTitle;
    private System.Windows.Forms.Panel pnlGrid;
    public System.Windows.Forms.DataGridView dgOrder;
    private System.Windows.Forms.Panel pnlUp;
    private System.Windows.Forms.ComboBox cbxClient;
    private System.Windows.Forms.ComboBox uSERS_IDComboBox;
    private System.Windows.Forms.DateTimePicker dT_CHANGEDateTimePicker;
    private System.Windows.Forms.DateTimePicker dTDateTimePicker;
    public System.Windows.Forms.Button butAddPodrazd;
    public System.Windows.Forms.Button butAddTemplateper;
    public System.Windows.Forms.Button butAddOrg;
    private System.Windows.Forms.Label lbPodrazd;
    public System.Windows.Forms.ComboBox cbxPodrazd;
    private System.Windows.Forms.Label lbOrderper;
    private System.Windows.Forms.Label lbOrg;
    public System.Windows.Forms.ComboBox cbxOrg;
    private System.Windows.Forms.Panel pnlUpWork;
    private System.Windows.Forms.Button butDown;
    private System.Windows.Forms.Button butUp;
    private System.Windows.Forms.Button butPrint;
    private System.Windows.Forms.Button butDelWork;
    private System.Windows.Forms.Button butEditWork;
    private System.Windows.Forms.Button butAddWork;
    private AccountingProduction.ProductionDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
    private System.Windows.Forms.BindingSource rASHODBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
    private System.Windows.Forms.BindingSource tYPEBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
    private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
    private System.Windows.Forms.BindingSource rASHODPRODUCTBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
    private System.Windows.Forms.BindingSource oRGBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
    private System.Windows.Forms.BindingSource oRDERPERBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
    private System.Windows.Forms.BindingSource tEMPLATEPERBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
    private System.Windows.Forms.BindingSource uSERSBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
    private System.Windows.Forms.BindingSource pODRAZDBindingSource;
    private System.Windows.Forms.BindingSource tEMPLATEPRODUCTBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
    private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
    private System.Windows.Forms.BindingSource eDIZMBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
    private System.Windows.Forms.BindingSource pRODUCTBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
    private System.Windows.Forms.ContextMenuStrip cmPrint;
    private System.Windows.Forms.ToolStripMenuItem технологическаяКартаToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem накладнаяНаВыдачу;
    private System.Windows.Forms.ToolStripMenuItem технологическаяКартаЗаказToolStripMenuItem;
    public System.Windows.Forms.TextBox txtComment;
    private System.Windows.Forms.Label lbComment;
    private System.Windows.Forms.DateTimePicker dT_CLOSEDateTimePicker;
    private System.Windows.Forms.BindingSource cLIENTBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.CLIENTTableAdapter cLIENTTableAdapter;
    public System.Windows.Forms.Button butAddClient;
    private System.Windows.Forms.NumericUpDown sUMMANumericUpDown;
    private System.Windows.Forms.DataGridViewTextBoxColumn rASHODIDDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn oRDERIDDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn tYPEIDDataGridViewComboBoxColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn tEMPLATEIDDataGridViewComboBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn hEIGHTDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn cOUNTDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nOMERDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn oTHODDataGridViewTextBoxColumn;
    private System.Windows.Forms.ToolStripMenuItem составЗаказаToolStripMenuItem;
    private System.Windows.Forms.Button butClearOthod;
    private System.Windows.Forms.ToolStripMenuItem накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem;
    private System.Windows.Forms.BindingSource rASHODWORKBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
    private System.Windows.Forms.BindingSource wORKBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
    private System.Windows.Forms.BindingSource tEMPLATEWORKBindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
    private System.Windows.Forms.BindingSource fORMULABindingSource;
    private AccountingProduction.ProductionDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;
  }
}
