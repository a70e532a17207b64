/*
 * A main work form that loads the production database into one shared dataset and lets the user
 * switch between tabs and, inside each tab, between left-hand buttons that choose which table the
 * grid shows. Every button click only stores a number in indexbut and calls
 * tabGeneral_SelectedIndexChanged. That handler picks a loader by tab and indexbut, has Template
 * colour the chosen button, and then RefreshIcon shows or hides the copy and print commands by
 * finding the Gold button. The constructor hooks the task adapter's RowUpdated event before
 * anything is saved, and Load must call InitButt before the first refresh so the button arrays
 * exist. The two column helpers build grid columns by hand, since automatic column generation is
 * turned off for all three grids.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.Serialization.Json;

namespace AccountingProduction
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Button groups used by Template.RefreshButt. They stay null until InitButt runs from
        /// Load, so a refresh reached before Load would pass null arrays.
        /// </summary>
        Button[] butMain, butSvt, butSpr;
        /// <summary>
        /// Selects the loader inside the current tab. The ranges are 0–3 for the main tab, 4–6 for
        /// properties and 7–14 for references. It starts at 0, so the first refresh of the main tab
        /// shows orders.
        /// </summary>
        int indexbut = 0;
        /// <summary>
        /// task receives the TASK_ID of the last inserted task row in OnRowUpdated. The calendar
        /// handlers then copy it into an item's Tag, right after calling Update.
        /// </summary>
        object task, template;

        /// <summary>
        /// Designer container for the form's components; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlTitle;
        private TabControl tabGeneral;
        private TabPage tabWork;
        private Panel pnlTitleWork;
        private DataGridView dgWork;
        private Panel pnlUpWork;
        private Button butCopyOrder;
        private Button butPrint;
        private TextBox txtNumSearch;
        private Label lbNumSearch;
        private Button butDelWork;
        private Button butKorWork;
        private Button butAddWork;
        private Panel pnlLeftWork;
        private Button butInv;
        private Button butKontract;
        private Button butPrihod;
        private Button butOrder;
        private TabPage tabReport;
        private Panel pnlPrint;
        private TreeView tvGeneral;
        private Panel pnlChart;
        private Panel pnlTitleChart;
        private Panel pnlRightChart;
        private TreeView tvChartMain;
        private TabPage tabSvoistva;
        private Panel pnlTitleSvt;
        private DataGridView dgSvt;
        private Panel pnlUpSvt;
        private TextBox txtSvtSearch;
        private Label lbSvtSearch;
        private Button butDelSvt;
        private Button butKorSvt;
        private Button butAddSvt;
        private Panel pnlLeftSvt;
        private Button butOrderper;
        private Button butTemplate;
        private Button butSvtProd;
        private TabPage tabSpr;
        private Panel pnlTitleSpr;
        private DataGridView dgSpr;
        private Panel pnlUpSpr;
        private TextBox txtSearchSpr;
        private Label lbSearchSpr;
        private Button butDelSpr;
        private Button butKorSpr;
        private Button butAddSpr;
        private Panel pnlLeftSpr;
        private Button butPostavshik;
        private Button butOrg;
        private GroupBox gbSettings;
        private GroupBox gbNews;
        private WebBrowser rtbNews;
        private ProgressBar CopyProgress;
        private CheckBox chkUsers;
        private Label lbSostoyanie;
        private Label lbKontract;
        public ComboBox cbxKontract;
        private Button butRefresh;
        private Label lbPodrazdelenie;
        private Label lbPostavshik;
        private Label lbOrg;
        public ComboBox cbxPostavshik;
        public ComboBox cbxPodrazd;
        public ComboBox cbxOrg;
        private Label lbPO;
        private Label lbdtBeg;
        private Label lbdtThis;
        private DateTimePicker dtEnd;
        private DateTimePicker dtBeg;
        private DateTimePicker dtThis;
        private Panel pnlDown;
        private Button butCopy;
        private Button butProduct;
        private Button butEdizm;
        private Button butType;
        private Button butPodrazd;
        private Button butClient;
        private Label lbClient;
        public ComboBox cbxClient;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCount;
        private TabPage tabCalendar;
        private GroupBox gbInfo;
        private Label lbTaskBeg;
        private DateTimePicker dtInfoBeg;
        private TextBox txtInfo;
        private SplitContainer scCalendar;
        private Panel pnlTask;
        private System.Windows.Forms.Calendar.Calendar dgTasks;
        private Panel pnlCalendar;
        private System.Windows.Forms.Calendar.MonthView monthView;
        private Button butWork;
        private BindingSource wORKBindingSource;
        private ProductionDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private Label lbType;
        public ComboBox cbxType;
        private Button sendCalendar;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem toolStripДобавить;
        private ToolStripMenuItem toolStripИзменить;
        private ToolStripMenuItem toolStripУдалить;
        private ContextMenuStrip cmCopy;
        private ToolStripMenuItem копироватьШаблонtoolStripMenu;
        private ToolStripMenuItem копироватьШаблоныToolStripMenuItem;
        private ToolStripMenuItem копироватьЗаказToolStripMenuItem;
        private ToolStripMenuItem копироватьНаДатуToolStripMenuItem;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem составЗаказаToolStripMenuItem;
        private ToolStripMenuItem оптимальныйРаскройПолотнаToolStripMenuItem;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловToolStripMenuItem;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem;
        private ToolStripMenuItem анализВыполненияКонтрактаToolStripMenuItem;
        private ImageList imgPrint;
        private BindingSource cHARTBindingSource;
        private ProductionDataSet productionDataSet;
        private BindingSource cHARTDATEBindingSource;
        private ImageList img;
        private BindingSource cLIENT_FLTBindingSource;
        private BindingSource kONTRACT_FLTBindingSource;
        private BindingSource pOSTAVSHIK_FLTBindingSource;
        private BindingSource pODRAZD_FLTBindingSource;
        private BindingSource oRG_FLTBindingSource;
        private BindingSource tEMPLATEWORKBindingSource;
        private BindingSource tEMPLATEBindingSource;
        private BindingSource rASHODWORKBindingSource;
        private BindingSource rASHODBindingSource;
        private BindingSource oRDERBindingSource;
        private ProductionDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private ProductionDataSetTableAdapters.CHARTDATETableAdapter cHARTDATETableAdapter;
        private ProductionDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private BindingSource tASKSBindingSource;
        private ProductionDataSetTableAdapters.CLIENT_FLTTableAdapter cLIENT_FLTTableAdapter;
        private ProductionDataSetTableAdapters.SETTINGSTableAdapter sETTINGSTableAdapter;
        private BindingSource sETTINGSBindingSource;
        private BindingSource sALDOBindingSource;
        private ProductionDataSetTableAdapters.SALDOTableAdapter sALDOTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableCopyOrder;
        private ProductionDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
        private ProductionDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
        private BindingSource rASHODPRODUCTBindingSource;
        private ProductionDataSetTableAdapters.TableAdapterManager tableCopyOrderper;
        private ProductionDataSetTableAdapters.ORDERPERTableAdapter oRDERPERTableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableCopyTemplate;
        private ProductionDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private BindingSource tEMPLATEPERBindingSource;
        private BindingSource oRDERPERBindingSource;
        private BindingSource tEMPLATEPRODUCTBindingSource;
        private ProductionDataSetTableAdapters.CHARTTableAdapter cHARTTableAdapter;
        private BindingSource iNVENTORYBindingSource;
        private ProductionDataSetTableAdapters.POSTAVSHIK_FLTTableAdapter pOSTAVSHIK_FLTTableAdapter;
        private ProductionDataSetTableAdapters.PODRAZD_FLTTableAdapter pODRAZD_FLTTableAdapter;
        private ProductionDataSetTableAdapters.ORG_FLTTableAdapter oRG_FLTTableAdapter;
        private ProductionDataSetTableAdapters.KONTRACT_FLTTableAdapter kONTRACT_FLTTableAdapter;
        private ProductionDataSetTableAdapters.INVENTORYTableAdapter iNVENTORYTableAdapter;
        /// <summary>
        /// Timer whose Tick reloads the current user's tasks and both chart tables for the
        /// dtBeg–dtEnd range.
        /// </summary>
        private Timer tmr;
        private ProductionDataSetTableAdapters.CLIENTTableAdapter cLIENTTableAdapter;
        private BindingSource cLIENTBindingSource;
        private ToolStripMenuItem настройкаToolStripMenuItem;
        private ToolStripMenuItem сменитьПользователяToolStripMenuItem;
        private ToolStripMenuItem справкаToolStripMenuItem;
        private ToolStripMenuItem обновлениеПрограммыToolStripMenuItem;
        private ToolStripMenuItem оПрограммеToolStripMenuItem;
        private MenuStrip orderSett;
        private ToolTip toolTp;
        private BindingSource pRIHODBindingSource;
        private BindingSource pODRAZDBindingSource;
        private BindingSource oRGBindingSource;
        private ProductionDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private ProductionDataSetTableAdapters.PRIHODTableAdapter pRIHODTableAdapter;
        private ProductionDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private ProductionDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        private ProductionDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private ProductionDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private ProductionDataSetTableAdapters.KONTRACTTableAdapter kONTRACTTableAdapter;
        private ProductionDataSetTableAdapters.POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
        private ProductionDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private ProductionDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private BindingSource uSERSBindingSource;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private BindingSource pRODUCTBindingSource;
        private BindingSource pOSTAVSHIKBindingSource;
        private BindingSource kONTRACTBindingSource;
        private BindingSource tYPEBindingSource;
        private BindingSource eDIZMBindingSource;
        private BindingSource tYPE_FLTBindingSource;
        private ProductionDataSetTableAdapters.TYPE_FLTTableAdapter tYPE_FLTTableAdapter;
        private ToolStripMenuItem выполненныхРаботПоЗаказуToolStripMenuItem;
        private BindingSource fORMULABindingSource;
        private ProductionDataSetTableAdapters.FORMULATableAdapter fORMULATableAdapter;

        /// <summary>
        /// Shared helper used by every handler in this form for button highlighting, calendar
        /// items, the first-task panel and error reports.
        /// </summary>
        Template temp = new Template();
        /// <summary>
        /// Report builder created once with the connection string from the settings; the print-menu
        /// handlers pass it the current order or contract values.
        /// </summary>
        ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.ProductionConnectionString);
        /// <summary>
        /// Read from the settings once, when the form is created. Each use converts it with
        /// Convert.ToInt32, so a non-numeric setting fails at the point of use rather than here.
        /// </summary>
        object user = Properties.Settings.Default.user;
        bool show = true;

        /// <summary>
        /// OnRowUpdated is attached to the task adapter so an inserted task row gets the
        /// uniqueidentifier produced for it on update.
        /// </summary>
        public WorkPanel()
        {
            // Must run first: the adapter whose RowUpdated event is hooked below is created inside
            // InitializeComponent.
            InitializeComponent();

            //Добавляем в адаптер расширение на update случайного uniqueidentifier
            tASKSTableAdapter.Adapter.RowUpdated +=
             new SqlCeRowUpdatedEventHandler(OnRowUpdated);
        }

        /// <summary>
        /// Groups the buttons of each tab so RefreshButt can highlight one and reset the others in
        /// the same group. Called from Load, before any tab handler needs the arrays.
        /// </summary>
        private void InitButt()
        {
            // The order of buttons inside each array does not matter to the switch. Each button is
            // picked out by its own Tag when RefreshButt is called with its group.
            butMain = new Button[] { butOrder, butPrihod, butKontract, butInv };
            butSvt = new Button[] { butSvtProd, butTemplate, butOrderper };
            butSpr = new Button[] { butOrg, butPostavshik, butClient, butPodrazd, butType, butEdizm, butProduct, butWork };
        }

        /// <summary>
        /// Loads the reference tables first, then the period data, because the grids and filters
        /// bind to the references. Any failure stops the rest of the load and offers to report the
        /// error.
        /// </summary>
        private void WorkPanel_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before tabGeneral_SelectedIndexChanged further down, which hands these
                // arrays to RefreshButt.
                InitButt();

                // With automatic generation off, a grid shows only the columns added through
                // AddColumnComboBox and AddColumnTextBox. Without this, assigning a DataSource
                // would add one column for every field of the table.
                dgWork.AutoGenerateColumns = false;
                dgSvt.AutoGenerateColumns = false;
                dgSpr.AutoGenerateColumns = false;

                //Таблицы со справочниками 
                uSERSTableAdapter.Fill(productionDataSet.USERS);
                // user comes from the settings and is converted to an int here, so a setting that
                // is not a number throws and lands in the catch below.
                tASKSTableAdapter.FillUser(productionDataSet.TASKS, Convert.ToInt32(user));
                sETTINGSTableAdapter.Fill(productionDataSet.SETTINGS);
                oRGTableAdapter.Fill(productionDataSet.ORG);
                cLIENTTableAdapter.Fill(productionDataSet.CLIENT);
                pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
                pODRAZDTableAdapter.Fill(productionDataSet.PODRAZD);
                tYPETableAdapter.Fill(productionDataSet.TYPE);
                wORKTableAdapter.Fill(productionDataSet.WORK);
                pRODUCTTableAdapter.Fill(productionDataSet.PRODUCT);
                fORMULATableAdapter.Fill(productionDataSet.FORMULA);
                eDIZMTableAdapter.Fill(productionDataSet.EDIZM);
                sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);

                //Шаблоны и заказы на период
                tEMPLATETableAdapter.Fill(productionDataSet.TEMPLATE);
                oRDERPERTableAdapter.Fill(productionDataSet.ORDERPER);

                //Задание датысобытий на период
                dtThis_ValueChanged(sender, e);
                // Contracts are loaded in full, while receipts, inventory and orders below are
                // limited to the dtBeg–dtEnd range. They therefore use whatever range the pickers
                // hold after the dtThis_ValueChanged call above.
                kONTRACTTableAdapter.Fill(productionDataSet.KONTRACT);
                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                iNVENTORYTableAdapter.FillByDate(productionDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                oRDERTableAdapter.FillByDate(productionDataSet.ORDER, dtBeg.Value, dtEnd.Value);

                // Clears the filters once all tables are filled; the search boxes are already
                // empty, so no TextChanged builds the first grid: it is built here.
                butRefresh_Click(sender, e);
                // indexbut is still 0 at this point. If the main tab is selected, the orders view
                // is built and the order-related print and copy commands are set up by
                // RefreshIcon.
                tabGeneral_SelectedIndexChanged(sender, e);
                // Runs last so the first task is read from the already filled TASKS table.
                temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
            }

            catch (Exception r)
            {
                // OK sends the message and stack trace through SendSupport, and Cancel drops the
                // exception. Either way the remaining fills are skipped, so the form stays open
                // with only the tables loaded so far.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                    "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(r.Message, r.StackTrace);
                }
            }
        }

        /// <summary>
        /// Central refresh: every left-hand button sets indexbut and calls this handler, which
        /// reloads the data for the current tab. indexbut only counts when it belongs to the
        /// visible tab (0–3 main, 4–6 properties, 7–14 references); a value from another tab
        /// matches no case and only RefreshIcon runs.
        /// </summary>
        private void tabGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Tab indexes: 0 main documents, 1 charts, 2 product properties and templates, 3
                // reference books, 4 calendar. Any other index does nothing here.
                switch (tabGeneral.SelectedIndex)
                {
                    //Вкладка с основными бланками
                    case 0:
                        // Sources are refreshed before the grid is rebuilt, so the columns bind to
                        // data for the current filters.
                        RefreshSources();
                        // Only 0–3 match inside the main tab. If indexbut was last set on another
                        // tab, no loader runs and the grid keeps its previous contents.
                        switch (indexbut)
                        {
                            //Основная информация о продукции, которая требуется на планерке
                            case 0:
                                // The button's Tag tells RefreshButt which member of butMain to
                                // highlight. RefreshIcon later relies on that button having the
                                // Gold back colour.
                                temp.RefreshButt(butMain, butOrder.Tag);
                                loadbutOrder();
                                break;
                            //Информация о приходе товара
                            case 1:
                                temp.RefreshButt(butMain, butPrihod.Tag);
                                loadbutPrihod();
                                break;
                            //Информация о контрактах
                            case 2:
                                temp.RefreshButt(butMain, butKontract.Tag);
                                loadbutKontract();
                                break;
                            //Информация об инвентаризации
                            case 3:
                                temp.RefreshButt(butMain, butInv.Tag);
                                loadbutInv();
                                break;
                        }
                        break;
                    //Вкладка для отчетов
                    case 1:
                        // Refills both chart tables for the current dtBeg–dtEnd range. DataBind is
                        // then needed so both charts redraw from the refilled CHART and CHARTDATE
                        // rows, the same sequence tmr_Tick uses.
                        RefreshSources();
                        cHARTTableAdapter.FillPodrazd(productionDataSet.CHART, dtBeg.Value, dtEnd.Value);
                        cHARTDATETableAdapter.Fill(productionDataSet.CHARTDATE, dtBeg.Value, dtEnd.Value);
                        chart.DataBind();
                        chartCount.DataBind();
                        break;
                    //Вкладка со свойствами товаров и заказами
                    case 2:
                        RefreshSources();
                        // Same pattern as the main tab: only 4–6 match here, so a stale index from
                        // another tab loads nothing.
                        switch (indexbut)
                        {
                            //Свойства товаров за текущую дату
                            case 4:
                                temp.RefreshButt(butSvt, butSvtProd.Tag);
                                loadbutSvtProd();
                                break;
                            //Шаблоны серий
                            case 5:
                                temp.RefreshButt(butSvt, butTemplate.Tag);
                                loadbutTemplate();
                                break;
                            //Заказы на производство
                            case 6:
                                temp.RefreshButt(butSvt, butOrderper.Tag);
                                loadbutOrderper();
                                break;
                        }
                        break;
                    //Вкладка со справочниками
                    case 3:
                        // Unlike tabs 0–2, the reference tab does not call RefreshSources before
                        // loading, so lookup filters set elsewhere stay in place here.
                        switch (indexbut)
                        {
                            //Справочник организаций
                            case 7:
                                temp.RefreshButt(butSpr, butOrg.Tag);
                                loadbutOrg();
                                break;
                            //Cправочник поставщиков
                            case 8:
                                temp.RefreshButt(butSpr, butPostavshik.Tag);
                                loadbutPostavshik();
                                break;
                            //Cправочник клиентов
                            case 9:
                                temp.RefreshButt(butSpr, butClient.Tag);
                                loadbutClient();
                                break;
                            //Cправочник подразделений
                            case 10:
                                temp.RefreshButt(butSpr, butPodrazd.Tag);
                                loadbutPodrazd();
                                break;
                            //Cправочник типов продукции
                            case 11:
                                temp.RefreshButt(butSpr, butType.Tag);
                                loadbutType();
                                break;
                            //Cправочник единиц измерений
                            case 12:
                                temp.RefreshButt(butSpr, butEdizm.Tag);
                                loadbutEdizm();
                                break;
                            //Cправочник наменклатуры
                            case 13:
                                temp.RefreshButt(butSpr, butProduct.Tag);
                                loadbutProduct();
                                break;
                            //Cправочник выполняемых работ
                            case 14:
                                temp.RefreshButt(butSpr, butWork.Tag);
                                loadbutWork();
                                break;
                        }
                        break;
                    //Вкладка с календарем
                    case 4:
                        // The calendar tab rebuilds its items from the TASKS rows currently in the
                        // binding source. The database is not read again here.
                        temp.LoadItems(dgTasks, tASKSBindingSource);
                        break;
                }

                // Runs after the loader because RefreshIcon reads the button colours that
                // RefreshButt has just set.
                RefreshIcon();
            }

            catch (Exception r)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                    "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(r.Message, r.StackTrace);
                }
            }
        }

        /// <summary>
        /// The number search is hidden for orders and shown for receipts, contracts and inventory.
        /// </summary>
        private void butOrder_Click(object sender, EventArgs e)
        {
            // Orders hide the number search, while receipts, contracts and inventory show it
            // again. Each handler sets visibility explicitly because any one of them can follow
            // another.
            txtNumSearch.Visible = false;
            lbNumSearch.Visible = false;
            indexbut = 0;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butPrihod_Click(object sender, EventArgs e)
        {
            // Receipts, contracts and inventory share the same two visibility lines and differ
            // only in the index they store.
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 1;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butKontract_Click(object sender, EventArgs e)
        {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 2;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butInv_Click(object sender, EventArgs e)
        {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 3;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butSvtProd_Click(object sender, EventArgs e)
        {
            // Property and template buttons show the search box that butOrderper_Click hides, so
            // switching back from production orders brings it back.
            txtSvtSearch.Visible = true;
            lbSvtSearch.Visible = true;
            indexbut = 4;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butTemplate_Click(object sender, EventArgs e)
        {            
            txtSvtSearch.Visible = true;
            lbSvtSearch.Visible = true;
            indexbut = 5;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Production orders have no search box.
        /// </summary>
        private void butOrderper_Click(object sender, EventArgs e)
        {
            txtSvtSearch.Visible = false;
            lbSvtSearch.Visible = false;
            indexbut = 6;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Reference-book buttons only store their index. They never change the visibility of
        /// txtSearchSpr.
        /// </summary>
        private void butOrg_Click(object sender, EventArgs e)
        {
            indexbut = 7;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butPostavshik_Click(object sender, EventArgs e)
        {
            indexbut = 8;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butClient_Click(object sender, EventArgs e)
        {
            indexbut = 9;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butPodrazd_Click(object sender, EventArgs e)
        {
            indexbut = 10;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butType_Click(object sender, EventArgs e)
        {
            indexbut = 11;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butEdizm_Click(object sender, EventArgs e)
        {
            indexbut = 12;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butProduct_Click(object sender, EventArgs e)
        {
            indexbut = 13;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butWork_Click(object sender, EventArgs e)
        {
            indexbut = 14;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Shows or hides the copy and print commands to match the highlighted button, found by its
        /// Gold back colour. The indexes of cmCopy and cmPrint items depend on the menu item order;
        /// reordering the menus changes which command each branch shows.
        /// </summary>
        private void RefreshIcon()
        {
            // Only tabs 0 and 2 are handled. After switching to the charts, references or
            // calendar, the copy and print controls keep the state left by the last handled tab.
            switch (tabGeneral.SelectedIndex)
            {
                case 0:
                    // Orders: the contract filter is disabled, sending to the calendar is allowed,
                    // and only cmCopy item 3 is visible. cmPrint items 0–4 are shown and item 5 is
                    // hidden.
                    if (butOrder.BackColor == Color.Gold)
                    {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = true;
                        butPrint.Visible = true;
                        sendCalendar.Enabled = true;
                        cmCopy.Items[0].Visible = false;
                        cmCopy.Items[1].Visible = false;
                        cmCopy.Items[2].Visible = false;
                        cmCopy.Items[3].Visible = true;
                        cmPrint.Items[0].Visible = true;
                        cmPrint.Items[1].Visible = true;
                        cmPrint.Items[2].Visible = true;
                        cmPrint.Items[3].Visible = true;
                        cmPrint.Items[4].Visible = true;
                        cmPrint.Items[5].Visible = false;
                    }
                    else if (butPrihod.BackColor == Color.Gold)
                    {
                        // Receipts: the contract filter is the only extra control enabled. Copy
                        // and print buttons are hidden, so the menu items are left untouched.
                        cbxKontract.Enabled = true;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = false;
                        sendCalendar.Enabled = false;
                    }
                    else if (butKontract.BackColor == Color.Gold)
                    {
                        // Contracts: the copy button is hidden and the print menu is reduced to
                        // item 5 alone, the reverse of the order branch.
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = true;
                        sendCalendar.Enabled = false;
                        cmPrint.Items[0].Visible = false;
                        cmPrint.Items[1].Visible = false;
                        cmPrint.Items[2].Visible = false;
                        cmPrint.Items[3].Visible = false;
                        cmPrint.Items[4].Visible = false;
                        cmPrint.Items[5].Visible = true;
                    }
                    else
                    {
                        // Inventory, or no Gold button at all on this tab: every copy, print and
                        // calendar control is turned off.
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = false;
                        sendCalendar.Enabled = false;
                    }
                    break;
                // Tabs other than 0 and 2 leave the copy and print controls as they were.
                case 2:
                    // Templates show cmCopy items 0 and 1. Each branch that shows butCopy sets all
                    // four cmCopy items, because the order branch on tab 0 toggles the same menu.
                    if (butTemplate.BackColor == Color.Gold)
                    {
                        butCopy.Visible = true;
                        cmCopy.Items[0].Visible = true;
                        cmCopy.Items[1].Visible = true;
                        cmCopy.Items[2].Visible = false;
                        cmCopy.Items[3].Visible = false;
                    }
                    else if (butOrderper.BackColor == Color.Gold)
                    {
                        // Production orders show only cmCopy item 2.
                        butCopy.Visible = true;
                        cmCopy.Items[0].Visible = false;
                        cmCopy.Items[1].Visible = false;
                        cmCopy.Items[2].Visible = true;
                        cmCopy.Items[3].Visible = false;
                    }
                    else
                    {
                        // Product properties, or no highlighted button: the copy button is hidden
                        // and its menu items keep their last state.
                        butCopy.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds a lookup column that stores the key named by id and shows the value column of the
        /// source. id is used as the column name, the bound property and the ValueMember alike, so
        /// the grid table and the lookup source must share that key column name.
        /// </summary>
        private void AddColumnComboBox(DataGridView data, string id, string value, string head, object sourse,
            DataGridViewContentAlignment align, bool fill)
        {
            // The using block disposes the column right after it is added to the grid; the grid
            // keeps its reference, so the column stays shown, but nothing should touch CmbColumn
            // after this method returns.
            using (DataGridViewComboBoxColumn CmbColumn = new DataGridViewComboBoxColumn())
            {
                // Example: id "ORG_ID", value "TITLE" and the organization source give a column
                // named ORG_ID. The cell holds the row's ORG_ID but displays the TITLE of the
                // source row with the same ORG_ID.
                CmbColumn.Name = id;
                CmbColumn.HeaderText = head;
                CmbColumn.DefaultCellStyle.Alignment = align;
                // DisplayStyle Nothing hides the drop-down arrow, so the cell reads as plain text
                // until edited.
                CmbColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                // Fill columns share the grid width left over after the other columns. Otherwise
                // the column keeps its default sizing.
                if (fill)
                {
                    CmbColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                CmbColumn.DataPropertyName = id;
                // If a cell holds a key that is not in the source, the grid raises its DataError
                // event when it formats that cell. Rows whose key was filtered out of the source
                // are affected in the same way.
                CmbColumn.DataSource = sourse;
                CmbColumn.DisplayMember = value;
                CmbColumn.ValueMember = id;
                // Columns are appended in call order, so the order of the helper calls in each
                // loader fixes the column order on screen.
                data.Columns.Add(CmbColumn);
            }
        }

        /// <summary>
        /// Adds a bound text column; value is both the column name and the bound property, so a
        /// second column over the same field would clash by name. A null format leaves the grid's
        /// default formatting.
        /// </summary>
        private void AddColumnTextBox(DataGridView data, string value, string head, DataGridViewContentAlignment align, object format, bool fill)
        {
            // Same disposal pattern as the lookup column: the grid keeps the column after Add, and
            // the local reference is not used again.
            using (DataGridViewTextBoxColumn CmbColumn = new DataGridViewTextBoxColumn())
            {
                CmbColumn.Name = value;
                CmbColumn.HeaderText = head;
                CmbColumn.DefaultCellStyle.Alignment = align;
                // The format string is applied to the bound value as a standard .NET format. For
                // example, "N2" shows 1234.5 with two decimals and the current culture's group
                // separator.
                if (format != null)
                {
                    CmbColumn.DefaultCellStyle.Format = format.ToString();
                }
                if (fill)
                {
                    CmbColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                CmbColumn.DataPropertyName = value;
                // Binding by name means a value naming no field of the bound table leaves the
                // column empty instead of failing.
                data.Columns.Add(CmbColumn);
            }
        }
    }
}
