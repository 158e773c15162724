using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRAVITIX.MALIYET;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Xunit;
using static BRAVITIX.Tests.FormYardimci;

namespace BRAVITIX.Tests
{
    /// <summary>Gerçekleşen Maliyet, opened as the main window opens it, on the sample data.</summary>
    public class GerceklesenMaliyetTestleri : IDisposable
    {
        /// <summary>
        /// Each test gets its own instance, so the database helper and the form are fresh per test
        /// and are released in Dispose.
        /// </summary>
        readonly SqlSunucusu sunucu = new SqlSunucusu();
        readonly CultureInfo eskiKultur = Thread.CurrentThread.CurrentCulture;
        readonly List<string> mesajlar;
        readonly frm_GerceklesenMaliyet form;

        public GerceklesenMaliyetTestleri()
        {
            // The thread culture persists after the test, so it is saved in eskiKultur and
            // restored in Dispose. Invariant culture makes typed values like "2.5" read with a dot
            // as the decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The form is opened with a logged-in user, as it is after the login screen. The user
            // is static, so Dispose clears it again.
            Dal.csKullanici = (cs_Kullanici)new Dal().KullaniciGirisKontrol("admin", "1234").Deger;
            // Every message box is answered OK, and its text is collected in mesajlar for the
            // asserts.
            mesajlar = MesajlariYanitla(DialogResult.OK);
            form = Ac(new frm_GerceklesenMaliyet());
        }

        public void Dispose()
        {
            // OpenForms is copied first because disposing a form removes it from that collection.
            // This also closes the forms the screen opened itself.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            // The answer is static, so it is cleared to keep it from reaching the next test.
            XtraMessageBox.TestAnswer = null;
            Thread.CurrentThread.CurrentCulture = eskiKultur;
            Dal.csKullanici = null;
            sunucu.Dispose();
        }

        T A<T>(string ad) => Alan<T>(form, ad);
        GridView Detay => A<GridView>("gw_GerceklesenMaliyet");
        GridView Ek => A<GridView>("gw_EkMaliyet");
        GridColumn K(string ad) => A<GridColumn>(ad);
        decimal Kutu(string ad) => Convert.ToDecimal(A<TextEdit>(ad).EditValue, CultureInfo.InvariantCulture);
        /// <summary>
        /// The value is converted with the current culture, unlike Kutu, which always uses
        /// invariant culture.
        /// </summary>
        decimal Hucre(GridView v, int h, string kolon) => Convert.ToDecimal(v.GetRowCellValue(h, K(kolon)));
        decimal Db(string sql) => Convert.ToDecimal(sunucu.Deger(sql));

        /// <summary>
        /// DoEvents lets anything the selection queued on the message loop run before the asserts
        /// read the screen.
        /// </summary>
        void IsEmriSec(int id) { A<SearchLookUpEdit>("srcLkp_IsEmriKodu").EditValue = id; Application.DoEvents(); }

        /// <summary>Types a value into a grid cell through its in-place editor, as the user does.</summary>
        static void Duzenle(GridView v, int satir, GridColumn kolon, object deger)
        {
            v.FocusedRowHandle = satir;
            v.FocusedColumn = kolon;
            // The editor opens on the focused row and column, so both must be set before this
            // call.
            v.ShowEditor();
            v.ActiveEditor.EditValue = deger;
            // Closing the editor posts its value into the row, which runs the view's change
            // handling as a user edit would. Setting the cell directly would bypass the editor.
            v.CloseEditor();
        }

        /// <summary>
        /// Single throws when no row or more than one row holds the value, so a repeated code fails
        /// the test.
        /// </summary>
        int Satir(GridView v, string kolon, string deger) =>
            Enumerable.Range(0, v.DataRowCount).Single(h => Convert.ToString(v.GetRowCellValue(h, K(kolon))) == deger);

