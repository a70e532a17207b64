using System;
using System.Windows.Forms;

namespace AccountingProduction
{
    public partial class StartView : Form
    {
        public StartView()
        {
            InitializeComponent();
            lbVersion.Text = "Версия " + Application.ProductVersion;
        }

        private void but_Click(object sender, EventArgs e)
        {
            // Program.Main shows this form with Application.Run, where a button's DialogResult does not close it.
            Close();
        }

        private void StartView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                Properties.Settings.Default.close = true;
            }
        }
    }
}
