namespace BRAVITIX
{
    /// <summary>
    /// A tbkct_UrtKullanici row; Dal.csKullanici holds the logged-in user. IsAktif is the bit column as text.
    /// </summary>
    class cs_Kullanici
    {
        public string ID { get; set; }
        public string KullaniciAdi { get; set; }
        public string Parola { get; set; }
        public string AdSoyad { get; set; }
        public string Email { get; set; }
        public object Resim { get; set; }
        public string Theme { get; set; }
        public string IsAktif { get; set; }
    }
}
