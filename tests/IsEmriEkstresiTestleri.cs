using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRAVITIX.ISEMRI;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static BRAVITIX.Tests.FormYardimci;

namespace BRAVITIX.Tests
{
    /// <summary>İş Emri Ekstresi: the slip list, deleting a reference's slips, the receipt preview.</summary>
    public class IsEmriEkstresiTestleri : IDisposable
    {
        readonly SqlSunucusu sunucu = new SqlSunucusu();
        readonly frm_IsEmriEkstresi ekstre;
        readonly GridView gw;

        public IsEmriEkstresiTestleri()
        {
            // The list is expected to load with no user set.
            Dal.csKullanici = null;
            ekstre = Ac(new frm_IsEmriEkstresi());   // as frm_AnaMenu opens it
            gw = Alan<GridView>(ekstre, "gw_IsEmriEkstresi");
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            XtraMessageBox.TestAnswer = null;
            sunucu.Dispose();
        }

        /// <summary>Focuses the data row of the reference at the station; returns its handle.</summary>
        int Odakla(string referansNo, string istasyon)
        {
            // Single requires exactly one data row per reference and station.
            int h = Enumerable.Range(0, gw.DataRowCount).Single(i =>
                gw.GetRowCellValue(i, "ReferansNo").ToString() == referansNo && gw.GetRowCellValue(i, "IstasyonAciklama").ToString() == istasyon);
            // The Delete key and the receipt menu act on the focused row.
            gw.FocusedRowHandle = h;
            return h;
        }

        /// <summary>Xvfb has no window manager to give the focus back, so the window's activation is raised as Windows raises it.</summary>
        void Aktiflestir() => typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(ekstre, new object[] { EventArgs.Empty });

        /// <summary>
        /// A reference can have several rows (MT-0001 has an exit and an entry), so Distinct lists
        /// each reference once.
        /// </summary>
        string[] Referanslar() => Enumerable.Range(0, gw.DataRowCount).Select(i => gw.GetRowCellValue(i, "ReferansNo").ToString()).Distinct().OrderBy(r => r).ToArray();

        [Fact]
        public void TumHareketleriIsEmriVeIstasyonaGoreGruplanmisListeler_YenileVeAktiflesinceYenidenDoldurur()
        {
            Assert.Equal(7, gw.DataRowCount);   // MU-0001, MT-0001 (exit + entry), MU-0002, MT-0002, MU-0003, MT-0003
            Assert.Equal(new[] { "IsEmriID", "SiraNo", "IstasyonAciklama" },
                gw.Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).Select(c => c.FieldName));
            // Group rows have negative handles, so -1 being a group row shows the list opens
            // grouped.
            Assert.True(gw.IsGroupRow(-1));

            int h = Odakla("MU-0001", "Kesim");
            Assert.Equal("Üretim", gw.GetRowCellValue(h, "FisTipiAciklama"));
            Assert.Equal("IE-2026-001", gw.GetRowCellValue(h, "IsEmriKodu"));
            Assert.Equal("Yıldız Kesim Atölyesi", gw.GetRowCellValue(h, "FasonFirmaAdi"));
            Assert.Equal(360m, gw.GetRowCellValue(h, "GirisMiktar"));
            h = Odakla("MT-0001", "Dikim");
            Assert.Equal("Transfer", gw.GetRowCellValue(h, "FisTipiAciklama"));
            Assert.Equal("Deniz Dikim Atölyesi", gw.GetRowCellValue(h, "FasonFirmaAdi"));

            // One more production slip is inserted behind the screen's back, so only a reload can
            // show it.
            sunucu.Deger("INSERT INTO tbkct_UrtMamulUretimHareketi VALUES (N'MU', '20261120', NULL, N'MU-0004', 2, 2, 3, 111, 30, 0, 4, 120, '20261120', N'admin', NULL, NULL)");
            Alan<BarButtonItem>(ekstre, "btn_Yenile").PerformClick();
            Assert.Equal(8, gw.DataRowCount);
            Assert.Equal("Dikim", gw.GetRowCellValue(Odakla("MU-0004", "Dikim"), "IstasyonAciklama"));

            sunucu.Deger("DELETE FROM tbkct_UrtMamulUretimHareketi WHERE ReferansNo = N'MU-0004'");
            // Activating the window reloads the list, so the row deleted in the database
            // disappears: 8 becomes 7.
            Aktiflestir();
            Assert.Equal(7, gw.DataRowCount);
        }

