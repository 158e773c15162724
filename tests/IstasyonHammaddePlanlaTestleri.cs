using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAVITIX.ISEMRI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;
using static BRAVITIX.Tests.FormYardimci;

namespace BRAVITIX.Tests
{
    /// <summary>İstasyon Hammadde Planla for work order 1, opened from the main window.</summary>
    public class IstasyonHammaddePlanlaTestleri : IDisposable
    {
        readonly SqlSunucusu sunucu = new SqlSunucusu();
        frm_IstasyonHammaddePlanla form;

        public IstasyonHammaddePlanlaTestleri()
        {
            Dal.csKullanici = (cs_Kullanici)new Dal().KullaniciGirisKontrol("admin", "1234").Deger;
            // A static value left by a search screen is cleared, so no earlier pick reaches this
            // test.
            Dal.AramaEkranindanDonenDeger = null;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            XtraMessageBox.TestAnswer = null;
            Dal.csKullanici = null;
            sunucu.Dispose();
        }

        frm_IstasyonHammaddePlanla EkraniAc()
        {
            // The screen is opened as the main window opens it, for work order 1.
            var ana = Ac(new frm_AnaMenu());
            Alan<SearchLookUpEdit>(ana, "srcLkp_IsEmri").EditValue = 1;
            Alan<SimpleButton>(ana, "btn_IstasyonHammaddePlanla").PerformClick();
            Application.DoEvents();
            // A form closed earlier in the same test must not be picked.
            return form = Application.OpenForms.OfType<frm_IstasyonHammaddePlanla>().Single(f => !f.IsDisposed);
        }

        T A<T>(string ad) => Alan<T>(form, ad);
        BandedGridView Plan => A<BandedGridView>("gw_IstasyonHammaddePlanlama");
        BandedGridView Kayitli => A<BandedGridView>("gw_KayitliHammaddeler");
        /// <summary>
        /// For example, P("SarfMiktar") finds colSarfMiktar_HammaddePlanlama.
        /// </summary>
        GridColumn P(string ad) => A<GridColumn>("col" + ad + "_HammaddePlanlama");
        GridColumn K(string ad) => A<GridColumn>("col" + ad + "_gwGirilenHammadde");

        void ModelSec(object istasyon, string model)
        {
            // Passing null leaves the station box untouched, so a model can be chosen without a
            // station.
            if (istasyon != null) A<SearchLookUpEdit>("srcLkp_IsEmriIstasyon").EditValue = istasyon;
            A<SearchLookUpEdit>("srcLkp_HammaddeModelKodu").EditValue = model;
            Application.DoEvents();
        }

        /// <summary>Types a value into a cell through its editor, as a user does; the editor stays open.</summary>
        static BaseEdit HucreyeYaz(BandedGridView v, int satir, GridColumn kolon, object deger)
        {
            v.FocusedRowHandle = satir;
            v.FocusedColumn = kolon;
            v.ShowEditor();
            v.ActiveEditor.EditValue = deger;
            // The editor is left open, so each caller decides how the value is posted:
            // CloseEditor, moving the focused column, or clicking Kaydet.
            return v.ActiveEditor;
        }

        static object[] Sutun(BandedGridView v, GridColumn kolon) =>
            Enumerable.Range(0, v.DataRowCount).Select(i => v.GetRowCellValue(i, kolon)).ToArray();

        /// <summary>
        /// Counts the stored plan rows of work order 1 at the given station.
        /// </summary>
        int PlanSatirSayisi(int istasyon) =>
            Convert.ToInt32(sunucu.Deger("select count(*) from tbkct_UrtIsEmriHammaddePlanlama where IsEmriID=1 and IstasyonID=" + istasyon));

        /// <summary>
        /// Clicks Kaydet and answers any box with the given answer. Returns the box texts.
        /// </summary>
        List<string> Kaydet(DialogResult yanit = DialogResult.OK) =>
            KutulariYanitla(() => { A<DevExpress.XtraBars.BarButtonItem>("btn_Kaydet").PerformClick(); Application.DoEvents(); }, yanit);

