namespace BRAVITIX
{
    partial class frm_AnaMenu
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
            this.btn_IsEmriEkstresi = new DevExpress.XtraEditors.SimpleButton();
            this.btn_GerceklesenMaliyet = new DevExpress.XtraEditors.SimpleButton();
            this.btn_IstasyonHammaddePlanla = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_IsEmri = new DevExpress.XtraEditors.LabelControl();
            this.srcLkp_IsEmri = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.srcLkp_IsEmriView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsEmriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbIsEmirleriAcikOlanlarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_IsEmirleri_AcikOlanlar = new BRAVITIX.Ds_IsEmirleri_AcikOlanlar();
            this.tbIsEmirleriAcikOlanlarTableAdapter = new BRAVITIX.Ds_IsEmirleri_AcikOlanlarTableAdapters.tbIsEmirleriAcikOlanlarTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_IsEmri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_IsEmriView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsEmirleriAcikOlanlarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_IsEmirleri_AcikOlanlar)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_IsEmriEkstresi
            // 
            this.btn_IsEmriEkstresi.Location = new System.Drawing.Point(12, 12);
            this.btn_IsEmriEkstresi.Name = "btn_IsEmriEkstresi";
            this.btn_IsEmriEkstresi.Size = new System.Drawing.Size(200, 30);
            this.btn_IsEmriEkstresi.TabIndex = 0;
            this.btn_IsEmriEkstresi.Text = "İş Emri Ekstresi";
            this.btn_IsEmriEkstresi.Click += new System.EventHandler(this.btn_IsEmriEkstresi_Click);
            // 
            // btn_GerceklesenMaliyet
            // 
            this.btn_GerceklesenMaliyet.Location = new System.Drawing.Point(218, 12);
            this.btn_GerceklesenMaliyet.Name = "btn_GerceklesenMaliyet";
            this.btn_GerceklesenMaliyet.Size = new System.Drawing.Size(200, 30);
            this.btn_GerceklesenMaliyet.TabIndex = 1;
            this.btn_GerceklesenMaliyet.Text = "Gerçekleşen Maliyet";
            this.btn_GerceklesenMaliyet.Click += new System.EventHandler(this.btn_GerceklesenMaliyet_Click);
            // 
            // lbl_IsEmri
            // 
            this.lbl_IsEmri.Location = new System.Drawing.Point(12, 57);
            this.lbl_IsEmri.Name = "lbl_IsEmri";
            this.lbl_IsEmri.Size = new System.Drawing.Size(60, 13);
            this.lbl_IsEmri.TabIndex = 2;
            this.lbl_IsEmri.Text = "İş Emri";
            // 
            // srcLkp_IsEmri
            // 
            this.srcLkp_IsEmri.Location = new System.Drawing.Point(78, 54);
            this.srcLkp_IsEmri.Name = "srcLkp_IsEmri";
            this.srcLkp_IsEmri.Properties.DataSource = this.tbIsEmirleriAcikOlanlarBindingSource;
            this.srcLkp_IsEmri.Properties.DisplayMember = "IsEmriKodu";
            this.srcLkp_IsEmri.Properties.PopupView = this.srcLkp_IsEmriView;
            this.srcLkp_IsEmri.Properties.ValueMember = "ID";
            this.srcLkp_IsEmri.Size = new System.Drawing.Size(134, 20);
            this.srcLkp_IsEmri.TabIndex = 3;
            // 
            // srcLkp_IsEmriView
            // 
            this.srcLkp_IsEmriView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsEmriKodu,
            this.colAciklama,
            this.colModelKodu});
            this.srcLkp_IsEmriView.Name = "srcLkp_IsEmriView";
            this.srcLkp_IsEmriView.OptionsView.ShowGroupPanel = false;
            // 
            // colIsEmriKodu
            // 
            this.colIsEmriKodu.Caption = "İş Emri Kodu";
            this.colIsEmriKodu.FieldName = "IsEmriKodu";
            this.colIsEmriKodu.Name = "colIsEmriKodu";
            this.colIsEmriKodu.Visible = true;
            this.colIsEmriKodu.VisibleIndex = 0;
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 1;
            // 
            // colModelKodu
            // 
            this.colModelKodu.Caption = "Model Kodu";
            this.colModelKodu.FieldName = "ModelKodu";
            this.colModelKodu.Name = "colModelKodu";
            this.colModelKodu.Visible = true;
            this.colModelKodu.VisibleIndex = 2;
            // 
            // btn_IstasyonHammaddePlanla
            // 
            this.btn_IstasyonHammaddePlanla.Location = new System.Drawing.Point(218, 50);
            this.btn_IstasyonHammaddePlanla.Name = "btn_IstasyonHammaddePlanla";
            this.btn_IstasyonHammaddePlanla.Size = new System.Drawing.Size(200, 30);
            this.btn_IstasyonHammaddePlanla.TabIndex = 4;
            this.btn_IstasyonHammaddePlanla.Text = "İstasyon Hammadde Planla";
            this.btn_IstasyonHammaddePlanla.Click += new System.EventHandler(this.btn_IstasyonHammaddePlanla_Click);
            // 
            // tbIsEmirleriAcikOlanlarBindingSource
            // 
            this.tbIsEmirleriAcikOlanlarBindingSource.DataMember = "tbIsEmirleriAcikOlanlar";
            this.tbIsEmirleriAcikOlanlarBindingSource.DataSource = this.ds_IsEmirleri_AcikOlanlar;
            // 
            // ds_IsEmirleri_AcikOlanlar
            // 
            this.ds_IsEmirleri_AcikOlanlar.DataSetName = "Ds_IsEmirleri_AcikOlanlar";
            this.ds_IsEmirleri_AcikOlanlar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbIsEmirleriAcikOlanlarTableAdapter
            // 
            this.tbIsEmirleriAcikOlanlarTableAdapter.ClearBeforeFill = true;
            // 
            // frm_AnaMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 92);
            this.Controls.Add(this.btn_IstasyonHammaddePlanla);
            this.Controls.Add(this.srcLkp_IsEmri);
            this.Controls.Add(this.lbl_IsEmri);
            this.Controls.Add(this.btn_GerceklesenMaliyet);
            this.Controls.Add(this.btn_IsEmriEkstresi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_AnaMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRAVITIX Üretim";
            this.Load += new System.EventHandler(this.frm_AnaMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_IsEmri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srcLkp_IsEmriView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbIsEmirleriAcikOlanlarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_IsEmirleri_AcikOlanlar)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btn_IsEmriEkstresi;
        private DevExpress.XtraEditors.SimpleButton btn_GerceklesenMaliyet;
        private DevExpress.XtraEditors.SimpleButton btn_IstasyonHammaddePlanla;
        private DevExpress.XtraEditors.LabelControl lbl_IsEmri;
        private DevExpress.XtraEditors.SearchLookUpEdit srcLkp_IsEmri;
        private DevExpress.XtraGrid.Views.Grid.GridView srcLkp_IsEmriView;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEmriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colModelKodu;
        private System.Windows.Forms.BindingSource tbIsEmirleriAcikOlanlarBindingSource;
        private BRAVITIX.Ds_IsEmirleri_AcikOlanlar ds_IsEmirleri_AcikOlanlar;
        private BRAVITIX.Ds_IsEmirleri_AcikOlanlarTableAdapters.tbIsEmirleriAcikOlanlarTableAdapter tbIsEmirleriAcikOlanlarTableAdapter;
    }
}
