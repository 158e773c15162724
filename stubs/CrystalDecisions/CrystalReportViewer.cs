// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms.CrystalReportViewer: shows the report's name over a read-only grid of its rows.
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private object reportSource;

        /// <summary>A ReportDocument; setting it renders the report's file name and data rows.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Controls.Clear();
                ReportDocument rpt = value as ReportDocument;
                if (rpt == null) return;
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    DataSource = rpt.Data
                };
                Label baslik = new Label { Dock = DockStyle.Top, Text = Path.GetFileNameWithoutExtension(rpt.FileName ?? "") };
                Controls.Add(grid);
                Controls.Add(baslik);
            }
        }
    }
}
