/*
 * Carries one form's ID, name, file name and view name for FormBilgiKaydet updates.
 */
namespace BRAVITIX.AYARLAR
{
    class cs_Form
    {
        public string ID { get; set; }
        public string FormAdi { get; set; }
        public string FormDosyaAdi { get; set; }
        public string ViewAdi { get; set; }
    }
}