        /// <summary>Puts the focus into the box and moves it on, so its Leave runs.</summary>
        void KutudanCik(TextEdit kutu)
        {
            // The window is activated first so the focus moves inside this form.
            form.Activate();
            kutu.Focus();
            Application.DoEvents();
            // Moving the focus to another control is what raises the box's Leave. Each DoEvents
            // lets the focus events be processed.
            A<SimpleButton>("btn_FiyatAktar").Focus();
            Application.DoEvents();
        }

        [Fact]
        public void AcilistaFiyatTipleriBirimlerMaliyetTipleriAcikIsEmirleriVeDovizlerYuklenir()
        {
            // The price types are expected in this order.
            Assert.Equal(new[] { "ALS", "MLY", "STS" }, A<Ds_FiyatTipleri>("ds_FiyatTipleri").tbFiyatTipleri.Rows.Cast<DataRow>().Select(r => r["FiyatTipi"].ToString()));
            Assert.Equal(3, A<Ds_BirimCinsleri>("ds_BirimCinsleri").tbBirimCinsi.Rows.Count);
            Assert.Equal(2, A<Ds_MaliyetDetayTip>("ds_MaliyetDetayTip").tbkct_UrtMaliyetDetayTipAciklama.Rows.Count);
            Assert.Equal(2, A<Ds_IsEmirleri_AcikOlanlar>("ds_IsEmirleri_AcikOlanlar").tbIsEmirleriAcikOlanlar.Rows.Count);
            Assert.Equal(3, A<Ds_DovizCinsleri>("ds_DovizCinsleri").tbDovizCinsleri.Rows.Count);
        }

        [Fact]
        public void IsEmriSecilinceBilgiSatirlarVeMaliyetGorunur_IkinciIsEmriOncekininRakamlariniTasimaz()
        {
            using (var bmp = new Bitmap(4, 4))
            using (var ms = new MemoryStream())
            {
                // A 4x4 PNG is stored as the picture of SWT-200, so order 2 has a picture and
                // order 1 (TSH-100) has none.
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                Assert.True(new Dal().MamulResimKaydetGuncelle("SWT-200", ms.ToArray()).Durum);
            }

            IsEmriSec(1);
            Assert.Equal("Basic tişört sezon siparişi", A<TextEdit>("txt_IsEmriAciklama").Text);
            Assert.Equal("TSH-100", A<TextEdit>("txt_UretilenModelKodu").Text);
            Assert.Equal("Örnek Tekstil Üretim", A<TextEdit>("txt_UretimFirmasi").Text);
            Assert.Equal(new DateTime(2026, 12, 31), A<DateEdit>("dtp_TerminTarihi").DateTime);
            Assert.Null(A<PictureEdit>("pic_ModelResim").Image);   // TSH-100 has no picture
            Assert.Equal(2, Detay.DataRowCount);
            // 108 kg x 200 TL = 21600.
            Assert.Equal(21600m, Hucre(Detay, Satir(Detay, "colStokModelKodu_gwDetay", "KMS-01"), "colTutarTL_gwDetay"));
            Assert.Equal(200m, Kutu("txt_NetUretilenMiktar"));
            // 21600 (KMS-01) + 1800 (RIB-01) = 23400.
            Assert.Equal(23400m, Kutu("txt_ToplamMaliyet"));
            Assert.Equal(600m, Kutu("txt_EkMaliyetTutar"));
            Assert.Equal(1.1m, Kutu("txt_EkMaliyetCarpani"));
            Assert.Equal(120m, Kutu("txt_BirimMaliyet"));     // (23400 + 600) / 200
            Assert.Equal(132m, Kutu("txt_NetBirimMaliyet"));  // 120 x 1.1
            Assert.Equal("Kesim ve dikim sonrası", A<TextEdit>("txt_MaliyetAciklama").Text);
            Assert.Equal("Nakliye", Ek.GetRowCellValue(0, K("colSatırAçıklama_gwEkMaliyet")));

            // Order 2 has no lines and no extra cost, so every total must drop back to 0 instead
            // of keeping order 1's figures.
            IsEmriSec(2);
            Assert.Equal("SWT-200", A<TextEdit>("txt_UretilenModelKodu").Text);
            Assert.NotNull(A<PictureEdit>("pic_ModelResim").Image);
            Assert.Equal(0, Detay.DataRowCount);
            Assert.Equal(0, Ek.DataRowCount);
            Assert.Equal(50m, Kutu("txt_NetUretilenMiktar"));
            foreach (var kutu in new[] { "txt_ToplamMaliyet", "txt_EkMaliyetTutar", "txt_EkMaliyetCarpani", "txt_BirimMaliyet", "txt_NetBirimMaliyet" })
                Assert.Equal(0m, Kutu(kutu));
            Assert.Equal("", A<TextEdit>("txt_MaliyetAciklama").Text);
            Assert.Empty(mesajlar);
        }

