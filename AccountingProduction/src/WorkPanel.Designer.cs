namespace AccountingProduction
{
    partial class WorkPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Реестр приходных накладных");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Приход по дням");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Приход за период");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Приход за месяц по материалам");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Приход материалов", new System.Windows.Forms.TreeNode[] {
                        treeNode1,
                        treeNode2,
                        treeNode3,
                        treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Выдача по дням");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Выдача за период");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Выдача за период в суммах");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Выдача за месяц по материалам");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Выдача материалов", new System.Windows.Forms.TreeNode[] {
                        treeNode6,
                        treeNode7,
                        treeNode8,
                        treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Оборотная ведомость");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Ведомость остатков");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Журнал движения материалов");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Остатки материалов", new System.Windows.Forms.TreeNode[] {
                        treeNode11,
                        treeNode12,
                        treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Количество изделий");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Объем по заказчикам");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Объем по макетам");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Объем по подразделениям");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Объемы производства", new System.Windows.Forms.TreeNode[] {
                        treeNode15,
                        treeNode16,
                        treeNode17,
                        treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("По организациям");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("По заказчикам");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("По подразделениям");
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.tabGeneral = new System.Windows.Forms.TabControl();
            this.tabWork = new System.Windows.Forms.TabPage();
            this.pnlTitleWork = new System.Windows.Forms.Panel();
            this.dgWork = new System.Windows.Forms.DataGridView();
            this.pnlUpWork = new System.Windows.Forms.Panel();
            this.butAddWork = new System.Windows.Forms.Button();
            this.butKorWork = new System.Windows.Forms.Button();
            this.butDelWork = new System.Windows.Forms.Button();
            this.butCopyOrder = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.sendCalendar = new System.Windows.Forms.Button();
            this.txtNumSearch = new System.Windows.Forms.TextBox();
            this.lbNumSearch = new System.Windows.Forms.Label();
            this.pnlLeftWork = new System.Windows.Forms.Panel();
            this.butOrder = new System.Windows.Forms.Button();
            this.butPrihod = new System.Windows.Forms.Button();
            this.butKontract = new System.Windows.Forms.Button();
            this.butInv = new System.Windows.Forms.Button();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.pnlTitleChart = new System.Windows.Forms.Panel();
            this.chartCount = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlRightChart = new System.Windows.Forms.Panel();
            this.tvChartMain = new System.Windows.Forms.TreeView();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.tvGeneral = new System.Windows.Forms.TreeView();
            this.tabSvoistva = new System.Windows.Forms.TabPage();
            this.pnlTitleSvt = new System.Windows.Forms.Panel();
            this.dgSvt = new System.Windows.Forms.DataGridView();
            this.pnlUpSvt = new System.Windows.Forms.Panel();
            this.butAddSvt = new System.Windows.Forms.Button();
            this.butKorSvt = new System.Windows.Forms.Button();
            this.butDelSvt = new System.Windows.Forms.Button();
            this.butCopy = new System.Windows.Forms.Button();
            this.txtSvtSearch = new System.Windows.Forms.TextBox();
            this.lbSvtSearch = new System.Windows.Forms.Label();
            this.pnlLeftSvt = new System.Windows.Forms.Panel();
            this.butSvtProd = new System.Windows.Forms.Button();
            this.butTemplate = new System.Windows.Forms.Button();
            this.butOrderper = new System.Windows.Forms.Button();
            this.tabSpr = new System.Windows.Forms.TabPage();
            this.pnlTitleSpr = new System.Windows.Forms.Panel();
            this.dgSpr = new System.Windows.Forms.DataGridView();
            this.pnlUpSpr = new System.Windows.Forms.Panel();
            this.butAddSpr = new System.Windows.Forms.Button();
            this.butKorSpr = new System.Windows.Forms.Button();
            this.butDelSpr = new System.Windows.Forms.Button();
            this.txtSearchSpr = new System.Windows.Forms.TextBox();
            this.lbSearchSpr = new System.Windows.Forms.Label();
            this.pnlLeftSpr = new System.Windows.Forms.Panel();
            this.butOrg = new System.Windows.Forms.Button();
            this.butPostavshik = new System.Windows.Forms.Button();
            this.butClient = new System.Windows.Forms.Button();
            this.butPodrazd = new System.Windows.Forms.Button();
            this.butType = new System.Windows.Forms.Button();
            this.butEdizm = new System.Windows.Forms.Button();
            this.butProduct = new System.Windows.Forms.Button();
            this.butWork = new System.Windows.Forms.Button();
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.scCalendar = new System.Windows.Forms.SplitContainer();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.monthView = new System.Windows.Forms.Calendar.MonthView();
            this.pnlTask = new System.Windows.Forms.Panel();
            this.dgTasks = new System.Windows.Forms.Calendar.Calendar();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.butRefresh = new System.Windows.Forms.Button();
            this.chkUsers = new System.Windows.Forms.CheckBox();
            this.lbdtThis = new System.Windows.Forms.Label();
            this.dtThis = new System.Windows.Forms.DateTimePicker();
            this.lbdtBeg = new System.Windows.Forms.Label();
            this.dtBeg = new System.Windows.Forms.DateTimePicker();
            this.lbPO = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lbOrg = new System.Windows.Forms.Label();
            this.cbxOrg = new System.Windows.Forms.ComboBox();
            this.lbClient = new System.Windows.Forms.Label();
            this.cbxClient = new System.Windows.Forms.ComboBox();
            this.lbPodrazdelenie = new System.Windows.Forms.Label();
            this.cbxPodrazd = new System.Windows.Forms.ComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lbPostavshik = new System.Windows.Forms.Label();
            this.cbxPostavshik = new System.Windows.Forms.ComboBox();
            this.lbKontract = new System.Windows.Forms.Label();
            this.cbxKontract = new System.Windows.Forms.ComboBox();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.dtInfoBeg = new System.Windows.Forms.DateTimePicker();
            this.lbTaskBeg = new System.Windows.Forms.Label();
            this.gbNews = new System.Windows.Forms.GroupBox();
            this.rtbNews = new System.Windows.Forms.WebBrowser();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.CopyProgress = new System.Windows.Forms.ProgressBar();
            this.lbSostoyanie = new System.Windows.Forms.Label();
            this.orderSett = new System.Windows.Forms.MenuStrip();
            this.настройкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сменитьПользователяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.обновлениеПрограммыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripДобавить = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripИзменить = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripУдалить = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.копироватьШаблонtoolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьШаблоныToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьЗаказToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьНаДатуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.составЗаказаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оптимальныйРаскройПолотнаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выполненныхРаботПоЗаказуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.анализВыполненияКонтрактаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imgPrint = new System.Windows.Forms.ImageList(this.components);
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.toolTp = new System.Windows.Forms.ToolTip(this.components);
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.productionDataSet = new AccountingProduction.ProductionDataSet();
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cHARTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cHARTDATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cLIENT_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kONTRACT_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pOSTAVSHIK_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZD_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRG_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tYPE_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sETTINGSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sALDOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iNVENTORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cLIENTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRIHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pOSTAVSHIKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kONTRACTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fORMULABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.WORKTableAdapter();
            this.tASKSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TASKSTableAdapter();
            this.cHARTDATETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.CHARTDATETableAdapter();
            this.rASHODWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODWORKTableAdapter();
            this.tEMPLATEWORKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.cLIENT_FLTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.CLIENT_FLTTableAdapter();
            this.sETTINGSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SETTINGSTableAdapter();
            this.sALDOTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SALDOTableAdapter();
            this.oRDERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERTableAdapter();
            this.rASHODPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODPRODUCTTableAdapter();
            this.rASHODTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.RASHODTableAdapter();
            this.oRDERPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORDERPERTableAdapter();
            this.tEMPLATEPERTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.tEMPLATETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TEMPLATETableAdapter();
            this.cHARTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.CHARTTableAdapter();
            this.pOSTAVSHIK_FLTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.POSTAVSHIK_FLTTableAdapter();
            this.pODRAZD_FLTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PODRAZD_FLTTableAdapter();
            this.oRG_FLTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORG_FLTTableAdapter();
            this.kONTRACT_FLTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.KONTRACT_FLTTableAdapter();
            this.iNVENTORYTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.INVENTORYTableAdapter();
            this.cLIENTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.CLIENTTableAdapter();
            this.uSERSTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.USERSTableAdapter();
            this.pRIHODTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PRIHODTableAdapter();
            this.pODRAZDTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PODRAZDTableAdapter();
            this.oRGTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.ORGTableAdapter();
            this.eDIZMTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.EDIZMTableAdapter();
            this.kONTRACTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.KONTRACTTableAdapter();
            this.pOSTAVSHIKTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.POSTAVSHIKTableAdapter();
            this.pRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.PRODUCTTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.tYPETableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TYPETableAdapter();
            this.tYPE_FLTTableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.TYPE_FLTTableAdapter();
            this.fORMULATableAdapter = new AccountingProduction.ProductionDataSetTableAdapters.FORMULATableAdapter();
            this.tableCopyOrder = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.tableCopyOrderper = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.tableCopyTemplate = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.tableAdapterManager = new AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager();
            this.pnlTitle.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabWork.SuspendLayout();
            this.pnlTitleWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
            this.pnlUpWork.SuspendLayout();
            this.pnlLeftWork.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.pnlTitleChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.pnlRightChart.SuspendLayout();
            this.pnlPrint.SuspendLayout();
            this.tabSvoistva.SuspendLayout();
            this.pnlTitleSvt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSvt)).BeginInit();
            this.pnlUpSvt.SuspendLayout();
            this.pnlLeftSvt.SuspendLayout();
            this.tabSpr.SuspendLayout();
            this.pnlTitleSpr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpr)).BeginInit();
            this.pnlUpSpr.SuspendLayout();
            this.pnlLeftSpr.SuspendLayout();
            this.tabCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCalendar)).BeginInit();
            this.scCalendar.Panel1.SuspendLayout();
            this.scCalendar.Panel2.SuspendLayout();
            this.scCalendar.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.pnlTask.SuspendLayout();
            this.gbSettings.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbNews.SuspendLayout();
            this.pnlDown.SuspendLayout();
            this.orderSett.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.cmCopy.SuspendLayout();
            this.cmPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cHARTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cHARTDATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENT_FLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACT_FLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIK_FLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZD_FLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRG_FLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPE_FLTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sETTINGSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sALDOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.tabGeneral);
            this.pnlTitle.Controls.Add(this.gbSettings);
            this.pnlTitle.Controls.Add(this.gbInfo);
            this.pnlTitle.Controls.Add(this.gbNews);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 24);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1264, 711);
            this.pnlTitle.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabGeneral.Controls.Add(this.tabWork);
            this.tabGeneral.Controls.Add(this.tabReport);
            this.tabGeneral.Controls.Add(this.tabSvoistva);
            this.tabGeneral.Controls.Add(this.tabSpr);
            this.tabGeneral.Controls.Add(this.tabCalendar);
            this.tabGeneral.Location = new System.Drawing.Point(3, 3);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.SelectedIndex = 0;
            this.tabGeneral.Size = new System.Drawing.Size(1003, 705);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.SelectedIndexChanged += new System.EventHandler(this.tabGeneral_SelectedIndexChanged);
            // 
            // tabWork
            // 
            this.tabWork.Controls.Add(this.pnlTitleWork);
            this.tabWork.Location = new System.Drawing.Point(4, 23);
            this.tabWork.Name = "tabWork";
            this.tabWork.Padding = new System.Windows.Forms.Padding(3);
            this.tabWork.Size = new System.Drawing.Size(995, 678);
            this.tabWork.TabIndex = 0;
            this.tabWork.Text = "Документы";
            this.tabWork.UseVisualStyleBackColor = true;
            // 
            // pnlTitleWork
            // 
            this.pnlTitleWork.Controls.Add(this.dgWork);
            this.pnlTitleWork.Controls.Add(this.pnlUpWork);
            this.pnlTitleWork.Controls.Add(this.pnlLeftWork);
            this.pnlTitleWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleWork.Location = new System.Drawing.Point(3, 3);
            this.pnlTitleWork.Name = "pnlTitleWork";
            this.pnlTitleWork.Size = new System.Drawing.Size(989, 672);
            this.pnlTitleWork.TabIndex = 0;
            // 
            // dgWork
            // 
            this.dgWork.AllowUserToAddRows = false;
            this.dgWork.AllowUserToDeleteRows = false;
            this.dgWork.AllowUserToResizeRows = false;
            this.dgWork.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgWork.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgWork.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWork.ContextMenuStrip = this.cmsMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgWork.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWork.Location = new System.Drawing.Point(150, 50);
            this.dgWork.MultiSelect = false;
            this.dgWork.Name = "dgWork";
            this.dgWork.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgWork.ReadOnly = true;
            this.dgWork.RowHeadersVisible = false;
            this.dgWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWork.Size = new System.Drawing.Size(839, 622);
            this.dgWork.TabIndex = 2;
            this.dgWork.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseDoubleClick);
            this.dgWork.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgWork_CellMouseDown);
            this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.Controls.Add(this.txtNumSearch);
            this.pnlUpWork.Controls.Add(this.lbNumSearch);
            this.pnlUpWork.Controls.Add(this.sendCalendar);
            this.pnlUpWork.Controls.Add(this.butPrint);
            this.pnlUpWork.Controls.Add(this.butCopyOrder);
            this.pnlUpWork.Controls.Add(this.butDelWork);
            this.pnlUpWork.Controls.Add(this.butKorWork);
            this.pnlUpWork.Controls.Add(this.butAddWork);
            this.pnlUpWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpWork.Location = new System.Drawing.Point(150, 0);
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new System.Drawing.Size(839, 50);
            this.pnlUpWork.TabIndex = 1;
            // 
            // butAddWork
            // 
            this.butAddWork.BackColor = System.Drawing.Color.White;
            this.butAddWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddWork.Image = global::AccountingProduction.Properties.Resources.add;
            this.butAddWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddWork.Location = new System.Drawing.Point(0, 0);
            this.butAddWork.Name = "butAddWork";
            this.butAddWork.Size = new System.Drawing.Size(88, 50);
            this.butAddWork.TabIndex = 0;
            this.butAddWork.Text = "Добавить (F3)";
            this.butAddWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddWork, "Добавить новую запись");
            this.butAddWork.UseVisualStyleBackColor = false;
            this.butAddWork.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butKorWork
            // 
            this.butKorWork.BackColor = System.Drawing.Color.White;
            this.butKorWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butKorWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butKorWork.Image = global::AccountingProduction.Properties.Resources.edit;
            this.butKorWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butKorWork.Location = new System.Drawing.Point(88, 0);
            this.butKorWork.Name = "butKorWork";
            this.butKorWork.Size = new System.Drawing.Size(88, 50);
            this.butKorWork.TabIndex = 1;
            this.butKorWork.Text = "Изменить (F4)";
            this.butKorWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butKorWork, "Изменить выбранную запись");
            this.butKorWork.UseVisualStyleBackColor = false;
            this.butKorWork.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelWork
            // 
            this.butDelWork.BackColor = System.Drawing.Color.White;
            this.butDelWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDelWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelWork.Image = global::AccountingProduction.Properties.Resources.delete;
            this.butDelWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDelWork.Location = new System.Drawing.Point(176, 0);
            this.butDelWork.Name = "butDelWork";
            this.butDelWork.Size = new System.Drawing.Size(88, 50);
            this.butDelWork.TabIndex = 2;
            this.butDelWork.Text = "Удалить (Del)";
            this.butDelWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelWork, "Удалить выбранную запись");
            this.butDelWork.UseVisualStyleBackColor = false;
            this.butDelWork.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butCopyOrder
            // 
            this.butCopyOrder.BackColor = System.Drawing.Color.White;
            this.butCopyOrder.ContextMenuStrip = this.cmCopy;
            this.butCopyOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.butCopyOrder.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butCopyOrder.Image = global::AccountingProduction.Properties.Resources.loadorder;
            this.butCopyOrder.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butCopyOrder.Location = new System.Drawing.Point(264, 0);
            this.butCopyOrder.Name = "butCopyOrder";
            this.butCopyOrder.Size = new System.Drawing.Size(88, 50);
            this.butCopyOrder.TabIndex = 3;
            this.butCopyOrder.Text = "Копировать";
            this.butCopyOrder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butCopyOrder, "Копировать заказ на другую дату");
            this.butCopyOrder.UseVisualStyleBackColor = false;
            this.butCopyOrder.Visible = false;
            this.butCopyOrder.Click += new System.EventHandler(this.butCopyOrder_Click);
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.White;
            this.butPrint.ContextMenuStrip = this.cmPrint;
            this.butPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrint.Image = global::AccountingProduction.Properties.Resources.print;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butPrint.Location = new System.Drawing.Point(352, 0);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(88, 50);
            this.butPrint.TabIndex = 4;
            this.butPrint.Text = "Распечатать";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butPrint, "Печать выходных форм");
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Visible = false;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // sendCalendar
            // 
            this.sendCalendar.BackColor = System.Drawing.Color.White;
            this.sendCalendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.sendCalendar.Enabled = false;
            this.sendCalendar.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sendCalendar.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.sendCalendar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sendCalendar.Location = new System.Drawing.Point(440, 0);
            this.sendCalendar.Name = "sendCalendar";
            this.sendCalendar.Size = new System.Drawing.Size(88, 50);
            this.sendCalendar.TabIndex = 5;
            this.sendCalendar.Text = "В календарь";
            this.sendCalendar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.sendCalendar, "Поставить выполнение заказа в календарь");
            this.sendCalendar.UseVisualStyleBackColor = false;
            this.sendCalendar.Click += new System.EventHandler(this.sendCalendar_Click);
            // 
            // lbNumSearch
            // 
            this.lbNumSearch.AutoSize = true;
            this.lbNumSearch.Location = new System.Drawing.Point(544, 18);
            this.lbNumSearch.Name = "lbNumSearch";
            this.lbNumSearch.Size = new System.Drawing.Size(46, 14);
            this.lbNumSearch.TabIndex = 6;
            this.lbNumSearch.Text = "Номер:";
            this.lbNumSearch.Visible = false;
            // 
            // txtNumSearch
            // 
            this.txtNumSearch.Location = new System.Drawing.Point(596, 14);
            this.txtNumSearch.Name = "txtNumSearch";
            this.txtNumSearch.Size = new System.Drawing.Size(200, 22);
            this.txtNumSearch.TabIndex = 7;
            this.txtNumSearch.Visible = false;
            this.txtNumSearch.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // pnlLeftWork
            // 
            this.pnlLeftWork.Controls.Add(this.butInv);
            this.pnlLeftWork.Controls.Add(this.butKontract);
            this.pnlLeftWork.Controls.Add(this.butPrihod);
            this.pnlLeftWork.Controls.Add(this.butOrder);
            this.pnlLeftWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftWork.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftWork.Name = "pnlLeftWork";
            this.pnlLeftWork.Size = new System.Drawing.Size(150, 672);
            this.pnlLeftWork.TabIndex = 0;
            // 
            // butOrder
            // 
            this.butOrder.BackColor = System.Drawing.Color.White;
            this.butOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.butOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butOrder.Location = new System.Drawing.Point(0, 0);
            this.butOrder.Name = "butOrder";
            this.butOrder.Size = new System.Drawing.Size(150, 60);
            this.butOrder.TabIndex = 0;
            this.butOrder.Tag = "0";
            this.butOrder.Text = "Заказы";
            this.butOrder.UseVisualStyleBackColor = false;
            this.butOrder.Click += new System.EventHandler(this.butOrder_Click);
            // 
            // butPrihod
            // 
            this.butPrihod.BackColor = System.Drawing.Color.White;
            this.butPrihod.Dock = System.Windows.Forms.DockStyle.Top;
            this.butPrihod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrihod.Location = new System.Drawing.Point(0, 60);
            this.butPrihod.Name = "butPrihod";
            this.butPrihod.Size = new System.Drawing.Size(150, 60);
            this.butPrihod.TabIndex = 1;
            this.butPrihod.Tag = "1";
            this.butPrihod.Text = "Приход материалов";
            this.butPrihod.UseVisualStyleBackColor = false;
            this.butPrihod.Click += new System.EventHandler(this.butPrihod_Click);
            // 
            // butKontract
            // 
            this.butKontract.BackColor = System.Drawing.Color.White;
            this.butKontract.Dock = System.Windows.Forms.DockStyle.Top;
            this.butKontract.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butKontract.Location = new System.Drawing.Point(0, 120);
            this.butKontract.Name = "butKontract";
            this.butKontract.Size = new System.Drawing.Size(150, 60);
            this.butKontract.TabIndex = 2;
            this.butKontract.Tag = "2";
            this.butKontract.Text = "Контракты";
            this.butKontract.UseVisualStyleBackColor = false;
            this.butKontract.Click += new System.EventHandler(this.butKontract_Click);
            // 
            // butInv
            // 
            this.butInv.BackColor = System.Drawing.Color.White;
            this.butInv.Dock = System.Windows.Forms.DockStyle.Top;
            this.butInv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butInv.Location = new System.Drawing.Point(0, 180);
            this.butInv.Name = "butInv";
            this.butInv.Size = new System.Drawing.Size(150, 60);
            this.butInv.TabIndex = 3;
            this.butInv.Tag = "3";
            this.butInv.Text = "Инвентаризация";
            this.butInv.UseVisualStyleBackColor = false;
            this.butInv.Click += new System.EventHandler(this.butInv_Click);
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.pnlChart);
            this.tabReport.Controls.Add(this.pnlPrint);
            this.tabReport.Location = new System.Drawing.Point(4, 23);
            this.tabReport.Name = "tabReport";
            this.tabReport.Padding = new System.Windows.Forms.Padding(3);
            this.tabReport.Size = new System.Drawing.Size(995, 678);
            this.tabReport.TabIndex = 1;
            this.tabReport.Text = "Отчеты и графики";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.pnlTitleChart);
            this.pnlChart.Controls.Add(this.pnlRightChart);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Location = new System.Drawing.Point(303, 3);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(689, 672);
            this.pnlChart.TabIndex = 1;
            // 
            // pnlTitleChart
            // 
            this.pnlTitleChart.Controls.Add(this.chartCount);
            this.pnlTitleChart.Controls.Add(this.chart);
            this.pnlTitleChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleChart.Location = new System.Drawing.Point(0, 0);
            this.pnlTitleChart.Name = "pnlTitleChart";
            this.pnlTitleChart.Size = new System.Drawing.Size(489, 672);
            this.pnlTitleChart.TabIndex = 0;
            // 
            // chartCount
            // 
            chartArea2.Name = "ChartArea1";
            this.chartCount.ChartAreas.Add(chartArea2);
            this.chartCount.DataSource = this.cHARTDATEBindingSource;
            this.chartCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCount.Location = new System.Drawing.Point(0, 336);
            this.chartCount.Name = "chartCount";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Series1";
            series2.XValueMember = "DT";
            series2.YValueMembers = "KOL";
            this.chartCount.Series.Add(series2);
            this.chartCount.Size = new System.Drawing.Size(489, 336);
            this.chartCount.TabIndex = 1;
            this.chartCount.Text = "Количество заказов по дням";
            // 
            // chart
            // 
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.DataSource = this.cHARTBindingSource;
            this.chart.Dock = System.Windows.Forms.DockStyle.Top;
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.Name = "Series1";
            series1.XValueMember = "TITLE";
            series1.YValueMembers = "SUMMA";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(489, 336);
            this.chart.TabIndex = 0;
            this.chart.Text = "Сумма заказов";
            // 
            // pnlRightChart
            // 
            this.pnlRightChart.Controls.Add(this.tvChartMain);
            this.pnlRightChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightChart.Location = new System.Drawing.Point(489, 0);
            this.pnlRightChart.Name = "pnlRightChart";
            this.pnlRightChart.Size = new System.Drawing.Size(200, 672);
            this.pnlRightChart.TabIndex = 1;
            // 
            // tvChartMain
            // 
            this.tvChartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvChartMain.Location = new System.Drawing.Point(0, 0);
            this.tvChartMain.Name = "tvChartMain";
            treeNode20.Name = "nChartOrg";
            treeNode20.Text = "По организациям";
            treeNode21.Name = "nChartClient";
            treeNode21.Text = "По заказчикам";
            treeNode22.Name = "nChartPodrazd";
            treeNode22.Text = "По подразделениям";
            this.tvChartMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                        treeNode20,
                        treeNode21,
                        treeNode22});
            this.tvChartMain.Size = new System.Drawing.Size(200, 672);
            this.tvChartMain.TabIndex = 0;
            this.tvChartMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvChartMain_NodeMouseDoubleClick);
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.tvGeneral);
            this.pnlPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPrint.Location = new System.Drawing.Point(3, 3);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(300, 672);
            this.pnlPrint.TabIndex = 0;
            // 
            // tvGeneral
            // 
            this.tvGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneral.Location = new System.Drawing.Point(0, 0);
            this.tvGeneral.Name = "tvGeneral";
            treeNode1.Name = "nVedNakl";
            treeNode1.Text = "Реестр приходных накладных";
            treeNode2.Name = "nVedDay";
            treeNode2.Text = "Приход по дням";
            treeNode3.Name = "nVedDate";
            treeNode3.Text = "Приход за период";
            treeNode4.Name = "nVedDetail";
            treeNode4.Text = "Приход за месяц по материалам";
            treeNode5.Name = "nPrihod";
            treeNode5.Text = "Приход материалов";
            treeNode6.Name = "nNaklDay";
            treeNode6.Text = "Выдача по дням";
            treeNode7.Name = "nNaklDate";
            treeNode7.Text = "Выдача за период";
            treeNode8.Name = "nNaklDateSum";
            treeNode8.Text = "Выдача за период в суммах";
            treeNode9.Name = "nNaklDetail";
            treeNode9.Text = "Выдача за месяц по материалам";
            treeNode10.Name = "nRashod";
            treeNode10.Text = "Выдача материалов";
            treeNode11.Name = "nOborotVed";
            treeNode11.Text = "Оборотная ведомость";
            treeNode12.Name = "nSaldoVed";
            treeNode12.Text = "Ведомость остатков";
            treeNode13.Name = "nJurnalVed";
            treeNode13.Text = "Журнал движения материалов";
            treeNode14.Name = "nSaldo";
            treeNode14.Text = "Остатки материалов";
            treeNode15.Name = "nKolIzd";
            treeNode15.Text = "Количество изделий";
            treeNode16.Name = "nVolumeClient";
            treeNode16.Text = "Объем по заказчикам";
            treeNode17.Name = "nVolumeMaket";
            treeNode17.Text = "Объем по макетам";
            treeNode18.Name = "nVolumePodrazd";
            treeNode18.Text = "Объем по подразделениям";
            treeNode19.Name = "nVolume";
            treeNode19.Text = "Объемы производства";
            this.tvGeneral.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                        treeNode5,
                        treeNode10,
                        treeNode14,
                        treeNode19});
            this.tvGeneral.Size = new System.Drawing.Size(300, 672);
            this.tvGeneral.TabIndex = 0;
            this.tvGeneral.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGeneral_NodeMouseDoubleClick);
            // 
            // tabSvoistva
            // 
            this.tabSvoistva.Controls.Add(this.pnlTitleSvt);
            this.tabSvoistva.Location = new System.Drawing.Point(4, 23);
            this.tabSvoistva.Name = "tabSvoistva";
            this.tabSvoistva.Padding = new System.Windows.Forms.Padding(3);
            this.tabSvoistva.Size = new System.Drawing.Size(995, 678);
            this.tabSvoistva.TabIndex = 2;
            this.tabSvoistva.Text = "Свойство";
            this.tabSvoistva.UseVisualStyleBackColor = true;
            // 
            // pnlTitleSvt
            // 
            this.pnlTitleSvt.Controls.Add(this.dgSvt);
            this.pnlTitleSvt.Controls.Add(this.pnlUpSvt);
            this.pnlTitleSvt.Controls.Add(this.pnlLeftSvt);
            this.pnlTitleSvt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleSvt.Location = new System.Drawing.Point(3, 3);
            this.pnlTitleSvt.Name = "pnlTitleSvt";
            this.pnlTitleSvt.Size = new System.Drawing.Size(989, 672);
            this.pnlTitleSvt.TabIndex = 0;
            // 
            // dgSvt
            // 
            this.dgSvt.AllowUserToAddRows = false;
            this.dgSvt.AllowUserToDeleteRows = false;
            this.dgSvt.AllowUserToResizeRows = false;
            this.dgSvt.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgSvt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSvt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSvt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSvt.ContextMenuStrip = this.cmsMenu;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSvt.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgSvt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSvt.Location = new System.Drawing.Point(150, 50);
            this.dgSvt.MultiSelect = false;
            this.dgSvt.Name = "dgSvt";
            this.dgSvt.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.temp.ShowLookup);
            this.dgSvt.ReadOnly = true;
            this.dgSvt.RowHeadersVisible = false;
            this.dgSvt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSvt.Size = new System.Drawing.Size(839, 622);
            this.dgSvt.TabIndex = 2;
            this.dgSvt.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseDoubleClick);
            this.dgSvt.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSvt_CellMouseDown);
            this.dgSvt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // pnlUpSvt
            // 
            this.pnlUpSvt.Controls.Add(this.txtSvtSearch);
            this.pnlUpSvt.Controls.Add(this.lbSvtSearch);
            this.pnlUpSvt.Controls.Add(this.butCopy);
            this.pnlUpSvt.Controls.Add(this.butDelSvt);
            this.pnlUpSvt.Controls.Add(this.butKorSvt);
            this.pnlUpSvt.Controls.Add(this.butAddSvt);
            this.pnlUpSvt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpSvt.Location = new System.Drawing.Point(150, 0);
            this.pnlUpSvt.Name = "pnlUpSvt";
            this.pnlUpSvt.Size = new System.Drawing.Size(839, 50);
            this.pnlUpSvt.TabIndex = 1;
            // 
            // butAddSvt
            // 
            this.butAddSvt.BackColor = System.Drawing.Color.White;
            this.butAddSvt.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddSvt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddSvt.Image = global::AccountingProduction.Properties.Resources.add;
            this.butAddSvt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddSvt.Location = new System.Drawing.Point(0, 0);
            this.butAddSvt.Name = "butAddSvt";
            this.butAddSvt.Size = new System.Drawing.Size(88, 50);
            this.butAddSvt.TabIndex = 0;
            this.butAddSvt.Text = "Добавить (F3)";
            this.butAddSvt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddSvt, "Добавить новую запись");
            this.butAddSvt.UseVisualStyleBackColor = false;
            this.butAddSvt.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butKorSvt
            // 
            this.butKorSvt.BackColor = System.Drawing.Color.White;
            this.butKorSvt.Dock = System.Windows.Forms.DockStyle.Left;
            this.butKorSvt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butKorSvt.Image = global::AccountingProduction.Properties.Resources.edit;
            this.butKorSvt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butKorSvt.Location = new System.Drawing.Point(88, 0);
            this.butKorSvt.Name = "butKorSvt";
            this.butKorSvt.Size = new System.Drawing.Size(88, 50);
            this.butKorSvt.TabIndex = 1;
            this.butKorSvt.Text = "Изменить (F4)";
            this.butKorSvt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butKorSvt, "Изменить выбранную запись");
            this.butKorSvt.UseVisualStyleBackColor = false;
            this.butKorSvt.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelSvt
            // 
            this.butDelSvt.BackColor = System.Drawing.Color.White;
            this.butDelSvt.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDelSvt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelSvt.Image = global::AccountingProduction.Properties.Resources.delete;
            this.butDelSvt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDelSvt.Location = new System.Drawing.Point(176, 0);
            this.butDelSvt.Name = "butDelSvt";
            this.butDelSvt.Size = new System.Drawing.Size(88, 50);
            this.butDelSvt.TabIndex = 2;
            this.butDelSvt.Text = "Удалить (Del)";
            this.butDelSvt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelSvt, "Удалить выбранную запись");
            this.butDelSvt.UseVisualStyleBackColor = false;
            this.butDelSvt.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butCopy
            // 
            this.butCopy.BackColor = System.Drawing.Color.White;
            this.butCopy.ContextMenuStrip = this.cmCopy;
            this.butCopy.Dock = System.Windows.Forms.DockStyle.Left;
            this.butCopy.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butCopy.Image = global::AccountingProduction.Properties.Resources.loadorder;
            this.butCopy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butCopy.Location = new System.Drawing.Point(264, 0);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(88, 50);
            this.butCopy.TabIndex = 3;
            this.butCopy.Text = "Копировать";
            this.butCopy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butCopy, "Копировать шаблоны и готовые наборы");
            this.butCopy.UseVisualStyleBackColor = false;
            this.butCopy.Visible = false;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // lbSvtSearch
            // 
            this.lbSvtSearch.AutoSize = true;
            this.lbSvtSearch.Location = new System.Drawing.Point(368, 18);
            this.lbSvtSearch.Name = "lbSvtSearch";
            this.lbSvtSearch.Size = new System.Drawing.Size(95, 14);
            this.lbSvtSearch.TabIndex = 4;
            this.lbSvtSearch.Text = "Наименование:";
            // 
            // txtSvtSearch
            // 
            this.txtSvtSearch.Location = new System.Drawing.Point(469, 14);
            this.txtSvtSearch.Name = "txtSvtSearch";
            this.txtSvtSearch.Size = new System.Drawing.Size(200, 22);
            this.txtSvtSearch.TabIndex = 5;
            this.txtSvtSearch.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // pnlLeftSvt
            // 
            this.pnlLeftSvt.Controls.Add(this.butOrderper);
            this.pnlLeftSvt.Controls.Add(this.butTemplate);
            this.pnlLeftSvt.Controls.Add(this.butSvtProd);
            this.pnlLeftSvt.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftSvt.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftSvt.Name = "pnlLeftSvt";
            this.pnlLeftSvt.Size = new System.Drawing.Size(150, 672);
            this.pnlLeftSvt.TabIndex = 0;
            // 
            // butSvtProd
            // 
            this.butSvtProd.BackColor = System.Drawing.Color.White;
            this.butSvtProd.Dock = System.Windows.Forms.DockStyle.Top;
            this.butSvtProd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butSvtProd.Location = new System.Drawing.Point(0, 0);
            this.butSvtProd.Name = "butSvtProd";
            this.butSvtProd.Size = new System.Drawing.Size(150, 60);
            this.butSvtProd.TabIndex = 0;
            this.butSvtProd.Tag = "0";
            this.butSvtProd.Text = "Свойства материалов";
            this.butSvtProd.UseVisualStyleBackColor = false;
            this.butSvtProd.Click += new System.EventHandler(this.butSvtProd_Click);
            // 
            // butTemplate
            // 
            this.butTemplate.BackColor = System.Drawing.Color.White;
            this.butTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.butTemplate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butTemplate.Location = new System.Drawing.Point(0, 60);
            this.butTemplate.Name = "butTemplate";
            this.butTemplate.Size = new System.Drawing.Size(150, 60);
            this.butTemplate.TabIndex = 1;
            this.butTemplate.Tag = "1";
            this.butTemplate.Text = "Шаблоны изделий";
            this.butTemplate.UseVisualStyleBackColor = false;
            this.butTemplate.Click += new System.EventHandler(this.butTemplate_Click);
            // 
            // butOrderper
            // 
            this.butOrderper.BackColor = System.Drawing.Color.White;
            this.butOrderper.Dock = System.Windows.Forms.DockStyle.Top;
            this.butOrderper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butOrderper.Location = new System.Drawing.Point(0, 120);
            this.butOrderper.Name = "butOrderper";
            this.butOrderper.Size = new System.Drawing.Size(150, 60);
            this.butOrderper.TabIndex = 2;
            this.butOrderper.Tag = "2";
            this.butOrderper.Text = "Готовые наборы";
            this.butOrderper.UseVisualStyleBackColor = false;
            this.butOrderper.Click += new System.EventHandler(this.butOrderper_Click);
            // 
            // tabSpr
            // 
            this.tabSpr.Controls.Add(this.pnlTitleSpr);
            this.tabSpr.Location = new System.Drawing.Point(4, 23);
            this.tabSpr.Name = "tabSpr";
            this.tabSpr.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpr.Size = new System.Drawing.Size(995, 678);
            this.tabSpr.TabIndex = 3;
            this.tabSpr.Text = "Справочники";
            this.tabSpr.UseVisualStyleBackColor = true;
            // 
            // pnlTitleSpr
            // 
            this.pnlTitleSpr.Controls.Add(this.dgSpr);
            this.pnlTitleSpr.Controls.Add(this.pnlUpSpr);
            this.pnlTitleSpr.Controls.Add(this.pnlLeftSpr);
            this.pnlTitleSpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleSpr.Location = new System.Drawing.Point(3, 3);
            this.pnlTitleSpr.Name = "pnlTitleSpr";
            this.pnlTitleSpr.Size = new System.Drawing.Size(989, 672);
            this.pnlTitleSpr.TabIndex = 0;
            // 
            // dgSpr
            // 
            this.dgSpr.AllowUserToAddRows = false;
            this.dgSpr.AllowUserToDeleteRows = false;
            this.dgSpr.AllowUserToResizeRows = false;
            this.dgSpr.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgSpr.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSpr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgSpr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSpr.ContextMenuStrip = this.cmsMenu;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSpr.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgSpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSpr.Location = new System.Drawing.Point(150, 50);
            this.dgSpr.MultiSelect = false;
            this.dgSpr.Name = "dgSpr";
            this.dgSpr.ReadOnly = true;
            this.dgSpr.RowHeadersVisible = false;
            this.dgSpr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSpr.Size = new System.Drawing.Size(839, 622);
            this.dgSpr.TabIndex = 2;
            this.dgSpr.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseDoubleClick);
            this.dgSpr.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSpr_CellMouseDown);
            this.dgSpr.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // pnlUpSpr
            // 
            this.pnlUpSpr.Controls.Add(this.txtSearchSpr);
            this.pnlUpSpr.Controls.Add(this.lbSearchSpr);
            this.pnlUpSpr.Controls.Add(this.butDelSpr);
            this.pnlUpSpr.Controls.Add(this.butKorSpr);
            this.pnlUpSpr.Controls.Add(this.butAddSpr);
            this.pnlUpSpr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpSpr.Location = new System.Drawing.Point(150, 0);
            this.pnlUpSpr.Name = "pnlUpSpr";
            this.pnlUpSpr.Size = new System.Drawing.Size(839, 50);
            this.pnlUpSpr.TabIndex = 1;
            // 
            // butAddSpr
            // 
            this.butAddSpr.BackColor = System.Drawing.Color.White;
            this.butAddSpr.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddSpr.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddSpr.Image = global::AccountingProduction.Properties.Resources.add;
            this.butAddSpr.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddSpr.Location = new System.Drawing.Point(0, 0);
            this.butAddSpr.Name = "butAddSpr";
            this.butAddSpr.Size = new System.Drawing.Size(88, 50);
            this.butAddSpr.TabIndex = 0;
            this.butAddSpr.Text = "Добавить (F3)";
            this.butAddSpr.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddSpr, "Добавить новую запись");
            this.butAddSpr.UseVisualStyleBackColor = false;
            this.butAddSpr.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butKorSpr
            // 
            this.butKorSpr.BackColor = System.Drawing.Color.White;
            this.butKorSpr.Dock = System.Windows.Forms.DockStyle.Left;
            this.butKorSpr.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butKorSpr.Image = global::AccountingProduction.Properties.Resources.edit;
            this.butKorSpr.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butKorSpr.Location = new System.Drawing.Point(88, 0);
            this.butKorSpr.Name = "butKorSpr";
            this.butKorSpr.Size = new System.Drawing.Size(88, 50);
            this.butKorSpr.TabIndex = 1;
            this.butKorSpr.Text = "Изменить (F4)";
            this.butKorSpr.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butKorSpr, "Изменить выбранную запись");
            this.butKorSpr.UseVisualStyleBackColor = false;
            this.butKorSpr.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelSpr
            // 
            this.butDelSpr.BackColor = System.Drawing.Color.White;
            this.butDelSpr.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDelSpr.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDelSpr.Image = global::AccountingProduction.Properties.Resources.delete;
            this.butDelSpr.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDelSpr.Location = new System.Drawing.Point(176, 0);
            this.butDelSpr.Name = "butDelSpr";
            this.butDelSpr.Size = new System.Drawing.Size(88, 50);
            this.butDelSpr.TabIndex = 2;
            this.butDelSpr.Text = "Удалить (Del)";
            this.butDelSpr.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDelSpr, "Удалить выбранную запись");
            this.butDelSpr.UseVisualStyleBackColor = false;
            this.butDelSpr.Click += new System.EventHandler(this.butDel_Click);
            // 
            // lbSearchSpr
            // 
            this.lbSearchSpr.AutoSize = true;
            this.lbSearchSpr.Location = new System.Drawing.Point(280, 18);
            this.lbSearchSpr.Name = "lbSearchSpr";
            this.lbSearchSpr.Size = new System.Drawing.Size(95, 14);
            this.lbSearchSpr.TabIndex = 3;
            this.lbSearchSpr.Text = "Наименование:";
            // 
            // txtSearchSpr
            // 
            this.txtSearchSpr.Location = new System.Drawing.Point(381, 14);
            this.txtSearchSpr.Name = "txtSearchSpr";
            this.txtSearchSpr.Size = new System.Drawing.Size(200, 22);
            this.txtSearchSpr.TabIndex = 4;
            this.txtSearchSpr.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // pnlLeftSpr
            // 
            this.pnlLeftSpr.Controls.Add(this.butWork);
            this.pnlLeftSpr.Controls.Add(this.butProduct);
            this.pnlLeftSpr.Controls.Add(this.butEdizm);
            this.pnlLeftSpr.Controls.Add(this.butType);
            this.pnlLeftSpr.Controls.Add(this.butPodrazd);
            this.pnlLeftSpr.Controls.Add(this.butClient);
            this.pnlLeftSpr.Controls.Add(this.butPostavshik);
            this.pnlLeftSpr.Controls.Add(this.butOrg);
            this.pnlLeftSpr.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftSpr.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftSpr.Name = "pnlLeftSpr";
            this.pnlLeftSpr.Size = new System.Drawing.Size(150, 672);
            this.pnlLeftSpr.TabIndex = 0;
            // 
            // butOrg
            // 
            this.butOrg.BackColor = System.Drawing.Color.White;
            this.butOrg.Dock = System.Windows.Forms.DockStyle.Top;
            this.butOrg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butOrg.Location = new System.Drawing.Point(0, 0);
            this.butOrg.Name = "butOrg";
            this.butOrg.Size = new System.Drawing.Size(150, 50);
            this.butOrg.TabIndex = 0;
            this.butOrg.Tag = "0";
            this.butOrg.Text = "Организации";
            this.butOrg.UseVisualStyleBackColor = false;
            this.butOrg.Click += new System.EventHandler(this.butOrg_Click);
            // 
            // butPostavshik
            // 
            this.butPostavshik.BackColor = System.Drawing.Color.White;
            this.butPostavshik.Dock = System.Windows.Forms.DockStyle.Top;
            this.butPostavshik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPostavshik.Location = new System.Drawing.Point(0, 50);
            this.butPostavshik.Name = "butPostavshik";
            this.butPostavshik.Size = new System.Drawing.Size(150, 50);
            this.butPostavshik.TabIndex = 1;
            this.butPostavshik.Tag = "1";
            this.butPostavshik.Text = "Поставщики";
            this.butPostavshik.UseVisualStyleBackColor = false;
            this.butPostavshik.Click += new System.EventHandler(this.butPostavshik_Click);
            // 
            // butClient
            // 
            this.butClient.BackColor = System.Drawing.Color.White;
            this.butClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.butClient.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butClient.Location = new System.Drawing.Point(0, 100);
            this.butClient.Name = "butClient";
            this.butClient.Size = new System.Drawing.Size(150, 50);
            this.butClient.TabIndex = 2;
            this.butClient.Tag = "2";
            this.butClient.Text = "Заказчики";
            this.butClient.UseVisualStyleBackColor = false;
            this.butClient.Click += new System.EventHandler(this.butClient_Click);
            // 
            // butPodrazd
            // 
            this.butPodrazd.BackColor = System.Drawing.Color.White;
            this.butPodrazd.Dock = System.Windows.Forms.DockStyle.Top;
            this.butPodrazd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPodrazd.Location = new System.Drawing.Point(0, 150);
            this.butPodrazd.Name = "butPodrazd";
            this.butPodrazd.Size = new System.Drawing.Size(150, 50);
            this.butPodrazd.TabIndex = 3;
            this.butPodrazd.Tag = "3";
            this.butPodrazd.Text = "Подразделения";
            this.butPodrazd.UseVisualStyleBackColor = false;
            this.butPodrazd.Click += new System.EventHandler(this.butPodrazd_Click);
            // 
            // butType
            // 
            this.butType.BackColor = System.Drawing.Color.White;
            this.butType.Dock = System.Windows.Forms.DockStyle.Top;
            this.butType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butType.Location = new System.Drawing.Point(0, 200);
            this.butType.Name = "butType";
            this.butType.Size = new System.Drawing.Size(150, 50);
            this.butType.TabIndex = 4;
            this.butType.Tag = "4";
            this.butType.Text = "Виды услуг";
            this.butType.UseVisualStyleBackColor = false;
            this.butType.Click += new System.EventHandler(this.butType_Click);
            // 
            // butEdizm
            // 
            this.butEdizm.BackColor = System.Drawing.Color.White;
            this.butEdizm.Dock = System.Windows.Forms.DockStyle.Top;
            this.butEdizm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butEdizm.Location = new System.Drawing.Point(0, 250);
            this.butEdizm.Name = "butEdizm";
            this.butEdizm.Size = new System.Drawing.Size(150, 50);
            this.butEdizm.TabIndex = 5;
            this.butEdizm.Tag = "5";
            this.butEdizm.Text = "Единицы измерения";
            this.butEdizm.UseVisualStyleBackColor = false;
            this.butEdizm.Click += new System.EventHandler(this.butEdizm_Click);
            // 
            // butProduct
            // 
            this.butProduct.BackColor = System.Drawing.Color.White;
            this.butProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.butProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butProduct.Location = new System.Drawing.Point(0, 300);
            this.butProduct.Name = "butProduct";
            this.butProduct.Size = new System.Drawing.Size(150, 50);
            this.butProduct.TabIndex = 6;
            this.butProduct.Tag = "6";
            this.butProduct.Text = "Номенклатура";
            this.butProduct.UseVisualStyleBackColor = false;
            this.butProduct.Click += new System.EventHandler(this.butProduct_Click);
            // 
            // butWork
            // 
            this.butWork.BackColor = System.Drawing.Color.White;
            this.butWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.butWork.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butWork.Location = new System.Drawing.Point(0, 350);
            this.butWork.Name = "butWork";
            this.butWork.Size = new System.Drawing.Size(150, 50);
            this.butWork.TabIndex = 7;
            this.butWork.Tag = "7";
            this.butWork.Text = "Работы";
            this.butWork.UseVisualStyleBackColor = false;
            this.butWork.Click += new System.EventHandler(this.butWork_Click);
            // 
            // tabCalendar
            // 
            this.tabCalendar.Controls.Add(this.scCalendar);
            this.tabCalendar.Location = new System.Drawing.Point(4, 23);
            this.tabCalendar.Name = "tabCalendar";
            this.tabCalendar.Padding = new System.Windows.Forms.Padding(3);
            this.tabCalendar.Size = new System.Drawing.Size(995, 678);
            this.tabCalendar.TabIndex = 4;
            this.tabCalendar.Text = "Календарь";
            this.tabCalendar.UseVisualStyleBackColor = true;
            // 
            // scCalendar
            // 
            this.scCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCalendar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scCalendar.Location = new System.Drawing.Point(3, 3);
            this.scCalendar.Name = "scCalendar";
            // 
            // scCalendar.Panel1
            // 
            this.scCalendar.Panel1.Controls.Add(this.pnlCalendar);
            // 
            // scCalendar.Panel2
            // 
            this.scCalendar.Panel2.Controls.Add(this.pnlTask);
            this.scCalendar.Size = new System.Drawing.Size(989, 672);
            this.scCalendar.SplitterDistance = 260;
            this.scCalendar.TabIndex = 0;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.monthView);
            this.pnlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendar.Location = new System.Drawing.Point(0, 0);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(260, 672);
            this.pnlCalendar.TabIndex = 0;
            // 
            // monthView
            // 
            this.monthView.Dock = System.Windows.Forms.DockStyle.Top;
            this.monthView.Location = new System.Drawing.Point(0, 0);
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(260, 220);
            this.monthView.TabIndex = 0;
            this.monthView.SelectionChanged += new System.EventHandler(this.monthView_SelectionChanged);
            // 
            // pnlTask
            // 
            this.pnlTask.Controls.Add(this.dgTasks);
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Location = new System.Drawing.Point(0, 0);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(725, 672);
            this.pnlTask.TabIndex = 0;
            // 
            // dgTasks
            // 
            this.dgTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTasks.Location = new System.Drawing.Point(0, 0);
            this.dgTasks.Name = "dgTasks";
            this.dgTasks.Size = new System.Drawing.Size(725, 672);
            this.dgTasks.TabIndex = 0;
            this.dgTasks.ItemCreated += new System.EventHandler<System.Windows.Forms.Calendar.CalendarItemCancelEventArgs>(this.dgTasks_ItemCreated);
            this.dgTasks.ItemDatesChanged += new System.EventHandler<System.Windows.Forms.Calendar.CalendarItemEventArgs>(this.dgTasks_ItemDatesChanged);
            this.dgTasks.ItemDeleting += new System.EventHandler<System.Windows.Forms.Calendar.CalendarItemCancelEventArgs>(this.dgTasks_ItemDeleting);
            this.dgTasks.ItemDeleted += new System.EventHandler<System.Windows.Forms.Calendar.CalendarItemEventArgs>(this.dgTasks_ItemDeleted);
            this.dgTasks.ItemDoubleClick += new System.EventHandler<System.Windows.Forms.Calendar.CalendarItemEventArgs>(this.dgTasks_ItemDoubleClick);
            // 
            // gbSettings
            // 
            this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSettings.Controls.Add(this.butRefresh);
            this.gbSettings.Controls.Add(this.chkUsers);
            this.gbSettings.Controls.Add(this.cbxKontract);
            this.gbSettings.Controls.Add(this.lbKontract);
            this.gbSettings.Controls.Add(this.cbxPostavshik);
            this.gbSettings.Controls.Add(this.lbPostavshik);
            this.gbSettings.Controls.Add(this.cbxType);
            this.gbSettings.Controls.Add(this.lbType);
            this.gbSettings.Controls.Add(this.cbxPodrazd);
            this.gbSettings.Controls.Add(this.lbPodrazdelenie);
            this.gbSettings.Controls.Add(this.cbxClient);
            this.gbSettings.Controls.Add(this.lbClient);
            this.gbSettings.Controls.Add(this.cbxOrg);
            this.gbSettings.Controls.Add(this.lbOrg);
            this.gbSettings.Controls.Add(this.dtEnd);
            this.gbSettings.Controls.Add(this.lbPO);
            this.gbSettings.Controls.Add(this.dtBeg);
            this.gbSettings.Controls.Add(this.lbdtBeg);
            this.gbSettings.Controls.Add(this.dtThis);
            this.gbSettings.Controls.Add(this.lbdtThis);
            this.gbSettings.Location = new System.Drawing.Point(1009, 3);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(252, 334);
            this.gbSettings.TabIndex = 1;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Фильтр";
            // 
            // lbdtThis
            // 
            this.lbdtThis.AutoSize = true;
            this.lbdtThis.Location = new System.Drawing.Point(6, 24);
            this.lbdtThis.Name = "lbdtThis";
            this.lbdtThis.Size = new System.Drawing.Size(42, 14);
            this.lbdtThis.TabIndex = 0;
            this.lbdtThis.Text = "Месяц:";
            // 
            // dtThis
            // 
            this.dtThis.CustomFormat = "MMMM yyyy";
            this.dtThis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtThis.Location = new System.Drawing.Point(104, 20);
            this.dtThis.Name = "dtThis";
            this.dtThis.Size = new System.Drawing.Size(142, 22);
            this.dtThis.TabIndex = 1;
            this.dtThis.ValueChanged += new System.EventHandler(this.dtThis_ValueChanged);
            // 
            // lbdtBeg
            // 
            this.lbdtBeg.AutoSize = true;
            this.lbdtBeg.Location = new System.Drawing.Point(6, 51);
            this.lbdtBeg.Name = "lbdtBeg";
            this.lbdtBeg.Size = new System.Drawing.Size(63, 14);
            this.lbdtBeg.TabIndex = 2;
            this.lbdtBeg.Text = "Период с:";
            // 
            // dtBeg
            // 
            this.dtBeg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBeg.Location = new System.Drawing.Point(104, 47);
            this.dtBeg.Name = "dtBeg";
            this.dtBeg.Size = new System.Drawing.Size(142, 22);
            this.dtBeg.TabIndex = 3;
            this.dtBeg.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
            // 
            // lbPO
            // 
            this.lbPO.AutoSize = true;
            this.lbPO.Location = new System.Drawing.Point(6, 78);
            this.lbPO.Name = "lbPO";
            this.lbPO.Size = new System.Drawing.Size(21, 14);
            this.lbPO.TabIndex = 4;
            this.lbPO.Text = "по:";
            // 
            // dtEnd
            // 
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(104, 74);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(142, 22);
            this.dtEnd.TabIndex = 5;
            this.dtEnd.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
            // 
            // lbOrg
            // 
            this.lbOrg.AutoSize = true;
            this.lbOrg.Location = new System.Drawing.Point(6, 105);
            this.lbOrg.Name = "lbOrg";
            this.lbOrg.Size = new System.Drawing.Size(84, 14);
            this.lbOrg.TabIndex = 6;
            this.lbOrg.Text = "Организация:";
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataSource = this.oRG_FLTBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.Location = new System.Drawing.Point(104, 101);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new System.Drawing.Size(142, 22);
            this.cbxOrg.TabIndex = 7;
            this.cbxOrg.ValueMember = "ORG_ID";
            this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbClient
            // 
            this.lbClient.AutoSize = true;
            this.lbClient.Location = new System.Drawing.Point(6, 132);
            this.lbClient.Name = "lbClient";
            this.lbClient.Size = new System.Drawing.Size(63, 14);
            this.lbClient.TabIndex = 8;
            this.lbClient.Text = "Заказчик:";
            // 
            // cbxClient
            // 
            this.cbxClient.DataSource = this.cLIENT_FLTBindingSource;
            this.cbxClient.DisplayMember = "TITLE";
            this.cbxClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClient.FormattingEnabled = true;
            this.cbxClient.Location = new System.Drawing.Point(104, 128);
            this.cbxClient.Name = "cbxClient";
            this.cbxClient.Size = new System.Drawing.Size(142, 22);
            this.cbxClient.TabIndex = 9;
            this.cbxClient.ValueMember = "CLIENT_ID";
            this.cbxClient.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbPodrazdelenie
            // 
            this.lbPodrazdelenie.AutoSize = true;
            this.lbPodrazdelenie.Location = new System.Drawing.Point(6, 159);
            this.lbPodrazdelenie.Name = "lbPodrazdelenie";
            this.lbPodrazdelenie.Size = new System.Drawing.Size(98, 14);
            this.lbPodrazdelenie.TabIndex = 10;
            this.lbPodrazdelenie.Text = "Подразделение:";
            // 
            // cbxPodrazd
            // 
            this.cbxPodrazd.DataSource = this.pODRAZD_FLTBindingSource;
            this.cbxPodrazd.DisplayMember = "TITLE";
            this.cbxPodrazd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazd.FormattingEnabled = true;
            this.cbxPodrazd.Location = new System.Drawing.Point(104, 155);
            this.cbxPodrazd.Name = "cbxPodrazd";
            this.cbxPodrazd.Size = new System.Drawing.Size(142, 22);
            this.cbxPodrazd.TabIndex = 11;
            this.cbxPodrazd.ValueMember = "PODRAZD_ID";
            this.cbxPodrazd.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(6, 186);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(70, 14);
            this.lbType.TabIndex = 12;
            this.lbType.Text = "Вид услуг:";
            // 
            // cbxType
            // 
            this.cbxType.DataSource = this.tYPE_FLTBindingSource;
            this.cbxType.DisplayMember = "TITLE";
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(104, 182);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(142, 22);
            this.cbxType.TabIndex = 13;
            this.cbxType.ValueMember = "TYPE_ID";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbPostavshik
            // 
            this.lbPostavshik.AutoSize = true;
            this.lbPostavshik.Location = new System.Drawing.Point(6, 213);
            this.lbPostavshik.Name = "lbPostavshik";
            this.lbPostavshik.Size = new System.Drawing.Size(70, 14);
            this.lbPostavshik.TabIndex = 14;
            this.lbPostavshik.Text = "Поставщик:";
            // 
            // cbxPostavshik
            // 
            this.cbxPostavshik.DataSource = this.pOSTAVSHIK_FLTBindingSource;
            this.cbxPostavshik.DisplayMember = "TITLE";
            this.cbxPostavshik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPostavshik.FormattingEnabled = true;
            this.cbxPostavshik.Location = new System.Drawing.Point(104, 209);
            this.cbxPostavshik.Name = "cbxPostavshik";
            this.cbxPostavshik.Size = new System.Drawing.Size(142, 22);
            this.cbxPostavshik.TabIndex = 15;
            this.cbxPostavshik.ValueMember = "POSTAVSHIK_ID";
            this.cbxPostavshik.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbKontract
            // 
            this.lbKontract.AutoSize = true;
            this.lbKontract.Location = new System.Drawing.Point(6, 240);
            this.lbKontract.Name = "lbKontract";
            this.lbKontract.Size = new System.Drawing.Size(63, 14);
            this.lbKontract.TabIndex = 16;
            this.lbKontract.Text = "Контракт:";
            // 
            // cbxKontract
            // 
            this.cbxKontract.DataSource = this.kONTRACT_FLTBindingSource;
            this.cbxKontract.DisplayMember = "NUMKONTR";
            this.cbxKontract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKontract.Enabled = false;
            this.cbxKontract.FormattingEnabled = true;
            this.cbxKontract.Location = new System.Drawing.Point(104, 236);
            this.cbxKontract.Name = "cbxKontract";
            this.cbxKontract.Size = new System.Drawing.Size(142, 22);
            this.cbxKontract.TabIndex = 17;
            this.cbxKontract.ValueMember = "KONTRACT_ID";
            this.cbxKontract.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // chkUsers
            // 
            this.chkUsers.AutoSize = true;
            this.chkUsers.Location = new System.Drawing.Point(9, 265);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.Size = new System.Drawing.Size(196, 18);
            this.chkUsers.TabIndex = 18;
            this.chkUsers.Text = "Только записи пользователя";
            this.chkUsers.UseVisualStyleBackColor = true;
            this.chkUsers.CheckedChanged += new System.EventHandler(this.chkUsers_CheckedChanged);
            // 
            // butRefresh
            // 
            this.butRefresh.BackColor = System.Drawing.Color.White;
            this.butRefresh.Image = global::AccountingProduction.Properties.Resources.refreshpos;
            this.butRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butRefresh.Location = new System.Drawing.Point(6, 289);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(240, 30);
            this.butRefresh.TabIndex = 19;
            this.butRefresh.Text = "Сбросить фильтр";
            this.toolTp.SetToolTip(this.butRefresh, "Обновить списки фильтра и сбросить выбор");
            this.butRefresh.UseVisualStyleBackColor = false;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfo.Controls.Add(this.txtInfo);
            this.gbInfo.Controls.Add(this.dtInfoBeg);
            this.gbInfo.Controls.Add(this.lbTaskBeg);
            this.gbInfo.Location = new System.Drawing.Point(1009, 340);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(252, 150);
            this.gbInfo.TabIndex = 2;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Ближайшее задание";
            // 
            // lbTaskBeg
            // 
            this.lbTaskBeg.AutoSize = true;
            this.lbTaskBeg.Location = new System.Drawing.Point(6, 24);
            this.lbTaskBeg.Name = "lbTaskBeg";
            this.lbTaskBeg.Size = new System.Drawing.Size(49, 14);
            this.lbTaskBeg.TabIndex = 0;
            this.lbTaskBeg.Text = "Начало:";
            // 
            // dtInfoBeg
            // 
            this.dtInfoBeg.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtInfoBeg.Enabled = false;
            this.dtInfoBeg.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInfoBeg.Location = new System.Drawing.Point(104, 20);
            this.dtInfoBeg.Name = "dtInfoBeg";
            this.dtInfoBeg.Size = new System.Drawing.Size(142, 22);
            this.dtInfoBeg.TabIndex = 1;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.Color.White;
            this.txtInfo.Location = new System.Drawing.Point(6, 48);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(240, 94);
            this.txtInfo.TabIndex = 2;
            // 
            // gbNews
            // 
            this.gbNews.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbNews.Controls.Add(this.rtbNews);
            this.gbNews.Location = new System.Drawing.Point(1009, 493);
            this.gbNews.Name = "gbNews";
            this.gbNews.Size = new System.Drawing.Size(252, 215);
            this.gbNews.TabIndex = 3;
            this.gbNews.TabStop = false;
            this.gbNews.Text = "Новости";
            // 
            // rtbNews
            // 
            this.rtbNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbNews.Location = new System.Drawing.Point(3, 18);
            this.rtbNews.MinimumSize = new System.Drawing.Size(20, 20);
            this.rtbNews.Name = "rtbNews";
            this.rtbNews.Size = new System.Drawing.Size(246, 194);
            this.rtbNews.TabIndex = 0;
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.lbSostoyanie);
            this.pnlDown.Controls.Add(this.CopyProgress);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 735);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(1264, 26);
            this.pnlDown.TabIndex = 1;
            // 
            // lbSostoyanie
            // 
            this.lbSostoyanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSostoyanie.Location = new System.Drawing.Point(0, 0);
            this.lbSostoyanie.Name = "lbSostoyanie";
            this.lbSostoyanie.Size = new System.Drawing.Size(962, 24);
            this.lbSostoyanie.TabIndex = 0;
            this.lbSostoyanie.Text = "Ход копирования:";
            this.lbSostoyanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CopyProgress
            // 
            this.CopyProgress.Dock = System.Windows.Forms.DockStyle.Right;
            this.CopyProgress.Location = new System.Drawing.Point(962, 0);
            this.CopyProgress.Name = "CopyProgress";
            this.CopyProgress.Size = new System.Drawing.Size(300, 24);
            this.CopyProgress.TabIndex = 1;
            // 
            // orderSett
            // 
            this.orderSett.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.orderSett.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.настройкаToolStripMenuItem,
                        this.справкаToolStripMenuItem});
            this.orderSett.Location = new System.Drawing.Point(0, 0);
            this.orderSett.Name = "orderSett";
            this.orderSett.Size = new System.Drawing.Size(1264, 24);
            this.orderSett.TabIndex = 2;
            // 
            // настройкаToolStripMenuItem
            // 
            this.настройкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.сменитьПользователяToolStripMenuItem});
            this.настройкаToolStripMenuItem.Name = "настройкаToolStripMenuItem";
            this.настройкаToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.настройкаToolStripMenuItem.Text = "Настройка";
            // 
            // сменитьПользователяToolStripMenuItem
            // 
            this.сменитьПользователяToolStripMenuItem.Name = "сменитьПользователяToolStripMenuItem";
            this.сменитьПользователяToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.сменитьПользователяToolStripMenuItem.Text = "Сменить пользователя";
            this.сменитьПользователяToolStripMenuItem.Click += new System.EventHandler(this.сменитьПользователяToolStripMenuItem_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.обновлениеПрограммыToolStripMenuItem,
                        this.оПрограммеToolStripMenuItem});
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // обновлениеПрограммыToolStripMenuItem
            // 
            this.обновлениеПрограммыToolStripMenuItem.Name = "обновлениеПрограммыToolStripMenuItem";
            this.обновлениеПрограммыToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.обновлениеПрограммыToolStripMenuItem.Text = "Обновление программы";
            this.обновлениеПрограммыToolStripMenuItem.Click += new System.EventHandler(this.обновлениеПрограммыToolStripMenuItem_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // cmsMenu
            // 
            this.cmsMenu.BackColor = System.Drawing.Color.AliceBlue;
            this.cmsMenu.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripДобавить,
                        this.toolStripИзменить,
                        this.toolStripУдалить});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsMenu.Size = new System.Drawing.Size(161, 70);
            // 
            // toolStripДобавить
            // 
            this.toolStripДобавить.Image = global::AccountingProduction.Properties.Resources.add;
            this.toolStripДобавить.Name = "toolStripДобавить";
            this.toolStripДобавить.Size = new System.Drawing.Size(160, 22);
            this.toolStripДобавить.Text = "Добавить (F3)";
            this.toolStripДобавить.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // toolStripИзменить
            // 
            this.toolStripИзменить.Image = global::AccountingProduction.Properties.Resources.edit;
            this.toolStripИзменить.Name = "toolStripИзменить";
            this.toolStripИзменить.Size = new System.Drawing.Size(160, 22);
            this.toolStripИзменить.Text = "Изменить (F4)";
            this.toolStripИзменить.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // toolStripУдалить
            // 
            this.toolStripУдалить.Image = global::AccountingProduction.Properties.Resources.delete;
            this.toolStripУдалить.Name = "toolStripУдалить";
            this.toolStripУдалить.Size = new System.Drawing.Size(160, 22);
            this.toolStripУдалить.Text = "Удалить (Del)";
            this.toolStripУдалить.Click += new System.EventHandler(this.butDel_Click);
            // 
            // cmCopy
            // 
            this.cmCopy.BackColor = System.Drawing.Color.AliceBlue;
            this.cmCopy.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.копироватьШаблонtoolStripMenu,
                        this.копироватьШаблоныToolStripMenuItem,
                        this.копироватьЗаказToolStripMenuItem,
                        this.копироватьНаДатуToolStripMenuItem});
            this.cmCopy.Name = "cmCopy";
            this.cmCopy.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmCopy.Size = new System.Drawing.Size(311, 92);
            this.cmCopy.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmCopy_Closed);
            // 
            // копироватьШаблонtoolStripMenu
            // 
            this.копироватьШаблонtoolStripMenu.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.копироватьШаблонtoolStripMenu.Name = "копироватьШаблонtoolStripMenu";
            this.копироватьШаблонtoolStripMenu.Size = new System.Drawing.Size(310, 22);
            this.копироватьШаблонtoolStripMenu.Text = "Копировать шаблон";
            this.копироватьШаблонtoolStripMenu.Click += new System.EventHandler(this.копироватьШаблонtoolStripMenu_Click);
            // 
            // копироватьШаблоныToolStripMenuItem
            // 
            this.копироватьШаблоныToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.копироватьШаблоныToolStripMenuItem.Name = "копироватьШаблоныToolStripMenuItem";
            this.копироватьШаблоныToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
            this.копироватьШаблоныToolStripMenuItem.Text = "Копировать все шаблоны подразделения";
            this.копироватьШаблоныToolStripMenuItem.Click += new System.EventHandler(this.копироватьШаблоныToolStripMenuItem_Click);
            // 
            // копироватьЗаказToolStripMenuItem
            // 
            this.копироватьЗаказToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.копироватьЗаказToolStripMenuItem.Name = "копироватьЗаказToolStripMenuItem";
            this.копироватьЗаказToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
            this.копироватьЗаказToolStripMenuItem.Text = "Копировать готовые наборы подразделения";
            this.копироватьЗаказToolStripMenuItem.Click += new System.EventHandler(this.копироватьЗаказToolStripMenuItem_Click);
            // 
            // копироватьНаДатуToolStripMenuItem
            // 
            this.копироватьНаДатуToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.копироватьНаДатуToolStripMenuItem.Name = "копироватьНаДатуToolStripMenuItem";
            this.копироватьНаДатуToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
            this.копироватьНаДатуToolStripMenuItem.Text = "Копировать заказ на дату";
            this.копироватьНаДатуToolStripMenuItem.Click += new System.EventHandler(this.копироватьНаДатуToolStripMenuItem_Click);
            // 
            // cmPrint
            // 
            this.cmPrint.BackColor = System.Drawing.Color.AliceBlue;
            this.cmPrint.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.составЗаказаToolStripMenuItem,
                        this.оптимальныйРаскройПолотнаToolStripMenuItem,
                        this.накладнаяНаВыдачуМатериаловToolStripMenuItem,
                        this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem,
                        this.выполненныхРаботПоЗаказуToolStripMenuItem,
                        this.анализВыполненияКонтрактаToolStripMenuItem});
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmPrint.Size = new System.Drawing.Size(322, 136);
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
            // оптимальныйРаскройПолотнаToolStripMenuItem
            // 
            this.оптимальныйРаскройПолотнаToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.оптимальныйРаскройПолотнаToolStripMenuItem.Name = "оптимальныйРаскройПолотнаToolStripMenuItem";
            this.оптимальныйРаскройПолотнаToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.оптимальныйРаскройПолотнаToolStripMenuItem.Text = "Оптимальный раскрой полотна";
            this.оптимальныйРаскройПолотнаToolStripMenuItem.Click += new System.EventHandler(this.оптимальныйРаскройПолотнаToolStripMenuItem_Click);
            // 
            // накладнаяНаВыдачуМатериаловToolStripMenuItem
            // 
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Name = "накладнаяНаВыдачуМатериаловToolStripMenuItem";
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Text = "Накладная на выдачу материалов";
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Click += new System.EventHandler(this.накладнаяНаВыдачуМатериаловToolStripMenuItem_Click);
            // 
            // накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem
            // 
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Name = "накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem";
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Text = "Накладная на выдачу материалов по заказу";
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Click += new System.EventHandler(this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click);
            // 
            // выполненныхРаботПоЗаказуToolStripMenuItem
            // 
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Name = "выполненныхРаботПоЗаказуToolStripMenuItem";
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Text = "Акт выполненных работ по заказу";
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Click += new System.EventHandler(this.выполненныхРаботПоЗаказуToolStripMenuItem_Click);
            // 
            // анализВыполненияКонтрактаToolStripMenuItem
            // 
            this.анализВыполненияКонтрактаToolStripMenuItem.Image = global::AccountingProduction.Properties.Resources.misc_green;
            this.анализВыполненияКонтрактаToolStripMenuItem.Name = "анализВыполненияКонтрактаToolStripMenuItem";
            this.анализВыполненияКонтрактаToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.анализВыполненияКонтрактаToolStripMenuItem.Text = "Анализ выполнения контракта";
            this.анализВыполненияКонтрактаToolStripMenuItem.Click += new System.EventHandler(this.анализВыполненияКонтрактаToolStripMenuItem_Click);
            // 
            // imgPrint
            // 
            this.imgPrint.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgPrint.ImageSize = new System.Drawing.Size(16, 16);
            this.imgPrint.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // img
            // 
            this.img.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.img.ImageSize = new System.Drawing.Size(16, 16);
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolTp
            // 
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // tmr
            // 
            this.tmr.Enabled = true;
            this.tmr.Interval = 60000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // productionDataSet
            // 
            this.productionDataSet.DataSetName = "productionDataSet";
            this.productionDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // wORKBindingSource
            // 
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.productionDataSet;
            // 
            // cHARTBindingSource
            // 
            this.cHARTBindingSource.DataMember = "CHART";
            this.cHARTBindingSource.DataSource = this.productionDataSet;
            // 
            // cHARTDATEBindingSource
            // 
            this.cHARTDATEBindingSource.DataMember = "CHARTDATE";
            this.cHARTDATEBindingSource.DataSource = this.productionDataSet;
            // 
            // cLIENT_FLTBindingSource
            // 
            this.cLIENT_FLTBindingSource.DataMember = "CLIENT_FLT";
            this.cLIENT_FLTBindingSource.DataSource = this.productionDataSet;
            // 
            // kONTRACT_FLTBindingSource
            // 
            this.kONTRACT_FLTBindingSource.DataMember = "KONTRACT_FLT";
            this.kONTRACT_FLTBindingSource.DataSource = this.productionDataSet;
            // 
            // pOSTAVSHIK_FLTBindingSource
            // 
            this.pOSTAVSHIK_FLTBindingSource.DataMember = "POSTAVSHIK_FLT";
            this.pOSTAVSHIK_FLTBindingSource.DataSource = this.productionDataSet;
            // 
            // pODRAZD_FLTBindingSource
            // 
            this.pODRAZD_FLTBindingSource.DataMember = "PODRAZD_FLT";
            this.pODRAZD_FLTBindingSource.DataSource = this.productionDataSet;
            // 
            // oRG_FLTBindingSource
            // 
            this.oRG_FLTBindingSource.DataMember = "ORG_FLT";
            this.oRG_FLTBindingSource.DataSource = this.productionDataSet;
            // 
            // tYPE_FLTBindingSource
            // 
            this.tYPE_FLTBindingSource.DataMember = "TYPE_FLT";
            this.tYPE_FLTBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATEBindingSource
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATEPRODUCTBindingSource
            // 
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            // 
            // tEMPLATEWORKBindingSource
            // 
            this.tEMPLATEWORKBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
            // 
            // oRDERBindingSource
            // 
            this.oRDERBindingSource.DataMember = "ORDER";
            this.oRDERBindingSource.DataSource = this.productionDataSet;
            // 
            // rASHODBindingSource
            // 
            this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
            this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
            // 
            // rASHODPRODUCTBindingSource
            // 
            this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            // 
            // rASHODWORKBindingSource
            // 
            this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            // 
            // oRDERPERBindingSource
            // 
            this.oRDERPERBindingSource.DataMember = "ORDERPER";
            this.oRDERPERBindingSource.DataSource = this.productionDataSet;
            // 
            // tEMPLATEPERBindingSource
            // 
            this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            // 
            // tASKSBindingSource
            // 
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.productionDataSet;
            this.tASKSBindingSource.Sort = "DATE_BEG";
            // 
            // sETTINGSBindingSource
            // 
            this.sETTINGSBindingSource.DataMember = "SETTINGS";
            this.sETTINGSBindingSource.DataSource = this.productionDataSet;
            // 
            // sALDOBindingSource
            // 
            this.sALDOBindingSource.DataMember = "SALDO";
            this.sALDOBindingSource.DataSource = this.productionDataSet;
            // 
            // iNVENTORYBindingSource
            // 
            this.iNVENTORYBindingSource.DataMember = "INVENTORY";
            this.iNVENTORYBindingSource.DataSource = this.productionDataSet;
            // 
            // cLIENTBindingSource
            // 
            this.cLIENTBindingSource.DataMember = "CLIENT";
            this.cLIENTBindingSource.DataSource = this.productionDataSet;
            // 
            // pRIHODBindingSource
            // 
            this.pRIHODBindingSource.DataMember = "PRIHOD";
            this.pRIHODBindingSource.DataSource = this.productionDataSet;
            // 
            // pODRAZDBindingSource
            // 
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.productionDataSet;
            // 
            // oRGBindingSource
            // 
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.productionDataSet;
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.productionDataSet;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.productionDataSet;
            // 
            // pOSTAVSHIKBindingSource
            // 
            this.pOSTAVSHIKBindingSource.DataMember = "POSTAVSHIK";
            this.pOSTAVSHIKBindingSource.DataSource = this.productionDataSet;
            // 
            // kONTRACTBindingSource
            // 
            this.kONTRACTBindingSource.DataMember = "KONTRACT";
            this.kONTRACTBindingSource.DataSource = this.productionDataSet;
            // 
            // tYPEBindingSource
            // 
            this.tYPEBindingSource.DataMember = "TYPE";
            this.tYPEBindingSource.DataSource = this.productionDataSet;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.productionDataSet;
            // 
            // fORMULABindingSource
            // 
            this.fORMULABindingSource.DataMember = "FORMULA";
            this.fORMULABindingSource.DataSource = this.productionDataSet;
            // 
            // wORKTableAdapter
            // 
            this.wORKTableAdapter.ClearBeforeFill = true;
            // 
            // tASKSTableAdapter
            // 
            this.tASKSTableAdapter.ClearBeforeFill = true;
            // 
            // cHARTDATETableAdapter
            // 
            this.cHARTDATETableAdapter.ClearBeforeFill = true;
            // 
            // rASHODWORKTableAdapter
            // 
            this.rASHODWORKTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEWORKTableAdapter
            // 
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            // 
            // cLIENT_FLTTableAdapter
            // 
            this.cLIENT_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // sETTINGSTableAdapter
            // 
            this.sETTINGSTableAdapter.ClearBeforeFill = true;
            // 
            // sALDOTableAdapter
            // 
            this.sALDOTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERTableAdapter
            // 
            this.oRDERTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODPRODUCTTableAdapter
            // 
            this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // rASHODTableAdapter
            // 
            this.rASHODTableAdapter.ClearBeforeFill = true;
            // 
            // oRDERPERTableAdapter
            // 
            this.oRDERPERTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPERTableAdapter
            // 
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATEPRODUCTTableAdapter
            // 
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tEMPLATETableAdapter
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            // 
            // cHARTTableAdapter
            // 
            this.cHARTTableAdapter.ClearBeforeFill = true;
            // 
            // pOSTAVSHIK_FLTTableAdapter
            // 
            this.pOSTAVSHIK_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // pODRAZD_FLTTableAdapter
            // 
            this.pODRAZD_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // oRG_FLTTableAdapter
            // 
            this.oRG_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // kONTRACT_FLTTableAdapter
            // 
            this.kONTRACT_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // iNVENTORYTableAdapter
            // 
            this.iNVENTORYTableAdapter.ClearBeforeFill = true;
            // 
            // cLIENTTableAdapter
            // 
            this.cLIENTTableAdapter.ClearBeforeFill = true;
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // pRIHODTableAdapter
            // 
            this.pRIHODTableAdapter.ClearBeforeFill = true;
            // 
            // pODRAZDTableAdapter
            // 
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            // 
            // oRGTableAdapter
            // 
            this.oRGTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // kONTRACTTableAdapter
            // 
            this.kONTRACTTableAdapter.ClearBeforeFill = true;
            // 
            // pOSTAVSHIKTableAdapter
            // 
            this.pOSTAVSHIKTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // tYPETableAdapter
            // 
            this.tYPETableAdapter.ClearBeforeFill = true;
            // 
            // tYPE_FLTTableAdapter
            // 
            this.tYPE_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // fORMULATableAdapter
            // 
            this.fORMULATableAdapter.ClearBeforeFill = true;
            // 
            // tableCopyOrder
            // 
            this.tableCopyOrder.BackupDataSetBeforeUpdate = false;
            this.tableCopyOrder.ORDERTableAdapter = this.oRDERTableAdapter;
            this.tableCopyOrder.RASHODTableAdapter = this.rASHODTableAdapter;
            this.tableCopyOrder.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
            this.tableCopyOrder.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
            this.tableCopyOrder.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableCopyOrderper
            // 
            this.tableCopyOrderper.BackupDataSetBeforeUpdate = false;
            this.tableCopyOrderper.ORDERPERTableAdapter = this.oRDERPERTableAdapter;
            this.tableCopyOrderper.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
            this.tableCopyOrderper.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableCopyTemplate
            // 
            this.tableCopyTemplate.BackupDataSetBeforeUpdate = false;
            this.tableCopyTemplate.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableCopyTemplate.TEMPLATEPRODUCTTableAdapter = this.tEMPLATEPRODUCTTableAdapter;
            this.tableCopyTemplate.TEMPLATEWORKTableAdapter = this.tEMPLATEWORKTableAdapter;
            this.tableCopyTemplate.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.UpdateOrder = AccountingProduction.ProductionDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // WorkPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Controls.Add(this.orderSett);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.orderSett;
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "WorkPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Учет производства";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkPanel_FormClosing);
            this.Load += new System.EventHandler(this.WorkPanel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WorkPanel_KeyDown);
            this.pnlTitle.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabWork.ResumeLayout(false);
            this.pnlTitleWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
            this.pnlUpWork.ResumeLayout(false);
            this.pnlUpWork.PerformLayout();
            this.pnlLeftWork.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.pnlTitleChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.pnlRightChart.ResumeLayout(false);
            this.pnlPrint.ResumeLayout(false);
            this.tabSvoistva.ResumeLayout(false);
            this.pnlTitleSvt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSvt)).EndInit();
            this.pnlUpSvt.ResumeLayout(false);
            this.pnlUpSvt.PerformLayout();
            this.pnlLeftSvt.ResumeLayout(false);
            this.tabSpr.ResumeLayout(false);
            this.pnlTitleSpr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSpr)).EndInit();
            this.pnlUpSpr.ResumeLayout(false);
            this.pnlUpSpr.PerformLayout();
            this.pnlLeftSpr.ResumeLayout(false);
            this.tabCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scCalendar)).EndInit();
            this.scCalendar.Panel1.ResumeLayout(false);
            this.scCalendar.Panel2.ResumeLayout(false);
            this.scCalendar.ResumeLayout(false);
            this.pnlCalendar.ResumeLayout(false);
            this.pnlTask.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbNews.ResumeLayout(false);
            this.pnlDown.ResumeLayout(false);
            this.pnlDown.PerformLayout();
            this.orderSett.ResumeLayout(false);
            this.orderSett.PerformLayout();
            this.cmsMenu.ResumeLayout(false);
            this.cmCopy.ResumeLayout(false);
            this.cmPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productionDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cHARTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cHARTDATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENT_FLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACT_FLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIK_FLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZD_FLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRG_FLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPE_FLTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRDERPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sETTINGSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sALDOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVENTORYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMULABindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
