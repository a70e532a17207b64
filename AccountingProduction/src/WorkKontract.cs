using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountingProduction.ProductionDataSetTableAdapters;

namespace AccountingProduction
{
    public partial class WorkKontract : Form
    {
        DateTime dtBeg, dtEnd;
        Object date, kontract, user;
        Template temp = new Template();

        /// <summary>
        /// Only KONTRACTPRODUCT rows between dtBeg and dtEnd are loaded. A null kontract starts a
        /// new contract dated with date.
        /// </summary>
        public WorkKontract(DateTime dtBeg, DateTime dtEnd, Object date, Object kontract, Object user)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.date = date;
            this.kontract = kontract;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkKontract_Load(object sender, EventArgs e)
        {
            try
            {
                // Загружаем таблицу товаров
                this.pRODUCTTableAdapter.Fill(this.productionDataSet.PRODUCT);
                // Загружаем таблицy формул
                this.fORMULATableAdapter.Fill(this.productionDataSet.FORMULA);
                // Загружаем таблицу единиц измерения
                this.eDIZMTableAdapter.Fill(this.productionDataSet.EDIZM);
                // Загружаем таблицу пользователей
                this.uSERSTableAdapter.Fill(this.productionDataSet.USERS);
                // Загружаем таблицу поставщиков
                this.pOSTAVSHIKTableAdapter.Fill(this.productionDataSet.POSTAVSHIK);
                // Загружаем таблицу организаций
                this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
                // Загружаем таблицу свойств продукции
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
                // Загружаем таблицу контрактов
                this.kONTRACTTableAdapter.Fill(this.productionDataSet.KONTRACT);
                // Загружаем таблицу товаров контрактов
                this.kONTRACTPRODUCTTableAdapter.FillByDate(this.productionDataSet.KONTRACTPRODUCT, dtBeg, dtEnd);
                // Устанавливаем BindingSource на определенную запись
                if (kontract != null)
                    this.kONTRACTBindingSource.Position = this.kONTRACTBindingSource.Find("KONTRACT_ID", kontract);
                // Создаем новую запись
                else
                {
                    // MoveLast makes the new row current, and CurrentChanged then fills its
                    // defaults.
                    productionDataSet.KONTRACT.AddKONTRACTRow(productionDataSet.KONTRACT.NewKONTRACTRow());
                    kONTRACTBindingSource.MoveLast();
                    // Under Mono the month's first document raises no CurrentChanged, and its relation-bound lines follow it only once
                    // the documents are reset.
                    kONTRACTBindingSource_CurrentChanged(sender, e);
                    kONTRACTBindingSource.ResetBindings(false);
                }
                // Mono's grid maps its columns to the list it meets first, and takes a first line that comes later for its own new line.
                dgKontract.DataSource = kONTRACTPRODUCTBindingSource;
            }
            catch (Exception r)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(r.Message, r.StackTrace);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The order matters. Lines with no material are deleted first so they are not
                // counted in the total. Then pending edits are committed, and only then can
                // SetChanges see rows in the Modified state.
                CheckChanges();
                GetAllSumma();
                this.Validate();
                temp.WriteBindings(this);
                kONTRACTBindingSource.EndEdit();
                kONTRACTPRODUCTBindingSource.EndEdit();
                // SetChanges writes through DataRowView, so the second pair of EndEdit calls
                // commits those stamps before UpdateAll runs.
                SetChanges();
                kONTRACTBindingSource.EndEdit();
                kONTRACTPRODUCTBindingSource.EndEdit();
                // Each inserted KONTRACT row gets the value of GetIDKontract written back into it
                // right after the insert, so the dataset row carries the id assigned by the
                // database. Each save click takes off the handler an earlier one added before adding it.
                kONTRACTTableAdapter.Adapter.RowUpdated -= new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(OnRowUpdated);
                kONTRACTTableAdapter.Adapter.RowUpdated += new System.Data.SqlServerCe.SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // Сохраняем изменения в таблицах
                tableAdapterManager.UpdateAll(productionDataSet);
            }
            catch (Exception r)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(r.Message, r.StackTrace);
                }
            }
        }

        // Метод проверки изменений
        private void CheckChanges()
        {
            // Under Mono the grid's new line is still pending here (Validate ends no edit): the grid lets it go (an untouched one is
            // cancelled) and it is ended, so that an empty one is dropped too and none is added again.
            dgKontract.CurrentCell = null;
            kONTRACTPRODUCTBindingSource.EndEdit();
            // Выбор записей с value равным "NULL"
            DataRow[] dr = productionDataSet.KONTRACTPRODUCT.Select(@"SVOISTVAPRODUCT_ID IS NULL");

            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    // Rows added in this session disappear on Delete; rows loaded from the
                    // database are marked Deleted and removed by UpdateAll.
                    dr[i].Delete();
                }
            }
        }

        // Метод установки даты и пользователя при изменении контракта
        private void SetChanges()
        {
            // Выбор измененных записей KONTRACT
            ProductionDataSet.KONTRACTDataTable changedKontractTable =
                (ProductionDataSet.KONTRACTDataTable)this.productionDataSet.KONTRACT.GetChanges(DataRowState.Modified);

            if (changedKontractTable != null)
            {
                // GetChanges returns a copy, so each row is looked up again through the binding
                // source, and the stamp lands on the live row. Afterwards the current contract is
                // the last changed one.
                for (int i = 0; i < changedKontractTable.Rows.Count; i++)
                {
                    kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", changedKontractTable.Rows[i]["KONTRACT_ID"]);
                    DataRowView curRowView = (DataRowView)kONTRACTBindingSource.Current;
                    curRowView["USER_ID"] = this.user;
                    curRowView["DT_CHANGE"] = DateTime.Now;
                }
            }

            // Выбор измененных записей KONTRACTPRODUCT
            ProductionDataSet.KONTRACTPRODUCTDataTable changedKontractProductTable =
                (ProductionDataSet.KONTRACTPRODUCTDataTable)this.productionDataSet.KONTRACTPRODUCT.GetChanges(DataRowState.Modified);

            if (changedKontractProductTable != null)
            {
                for (int i = 0; i < changedKontractProductTable.Rows.Count; i++)
                {
                    // A changed material line stamps its parent contract. Only Modified lines are
                    // seen here, not added or deleted ones.
                    kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", changedKontractProductTable.Rows[i]["KONTRACT_ID"]);
                    DataRowView curRowView = (DataRowView)kONTRACTBindingSource.Current;
                    curRowView["USER_ID"] = this.user;
                    curRowView["DT_CHANGE"] = DateTime.Now;
                }
            }
        }

        // Функция считывания вставленного идентификатора KONTRACT
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == System.Data.StatementType.Insert)
            {
                e.Row["KONTRACT_ID"] = this.kONTRACTTableAdapter.GetIDKontract();
            }
        }

        // Метод заполнения ценой и суммой при изменении
        // Wired to CellEndEdit: Mono raises CellValidated before the typed value reaches the line.
        private void dgKontract_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // ContainsFocus is false until the form holds focus, so cell events raised while data
            // is bound before showing do no recalculation.
            if (this.ContainsFocus && kONTRACTPRODUCTBindingSource.Current != null)
            {
                DataRowView tmpRow = (DataRowView)kONTRACTPRODUCTBindingSource.Current;
                //Цена и сумма равны 0
                // Цена 0, сумма 0 - цена берется из прайс-листа, 
                // сумма = цена * к-во; Цена != 0, сумма = 0 - цена пользователя, 
                // сумма = цена * к-во; цена = 0, сумма != 0 - цена =сумма / к-во
                if (!Convert.IsDBNull(tmpRow["KOL"]) && !Convert.IsDBNull(tmpRow["SVOISTVAPRODUCT_ID"]))
                {
                    // CEN and SUMMA must not be DBNull, because Convert.ToDecimal throws on
                    // DBNull. A non-zero price wins over the amount. For example, with KOL 2.5 and
                    // CEN 3, SUMMA becomes 7.5 even if it held another value.
                    if (Convert.ToDecimal(tmpRow["CEN"]) == 0 && Convert.ToDecimal(tmpRow["SUMMA"]) == 0)
                    {
                        sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", tmpRow["SVOISTVAPRODUCT_ID"]);
                        DataRowView curRowView = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                        // If the price list has no price, CEN and SUMMA stay 0.
                        if (!Convert.IsDBNull(curRowView["CEN"]))
                        {
                            tmpRow["CEN"] = curRowView["CEN"];
                            tmpRow["SUMMA"] = Convert.ToDecimal(tmpRow["KOL"]) * Convert.ToDecimal(curRowView["CEN"]);
                        }
                    }
                    else if (Convert.ToDecimal(tmpRow["CEN"]) != 0)
                        tmpRow["SUMMA"] = Convert.ToDecimal(tmpRow["KOL"]) * Convert.ToDecimal(tmpRow["CEN"]);
                    else if (Convert.ToDecimal(tmpRow["SUMMA"]) != 0 && Convert.ToDecimal(tmpRow["KOL"]) != 0)
                        tmpRow["CEN"] = Convert.ToDecimal(tmpRow["SUMMA"]) / Convert.ToDecimal(tmpRow["KOL"]);
                    // вызываем метод для заполнения суммы товаров
                    GetAllSumma();
                    kONTRACTPRODUCTBindingSource.EndEdit();
                    kONTRACTBindingSource.EndEdit();
                }
            }
        }

        // Метод расчета всех сумм
        private void GetAllSumma()
        {
            if (this.ContainsFocus)
            {
                sUMMANumericUpDown.Value = 0; //обнуляем суммы
                int tmp_position = 0;
                // Сохраняем позицию
                tmp_position = kONTRACTPRODUCTBindingSource.Position;
                // kONTRACTPRODUCTBindingSource follows FK_KONTRACTPRODUCT_KONTRACT, so the total
                // covers only the lines of the current contract. A row whose SUMMA cannot be added
                // is skipped by the empty catch.
                for (int i = 0; i < kONTRACTPRODUCTBindingSource.Count; i++)
                {
                    try
                    {
                        // Moving Position changes the current line, so the position saved above is
                        // restored after the loop.
                        kONTRACTPRODUCTBindingSource.Position = i; //переходим на очередную строку таблицы
                        DataRowView tmpRow = (DataRowView)kONTRACTPRODUCTBindingSource.Current; // Считываем текущую строку
                        if (!Convert.IsDBNull(tmpRow["SUMMA"]))
                            sUMMANumericUpDown.Value += Convert.ToDecimal(tmpRow["SUMMA"]); //рассчитываем сумму
                    }
                    catch
                    {
                    }
                }
                // Восстанавливаем позицию
                kONTRACTPRODUCTBindingSource.Position = tmp_position;
            }
        }

        private void kONTRACTBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (kONTRACTBindingSource.Current != null)
            {
                DataRowView tmp = (DataRowView)kONTRACTBindingSource.Current;
                // An empty DT marks a freshly added contract; it gets the passed date, a zero
                // total, the user and the current time.
                if (Convert.IsDBNull(tmp["DT"]))
                {
                    tmp["DT"] = this.date;
                    tmp["SUMMA"] = 0;
                    tmp["USER_ID"] = this.user;
                    tmp["DT_CHANGE"] = DateTime.Now;
                    kONTRACTBindingSource.EndEdit();
                }
                // Navigating to another contract refreshes which controls are locked.
                SelectChange(sender, e);
            }
        }

        private void SelectChange(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                if (cbxOrg.SelectedIndex != -1 && cbxPostavshik.SelectedIndex != -1)
                {
                    // Если организация и поставщик выбраны, то открываем поле для ввода товаров
                    cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    cbxPostavshik.Enabled = false;
                    butAddPost.Enabled = false;
                    DataRowView tmp = (DataRowView)kONTRACTBindingSource.Current;
                    // The grid opens for editing only when CheckKontract returns 0 for this
                    // contract.
                    if (kONTRACTTableAdapter.CheckKontract(Convert.ToInt32(tmp["KONTRACT_ID"])) == 0)
                    {
                        dgKontract.Enabled = true;
                        dgKontract.BackgroundColor = Color.AliceBlue;
                    }
                    else
                    {
                        dgKontract.Enabled = false;
                        dgKontract.BackgroundColor = Color.LightGray;
                    }
                }
                else
                {
                    cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    cbxPostavshik.Enabled = true;
                    butAddPost.Enabled = true;
                    dgKontract.Enabled = false;
                    dgKontract.BackgroundColor = Color.LightGray;
                }
            }
        }

        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg tmp = new EditOrg(null))
            {
                if (tmp.ShowDialog() == DialogResult.OK)
                {
                    // Обновляем таблицу организаций
                    this.oRGTableAdapter.Fill(productionDataSet.ORG);
                    // ORG is filled with ClearBeforeFill off, so loaded rows are kept and new ones
                    // are added. Clearing the selection makes the user choose again.
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }

        private void butAddPost_Click(object sender, EventArgs e)
        {
            using (EditPostavshik tmp = new EditPostavshik(null))
            {
                if (tmp.ShowDialog() == DialogResult.OK)
                {
                    // Обновляем таблицу поставщиков
                    this.pOSTAVSHIKTableAdapter.Fill(productionDataSet.POSTAVSHIK);
                    cbxPostavshik.SelectedIndex = -1;
                }
            }
        }

        // Обработка ошибки неправильного ввода значения в DataGridView
        private void dgKontract_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono fails to commit a picked material: it is written here, as .NET Framework's cell commits a pick.
            if (temp.PickLookup(sender))
                return;
            // The message only warns; rows without material are deleted in CheckChanges on save.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        private void WorkKontract_Shown(object sender, EventArgs e)
        {
            // During Load the ContainsFocus guard skips SelectChange, so the lock state is first
            // set here.
            SelectChange(sender, e);
        }
    }
}
