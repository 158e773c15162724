namespace BRAVITIX.MALIYET
{
    /// <summary>
    /// Extra cost line of a work order's actual cost (tbkct_UrtGerceklesenMaliyetEkMaliyet), keyed by
    /// MaliyetDetayID (a Guid as text). All values, amounts included, are held as text.
    /// </summary>
    class cs_GerceklesenMaliyetEkMaliyet
    {
        public string MaliyetDetayID { get; set; }
        public string IsEmriID { get; set; }
        public string MaliyetDetayTipID { get; set; }
        public string SatirAciklama { get; set; }
        public string BirimCinsi { get; set; }
        public string HMiktar { get; set; }
        public string HFiyat { get; set; }
        public string HTutar { get; set; }
        public string DovizCinsi { get; set; }
        public string DovizFiyat { get; set; }
        public string DovizTutar { get; set; }
        public string DovizKuru { get; set; }
    }
}
