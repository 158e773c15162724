/*
 * Shows the realized production cost of one work order and writes it back. On load, table adapters
 * fill the lookup tables. Choosing a work order in srcLkp_IsEmriKodu clears the summary boxes,
 * reads the order's header through Dal_IsEmri, and then loads the cost detail grid, the summary
 * figures and the extra cost grid. The summary turns realized cost plus extra cost into a per-unit
 * cost using the net produced quantity and an extra-cost multiplier. The save methods read the
 * same boxes and grid rows back and send them to Dal_Maliyet. Each data call returns a
 * cs_MetodDonen whose Durum flag decides whether Deger holds the result or the error text that is
 * shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRAVITIX.ISEMRI;
using BRAVITIX.URETIM;

namespace BRAVITIX.MALIYET
{
    public partial class frm_GerceklesenMaliyet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-created controls and components. InitializeComponent creates them, so they stay
        /// null until the constructor has run it.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btn_Kaydet;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.PictureEdit pic_ModelResim;
        private DevExpress.XtraEditors.DateEdit dtp_TerminTarihi;
        private DevExpress.XtraEditors.TextEdit txt_IsEmriAciklama;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.GroupControl grp_IsEmriBilgi;
        private DevExpress.XtraEditors.TextEdit txt_UretilenModelKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txt_UretimFirmasi;
        private DevExpress.XtraGrid.GridControl grd_GerceklesenMaliyet;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_GerceklesenMaliyet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SearchLookUpEdit srcLkp_IsEmriKodu;
        private DevExpress.XtraGrid.Views.Grid.GridView srcLkpIsEmirleriView;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colModelKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimFirmaId;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriOnaylandiMi;
        private DevExpress.XtraGrid.Columns.GridColumn colOnaylayanKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colOnayTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitEdenKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriKapandiMi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimFirmaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colUretimFirmaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colResim;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSrcLkp_DovizCinsi;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DovizFiyat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DovizKuru;
        private DevExpress.XtraBars.BarButtonItem btn_KaydetOnizle;
        /// <summary>
        /// Each typed dataset below has its own binding source and table adapter. The adapter's
        /// Fill call replaces the rows of the table that the grids and lookups read.
        /// </summary>
        private Ds_DovizCinsleri ds_DovizCinsleri;
        private System.Windows.Forms.BindingSource tbDovizCinsleriBindingSource;
        private BRAVITIX.Ds_DovizCinsleriTableAdapters.tbDovizCinsleriTableAdapter tbDovizCinsleriTableAdapter;
        private Ds_IsEmirleri_AcikOlanlar ds_IsEmirleri_AcikOlanlar;
        private System.Windows.Forms.BindingSource tbIsEmirleriAcikOlanlarBindingSource;
        private BRAVITIX.Ds_IsEmirleri_AcikOlanlarTableAdapters.tbIsEmirleriAcikOlanlarTableAdapter tbIsEmirleriAcikOlanlarTableAdapter;
        private DevExpress.XtraEditors.TextEdit txt_MaliyetAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton btn_HammaddeleriIsEmrindenAl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource tbGerceklesenMaliyetDetayBindingSource;
        private Ds_GerceklesenMaliyetDetay ds_GerceklesenMaliyetDetay;
        private BRAVITIX.MALIYET.Ds_GerceklesenMaliyetDetayTableAdapters.tbGerceklesenMaliyetDetayTableAdapter tbGerceklesenMaliyetDetayTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colMaliyetDetayID_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colİşEmriID_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colMaliyetTipi_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colStokModelKodu_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAçıklama_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colStokMiktar_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimCinsi_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyatTL_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colTutarTL_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizCinsi_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizFiyat_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizTutar_gwDetay;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizKuru_gwDetay;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repGrdLkp_MaliyetDetayTipi;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private Ds_MaliyetDetayTip ds_MaliyetDetayTip;
        private System.Windows.Forms.BindingSource tbkctUrtMaliyetDetayTipAciklamaBindingSource;
        private BRAVITIX.MALIYET.Ds_MaliyetDetayTipTableAdapters.tbkct_UrtMaliyetDetayTipAciklamaTableAdapter tbkct_UrtMaliyetDetayTipAciklamaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colMaliyetDetayTipID;
        private DevExpress.XtraGrid.Columns.GridColumn colMaliyetDetayTipAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraGrid.GridControl grd_EkMaliyet;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_EkMaliyet;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSrcLkp_DovizCinsi_gwEkMaliyet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_StokMiktar_gwEkMaliyet;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DovizFiyat_gwEkMaliyet;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repGrdLkp_MaliyetTipi_gwEkMaliyet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private System.Windows.Forms.BindingSource tbkctUrtGerceklesenMaliyetEkMaliyetBindingSource;
        private Ds_GerceklesenMaliyetEkMaliyet ds_GerceklesenMaliyetEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colMaliyetDetayID_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colİşEmriID_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colMaliyetTipi_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colSatırAçıklama_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colStokMiktar_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimCinsi_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyatTL_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colTutarTL_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizCinsi_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizFiyat_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizTutar_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colDövizKuru_gwEkMaliyet;
        private BRAVITIX.MALIYET.Ds_GerceklesenMaliyetEkMaliyetTableAdapters.tbkct_UrtGerceklesenMaliyetEkMaliyetTableAdapter tbkct_UrtGerceklesenMaliyetEkMaliyetTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DovizKuru_gwEkMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn colSatirSil_gwEkMaliyet;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtn_SatirSil_gwEkMaliyet;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repGrdLkp_BirimCinsi_gwEkMaliyet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Ds_BirimCinsleri ds_BirimCinsleri;
        private System.Windows.Forms.BindingSource tbBirimCinsiBindingSource;
        private BRAVITIX.Ds_BirimCinsleriTableAdapters.tbBirimCinsiTableAdapter tbBirimCinsiTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colBirimCinsi;
        private DevExpress.XtraGrid.Columns.GridColumn colAçıklama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.GridLookUpEdit grdLkp_MaliyetFiyatTipi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton btn_FiyatAktar;
        private DevExpress.XtraEditors.TextEdit txt_OlusanMaliyetFiyat;
        private DevExpress.XtraEditors.TextEdit txt_MaliyetDovizKuru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txt_NetUretilenMiktar;
        private DevExpress.XtraEditors.TextEdit txt_BirimMaliyet;
        private DevExpress.XtraEditors.TextEdit txt_ToplamMaliyet;
        private DevExpress.XtraEditors.TextEdit txt_EkMaliyetCarpani;
        private DevExpress.XtraEditors.TextEdit txt_NetBirimMaliyet;
        private DevExpress.XtraEditors.TextEdit txt_EkMaliyetTutar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        /// <summary>
        /// Error provider for marking editors. None of the shown code sets an error on it.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider Erp_HataKontrol;
        private DevExpress.XtraEditors.TextEdit txt_KayitliMaliyetFiyati;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Ds_FiyatTipleri ds_FiyatTipleri;
        private System.Windows.Forms.BindingSource tbFiyatTipleriBindingSource;
        private BRAVITIX.Ds_FiyatTipleriTableAdapters.tbFiyatTipleriTableAdapter tbFiyatTipleriTableAdapter;
        private System.ComponentModel.IContainer components = null;

        Dal D = new Dal();
        /// <summary>
        /// Data-access objects, one set per form instance. Every database read and write in the
        /// shown methods goes through them. Each call reports success in Durum and carries its
        /// result, or its error text, in Deger.
        /// </summary>
        Dal_IsEmri DalIsEmri = new Dal_IsEmri();
        Dal_Uretim DalUretim = new Dal_Uretim();
        Dal_Maliyet DalMaliyet = new Dal_Maliyet();

        public frm_GerceklesenMaliyet()
        {
            // Builds every control, binding source and adapter declared above. The Load handler
            // and the other event handlers rely on them existing.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup tables once, when the form opens and before any work order can be
        /// chosen. The detail and extra-cost tables are not filled here; they are filled per work
        /// order in the lookup's change handler.
        /// </summary>
        private void frm_GerceklesenMaliyet_Load(object sender, EventArgs e)
        {
            this.tbFiyatTipleriTableAdapter.Fill(this.ds_FiyatTipleri.tbFiyatTipleri);
            this.tbBirimCinsiTableAdapter.Fill(this.ds_BirimCinsleri.tbBirimCinsi);
            this.tbkct_UrtMaliyetDetayTipAciklamaTableAdapter.Fill(this.ds_MaliyetDetayTip.tbkct_UrtMaliyetDetayTipAciklama);
            // Reads the list of open work orders, which is the table named for the work order
            // choice.
            this.tbIsEmirleriAcikOlanlarTableAdapter.Fill(this.ds_IsEmirleri_AcikOlanlar.tbIsEmirleriAcikOlanlar);
            this.tbDovizCinsleriTableAdapter.Fill(this.ds_DovizCinsleri.tbDovizCinsleri);
            // Runs the same Fill as the first line again, so the price-type rows are replaced a
            // second time with the same query result.
            this.tbFiyatTipleriTableAdapter.Fill(this.ds_FiyatTipleri.tbFiyatTipleri);
        }

        /// <summary>
        /// Runs whenever the chosen work order changes, including when the lookup is cleared.
        /// </summary>
        private void srcLkp_IsEmriKodu_EditValueChanged(object sender, EventArgs e)
        {
            // Runs before the null check and the data call. Because of this, the summary boxes
            // drop the previous order's figures even when the new value is null or the header read
            // fails.
            EkraniTemizle();

            // When the lookup is cleared, only the summary boxes are reset. The header fields and
            // both grids keep whatever they showed last.
            if (srcLkp_IsEmriKodu.EditValue!=null)
            {
                cs_MetodDonen CSIsEmri = DalIsEmri.IsEmriBilgiGetir(srcLkp_IsEmriKodu.EditValue.ToString());
                // If the header read fails, the handler stops without a message. The boxes stay at
                // the zeros that EkraniTemizle set.
                if(CSIsEmri.Durum)
                {
                    cs_IsEmriBilgi IsEmriBilgi = (cs_IsEmriBilgi)CSIsEmri.Deger;
                    txt_IsEmriAciklama.Text= IsEmriBilgi.Aciklama;
                    txt_UretilenModelKodu.Text = IsEmriBilgi.ModelKodu;
                    txt_UretimFirmasi.Text = IsEmriBilgi.UreticiFirmaAciklama;
                    dtp_TerminTarihi.EditValue = IsEmriBilgi.TerminTarihi;
                    // Uses Deger of the picture call directly, without checking its Durum flag.
                    pic_ModelResim.EditValue = DalIsEmri.MamulResimGetir(IsEmriBilgi.ModelKodu).Deger;

                    // The three loads run in this order. The detail grid comes first, then the
                    // summary boxes, then the extra cost grid. The summary step reads its totals
                    // from Dal_Maliyet, not from the grid rows, so it does not depend on the grid
                    // load before it.
                    GerceklesenMaliyetDetayGetir(IsEmriBilgi.ID);
                    GerceklesenMaliyetMasterGetir(IsEmriBilgi.ID);
                    GerceklesenMaliyetEkMaliyetGetir(IsEmriBilgi.ID);
                }
                
            }
        }

        /// <summary>
        /// The computed summary boxes, the extra cost and the cost description are reset, so a
        /// work order with no saved summary does not show or save the previous order's figures.
        /// The text, date and picture fields are overwritten when a work order loads, and the
        /// grids are refilled.
        /// </summary>
        private void EkraniTemizle()
        {
            txt_EkMaliyetTutar.EditValue = 0;
            txt_MaliyetAciklama.Text = string.Empty;
            txt_BirimMaliyet.EditValue = 0;
            txt_EkMaliyetCarpani.EditValue = 0;
            txt_NetBirimMaliyet.EditValue = 0;
            txt_NetUretilenMiktar.EditValue = 0;
            txt_ToplamMaliyet.EditValue = 0;
        }

        /// <summary>
        /// Fills the summary boxes from three data calls run in a fixed order: net produced
        /// quantity, realized total cost, then the saved summary record. The third step parses the
        /// boxes that the first two filled. A failed call shows a message box and the method
        /// continues, and any box it could not set keeps the zero from EkraniTemizle.
        /// </summary>
        private void GerceklesenMaliyetMasterGetir(string _IsEmriID)
        {
            //NetÜretilenMiktar
            cs_MetodDonen GerceklesenNetUretimMiktari = DalMaliyet.GerceklesenNetUretimMiktarGetir(_IsEmriID);
            if (GerceklesenNetUretimMiktari.Durum)
            {
                // An empty result means no quantity is recorded, and it is shown as 0. Otherwise
                // the text is parsed with decimal.Parse in the current culture. Text that does not
                // parse throws a FormatException.
                if (GerceklesenNetUretimMiktari.Deger.ToString() != string.Empty)
                {
                    txt_NetUretilenMiktar.EditValue = decimal.Parse(GerceklesenNetUretimMiktari.Deger.ToString());
                }
                else
                {
                    txt_NetUretilenMiktar.EditValue = 0;
                }
               

            }
            else
            {
                MessageBox.Show("GerceklesenNetUretimMiktarGetir() Hata:" + GerceklesenNetUretimMiktari.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //ToplamMaliyet
            cs_MetodDonen GerceklesenToplamMaliyetinHesaplanmasi = DalMaliyet.GerceklesenToplamMaliyetGetir(_IsEmriID);
            if(GerceklesenToplamMaliyetinHesaplanmasi.Durum)
            {
                // Stores the total as text, using "0" for an empty result. The saved-record step
                // and the save method later turn it back into a decimal with decimal.Parse.
                txt_ToplamMaliyet.EditValue = GerceklesenToplamMaliyetinHesaplanmasi.Deger.ToString() == string.Empty ? "0" : GerceklesenToplamMaliyetinHesaplanmasi.Deger.ToString();
            }
            else
            {
                MessageBox.Show("GerceklesenToplamMaliyetGetir() Hata:" + GerceklesenToplamMaliyetinHesaplanmasi.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //BirimMaliyet,Net Birim Malıyet
            cs_MetodDonen GerceklesenMaliyetMaster = DalMaliyet.GerceklesenMaliyetMasterGetir(_IsEmriID);
            if(GerceklesenMaliyetMaster.Durum)
            {
                cs_GerceklesenMaliyetMaster csGerceklesenMaliyetMaster = (cs_GerceklesenMaliyetMaster)GerceklesenMaliyetMaster.Deger;
                // A record with a null IsEmriID means no summary has been saved for this order. In
                // that case only the multiplier box is set to 0, and the unit cost boxes keep the
                // zeros from EkraniTemizle.
                if(csGerceklesenMaliyetMaster.IsEmriID!=null)
                {
                    txt_EkMaliyetTutar.EditValue = csGerceklesenMaliyetMaster.EkMaliyetTutar;
                    // Total cost is the realized cost read earlier plus the stored extra cost
                    // amount, so this step depends on the total-cost block above having already
                    // filled txt_ToplamMaliyet. For example, 1,000 realized plus 200 extra gives
                    // 1,200.
                    decimal ToplamMaliyet = decimal.Parse(txt_ToplamMaliyet.EditValue.ToString()) + decimal.Parse(txt_EkMaliyetTutar.EditValue.ToString());
                    decimal UretilenNetMiktar = decimal.Parse(txt_NetUretilenMiktar.EditValue.ToString());
                    // The stored multiplier is held as text and must parse as a decimal.
                    // decimal.Parse throws on empty or non-numeric text.
                    decimal EkMaliyetCarpani = decimal.Parse(csGerceklesenMaliyetMaster.EkMaliyetCarpani);
                    txt_MaliyetAciklama.Text = csGerceklesenMaliyetMaster.MaliyetAciklama;
                    // This check avoids dividing by zero, because decimal division by zero throws
                    // a DivideByZeroException. The multiplier box is filled only inside this
                    // branch, so it stays 0 when the quantity is not positive.
                    if (UretilenNetMiktar > 0)
                    {
                        // Unit cost is the combined total divided by the net quantity. For
                        // example, 1,200 over 400 units gives 3.
                        txt_BirimMaliyet.EditValue = (ToplamMaliyet) / UretilenNetMiktar;
                        txt_EkMaliyetCarpani.EditValue = EkMaliyetCarpani;

                        // Only a positive multiplier scales the unit cost. With 3 per unit and a
                        // multiplier of 1.1, the net unit cost is 3.3. A multiplier of zero or
                        // less leaves the net unit cost equal to the unit cost.
                        if (EkMaliyetCarpani > 0)
                        {
                            txt_NetBirimMaliyet.EditValue = (ToplamMaliyet) / UretilenNetMiktar * EkMaliyetCarpani;
                        }
                        else
                        {
                            txt_NetBirimMaliyet.EditValue = (ToplamMaliyet) / UretilenNetMiktar;
                        }
                    }
                    else
                    {
                        // When the quantity is zero or negative, both unit costs are zeroed. The
                        // quantity box is also forced to 0, so a negative quantity is not shown or
                        // saved.
                        txt_BirimMaliyet.EditValue = 0;
                        txt_NetBirimMaliyet.EditValue = 0;
                        txt_NetUretilenMiktar.EditValue = 0;
                    }
                }
                else
                {
                    txt_EkMaliyetCarpani.EditValue = 0;
                }
               
            }
            else
            {
                MessageBox.Show("GerceklesenMaliyetMasterGetir() Hata:" + GerceklesenMaliyetMaster.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

       

        /// <summary>
        /// Replaces the detail table's rows with those stored for the given work order. The ID text
        /// must parse as an int, or int.Parse throws.
        /// </summary>
        private void GerceklesenMaliyetDetayGetir(string _IsEmriID)
        {
            tbGerceklesenMaliyetDetayTableAdapter.Fill(ds_GerceklesenMaliyetDetay.tbGerceklesenMaliyetDetay, int.Parse(_IsEmriID));
        }


        private void GerceklesenMaliyetEkMaliyetGetir(string _IsEmriID)
        {
            // Takes the work order ID from the lookup's current value, not from the parameter. A
            // work order therefore has to be selected when this runs, and its value must parse as
            // an int.
            tbkct_UrtGerceklesenMaliyetEkMaliyetTableAdapter.Fill(ds_GerceklesenMaliyetEkMaliyet.tbkct_UrtGerceklesenMaliyetEkMaliyet, int.Parse(srcLkp_IsEmriKodu.EditValue.ToString()));
        }

        /// <summary>
        /// Builds the summary record from the boxes and the lookup, and sends it to Dal_Maliyet in
        /// a single call. Both user fields get the current user name. Whether a row is inserted or
        /// updated is left to the data layer.
        /// </summary>
        private void GerceklesenMaliyetMasterKaydet()
        {
            cs_GerceklesenMaliyetMaster Satir = new cs_GerceklesenMaliyetMaster
            {
                GuncelleyenKullanici = Dal.csKullanici.KullaniciAdi,
                KayitEdenKullanici = Dal.csKullanici.KullaniciAdi,
                IsEmriID = srcLkp_IsEmriKodu.EditValue.ToString(),
                EkMaliyetCarpani = txt_EkMaliyetCarpani.EditValue.ToString(),
                BirimMaliyet = txt_BirimMaliyet.EditValue.ToString(),
                NetBirimMaliyet = txt_NetBirimMaliyet.EditValue.ToString(),
                NetUretilenMiktar = txt_NetUretilenMiktar.EditValue.ToString(),
                ToplamMaliyet = (decimal.Parse(txt_ToplamMaliyet.EditValue.ToString()) +decimal.Parse(txt_EkMaliyetTutar.EditValue.ToString())) .ToString(),
                MaliyetAciklama = txt_MaliyetAciklama.Text,
                EkMaliyetTutar = txt_EkMaliyetTutar.EditValue.ToString()

            };


            // On success nothing else happens. On failure the data layer's error text is shown and
            // the form keeps its values.
            cs_MetodDonen CSGerceklesenMaliyetMaster = DalMaliyet.GerceklesenMaliyetMasterKaydet(Satir);
            if (CSGerceklesenMaliyetMaster.Durum)
            {
               
            }
            else
            {
                MessageBox.Show("GerceklesenMaliyetMasterKaydet() Hata:" + CSGerceklesenMaliyetMaster.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends each grid row to the data layer as a separate save-or-update call, then reloads
        /// the grid. Every cell is passed as text, and the work order ID is taken from the lookup
        /// rather than from the row.
        /// </summary>
        private void GerceklesenMaliyetDetayKaydet()
        {
            for (int i = 0; i < gw_GerceklesenMaliyet.RowCount; i++)
            {
                // Only rows for which IsDataRow is true are turned into records.
                if(gw_GerceklesenMaliyet.IsDataRow(i))
                {
                    cs_GerceklesenMaliyetDetaySatir Satir = new cs_GerceklesenMaliyetDetaySatir();
                    Satir.DovizCinsi = gw_GerceklesenMaliyet.GetRowCellValue(i, colDövizCinsi_gwDetay).ToString();
                    Satir.DovizFiyat = gw_GerceklesenMaliyet.GetRowCellValue(i, colDövizFiyat_gwDetay).ToString();
                    Satir.DovizKuru = gw_GerceklesenMaliyet.GetRowCellValue(i, colDövizKuru_gwDetay).ToString();
                    Satir.DovizTutar = gw_GerceklesenMaliyet.GetRowCellValue(i, colDövizTutar_gwDetay).ToString();
                    Satir.HFiyat = gw_GerceklesenMaliyet.GetRowCellValue(i, colFiyatTL_gwDetay).ToString();
                    Satir.HMiktar = gw_GerceklesenMaliyet.GetRowCellValue(i, colStokMiktar_gwDetay).ToString();
                    Satir.HModelKodu = gw_GerceklesenMaliyet.GetRowCellValue(i, colStokModelKodu_gwDetay).ToString();
                    Satir.HTutar = gw_GerceklesenMaliyet.GetRowCellValue(i, colTutarTL_gwDetay).ToString();
                    Satir.IsEmriID = srcLkp_IsEmriKodu.EditValue.ToString();
                    // The row's detail ID goes along with the record, which lets the data layer
                    // tell which stored row it belongs to.
                    Satir.MaliyetDetayID = gw_GerceklesenMaliyet.GetRowCellValue(i, colMaliyetDetayID_gwDetay).ToString();
                    Satir.MaliyetDetayTipID = gw_GerceklesenMaliyet.GetRowCellValue(i, colMaliyetTipi_gwDetay).ToString();

                    // A failed row shows its own message and the loop goes on with the next row.
                    // One save can therefore store some rows and not others.
                    cs_MetodDonen CSGerceklesenMaliyetDetay = DalMaliyet.GerceklesenMaliyetDetayKaydetGuncelle(Satir);
                    if (CSGerceklesenMaliyetDetay.Durum)
                    {

                    }
                    else
                    {
                        MessageBox.Show("GerceklesenMaliyetDetayKaydetGuncelle() Hata:" + CSGerceklesenMaliyetDetay.Deger.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                   
                }
               
            }
            // Runs after the loop so the grid is refilled from the database and shows what was
            // actually stored, not what was typed.
            GerceklesenMaliyetDetayGetir(srcLkp_IsEmriKodu.EditValue.ToString());
        }

        private void gw_GerceklesenMaliyet_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
        }

        /// <summary>
        /// Handles a change of the currency editor inside the detail grid. It always writes to the
        /// grid's focused row, which is the row being edited.
        /// </summary>
        private void repSrcLkp_DovizCinsi_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor, and it is cast to SearchLookUpEdit. The cast
            // throws an InvalidCastException if the handler is attached to any other editor type.
            DevExpress.XtraEditors.SearchLookUpEdit EditSearchLook = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            if (EditSearchLook.EditValue == null)
            {
                // A cleared currency falls back to TL. The foreign price and amount are zeroed and
                // the rate is set to 1.
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizCinsi_gwDetay, "TL");
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwDetay, 0);
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizTutar_gwDetay, 0);
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizKuru_gwDetay, 1);
            }
            else if (EditSearchLook.EditValue.ToString() == "TL")
            {
                
                // For TL the chosen currency stays in the cell. The foreign fields are zeroed and
                // the rate is set to 1, so no foreign figures remain on a TL row.
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizFiyat_gwDetay, 0);
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizTutar_gwDetay, 0);
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizKuru_gwDetay, 1);
            }
            else
            {
                // For any other currency only the currency code is written. The row's foreign
                // price, amount and rate are left as they were.
                gw_GerceklesenMaliyet.SetFocusedRowCellValue(colDövizCinsi_gwDetay, EditSearchLook.EditValue);
            }
        }

       
    }
}
