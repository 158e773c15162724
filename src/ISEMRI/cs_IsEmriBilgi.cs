namespace BRAVITIX.ISEMRI
{
    /// <summary>
    /// Work order header with the names of its model (tbStok) and producer firm (tbFirma).
    /// </summary>
    class cs_IsEmriBilgi : cs_IsEmriMaster
    {
        public string UreticiFirmaAciklama { get; set; }
        public string StokAdi { get; set; }
    }
}
