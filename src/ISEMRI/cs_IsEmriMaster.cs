using System;

namespace BRAVITIX.ISEMRI
{
    /// <summary>
    /// Work order header (tbkct_UrtIsEmriMaster), members in the table's column order.
    /// </summary>
    class cs_IsEmriMaster
    {
        /// <summary>
        /// ID and UretimFirmaId are strings, while the dates and flags are typed.
        /// </summary>
        public string ID { get; set; }
        public string IsEmriKodu { get; set; }
        public string Aciklama { get; set; }
        public string ModelKodu { get; set; }
        public string UretimFirmaId { get; set; }
        public DateTime TerminTarihi { get; set; }
        public bool IsEmriOnaylandiMi { get; set; }
        public string OnaylayanKullanici { get; set; }
        /// <summary>
        /// A non-nullable DateTime cannot hold a missing approval date. Unless it is set, it holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime OnayTarihi { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitEdenKullanici { get; set; }
        public bool IsEmriKapandiMi { get; set; }
    }
}
