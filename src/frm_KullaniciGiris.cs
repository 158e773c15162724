using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAVITIX
{
    /// <summary>
    /// Login window, run by Program.Main. On success it sets Dal.csKullanici, hides itself and opens
    /// the main menu; closing the menu closes this window and so ends the program.
    /// </summary>
    public partial class frm_KullaniciGiris : DevExpress.XtraEditors.XtraForm
    {
        public frm_KullaniciGiris()
        {
            InitializeComponent();
        }

        private void btn_Giris_Click(object sender, EventArgs e)
        {
            if (txt_KullaniciAdi.Text.Trim() == string.Empty || txt_Parola.Text == string.Empty)
            {
                XtraMessageBox.Show("Kullanıcı adı ve parola giriniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            cs_MetodDonen Sonuc = new Dal().KullaniciGirisKontrol(txt_KullaniciAdi.Text.Trim(), txt_Parola.Text);
            if (Sonuc.Durum != true)
            {
                XtraMessageBox.Show("KullaniciGirisKontrol() Hata:" + Sonuc.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // No matching active user leaves the returned cs_Kullanici empty.
            cs_Kullanici Kullanici = (cs_Kullanici)Sonuc.Deger;
            if (string.IsNullOrEmpty(Kullanici.ID))
            {
                XtraMessageBox.Show("Kullanıcı adı veya parola hatalı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Dal.csKullanici = Kullanici;

            frm_AnaMenu AnaMenu = new frm_AnaMenu();
            AnaMenu.FormClosed += (s, a) => Close();
            Hide();
            AnaMenu.Show();
        }
    }
}
