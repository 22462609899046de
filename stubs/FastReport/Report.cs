// Stand-in for FastReport, the commercial report renderer behind BaseOp.Print, which is not part of
// this repository. It renders nothing and reads no .frx file: Show opens a preview window that lists
// the registered DataSet table by table, its caption naming the report file.
using System;
using System.Data;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : IDisposable
    {
        private string fileName = "";
        private DataSet data;
        private Form preview;

        public void Load(string fileName)
        {
            this.fileName = fileName;
        }

        public void RegisterData(DataSet data)
        {
            this.data = data;
        }

        // Modal preview: one read-only grid per table.
        public void Show()
        {
            preview = new Form();
            preview.Text = fileName;
            preview.Size = new System.Drawing.Size(800, 600);
            preview.StartPosition = FormStartPosition.CenterScreen;
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (DataTable table in data.Tables)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = table;
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            preview.Controls.Add(tabs);
            preview.ShowDialog();
        }

        public void Dispose()
        {
            if (preview != null)
            {
                preview.Dispose();
            }
        }
    }
}
