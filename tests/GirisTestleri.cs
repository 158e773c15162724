using System;
using System.Linq;
using System.Windows.Forms;
using BRAVITIX.ISEMRI;
using BRAVITIX.MALIYET;
using DevExpress.XtraEditors;
using Xunit;
using static BRAVITIX.Tests.FormYardimci;

namespace BRAVITIX.Tests
{
    /// <summary>Login and the main window, as Program.Main joins them.</summary>
    public class GirisTestleri : IDisposable
    {
        readonly SqlSunucusu sunucu = new SqlSunucusu();
        /// <summary>
        /// A new login form is made for each test, because each test gets its own instance.
        /// </summary>
        readonly frm_KullaniciGiris giris = new frm_KullaniciGiris();

        /// <summary>
        /// The user is static and other test classes set it, so each test starts logged out.
        /// </summary>
        public GirisTestleri() { Dal.csKullanici = null; }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            XtraMessageBox.TestAnswer = null;
            sunucu.Dispose();
        }

        /// <summary>
        /// Logs in as the user would. Returns the main window, or null when it did not open.
        /// </summary>
        frm_AnaMenu GirisYap(string ad, string parola)
        {
            Ac(giris);
            Alan<TextEdit>(giris, "txt_KullaniciAdi").Text = ad;
            Alan<TextEdit>(giris, "txt_Parola").Text = parola;
            Alan<SimpleButton>(giris, "btn_Giris").PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<frm_AnaMenu>().FirstOrDefault();
        }

        [Fact]
        public void DogruParolaKullaniciyiTutarVeAnaPencereyiAcar_KapanincaGirisDeKapanir()
        {
            frm_AnaMenu ana = GirisYap("admin", "1234");

            Assert.NotNull(ana);
            Assert.Equal("admin", Dal.csKullanici.KullaniciAdi);
            // After a good login the login form is hidden but not closed. It is disposed only when
            // the main window closes.
            Assert.False(giris.Visible);
            ana.Close();
            Assert.True(giris.IsDisposed);
        }

        [Theory]
        [InlineData("admin", "yanlis", "Kullanıcı adı veya parola hatalı")]
        [InlineData("pasif", "1234", "Kullanıcı adı veya parola hatalı")]
        [InlineData("admin", "", "Kullanıcı adı ve parola giriniz")]
        public void HataliGiristeMesajVerirVeGirisPenceresiKalir(string ad, string parola, string mesaj)
        {
            var mesajlar = MesajlariYanitla(DialogResult.OK);

            Assert.Null(GirisYap(ad, parola));
            Assert.Equal(new[] { mesaj }, mesajlar);
            // A failed login leaves no user set, and the login form stays shown.
            Assert.Null(Dal.csKullanici);
            Assert.True(giris.Visible);
        }

        [Fact]
        public void AnaPencereHerEkraniVerisiyleAcar()
        {
            frm_AnaMenu ana = GirisYap("admin", "1234");

            Alan<SimpleButton>(ana, "btn_IsEmriEkstresi").PerformClick();
            Application.DoEvents();
            var ekstre = Application.OpenForms.OfType<frm_IsEmriEkstresi>().Single();
            Assert.True(Alan<Ds_IsEmriEkstresi>(ekstre, "Ds_IsEmriEkstresi").tbIsemriEkstresi.Rows.Count > 0);

            Alan<SimpleButton>(ana, "btn_GerceklesenMaliyet").PerformClick();
            Application.DoEvents();
            var maliyet = Application.OpenForms.OfType<frm_GerceklesenMaliyet>().Single();
            Assert.Equal(2, Alan<Ds_IsEmirleri_AcikOlanlar>(maliyet, "ds_IsEmirleri_AcikOlanlar").tbIsEmirleriAcikOlanlar.Rows.Count);

            // The planning screen opens for the work order chosen in the main window.
            Alan<SearchLookUpEdit>(ana, "srcLkp_IsEmri").EditValue = 1;
            Alan<SimpleButton>(ana, "btn_IstasyonHammaddePlanla").PerformClick();
            Application.DoEvents();
            var planla = Application.OpenForms.OfType<frm_IstasyonHammaddePlanla>().Single();
            var istasyonlar = Alan<Ds_IsEmriSeciliIstasyonlar>(planla, "ds_IsEmriSeciliIstasyonlar").tbIsEmriSeciliIstasyonlar;
            Assert.Equal(new[] { "Kesim", "Dikim", "Ütü-Paket" }, istasyonlar.Rows.Cast<System.Data.DataRow>().Select(r => r["IstasyonAciklama"].ToString()));
        }
    }
}
