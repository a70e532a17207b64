// Stand-in for the FastReport report engine (FastReport.Report), which no package registry here serves.
// Written from the program's caller (AccountingProduction/src/ReportsTemplate.cs): only the members it uses.
// A template (.frx) is read for its title only: <Report ReportName="..."/>. Show() previews the title, the
// parameter values and the rows of each enabled data source.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        readonly Dictionary<string, ReportDataSource> dataSources = new Dictionary<string, ReportDataSource>();

        /// <summary>The title read from the loaded template.</summary>
        public string ReportName { get; private set; }

        /// <summary>The parameter values set since the last Load.</summary>
        public IDictionary<string, object> Parameters
        {
            get { return new ReadOnlyDictionary<string, object>(parameters); }
        }

        /// <summary>Reads a template; a missing file throws FileNotFoundException. Clears parameters and data.</summary>
        public void Load(string fileName)
        {
            // The program builds Windows paths (StartupPath + @"\Reports\X.frx").
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("Файл отчета не найден", fileName);
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            ReportName = doc.DocumentElement.GetAttribute("ReportName");
            parameters.Clear();
            dataSources.Clear();
        }

        public void RegisterData(DataTable data, string name)
        {
            dataSources[name] = new ReportDataSource(name, data);
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>The data source registered under the name, or null.</summary>
        public ReportDataSource GetDataSource(string alias)
        {
            ReportDataSource source;
            dataSources.TryGetValue(alias, out source);
            return source;
        }

        /// <summary>Opens the preview as a modal dialog.</summary>
        public void Show()
        {
            using (Form form = new Form())
            {
                form.Name = "ReportPreview";
                form.Text = ReportName;
                form.Size = new Size(900, 600);
                form.StartPosition = FormStartPosition.CenterScreen;

                StringBuilder head = new StringBuilder(ReportName);
                foreach (KeyValuePair<string, object> p in parameters)
                    head.Append(Environment.NewLine).Append(p.Key).Append(": ").Append(p.Value);
                TextBox header = new TextBox();
                header.Multiline = true;
                header.ReadOnly = true;
                header.ScrollBars = ScrollBars.Vertical;
                header.Dock = DockStyle.Top;
                header.Height = 120;
                header.Text = head.ToString();

                TabControl pages = new TabControl();
                pages.Dock = DockStyle.Fill;
                foreach (ReportDataSource source in dataSources.Values)
                {
                    if (!source.Enabled)
                        continue;
                    TabPage page = new TabPage(source.Name);
                    DataGridView grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToDeleteRows = false;
                    grid.DataSource = source.Table;
                    page.Controls.Add(grid);
                    pages.TabPages.Add(page);
                }

                form.Controls.Add(pages);
                form.Controls.Add(header);
                form.ShowDialog();
            }
        }
    }

    /// <summary>A table registered with a report; its rows are shown only once Enabled is set.</summary>
    public class ReportDataSource
    {
        internal ReportDataSource(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }

        public string Name { get; private set; }
        public DataTable Table { get; private set; }
        public bool Enabled { get; set; }
    }
}