        [Fact]
        public void HammaddeleriIsEmrindenAlMaliyetSatirlariniOlusturur()
        {
            // The stored lines are removed so the button has to build them from the work order's
            // raw-material plan.
            sunucu.Deger("DELETE tbkct_UrtGerceklesenMaliyetDetay WHERE IsEmriID = 1");
            IsEmriSec(1);
            Assert.Equal(0, Detay.DataRowCount);

            A<SimpleButton>("btn_HammaddeleriIsEmrindenAl").PerformClick();

            Assert.Equal(2, Detay.DataRowCount);
            int kumas = Satir(Detay, "colStokModelKodu_gwDetay", "KMS-01");
            // 108 x 200 = 21600.
            Assert.Equal(108m, Hucre(Detay, kumas, "colStokMiktar_gwDetay"));
            Assert.Equal(200m, Hucre(Detay, kumas, "colFiyatTL_gwDetay"));
            Assert.Equal(21600m, Hucre(Detay, kumas, "colTutarTL_gwDetay"));
            Assert.Equal("Süprem Kumaş", Detay.GetRowCellValue(kumas, K("colStokAçıklama_gwDetay")));
            Assert.Equal(1800m, Hucre(Detay, Satir(Detay, "colStokModelKodu_gwDetay", "RIB-01"), "colTutarTL_gwDetay"));
            Assert.Empty(mesajlar);
        }

        [Fact]
        public void HammaddeleriIsEmrindenAlHatasiMesajlaBildirilir()
        {
            IsEmriSec(1);
            // The table is dropped after the selection, so loading succeeds and only the button's
            // procedure fails.
            sunucu.Deger("DROP TABLE tbkct_UrtIsEmriHammaddePlanlama");

            A<SimpleButton>("btn_HammaddeleriIsEmrindenAl").PerformClick();

            Assert.StartsWith("GerceklesenMaliyetDetayOlustur() Hata:", Assert.Single(mesajlar));
            Assert.Equal(2, Detay.DataRowCount);   // the procedure rolled back: the stored lines stay
            Assert.Equal(2, Db("SELECT COUNT(*) FROM tbkct_UrtGerceklesenMaliyetDetay WHERE IsEmriID = 1"));
        }

