namespace BRAVITIX.ISEMRI
{
    partial class frm_IsEmriEkstresi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_Yenile = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grd_IsEmriEkstresi = new DevExpress.XtraGrid.GridControl();
            this.cntMnStrp_IsEmriEkstresi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dekontYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbIsemriEkstresiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Ds_IsEmriEkstresi = new BRAVITIX.ISEMRI.Ds_IsEmriEkstresi();
            this.gw_IsEmriEkstresi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFisTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisTipiAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferansNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEmriID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstasyonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFasonFirmaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGirisMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCikisMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayitTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayitEdenKullanici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEmriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstasyonAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFasonFirmaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFasonFirmaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEmriAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tbIsemriEkstresiAdapter = new BRAVITIX.ISEMRI.Ds_IsEmriEkstresiTableAdapters.tbIsemriEkstresiAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_IsEmriEkstresi)).BeginInit();
            this.cntMnStrp_IsEmriEkstresi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsemriEkstresiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ds_IsEmriEkstresi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_IsEmriEkstresi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.btn_Yenile});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Yenile)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_Yenile
            // 
            this.btn_Yenile.Caption = "Yenile";
            this.btn_Yenile.Id = 0;
            this.btn_Yenile.ImageOptions.Image = global::BRAVITIX.Properties.Resources.Yenile_32x32;
            this.btn_Yenile.Name = "btn_Yenile";
            this.btn_Yenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Yenile_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(894, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 522);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(894, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 482);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(894, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 482);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grd_IsEmriEkstresi);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 40);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(894, 482);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // grd_IsEmriEkstresi
            // 
            this.grd_IsEmriEkstresi.ContextMenuStrip = this.cntMnStrp_IsEmriEkstresi;
            this.grd_IsEmriEkstresi.DataSource = this.tbIsemriEkstresiBindingSource;
            this.grd_IsEmriEkstresi.Location = new System.Drawing.Point(12, 12);
            this.grd_IsEmriEkstresi.MainView = this.gw_IsEmriEkstresi;
            this.grd_IsEmriEkstresi.MenuManager = this.barManager1;
            this.grd_IsEmriEkstresi.Name = "grd_IsEmriEkstresi";
            this.grd_IsEmriEkstresi.Size = new System.Drawing.Size(870, 458);
            this.grd_IsEmriEkstresi.TabIndex = 4;
            this.grd_IsEmriEkstresi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_IsEmriEkstresi});
            // 
            // cntMnStrp_IsEmriEkstresi
            // 
            this.cntMnStrp_IsEmriEkstresi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dekontYazdırToolStripMenuItem});
            this.cntMnStrp_IsEmriEkstresi.Name = "cntMnStrp_IsEmriEkstresi";
            this.cntMnStrp_IsEmriEkstresi.Size = new System.Drawing.Size(147, 26);
            // 
            // dekontYazdırToolStripMenuItem
            // 
            this.dekontYazdırToolStripMenuItem.Image = global::BRAVITIX.Properties.Resources.RaporOnizleYazdir_32x32;
            this.dekontYazdırToolStripMenuItem.Name = "dekontYazdırToolStripMenuItem";
            this.dekontYazdırToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.dekontYazdırToolStripMenuItem.Text = "Dekont Yazdır";
            this.dekontYazdırToolStripMenuItem.Click += new System.EventHandler(this.dekontYazdırToolStripMenuItem_Click);
            // 
            // tbIsemriEkstresiBindingSource
            // 
            this.tbIsemriEkstresiBindingSource.DataMember = "tbIsemriEkstresi";
            this.tbIsemriEkstresiBindingSource.DataSource = this.Ds_IsEmriEkstresi;
            // 
            // Ds_IsEmriEkstresi
            // 
            this.Ds_IsEmriEkstresi.DataSetName = "Ds_IsEmriEkstresi";
            this.Ds_IsEmriEkstresi.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gw_IsEmriEkstresi
            // 
            this.gw_IsEmriEkstresi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gw_IsEmriEkstresi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gw_IsEmriEkstresi.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gw_IsEmriEkstresi.ColumnPanelRowHeight = 50;
            this.gw_IsEmriEkstresi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFisTipi,
            this.colFisTipiAciklama,
            this.colFisTarihi,
            this.colReferansNo,
            this.colIsEmriID,
            this.colIstasyonID,
            this.colFasonFirmaID,
            this.colGirisMiktar,
            this.colCikisMiktar,
            this.colKayitTarihi,
            this.colKayitEdenKullanici,
            this.colIsEmriKodu,
            this.colModelKodu,
            this.colSiraNo,
            this.colIstasyonAciklama,
            this.colFasonFirmaKodu,
            this.colFasonFirmaAdi,
            this.colIsEmriAciklama});
            this.gw_IsEmriEkstresi.GridControl = this.grd_IsEmriEkstresi;
            this.gw_IsEmriEkstresi.GroupCount = 3;
            this.gw_IsEmriEkstresi.Name = "gw_IsEmriEkstresi";
            this.gw_IsEmriEkstresi.OptionsBehavior.AutoExpandAllGroups = true;
            this.gw_IsEmriEkstresi.OptionsBehavior.Editable = false;
            this.gw_IsEmriEkstresi.OptionsBehavior.ReadOnly = true;
            this.gw_IsEmriEkstresi.OptionsCustomization.AllowSort = false;
            this.gw_IsEmriEkstresi.OptionsPrint.ExpandAllDetails = true;
            this.gw_IsEmriEkstresi.OptionsView.ShowAutoFilterRow = true;
            this.gw_IsEmriEkstresi.OptionsView.ShowGroupPanel = false;
            this.gw_IsEmriEkstresi.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIsEmriID, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSiraNo, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIstasyonAciklama, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFisTipiAciklama, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gw_IsEmriEkstresi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gw_IsEmriEkstresi_KeyDown);
            // 
            // colFisTipi
            // 
            this.colFisTipi.FieldName = "FisTipi";
            this.colFisTipi.Name = "colFisTipi";
            this.colFisTipi.Width = 83;
            // 
            // colFisTipiAciklama
            // 
            this.colFisTipiAciklama.FieldName = "FisTipiAciklama";
            this.colFisTipiAciklama.Name = "colFisTipiAciklama";
            this.colFisTipiAciklama.Visible = true;
            this.colFisTipiAciklama.VisibleIndex = 7;
            // 
            // colFisTarihi
            // 
            this.colFisTarihi.FieldName = "FisTarihi";
            this.colFisTarihi.Name = "colFisTarihi";
            this.colFisTarihi.Visible = true;
            this.colFisTarihi.VisibleIndex = 0;
            this.colFisTarihi.Width = 83;
            // 
            // colReferansNo
            // 
            this.colReferansNo.FieldName = "ReferansNo";
            this.colReferansNo.Name = "colReferansNo";
            this.colReferansNo.Visible = true;
            this.colReferansNo.VisibleIndex = 3;
            // 
            // colIsEmriID
            // 
            this.colIsEmriID.FieldName = "IsEmriID";
            this.colIsEmriID.Name = "colIsEmriID";
            this.colIsEmriID.Visible = true;
            this.colIsEmriID.VisibleIndex = 4;
            // 
            // colIstasyonID
            // 
            this.colIstasyonID.FieldName = "IstasyonID";
            this.colIstasyonID.Name = "colIstasyonID";
            // 
            // colFasonFirmaID
            // 
            this.colFasonFirmaID.FieldName = "FasonFirmaID";
            this.colFasonFirmaID.Name = "colFasonFirmaID";
            // 
            // colGirisMiktar
            // 
            this.colGirisMiktar.FieldName = "GirisMiktar";
            this.colGirisMiktar.Name = "colGirisMiktar";
            this.colGirisMiktar.Visible = true;
            this.colGirisMiktar.VisibleIndex = 8;
            // 
            // colCikisMiktar
            // 
            this.colCikisMiktar.FieldName = "CikisMiktar";
            this.colCikisMiktar.Name = "colCikisMiktar";
            this.colCikisMiktar.Visible = true;
            this.colCikisMiktar.VisibleIndex = 9;
            // 
            // colKayitTarihi
            // 
            this.colKayitTarihi.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colKayitTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colKayitTarihi.FieldName = "KayitTarihi";
            this.colKayitTarihi.Name = "colKayitTarihi";
            this.colKayitTarihi.Visible = true;
            this.colKayitTarihi.VisibleIndex = 10;
            // 
            // colKayitEdenKullanici
            // 
            this.colKayitEdenKullanici.FieldName = "KayitEdenKullanici";
            this.colKayitEdenKullanici.Name = "colKayitEdenKullanici";
            this.colKayitEdenKullanici.Visible = true;
            this.colKayitEdenKullanici.VisibleIndex = 11;
            // 
            // colIsEmriKodu
            // 
            this.colIsEmriKodu.FieldName = "IsEmriKodu";
            this.colIsEmriKodu.Name = "colIsEmriKodu";
            this.colIsEmriKodu.Visible = true;
            this.colIsEmriKodu.VisibleIndex = 1;
            // 
            // colModelKodu
            // 
            this.colModelKodu.FieldName = "ModelKodu";
            this.colModelKodu.Name = "colModelKodu";
            this.colModelKodu.Visible = true;
            this.colModelKodu.VisibleIndex = 6;
            // 
            // colSiraNo
            // 
            this.colSiraNo.FieldName = "SiraNo";
            this.colSiraNo.Name = "colSiraNo";
            this.colSiraNo.Visible = true;
            this.colSiraNo.VisibleIndex = 10;
            // 
            // colIstasyonAciklama
            // 
            this.colIstasyonAciklama.FieldName = "IstasyonAciklama";
            this.colIstasyonAciklama.Name = "colIstasyonAciklama";
            this.colIstasyonAciklama.Visible = true;
            this.colIstasyonAciklama.VisibleIndex = 11;
            // 
            // colFasonFirmaKodu
            // 
            this.colFasonFirmaKodu.FieldName = "FasonFirmaKodu";
            this.colFasonFirmaKodu.Name = "colFasonFirmaKodu";
            this.colFasonFirmaKodu.Visible = true;
            this.colFasonFirmaKodu.VisibleIndex = 4;
            // 
            // colFasonFirmaAdi
            // 
            this.colFasonFirmaAdi.FieldName = "FasonFirmaAdi";
            this.colFasonFirmaAdi.Name = "colFasonFirmaAdi";
            this.colFasonFirmaAdi.Visible = true;
            this.colFasonFirmaAdi.VisibleIndex = 5;
            // 
            // colIsEmriAciklama
            // 
            this.colIsEmriAciklama.FieldName = "IsEmriAciklama";
            this.colIsEmriAciklama.Name = "colIsEmriAciklama";
            this.colIsEmriAciklama.Visible = true;
            this.colIsEmriAciklama.VisibleIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(894, 482);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grd_IsEmriEkstresi;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(874, 462);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tbIsemriEkstresiAdapter
            // 
            this.tbIsemriEkstresiAdapter.ClearBeforeFill = true;
            // 
            // frm_IsEmriEkstresi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 545);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frm_IsEmriEkstresi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İş Emri Ekstresi - Oluşan Fişler";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frm_IsEmriEkstresi_Activated);
            this.Load += new System.EventHandler(this.frm_IsEmriEkstresi_Load);
            this.SizeChanged += new System.EventHandler(this.frm_IsEmriEkstresi_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_IsEmriEkstresi)).EndInit();
            this.cntMnStrp_IsEmriEkstresi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbIsemriEkstresiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ds_IsEmriEkstresi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_IsEmriEkstresi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Yenile;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grd_IsEmriEkstresi;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_IsEmriEkstresi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colFisTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colFisTipiAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colFisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colReferansNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriID;
        private DevExpress.XtraGrid.Columns.GridColumn colIstasyonID;
        private DevExpress.XtraGrid.Columns.GridColumn colFasonFirmaID;
        private DevExpress.XtraGrid.Columns.GridColumn colGirisMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colCikisMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitEdenKullanici;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colModelKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIstasyonAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colFasonFirmaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colFasonFirmaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriAciklama;
        private Ds_IsEmriEkstresi Ds_IsEmriEkstresi;
        private System.Windows.Forms.BindingSource tbIsemriEkstresiBindingSource;
        private Ds_IsEmriEkstresiTableAdapters.tbIsemriEkstresiAdapter tbIsemriEkstresiAdapter;
        private System.Windows.Forms.ContextMenuStrip cntMnStrp_IsEmriEkstresi;
        private System.Windows.Forms.ToolStripMenuItem dekontYazdırToolStripMenuItem;
    }
}
