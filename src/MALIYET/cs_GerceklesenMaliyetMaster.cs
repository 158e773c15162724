/*
 * Carries one master record as twelve public string properties on an internal class, with no
 * behavior of its own.
 */
using System;

namespace BRAVITIX.MALIYET
{
    class cs_GerceklesenMaliyetMaster
    {
        public String IsEmriID { get; set; }
        public String MaliyetAciklama { get; set; }
        public String ToplamMaliyet { get; set; }
        public String NetUretilenMiktar { get; set; }
        public String BirimMaliyet { get; set; }
        public String EkMaliyetTutar { get; set; }
        public String EkMaliyetCarpani { get; set; }
        public String NetBirimMaliyet { get; set; }
        /// <summary>
        /// Date values are plain strings too, so no format is enforced here.
        /// </summary>
        public String KayitTarihi { get; set; }
        public String KayitEdenKullanici { get; set; }
        public String GuncellemeTarihi { get; set; }
        public String GuncelleyenKullanici { get; set; }
    }
}