        [Fact]
        public void MaliyetSatirindaFiyatDovizKurVeDovizFiyatiDegisinceSatirHesaplanir()
        {
            IsEmriSec(1);
            int h = Satir(Detay, "colStokModelKodu_gwDetay", "KMS-01");   // 108 kg

            Duzenle(Detay, h, K("colFiyatTL_gwDetay"), "100");             // rate 1
            Assert.Equal(10800m, Hucre(Detay, h, "colTutarTL_gwDetay"));
            Assert.Equal(100m, Hucre(Detay, h, "colDövizFiyat_gwDetay"));
            // 108 x 100 = 10800.
            Assert.Equal(10800m, Hucre(Detay, h, "colDövizTutar_gwDetay"));

            Duzenle(Detay, h, K("colDövizCinsi_gwDetay"), "USD");          // only the code changes
            Assert.Equal("USD", Detay.GetRowCellValue(h, K("colDövizCinsi_gwDetay")));
            Assert.Equal(100m, Hucre(Detay, h, "colDövizFiyat_gwDetay"));

            Duzenle(Detay, h, K("colDövizKuru_gwDetay"), "40");            // TL = 100 x 40
            Assert.Equal(4000m, Hucre(Detay, h, "colFiyatTL_gwDetay"));
            // 4000 x 108 = 432000.
            Assert.Equal(432000m, Hucre(Detay, h, "colTutarTL_gwDetay"));

            Duzenle(Detay, h, K("colDövizFiyat_gwDetay"), "2.5");          // TL = 2.5 x 40
            Assert.Equal(100m, Hucre(Detay, h, "colFiyatTL_gwDetay"));
            Assert.Equal(10800m, Hucre(Detay, h, "colTutarTL_gwDetay"));
            // 2.5 x 108 = 270.
            Assert.Equal(270m, Hucre(Detay, h, "colDövizTutar_gwDetay"));

            Duzenle(Detay, h, K("colFiyatTL_gwDetay"), "200");             // foreign = 200 / 40
            Assert.Equal(5m, Hucre(Detay, h, "colDövizFiyat_gwDetay"));
            // 5 x 108 = 540.
            Assert.Equal(540m, Hucre(Detay, h, "colDövizTutar_gwDetay"));
        }

        [Fact]
        public void MaliyetSatirindaSifirKurBirOlur_DovizSilinceTLOlur()
        {
            IsEmriSec(1);
            int h = Satir(Detay, "colStokModelKodu_gwDetay", "RIB-01");   // 7.2 kg, 250 TL
            Duzenle(Detay, h, K("colDövizCinsi_gwDetay"), "EUR");
            Duzenle(Detay, h, K("colDövizFiyat_gwDetay"), "5");

            // A rate of 0 is stored as 1, so the TL price is 5 x 1 = 5 and the amount is 5 x 7.2 =
            // 36.
            Duzenle(Detay, h, K("colDövizKuru_gwDetay"), "0");
            Assert.Equal(1m, Hucre(Detay, h, "colDövizKuru_gwDetay"));
            Assert.Equal(5m, Hucre(Detay, h, "colFiyatTL_gwDetay"));
            Assert.Equal(36m, Hucre(Detay, h, "colTutarTL_gwDetay"));

            // Clearing the currency sets it back to TL. It zeroes the foreign price and amount,
            // resets the rate to 1, and keeps the TL price.
            Duzenle(Detay, h, K("colDövizCinsi_gwDetay"), null);
            Assert.Equal("TL", Detay.GetRowCellValue(h, K("colDövizCinsi_gwDetay")));
            Assert.Equal(0m, Hucre(Detay, h, "colDövizFiyat_gwDetay"));
            Assert.Equal(0m, Hucre(Detay, h, "colDövizTutar_gwDetay"));
            Assert.Equal(1m, Hucre(Detay, h, "colDövizKuru_gwDetay"));
            Assert.Equal(5m, Hucre(Detay, h, "colFiyatTL_gwDetay"));
        }

