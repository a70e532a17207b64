using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingProduction
{
    /// <summary>
    /// Card of a ready-made order set. Its lines are added from templates through AddTemplates, and
    /// the set is saved here with its lines; the callers only reload.
    /// </summary>
    public partial class EditOrderper : Form
    {
        Template temp = new Template();
        private object orderper;

        public EditOrderper(object orderper)
        {
            InitializeComponent();
            temp.WatchBindings(this);
            this.orderper = orderper;
        }

        private void EditOrderper_Load(object sender, EventArgs e)
        {
            // AddTemplates works on this dataset, so it gets the types, templates and their
            // materials it shows.
            this.oRGTableAdapter.Fill(this.productionDataSet.ORG);
            this.pODRAZDTableAdapter.Fill(this.productionDataSet.PODRAZD);
            this.tYPETableAdapter.Fill(this.productionDataSet.TYPE);
            this.sVOISTVAPRODUCTTableAdapter.Fill(this.productionDataSet.SVOISTVAPRODUCT);
            this.tEMPLATETableAdapter.Fill(this.productionDataSet.TEMPLATE);
            this.tEMPLATEPRODUCTTableAdapter.Fill(this.productionDataSet.TEMPLATEPRODUCT);
            this.oRDERPERTableAdapter.Fill(this.productionDataSet.ORDERPER);
            this.tEMPLATEPERTableAdapter.Fill(this.productionDataSet.TEMPLATEPER);
            // The new key of an inserted set reaches its lines through the relation before they
            // are saved.
            this.oRDERPERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(this.OnRowUpdatedOrderper);
            if (orderper != null)
            {
                oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", orderper);
            }
            else
            {
                productionDataSet.ORDERPER.AddORDERPERRow(productionDataSet.ORDERPER.NewORDERPERRow());
                oRDERPERBindingSource.MoveLast();
                oRG_IDComboBox.SelectedIndex = -1;
                pODRAZD_IDComboBox.SelectedIndex = -1;
            }
            // The lines are tied to the set once its row is current.
            tEMPLATEPERBindingSource.DataSource = oRDERPERBindingSource;
            // Mono's grid maps its columns to the list it meets first, and takes a first line that comes later for its own new line.
            dgTemplateper.DataSource = tEMPLATEPERBindingSource;
        }

        private void butAddTemplate_Click(object sender, EventArgs e)
        {
            if (oRG_IDComboBox.SelectedIndex != -1 && pODRAZD_IDComboBox.SelectedIndex != -1)
            {
                this.Validate();
                temp.WriteBindings(this);
                oRDERPERBindingSource.EndEdit();
                DataRowView row = (DataRowView)oRDERPERBindingSource.Current;
                using (AddTemplates td = new AddTemplates(productionDataSet, row["ORDERPER_ID"], pODRAZD_IDComboBox.SelectedValue, false))
                {
                    if (td.ShowDialog() != DialogResult.OK)
                    {
                        // As in WorkOrder: the ticks and sizes left by a cancelled dialog are undone.
                        productionDataSet.TEMPLATE.RejectChanges();
                        productionDataSet.TEMPLATESIZES.RejectChanges();
                    }
                }
            }
            else
            {
                MessageBox.Show("Заполните поля перед добавлением: организация, подразделение!", "Внимание!");
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckOrderper(true))
                {
                    this.Validate();
                    temp.WriteBindings(this);
                    oRDERPERBindingSource.EndEdit();
                    tEMPLATEPERBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.productionDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private void OnRowUpdatedOrderper(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["ORDERPER_ID"] = oRDERPERTableAdapter.GetIDOrderper();
            }
        }

        private bool CheckOrderper(Boolean show)
        {
            Boolean flag = true;
            if (tITLETextBox.Text == "" || oRG_IDComboBox.SelectedIndex == -1 || pODRAZD_IDComboBox.SelectedIndex == -1)
            {
                tITLETextBox.BackColor = Color.Yellow;
                oRG_IDComboBox.BackColor = Color.Yellow;
                pODRAZD_IDComboBox.BackColor = Color.Yellow;
                flag = false;
                if (show)
                {
                    MessageBox.Show("Поля 'Наименование', 'Организация' и 'Подразделение' не могут быть пустыми!", "Возникли следующие ошибки!");
                }
            }
            else
            {
                tITLETextBox.BackColor = Color.White;
                oRG_IDComboBox.BackColor = Color.White;
                pODRAZD_IDComboBox.BackColor = Color.White;
            }
            return flag;
        }

        private void EditOrderper_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (!CheckOrderper(false))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
