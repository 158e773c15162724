namespace BRAVITIX.MALIYET
{
    /// <summary>
    /// Cost line types; the values are the MaliyetDetayTipID rows of tbkct_UrtMaliyetDetayTipAciklama.
    /// </summary>
    enum MaliyetDetayTipi
    {
        Hammadde = 1,
        Diger = 2
    }
}