        [Fact]
        public void EkMaliyetYeniSatirVarsayilanlarlaBaslarHesaplanir_KaydetSonSatiriDaSaklar()
        {
            IsEmriSec(1);
            Ek.AddNewRow();
            int h = Ek.FocusedRowHandle;
            Assert.Equal("TL", Ek.GetRowCellValue(h, K("colDövizCinsi_gwEkMaliyet")));
            Assert.Equal("AD", Ek.GetRowCellValue(h, K("colBirimCinsi_gwEkMaliyet")));
            Assert.Equal((int)MaliyetDetayTipi.Diger, Ek.GetRowCellValue(h, K("colMaliyetTipi_gwEkMaliyet")));
            // A new row gets a Guid key before it is ever saved.
            Assert.IsType<Guid>(Ek.GetRowCellValue(h, K("colMaliyetDetayID_gwEkMaliyet")));
            foreach (var kolon in new[] { "colStokMiktar_gwEkMaliyet", "colFiyatTL_gwEkMaliyet", "colTutarTL_gwEkMaliyet", "colDövizFiyat_gwEkMaliyet", "colDövizKuru_gwEkMaliyet" })
                Assert.Equal(0m, Hucre(Ek, h, kolon));

            Duzenle(Ek, h, K("colSatırAçıklama_gwEkMaliyet"), "Etiket");
            Duzenle(Ek, h, K("colDövizCinsi_gwEkMaliyet"), "EUR");
            Duzenle(Ek, h, K("colDövizFiyat_gwEkMaliyet"), "10");         // rate 0 is read as 1
            Assert.Equal(1m, Hucre(Ek, h, "colDövizKuru_gwEkMaliyet"));
            Assert.Equal(10m, Hucre(Ek, h, "colFiyatTL_gwEkMaliyet"));
            Duzenle(Ek, h, K("colStokMiktar_gwEkMaliyet"), "3");
            // 3 x 10 = 30.
            Assert.Equal(30m, Hucre(Ek, h, "colDövizTutar_gwEkMaliyet"));
            Assert.Equal(30m, Hucre(Ek, h, "colTutarTL_gwEkMaliyet"));
            Duzenle(Ek, h, K("colDövizKuru_gwEkMaliyet"), "5");
            Assert.Equal(50m, Hucre(Ek, h, "colFiyatTL_gwEkMaliyet"));
            // 50 x 3 = 150.
            Assert.Equal(150m, Hucre(Ek, h, "colTutarTL_gwEkMaliyet"));

            // The new row is still the focused one when Kaydet is clicked, and it must still be
            // saved.
            A<BarButtonItem>("btn_Kaydet").PerformClick();

            Assert.Empty(mesajlar);
            // Two rows: the stored Nakliye row plus the new one.
            Assert.Equal(2, Db("SELECT COUNT(*) FROM tbkct_UrtGerceklesenMaliyetEkMaliyet WHERE IsEmriID = 1"));
            Assert.Equal(150m, Db("SELECT HTutar FROM tbkct_UrtGerceklesenMaliyetEkMaliyet WHERE SatirAciklama = N'Etiket' AND DovizCinsi = N'EUR' AND DovizKuru = 5"));
            // 600 + 150 = 750.
            Assert.Equal(750m, Kutu("txt_EkMaliyetTutar"));
        }

        [Theory]
        [InlineData(DialogResult.Yes, 0)]
        [InlineData(DialogResult.No, 1)]
        public void EkMaliyetSilDugmesiOnaylanincaKayitliSatiriSiler(DialogResult yanit, int kalan)
        {
            // The answer is set before the question appears. sorular collects the question text.
            var sorular = MesajlariYanitla(yanit);
            IsEmriSec(1);
            Ek.FocusedRowHandle = 0;
            Ek.FocusedColumn = K("colSatirSil_gwEkMaliyet");
            Ek.ShowEditor();
            ((ButtonEdit)Ek.ActiveEditor).PerformClick(null);
            // DoEvents lets the confirmation and the delete finish before the counts are read.
            Application.DoEvents();

            Assert.Equal(new[] { "Satır Silinecek?" }, sorular);
            Assert.Equal(kalan, Ek.DataRowCount);
            Assert.Equal(kalan, Db("SELECT COUNT(*) FROM tbkct_UrtGerceklesenMaliyetEkMaliyet WHERE IsEmriID = 1"));
        }

