namespace BRAVITIX.MALIYET
{
    /// <summary>
    /// Planned cost line per station and raw material (tbkct_UrtOnMaliyetDetay). Values are held as text.
    /// </summary>
    class cs_OnMaliyetDetay
    {
        public string ID { get; set; }
        public string OnMaliyetID { get; set; }
        public string IstasyonID { get; set; }
        public string HammaddeModelKodu { get; set; }
        public string BirimMiktar { get; set; }
        public string FireOrani { get; set; }
        public string Fiyat { get; set; }
        public string Tutar { get; set; }
        public string DovizCinsi { get; set; }
        public string DovizKuru { get; set; }
        public string DovizFiyat { get; set; }
        public string DovizTutar { get; set; }
        public string KayitEdenKullanici { get; set; }
        public string GuncelleyenKullanici { get; set; }
    }
}
