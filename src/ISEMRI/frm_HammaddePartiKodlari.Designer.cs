namespace BRAVITIX.ISEMRI
{
    partial class frm_HammaddePartiKodlari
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
            this.grd_PartiKodlari = new DevExpress.XtraGrid.GridControl();
            this.gw_PartiKodlari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPartiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Sec = new DevExpress.XtraEditors.SimpleButton();
            this.tbHammaddePartiKodlariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_HammaddePartiKodlariGetir = new Ds_HammaddePartiKodlariGetir();
            this.tbHammaddePartiKodlariTableAdapter = new BRAVITIX.ISEMRI.Ds_HammaddePartiKodlariGetirTableAdapters.tbHammaddePartiKodlariTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grd_PartiKodlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_PartiKodlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHammaddePartiKodlariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_HammaddePartiKodlariGetir)).BeginInit();
            this.SuspendLayout();
            // 
            // grd_PartiKodlari
            // 
            this.grd_PartiKodlari.DataSource = this.tbHammaddePartiKodlariBindingSource;
            this.grd_PartiKodlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_PartiKodlari.Location = new System.Drawing.Point(0, 0);
            this.grd_PartiKodlari.MainView = this.gw_PartiKodlari;
            this.grd_PartiKodlari.Name = "grd_PartiKodlari";
            this.grd_PartiKodlari.Size = new System.Drawing.Size(334, 318);
            this.grd_PartiKodlari.TabIndex = 0;
            this.grd_PartiKodlari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_PartiKodlari});
            // 
            // gw_PartiKodlari
            // 
            this.gw_PartiKodlari.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPartiKodu});
            this.gw_PartiKodlari.GridControl = this.grd_PartiKodlari;
            this.gw_PartiKodlari.Name = "gw_PartiKodlari";
            this.gw_PartiKodlari.OptionsBehavior.Editable = false;
            this.gw_PartiKodlari.OptionsView.ShowGroupPanel = false;
            this.gw_PartiKodlari.DoubleClick += new System.EventHandler(this.Sec);
            // 
            // colPartiKodu
            // 
            this.colPartiKodu.Caption = "Parti Kodu";
            this.colPartiKodu.FieldName = "PartiKodu";
            this.colPartiKodu.Name = "colPartiKodu";
            this.colPartiKodu.Visible = true;
            this.colPartiKodu.VisibleIndex = 0;
            // 
            // btn_Sec
            // 
            this.btn_Sec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_Sec.Location = new System.Drawing.Point(0, 318);
            this.btn_Sec.Name = "btn_Sec";
            this.btn_Sec.Size = new System.Drawing.Size(334, 30);
            this.btn_Sec.TabIndex = 1;
            this.btn_Sec.Text = "Seç";
            this.btn_Sec.Click += new System.EventHandler(this.Sec);
            // 
            // tbHammaddePartiKodlariBindingSource
            // 
            this.tbHammaddePartiKodlariBindingSource.DataMember = "tbHammaddePartiKodlari";
            this.tbHammaddePartiKodlariBindingSource.DataSource = this.ds_HammaddePartiKodlariGetir;
            // 
            // ds_HammaddePartiKodlariGetir
            // 
            this.ds_HammaddePartiKodlariGetir.DataSetName = "Ds_HammaddePartiKodlariGetir";
            this.ds_HammaddePartiKodlariGetir.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbHammaddePartiKodlariTableAdapter
            // 
            this.tbHammaddePartiKodlariTableAdapter.ClearBeforeFill = true;
            // 
            // frm_HammaddePartiKodlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 348);
            this.Controls.Add(this.grd_PartiKodlari);
            this.Controls.Add(this.btn_Sec);
            this.Name = "frm_HammaddePartiKodlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hammadde Parti Kodları";
            this.Load += new System.EventHandler(this.frm_HammaddePartiKodlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_PartiKodlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_PartiKodlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHammaddePartiKodlariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_HammaddePartiKodlariGetir)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grd_PartiKodlari;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_PartiKodlari;
        private DevExpress.XtraGrid.Columns.GridColumn colPartiKodu;
        private DevExpress.XtraEditors.SimpleButton btn_Sec;
        private System.Windows.Forms.BindingSource tbHammaddePartiKodlariBindingSource;
        private Ds_HammaddePartiKodlariGetir ds_HammaddePartiKodlariGetir;
        private BRAVITIX.ISEMRI.Ds_HammaddePartiKodlariGetirTableAdapters.tbHammaddePartiKodlariTableAdapter tbHammaddePartiKodlariTableAdapter;
    }
}
