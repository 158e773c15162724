/*
 * Lets a user plan which raw materials each station of one work order uses, in two grids: one for
 * entering new material rows and one listing the rows already saved. The constructor stores the
 * work order and the station to preselect, and Load fills the lookups, the saved list and both
 * grid layouts. Picking a raw-material model code loads the work order's product rows into the
 * entry grid and the matching stock list into its lookup. Several editor events copy a typed value
 * to sibling rows with the same color, size or material model code. Save writes the entry rows,
 * and first the saved rows when that tab is open, through Dal_IsEmri, then reloads the saved list;
 * closing the form stores each grid's layout per user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAVITIX.ISEMRI
{
    public partial class frm_IstasyonHammaddePlanla : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One data-access object serves every save, update, delete and layout call on this form.
        /// </summary>
        Dal_IsEmri dalIsEmri = new Dal_IsEmri();

        /// <summary>
        /// Kept as text and passed as text to most calls, but int.Parse is applied to it in Load
        /// and in the model-code handler, so a non-numeric value throws FormatException there.
        /// </summary>
        string IsEmriID;
        string ModelKodu;
        /// <summary>
        /// Read in Load, where it preselects the station picker; saving uses the picker's value at
        /// that moment instead.
        /// </summary>
        string IstasyonID;


        /// <summary>
        /// Only stores the arguments; nothing is loaded until the Load event, so the values must be
        /// supplied before the form is shown.
        /// </summary>
        public frm_IstasyonHammaddePlanla(string _IsEmriID, string _ModelKodu, string _IstasyonID)
        {
            InitializeComponent();

            IsEmriID = _IsEmriID;
            ModelKodu = _ModelKodu;
            IstasyonID = _IstasyonID;
        }

        private void frm_IstasyonHammaddePlanla_Load(object sender, EventArgs e)
        {
            // The station list is filled before the picker's value is set below, so the lookup has
            // rows to match the preselected station ID against.
            tbIsEmriSeciliIstasyonlarTableAdapter.Fill(ds_IsEmriSeciliIstasyonlar.tbIsEmriSeciliIstasyonlar, int.Parse(IsEmriID));
            this.tbModelKoduAdapter.Fill(this.Ds_ModelKodu.tbModelKodu);
            // The entry grid stays empty here; it is only filled once a raw-material model code is
            // picked.
            tbIsEmriKayitliHammaddelerTableAdapter.Fill(ds_IsEmriKayitliHammaddeler.tbIsEmriKayitliHammaddeler, IsEmriID);


            // Setting the value raises srcLkp_IsEmriIstasyon_EditValueChanged, which only refits
            // the saved grid's columns.
            this.srcLkp_IsEmriIstasyon.EditValue = IstasyonID;

            gw_KayitliHammaddeler.BestFitColumns();

            // The object names used here must match the ones passed on FormClosed, since they are
            // the keys the layouts are stored under.
            KullaniciGorunumGetir_gw_IstasyonHammaddePlanlama("BRAVITIX.frm_IstasyonHammaddePlanla.gw_IstasyonHammaddePlanlama");
            KullaniciGorunumGetir_gw_KayitliHammaddeler("BRAVITIX.frm_IstasyonHammaddePlanla.gw_KayitliHammaddeler");

            // Sorting and auto width are set after the stored layouts are restored, so these
            // values are what the grids end up with whatever the layout held.
            gw_IstasyonHammaddePlanlama.OptionsCustomization.AllowSort = false;
            gw_KayitliHammaddeler.OptionsCustomization.AllowSort = false;

            gw_IstasyonHammaddePlanlama.OptionsView.ColumnAutoWidth = false;
            gw_KayitliHammaddeler.OptionsView.ColumnAutoWidth = false;

        }

        private void btn_Kaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On the saved tab the saved rows are written first; a failure there only shows a
            // message and the save of the entry grid below still runs.
            if (tabControl_Hammadde.SelectedTabPage == tabPage_KayitliHammadde)
            {
                KayitliHammaddeleriGuncelle();
            }

            // HataKontrol leaves column errors on the entry grid, and HasColumnErrors below reads
            // them, so these two steps must stay in this order.
            HataKontrol();


            if (gw_IstasyonHammaddePlanlama.HasColumnErrors == false)
            {
                // Moves focus out of the entry grid before its cells are read.
                srcLkp_HammaddeModelKodu.Focus();

                // New rows are saved under the picked station, so nothing is saved without one.
                if (srcLkp_IsEmriIstasyon.EditValue == null && gw_IstasyonHammaddePlanlama.RowCount > 0)
                {
                    srcLkp_IsEmriIstasyon.ErrorText = "Önce İstasyon Seçin...";
                    return;
                }

                // With an empty entry grid the loop adds nothing, and an empty list is still
                // passed to IsEmriIstasyonHammaddeKaydet.
                List<cs_IsEmriHammaddePlanlamaSatir> Satir = new List<cs_IsEmriHammaddePlanlamaSatir>();

                for (int i = 0; i < gw_IstasyonHammaddePlanlama.RowCount; i++)
                {
                    cs_IsEmriHammaddePlanlamaSatir item = new cs_IsEmriHammaddePlanlamaSatir();

                    // decimal.Parse uses the current culture; HataKontrol has already flagged an
                    // empty quantity, so only filled cells reach it.
                    item.BirimMiktar = decimal.Parse(gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colSarfMiktar_HammaddePlanlama).ToString());
                    // An unset stock cell holds "0", which HataKontrol rejects, so only picked
                    // stock IDs are collected here.
                    item.HammaddeStokID = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colHammaddeStokID_HammaddePlanlama).ToString();
                    item.IsEmriID = IsEmriID;
                    // Every new row is saved under the station chosen in the picker at save time.
                    item.IstasyonID = srcLkp_IsEmriIstasyon.EditValue.ToString();
                    item.MamulStokID = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colMamulStokID_HammaddePlanlama).ToString();

                    item.DetayAciklama1 = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colDetayAciklama1_HammaddePlanlama).ToString();
                    item.DetayAciklama2 = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colDetayAciklama2_HammaddePlanlama).ToString();
                    item.DetayAciklama3 = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colDetayAciklama3_HammaddePlanlama).ToString();
                    item.DetayAciklama4 = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colDetayAciklama4_HammaddePlanlama).ToString();
                    item.DetayAciklama5 = gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colDetayAciklama5_HammaddePlanlama).ToString();

                    Satir.Add(item);
                }


                cs_MetodDonen Sonuc = dalIsEmri.IsEmriIstasyonHammaddeKaydet(Satir);
                if (Sonuc.Durum == true)
                {
                    // Clearing the model code raises srcLkp_HammaddeModelKodu_EditValueChanged,
                    // which, when a station is picked, reloads the entry grid from the database
                    // and drops the rows just saved from view; the stock lookup is not refilled
                    // because the code is now null.
                    EkraniTemizle();

                    // ClearBeforeFill is true on this adapter, so the saved list is replaced, not
                    // appended to.
                    this.tbIsEmriKayitliHammaddelerTableAdapter.Fill(this.ds_IsEmriKayitliHammaddeler.tbIsEmriKayitliHammaddeler, IsEmriID);
                    gw_KayitliHammaddeler.BestFitColumns();
                }
                else
                {
                    MessageBox.Show("IsEmriIstasyonHammaddeKaydet() Hata:" + Sonuc.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Lütfen Boş Alanları Doldurun", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Pushes every data row of the saved-materials grid back through
        /// IsEmriIstasyonHammaddeGuncelle, not just the edited ones. The loop runs over the data
        /// row handles (DataRowCount), so the group rows this view shows because GroupCount is 1,
        /// collapsed or not, change nothing. IstasyonID comes from each row, not from the station
        /// picker.
        /// </summary>
        void KayitliHammaddeleriGuncelle()
        {
            List<cs_IsEmriHammaddePlanlamaSatir> Satir = new List<cs_IsEmriHammaddePlanlamaSatir>();

            // Handles 0 to DataRowCount-1 address data rows, so rows inside collapsed groups are
            // included.
            for (int i = 0; i < gw_KayitliHammaddeler.DataRowCount; i++)
            {

                if (gw_KayitliHammaddeler.IsDataRow(i) == true)
                {
                    cs_IsEmriHammaddePlanlamaSatir item = new cs_IsEmriHammaddePlanlamaSatir();

                    // decimal.Parse throws on an empty or non-numeric quantity; the editor
                    // disallows null input and shows "0" as its null text.
                    item.BirimMiktar = decimal.Parse(gw_KayitliHammaddeler.GetRowCellValue(i, colBirimMiktar_gwGirilenHammadde).ToString());
                    item.DetayAciklama1 = gw_KayitliHammaddeler.GetRowCellValue(i, colDetayAciklama1_gwGirilenHammadde).ToString();
                    item.DetayAciklama2 = gw_KayitliHammaddeler.GetRowCellValue(i, colDetayAciklama2_gwGirilenHammadde).ToString();
                    item.DetayAciklama3 = gw_KayitliHammaddeler.GetRowCellValue(i, colDetayAciklama3_gwGirilenHammadde).ToString();
                    item.DetayAciklama4 = gw_KayitliHammaddeler.GetRowCellValue(i, colDetayAciklama4_gwGirilenHammadde).ToString();
                    item.DetayAciklama5 = gw_KayitliHammaddeler.GetRowCellValue(i, colDetayAciklama5_gwGirilenHammadde).ToString();
                    item.HammaddeStokID = gw_KayitliHammaddeler.GetRowCellValue(i, colHammaddeStokID_gwGirilenHammadde).ToString();
                    item.IsEmriID = IsEmriID;
                    item.IstasyonID = gw_KayitliHammaddeler.GetRowCellValue(i, colIstasyonID_gwGirilenHammadde).ToString();
                    item.MamulStokID = gw_KayitliHammaddeler.GetRowCellValue(i, colMamulStokID_gwGirilenHammadde).ToString();

                    Satir.Add(item);
                }
            }

            // Every collected row is sent in one call; on success nothing is refreshed here.
            cs_MetodDonen Sonuc = dalIsEmri.IsEmriIstasyonHammaddeGuncelle(Satir);
            if (Sonuc.Durum != true)
            {
                XtraMessageBox.Show("IsEmriIstasyonHammaddeGuncelle() Hata:" + Sonuc.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        /// <summary>
        /// Clearing the model code also triggers that field's change handler.
        /// </summary>
        void EkraniTemizle()
        {
            srcLkp_HammaddeModelKodu.EditValue = null;
        }

        /// <summary>
        /// Rules for each row of the new-entry grid: HammaddeStokID must not be "0" or empty, and
        /// SarfMiktar must be filled and not 0. The else branches clear the error again, so a later
        /// good row erases a flag set on an earlier one until a bad row hits break.
        /// </summary>
        void HataKontrol()
        {
            for (int i = 0; i < gw_IstasyonHammaddePlanlama.RowCount; i++)
            {

                // Example: rows 0 to 2 with stock IDs 12, 0 and 7 and valid quantities: row 0
                // clears both errors, row 1 focuses itself, flags the stock column and stops, so
                // row 2 is never checked.
                if (gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colHammaddeStokID_HammaddePlanlama).ToString() == "0" || gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colHammaddeStokID_HammaddePlanlama) == null || gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colHammaddeStokID_HammaddePlanlama).ToString() == string.Empty)
                {
                    gw_IstasyonHammaddePlanlama.FocusedRowHandle = i;
                    gw_IstasyonHammaddePlanlama.SetColumnError(colHammaddeStokID_HammaddePlanlama, "Boş Olamaz!");
                    Erp.SetError(grd_IstasyonHammaddePlanlama, "Boş Olamaz!");
                    break;
                }
                else
                {
                    // A column error left from an earlier Save click on the other column stays
                    // until some row reaches that column's else branch in this pass.
                    gw_IstasyonHammaddePlanlama.SetColumnError(colHammaddeStokID_HammaddePlanlama, String.Empty);
                    Erp.SetError(grd_IstasyonHammaddePlanlama, null);
                }

                // An empty quantity cell does not parse and is flagged like a zero.
                if (!decimal.TryParse(gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colSarfMiktar_HammaddePlanlama).ToString(), out decimal sarfMiktar) || sarfMiktar == 0)
                {
                    gw_IstasyonHammaddePlanlama.FocusedRowHandle = i;
                    gw_IstasyonHammaddePlanlama.SetColumnError(colSarfMiktar_HammaddePlanlama, "Boş Olamaz!");
                    Erp.SetError(grd_IstasyonHammaddePlanlama, "Boş Olamaz!");
                    break;
                }
                else
                {
                    gw_IstasyonHammaddePlanlama.SetColumnError(colSarfMiktar_HammaddePlanlama, String.Empty);
                    Erp.SetError(grd_IstasyonHammaddePlanlama, null);
                }
            }


        }

        private void srcLkp_HammaddeModelKodu_EditValueChanged(object sender, EventArgs e)
        {
            // Without a station nothing is loaded and only the picker's error text is set.
            if (srcLkp_IsEmriIstasyon.EditValue == null)
            {
                srcLkp_IsEmriIstasyon.ErrorText = "Önce İstasyon Seçin...";
                return;
            }
            else
            {
                // Reloading the saved list here keeps the second tab in step with whatever was
                // saved before this pick.
                this.tbIsEmriKayitliHammaddelerTableAdapter.Fill(ds_IsEmriKayitliHammaddeler.tbIsEmriKayitliHammaddeler, IsEmriID);


                // The entry rows come from the work order alone, not from the picked model code;
                // with ClearBeforeFill true, any unsaved edits in the entry grid are discarded.
                this.tbModelRBKIstasyonHammaddeGirisiTableAdapter.Fill(ds_ModelRBKIstasyonHammaddeGirisi.tbModelRBKIstasyonHammaddeGirisi, int.Parse(IsEmriID));
                // Null occurs when EkraniTemizle clears the field, and then the stock lookup keeps
                // its previous list.
                if (srcLkp_HammaddeModelKodu.EditValue != null)
                {
                    this.tbHammaddeOzetStokRBKTableAdapter.Fill(ds_HammaddeOzetStokRBK.tbHammaddeOzetStokRBK, srcLkp_HammaddeModelKodu.EditValue.ToString());
                }                
            }
        }

        private void repSrcLkp_HammaddeStokID_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-grid editor built from repSrcLkp_HammaddeStokID, and its
            // EditValue is the picked StokID.
            DevExpress.XtraEditors.SearchLookUpEdit search = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            if (search.EditValue != null)
            {
                string data = search.EditValue.ToString();

                string mamul_RenkKodu = gw_IstasyonHammaddePlanlama.GetFocusedRowCellValue(colMamulRenkKodu_HammaddePlanlama).ToString();


                // The check box starts checked. Example: rows with product colors R1, R1, R2 and
                // stock "0" each; picking stock 55 with the box checked sets rows 0 and 1,
                // unchecked sets all three.
                if (chk_EslesmeRenkBazindaYapilsin.Checked == true)
                {
                    for (int i = 0; i < gw_IstasyonHammaddePlanlama.RowCount; i++)
                    {
                        if (gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colMamulRenkKodu_HammaddePlanlama).ToString() == mamul_RenkKodu)
                        {
                            // Only rows still holding "0" are filled, so stock already assigned to
                            // a row is never overwritten here.
                            if (gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colHammaddeStokID_HammaddePlanlama).ToString() == "0")
                            {
                                gw_IstasyonHammaddePlanlama.SetRowCellValue(i, colHammaddeStokID_HammaddePlanlama, data);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < gw_IstasyonHammaddePlanlama.RowCount; i++)
                    {
                        if (gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colHammaddeStokID_HammaddePlanlama).ToString() == "0")
                        {
                            gw_IstasyonHammaddePlanlama.SetRowCellValue(i, colHammaddeStokID_HammaddePlanlama, data);
                        }
                    }
                }

            }
        }

        private void repTxt_SarfMiktar_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = (DevExpress.XtraEditors.TextEdit)sender;
            // EditValueChanged fires as the value is typed, so the copy follows each change.
            if (_TextEdit.EditValue != null)
            {
                string data = _TextEdit.EditValue.ToString();
                // Example: sizes S, M, S; typing 1.5 on row 0 writes 1.5 to rows 0 and 2,
                // overwriting whatever they held, while row 1 keeps its value.
                string mamul_Beden = gw_IstasyonHammaddePlanlama.GetFocusedRowCellValue(colMamulBeden_HammaddePlanlama).ToString();
                for (int i = 0; i < gw_IstasyonHammaddePlanlama.RowCount; i++)
                {
                    if (gw_IstasyonHammaddePlanlama.GetRowCellValue(i, colMamulBeden_HammaddePlanlama).ToString() == mamul_Beden)
                    {
                        gw_IstasyonHammaddePlanlama.SetRowCellValue(i, colSarfMiktar_HammaddePlanlama, data);
                    }
                }

            }
        }

        private void repTxt_SarfMiktar_Leave(object sender, EventArgs e)
        {
        }

        private void srcLkp_IsEmriIstasyon_EditValueChanged(object sender, EventArgs e)
        {            
            // The station choice reloads no data; it is read when Save builds the rows.
            gw_KayitliHammaddeler.BestFitColumns();
        }

        private void gw_KayitliHammaddeler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Group rows have negative handles, so Delete on a group header does nothing.
                if (gw_KayitliHammaddeler.FocusedRowHandle >=0 )
                {
                    DialogResult sonuc = MessageBox.Show(gw_KayitliHammaddeler.GetFocusedRowCellValue(colHammaddeStokAdi_gwGirilenHammadde).ToString() + " Hammaddesi " + gw_KayitliHammaddeler.GetFocusedRowCellValue(colIstasyonAciklama_gwGirilenHammadde).ToString() + " İstasyonundan Silinecek E/H?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (sonuc == DialogResult.Yes)
                    {
                        // The delete is keyed by work order, the focused row's station and its
                        // raw-material model code, not by the single stock ID of the row.
                        cs_MetodDonen Sonuc = dalIsEmri.IsEmriHammaddeSil(IsEmriID, gw_KayitliHammaddeler.GetFocusedRowCellValue(colIstasyonID_gwGirilenHammadde).ToString(), gw_KayitliHammaddeler.GetFocusedRowCellValue(colHammaddeModelKodu_gwGirilenHammadde).ToString());

                        if (Sonuc.Durum == true)
                        {
                            // The list is refilled from the database instead of removing the row
                            // locally.
                            this.tbIsEmriKayitliHammaddelerTableAdapter.Fill(this.ds_IsEmriKayitliHammaddeler.tbIsEmriKayitliHammaddeler, IsEmriID);
                            gw_KayitliHammaddeler.BestFitColumns();
                        }
                        else
                        {
                            MessageBox.Show("IsEmriHammaddeSil() Hata:" + Sonuc.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
              

        private void tbHammaddeOzetStokRBKBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        void KullaniciGorunumKaydet_gw_IstasyonHammaddePlanlama(string _NesneAdi)
        {
            // Stores the grid layout as text under the current user name and the given object
            // name; the call's result is not checked.
            cs_KullaniciGorunum item = new cs_KullaniciGorunum();

            System.IO.Stream str = new MemoryStream();
            gw_IstasyonHammaddePlanlama.SaveLayoutToStream(str);
            // The stream is rewound after the save so the reader starts from the first byte.
            str.Seek(0, SeekOrigin.Begin);
            StreamReader reader = new StreamReader(str);
            item.Gorunum = reader.ReadToEnd();

            item.KullaniciAdi = Dal.csKullanici.KullaniciAdi;
            item.NesneAdi = _NesneAdi;
            cs_MetodDonen Sonuc = dalIsEmri.KullaniciGorunumKaydet(item);

        }
        void KullaniciGorunumGetir_gw_IstasyonHammaddePlanlama(string _NesneAdi)
        {
            // A failed lookup or a null layout text leaves the designer layout in place.
            cs_MetodDonen Sonuc = dalIsEmri.KullaniciGorunumGetir(Dal.csKullanici.KullaniciAdi, _NesneAdi);
            if (Sonuc.Durum == true)
            {
                cs_KullaniciGorunum item = Sonuc.Deger as cs_KullaniciGorunum;
                if (item.Gorunum != null)
                {
                    // Turns the stored text back into bytes in UTF-8 so RestoreLayoutFromStream
                    // can read it as a stream.
                    byte[] byteArray = Encoding.UTF8.GetBytes(item.Gorunum);
                    MemoryStream str = new MemoryStream(byteArray);
                    gw_IstasyonHammaddePlanlama.RestoreLayoutFromStream(str);
                }

            }
        }


        /// <summary>
        /// Same steps as the entry-grid version, applied to the saved-materials grid.
        /// </summary>
        void KullaniciGorunumKaydet_gw_KayitliHammaddeler(string _NesneAdi)
        {
            cs_KullaniciGorunum item = new cs_KullaniciGorunum();

            System.IO.Stream str = new MemoryStream();
            gw_KayitliHammaddeler.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            StreamReader reader = new StreamReader(str);
            item.Gorunum = reader.ReadToEnd();

            item.KullaniciAdi = Dal.csKullanici.KullaniciAdi;
            item.NesneAdi = _NesneAdi;
            cs_MetodDonen Sonuc = dalIsEmri.KullaniciGorunumKaydet(item);

        }
        /// <summary>
        /// Same steps as the entry-grid version; the restored layout may bring back the grouping
        /// and sort set in the designer or change them.
        /// </summary>
        void KullaniciGorunumGetir_gw_KayitliHammaddeler(string _NesneAdi)
        {
            cs_MetodDonen Sonuc = dalIsEmri.KullaniciGorunumGetir(Dal.csKullanici.KullaniciAdi, _NesneAdi);
            if (Sonuc.Durum == true)
            {
                cs_KullaniciGorunum item = Sonuc.Deger as cs_KullaniciGorunum;
                if (item.Gorunum != null)
                {
                    byte[] byteArray = Encoding.UTF8.GetBytes(item.Gorunum);
                    MemoryStream str = new MemoryStream(byteArray);
                    gw_KayitliHammaddeler.RestoreLayoutFromStream(str);
                }

            }
        }
        private void frm_IstasyonHammaddePlanla_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Uses the same object names as Load so the next opening restores these layouts.
            KullaniciGorunumKaydet_gw_IstasyonHammaddePlanlama("BRAVITIX.frm_IstasyonHammaddePlanla.gw_IstasyonHammaddePlanlama");
            KullaniciGorunumKaydet_gw_KayitliHammaddeler("BRAVITIX.frm_IstasyonHammaddePlanla.gw_KayitliHammaddeler");
        }

        private void repBtn_DetayAciklama4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // An unset row holds "0", not null, so the dialog can also open for a row with no
            // stock picked.
            if (gw_IstasyonHammaddePlanlama.GetFocusedRowCellValue(colHammaddeStokID_HammaddePlanlama) != null)
            {
                frm_HammaddePartiKodlari frmPartiKodlari = new frm_HammaddePartiKodlari(gw_IstasyonHammaddePlanlama.GetFocusedRowCellValue(colHammaddeStokID_HammaddePlanlama).ToString());
                // The dialog is modal; its choice comes back through the shared static
                // Dal.AramaEkranindanDonenDeger, not through a return value.
                frmPartiKodlari.ShowDialog();

                if (Dal.AramaEkranindanDonenDeger != null)
                {
                    gw_IstasyonHammaddePlanlama.SetFocusedRowCellValue(colDetayAciklama4_HammaddePlanlama, Dal.AramaEkranindanDonenDeger.ToString());
                }

                // Reset after each use so that a later dialog closed without a choice does not
                // reuse this value.
                Dal.AramaEkranindanDonenDeger = null;
            }
        }

        private void gw_IstasyonHammaddePlanlama_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // With EnterMoveNextColumn on, pressing Enter in a detail column also leaves it and
            // triggers this copy.
            if (e.PrevFocusedColumn == colDetayAciklama1_HammaddePlanlama || e.PrevFocusedColumn == colDetayAciklama2_HammaddePlanlama || e.PrevFocusedColumn == colDetayAciklama3_HammaddePlanlama || e.PrevFocusedColumn == colDetayAciklama4_HammaddePlanlama || e.PrevFocusedColumn == colDetayAciklama5_HammaddePlanlama)
            {
                // Example: typing 150 in En on row 3 and tabbing away writes 150 into En on every
                // row of the entry grid, overwriting their values.
                string deger = gw_IstasyonHammaddePlanlama.GetFocusedRowCellValue(e.PrevFocusedColumn).ToString();

                for (int i = 0; i < gw_IstasyonHammaddePlanlama.RowCount; i++)
                {
                    gw_IstasyonHammaddePlanlama.SetRowCellValue(i, e.PrevFocusedColumn, deger);
                }
            }
        }

        private void repBtn_DetayAciklama4_gwGirilenHammadde_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same dialog round trip as in the entry grid, writing the chosen code into the
            // focused saved row's Parti column.
            if (gw_KayitliHammaddeler.GetFocusedRowCellValue(colHammaddeStokID_gwGirilenHammadde) != null)
            {
                frm_HammaddePartiKodlari frmPartiKodlari = new frm_HammaddePartiKodlari(gw_KayitliHammaddeler.GetFocusedRowCellValue(colHammaddeStokID_gwGirilenHammadde).ToString());
                frmPartiKodlari.ShowDialog();

                if (Dal.AramaEkranindanDonenDeger != null)
                {
                    gw_KayitliHammaddeler.SetFocusedRowCellValue(colDetayAciklama4_gwGirilenHammadde, Dal.AramaEkranindanDonenDeger.ToString());
                }

                Dal.AramaEkranindanDonenDeger = null;
            }
        }

        /// <summary>
        /// In the saved grid, leaving a detail, station or quantity column copies the focused value
        /// only to rows with the same HammaddeModelKodu, in collapsed groups too.
        /// </summary>
        private void gw_KayitliHammaddeler_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.PrevFocusedColumn == colDetayAciklama1_gwGirilenHammadde || e.PrevFocusedColumn == colDetayAciklama2_gwGirilenHammadde || e.PrevFocusedColumn == colDetayAciklama3_gwGirilenHammadde || e.PrevFocusedColumn == colDetayAciklama4_gwGirilenHammadde || e.PrevFocusedColumn == colDetayAciklama5_gwGirilenHammadde || e.PrevFocusedColumn == colIstasyonAciklama_gwGirilenHammadde || e.PrevFocusedColumn == colBirimMiktar_gwGirilenHammadde)
            {
                string hammaddeModelKodu = gw_KayitliHammaddeler.GetFocusedRowCellValue(colHammaddeModelKodu_gwGirilenHammadde).ToString();
                // The value is copied as text, including for the quantity column.
                string deger = gw_KayitliHammaddeler.GetFocusedRowCellValue(e.PrevFocusedColumn).ToString();

                for (int i = 0; i < gw_KayitliHammaddeler.DataRowCount; i++)
                {
                    // Rows with no raw-material model code are skipped and never receive the
                    // copied value.
                    if (gw_KayitliHammaddeler.GetRowCellValue(i, colHammaddeModelKodu_gwGirilenHammadde) != null)
                    {
                        if (gw_KayitliHammaddeler.GetRowCellValue(i, colHammaddeModelKodu_gwGirilenHammadde).ToString() == hammaddeModelKodu)
                        {
                            gw_KayitliHammaddeler.SetRowCellValue(i, e.PrevFocusedColumn, deger);
                        }
                    }
                }
            }
        }
    }
}
