/*
 * Edits one production order at a time: a header (dates, organisation, subdivision, client, sum,
 * comment) and its item lines, each with its own materials and works, all held in one
 * ProductionDataSet that the form loads on open and writes back through the TableAdapterManager on
 * Save. Load fills the lookup tables, then the orders and their child tables for the dtBeg–dtEnd
 * range, and either positions on an existing order or appends a new one. SelectChange and
 * rASHODBindingSource_CurrentChanged together decide which controls are usable. The header must be
 * complete before lines can be added, and a ready-made set can be loaded only while the order has
 * no lines. Line edits go through dialogs that share the dataset, while butAddTemplateper_Click
 * builds lines, materials and works directly from a stored set. Save deletes incomplete child
 * rows, stamps the editor and change time on touched orders, and then updates the database.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace AccountingProduction
{
  //процедура полного оформления заказа
  public partial class WorkOrder : Form
  {
    /// <summary>
    /// Field initialisers run before the constructor body, so temp already exists when
    /// InitializeComponent wires the grid's CellFormatting to temp.ShowLookup.
    /// </summary>
    private Template temp = new Template();
    /// <summary>
    /// Report calls for the print menu go through this object, built on the connection string from
    /// the application settings.
    /// </summary>
    private ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.ProductionConnectionString);
    /// <summary>
    /// dtBeg and dtEnd bound the documents loaded in WorkOrder_Load. A null order means a new order
    /// is created, and date becomes its creation and completion date.
    /// </summary>
    DateTime dtBeg, dtEnd; object date, order, user;
    //date - дата; order - код заказа; user - код пользователя
    public WorkOrder(DateTime dtBeg, DateTime dtEnd, object date, object order, object user)
    {
      InitializeComponent();
      // Hands the finished control tree to temp; butOk_Click and SelectChange later call
      // temp.WriteBindings on the same form.
      temp.WatchBindings(this);
      this.date = date;
      this.order = order;
      this.user = user;
      this.dtBeg = dtBeg;
      this.dtEnd = dtEnd;
    }

    private void WorkOrder_Load(object sender, EventArgs e)
    {
      try
      {
        // Lookup and template tables are loaded first so that combo columns, the ready-order
        // picker and the template lookups in butAddTemplateper_Click can resolve keys. ORG,
        // PODRAZD and CLIENT adapters have ClearBeforeFill off in the designer.
        this.wORKTableAdapter.Fill(this.productionDataSet.WORK);
        this.cLIENTTableAdapter.Fill(this.productionDataSet.CLIENT);
        this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
        this.pRODUCTTableAdapter.Fill(this.productionDataSet.PRODUCT);
        this.fORMULATableAdapter.Fill(this.productionDataSet.FORMULA);
        this.eDIZMTableAdapter.Fill(this.productionDataSet.EDIZM);
        this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
        this.pODRAZDTableAdapter.Fill(this.productionDataSet.PODRAZD);
        this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
        this.tYPETableAdapter.Fill(this.productionDataSet.TYPE);
        this.oRDERPERTableAdapter.Fill(this.productionDataSet.ORDERPER);
        this.tEMPLATEPERTableAdapter.Fill(this.productionDataSet.TEMPLATEPER);
        this.tEMPLATETableAdapter.Fill(this.productionDataSet.TEMPLATE);
        this.tEMPLATEPRODUCTTableAdapter.Fill(this.productionDataSet.TEMPLATEPRODUCT);
        this.tEMPLATEWORKTableAdapter.Fill(this.productionDataSet.TEMPLATEWORK);
        // Orders, their lines and the lines' materials and works are all limited by the same two
        // dates, so the form only sees documents of that range.
        this.oRDERTableAdapter.FillByDate(this.productionDataSet.ORDER, dtBeg, dtEnd);
        this.rASHODTableAdapter.FillByDate(this.productionDataSet.RASHOD, dtBeg, dtEnd);
        this.rASHODPRODUCTTableAdapter.FillByDate(this.productionDataSet.RASHODPRODUCT, dtBeg, dtEnd);
        this.rASHODWORKTableAdapter.FillByDate(this.productionDataSet.RASHODWORK, dtBeg, dtEnd);
        if (order != null)
        {
          // Find returns -1 when the order is not among the loaded rows, for instance when its
          // date lies outside dtBeg–dtEnd.
          oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
        }
        else
        {
          // A blank row has DT null, which is exactly what oRDERBindingSource_CurrentChanged looks
          // for to fill in the defaults.
          productionDataSet.ORDER.AddORDERRow(productionDataSet.ORDER.NewORDERRow());
          oRDERBindingSource.MoveLast();
          // Under Mono the month's first document raises no CurrentChanged, and its relation-bound lines follow it only once
          // the documents are reset.
          oRDERBindingSource_CurrentChanged(sender, e);
          oRDERBindingSource.ResetBindings(false);
        }
        // Mono binds these two to the RASHOD list itself until their member is set again.
        rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
        rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
        // Mono drops the sort with each new list of lines.
        rASHODBindingSource.Sort = "TYPE_ID, NOMER";
        // Mono's grid maps its columns to the list it meets first, and takes a first line that comes later for its own new line.
        dgOrder.DataSource = rASHODBindingSource;
        // No ready-made set is preselected; the picker stays disabled until SelectChange enables
        // it for an order without lines.
        this.cbxOrderper.SelectedIndex = -1;
      }
      catch (Exception d)
      {
        if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          // The exception's message and stack trace are passed on only if the user agrees;
          // otherwise the error is swallowed and the form stays open.
          temp.SendSupport(d.Message, d.StackTrace);
        }
      }
    }

    /// <summary>
    /// The button's DialogResult is OK, so when the form is shown with ShowDialog it closes after
    /// this handler returns, even after an error was reported.
    /// </summary>
    private void butOk_Click(object sender, EventArgs e)
    {
      try
      {
        // Incomplete material and work rows are deleted before anything is committed, so UpdateAll
        // never sends them.
        CheckChanges();
        // Validate pushes the value of the control being edited into its binding before the
        // sources are ended.
        this.Validate();
        temp.WriteBindings(this);
        oRDERBindingSource.EndEdit();
        rASHODBindingSource.EndEdit();
        rASHODPRODUCTBindingSource.EndEdit();       
        // SetChanges writes USER_ID and DT_CHANGE through DataRowViews, which opens edits again;
        // the second round of EndEdit commits them before the update.
        SetChanges();
        oRDERBindingSource.EndEdit();
        rASHODBindingSource.EndEdit();
        rASHODPRODUCTBindingSource.EndEdit();       
        // These handlers are attached before UpdateAll so that each inserted row receives its
        // database key while the update is still running.
        oRDERTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.OnRowUpdatedOrder);
        rASHODTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.OnRowUpdatedRashod);
        rASHODPRODUCTTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(this.OnRowUpdatedRashodproduct);
        // UpdateOrder is InsertUpdateDelete, so all inserts, across the order, line and material
        // tables, run before updates and deletes.
        tableAdapterManager.UpdateAll(productionDataSet);
      }
      catch (Exception d)
      {
        if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          temp.SendSupport(d.Message, d.StackTrace);
        }
      }
    }
    //функция проверки значений
    private void CheckChanges()
    {
      // Materials without a property reference cannot be written, so they are removed. For
      // example, two such rows in a line leave only its filled-in materials.
      DataRow[] rowrashodpr = productionDataSet.RASHODPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL");
      if (rowrashodpr.Length != 0)
        for (int i = 0; i < rowrashodpr.Length; i++)
          rowrashodpr[i].Delete();
      // Under Mono a click into the item editor's works grid commits empty work lines: they are dropped like the materials'.
      foreach (DataRow row in productionDataSet.RASHODWORK.Select("WORK_ID IS NULL"))
        row.Delete();
    }
    //функция устанавливает свойство обновления значений
    private void SetChanges()
    {
      // GetChanges returns a copy holding only modified rows, or null when there are none. Added
      // rows are not in it, because new orders are stamped in oRDERBindingSource_CurrentChanged
      // instead.
      ProductionDataSet.ORDERDataTable tblOrd = (ProductionDataSet.ORDERDataTable)productionDataSet.ORDER.GetChanges(DataRowState.Modified);
      if (tblOrd != null)
      {
        for (int i = 0; i < tblOrd.Rows.Count; i++)
        {
          // Locating the order through the binding source moves the form's current order; after
          // Save the current order is the last one stamped.
          oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", tblOrd.Rows[i]["ORDER_ID"]);
          DataRowView rowOrd = (DataRowView)oRDERBindingSource.Current;
          rowOrd["USER_ID"] = user;
          rowOrd["DT_CHANGE"] = DateTime.Now;
        }
      }
      // An order whose header is untouched still gets stamped when one of its lines changed. Two
      // modified lines of the same order stamp it twice, which gives the same result.
      ProductionDataSet.RASHODDataTable tblRash = (ProductionDataSet.RASHODDataTable)productionDataSet.RASHOD.GetChanges(DataRowState.Modified);
      if (tblRash != null)
      {
        for (int i = 0; i < tblRash.Rows.Count; i++)
        {
          oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", tblRash.Rows[i]["ORDER_ID"]);
          DataRowView rowOrd = (DataRowView)oRDERBindingSource.Current;
          rowOrd["USER_ID"] = user;
          rowOrd["DT_CHANGE"] = DateTime.Now;
        }
      }
      ProductionDataSet.RASHODPRODUCTDataTable tblRashPr = (ProductionDataSet.RASHODPRODUCTDataTable)productionDataSet.RASHODPRODUCT.GetChanges(DataRowState.Modified);
      if (tblRashPr != null)
      {
        for (int i = 0; i < tblRashPr.Rows.Count; i++)
        {
          // A modified material only knows its line, so the line is found first for its ORDER_ID
          // and then the order is found. This also moves the current line.
          rASHODBindingSource.Position = rASHODBindingSource.Find("RASHOD_ID", tblRashPr.Rows[i]["RASHOD_ID"]);
          DataRowView rowRash = (DataRowView)rASHODBindingSource.Current;
          oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", rowRash["ORDER_ID"]);
          DataRowView rowOrd = (DataRowView)oRDERBindingSource.Current;
          rowOrd["USER_ID"] = user;
          rowOrd["DT_CHANGE"] = DateTime.Now;
        }
      }
    }
    /// <summary>
    /// After each INSERT the generated key is read back and written into the row, replacing the key
    /// the dataset had assigned locally.
    /// </summary>
    private void OnRowUpdatedOrder(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
    {
      if (e.StatementType == System.Data.StatementType.Insert)
      {
        e.Row["ORDER_ID"] = oRDERTableAdapter.GetIDOrder();
      }
    }
    private void OnRowUpdatedRashod(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
    {
      if (e.StatementType == System.Data.StatementType.Insert)
      {
        e.Row["RASHOD_ID"] = rASHODTableAdapter.GetIDRashod();
      }
    }
    private void OnRowUpdatedRashodproduct(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
    {
      if (e.StatementType == System.Data.StatementType.Insert)
      {
        e.Row["RASHODPRODUCT_ID"] = rASHODPRODUCTTableAdapter.GetIDRashodproduct();
      }
    }

    private void butAddWork_Click(object sender, EventArgs e)
    {
      // New lines are allowed only once organisation, subdivision and client are all chosen, since
      // the dialog receives the subdivision and the current order's key.
      if (cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1 && cbxClient.SelectedIndex != -1)
      {
        DataRowView roword = (DataRowView)oRDERBindingSource.Current;
        AddTemplates td = new AddTemplates(productionDataSet, roword["ORDER_ID"], cbxPodrazd.SelectedValue, true);
        if (td.ShowDialog() == DialogResult.OK)
        {
          // On OK the lock state is recomputed; with lines now present, the ready-order picker
          // becomes disabled.
          SelectChange(sender, e);
        }
        else
        {
          // A cancelled dialog may have changed shared TEMPLATE and TEMPLATESIZES rows; rejecting
          // restores them, while other tables are left as they are.
          productionDataSet.TEMPLATE.RejectChanges();
          productionDataSet.TEMPLATESIZES.RejectChanges();
        }
      }
      else
      {
        MessageBox.Show("Заполните поля перед добавлением: организация, подразделение, заказчик!", "Внимание!");
      }
    }
    //изменение значений
    private void SelectChange(object sender, EventArgs e)
    {
      // Binding events also fire while the form loads; checking ContainsFocus makes only user
      // changes count, and WorkOrder_Shown calls this once the form is visible.
      if (this.ContainsFocus)
      {
        if (cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1 && cbxClient.SelectedIndex != -1)
        {
          dgOrder.Enabled = true; dgOrder.BackgroundColor = Color.AliceBlue;
          // Once the header is complete it is locked, so lines are never left under a different
          // organisation, subdivision or client.
          cbxOrg.Enabled = false; butAddOrg.Enabled = false;
          cbxPodrazd.Enabled = false; butAddPodrazd.Enabled = false;
          cbxClient.Enabled = false; butAddClient.Enabled = false;
          temp.WriteBindings(this);
          oRDERBindingSource.EndEdit();
          // ResetBindings(true) makes bound controls and the child line list reread the committed
          // header.
          oRDERBindingSource.ResetBindings(true);
          if (rASHODBindingSource.Current == null)
          {
            cbxOrderper.Enabled = true; butAddTemplateper.Enabled = true;
            // Ready-made sets are limited to the chosen organisation and subdivision, e.g. "ORG_ID
            // = 3 AND PODRAZD_ID = 7".
            oRDERPERBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue + " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            cbxOrderper.SelectedIndex = -1;
          }
          else
          {
            cbxOrderper.Enabled = false; butAddTemplateper.Enabled = false;
          }
        }
        else
        {
          dgOrder.Enabled = false; dgOrder.BackgroundColor = Color.LightGray;
          cbxOrg.Enabled = true; butAddOrg.Enabled = true;
          cbxPodrazd.Enabled = true; butAddPodrazd.Enabled = true;
          cbxClient.Enabled = true; butAddClient.Enabled = true;
          cbxOrderper.Enabled = false; butAddTemplateper.Enabled = false;
        }
      }
    }

    private void butDown_Click(object sender, EventArgs e)
    {
      // The grid is sorted by TYPE_ID then NOMER, so a swap of NOMER with the next row moves the
      // line down. The swap happens only when both rows share a type, so a line never leaves its
      // type group.
      if (rASHODBindingSource.Current != null && rASHODBindingSource.Position != rASHODBindingSource.Count - 1)
      {
        
        object temp = null;
        // Moving to the neighbour and back leaves the selection on the original row while both
        // rows are read.
        rASHODBindingSource.MoveNext();
        DataRowView row1 = (DataRowView)rASHODBindingSource.Current;
        rASHODBindingSource.MovePrevious();
        DataRowView row2 = (DataRowView)rASHODBindingSource.Current;
        if (row2["TYPE_ID"].ToString() == row1["TYPE_ID"].ToString())
        {
          temp = row2["NOMER"];
          row2["NOMER"] = row1["NOMER"];
          // For example, rows of one type with NOMER 3 and 4 exchange numbers, and the sort then
          // places the selected line after its neighbour.
          row1["NOMER"] = temp;
          rASHODBindingSource.EndEdit();
        }
      }
    }

    private void butUp_Click(object sender, EventArgs e)
    {
      // Mirror of butDown_Click: position 0 has no row above it, and rows of different types are
      // never swapped.
      if (rASHODBindingSource.Current != null && rASHODBindingSource.Position != 0)
      {
       
        object temp = null;
        rASHODBindingSource.MovePrevious();
        DataRowView row1 = (DataRowView)rASHODBindingSource.Current;
        rASHODBindingSource.MoveNext();
        DataRowView row2 = (DataRowView)rASHODBindingSource.Current;
        if (row2["TYPE_ID"].ToString() == row1["TYPE_ID"].ToString())
        {
          temp = row2["NOMER"];
          row2["NOMER"] = row1["NOMER"];
          row1["NOMER"] = temp;
          rASHODBindingSource.EndEdit();
        }
      }
    }

    private void butDelWork_Click(object sender, EventArgs e)
    {
      // RemoveCurrent marks the line as deleted in the dataset; it is removed from the database
      // only when Save runs UpdateAll.
      if (rASHODBindingSource.Current != null) rASHODBindingSource.RemoveCurrent();
    }

    private void oRDERBindingSource_CurrentChanged(object sender, EventArgs e)
    {
      if (oRDERBindingSource.Current != null)
      {
        DataRowView rowOrd = (DataRowView)oRDERBindingSource.Current;
        // A missing creation date marks a row the form has just created. Rows loaded from the
        // database keep their values, and a new row is stamped only once.
        if (Convert.IsDBNull(rowOrd["DT"]))
        {
          // Both the creation and completion dates start from the date passed to the constructor,
          // and the creator is recorded as the editor.
          rowOrd["DT"] = date;
          rowOrd["DT_CLOSE"] = date;
          rowOrd["USER_ID"] = user;
          rowOrd["DT_CHANGE"] = DateTime.Now;
          oRDERBindingSource.EndEdit();
        }
      }
    }

    private void butEditWork_Click(object sender, EventArgs e)
    {
      try
      {
        if (rASHODBindingSource.Current != null)
        {
          DataRowView rowRash = (DataRowView)rASHODBindingSource.Current;
          // The dialog edits the shared dataset directly for this order and line, so a cancel here
          // rejects nothing; only OK commits the three binding sources.
          WorkEditTemplate wd = new WorkEditTemplate(productionDataSet, rowRash["ORDER_ID"], rowRash["RASHOD_ID"]);
          if (wd.ShowDialog() == DialogResult.OK)
          {
            rASHODBindingSource.EndEdit();
            rASHODPRODUCTBindingSource.EndEdit();
            rASHODWORKBindingSource.EndEdit();
          }
        }
      }
      catch (Exception d)
      {
        if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          temp.SendSupport(d.Message, d.StackTrace);
        }
      }
    }

    private void butAddTemplateper_Click(object sender, EventArgs e)
    {
      // tEMPLATEPERBindingSource follows the selected ready-made order through its relation, so
      // Current is null when that set has no items.
      if (cbxOrderper.SelectedIndex != -1 && tEMPLATEPERBindingSource.Current != null)
      {
        for (int i = 0; i < tEMPLATEPERBindingSource.Count; i++)
        {
          // Position is set by index on each pass, because the inner steps move other binding
          // sources and must not disturb this loop.
          tEMPLATEPERBindingSource.Position = i;
          DataRowView rowper = (DataRowView)tEMPLATEPERBindingSource.Current;
          DataRowView rowrash = (DataRowView)rASHODBindingSource.AddNew();
          // Mono's AddNew leaves the current row where it was, and EndEdit ends the current row.
          rASHODBindingSource.Position = rASHODBindingSource.IndexOf(rowrash);
          // Each stored item becomes a new line carrying the item's type, template, size, quantity
          // and numbers.
          rowrash["TYPE_ID"] = rowper["TYPE_ID"];
          rowrash["TEMPLATE_ID"] = rowper["TEMPLATE_ID"];
          rowrash["WIDTH"] = rowper["WIDTH"];
          rowrash["HEIGHT"] = rowper["HEIGHT"];
          rowrash["COUNT"] = rowper["COUNT"];
          rowrash["NUM"] = rowper["NUM"];
          rowrash["NOMER"] = rowper["NOMER"];
          rASHODBindingSource.EndEdit();
          // Mono's line materials and works follow a first line only when the lines are reset.
          rASHODBindingSource.ResetBindings(true);
          // Positioning TEMPLATE on the item's template makes the related TEMPLATEPRODUCT and
          // TEMPLATEWORK sources list that template's materials and works.
          tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", rowper["TEMPLATE_ID"]);
          DataRowView row = (DataRowView)tEMPLATEBindingSource.Current;
          if (tEMPLATEPRODUCTBindingSource.Current != null)
          {
            for (int j = 0; j < tEMPLATEPRODUCTBindingSource.Count; j++)
            {
              tEMPLATEPRODUCTBindingSource.Position = j;
              DataRowView rowprod = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
              // The unit of measure is reached from the material's property, and the unit's
              // FORMULA_ID decides how the quantity is recalculated.
              sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", rowprod["SVOISTVAPRODUCT_ID"]);
              DataRowView rowsvoi = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
              eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", rowsvoi["EDIZM_ID"]);
              DataRowView rowedim = (DataRowView)eDIZMBindingSource.Current;
              // The material source is a child of the line source, so the new line has to be
              // current before AddNew; RASHOD_ID is also set explicitly from the new line.
              DataRowView row1 = (DataRowView)rASHODPRODUCTBindingSource.AddNew();
              rASHODPRODUCTBindingSource.Position = rASHODPRODUCTBindingSource.IndexOf(row1);
              row1["RASHOD_ID"] = rowrash["RASHOD_ID"];
              row1["SVOISTVAPRODUCT_ID"] = rowprod["SVOISTVAPRODUCT_ID"];
              // KOL and KOLF are both passed through the same formula with the template's base
              // width and height, the line's width and height, and the template quantity.
              row1["KOL"] = temp.GetKolByFormula(rowedim["FORMULA_ID"], row["WIDTH"], row["HEIGHT"], rowper["WIDTH"], rowper["HEIGHT"], rowprod["KOL"]);
              row1["KOLF"] = temp.GetKolByFormula(rowedim["FORMULA_ID"], row["WIDTH"], row["HEIGHT"], rowper["WIDTH"], rowper["HEIGHT"], rowprod["KOLF"]);
              rASHODPRODUCTBindingSource.EndEdit();
            }
          }
          if (tEMPLATEWORKBindingSource.Current != null)
          {
            for (int j = 0; j < tEMPLATEWORKBindingSource.Count; j++)
            {
              tEMPLATEWORKBindingSource.Position = j;
              DataRowView rowwork = (DataRowView)tEMPLATEWORKBindingSource.Current;
              DataRowView row1 = (DataRowView)rASHODWORKBindingSource.AddNew();
              rASHODWORKBindingSource.Position = rASHODWORKBindingSource.IndexOf(row1);
              row1["RASHOD_ID"] = rowrash["RASHOD_ID"];
              // Works are copied as stored in the template: quantity, price and sum are not
              // recalculated for the line's size.
              row1["WORK_ID"] = rowwork["WORK_ID"];
              row1["KOL"] = rowwork["KOL"];
              row1["CEN"] = rowwork["CEN"];
              row1["SUMMA"] = rowwork["SUMMA"];
              rASHODWORKBindingSource.EndEdit();
            }
          }
        }
      }
    }

    private void butAddOrg_Click(object sender, EventArgs e)
    {
      // A null argument opens the dialog for a new entry. On OK the table is refilled without
      // being cleared and the selection is emptied, so the user picks again.
      using (EditOrg dOr = new EditOrg(null))
      {
        if (dOr.ShowDialog() == DialogResult.OK)
        {
          this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
          cbxOrg.SelectedIndex = -1;
        }
      }
    }

    private void butAddClient_Click(object sender, EventArgs e)
    {
      using (EditClient dc = new EditClient(null))
      {
        if (dc.ShowDialog() == DialogResult.OK)
        {
          this.cLIENTTableAdapter.Fill(this.productionDataSet.CLIENT);
          cbxClient.SelectedIndex = -1;
        }
      }
    }

    private void butAddPodrazd_Click(object sender, EventArgs e)
    {
      using (EditPodrazd dp = new EditPodrazd(null))
      {
        if (dp.ShowDialog() == DialogResult.OK)
        {
          this.pODRAZDTableAdapter.Fill(this.productionDataSet.PODRAZD);
          cbxPodrazd.SelectedIndex = -1;
        }
      }
    }

    private void rASHODBindingSource_CurrentChanged(object sender, EventArgs e)
    {
      // Mirrors SelectChange: while the header is complete, the ready-order picker is usable only
      // while the order has no lines.
      if (this.ContainsFocus && cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1 && cbxClient.SelectedIndex != -1)
      {
        if (rASHODBindingSource.Current != null)
        {
          cbxOrderper.Enabled = false; butAddTemplateper.Enabled = false;
        }
        else
        {
          cbxOrderper.Enabled = true; butAddTemplateper.Enabled = true;
        }
      }
    }

    private void WorkOrder_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview is on, so these keys reach here whichever control has focus; a Delete in a text being edited is left to it.
      switch (e.KeyData)
      {
        case Keys.F3: butAddWork_Click(sender, e); break;
        case Keys.F4: butEditWork_Click(sender, e); break;
        case Keys.Delete: if (!(ActiveControl is TextBoxBase || ActiveControl is UpDownBase)) butDelWork_Click(sender, e); break;
      }
    }

    private void butPrint_Click(object sender, EventArgs e)
    {
      // The button stays highlighted while its menu is open; cmPrint_Closed restores the colour
      // whichever way the menu closes.
      butPrint.BackColor = Color.LightGreen;
      butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
    }

    private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
    {
      butPrint.BackColor = Color.AliceBlue;
    }

    private void составЗаказаToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        if (oRDERBindingSource.Current != null)
        {
          DataRowView rowOrd = (DataRowView)oRDERBindingSource.Current;
          // The organisation and subdivision are passed as the text the combos currently show, not
          // as keys.
          call.SostavOrders(Convert.ToDateTime(rowOrd["DT"]), rowOrd["ORDER_ID"], null, null, cbxOrg.Text, cbxPodrazd.Text);
        }
      }
      catch (Exception d)
      {
        if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          temp.SendSupport(d.Message, d.StackTrace);
        }
      }
    }

    private void технологическаяКартаToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (rASHODBindingSource.Current != null)
      {
        DataRowView rowrash = (DataRowView)rASHODBindingSource.Current;
        // The report uses the template's own stored width and height, whereas the order version
        // below uses the line's sizes and key.
        tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", rowrash["TEMPLATE_ID"]);
        DataRowView rowtemp = (DataRowView)tEMPLATEBindingSource.Current;
        call.TehKartaTemplate(rowrash["TEMPLATE_ID"], cbxPodrazd.Text, rowtemp["TITLE"], rowtemp["TEHKARTA"],
          rowtemp["NUM"],rowtemp["WIDTH"], rowtemp["HEIGHT"]);
      }
    }

    private void технологическаяКартаЗаказToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (rASHODBindingSource.Current != null)
      {
        DataRowView rowrash = (DataRowView)rASHODBindingSource.Current;
        tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", rowrash["TEMPLATE_ID"]);
        DataRowView rowtemp = (DataRowView)tEMPLATEBindingSource.Current;
        call.TehKartaOrder(rowrash["RASHOD_ID"], cbxPodrazd.Text, rowtemp["TITLE"], rowtemp["TEHKARTA"],
          rowtemp["NUM"], rowrash["WIDTH"], rowrash["HEIGHT"]);
      }
    }

    private void накладнаяНаВыдачуToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Only the presence of a line is checked here; the report itself is built from the current
      // order's date, key, and the combo values and texts.
      if (rASHODBindingSource.Current != null)
      {
        DataRowView rowOrd = (DataRowView)oRDERBindingSource.Current;
        call.NaklGif(Convert.ToDateTime(rowOrd["DT"]), rowOrd["ORDER_ID"],
            cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue, null, cbxOrg.Text, cbxClient.Text, cbxPodrazd.Text);
      }
    }

    private void накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        if (oRDERBindingSource.Current != null)
        {
          DataRowView rowOrder = (DataRowView)oRDERBindingSource.Current;
          // The titles come from the order row's own keys rather than from the combos, by
          // positioning each lookup source on its matching row.
          oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", rowOrder["ORG_ID"]);
          cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", rowOrder["CLIENT_ID"]);
          pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", rowOrder["PODRAZD_ID"]);
          DataRowView rowOrg = (DataRowView)oRGBindingSource.Current;
          DataRowView rowCl = (DataRowView)cLIENTBindingSource.Current;
          DataRowView rowPd = (DataRowView)pODRAZDBindingSource.Current;
          call.NaklGifOrder(rowOrder["ORDER_ID"], null, rowOrder["DT"], rowOrg["TITLE"], rowCl["TITLE"], rowPd["TITLE"],
            rowOrder["SUMMA"], rowOrder["DT_CLOSE"], rowOrder["COMMENT"]);
        }
      }
      catch (Exception d)
      {
        if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          temp.SendSupport(d.Message, d.StackTrace);
        }
      }
    }

    private void dgOrder_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // A double-click anywhere in the read-only grid opens the same editor as the Edit button and
      // F4.
      butEditWork_Click(sender, e);
    }

    private void WorkOrder_Shown(object sender, EventArgs e)
    {
      // The initial lock state is set here, because SelectChange ignores calls while the form does
      // not yet hold focus.
      SelectChange(sender, e);
    }

    private void butClearOthod_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Очистить процент отхода на всех изделиях?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
      {
        // Every line of the current order gets OTHOD set to 0 and committed one by one; afterwards
        // the last line is selected.
        for (int i = 0; i < rASHODBindingSource.Count; i++)
        {
          rASHODBindingSource.Position = i;
          ((DataRowView)rASHODBindingSource.Current)["OTHOD"] = 0;
          rASHODBindingSource.EndEdit();
        }
      }
    }
  }
}
