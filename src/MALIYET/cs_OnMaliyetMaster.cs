namespace BRAVITIX.MALIYET
{
    /// <summary>
    /// Planned cost header per model (tbkct_UrtOnMaliyetMaster). Values are held as text.
    /// </summary>
    class cs_OnMaliyetMaster
    {
        public string ID { get; set; }
        public string OnMaliyetKod { get; set; }
        public string OnMaliyetAciklama { get; set; }
        public string MamulModelKodu { get; set; }
        public string NetMaliyetTutar { get; set; }
        public string KayitEdenKullanici { get; set; }
        public string GuncelleyenKullanici { get; set; }
    }
}
