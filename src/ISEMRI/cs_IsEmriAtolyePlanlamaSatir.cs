namespace BRAVITIX.ISEMRI
{
    /// <summary>
    /// Subcontract workshop plan line per order and station (tbkct_UrtIsEmriAtolyePlanlama).
    /// </summary>
    class cs_IsEmriAtolyePlanlamaSatir
    {
        public string IsEmriID { get; set; }
        public string IstasyonID { get; set; }
        public string HammaddeDepoKodu { get; set; }
        public string FasonFirmaID { get; set; }
        public string FasonFiyat { get; set; }
        public string KayitEdenKullanici { get; set; }
    }
}
