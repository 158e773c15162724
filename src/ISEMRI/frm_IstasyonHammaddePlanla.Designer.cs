namespace BRAVITIX.ISEMRI
{
    partial class frm_IstasyonHammaddePlanla
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_IstasyonHammaddePlanla));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_Kaydet = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabControl_Hammadde = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage_YeniHammadde = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.grd_IstasyonHammaddePlanlama = new DevExpress.XtraGrid.GridControl();
            this.tbModelRBKIstasyonHammaddeGirisiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_ModelRBKIstasyonHammaddeGirisi = new Ds_ModelRBKIstasyonHammaddeGirisi();
            this.gw_IstasyonHammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMamulStokID_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulModelKodu_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulRenkKodu_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulRenkAdi_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulBeden_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHammaddeStokID_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repSrcLkp_HammaddeStokID = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.tbHammaddeOzetStokRBKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_HammaddeOzetStokRBK = new Ds_HammaddeOzetStokRBK();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStokID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSarfMiktar_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repTxt_SarfMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDetayAciklama1_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repTxt_DetayAciklama1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDetayAciklama2_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repTxt_DetayAciklama2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDetayAciklama3_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repcmb_DetayAciklama3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDetayAciklama4_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repBtn_DetayAciklama4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDetayAciklama5_HammaddePlanlama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repTxt_DetayAciklama5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPage_KayitliHammadde = new DevExpress.XtraTab.XtraTabPage();
            this.grd_KayitliHammaddeler = new DevExpress.XtraGrid.GridControl();
            this.tbIsEmriKayitliHammaddelerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_IsEmriKayitliHammaddeler = new Ds_IsEmriKayitliHammaddeler();
            this.gw_KayitliHammaddeler = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsEmriID_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIstasyonID_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIstasyonSiraNo_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIstasyonAciklama_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHammaddeDepo_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulStokID_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulModelKodu_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulStokAdi_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulRenkKodu_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulRenkAdi_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMamulBeden_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBedenSira_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHammaddeStokID_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHammaddeRenkKodu_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHammaddeModelKodu_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHammaddeStokAdi_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHammaddeRenkAdi_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHammaddeBeden_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBirimMiktar_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repTxt_BirimMiktar_gwGirilenHammadde = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDetayAciklama4_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repBtn_DetayAciklama4_gwGirilenHammadde = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDetayAciklama5_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetayAciklama1_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetayAciklama2_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetayAciklama3_gwGirilenHammadde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCmb_KumasTipi_gwGirilenHammadde = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chk_EslesmeRenkBazindaYapilsin = new DevExpress.XtraEditors.CheckEdit();
            this.srcLkp_HammaddeModelKodu = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.tbModelKoduBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Ds_ModelKodu = new Ds_ModelKodu();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.srcLkp_IsEmriIstasyon = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.tbIsEmriSeciliIstasyonlarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_IsEmriSeciliIstasyonlar = new Ds_IsEmriSeciliIstasyonlar();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsEmriID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstasyonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstasyonAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstasyonTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstasyonTipiAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tbModelKoduAdapter = new BRAVITIX.Ds_ModelKoduTableAdapters.tbModelKoduTableAdapter();
            this.Erp = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tbIsEmriSeciliIstasyonlarTableAdapter = new BRAVITIX.ISEMRI.Ds_IsEmriSeciliIstasyonlarTableAdapters.tbIsEmriSeciliIstasyonlarTableAdapter();
            this.tbModelRBKIstasyonHammaddeGirisiTableAdapter = new BRAVITIX.ISEMRI.Ds_ModelRBKIstasyonHammaddeGirisiTableAdapters.tbModelRBKIstasyonHammaddeGirisiTableAdapter();
            this.tbIsEmriKayitliHammaddelerTableAdapter = new BRAVITIX.ISEMRI.Ds_IsEmriKayitliHammaddelerTableAdapters.tbIsEmriKayitliHammaddelerTableAdapter();
            this.tbHammaddeOzetStokRBKTableAdapter = new BRAVITIX.ISEMRI.Ds_HammaddeOzetStokRBKTableAdapters.tbHammaddeOzetStokRBKTableAdapter();
            this.contextMenu_gwGirimisHammaddeler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ds_HammaddePartiKodlariGetir = new Ds_HammaddePartiKodlariGetir();
            this.tbHammaddePartiKodlariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbHammaddePartiKodlariTableAdapter = new BRAVITIX.ISEMRI.Ds_HammaddePartiKodlariGetirTableAdapters.tbHammaddePartiKodlariTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Hammadde)).BeginInit();
            this.tabControl_Hammadde.SuspendLayout();
            this.tabPage_YeniHammadde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_IstasyonHammaddePlanlama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModelRBKIstasyonHammaddeGirisiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_ModelRBKIstasyonHammaddeGirisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_IstasyonHammaddePlanlama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSrcLkp_HammaddeStokID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHammaddeOzetStokRBKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_HammaddeOzetStokRBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_SarfMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_DetayAciklama1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_DetayAciklama2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmb_DetayAciklama3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtn_DetayAciklama4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_DetayAciklama5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.tabPage_KayitliHammadde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_KayitliHammaddeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsEmriKayitliHammaddelerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_IsEmriKayitliHammaddeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_KayitliHammaddeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_BirimMiktar_gwGirilenHammadde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtn_DetayAciklama4_gwGirilenHammadde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmb_KumasTipi_gwGirilenHammadde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_EslesmeRenkBazindaYapilsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_HammaddeModelKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModelKoduBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ds_ModelKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_IsEmriIstasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsEmriSeciliIstasyonlarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_IsEmriSeciliIstasyonlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Erp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_HammaddePartiKodlariGetir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHammaddePartiKodlariBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Kaydet});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Kaydet)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_Kaydet
            // 
            this.btn_Kaydet.Caption = "Kaydet";
            this.btn_Kaydet.Id = 0;
            this.btn_Kaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Kaydet.ImageOptions.Image")));
            this.btn_Kaydet.Name = "btn_Kaydet";
            this.btn_Kaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Kaydet_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1072, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 548);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1072, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 508);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1072, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 508);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabControl_Hammadde);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.srcLkp_IsEmriIstasyon);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 40);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1072, 508);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabControl_Hammadde
            // 
            this.tabControl_Hammadde.Location = new System.Drawing.Point(12, 130);
            this.tabControl_Hammadde.Name = "tabControl_Hammadde";
            this.tabControl_Hammadde.SelectedTabPage = this.tabPage_YeniHammadde;
            this.tabControl_Hammadde.Size = new System.Drawing.Size(1048, 366);
            this.tabControl_Hammadde.TabIndex = 7;
            this.tabControl_Hammadde.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage_YeniHammadde,
            this.tabPage_KayitliHammadde});
            // 
            // tabPage_YeniHammadde
            // 
            this.tabPage_YeniHammadde.Controls.Add(this.layoutControl3);
            this.tabPage_YeniHammadde.Name = "tabPage_YeniHammadde";
            this.tabPage_YeniHammadde.Size = new System.Drawing.Size(1046, 341);
            this.tabPage_YeniHammadde.Text = "Hammadde Girişi";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.grd_IstasyonHammaddePlanlama);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1046, 341);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // grd_IstasyonHammaddePlanlama
            // 
            this.grd_IstasyonHammaddePlanlama.DataSource = this.tbModelRBKIstasyonHammaddeGirisiBindingSource;
            this.grd_IstasyonHammaddePlanlama.Location = new System.Drawing.Point(12, 12);
            this.grd_IstasyonHammaddePlanlama.MainView = this.gw_IstasyonHammaddePlanlama;
            this.grd_IstasyonHammaddePlanlama.MenuManager = this.barManager1;
            this.grd_IstasyonHammaddePlanlama.Name = "grd_IstasyonHammaddePlanlama";
            this.grd_IstasyonHammaddePlanlama.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTxt_SarfMiktar,
            this.repSrcLkp_HammaddeStokID,
            this.repcmb_DetayAciklama3,
            this.repBtn_DetayAciklama4,
            this.repTxt_DetayAciklama1,
            this.repTxt_DetayAciklama2,
            this.repTxt_DetayAciklama5});
            this.grd_IstasyonHammaddePlanlama.Size = new System.Drawing.Size(1022, 317);
            this.grd_IstasyonHammaddePlanlama.TabIndex = 6;
            this.grd_IstasyonHammaddePlanlama.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_IstasyonHammaddePlanlama});
            // 
            // tbModelRBKIstasyonHammaddeGirisiBindingSource
            // 
            this.tbModelRBKIstasyonHammaddeGirisiBindingSource.DataMember = "tbModelRBKIstasyonHammaddeGirisi";
            this.tbModelRBKIstasyonHammaddeGirisiBindingSource.DataSource = this.ds_ModelRBKIstasyonHammaddeGirisi;
            // 
            // ds_ModelRBKIstasyonHammaddeGirisi
            // 
            this.ds_ModelRBKIstasyonHammaddeGirisi.DataSetName = "Ds_ModelRBKIstasyonHammaddeGirisi";
            this.ds_ModelRBKIstasyonHammaddeGirisi.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gw_IstasyonHammaddePlanlama
            // 
            this.gw_IstasyonHammaddePlanlama.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gw_IstasyonHammaddePlanlama.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gw_IstasyonHammaddePlanlama.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gw_IstasyonHammaddePlanlama.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gw_IstasyonHammaddePlanlama.ColumnPanelRowHeight = 50;
            this.gw_IstasyonHammaddePlanlama.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colMamulStokID_HammaddePlanlama,
            this.colMamulModelKodu_HammaddePlanlama,
            this.colMamulRenkKodu_HammaddePlanlama,
            this.colMamulRenkAdi_HammaddePlanlama,
            this.colMamulBeden_HammaddePlanlama,
            this.colHammaddeStokID_HammaddePlanlama,
            this.colSarfMiktar_HammaddePlanlama,
            this.colDetayAciklama1_HammaddePlanlama,
            this.colDetayAciklama2_HammaddePlanlama,
            this.colDetayAciklama3_HammaddePlanlama,
            this.colDetayAciklama4_HammaddePlanlama,
            this.colDetayAciklama5_HammaddePlanlama});
            this.gw_IstasyonHammaddePlanlama.GridControl = this.grd_IstasyonHammaddePlanlama;
            this.gw_IstasyonHammaddePlanlama.Name = "gw_IstasyonHammaddePlanlama";
            this.gw_IstasyonHammaddePlanlama.OptionsNavigation.EnterMoveNextColumn = true;
            this.gw_IstasyonHammaddePlanlama.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gw_IstasyonHammaddePlanlama.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gw_IstasyonHammaddePlanlama.OptionsView.ColumnAutoWidth = false;
            this.gw_IstasyonHammaddePlanlama.OptionsView.ShowGroupPanel = false;
            this.gw_IstasyonHammaddePlanlama.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gw_IstasyonHammaddePlanlama_FocusedColumnChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand1.Caption = "ÜRETİLECEK MODEL KODU";
            this.gridBand1.Columns.Add(this.colMamulStokID_HammaddePlanlama);
            this.gridBand1.Columns.Add(this.colMamulModelKodu_HammaddePlanlama);
            this.gridBand1.Columns.Add(this.colMamulRenkKodu_HammaddePlanlama);
            this.gridBand1.Columns.Add(this.colMamulRenkAdi_HammaddePlanlama);
            this.gridBand1.Columns.Add(this.colMamulBeden_HammaddePlanlama);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.RowCount = 2;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 300;
            // 
            // colMamulStokID_HammaddePlanlama
            // 
            this.colMamulStokID_HammaddePlanlama.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colMamulStokID_HammaddePlanlama.AppearanceCell.Options.UseBackColor = true;
            this.colMamulStokID_HammaddePlanlama.FieldName = "MamulStokID";
            this.colMamulStokID_HammaddePlanlama.Name = "colMamulStokID_HammaddePlanlama";
            this.colMamulStokID_HammaddePlanlama.OptionsColumn.AllowEdit = false;
            this.colMamulStokID_HammaddePlanlama.OptionsColumn.ReadOnly = true;
            // 
            // colMamulModelKodu_HammaddePlanlama
            // 
            this.colMamulModelKodu_HammaddePlanlama.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colMamulModelKodu_HammaddePlanlama.AppearanceCell.Options.UseBackColor = true;
            this.colMamulModelKodu_HammaddePlanlama.FieldName = "MamulModelKodu";
            this.colMamulModelKodu_HammaddePlanlama.Name = "colMamulModelKodu_HammaddePlanlama";
            this.colMamulModelKodu_HammaddePlanlama.OptionsColumn.AllowEdit = false;
            this.colMamulModelKodu_HammaddePlanlama.OptionsColumn.ReadOnly = true;
            this.colMamulModelKodu_HammaddePlanlama.Visible = true;
            // 
            // colMamulRenkKodu_HammaddePlanlama
            // 
            this.colMamulRenkKodu_HammaddePlanlama.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colMamulRenkKodu_HammaddePlanlama.AppearanceCell.Options.UseBackColor = true;
            this.colMamulRenkKodu_HammaddePlanlama.FieldName = "MamulRenkKodu";
            this.colMamulRenkKodu_HammaddePlanlama.Name = "colMamulRenkKodu_HammaddePlanlama";
            this.colMamulRenkKodu_HammaddePlanlama.OptionsColumn.AllowEdit = false;
            this.colMamulRenkKodu_HammaddePlanlama.OptionsColumn.ReadOnly = true;
            this.colMamulRenkKodu_HammaddePlanlama.Visible = true;
            // 
            // colMamulRenkAdi_HammaddePlanlama
            // 
            this.colMamulRenkAdi_HammaddePlanlama.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colMamulRenkAdi_HammaddePlanlama.AppearanceCell.Options.UseBackColor = true;
            this.colMamulRenkAdi_HammaddePlanlama.FieldName = "MamulRenkAdi";
            this.colMamulRenkAdi_HammaddePlanlama.Name = "colMamulRenkAdi_HammaddePlanlama";
            this.colMamulRenkAdi_HammaddePlanlama.OptionsColumn.AllowEdit = false;
            this.colMamulRenkAdi_HammaddePlanlama.OptionsColumn.ReadOnly = true;
            this.colMamulRenkAdi_HammaddePlanlama.Visible = true;
            // 
            // colMamulBeden_HammaddePlanlama
            // 
            this.colMamulBeden_HammaddePlanlama.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colMamulBeden_HammaddePlanlama.AppearanceCell.Options.UseBackColor = true;
            this.colMamulBeden_HammaddePlanlama.FieldName = "MamulBeden";
            this.colMamulBeden_HammaddePlanlama.Name = "colMamulBeden_HammaddePlanlama";
            this.colMamulBeden_HammaddePlanlama.OptionsColumn.AllowEdit = false;
            this.colMamulBeden_HammaddePlanlama.OptionsColumn.ReadOnly = true;
            this.colMamulBeden_HammaddePlanlama.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "SARF EDİLECEK HAMMADE STOK";
            this.gridBand2.Columns.Add(this.colHammaddeStokID_HammaddePlanlama);
            this.gridBand2.Columns.Add(this.colSarfMiktar_HammaddePlanlama);
            this.gridBand2.Columns.Add(this.colDetayAciklama1_HammaddePlanlama);
            this.gridBand2.Columns.Add(this.colDetayAciklama2_HammaddePlanlama);
            this.gridBand2.Columns.Add(this.colDetayAciklama3_HammaddePlanlama);
            this.gridBand2.Columns.Add(this.colDetayAciklama4_HammaddePlanlama);
            this.gridBand2.Columns.Add(this.colDetayAciklama5_HammaddePlanlama);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 625;
            // 
            // colHammaddeStokID_HammaddePlanlama
            // 
            this.colHammaddeStokID_HammaddePlanlama.Caption = "Hammade RBK";
            this.colHammaddeStokID_HammaddePlanlama.ColumnEdit = this.repSrcLkp_HammaddeStokID;
            this.colHammaddeStokID_HammaddePlanlama.FieldName = "HammaddeStokID";
            this.colHammaddeStokID_HammaddePlanlama.Name = "colHammaddeStokID_HammaddePlanlama";
            this.colHammaddeStokID_HammaddePlanlama.Visible = true;
            this.colHammaddeStokID_HammaddePlanlama.Width = 125;
            // 
            // repSrcLkp_HammaddeStokID
            // 
            this.repSrcLkp_HammaddeStokID.AllowMouseWheel = false;
            this.repSrcLkp_HammaddeStokID.AutoHeight = false;
            this.repSrcLkp_HammaddeStokID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSrcLkp_HammaddeStokID.DataSource = this.tbHammaddeOzetStokRBKBindingSource;
            this.repSrcLkp_HammaddeStokID.DisplayMember = "StokAdi";
            this.repSrcLkp_HammaddeStokID.Name = "repSrcLkp_HammaddeStokID";
            this.repSrcLkp_HammaddeStokID.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repSrcLkp_HammaddeStokID.ValueMember = "StokID";
            this.repSrcLkp_HammaddeStokID.EditValueChanged += new System.EventHandler(this.repSrcLkp_HammaddeStokID_EditValueChanged);
            // 
            // tbHammaddeOzetStokRBKBindingSource
            // 
            this.tbHammaddeOzetStokRBKBindingSource.DataMember = "tbHammaddeOzetStokRBK";
            this.tbHammaddeOzetStokRBKBindingSource.DataSource = this.ds_HammaddeOzetStokRBK;
            this.tbHammaddeOzetStokRBKBindingSource.CurrentChanged += new System.EventHandler(this.tbHammaddeOzetStokRBKBindingSource_CurrentChanged);
            // 
            // ds_HammaddeOzetStokRBK
            // 
            this.ds_HammaddeOzetStokRBK.DataSetName = "Ds_HammaddeOzetStokRBK";
            this.ds_HammaddeOzetStokRBK.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStokID,
            this.colStokAdi});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colStokID
            // 
            this.colStokID.FieldName = "StokID";
            this.colStokID.Name = "colStokID";
            // 
            // colStokAdi
            // 
            this.colStokAdi.FieldName = "StokAdi";
            this.colStokAdi.Name = "colStokAdi";
            this.colStokAdi.Visible = true;
            this.colStokAdi.VisibleIndex = 0;
            // 
            // colSarfMiktar_HammaddePlanlama
            // 
            this.colSarfMiktar_HammaddePlanlama.ColumnEdit = this.repTxt_SarfMiktar;
            this.colSarfMiktar_HammaddePlanlama.FieldName = "SarfMiktar";
            this.colSarfMiktar_HammaddePlanlama.Name = "colSarfMiktar_HammaddePlanlama";
            this.colSarfMiktar_HammaddePlanlama.Visible = true;
            this.colSarfMiktar_HammaddePlanlama.Width = 125;
            // 
            // repTxt_SarfMiktar
            // 
            this.repTxt_SarfMiktar.AllowMouseWheel = false;
            this.repTxt_SarfMiktar.Appearance.Options.UseTextOptions = true;
            this.repTxt_SarfMiktar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repTxt_SarfMiktar.AutoHeight = false;
            this.repTxt_SarfMiktar.Mask.EditMask = "n3";
            this.repTxt_SarfMiktar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repTxt_SarfMiktar.Mask.UseMaskAsDisplayFormat = true;
            this.repTxt_SarfMiktar.Name = "repTxt_SarfMiktar";
            this.repTxt_SarfMiktar.EditValueChanged += new System.EventHandler(this.repTxt_SarfMiktar_EditValueChanged);
            this.repTxt_SarfMiktar.Leave += new System.EventHandler(this.repTxt_SarfMiktar_Leave);
            // 
            // colDetayAciklama1_HammaddePlanlama
            // 
            this.colDetayAciklama1_HammaddePlanlama.Caption = "En";
            this.colDetayAciklama1_HammaddePlanlama.ColumnEdit = this.repTxt_DetayAciklama1;
            this.colDetayAciklama1_HammaddePlanlama.FieldName = "DetayAciklama1";
            this.colDetayAciklama1_HammaddePlanlama.Name = "colDetayAciklama1_HammaddePlanlama";
            this.colDetayAciklama1_HammaddePlanlama.Visible = true;
            // 
            // repTxt_DetayAciklama1
            // 
            this.repTxt_DetayAciklama1.AutoHeight = false;
            this.repTxt_DetayAciklama1.Name = "repTxt_DetayAciklama1";
            // 
            // colDetayAciklama2_HammaddePlanlama
            // 
            this.colDetayAciklama2_HammaddePlanlama.Caption = "Gramaj";
            this.colDetayAciklama2_HammaddePlanlama.ColumnEdit = this.repTxt_DetayAciklama2;
            this.colDetayAciklama2_HammaddePlanlama.FieldName = "DetayAciklama2";
            this.colDetayAciklama2_HammaddePlanlama.Name = "colDetayAciklama2_HammaddePlanlama";
            this.colDetayAciklama2_HammaddePlanlama.Visible = true;
            // 
            // repTxt_DetayAciklama2
            // 
            this.repTxt_DetayAciklama2.AutoHeight = false;
            this.repTxt_DetayAciklama2.Name = "repTxt_DetayAciklama2";
            // 
            // colDetayAciklama3_HammaddePlanlama
            // 
            this.colDetayAciklama3_HammaddePlanlama.Caption = "Kumaş Tipi";
            this.colDetayAciklama3_HammaddePlanlama.ColumnEdit = this.repcmb_DetayAciklama3;
            this.colDetayAciklama3_HammaddePlanlama.FieldName = "DetayAciklama3";
            this.colDetayAciklama3_HammaddePlanlama.Name = "colDetayAciklama3_HammaddePlanlama";
            this.colDetayAciklama3_HammaddePlanlama.Visible = true;
            // 
            // repcmb_DetayAciklama3
            // 
            this.repcmb_DetayAciklama3.AutoHeight = false;
            this.repcmb_DetayAciklama3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcmb_DetayAciklama3.Items.AddRange(new object[] {
            " ",
            "Ana Kumaş",
            "Garni",
            "Alt Kumaş"});
            this.repcmb_DetayAciklama3.Name = "repcmb_DetayAciklama3";
            // 
            // colDetayAciklama4_HammaddePlanlama
            // 
            this.colDetayAciklama4_HammaddePlanlama.Caption = "Parti Kodu";
            this.colDetayAciklama4_HammaddePlanlama.ColumnEdit = this.repBtn_DetayAciklama4;
            this.colDetayAciklama4_HammaddePlanlama.FieldName = "DetayAciklama4";
            this.colDetayAciklama4_HammaddePlanlama.Name = "colDetayAciklama4_HammaddePlanlama";
            this.colDetayAciklama4_HammaddePlanlama.Visible = true;
            // 
            // repBtn_DetayAciklama4
            // 
            this.repBtn_DetayAciklama4.AutoHeight = false;
            this.repBtn_DetayAciklama4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtn_DetayAciklama4.Name = "repBtn_DetayAciklama4";
            this.repBtn_DetayAciklama4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtn_DetayAciklama4_ButtonClick);
            // 
            // colDetayAciklama5_HammaddePlanlama
            // 
            this.colDetayAciklama5_HammaddePlanlama.ColumnEdit = this.repTxt_DetayAciklama5;
            this.colDetayAciklama5_HammaddePlanlama.FieldName = "DetayAciklama5";
            this.colDetayAciklama5_HammaddePlanlama.Name = "colDetayAciklama5_HammaddePlanlama";
            this.colDetayAciklama5_HammaddePlanlama.Visible = true;
            // 
            // repTxt_DetayAciklama5
            // 
            this.repTxt_DetayAciklama5.AutoHeight = false;
            this.repTxt_DetayAciklama5.Name = "repTxt_DetayAciklama5";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1046, 341);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grd_IstasyonHammaddePlanlama;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1026, 321);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabPage_KayitliHammadde
            // 
            this.tabPage_KayitliHammadde.Controls.Add(this.grd_KayitliHammaddeler);
            this.tabPage_KayitliHammadde.Name = "tabPage_KayitliHammadde";
            this.tabPage_KayitliHammadde.Size = new System.Drawing.Size(1046, 341);
            this.tabPage_KayitliHammadde.Text = "Girilen Hammaddeler";
            // 
            // grd_KayitliHammaddeler
            // 
            this.grd_KayitliHammaddeler.DataSource = this.tbIsEmriKayitliHammaddelerBindingSource;
            this.grd_KayitliHammaddeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_KayitliHammaddeler.Location = new System.Drawing.Point(0, 0);
            this.grd_KayitliHammaddeler.MainView = this.gw_KayitliHammaddeler;
            this.grd_KayitliHammaddeler.MenuManager = this.barManager1;
            this.grd_KayitliHammaddeler.Name = "grd_KayitliHammaddeler";
            this.grd_KayitliHammaddeler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtn_DetayAciklama4_gwGirilenHammadde,
            this.repCmb_KumasTipi_gwGirilenHammadde,
            this.repTxt_BirimMiktar_gwGirilenHammadde});
            this.grd_KayitliHammaddeler.Size = new System.Drawing.Size(1046, 341);
            this.grd_KayitliHammaddeler.TabIndex = 0;
            this.grd_KayitliHammaddeler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_KayitliHammaddeler});
            // 
            // tbIsEmriKayitliHammaddelerBindingSource
            // 
            this.tbIsEmriKayitliHammaddelerBindingSource.DataMember = "tbIsEmriKayitliHammaddeler";
            this.tbIsEmriKayitliHammaddelerBindingSource.DataSource = this.ds_IsEmriKayitliHammaddeler;
            // 
            // ds_IsEmriKayitliHammaddeler
            // 
            this.ds_IsEmriKayitliHammaddeler.DataSetName = "Ds_IsEmriKayitliHammaddeler";
            this.ds_IsEmriKayitliHammaddeler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gw_KayitliHammaddeler
            // 
            this.gw_KayitliHammaddeler.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gw_KayitliHammaddeler.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gw_KayitliHammaddeler.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gw_KayitliHammaddeler.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand4});
            this.gw_KayitliHammaddeler.ColumnPanelRowHeight = 50;
            this.gw_KayitliHammaddeler.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIsEmriID_gwGirilenHammadde,
            this.colIstasyonID_gwGirilenHammadde,
            this.colIstasyonSiraNo_gwGirilenHammadde,
            this.colIstasyonAciklama_gwGirilenHammadde,
            this.colHammaddeDepo_gwGirilenHammadde,
            this.colMamulStokID_gwGirilenHammadde,
            this.colMamulModelKodu_gwGirilenHammadde,
            this.colMamulStokAdi_gwGirilenHammadde,
            this.colMamulRenkKodu_gwGirilenHammadde,
            this.colMamulRenkAdi_gwGirilenHammadde,
            this.colMamulBeden_gwGirilenHammadde,
            this.colBedenSira_gwGirilenHammadde,
            this.colHammaddeStokID_gwGirilenHammadde,
            this.colHammaddeModelKodu_gwGirilenHammadde,
            this.colHammaddeStokAdi_gwGirilenHammadde,
            this.colHammaddeRenkKodu_gwGirilenHammadde,
            this.colHammaddeRenkAdi_gwGirilenHammadde,
            this.colHammaddeBeden_gwGirilenHammadde,
            this.colBirimMiktar_gwGirilenHammadde,
            this.colDetayAciklama1_gwGirilenHammadde,
            this.colDetayAciklama2_gwGirilenHammadde,
            this.colDetayAciklama3_gwGirilenHammadde,
            this.colDetayAciklama4_gwGirilenHammadde,
            this.colDetayAciklama5_gwGirilenHammadde});
            this.gw_KayitliHammaddeler.CustomizationFormBounds = new System.Drawing.Rectangle(622, 324, 266, 418);
            this.gw_KayitliHammaddeler.GridControl = this.grd_KayitliHammaddeler;
            this.gw_KayitliHammaddeler.GroupCount = 1;
            this.gw_KayitliHammaddeler.Name = "gw_KayitliHammaddeler";
            this.gw_KayitliHammaddeler.OptionsBehavior.AutoExpandAllGroups = true;
            this.gw_KayitliHammaddeler.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gw_KayitliHammaddeler.OptionsNavigation.EnterMoveNextColumn = true;
            this.gw_KayitliHammaddeler.OptionsView.ColumnAutoWidth = false;
            this.gw_KayitliHammaddeler.OptionsView.ShowGroupPanel = false;
            this.gw_KayitliHammaddeler.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIstasyonAciklama_gwGirilenHammadde, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBedenSira_gwGirilenHammadde, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gw_KayitliHammaddeler.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gw_KayitliHammaddeler_FocusedColumnChanged);
            this.gw_KayitliHammaddeler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gw_KayitliHammaddeler_KeyDown);
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "ÜRETİLECEK MODEL ";
            this.gridBand3.Columns.Add(this.colIsEmriID_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colIstasyonID_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colIstasyonSiraNo_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colIstasyonAciklama_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colHammaddeDepo_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colMamulStokID_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colMamulModelKodu_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colMamulStokAdi_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colMamulRenkKodu_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colMamulRenkAdi_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colMamulBeden_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colBedenSira_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colHammaddeStokID_gwGirilenHammadde);
            this.gridBand3.Columns.Add(this.colHammaddeRenkKodu_gwGirilenHammadde);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.RowCount = 2;
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 308;
            // 
            // colIsEmriID_gwGirilenHammadde
            // 
            this.colIsEmriID_gwGirilenHammadde.FieldName = "IsEmriID";
            this.colIsEmriID_gwGirilenHammadde.Name = "colIsEmriID_gwGirilenHammadde";
            this.colIsEmriID_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colIsEmriID_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsEmriID_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colIstasyonID_gwGirilenHammadde
            // 
            this.colIstasyonID_gwGirilenHammadde.FieldName = "IstasyonID";
            this.colIstasyonID_gwGirilenHammadde.Name = "colIstasyonID_gwGirilenHammadde";
            this.colIstasyonID_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colIstasyonID_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIstasyonID_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colIstasyonSiraNo_gwGirilenHammadde
            // 
            this.colIstasyonSiraNo_gwGirilenHammadde.FieldName = "IstasyonSiraNo";
            this.colIstasyonSiraNo_gwGirilenHammadde.Name = "colIstasyonSiraNo_gwGirilenHammadde";
            this.colIstasyonSiraNo_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colIstasyonSiraNo_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIstasyonSiraNo_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colIstasyonAciklama_gwGirilenHammadde
            // 
            this.colIstasyonAciklama_gwGirilenHammadde.FieldName = "IstasyonAciklama";
            this.colIstasyonAciklama_gwGirilenHammadde.Name = "colIstasyonAciklama_gwGirilenHammadde";
            this.colIstasyonAciklama_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colIstasyonAciklama_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIstasyonAciklama_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colIstasyonAciklama_gwGirilenHammadde.Visible = true;
            this.colIstasyonAciklama_gwGirilenHammadde.Width = 83;
            // 
            // colHammaddeDepo_gwGirilenHammadde
            // 
            this.colHammaddeDepo_gwGirilenHammadde.FieldName = "HammaddeDepo";
            this.colHammaddeDepo_gwGirilenHammadde.Name = "colHammaddeDepo_gwGirilenHammadde";
            this.colHammaddeDepo_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeDepo_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeDepo_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colMamulStokID_gwGirilenHammadde
            // 
            this.colMamulStokID_gwGirilenHammadde.FieldName = "MamulStokID";
            this.colMamulStokID_gwGirilenHammadde.Name = "colMamulStokID_gwGirilenHammadde";
            this.colMamulStokID_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colMamulStokID_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMamulStokID_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colMamulModelKodu_gwGirilenHammadde
            // 
            this.colMamulModelKodu_gwGirilenHammadde.FieldName = "MamulModelKodu";
            this.colMamulModelKodu_gwGirilenHammadde.Name = "colMamulModelKodu_gwGirilenHammadde";
            this.colMamulModelKodu_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colMamulModelKodu_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMamulModelKodu_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colMamulStokAdi_gwGirilenHammadde
            // 
            this.colMamulStokAdi_gwGirilenHammadde.FieldName = "MamulStokAdi";
            this.colMamulStokAdi_gwGirilenHammadde.Name = "colMamulStokAdi_gwGirilenHammadde";
            this.colMamulStokAdi_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colMamulStokAdi_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMamulStokAdi_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colMamulStokAdi_gwGirilenHammadde.Visible = true;
            // 
            // colMamulRenkKodu_gwGirilenHammadde
            // 
            this.colMamulRenkKodu_gwGirilenHammadde.FieldName = "MamulRenkKodu";
            this.colMamulRenkKodu_gwGirilenHammadde.Name = "colMamulRenkKodu_gwGirilenHammadde";
            this.colMamulRenkKodu_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colMamulRenkKodu_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMamulRenkKodu_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colMamulRenkAdi_gwGirilenHammadde
            // 
            this.colMamulRenkAdi_gwGirilenHammadde.FieldName = "MamulRenkAdi";
            this.colMamulRenkAdi_gwGirilenHammadde.Name = "colMamulRenkAdi_gwGirilenHammadde";
            this.colMamulRenkAdi_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colMamulRenkAdi_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMamulRenkAdi_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colMamulRenkAdi_gwGirilenHammadde.Visible = true;
            // 
            // colMamulBeden_gwGirilenHammadde
            // 
            this.colMamulBeden_gwGirilenHammadde.FieldName = "MamulBeden";
            this.colMamulBeden_gwGirilenHammadde.Name = "colMamulBeden_gwGirilenHammadde";
            this.colMamulBeden_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colMamulBeden_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMamulBeden_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colMamulBeden_gwGirilenHammadde.Visible = true;
            // 
            // colBedenSira_gwGirilenHammadde
            // 
            this.colBedenSira_gwGirilenHammadde.FieldName = "BedenSira";
            this.colBedenSira_gwGirilenHammadde.Name = "colBedenSira_gwGirilenHammadde";
            this.colBedenSira_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colBedenSira_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBedenSira_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colBedenSira_gwGirilenHammadde.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colHammaddeStokID_gwGirilenHammadde
            // 
            this.colHammaddeStokID_gwGirilenHammadde.FieldName = "HammaddeStokID";
            this.colHammaddeStokID_gwGirilenHammadde.Name = "colHammaddeStokID_gwGirilenHammadde";
            this.colHammaddeStokID_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeStokID_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeStokID_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colHammaddeRenkKodu_gwGirilenHammadde
            // 
            this.colHammaddeRenkKodu_gwGirilenHammadde.FieldName = "HammaddeRenkKodu";
            this.colHammaddeRenkKodu_gwGirilenHammadde.Name = "colHammaddeRenkKodu_gwGirilenHammadde";
            this.colHammaddeRenkKodu_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeRenkKodu_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeRenkKodu_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "SARF EDİLECEK HAMMADDE";
            this.gridBand4.Columns.Add(this.colHammaddeModelKodu_gwGirilenHammadde);
            this.gridBand4.Columns.Add(this.colHammaddeStokAdi_gwGirilenHammadde);
            this.gridBand4.Columns.Add(this.colHammaddeRenkAdi_gwGirilenHammadde);
            this.gridBand4.Columns.Add(this.colHammaddeBeden_gwGirilenHammadde);
            this.gridBand4.Columns.Add(this.colBirimMiktar_gwGirilenHammadde);
            this.gridBand4.Columns.Add(this.colDetayAciklama4_gwGirilenHammadde);
            this.gridBand4.Columns.Add(this.colDetayAciklama5_gwGirilenHammadde);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 450;
            // 
            // colHammaddeModelKodu_gwGirilenHammadde
            // 
            this.colHammaddeModelKodu_gwGirilenHammadde.FieldName = "HammaddeModelKodu";
            this.colHammaddeModelKodu_gwGirilenHammadde.Name = "colHammaddeModelKodu_gwGirilenHammadde";
            this.colHammaddeModelKodu_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeModelKodu_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeModelKodu_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            // 
            // colHammaddeStokAdi_gwGirilenHammadde
            // 
            this.colHammaddeStokAdi_gwGirilenHammadde.Caption = "Hammadde Stok Adı";
            this.colHammaddeStokAdi_gwGirilenHammadde.FieldName = "HammaddeStokAdi";
            this.colHammaddeStokAdi_gwGirilenHammadde.Name = "colHammaddeStokAdi_gwGirilenHammadde";
            this.colHammaddeStokAdi_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeStokAdi_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeStokAdi_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colHammaddeStokAdi_gwGirilenHammadde.Visible = true;
            // 
            // colHammaddeRenkAdi_gwGirilenHammadde
            // 
            this.colHammaddeRenkAdi_gwGirilenHammadde.FieldName = "HammaddeRenkAdi";
            this.colHammaddeRenkAdi_gwGirilenHammadde.Name = "colHammaddeRenkAdi_gwGirilenHammadde";
            this.colHammaddeRenkAdi_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeRenkAdi_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeRenkAdi_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colHammaddeRenkAdi_gwGirilenHammadde.Visible = true;
            // 
            // colHammaddeBeden_gwGirilenHammadde
            // 
            this.colHammaddeBeden_gwGirilenHammadde.FieldName = "HammaddeBeden";
            this.colHammaddeBeden_gwGirilenHammadde.Name = "colHammaddeBeden_gwGirilenHammadde";
            this.colHammaddeBeden_gwGirilenHammadde.OptionsColumn.AllowEdit = false;
            this.colHammaddeBeden_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHammaddeBeden_gwGirilenHammadde.OptionsColumn.ReadOnly = true;
            this.colHammaddeBeden_gwGirilenHammadde.Visible = true;
            // 
            // colBirimMiktar_gwGirilenHammadde
            // 
            this.colBirimMiktar_gwGirilenHammadde.ColumnEdit = this.repTxt_BirimMiktar_gwGirilenHammadde;
            this.colBirimMiktar_gwGirilenHammadde.FieldName = "BirimMiktar";
            this.colBirimMiktar_gwGirilenHammadde.Name = "colBirimMiktar_gwGirilenHammadde";
            this.colBirimMiktar_gwGirilenHammadde.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBirimMiktar_gwGirilenHammadde.Visible = true;
            // 
            // repTxt_BirimMiktar_gwGirilenHammadde
            // 
            this.repTxt_BirimMiktar_gwGirilenHammadde.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repTxt_BirimMiktar_gwGirilenHammadde.AutoHeight = false;
            this.repTxt_BirimMiktar_gwGirilenHammadde.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repTxt_BirimMiktar_gwGirilenHammadde.Mask.UseMaskAsDisplayFormat = true;
            this.repTxt_BirimMiktar_gwGirilenHammadde.Name = "repTxt_BirimMiktar_gwGirilenHammadde";
            this.repTxt_BirimMiktar_gwGirilenHammadde.NullText = "0";
            // 
            // colDetayAciklama4_gwGirilenHammadde
            // 
            this.colDetayAciklama4_gwGirilenHammadde.Caption = "Parti";
            this.colDetayAciklama4_gwGirilenHammadde.ColumnEdit = this.repBtn_DetayAciklama4_gwGirilenHammadde;
            this.colDetayAciklama4_gwGirilenHammadde.FieldName = "DetayAciklama4";
            this.colDetayAciklama4_gwGirilenHammadde.Name = "colDetayAciklama4_gwGirilenHammadde";
            this.colDetayAciklama4_gwGirilenHammadde.Visible = true;
            // 
            // repBtn_DetayAciklama4_gwGirilenHammadde
            // 
            this.repBtn_DetayAciklama4_gwGirilenHammadde.AutoHeight = false;
            this.repBtn_DetayAciklama4_gwGirilenHammadde.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtn_DetayAciklama4_gwGirilenHammadde.Name = "repBtn_DetayAciklama4_gwGirilenHammadde";
            this.repBtn_DetayAciklama4_gwGirilenHammadde.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtn_DetayAciklama4_gwGirilenHammadde_ButtonClick);
            // 
            // colDetayAciklama5_gwGirilenHammadde
            // 
            this.colDetayAciklama5_gwGirilenHammadde.Caption = "Açıklama";
            this.colDetayAciklama5_gwGirilenHammadde.FieldName = "DetayAciklama5";
            this.colDetayAciklama5_gwGirilenHammadde.Name = "colDetayAciklama5_gwGirilenHammadde";
            this.colDetayAciklama5_gwGirilenHammadde.Visible = true;
            // 
            // colDetayAciklama1_gwGirilenHammadde
            // 
            this.colDetayAciklama1_gwGirilenHammadde.Caption = "En";
            this.colDetayAciklama1_gwGirilenHammadde.FieldName = "DetayAciklama1";
            this.colDetayAciklama1_gwGirilenHammadde.Name = "colDetayAciklama1_gwGirilenHammadde";
            this.colDetayAciklama1_gwGirilenHammadde.Visible = true;
            // 
            // colDetayAciklama2_gwGirilenHammadde
            // 
            this.colDetayAciklama2_gwGirilenHammadde.Caption = "Gramaj";
            this.colDetayAciklama2_gwGirilenHammadde.FieldName = "DetayAciklama2";
            this.colDetayAciklama2_gwGirilenHammadde.Name = "colDetayAciklama2_gwGirilenHammadde";
            this.colDetayAciklama2_gwGirilenHammadde.Visible = true;
            // 
            // colDetayAciklama3_gwGirilenHammadde
            // 
            this.colDetayAciklama3_gwGirilenHammadde.Caption = "Kumaş Tipi";
            this.colDetayAciklama3_gwGirilenHammadde.ColumnEdit = this.repCmb_KumasTipi_gwGirilenHammadde;
            this.colDetayAciklama3_gwGirilenHammadde.FieldName = "DetayAciklama3";
            this.colDetayAciklama3_gwGirilenHammadde.Name = "colDetayAciklama3_gwGirilenHammadde";
            this.colDetayAciklama3_gwGirilenHammadde.Visible = true;
            // 
            // repCmb_KumasTipi_gwGirilenHammadde
            // 
            this.repCmb_KumasTipi_gwGirilenHammadde.AutoHeight = false;
            this.repCmb_KumasTipi_gwGirilenHammadde.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmb_KumasTipi_gwGirilenHammadde.Items.AddRange(new object[] {
            " ",
            "Ana Kumaş",
            "Garni"});
            this.repCmb_KumasTipi_gwGirilenHammadde.Name = "repCmb_KumasTipi_gwGirilenHammadde";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 36);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1048, 90);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Sarf Malzeme Bilgisi";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.chk_EslesmeRenkBazindaYapilsin);
            this.layoutControl2.Controls.Add(this.srcLkp_HammaddeModelKodu);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1044, 65);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chk_EslesmeRenkBazindaYapilsin
            // 
            this.chk_EslesmeRenkBazindaYapilsin.EditValue = true;
            this.chk_EslesmeRenkBazindaYapilsin.Location = new System.Drawing.Point(12, 36);
            this.chk_EslesmeRenkBazindaYapilsin.MenuManager = this.barManager1;
            this.chk_EslesmeRenkBazindaYapilsin.Name = "chk_EslesmeRenkBazindaYapilsin";
            this.chk_EslesmeRenkBazindaYapilsin.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.chk_EslesmeRenkBazindaYapilsin.Properties.Appearance.Options.UseForeColor = true;
            this.chk_EslesmeRenkBazindaYapilsin.Properties.Caption = "Eşleşme Renk Bazında Yapılsın";
            this.chk_EslesmeRenkBazindaYapilsin.Size = new System.Drawing.Size(1003, 20);
            this.chk_EslesmeRenkBazindaYapilsin.StyleController = this.layoutControl2;
            this.chk_EslesmeRenkBazindaYapilsin.TabIndex = 5;
            // 
            // srcLkp_HammaddeModelKodu
            // 
            this.srcLkp_HammaddeModelKodu.Location = new System.Drawing.Point(135, 12);
            this.srcLkp_HammaddeModelKodu.MenuManager = this.barManager1;
            this.srcLkp_HammaddeModelKodu.Name = "srcLkp_HammaddeModelKodu";
            this.srcLkp_HammaddeModelKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.srcLkp_HammaddeModelKodu.Properties.DataSource = this.tbModelKoduBindingSource;
            this.srcLkp_HammaddeModelKodu.Properties.DisplayMember = "StokAdi";
            this.srcLkp_HammaddeModelKodu.Properties.PopupView = this.gridView1;
            this.srcLkp_HammaddeModelKodu.Properties.ValueMember = "ModelKodu";
            this.srcLkp_HammaddeModelKodu.Size = new System.Drawing.Size(880, 20);
            this.srcLkp_HammaddeModelKodu.StyleController = this.layoutControl2;
            this.srcLkp_HammaddeModelKodu.TabIndex = 4;
            this.srcLkp_HammaddeModelKodu.EditValueChanged += new System.EventHandler(this.srcLkp_HammaddeModelKodu_EditValueChanged);
            // 
            // tbModelKoduBindingSource
            // 
            this.tbModelKoduBindingSource.DataMember = "tbModelKodu";
            this.tbModelKoduBindingSource.DataSource = this.Ds_ModelKodu;
            // 
            // Ds_ModelKodu
            // 
            this.Ds_ModelKodu.DataSetName = "Ds_ModelKodu";
            this.Ds_ModelKodu.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1027, 68);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.srcLkp_HammaddeModelKodu;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1007, 24);
            this.layoutControlItem4.Text = "Hammadde Model Kodu";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chk_EslesmeRenkBazindaYapilsin;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1007, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // srcLkp_IsEmriIstasyon
            // 
            this.srcLkp_IsEmriIstasyon.Location = new System.Drawing.Point(189, 12);
            this.srcLkp_IsEmriIstasyon.MenuManager = this.barManager1;
            this.srcLkp_IsEmriIstasyon.Name = "srcLkp_IsEmriIstasyon";
            this.srcLkp_IsEmriIstasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.srcLkp_IsEmriIstasyon.Properties.DataSource = this.tbIsEmriSeciliIstasyonlarBindingSource;
            this.srcLkp_IsEmriIstasyon.Properties.DisplayMember = "IstasyonAciklama";
            this.srcLkp_IsEmriIstasyon.Properties.PopupView = this.searchLookUpEdit1View;
            this.srcLkp_IsEmriIstasyon.Properties.ValueMember = "IstasyonID";
            this.srcLkp_IsEmriIstasyon.Size = new System.Drawing.Size(871, 20);
            this.srcLkp_IsEmriIstasyon.StyleController = this.layoutControl1;
            this.srcLkp_IsEmriIstasyon.TabIndex = 4;
            this.srcLkp_IsEmriIstasyon.EditValueChanged += new System.EventHandler(this.srcLkp_IsEmriIstasyon_EditValueChanged);
            // 
            // tbIsEmriSeciliIstasyonlarBindingSource
            // 
            this.tbIsEmriSeciliIstasyonlarBindingSource.DataMember = "tbIsEmriSeciliIstasyonlar";
            this.tbIsEmriSeciliIstasyonlarBindingSource.DataSource = this.ds_IsEmriSeciliIstasyonlar;
            // 
            // ds_IsEmriSeciliIstasyonlar
            // 
            this.ds_IsEmriSeciliIstasyonlar.DataSetName = "Ds_IsEmriSeciliIstasyonlar";
            this.ds_IsEmriSeciliIstasyonlar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsEmriID,
            this.colIstasyonID,
            this.colIstasyonAciklama,
            this.colIstasyonTipi,
            this.colIstasyonTipiAciklama,
            this.colSiraNo});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colIsEmriID
            // 
            this.colIsEmriID.FieldName = "IsEmriID";
            this.colIsEmriID.Name = "colIsEmriID";
            // 
            // colIstasyonID
            // 
            this.colIstasyonID.FieldName = "IstasyonID";
            this.colIstasyonID.Name = "colIstasyonID";
            // 
            // colIstasyonAciklama
            // 
            this.colIstasyonAciklama.FieldName = "IstasyonAciklama";
            this.colIstasyonAciklama.Name = "colIstasyonAciklama";
            this.colIstasyonAciklama.Visible = true;
            this.colIstasyonAciklama.VisibleIndex = 0;
            // 
            // colIstasyonTipi
            // 
            this.colIstasyonTipi.FieldName = "IstasyonTipi";
            this.colIstasyonTipi.Name = "colIstasyonTipi";
            this.colIstasyonTipi.Visible = true;
            this.colIstasyonTipi.VisibleIndex = 1;
            // 
            // colIstasyonTipiAciklama
            // 
            this.colIstasyonTipiAciklama.FieldName = "IstasyonTipiAciklama";
            this.colIstasyonTipiAciklama.Name = "colIstasyonTipiAciklama";
            this.colIstasyonTipiAciklama.Visible = true;
            this.colIstasyonTipiAciklama.VisibleIndex = 2;
            // 
            // colSiraNo
            // 
            this.colSiraNo.FieldName = "SiraNo";
            this.colSiraNo.Name = "colSiraNo";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1072, 508);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.srcLkp_IsEmriIstasyon;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1052, 24);
            this.layoutControlItem1.Text = "Planlama Yapılacak İstasyon ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(1052, 94);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(1052, 94);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1052, 94);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tabControl_Hammadde;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1052, 370);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tbModelKoduAdapter
            // 
            this.tbModelKoduAdapter.ClearBeforeFill = true;
            // 
            // Erp
            // 
            this.Erp.ContainerControl = this;
            // 
            // tbIsEmriSeciliIstasyonlarTableAdapter
            // 
            this.tbIsEmriSeciliIstasyonlarTableAdapter.ClearBeforeFill = true;
            // 
            // tbModelRBKIstasyonHammaddeGirisiTableAdapter
            // 
            this.tbModelRBKIstasyonHammaddeGirisiTableAdapter.ClearBeforeFill = true;
            // 
            // tbIsEmriKayitliHammaddelerTableAdapter
            // 
            this.tbIsEmriKayitliHammaddelerTableAdapter.ClearBeforeFill = true;
            // 
            // tbHammaddeOzetStokRBKTableAdapter
            // 
            this.tbHammaddeOzetStokRBKTableAdapter.ClearBeforeFill = true;
            // 
            // contextMenu_gwGirimisHammaddeler
            // 
            this.contextMenu_gwGirimisHammaddeler.Name = "contextMenu_gwGirlenHammaddeler";
            this.contextMenu_gwGirimisHammaddeler.Size = new System.Drawing.Size(61, 4);
            // 
            // ds_HammaddePartiKodlariGetir
            // 
            this.ds_HammaddePartiKodlariGetir.DataSetName = "Ds_HammaddePartiKodlariGetir";
            this.ds_HammaddePartiKodlariGetir.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbHammaddePartiKodlariBindingSource
            // 
            this.tbHammaddePartiKodlariBindingSource.DataMember = "tbHammaddePartiKodlari";
            this.tbHammaddePartiKodlariBindingSource.DataSource = this.ds_HammaddePartiKodlariGetir;
            // 
            // tbHammaddePartiKodlariTableAdapter
            // 
            this.tbHammaddePartiKodlariTableAdapter.ClearBeforeFill = true;
            // 
            // frm_IstasyonHammaddePlanla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 568);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_IstasyonHammaddePlanla.IconOptions.Icon")));
            this.Name = "frm_IstasyonHammaddePlanla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İstasyon Hammadde Tanımla";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_IstasyonHammaddePlanla_FormClosed);
            this.Load += new System.EventHandler(this.frm_IstasyonHammaddePlanla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Hammadde)).EndInit();
            this.tabControl_Hammadde.ResumeLayout(false);
            this.tabPage_YeniHammadde.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_IstasyonHammaddePlanlama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModelRBKIstasyonHammaddeGirisiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_ModelRBKIstasyonHammaddeGirisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_IstasyonHammaddePlanlama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSrcLkp_HammaddeStokID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHammaddeOzetStokRBKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_HammaddeOzetStokRBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_SarfMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_DetayAciklama1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_DetayAciklama2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcmb_DetayAciklama3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtn_DetayAciklama4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_DetayAciklama5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.tabPage_KayitliHammadde.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_KayitliHammaddeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsEmriKayitliHammaddelerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_IsEmriKayitliHammaddeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_KayitliHammaddeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxt_BirimMiktar_gwGirilenHammadde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtn_DetayAciklama4_gwGirilenHammadde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmb_KumasTipi_gwGirilenHammadde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_EslesmeRenkBazindaYapilsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_HammaddeModelKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbModelKoduBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ds_ModelKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_IsEmriIstasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsEmriSeciliIstasyonlarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_IsEmriSeciliIstasyonlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Erp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_HammaddePartiKodlariGetir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHammaddePartiKodlariBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Kaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SearchLookUpEdit srcLkp_IsEmriIstasyon;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriID;
        private DevExpress.XtraGrid.Columns.GridColumn colIstasyonID;
        private DevExpress.XtraGrid.Columns.GridColumn colIstasyonAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colIstasyonTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colIstasyonTipiAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colSiraNo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SearchLookUpEdit srcLkp_HammaddeModelKodu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Ds_ModelKodu Ds_ModelKodu;
        private System.Windows.Forms.BindingSource tbModelKoduBindingSource;
        private BRAVITIX.Ds_ModelKoduTableAdapters.tbModelKoduTableAdapter tbModelKoduAdapter;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider Erp;
        private DevExpress.XtraTab.XtraTabControl tabControl_Hammadde;
        private DevExpress.XtraTab.XtraTabPage tabPage_YeniHammadde;
        private DevExpress.XtraTab.XtraTabPage tabPage_KayitliHammadde;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl grd_IstasyonHammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gw_IstasyonHammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulStokID_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulModelKodu_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulRenkKodu_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulRenkAdi_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulBeden_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeStokID_HammaddePlanlama;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSrcLkp_HammaddeStokID;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colStokID;
        private DevExpress.XtraGrid.Columns.GridColumn colStokAdi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSarfMiktar_HammaddePlanlama;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_SarfMiktar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl grd_KayitliHammaddeler;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gw_KayitliHammaddeler;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsEmriID_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIstasyonID_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIstasyonSiraNo_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIstasyonAciklama_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeDepo_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulStokID_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulModelKodu_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulStokAdi_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulRenkKodu_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulRenkAdi_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMamulBeden_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBedenSira_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeStokID_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeRenkKodu_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeModelKodu_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeRenkAdi_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeBeden_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBirimMiktar_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHammaddeStokAdi_gwGirilenHammadde;
        private System.Windows.Forms.BindingSource tbIsEmriSeciliIstasyonlarBindingSource;
        private Ds_IsEmriSeciliIstasyonlar ds_IsEmriSeciliIstasyonlar;
        private BRAVITIX.ISEMRI.Ds_IsEmriSeciliIstasyonlarTableAdapters.tbIsEmriSeciliIstasyonlarTableAdapter tbIsEmriSeciliIstasyonlarTableAdapter;
        private System.Windows.Forms.BindingSource tbModelRBKIstasyonHammaddeGirisiBindingSource;
        private Ds_ModelRBKIstasyonHammaddeGirisi ds_ModelRBKIstasyonHammaddeGirisi;
        private BRAVITIX.ISEMRI.Ds_ModelRBKIstasyonHammaddeGirisiTableAdapters.tbModelRBKIstasyonHammaddeGirisiTableAdapter tbModelRBKIstasyonHammaddeGirisiTableAdapter;
        private System.Windows.Forms.BindingSource tbIsEmriKayitliHammaddelerBindingSource;
        private Ds_IsEmriKayitliHammaddeler ds_IsEmriKayitliHammaddeler;
        private BRAVITIX.ISEMRI.Ds_IsEmriKayitliHammaddelerTableAdapters.tbIsEmriKayitliHammaddelerTableAdapter tbIsEmriKayitliHammaddelerTableAdapter;
        private System.Windows.Forms.BindingSource tbHammaddeOzetStokRBKBindingSource;
        private Ds_HammaddeOzetStokRBK ds_HammaddeOzetStokRBK;
        private BRAVITIX.ISEMRI.Ds_HammaddeOzetStokRBKTableAdapters.tbHammaddeOzetStokRBKTableAdapter tbHammaddeOzetStokRBKTableAdapter;
        private DevExpress.XtraEditors.CheckEdit chk_EslesmeRenkBazindaYapilsin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.ContextMenuStrip contextMenu_gwGirimisHammaddeler;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama1_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama2_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama3_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama4_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama5_HammaddePlanlama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama1_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama2_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama3_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama4_gwGirilenHammadde;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetayAciklama5_gwGirilenHammadde;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcmb_DetayAciklama3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtn_DetayAciklama4;
        private Ds_HammaddePartiKodlariGetir ds_HammaddePartiKodlariGetir;
        private System.Windows.Forms.BindingSource tbHammaddePartiKodlariBindingSource;
        private BRAVITIX.ISEMRI.Ds_HammaddePartiKodlariGetirTableAdapters.tbHammaddePartiKodlariTableAdapter tbHammaddePartiKodlariTableAdapter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DetayAciklama1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DetayAciklama2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtn_DetayAciklama4_gwGirilenHammadde;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_DetayAciklama5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmb_KumasTipi_gwGirilenHammadde;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxt_BirimMiktar_gwGirilenHammadde;
    }
}