        [Fact]
        public void DeleteEvetIleReferansinTumHareketleriVeErpFisleriSilinir()
        {
            Odakla("MU-0001", "Kesim");

            // Closing the box activates the window again, and Activated reloads the list before the answer is read.
            Assert.StartsWith("Üretim Fişine Ait Tüm Fişler Silinecek?", Assert.Single(KutulariYanitla(() => gw.PerformKeyDown(Keys.Delete), DialogResult.Yes,
                Aktiflestir)));

            // Every slip of the reference must be gone, including the matching stock slips.
            Assert.Equal(0, Convert.ToInt32(sunucu.Deger("SELECT COUNT(*) FROM tbkct_UrtMamulUretimHareketi WHERE ReferansNo = N'MU-0001'")));
            Assert.Equal(0, Convert.ToInt32(sunucu.Deger("SELECT COUNT(*) FROM tbStokFisiDetayi WHERE nHesapID = 11")));   // HA 6 + DC 12
            // 15 stock slip lines remain, all belonging to the other references.
            Assert.Equal(5 + 3 + 3 + 2 + 2, Convert.ToInt32(sunucu.Deger("SELECT COUNT(*) FROM tbStokFisiDetayi")));   // FA, HA/DG of the others
            Assert.Equal(new[] { "MT-0001", "MT-0002", "MT-0003", "MU-0002", "MU-0003" }, Referanslar());
        }

        [Fact]
        public void DeleteHayirIleVeGrupSatirindaHicbirSeySilinmez()
        {
            Odakla("MU-0002", "Dikim");
            Assert.StartsWith("Üretim Fişine Ait Tüm Fişler Silinecek?", Assert.Single(KutulariYanitla(() => gw.PerformKeyDown(Keys.Delete), DialogResult.No)));

            // A group row is focused here, and Delete on it must ask nothing and delete nothing.
            gw.FocusedRowHandle = -1;
            Assert.Empty(KutulariYanitla(() => gw.PerformKeyDown(Keys.Delete), DialogResult.Yes));

            Assert.Equal(7, gw.DataRowCount);
            // 28 movements and 33 stock slip lines are the sample data's full counts, so nothing
            // was deleted.
            Assert.Equal(28, Convert.ToInt32(sunucu.Deger("SELECT COUNT(*) FROM tbkct_UrtMamulUretimHareketi")));
            Assert.Equal(33, Convert.ToInt32(sunucu.Deger("SELECT COUNT(*) FROM tbStokFisiDetayi")));
        }

        [Theory]
        [InlineData("MU-0001", "Kesim", "AtolyeDekont_MamulUretim.rpt", 6, 360)]
        [InlineData("MT-0002", "Dikim", "AtolyeDekont_MamulTransfer.rpt", 3, 200)]
        public void DekontYazdirReferansinGorunumSatirlariylaOnizlemeAcar(string referansNo, string istasyon, string rapor, int satir, int miktar)
        {
            Odakla(referansNo, istasyon);
            DataTable veri = null;
            string dosya = null;

            DiyalogIleCalistir<frm_FormRaporOnizle>(
                () => Alan<ToolStripMenuItem>(ekstre, "dekontYazdırToolStripMenuItem").PerformClick(),
                onizle =>
                {
                    var rpt = (ReportDocument)Alan<CrystalReportViewer>(onizle, "crystalReportViewer1").ReportSource;
                    dosya = rpt.FileName;
                    veri = rpt.Data;
                });

            // The report file is chosen by slip type: MU uses the production receipt, MT the
            // transfer receipt.
            Assert.EndsWith("reports/" + rapor, dosya);
            Assert.Equal(satir, veri.Rows.Count);
            Assert.All(veri.Rows.Cast<DataRow>(), r => Assert.Equal(referansNo, r["ReferansNo"]));
            // The report holds only the reference's own rows. Their Miktar values add up to its
            // quantity.
            Assert.Equal(miktar, veri.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Miktar"])));
        }

        [Fact]
        public void DekontYazdir_DekontuOlmayanFisTipindeHicbirSeyYapmaz_RaporDosyasiYoksaFormBulunamadiDer()
        {
            var mesajlar = MesajlariYanitla(DialogResult.OK);
            var menu = Alan<ToolStripMenuItem>(ekstre, "dekontYazdırToolStripMenuItem");
            // MX is a slip type with no receipt, so the menu does nothing on it.
            sunucu.Deger("INSERT INTO tbkct_UrtMamulUretimHareketi VALUES (N'MX', '20261120', NULL, N'MX-0001', 2, 2, 3, 111, 30, 0, 0, 0, '20261120', N'admin', NULL, NULL)");
            // The transfer receipt is pointed at a file that does not exist, so printing MT-0003
            // must report it and open no preview.
            sunucu.Deger("UPDATE tbkct_UrtFormlar SET FormDosyaAdi = N'reports/Yok.rpt' WHERE FormAdi = N'UretimHareketi_AtolyeDekont_MamulTransfer'");
            Alan<BarButtonItem>(ekstre, "btn_Yenile").PerformClick();

            Odakla("MX-0001", "Dikim");
            menu.PerformClick();
            Application.DoEvents();
            Assert.Empty(mesajlar);

            Odakla("MT-0003", "Kesim");
            menu.PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { "Form Bulunamadı FormYolu :reports/Yok.rpt" }, mesajlar);
            Assert.False(Application.OpenForms.OfType<frm_FormRaporOnizle>().Any());
        }
    }
}
