/*
 * Carries one report's ID, name, view, file name and filter view for RaporBilgiKaydet upserts.
 */
namespace BRAVITIX.AYARLAR
{
    class cs_Rapor
    {
        public string ID { get; set; }
        public string RaporAdi { get; set; }
        public string ViewAdi { get; set; }
        public string RaporDosyaAdi { get; set; }
        public string FiltreViewAdi { get; set; }
    }
}