        [Fact]
        public void AcilistaIstasyonlarModellerVeKayitliHammaddelerGelir()
        {
            EkraniAc();

            var istasyonlar = A<Ds_IsEmriSeciliIstasyonlar>("ds_IsEmriSeciliIstasyonlar").tbIsEmriSeciliIstasyonlar;
            Assert.Equal(new[] { "Kesim", "Dikim", "Ütü-Paket" }, istasyonlar.Rows.Cast<DataRow>().Select(r => r["IstasyonAciklama"].ToString()));
            Assert.Null(A<SearchLookUpEdit>("srcLkp_IsEmriIstasyon").EditValue);
            var modeller = A<Ds_ModelKodu>("Ds_ModelKodu").tbModelKodu.Rows.Cast<DataRow>().Select(r => r["ModelKodu"].ToString()).ToList();
            Assert.Contains("KMS-01", modeller);
            Assert.Contains("RIB-01", modeller);
            // 12 stored rows, all at Kesim: 6 for RIB-01 and 6 for KMS-01.
            Assert.Equal(12, Kayitli.DataRowCount);
            Assert.Equal(6, Sutun(Kayitli, K("HammaddeModelKodu")).Count(m => (string)m == "RIB-01"));
            Assert.All(Sutun(Kayitli, K("IstasyonAciklama")), a => Assert.Equal("Kesim", a));
            Assert.Equal(0, Plan.DataRowCount);
        }

