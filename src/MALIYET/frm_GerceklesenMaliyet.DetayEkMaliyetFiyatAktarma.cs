/*
 * Keeps the cost form's grids and price boxes in step as a user edits, saves and transfers
 * realized costs for a work order. The detail and extra-cost grid handlers share one rule: TL
 * price = currency price × rate and total = quantity × price, each time written into the focused
 * row. Save runs the detail rows, the extra-cost rows and the master record in that order, then
 * reloads the master for the work order picked in the lookup. The transfer section turns the net
 * unit TL cost into a currency price, checks its inputs through the error provider, and sends the
 * result to the data layer.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace BRAVITIX.MALIYET
{
    public partial class frm_GerceklesenMaliyet : DevExpress.XtraEditors.XtraForm
    {
        #region Gerceklesen Maliyet Detay
        /// <summary>
        /// Runs when the TL price editor in the detail grid changes; an empty text does nothing. TL
        /// total is quantity × new price, and the currency price and total are derived by dividing
        /// by the row's rate when that rate is above zero, otherwise both are set to 0. Example:
        /// quantity 10, price 30, rate 3 gives TL total 300, currency price 10 and currency total
        /// 100.
        /// </summary>
        private void repTxt_HFiyat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                decimal _stokMik = decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colStokMiktar_gwDetay).ToString());
                decimal _hFiyat = decimal.Parse(txt.Text);
                decimal _tutar = _stokMik * _hFiyat;
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colTutarTL_gwDetay, _tutar);
                // A rate cell that is null or not above zero sends the row down one of the two
                // branches that clear the currency price and total to 0.
                if (gw_GerceklesenMaliyet.GetFocusedRowCellValue(colDövizKuru_gwDetay) != null)
                {
                    if (decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colDövizKuru_gwDetay).ToString()) > 0)
                    {
                        decimal _doviz = decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colDövizKuru_gwDetay).ToString());
                        decimal _dovizfiyat = _hFiyat / _doviz;
                        decimal _dovizTutar = (_hFiyat / _doviz) * _stokMik;


                        gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwDetay, _dovizfiyat);
                        gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizTutar_gwDetay, _dovizTutar);
                    }
                    else
                    {
                        decimal _dovizfiyat = 0;
                        decimal _dovizTutar = 0;
                        gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwDetay, _dovizfiyat);
                        gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizTutar_gwDetay, _dovizTutar);
                    }

                }
                else
                {
                    decimal _dovizfiyat = 0;
                    decimal _dovizTutar = 0;
                    gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwDetay, _dovizfiyat);
                    gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizTutar_gwDetay, _dovizTutar);
                }
            }
        }
        /// <summary>
        /// Runs when the detail grid's currency price changes and recomputes the TL price, the TL
        /// total and the currency total from that price, the row's quantity and the row's rate.
        /// </summary>
        private void repTxt_DovizFiyat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            decimal _doviz = decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colDövizKuru_gwDetay).ToString());
            // A zero rate is taken as 1 and written back to the rate cell at the end, so the TL
            // values then equal the currency values. Example: price 2.5, rate 0, quantity 4 gives
            // rate 1, TL price 2.5 and TL total 10.
            if (_doviz == 0)
            {
                _doviz = 1;
            }
            decimal _stokMik = decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colStokMiktar_gwDetay).ToString());
            decimal _dovizFiyat = decimal.Parse(txt.EditValue.ToString());
            decimal _dovizTutar = _dovizFiyat * _stokMik;
            decimal _tlFiyat = _dovizFiyat * _doviz;
            decimal _tlTutar = _dovizFiyat * _doviz * _stokMik;

            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colFiyatTL_gwDetay, _tlFiyat);
            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colTutarTL_gwDetay, _tlTutar);
            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizTutar_gwDetay, _dovizTutar);
            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizKuru_gwDetay, _doviz);
        }
        /// <summary>
        /// Runs when the detail rate changes; the currency price stays fixed and the TL price and
        /// total follow the new rate. The currency total does not depend on the rate and is left as
        /// it is.
        /// </summary>
        private void repTxt_DovizKuru_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            decimal _doviz = decimal.Parse(txt.EditValue.ToString());
            if (_doviz == 0)
            {
                _doviz = 1;
            }
            decimal _stokMik = decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colStokMiktar_gwDetay).ToString());
            decimal _dovizFiyat = decimal.Parse(gw_GerceklesenMaliyet.GetFocusedRowCellValue(colDövizFiyat_gwDetay).ToString());
            decimal _tlFiyat = _dovizFiyat * _doviz;
            decimal _tlTutar = _dovizFiyat * _doviz * _stokMik;

            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colFiyatTL_gwDetay, _tlFiyat);
            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colTutarTL_gwDetay, _tlTutar);
            gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizKuru_gwDetay, _doviz);
        }
        /// <summary>
        /// The three saves must come before the master reload, so the form shows the stored totals;
        /// the work order lookup must hold a value or the reload call cannot read its ID.
        /// </summary>
        private void btn_Kaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            GerceklesenMaliyetDetayKaydet();
            GerceklesenMaliyetEkMaliyetKaydetGuncelle();
            GerceklesenMaliyetMasterKaydet();
            GerceklesenMaliyetMasterGetir(srcLkp_IsEmriKodu.EditValue.ToString());
        }
        /// <summary>
        /// Same save-and-reload sequence as the plain save, followed by the ribbon print preview of
        /// the whole layout.
        /// </summary>
        private void btn_KaydetOnizle_ItemClick(object sender, ItemClickEventArgs e)
        {
            GerceklesenMaliyetDetayKaydet();
            GerceklesenMaliyetEkMaliyetKaydetGuncelle();
            GerceklesenMaliyetMasterKaydet();
            GerceklesenMaliyetMasterGetir(srcLkp_IsEmriKodu.EditValue.ToString());
            layoutControl1.ShowRibbonPrintPreview();
        }
        private void FormYazdir(string _IsEmriID)
        {
            // The ID goes in as a parameter that the filter names. A null ID gives an empty value.
            string sqlFilter = "[IsEmriID]=@IsEmriID ";
            cs_MetodDonen MD = D.RaporGetir("vwkct_UrtFormGerceklesenMaliyet", sqlFilter,
                new System.Data.SqlClient.SqlParameter("@IsEmriID", _IsEmriID ?? string.Empty));
            if (MD.Durum)
            {
                // On success the result value is a DataTable, and the report preview opens modally
                // with it. On failure only the view name is reported.
                DataTable dtSource = (DataTable)MD.Deger;
                frm_FormRaporOnizle f = new frm_FormRaporOnizle("GerceklesenMaliyetFormu.rpt", dtSource);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("RaporGetir() viewName=vwkct_UrtFormGerceklesenMaliyet", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does nothing when no work order is chosen. Otherwise the data layer builds the detail
        /// rows for that work order, and the detail grid is reloaded from storage to show them.
        /// </summary>
        private void btn_HammaddeleriIsEmrindenAl_Click(object sender, EventArgs e)
        {
            if (srcLkp_IsEmriKodu.EditValue != null)
            {
                cs_MetodDonen MD = DalMaliyet.GerceklesenMaliyetDetayOlustur(srcLkp_IsEmriKodu.EditValue.ToString());
                if (MD.Durum)
                {
                    GerceklesenMaliyetDetayGetir(srcLkp_IsEmriKodu.EditValue.ToString());
                }
                else
                {
                    XtraMessageBox.Show("GerceklesenMaliyetDetayOlustur() Hata:" + MD.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Gerceklesen Maliyet Ek Maliyet
        /// <summary>
        /// Sets defaults for a new extra-cost row: TL currency, unit AD, zero amounts and rate, an
        /// empty note and type Diger. The fresh Guid gives the row the ID that the save and delete
        /// calls use to find it. The zero rate is read as 1 by the price and rate handlers.
        /// </summary>
        private void gw_EkMaliyet_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizCinsi_gwEkMaliyet, "TL");
            gw_EkMaliyet.SetFocusedRowCellValue(colBirimCinsi_gwEkMaliyet, "AD");
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwEkMaliyet, 0);
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizKuru_gwEkMaliyet, 0);
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizTutar_gwEkMaliyet, 0);
            gw_EkMaliyet.SetFocusedRowCellValue(colFiyatTL_gwEkMaliyet, 0);
            gw_EkMaliyet.SetFocusedRowCellValue(colTutarTL_gwEkMaliyet, 0);
            gw_EkMaliyet.SetFocusedRowCellValue(colSatırAçıklama_gwEkMaliyet, string.Empty);
            gw_EkMaliyet.SetFocusedRowCellValue(colMaliyetDetayID_gwEkMaliyet, Guid.NewGuid());
            gw_EkMaliyet.SetFocusedRowCellValue(colMaliyetTipi_gwEkMaliyet, (int)MaliyetDetayTipi.Diger);
        }
        /// <summary>
        /// Sends each extra-cost row to the data layer one at a time, passing every cell as a
        /// string together with the selected work order ID. Then it reads the work order's total
        /// extra cost back from storage and shows it in the extra-cost box.
        /// </summary>
        private void GerceklesenMaliyetEkMaliyetKaydetGuncelle()
        {
            // Row indices run from 0 up to RowCount - 2, so the row at index RowCount - 1 is not
            // sent.
            for (int i = 0; i < gw_EkMaliyet.RowCount - 1; i++)
            {

                cs_MetodDonen MD = DalMaliyet.GerceklesenMaliyetEkMaliyetKaydetGuncelle(new cs_GerceklesenMaliyetEkMaliyet
                {
                    BirimCinsi = gw_EkMaliyet.GetRowCellValue(i, colBirimCinsi_gwEkMaliyet).ToString(),
                    DovizCinsi = gw_EkMaliyet.GetRowCellValue(i, colDövizCinsi_gwEkMaliyet).ToString(),
                    DovizFiyat = gw_EkMaliyet.GetRowCellValue(i, colDövizFiyat_gwEkMaliyet).ToString(),
                    DovizKuru = gw_EkMaliyet.GetRowCellValue(i, colDövizKuru_gwEkMaliyet).ToString(),
                    DovizTutar = gw_EkMaliyet.GetRowCellValue(i, colDövizTutar_gwEkMaliyet).ToString(),
                    HFiyat = gw_EkMaliyet.GetRowCellValue(i, colFiyatTL_gwEkMaliyet).ToString(),
                    HMiktar = gw_EkMaliyet.GetRowCellValue(i, colStokMiktar_gwEkMaliyet).ToString(),
                    HTutar = gw_EkMaliyet.GetRowCellValue(i, colTutarTL_gwEkMaliyet).ToString(),
                    IsEmriID = srcLkp_IsEmriKodu.EditValue.ToString(),
                    MaliyetDetayID = gw_EkMaliyet.GetRowCellValue(i, colMaliyetDetayID_gwEkMaliyet).ToString(),
                    SatirAciklama = gw_EkMaliyet.GetRowCellValue(i, colSatırAçıklama_gwEkMaliyet).ToString(),
                    MaliyetDetayTipID = gw_EkMaliyet.GetRowCellValue(i, colMaliyetTipi_gwEkMaliyet).ToString(),
                });
                // A failed row shows its error and the loop goes on with the next row, so rows
                // that come later are still saved.
                if (!MD.Durum)
                {
                    XtraMessageBox.Show("GerceklesenMaliyetEkMaliyetKaydetGuncelle() Hata:" + MD.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            cs_MetodDonen MDEkMaliyetToplam = DalMaliyet.GerceklesenMaliyetEkMaliyetToplamMaliyetGetir(srcLkp_IsEmriKodu.EditValue.ToString());
            if (MDEkMaliyetToplam.Durum)
            {
                // An empty total from the data layer is shown as "0".
                txt_EkMaliyetTutar.EditValue = (MDEkMaliyetToplam.Deger.ToString() == string.Empty ? "0" : MDEkMaliyetToplam.Deger.ToString());
            }
            else
            {
                MessageBox.Show("GerceklesenMaliyetEkMaliyetToplamMaliyetGetir() Hata:" + MDEkMaliyetToplam.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only a focused row that has an ID can be deleted, and only after the user answers Yes.
        /// Deletion is by that ID in storage; on success the extra-cost table is filled again for
        /// the work order, whose ID must parse as an int here.
        /// </summary>
        private void repBtn_SatirSil_gwEkMaliyet_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (gw_EkMaliyet.GetFocusedRowCellValue(colMaliyetDetayID_gwEkMaliyet) != null)
            {
                DialogResult dr = XtraMessageBox.Show("Satır Silinecek?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    cs_MetodDonen MD = DalMaliyet.GerceklesenMaliyetEkMaliyetSatirSil(gw_EkMaliyet.GetFocusedRowCellValue(colMaliyetDetayID_gwEkMaliyet).ToString());
                    if (MD.Durum)
                    {
                        tbkct_UrtGerceklesenMaliyetEkMaliyetTableAdapter.Fill(ds_GerceklesenMaliyetEkMaliyet.tbkct_UrtGerceklesenMaliyetEkMaliyet, int.Parse(srcLkp_IsEmriKodu.EditValue.ToString()));
                    }
                    else
                    {
                        XtraMessageBox.Show("GerceklesenMaliyetEkMaliyetSatirSil() Hata:" + MD.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the extra-cost row's currency fields consistent with the chosen currency. A
        /// cleared choice resets the row to TL. Choosing TL zeroes the currency price and total and
        /// sets the rate to 1, while the TL price and total stay as they are.
        /// </summary>
        private void repSrcLkp_DovizCinsi_gwEkMaliyet_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit srcLkp = (SearchLookUpEdit)sender;
            if (srcLkp.EditValue == null)
            {
                gw_EkMaliyet.SetFocusedRowCellValue(colDövizCinsi_gwEkMaliyet, "TL");
                gw_EkMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwEkMaliyet, 0);
                gw_EkMaliyet.SetFocusedRowCellValue(colDövizTutar_gwEkMaliyet, 0);
                gw_EkMaliyet.SetFocusedRowCellValue(colDövizKuru_gwEkMaliyet, 1);
            }
            else
            {
                if (srcLkp.EditValue.ToString() == "TL")
                {
                    gw_EkMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwEkMaliyet, 0);
                    gw_EkMaliyet.SetFocusedRowCellValue(colDövizTutar_gwEkMaliyet, 0);
                    gw_EkMaliyet.SetFocusedRowCellValue(colDövizKuru_gwEkMaliyet, 1);
                }
                else
                {
                    // For a foreign currency only the code is stored; prices are not recomputed
                    // until the currency price or rate is edited.
                    gw_EkMaliyet.SetFocusedRowCellValue(colDövizCinsi_gwEkMaliyet, srcLkp.EditValue);
                }
            }
        }
        /// <summary>
        /// Recomputes both totals of the extra-cost row from the new quantity and the row's stored
        /// prices. Example: quantity 5, currency price 2, TL price 60 gives currency total 10 and
        /// TL total 300.
        /// </summary>
        private void repTxt_StokMiktar_gwEkMaliyet_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txtStokMiktar = sender as TextEdit;
            decimal _StokMiktar = decimal.Parse(txtStokMiktar.EditValue.ToString());
            decimal _DovizFiyat = decimal.Parse(gw_EkMaliyet.GetFocusedRowCellValue(colDövizFiyat_gwEkMaliyet).ToString());
            decimal _TLFiyat = decimal.Parse(gw_EkMaliyet.GetFocusedRowCellValue(colFiyatTL_gwEkMaliyet).ToString());
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizTutar_gwEkMaliyet, _StokMiktar * _DovizFiyat);
            gw_EkMaliyet.SetFocusedRowCellValue(colTutarTL_gwEkMaliyet, _StokMiktar * _TLFiyat);
        }
        /// <summary>
        /// Extra-cost version of the detail currency-price handler with the same rule: a zero rate
        /// becomes 1 and is written back. TL price = currency price × rate, TL total = TL price ×
        /// quantity, and currency total = currency price × quantity.
        /// </summary>
        private void repTxt_DovizFiyat_gwEkMaliyet_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            decimal _doviz = decimal.Parse(gw_EkMaliyet.GetFocusedRowCellValue(colDövizKuru_gwEkMaliyet).ToString());
            if (_doviz == 0)
            {
                _doviz = 1;
            }
            decimal _stokMik = decimal.Parse(gw_EkMaliyet.GetFocusedRowCellValue(colStokMiktar_gwEkMaliyet).ToString());
            decimal _dovizFiyat = decimal.Parse(txt.EditValue.ToString());
            decimal _dovizTutar = _dovizFiyat * _stokMik;
            decimal _tlFiyat = _dovizFiyat * _doviz;
            decimal _tlTutar = _dovizFiyat * _doviz * _stokMik;

            gw_EkMaliyet.SetFocusedRowCellValue(colFiyatTL_gwEkMaliyet, _tlFiyat);
            gw_EkMaliyet.SetFocusedRowCellValue(colTutarTL_gwEkMaliyet, _tlTutar);
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizTutar_gwEkMaliyet, _dovizTutar);
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizKuru_gwEkMaliyet, _doviz);
        }
        /// <summary>
        /// Extra-cost version of the rate handler: the currency price stays fixed and the TL price
        /// and total follow the rate, with 0 stored as 1.
        /// </summary>
        private void repTxt_DovizKuru_gwEkMaliyet_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            decimal _doviz = decimal.Parse(txt.EditValue.ToString());
            if (_doviz == 0)
            {
                _doviz = 1;
            }
            decimal _stokMik = decimal.Parse(gw_EkMaliyet.GetFocusedRowCellValue(colStokMiktar_gwEkMaliyet).ToString());
            decimal _dovizFiyat = decimal.Parse(gw_EkMaliyet.GetFocusedRowCellValue(colDövizFiyat_gwEkMaliyet).ToString());
            decimal _tlFiyat = _dovizFiyat * _doviz;
            decimal _tlTutar = _dovizFiyat * _doviz * _stokMik;

            gw_EkMaliyet.SetFocusedRowCellValue(colFiyatTL_gwEkMaliyet, _tlFiyat);
            gw_EkMaliyet.SetFocusedRowCellValue(colTutarTL_gwEkMaliyet, _tlTutar);
            gw_EkMaliyet.SetFocusedRowCellValue(colDövizKuru_gwEkMaliyet, _doviz);
        }

        #endregion

        #region Maliyet Fiyat Aktarma
        private void btn_FiyatAktar_Click(object sender, EventArgs e)
        {
            // The price is recalculated first, so the value stored is the one shown in the
            // generated price box; nothing is stored while a field is flagged. The saved price
            // box is set to that value only when the transfer succeeded.
            MaliyetFiyatHesapla();
            if (Erp_HataKontrol.HasErrors)
                return;
            // The price type and model code identify where the price goes, and the generated price
            // box supplies the value, sent as a string.
            cs_MetodDonen MD = DalMaliyet.GerceklesenMaliyetFiyatAktar(grdLkp_MaliyetFiyatTipi.EditValue.ToString(),
                txt_UretilenModelKodu.Text, txt_OlusanMaliyetFiyat.EditValue.ToString());
            if (!MD.Durum)
            {
                XtraMessageBox.Show("GerceklesenMaliyetFiyatAktar() Hata:" + MD.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            txt_KayitliMaliyetFiyati.EditValue = txt_OlusanMaliyetFiyat.EditValue;
            XtraMessageBox.Show("Fiyat Aktarımı Başarılı!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Flags the price type and rate boxes on the error provider and clears the flag on any box
        /// that is now valid, so a corrected field unblocks the next call. The generated price is
        /// written only when no error remains set.
        /// </summary>
        private void MaliyetFiyatHesapla()
        {
            if (grdLkp_MaliyetFiyatTipi.EditValue == null)
            {
                Erp_HataKontrol.SetError(grdLkp_MaliyetFiyatTipi, "Boş Olamaz!");
            }
            else
            {
                Erp_HataKontrol.SetError(grdLkp_MaliyetFiyatTipi, null);
            }
            // The zero check also keeps the division below from running with a zero rate.
            if (decimal.Parse(txt_MaliyetDovizKuru.EditValue.ToString()) == 0)
            {
                Erp_HataKontrol.SetError(txt_MaliyetDovizKuru, "0 Olamaz!");
            }
            else
            {
                Erp_HataKontrol.SetError(txt_MaliyetDovizKuru, null);
            }
            if (!Erp_HataKontrol.HasErrors)
            {
                decimal _dKur = decimal.Parse(txt_MaliyetDovizKuru.EditValue.ToString());
                decimal _tlMaliyet = decimal.Parse(txt_NetBirimMaliyet.EditValue.ToString());
                // Currency price = net unit TL cost / rate. Example: 150 / 30 gives 5.
                decimal _dovizMaliyet = _tlMaliyet / _dKur;
                txt_OlusanMaliyetFiyat.EditValue = _dovizMaliyet;
            }
        }
        /// <summary>
        /// Once a model code is present, changing the price type loads that model's stored price
        /// for the type into the saved price box. This lets the user compare it with the generated
        /// price before a transfer.
        /// </summary>
        private void grdLkp_MaliyetFiyatTipi_EditValueChanged(object sender, EventArgs e)
        {
            if (txt_UretilenModelKodu.Text != string.Empty)
            {
                cs_MetodDonen MD = DalMaliyet.UrunKayitliFiyatGetir(txt_UretilenModelKodu.Text, grdLkp_MaliyetFiyatTipi.EditValue.ToString());
                if (MD.Durum)
                {
                    txt_KayitliMaliyetFiyati.EditValue = MD.Deger.ToString();
                }
                else
                {
                    XtraMessageBox.Show("UrunKayitliFiyatGetir() Hata:" + MD.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Recomputes on leaving the rate box, so the generated price and the error flags follow
        /// the rate the user typed.
        /// </summary>
        private void txt_MaliyetDovizKuru_Leave(object sender, EventArgs e)
        {
            MaliyetFiyatHesapla();
        }


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not
            // during finalization; the base form always runs its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
