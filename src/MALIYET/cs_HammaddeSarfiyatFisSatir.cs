/*
 * Holds one line of a slip as public properties on an internal class with no methods; four values
 * are Decimal and the rest are strings.
 */
using System;

namespace BRAVITIX.MALIYET
{
    class cs_HammaddeSarfiyatFisSatir
    {
        public String FirmaID { get; set; }
        public String FisTarihi { get; set; }
        public String FisNo { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool, so any text may be stored.
        /// </summary>
        public String IadeMi { get; set; }
        public String HareketTipi { get; set; }
        public String Depo { get; set; }
        public String StokKodu { get; set; }
        /// <summary>
        /// Decimal properties default to zero when unset, whereas string properties default to
        /// null.
        /// </summary>
        public Decimal Miktar { get; set; }
        public String FiyatTipi { get; set; }
        public Decimal BirimFiyat { get; set; }
        public String IslemKodu { get; set; }
        public String PartiKodu { get; set; }
        public String RafKodu { get; set; }
        public String Aciklama { get; set; }
        public String KullaniciAdi { get; set; }
        public String DovizCinsi { get; set; }
        public Decimal DovizKuru { get; set; }
        public Decimal DovizFiyat { get; set; }
        public String SiparisID { get; set; }
        public String Barkod { get; set; }
        public String ModelBirlestir { get; set; }
    }
}
