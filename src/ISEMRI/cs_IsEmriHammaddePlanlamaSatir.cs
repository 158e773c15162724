namespace BRAVITIX.ISEMRI
{
    /// <summary>
    /// Raw material plan line per order, station and finished variant (tbkct_UrtIsEmriHammaddePlanlama).
    /// DetayAciklama1-5: En, Gramaj, Kumaş Tipi, Parti Kodu, free text.
    /// </summary>
    class cs_IsEmriHammaddePlanlamaSatir
    {
        public string IsEmriID { get; set; }
        public string IstasyonID { get; set; }
        public string MamulStokID { get; set; }
        public string HammaddeStokID { get; set; }
        public decimal BirimMiktar { get; set; }
        public string DetayAciklama1 { get; set; }
        public string DetayAciklama2 { get; set; }
        public string DetayAciklama3 { get; set; }
        public string DetayAciklama4 { get; set; }
        public string DetayAciklama5 { get; set; }
    }
}
