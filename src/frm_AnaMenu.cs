using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRAVITIX.ISEMRI;
using BRAVITIX.MALIYET;

namespace BRAVITIX
{
    /// <summary>
    /// Main window opened after login: opens the slip statement, the actual cost screen and the
    /// raw-material planning of the open work order picked in the lookup.
    /// </summary>
    public partial class frm_AnaMenu : DevExpress.XtraEditors.XtraForm
    {
        public frm_AnaMenu()
        {
            InitializeComponent();
        }

        private void frm_AnaMenu_Load(object sender, EventArgs e)
        {
            tbIsEmirleriAcikOlanlarTableAdapter.Fill(ds_IsEmirleri_AcikOlanlar.tbIsEmirleriAcikOlanlar);
        }

        private void btn_IsEmriEkstresi_Click(object sender, EventArgs e)
        {
            new frm_IsEmriEkstresi().Show();
        }

        private void btn_GerceklesenMaliyet_Click(object sender, EventArgs e)
        {
            new frm_GerceklesenMaliyet().Show();
        }

        /// <summary>
        /// The station is left empty, so the planning screen asks for one of the order's stations.
        /// </summary>
        private void btn_IstasyonHammaddePlanla_Click(object sender, EventArgs e)
        {
            if (srcLkp_IsEmri.EditValue == null || srcLkp_IsEmri.EditValue.ToString() == string.Empty)
            {
                XtraMessageBox.Show("Lütfen bir iş emri seçin", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string IsEmriID = srcLkp_IsEmri.EditValue.ToString();
            foreach (DataRow dr in ds_IsEmirleri_AcikOlanlar.tbIsEmirleriAcikOlanlar.Rows)
            {
                if (dr["ID"].ToString() == IsEmriID)
                {
                    new frm_IstasyonHammaddePlanla(IsEmriID, dr["ModelKodu"].ToString(), null).Show();
                    return;
                }
            }
        }
    }
}
