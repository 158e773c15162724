using DevExpress.XtraEditors;
using System.Data.OleDb;

namespace BRAVITIX.URETIM
{
    /// <summary>
    /// One transfer slip line; every field, including dates, quantity, price and amount, is held as
    /// a string, so callers must parse and format them.
    /// </summary>
    class cs_MamulTransferHareketiSatir
    {
        public string ID { get; set; }
        public string FisTipi { get; set; }
        public string FisTarihi { get; set; }
        public string FasonTerminTarihi { get; set; }
        public string ReferansNo { get; set; }
        public string IsEmriID { get; set; }
        public string IstasyonID { get; set; }
        public string TransferEdilenIstasyonID { get; set; }
        public string FasonFirmaID { get; set; }
        public string TransferEdilenFasonFirmaID { get; set; }
        public string StokID { get; set; }
        /// <summary>
        /// Quantity moved from the source station or subcontractor to the target one given by the
        /// TransferEdilen fields.
        /// </summary>
        public string TransferMiktar { get; set; }
        public string StokIslemKodu { get; set; }
        public string Fiyat { get; set; }
        public string Tutar { get; set; }
        public string KayitTarihi { get; set; }
        public string KayitEdenKullanici { get; set; }
        public string GuncellemeTarihi { get; set; }
        public string GuncelleyenKullanici { get; set; }
    }
}