        [Fact]
        public void HammaddeModeliSecilinceHerRenkVeBedenIcinSatirGelir()
        {
            EkraniAc();
            ModelSec(2, "KMS-01");

            // 2 colours x 3 sizes = 6 rows. A colour's rows stay together, with sizes in S, M, L
            // order.
            Assert.Equal(new object[] { "KRM", "KRM", "KRM", "LCV", "LCV", "LCV" }, Sutun(Plan, P("MamulRenkKodu")));
            Assert.Equal(new object[] { "S", "M", "L", "S", "M", "L" }, Sutun(Plan, P("MamulBeden")));
            // 0 means no stock has been chosen yet.
            Assert.All(Sutun(Plan, P("HammaddeStokID")), d => Assert.Equal("0", d.ToString()));
            Assert.All(Sutun(Plan, P("SarfMiktar")), d => Assert.Equal(0m, Convert.ToDecimal(d)));
            var stoklar = A<Ds_HammaddeOzetStokRBK>("ds_HammaddeOzetStokRBK").tbHammaddeOzetStokRBK;
            // The stocks offered for the model are expected in this order.
            Assert.Equal(new[] { 203, 201, 202 }, stoklar.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["StokID"])));
        }

        [Fact]
        public void IstasyonSecilmedenModelSecilinceHataVerirSatirGelmez()
        {
            EkraniAc();
            ModelSec(null, "KMS-01");

            Assert.Equal("Önce İstasyon Seçin...", A<SearchLookUpEdit>("srcLkp_IsEmriIstasyon").ErrorText);
            Assert.Equal(0, Plan.DataRowCount);
        }

        [Fact]
        public void StokRenkBazindaMiktarBedenBazindaDetayTumSatirlaraDagilir()
        {
            EkraniAc();
            ModelSec(2, "KMS-01");

            HucreyeYaz(Plan, 0, P("HammaddeStokID"), 201);
            Plan.CloseEditor();
            // A stock chosen on one row is copied to the other rows of the same colour.
            Assert.Equal(new[] { "201", "201", "201", "0", "0", "0" }, Sutun(Plan, P("HammaddeStokID")).Select(d => d.ToString()));

            A<CheckEdit>("chk_EslesmeRenkBazindaYapilsin").Checked = false;
            HucreyeYaz(Plan, 4, P("HammaddeStokID"), 203);
            Plan.CloseEditor();
            Assert.Equal(new[] { "201", "201", "201", "203", "203", "203" }, Sutun(Plan, P("HammaddeStokID")).Select(d => d.ToString()));

            HucreyeYaz(Plan, 1, P("SarfMiktar"), 0.3m);
            Plan.CloseEditor();
            // A quantity goes to the rows of the same size: 0.3 on row 1 (M) reaches rows 1 and 4.
            Assert.Equal(new[] { 0m, 0.3m, 0m, 0m, 0.3m, 0m }, Sutun(Plan, P("SarfMiktar")).Select(Convert.ToDecimal));

            HucreyeYaz(Plan, 2, P("DetayAciklama1"), "180");
            // Moving to another column posts the value, which is copied to all six rows.
            Plan.FocusedColumn = P("DetayAciklama2");
            Assert.All(Sutun(Plan, P("DetayAciklama1")), d => Assert.Equal("180", d));
        }

        [Theory]
        [InlineData(false, 0.25, 0, "HammaddeStokID")]
        [InlineData(true, 0.25, 1, "SarfMiktar")]
        [InlineData(true, "", 0, "SarfMiktar")]     // a cleared quantity cell
        public void EksikSatirIsaretlenirKaydedilmez(bool stokSec, object miktar, int satir, string kolon)
        {
            EkraniAc();
            ModelSec(2, "KMS-01");
            A<CheckEdit>("chk_EslesmeRenkBazindaYapilsin").Checked = false;
            if (stokSec) { HucreyeYaz(Plan, 0, P("HammaddeStokID"), 201); Plan.CloseEditor(); }
            HucreyeYaz(Plan, 0, P("SarfMiktar"), miktar);
            Plan.CloseEditor();

            Assert.Equal(new[] { "Lütfen Boş Alanları Doldurun" }, Kaydet());
            Assert.Equal(satir, Plan.FocusedRowHandle);
            Assert.Equal("Boş Olamaz!", Plan.GetColumnError(P(kolon)));
            // The checks stop the save, so nothing is stored for the station.
            Assert.Equal(0, PlanSatirSayisi(2));
        }

        [Fact]
        public void DoluSatirlarKaydedilirVeKayitliHammaddelerdeGorunur()
        {
            EkraniAc();
            ModelSec(2, "KMS-01");
            A<CheckEdit>("chk_EslesmeRenkBazindaYapilsin").Checked = false;
            HucreyeYaz(Plan, 0, P("HammaddeStokID"), 201);
            // With stock 201 on row 0 and quantities for S, M and L, the save stores all six rows.
            foreach (var (satir, miktar) in new[] { (0, 0.25m), (1, 0.3m), (2, 0.35m) }) HucreyeYaz(Plan, satir, P("SarfMiktar"), miktar);
            HucreyeYaz(Plan, 0, P("DetayAciklama3"), "Ana Kumaş");
            Plan.FocusedColumn = P("DetayAciklama1");

            Assert.Empty(Kaydet());
            Assert.Equal(6, PlanSatirSayisi(2));
            Assert.Equal(0.3m, Convert.ToDecimal(sunucu.Deger("select BirimMiktar from tbkct_UrtIsEmriHammaddePlanlama where IstasyonID=2 and MamulStokID=105")));
            Assert.Equal("Ana Kumaş", sunucu.Deger("select DetayAciklama3 from tbkct_UrtIsEmriHammaddePlanlama where IstasyonID=2 and MamulStokID=106"));
            // 12 stored rows + 6 new ones = 18.
            Assert.Equal(18, Kayitli.DataRowCount);
            Assert.Equal(6, Sutun(Kayitli, K("IstasyonAciklama")).Count(a => (string)a == "Dikim"));
            // After a successful save, the model choice is cleared.
            Assert.Null(A<SearchLookUpEdit>("srcLkp_HammaddeModelKodu").EditValue);
        }

        [Fact]
        public void IstasyonSecimiSilinirseDoluSatirlarKaydedilmezHataGosterilir()
        {
            EkraniAc();
            ModelSec(2, "KMS-01");
            A<CheckEdit>("chk_EslesmeRenkBazindaYapilsin").Checked = false;
            HucreyeYaz(Plan, 0, P("HammaddeStokID"), 201);
            foreach (var satir in new[] { 0, 1, 2 }) HucreyeYaz(Plan, satir, P("SarfMiktar"), 0.25m);
            Plan.CloseEditor();
            A<SearchLookUpEdit>("srcLkp_IsEmriIstasyon").EditValue = null;

            // With no station, no box appears. The station box is flagged instead, and the rows
            // stay in the grid unsaved.
            Assert.Empty(Kaydet());
            Assert.Equal("Önce İstasyon Seçin...", A<SearchLookUpEdit>("srcLkp_IsEmriIstasyon").ErrorText);
            Assert.Equal(0, PlanSatirSayisi(2));
            Assert.Equal(6, Plan.DataRowCount);
        }

        [Fact]
        public void KayitliSekmedeDuzeltmeKaydedilirDeleteIleModelIstasyondanSilinir()
        {
            EkraniAc();
            // Kaydet is clicked with the saved-rows tab showing.
            A<DevExpress.XtraTab.XtraTabControl>("tabControl_Hammadde").SelectedTabPage = A<DevExpress.XtraTab.XtraTabPage>("tabPage_KayitliHammadde");
            int rib = Array.FindIndex(Sutun(Kayitli, K("HammaddeModelKodu")), m => (string)m == "RIB-01");
            HucreyeYaz(Kayitli, rib, K("BirimMiktar"), 0.025m);
            // Moving to another column posts the edited quantity.
            Kayitli.FocusedColumn = K("DetayAciklama5");

            Assert.Empty(Kaydet());
            // One edit ends up as six stored rows at 0.025.
            Assert.Equal(6, Convert.ToInt32(sunucu.Deger("select count(*) from tbkct_UrtIsEmriHammaddePlanlama where BirimMiktar=0.025")));

            int kms = Array.FindIndex(Sutun(Kayitli, K("HammaddeModelKodu")), m => (string)m == "KMS-01");
            Kayitli.FocusedRowHandle = kms;
            var soru = KutulariYanitla(() => Kayitli.PerformKeyDown(Keys.Delete), DialogResult.No);
            Assert.Equal(new[] { "Süprem Kumaş Hammaddesi Kesim İstasyonundan Silinecek E/H?" }, soru);
            // Answering No keeps all 12 Kesim rows.
            Assert.Equal(12, PlanSatirSayisi(1));

            KutulariYanitla(() => Kayitli.PerformKeyDown(Keys.Delete), DialogResult.Yes);
            // Yes removes the six KMS-01 rows of Kesim, and only RIB-01 rows remain.
            Assert.Equal(6, PlanSatirSayisi(1));
            Assert.All(Sutun(Kayitli, K("HammaddeModelKodu")), m => Assert.Equal("RIB-01", m));
        }

        [Fact]
        public void PartiKoduSecilenHucreyeYazilirSecmedenKapatmakDegistirmez()
        {
            EkraniAc();
            ModelSec(2, "KMS-01");
            HucreyeYaz(Plan, 0, P("HammaddeStokID"), 201);
            Plan.CloseEditor();

            // An empty value opens the cell's button editor. Its button opens the lot-code dialog.
            var dugme = (ButtonEdit)HucreyeYaz(Plan, 0, P("DetayAciklama4"), "");
            string[] sunulan = null;
            DiyalogIleCalistir<frm_HammaddePartiKodlari>(() => dugme.PerformClick(null), d =>
            {
                var v = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gw_PartiKodlari");
                Application.DoEvents();
                sunulan = Enumerable.Range(0, v.DataRowCount).Select(i => v.GetRowCellValue(i, "PartiKodu").ToString()).ToArray();
                // Row 1 is KMS-L002, as shown by sunulan.
                v.FocusedRowHandle = 1;
                Alan<SimpleButton>(d, "btn_Sec").PerformClick();
            });
            Assert.Equal(new[] { "KMS-L001", "KMS-L002" }, sunulan);
            Assert.Equal("KMS-L002", Plan.GetRowCellValue(0, P("DetayAciklama4")));

            Plan.CloseEditor();
            dugme = (ButtonEdit)HucreyeYaz(Plan, 1, P("DetayAciklama4"), "");
            // Closing without a pick leaves the cell empty and does not touch row 0.
            DiyalogIleCalistir<frm_HammaddePartiKodlari>(() => dugme.PerformClick(null), d => { });
            Plan.CloseEditor();
            Assert.Equal("", Plan.GetRowCellValue(1, P("DetayAciklama4")));
            Assert.Equal("KMS-L002", Plan.GetRowCellValue(0, P("DetayAciklama4")));
        }

        [Fact]
        public void KapanistaGorunumlerKaydedilirYenidenAcilistaGeriGelir()
        {
            EkraniAc();
            P("MamulRenkAdi").Visible = false;
            K("HammaddeStokAdi").Visible = false;
            form.Close();
            // One stored view per grid: two rows for admin.
            Assert.Equal(2, Convert.ToInt32(sunucu.Deger("select count(*) from tbkct_UrtKullaniciGorunum where KullaniciAdi='admin' and NesneAdi like 'BRAVITIX.frm_IstasyonHammaddePlanla.%'")));

            EkraniAc();
            Assert.False(P("MamulRenkAdi").Visible);
            Assert.True(P("MamulBeden").Visible);
            Assert.False(K("HammaddeStokAdi").Visible);
            Assert.True(K("BirimMiktar").Visible);
        }
    }
}
