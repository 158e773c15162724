using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAVITIX.ISEMRI
{
    /// <summary>
    /// Lot code picker for one raw-material stock item. The chosen code goes back through
    /// Dal.AramaEkranindanDonenDeger; closing without a choice leaves it null.
    /// </summary>
    public partial class frm_HammaddePartiKodlari : DevExpress.XtraEditors.XtraForm
    {
        string HammaddeStokID;

        public frm_HammaddePartiKodlari(string _HammaddeStokID)
        {
            InitializeComponent();

            HammaddeStokID = _HammaddeStokID;
        }

        private void frm_HammaddePartiKodlari_Load(object sender, EventArgs e)
        {
            tbHammaddePartiKodlariTableAdapter.Fill(ds_HammaddePartiKodlariGetir.tbHammaddePartiKodlari, HammaddeStokID);
        }

        private void Sec(object sender, EventArgs e)
        {
            object PartiKodu = gw_PartiKodlari.GetFocusedRowCellValue(colPartiKodu);
            if (PartiKodu != null)
            {
                Dal.AramaEkranindanDonenDeger = PartiKodu.ToString();
                Close();
            }
        }
    }
}