        [Fact]
        public void KaydetSatirlariEkMaliyetiVeOzetiSaklarRakamlariYenidenYukler()
        {
            IsEmriSec(1);
            // 108 x 210 = 22680.
            Duzenle(Detay, Satir(Detay, "colStokModelKodu_gwDetay", "KMS-01"), K("colFiyatTL_gwDetay"), "210");
            Duzenle(Ek, 0, K("colStokMiktar_gwEkMaliyet"), "2");          // 2 x 600
            A<TextEdit>("txt_MaliyetAciklama").Text = "Fiyat farkı";

            A<BarButtonItem>("btn_Kaydet").PerformClick();

            Assert.Empty(mesajlar);
            Assert.Equal(22680m, Db("SELECT HTutar FROM tbkct_UrtGerceklesenMaliyetDetay WHERE IsEmriID = 1 AND HModelKodu = N'KMS-01'"));
            Assert.Equal(1200m, Db("SELECT HTutar FROM tbkct_UrtGerceklesenMaliyetEkMaliyet WHERE IsEmriID = 1"));
            Assert.Equal("Fiyat farkı", sunucu.Deger("SELECT MaliyetAciklama FROM tbkct_UrtGerceklesenMaliyetMaster WHERE IsEmriID = 1"));
            Assert.Equal(1200m, Db("SELECT EkMaliyetTutar FROM tbkct_UrtGerceklesenMaliyetMaster WHERE IsEmriID = 1"));
            Assert.Equal(24480m, Kutu("txt_ToplamMaliyet"));                // 22680 + 1800
            Assert.Equal(128.4m, Kutu("txt_BirimMaliyet"));                 // (24480 + 1200) / 200
            Assert.Equal(141.24m, Kutu("txt_NetBirimMaliyet"));             // x 1.1
        }

        [Fact]
        public void KaydetVeOnizleOzetiKaydederVeOnizlemeGosterir()
        {
            IsEmriSec(2);
            A<TextEdit>("txt_MaliyetAciklama").Text = "Numune";
            var yerlesim = A<LayoutControl>("layoutControl1");

            // The preview opens as a dialog. Its checks run while it is open, and saving must
            // already have happened by then.
            DiyalogIleCalistir<LayoutPreviewForm>(() => A<BarButtonItem>("btn_KaydetOnizle").PerformClick(), onizleme =>
            {
                Assert.Same(form, onizleme.Owner);
                var resim = (Bitmap)onizleme.Controls[0].Controls.OfType<PictureBox>().Single().Image;
                // The preview is a picture of the whole layout control, at the same size.
                Assert.Equal(yerlesim.Size, resim.Size);
                var kutu = A<TextEdit>("txt_MaliyetAciklama").Bounds;     // the screen's editors are drawn, not only the layout's captions
                Assert.NotEqual(resim.GetPixel(2, 2), resim.GetPixel(kutu.Right - 10, kutu.Top + kutu.Height / 2));
            });

            Assert.Empty(mesajlar);
            // The saved summary holds order 2's net quantity, even though the order has no cost
            // lines.
            Assert.Equal(50m, Db("SELECT NetUretilenMiktar FROM tbkct_UrtGerceklesenMaliyetMaster WHERE IsEmriID = 2"));
            Assert.Equal("Numune", sunucu.Deger("SELECT MaliyetAciklama FROM tbkct_UrtGerceklesenMaliyetMaster WHERE IsEmriID = 2"));
            // After the save and reload, the screen still shows the saved values.
            Assert.Equal("Numune", A<TextEdit>("txt_MaliyetAciklama").Text);
            Assert.Equal(50m, Kutu("txt_NetUretilenMiktar"));
        }

