using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CrystalDecisions.CrystalReports.Engine;

namespace BRAVITIX
{
    /// <summary>
    /// Previews a report file (.rpt) filled with the given rows. A report that cannot be loaded
    /// shows a message and the window closes.
    /// </summary>
    public partial class frm_FormRaporOnizle : DevExpress.XtraEditors.XtraForm
    {
        string RaporDosyasi;
        DataTable Veri;

        public frm_FormRaporOnizle(string _RaporDosyasi, DataTable _Veri)
        {
            InitializeComponent();

            RaporDosyasi = _RaporDosyasi;
            Veri = _Veri;
        }

        private void frm_FormRaporOnizle_Load(object sender, EventArgs e)
        {
            try
            {
                ReportDocument rpt = new ReportDocument();
                rpt.Load(RaporDosyasi);
                rpt.SetDataSource(Veri);
                crystalReportViewer1.ReportSource = rpt;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Rapor yüklenemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
    }
}
