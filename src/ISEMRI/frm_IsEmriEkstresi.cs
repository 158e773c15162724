/*
 * Lists the slips recorded against work orders and lets the user reload the list, delete slips or
 * print a receipt for one. The grid is bound through a BindingSource to the tbIsemriEkstresi table
 * of Ds_IsEmriEkstresi, and every reload goes through tbIsemriEkstresiAdapter.Fill into that
 * table. The view groups rows by its first three sort columns (IsEmriID, SiraNo, IstasyonAciklama)
 * and sorts FisTipiAciklama descending inside each group. Deleting and printing both work from the
 * focused row's ReferansNo, and printing is handled only for rows whose FisTipi is MU or MT.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRAVITIX.AYARLAR;

namespace BRAVITIX.ISEMRI
{
    public partial class frm_IsEmriEkstresi : DevExpress.XtraEditors.XtraForm
    {
        #region <Identifiers>
        /// <summary>
        /// One data-access object for the form's lifetime, used by the print handler for the
        /// parameter load, the form-definition lookup and the report query.
        /// </summary>
        Dal_IsEmri dalIsEmri = new Dal_IsEmri();        
        #endregion
        public frm_IsEmriEkstresi()
        {
            InitializeComponent();
        }

        #region <Events>
        private void frm_IsEmriEkstresi_Load(object sender, EventArgs e)
        {
            // The adapter has ClearBeforeFill set, so each fill replaces the rows instead of
            // appending. Groups are expanded and columns fitted after the data arrives so the
            // widths match the loaded values.
            tbIsemriEkstresiAdapter.Fill(this.Ds_IsEmriEkstresi.tbIsemriEkstresi);
            gw_IsEmriEkstresi.ExpandAllGroups();
            gw_IsEmriEkstresi.BestFitColumns();
        }
        private void frm_IsEmriEkstresi_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, including after a message box or
            // preview dialog closes, so the list is reloaded and refitted on every return.
            tbIsemriEkstresiAdapter.Fill(this.Ds_IsEmriEkstresi.tbIsemriEkstresi);
            gw_IsEmriEkstresi.ExpandAllGroups();
            gw_IsEmriEkstresi.BestFitColumns();
        }
        private void frm_IsEmriEkstresi_SizeChanged(object sender, EventArgs e)
        {
            // Refits the columns to the new window width without reloading the data.
            gw_IsEmriEkstresi.BestFitColumns();
        }

        private void gw_IsEmriEkstresi_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; other keys pass through untouched.
            if (e.KeyCode == Keys.Delete)
            {
                // Group rows and the auto-filter row have negative handles and no ReferansNo cell,
                // so nothing is deleted when one of them is focused.
                if (gw_IsEmriEkstresi.FocusedRowHandle < 0) return;
                // The reference is read before the question: closing the box activates the form
                // again, and Activated reloads the list, which can move the focus.
                string referansNo = gw_IsEmriEkstresi.GetFocusedRowCellValue(colReferansNo).ToString();
                // Anything other than Yes leaves the data as it is.
                DialogResult dialog = MessageBox.Show("Üretim Fişine Ait Tüm Fişler Silinecek? \r\n (HA) Alış Fason Fişleri \r\n (DC) Sarfiyat Fişleri E/H?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialog == DialogResult.Yes)
                {
                    URETIM.Dal_Uretim dalUretim = new URETIM.Dal_Uretim();

                    // The deletion is keyed by reference number, so every slip sharing it is
                    // removed, not just the focused row. The prompt names the HA and DC slips that
                    // go with it.
                    cs_MetodDonen donen = dalUretim.UretimHareketleriniSil_ReferansNoBazinda(referansNo);
                    if (donen.Durum)
                    {
                        // On success the list is rebuilt with the same three steps used on load,
                        // so the deleted rows disappear.
                        tbIsemriEkstresiAdapter.Fill(this.Ds_IsEmriEkstresi.tbIsemriEkstresi);
                        gw_IsEmriEkstresi.ExpandAllGroups();
                        gw_IsEmriEkstresi.BestFitColumns();
                    }
                    else
                    {
                        // On failure, Deger holds the error, which is shown as text.
                        MessageBox.Show("UretimHareketleriniSil_ReferansNoBazinda() Hata:" + donen.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void btn_Yenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refills the table only; unlike the other reload paths it does not call
            // ExpandAllGroups or BestFitColumns.
            tbIsemriEkstresiAdapter.Fill(this.Ds_IsEmriEkstresi.tbIsemriEkstresi);
        }
        private void dekontYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skips group and filter rows, which have no slip to print.
            if (gw_IsEmriEkstresi.FocusedRowHandle < 0) return;
            dalIsEmri.GenelParametreGetir();

            // Mamul-production slips use the report definition keyed by this name. The MT branch
            // below is identical except for its key, and rows of any other type print nothing.
            if (gw_IsEmriEkstresi.GetFocusedRowCellValue(colFisTipi).ToString() == "MU")
            {
                cs_MetodDonen sonucForm = dalIsEmri.FormBilgiGetirGetir(@"UretimHareketi_AtolyeDekont_MamulUretim");
                if (sonucForm.Durum == true)
                {
                    cs_Form cform = sonucForm.Deger as cs_Form;
                    // A definition that comes back without an ID counts as not found and is
                    // reported as an error.
                    if (cform.ID == null)
                    {
                        XtraMessageBox.Show("FormBilgiGetirGetir('UretimHareketi_AtolyeDekont_MamulUretim') Hata:" + sonucForm.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The layout file named by the definition must exist on disk before a
                        // preview can be built.
                        if (System.IO.File.Exists(cform.FormDosyaAdi))
                        {
                            string referansNo = gw_IsEmriEkstresi.GetFocusedRowCellValue(colReferansNo).ToString();
                            // The view name comes from the definition. Single quotes in the
                            // reference are doubled, so a reference such as O'K becomes the
                            // literal 'O''K' in the WHERE clause.
                            cs_MetodDonen sonucRapor = dalIsEmri.RaporGetir(@"Select * from " + cform.ViewAdi + " where ReferansNo='" + referansNo.Replace("'", "''") + "'");
                            if (sonucRapor.Durum == true)
                            {
                                DataTable dt = sonucRapor.Deger as DataTable;
                                // The preview is modal and disposed once it closes; closing it
                                // also fires Activated, which reloads the list.
                                frm_FormRaporOnizle frm = new frm_FormRaporOnizle(cform.FormDosyaAdi, dt);
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                            else
                            {
                                MessageBox.Show(" dalIsEmri.RaporGetir('Select * from " + cform.ViewAdi + " where ReferansNo = " + referansNo + " Hata:" + sonucRapor.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Form Bulunamadı FormYolu :" + cform.FormDosyaAdi, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("FormBilgiGetirGetir('UretimHareketi_AtolyeDekont_MamulUretim') Hata:" + sonucForm.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (gw_IsEmriEkstresi.GetFocusedRowCellValue(colFisTipi).ToString() == "MT")
            {
                cs_MetodDonen sonucForm = dalIsEmri.FormBilgiGetirGetir(@"UretimHareketi_AtolyeDekont_MamulTransfer");
                if (sonucForm.Durum == true)
                {
                    cs_Form cform = sonucForm.Deger as cs_Form;
                    if (cform.ID == null)
                    {
                        XtraMessageBox.Show("FormBilgiGetirGetir('UretimHareketi_AtolyeDekont_MamulTransfer') Hata:" + sonucForm.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (System.IO.File.Exists(cform.FormDosyaAdi))
                        {
                            string referansNo = gw_IsEmriEkstresi.GetFocusedRowCellValue(colReferansNo).ToString();
                            cs_MetodDonen sonucRapor = dalIsEmri.RaporGetir(@"Select * from " + cform.ViewAdi + " where ReferansNo='" + referansNo.Replace("'", "''") + "'");
                            if (sonucRapor.Durum == true)
                            {
                                DataTable dt = sonucRapor.Deger as DataTable;
                                frm_FormRaporOnizle frm = new frm_FormRaporOnizle(cform.FormDosyaAdi, dt);
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                            else
                            {
                                MessageBox.Show(" dalIsEmri.RaporGetir('Select * from " + cform.ViewAdi + " where ReferansNo = " + referansNo + " Hata:" + sonucRapor.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Form Bulunamadı FormYolu :" + cform.FormDosyaAdi, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("FormBilgiGetirGetir('UretimHareketi_AtolyeDekont_MamulTransfer') Hata:" + sonucForm.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        
        #endregion

    }
}
