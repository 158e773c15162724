namespace BRAVITIX.MALIYET
{
    /// <summary>
    /// Cost line types; the values are the MaliyetDetayTipID rows of tbkct_UrtMaliyetDetayTipAciklama
    /// (1 is the raw-material line that spkct_UrtGerceklesenMaliyetDetayOlustur builds).
    /// </summary>
    enum MaliyetDetayTipi
    {
        Diger = 2
    }
}
