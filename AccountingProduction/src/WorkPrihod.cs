/*
 * Edits material receipt documents (PRIHOD rows) and their lines (PRIHODPRODUCT rows) within a
 * date range, and saves both through the table adapter manager. Load fills the lookup tables and
 * the documents and lines between dtBeg and dtEnd. It then either positions on the requested
 * document or appends a new one, which pRIHODBindingSource_CurrentChanged fills with defaults.
 * Grid edits recompute each line's price or sum and the document total. Picking a contract fills
 * lines from that contract's materials and locks organisation, supplier and price editing. Most
 * handlers act only while the form holds focus, so binding events during load do nothing, and
 * Shown calls them once to set the controls' states.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class WorkPrihod : Form
    {
        /// <summary>
        /// Helper used by the designer code too (its ShowLookup formats grid cells), so it must
        /// exist before InitializeComponent runs; a field initializer guarantees that, since it
        /// runs before the constructor body.
        /// </summary>
        Template temp = new Template();
        /// <summary>
        /// Start and end of the range passed to FillByDate for both documents and lines.
        /// </summary>
        DateTime dtBeg;
        DateTime dtEnd;
        /// <summary>
        /// Value written into DT of a new document by pRIHODBindingSource_CurrentChanged.
        /// </summary>
        object date;
        /// <summary>
        /// PRIHOD_ID of the document to open; null makes Load append a new document instead.
        /// </summary>
        object prihod;
        /// <summary>
        /// User id stamped into USER_ID of new documents and of documents changed on save.
        /// </summary>
        object user;

        public WorkPrihod(DateTime dtBeg, DateTime dtEnd, object date, object prihod, object user)
        {
            InitializeComponent();
            // Called after InitializeComponent, because the bindings it watches are only created
            // there.
            temp.WatchBindings(this);

            this.date = date;
            this.prihod = prihod;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        //------------------------------------Форма-----------------------------------------------------------------------   

        private void WorkPrihod_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled before PRIHOD so that the combo boxes and the material
                // column can resolve ids as soon as documents appear.
                this.pRODUCTTableAdapter.Fill(this.productionDataSet.PRODUCT);
                this.fORMULATableAdapter.Fill(this.productionDataSet.FORMULA);
                this.eDIZMTableAdapter.Fill(this.productionDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
                this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
                this.pOSTAVSHIKTableAdapter.Fill(this.productionDataSet.POSTAVSHIK);
                this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
                this.kONTRACTTableAdapter.Fill(this.productionDataSet.KONTRACT);

                // Both tables use the same range, so the lines loaded are those reached through
                // the FK_PRIHODPRODUCT_PRIHOD relation from the loaded documents.
                pRIHODTableAdapter.FillByDate(productionDataSet.PRIHOD, dtBeg, dtEnd);
                pRIHODPRODUCTTableAdapter.FillByDate(productionDataSet.PRIHODPRODUCT, dtBeg, dtEnd);

                if (prihod != null)
                {
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", prihod);
                }
                else
                {
                    // The new row has a null DT, which is the mark
                    // pRIHODBindingSource_CurrentChanged uses to fill in defaults.
                    productionDataSet.PRIHOD.AddPRIHODRow(
                            productionDataSet.PRIHOD.NewPRIHODRow());
                    // The added row sits at the end of the list, so moving last makes it the
                    // current document.
                    pRIHODBindingSource.MoveLast();
                    // Under Mono the month's first document raises no CurrentChanged, and its relation-bound lines follow it only once
                    // the documents are reset.
                    pRIHODBindingSource_CurrentChanged(sender, e);
                    pRIHODBindingSource.ResetBindings(false);
                }
                // Mono's grid maps its columns to the list it meets first, and takes a first line that comes later for its own new line.
                dgPrihod.DataSource = pRIHODPRODUCTBindingSource;
            }
            catch (Exception ex)
            {
                // On any load failure the user chooses whether the message and stack trace are
                // sent; the form stays open with whatever was loaded.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Saves the form. Empty lines are dropped first, then the total is recomputed. Pending
        /// control values are written and edits are ended, user and time are stamped, and UpdateAll
        /// inserts, updates and deletes in that order. The button carries DialogResult.OK, so a
        /// modal form closes after this handler returns.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                //Проведение проверок
                CheckChanges();
                //Расчет итоговой суммы
                GetAllSumma();
                //Проверка на ввод
                this.Validate();
                temp.WriteBindings(this);
                pRIHODBindingSource.EndEdit();
                pRIHODPRODUCTBindingSource.EndEdit();

                //Установка текущего пользователя и времени для новых или изменных записей
                SetChanges();
                // Ends the edits opened by SetChanges, so USER_ID and DT_CHANGE are committed
                // before UpdateAll.
                pRIHODBindingSource.EndEdit();
                pRIHODPRODUCTBindingSource.EndEdit();

                //Установка подписки на событие обновления строки
                pRIHODTableAdapter.Adapter.RowUpdated -= OnRowUpdated;
                // Removing before adding keeps exactly one subscription when the user saves more
                // than once.
                pRIHODTableAdapter.Adapter.RowUpdated += OnRowUpdated;
                pRIHODPRODUCTTableAdapter.Adapter.RowUpdated -= OnRowUpdatedProduct;
                pRIHODPRODUCTTableAdapter.Adapter.RowUpdated += OnRowUpdatedProduct;

                //Сохранение изменений
                tableAdapterManager.UpdateAll(productionDataSet);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }        

        /// <summary>
        /// Deletes every line in the whole PRIHODPRODUCT table that has no material, not only the
        /// current document's lines. Select returns current rows only, so lines already deleted are
        /// not deleted again.
        /// </summary>
        private void CheckChanges()
        {
            // Under Mono the grid's new line is still pending here (Validate ends no edit): the grid lets it go (an untouched one is
            // cancelled) and it is ended, so that an empty one is dropped too and none is added again.
            dgPrihod.CurrentCell = null;
            pRIHODPRODUCTBindingSource.EndEdit();
            //Удаление записей о приходах материалов, в которых не указан материал
            DataRow[] prihodProdDelRow = productionDataSet.PRIHODPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL");
            if (prihodProdDelRow.Length != 0)
            {
                for (int i = 0; i < prihodProdDelRow.Length; i++)
                {
                    // Deleting a row that was only added removes it outright, so it never reaches
                    // the insert; a loaded row is marked deleted for UpdateAll.
                    prihodProdDelRow[i].Delete();
                }
            }
        }

        /// <summary>
        /// Only rows in the Modified state are visited; added rows keep the USER_ID and DT_CHANGE
        /// given by pRIHODBindingSource_CurrentChanged. Each modified document, and the parent
        /// document of each modified line, is made current and stamped. For example, edited lines
        /// of documents 5 and 7 stamp both headers, and the current document ends on 7.
        /// </summary>
        private void SetChanges()
        {
            ProductionDataSet.PRIHODDataTable changePrihodTable = 
                (ProductionDataSet.PRIHODDataTable)productionDataSet.PRIHOD.GetChanges(DataRowState.Modified);
            if (changePrihodTable != null)
            {
                for (int i = 0; i < changePrihodTable.Rows.Count; i++)
                {
                    // GetChanges returns a copy, so the matching row in the bound table is found
                    // by PRIHOD_ID and edited through the view instead.
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", changePrihodTable.Rows[i]["PRIHOD_ID"]);
                    DataRowView row = (DataRowView)pRIHODBindingSource.Current;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                }
            }

            ProductionDataSet.PRIHODPRODUCTDataTable changePrihodProdTable =
                (ProductionDataSet.PRIHODPRODUCTDataTable)productionDataSet.PRIHODPRODUCT.GetChanges(DataRowState.Modified);
            if (changePrihodProdTable != null)
            {
                for (int i = 0; i < changePrihodProdTable.Rows.Count; i++)
                {
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", changePrihodProdTable.Rows[i]["PRIHOD_ID"]);
                    DataRowView row = (DataRowView)pRIHODBindingSource.Current;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// After each inserted document, GetIDPrihod supplies the id, which is written back into
        /// the row so the in-memory key matches the stored one.
        /// </summary>
        private void OnRowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["PRIHOD_ID"] = pRIHODTableAdapter.GetIDPrihod();
            }
        }

        /// <summary>
        /// After a line is inserted or updated, CalculateCen computes that material's price and
        /// UpdateCen stores it in SVOISTVAPRODUCT. Deletes are skipped, and their column values
        /// could not be read from a deleted row anyway.
        /// </summary>
        private void OnRowUpdatedProduct(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            //Перерасчет цены на материалы
            if (e.StatementType == StatementType.Insert || e.StatementType == StatementType.Update)
            {
                if (!Convert.IsDBNull(e.Row["SVOISTVAPRODUCT_ID"]))
                {
                    sVOISTVAPRODUCTTableAdapter.UpdateCen
                        (Convert.ToDecimal(sVOISTVAPRODUCTTableAdapter.CalculateCen(Convert.ToInt32(e.Row["SVOISTVAPRODUCT_ID"]))),
                        Convert.ToInt32(e.Row["SVOISTVAPRODUCT_ID"]));
                }
            }
        }

        //--------------------------------Прихода---------------------------------------------------------------------------------

        // Wired to CellEndEdit: Mono raises CellValidated before the typed value reaches the line.
        private void dgPrihod_CellValidated(object sender, DataGridViewCellEventArgs e)
        {           
            //Пересчет сумм
            if (this.ContainsFocus && pRIHODPRODUCTBindingSource.Current != null)
            {
                // Three cases, tried in order. With no price and no sum, the material's own price
                // is used: KOL 2 at 15.50 gives SUMMA 31.00. With a price set, SUMMA = KOL × CEN.
                // With only a sum set, CEN = SUMMA / KOL: 30 / 4 gives 7.5.
                DataRowView row = (DataRowView)pRIHODPRODUCTBindingSource.Current;

                // Nothing is computed until both a quantity and a material are present.
                if (!Convert.IsDBNull(row["KOL"]) && !Convert.IsDBNull(row["SVOISTVAPRODUCT_ID"]))
                {
                    if (Convert.ToDecimal(row["CEN"]) == 0 && Convert.ToDecimal(row["SUMMA"]) == 0)
                    {
                        //Установка цены если не выбран документ - контракт
                        sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID",
                                row["SVOISTVAPRODUCT_ID"]);
                        DataRowView rowSvoi = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                        if (!Convert.IsDBNull(rowSvoi["CEN"]))
                        {
                            row["CEN"] = rowSvoi["CEN"];
                            row["SUMMA"] = Convert.ToDecimal(row["KOL"]) * Convert.ToDecimal(rowSvoi["CEN"]);
                        }
                    }
                    else if (Convert.ToDecimal(row["CEN"]) != 0)
                    {
                        row["SUMMA"] = Convert.ToDecimal(row["KOL"]) * Convert.ToDecimal(row["CEN"]);
                    }
                    else if (Convert.ToDecimal(row["SUMMA"]) != 0 && Convert.ToDecimal(row["KOL"]) != 0)
                    {
                        row["CEN"] = Convert.ToDecimal(row["SUMMA"]) / Convert.ToDecimal(row["KOL"]);
                    }

                    // The header total follows every line change; ending both edits commits the
                    // line and the header SUMMA.
                    GetAllSumma();
                    pRIHODPRODUCTBindingSource.EndEdit();
                    pRIHODBindingSource.EndEdit();
                }
            }
        }

        //Расчет итоговой суммы
        private void GetAllSumma()
        {
            // Sums SUMMA over the current document's lines by stepping the binding position
            // through each line, then restores the original position. The result goes into the
            // bound total control. Does nothing without focus, so no total is written during load.
            if (this.ContainsFocus)
            {
                sUMMANumericUpDown.Value = 0;
                int lastpos = 0;
                lastpos = pRIHODPRODUCTBindingSource.Position;
                for (int i = 0; i < pRIHODPRODUCTBindingSource.Count; i++)
                {
                    // If adding a line would push the value past the control's Maximum, the setter
                    // throws and the empty catch skips that line.
                    try
                    {
                        pRIHODPRODUCTBindingSource.Position = i;
                        DataRowView row = (DataRowView)pRIHODPRODUCTBindingSource.Current;
                        if (!Convert.IsDBNull(row["SUMMA"]))
                        {
                            sUMMANumericUpDown.Value += Convert.ToDecimal(row["SUMMA"]);
                        }
                    }
                    catch
                    {
                    }
                }
                pRIHODPRODUCTBindingSource.Position = lastpos;
            }
        }

        //Установка дефолтных значений при открытии нового приход
        private void pRIHODBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (pRIHODBindingSource.Current != null)
            {
                //Если дата накладной не заполнена, считаем, что это новая накладная

                DataRowView row = (DataRowView)pRIHODBindingSource.Current;
                // A null DT marks a document that has never been filled in; loaded documents
                // already have a DT.
                if (Convert.IsDBNull(row["DT"]))
                {
                    //Установка дат и времени, и текущего пользователя
                    row["DT"] = date;
                    row["SUMMA"] = 0;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                    // Commits the defaults so they count as part of the new row.
                    pRIHODBindingSource.EndEdit();
                }
            }
        }

        //Include/exclude selection contract
        private void chkKontract_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // With a contract chosen, only quantities stay editable: organisation, supplier,
                // material, price and sum are locked, and no new lines can be added. The contract
                // combo opens only for a document that has no lines yet.
                if (chkKontract.Checked == true)
                {
                    this.cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    this.cbxPostavshik.Enabled = false;
                    butAddPost.Enabled = false;

                    sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
                    cENDataGridViewTextBoxColumn.ReadOnly = true;
                    sUMMADataGridViewTextBoxColumn.ReadOnly = true;
                    dgPrihod.AllowUserToAddRows = false;

                    if (pRIHODPRODUCTBindingSource.Current == null)
                    {
                        cbxKontract.Enabled = true;
                    }                    
                }
                else
                {
                    this.cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    this.cbxPostavshik.Enabled = true;
                    butAddPost.Enabled = true;
                    // Unchecking re-enables organisation and supplier and frees the grid columns
                    // again.
                    this.cbxKontract.Enabled = false;
                    // Clearing the selection raises cbxKontract_SelectedIndexChanged, which
                    // restores the full material list.
                    this.cbxKontract.SelectedIndex = -1;

                    sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = false;
                    cENDataGridViewTextBoxColumn.ReadOnly = false;
                    sUMMADataGridViewTextBoxColumn.ReadOnly = false;
                    dgPrihod.AllowUserToAddRows = true;
                }
            }
        }

        //Generate data grid by contract
        private void cbxKontract_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                if (this.cbxKontract.SelectedIndex != -1)
                {
                    // The combo lists kONTRACTBindingSource, which is filtered to PROCENT < 100,
                    // so the index maps to the same contract row.
                    this.kONTRACTBindingSource.Position =
                        this.cbxKontract.SelectedIndex;
                    DataRowView rowKontract = (DataRowView)this.kONTRACTBindingSource.Current;
                    DataRowView rowPrihod = (DataRowView)this.pRIHODBindingSource.Current;
                    this.cbxOrg.SelectedValue = rowKontract["ORG_ID"];
                    this.cbxPostavshik.SelectedValue = rowKontract["POSTAVSHIK_ID"];
                    // FillByKontract replaces SVOISTVAPRODUCT with the material rows it returns
                    // for this document and contract, carrying KOL, CEN and SUMMA. This also
                    // narrows the grid's material column to those rows.
                    this.sVOISTVAPRODUCTTableAdapter.FillByKontract(productionDataSet.SVOISTVAPRODUCT,
                        Convert.ToInt32(rowPrihod["PRIHOD_ID"]), Convert.ToInt32(rowKontract["KONTRACT_ID"]));

                    temp.WriteBindings(this);
                    pRIHODBindingSource.EndEdit();
                    
                    // Lines are generated only for a document with no lines, one per contract
                    // material.
                    if (pRIHODPRODUCTBindingSource.Current == null)
                    {
                        for (int i = 0; i < sVOISTVAPRODUCTBindingSource.Count; i++)
                        {
                            sVOISTVAPRODUCTBindingSource.Position = i;
                            DataRowView rowSvoistva = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                            DataRowView newrow = (DataRowView)pRIHODPRODUCTBindingSource.AddNew();
                            newrow["SVOISTVAPRODUCT_ID"] = rowSvoistva["SVOISTVAPRODUCT_ID"];                        

                            // A negative remaining quantity becomes an empty line that keeps the
                            // price: KOL −3 at CEN 12 gives KOL 0, CEN 12, SUMMA 0.
                            if (Convert.ToDecimal(rowSvoistva["KOL"]) < 0)
                            {
                                newrow["KOL"] = 0;
                                newrow["CEN"] = rowSvoistva["CEN"];
                                newrow["SUMMA"] = 0;
                            }
                            else
                            {
                                newrow["KOL"] = rowSvoistva["KOL"];
                                newrow["CEN"] = rowSvoistva["CEN"];
                                newrow["SUMMA"] = rowSvoistva["SUMMA"];
                            }

                            pRIHODPRODUCTBindingSource.EndEdit();
                            // Navigation stays off while contract lines are pending, keeping the
                            // user on this document.
                            pRIHODBindingNavigator.Enabled = false;
                        }
                        GetAllSumma();
                        pRIHODBindingSource.EndEdit();
                    }

                    // The choice is fixed once made; setting Checked raises
                    // chkKontract_CheckedChanged, which applies the contract locks.
                    this.cbxKontract.Enabled = false;
                    chkKontract.Enabled = false;
                    chkKontract.Checked = true;
                }
                else
                {
                    // With no contract, the full material list is reloaded and contract mode is
                    // switched off.
                    this.sVOISTVAPRODUCTTableAdapter.Fill(productionDataSet.SVOISTVAPRODUCT);
                    this.chkKontract.Checked = false;
                    this.pRIHODBindingNavigator.Enabled = true;
                }
            }
        }

        //Check row changed in invoices
        private void pRIHODPRODUCTBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // Once a document has lines its contract choice is locked; for an empty document
                // the checkbox is usable again, and the combo opens if the checkbox is checked.
                if (pRIHODPRODUCTBindingSource.Current != null)
                {
                    chkKontract.Enabled = false;
                    this.cbxKontract.Enabled = false;
                }
                else
                {
                    chkKontract.Enabled = true;
                    if (chkKontract.Checked == true)
                    {
                        this.cbxKontract.Enabled = true;
                    }
                }
            }
        }

        //Control disable for change orgovaniz and postavshik
        private void SelectChange(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // The grid opens only when both organisation and supplier are chosen, and those
                // two are then locked. Otherwise the grid is disabled and greyed. The date picker
                // also raises this check.
                if (this.cbxOrg.SelectedIndex != -1 && this.cbxPostavshik.SelectedIndex != -1)
                {
                    this.cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    this.cbxPostavshik.Enabled = false;
                    butAddPost.Enabled = false;

                    this.dgPrihod.Enabled = true;
                    this.dgPrihod.BackgroundColor = System.Drawing.Color.AliceBlue;
                }
                else
                {
                    this.cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    this.cbxPostavshik.Enabled = true;
                    butAddPost.Enabled = true;

                    this.dgPrihod.Enabled = false;
                    this.dgPrihod.BackgroundColor = System.Drawing.Color.LightGray;
                }
            }
        }

        //Add new org
        private void butAddOrg_Click(object sender, EventArgs e)
        {          
                using (EditOrg editWindow = new EditOrg(null))
                {
                    if (editWindow.ShowDialog() == DialogResult.OK)
                    {
                        // The list is reloaded to include the new organisation. The selection is
                        // then cleared, which raises SelectChange and disables the grid until a
                        // choice is made again.
                        this.oRGTableAdapter.Fill(productionDataSet.ORG);
                        this.cbxOrg.SelectedIndex = -1;
                    }
                }            
        }

        //add new postavshik
        private void butAddPost_Click(object sender, EventArgs e)
        {            
            using (EditPostavshik editWindow = new EditPostavshik(null))
            {
                if (editWindow.ShowDialog() == DialogResult.OK)
                {
                    // Same as for organisations: reload, then clear the choice so SelectChange
                    // re-evaluates the grid.
                    this.pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
                    this.cbxPostavshik.SelectedIndex = -1;
                }
            }                        
        }

        //Check empty row in invoice
        private void dgPrihod_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {            
            // Mono fails to commit a picked material: it is written here, as .NET Framework's cell commits a pick.
            if (temp.PickLookup(sender))
                return;
            // Any data error that PickLookup does not handle is reported as a line without a
            // chosen material.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");                        
        }

        //Resource control refresh after form shown
        private void WorkPrihod_Shown(object sender, EventArgs e)
        {
            // Replays the focus-guarded handlers in this order, once the form is visible. The
            // contract state sets the material list and the checkbox, line state then sets the
            // checkbox's enabling, the checkbox sets the locks, and SelectChange sets the grid
            // state.
            cbxKontract_SelectedIndexChanged(sender, e);
            pRIHODPRODUCTBindingSource_CurrentChanged(sender, e);
            chkKontract_CheckedChanged(sender, e);
            SelectChange(sender, e);
        }

        private void dgPrihod_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // In contract mode the quantity is capped at the material's remaining contract
            // quantity: with 5 left, typing 8 gives 5; with −2 left, it gives 0.
            if (this.ContainsFocus && chkKontract.Checked == true && pRIHODPRODUCTBindingSource.Current != null)
            {
                DataRowView row = (DataRowView)this.pRIHODPRODUCTBindingSource.Current;
                sVOISTVAPRODUCTBindingSource.Position =
                    sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID",
                    row["SVOISTVAPRODUCT_ID"]);
                DataRowView rowSvoistva = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                //Limitation of ostatok
                if (Convert.ToDecimal(row["KOL"]) >
                    Convert.ToDecimal(rowSvoistva["KOL"]))
                {                    
                    if (Convert.ToDecimal(rowSvoistva["KOL"]) > 0)
                    {
                        row["KOL"] = rowSvoistva["KOL"];
                    }
                    else
                    {
                        row["KOL"] = 0;
                    }
                }

                // Any line edit under a contract disables navigation until the form closes.
                pRIHODBindingNavigator.Enabled = false;
            }
        }

        private void pRIHODBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // The checkbox follows whether the newly current document has a contract. Setting
                // it raises chkKontract_CheckedChanged, and SelectChange then sets the grid state
                // for that document.
                if (cbxKontract.SelectedIndex != -1)
                {
                    this.chkKontract.Checked = true;
                }
                else
                {
                    this.chkKontract.Checked = false;
                }
                SelectChange(sender, e);
            }
        }
    }
}