        [Fact]
        public void FiyatTipiKayitliFiyatiKurOlusanFiyatiGosterir_FiyatAktarModelinTumStoklarinaYazar()
        {
            IsEmriSec(1);
            var fiyatTipi = A<GridLookUpEdit>("grdLkp_MaliyetFiyatTipi");
            fiyatTipi.EditValue = "MLY";
            // MLY has a stored price of 125 for this model, and STS has none, which shows as 0.
            Assert.Equal(125m, Kutu("txt_KayitliMaliyetFiyati"));
            fiyatTipi.EditValue = "STS";
            Assert.Equal(0m, Kutu("txt_KayitliMaliyetFiyati"));

            var kur = A<TextEdit>("txt_MaliyetDovizKuru");
            kur.EditValue = 4m;
            KutudanCik(kur);
            // 132 is order 1's net unit cost.
            Assert.Equal(33m, Kutu("txt_OlusanMaliyetFiyat"));              // 132 / 4

            A<SimpleButton>("btn_FiyatAktar").PerformClick();

            Assert.Equal(new[] { "Fiyat Aktarımı Başarılı!" }, mesajlar);
            // The transfer writes the new price to all six stock rows of TSH-100 under STS, and
            // leaves the MLY prices at 125.
            Assert.Equal(6, Db("SELECT COUNT(*) FROM tbStokFiyati F INNER JOIN tbStok S ON S.nStokID = F.nStokID WHERE S.sModel = N'TSH-100' AND F.sFiyatTipi = N'STS' AND F.lFiyat = 33"));
            Assert.Equal(6, Db("SELECT COUNT(*) FROM tbStokFiyati F INNER JOIN tbStok S ON S.nStokID = F.nStokID WHERE S.sModel = N'TSH-100' AND F.sFiyatTipi = N'MLY' AND F.lFiyat = 125"));
            // The stored-price box is reloaded with the value just written.
            Assert.Equal(33m, Kutu("txt_KayitliMaliyetFiyati"));
        }

        [Fact]
        public void FiyatAktarVirgulluKulturdeKesirliFiyatiYazar()
        {
            // tr-TR uses a comma as the decimal separator, so the price must still reach the
            // database as 16.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            IsEmriSec(1);
            A<GridLookUpEdit>("grdLkp_MaliyetFiyatTipi").EditValue = "STS";
            var kur = A<TextEdit>("txt_MaliyetDovizKuru");
            kur.EditValue = 8m;
            KutudanCik(kur);
            Assert.Equal(16.5m, Kutu("txt_OlusanMaliyetFiyat"));             // 132 / 8, shown as 16,5

            A<SimpleButton>("btn_FiyatAktar").PerformClick();

            Assert.Equal(new[] { "Fiyat Aktarımı Başarılı!" }, mesajlar);
            Assert.Equal(6, Db("SELECT COUNT(*) FROM tbStokFiyati F INNER JOIN tbStok S ON S.nStokID = F.nStokID WHERE S.sModel = N'TSH-100' AND F.sFiyatTipi = N'STS' AND F.lFiyat = 16.5"));
        }

        [Fact]
        public void FiyatTipiSecilmedenVeSifirKurlaFiyatAktarIsaretlerVeYazmaz()
        {
            IsEmriSec(1);
            var hata = A<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>("Erp_HataKontrol");
            var kur = A<TextEdit>("txt_MaliyetDovizKuru");
            kur.EditValue = 0m;
            KutudanCik(kur);
            // Zero is flagged when the box is left, before any button is clicked.
            Assert.Equal("0 Olamaz!", hata.GetError(kur));

            A<SimpleButton>("btn_FiyatAktar").PerformClick();

            Assert.Equal("Boş Olamaz!", hata.GetError(A<GridLookUpEdit>("grdLkp_MaliyetFiyatTipi")));
            Assert.Empty(mesajlar);
            Assert.Equal(0m, Kutu("txt_OlusanMaliyetFiyat"));
            // Six rows means only the existing MLY prices: no STS price was written.
            Assert.Equal(6, Db("SELECT COUNT(*) FROM tbStokFiyati F INNER JOIN tbStok S ON S.nStokID = F.nStokID WHERE S.sModel = N'TSH-100'"));
        }

        [Fact]
        public void FiyatAktarHatasiBildirilirBasariliDenmez()
        {
            IsEmriSec(1);
            A<GridLookUpEdit>("grdLkp_MaliyetFiyatTipi").EditValue = "MLY";
            // The table is dropped after the price type is chosen, so the stored price loads and
            // only the transfer fails.
            sunucu.Deger("DROP TABLE tbStokFiyati");

            A<SimpleButton>("btn_FiyatAktar").PerformClick();

            Assert.StartsWith("GerceklesenMaliyetFiyatAktar() Hata:", Assert.Single(mesajlar));
            // After the failure the box keeps the price it loaded before.
            Assert.Equal(125m, Kutu("txt_KayitliMaliyetFiyati"));
        }
    }
}
