using System.Data.OleDb;
using DevExpress.XtraEditors;

namespace BRAVITIX.URETIM
{
    /// <summary>
    /// One production slip line; all values are strings, and entry and exit quantities are kept in
    /// separate fields.
    /// </summary>
    class cs_MamulUretimHareketiSatir
    {
        public string ID { get; set; }
        public string FisTipi { get; set; }
        public string FisTarihi { get; set; }
        public string FasonTerminTarihi { get; set; }
        public string ReferansNo { get; set; }
        public string IsEmriID { get; set; }
        public string IstasyonID { get; set; }
        public string FasonFirmaID { get; set; }
        public string StokID { get; set; }
        public string GirisMiktar { get; set; }
        public string CikisMiktar { get; set; }
        public string Fiyat { get; set; }
        public string Tutar { get; set; }
        public string KayitTarihi { get; set; }
        public string KayitEdenKullanici { get; set; }
        public string GuncellemeTarihi { get; set; }
        public string GuncelleyenKullanici { get; set; }
    }
}
