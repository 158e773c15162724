namespace BRAVITIX
{
    partial class frm_KullaniciGiris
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
            this.lbl_KullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Parola = new DevExpress.XtraEditors.LabelControl();
            this.txt_KullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.txt_Parola = new DevExpress.XtraEditors.TextEdit();
            this.btn_Giris = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_KullaniciAdi
            // 
            this.lbl_KullaniciAdi.Location = new System.Drawing.Point(12, 15);
            this.lbl_KullaniciAdi.Name = "lbl_KullaniciAdi";
            this.lbl_KullaniciAdi.Size = new System.Drawing.Size(80, 13);
            this.lbl_KullaniciAdi.TabIndex = 0;
            this.lbl_KullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // lbl_Parola
            // 
            this.lbl_Parola.Location = new System.Drawing.Point(12, 41);
            this.lbl_Parola.Name = "lbl_Parola";
            this.lbl_Parola.Size = new System.Drawing.Size(80, 13);
            this.lbl_Parola.TabIndex = 2;
            this.lbl_Parola.Text = "Parola";
            // 
            // txt_KullaniciAdi
            // 
            this.txt_KullaniciAdi.Location = new System.Drawing.Point(98, 12);
            this.txt_KullaniciAdi.Name = "txt_KullaniciAdi";
            this.txt_KullaniciAdi.Size = new System.Drawing.Size(174, 20);
            this.txt_KullaniciAdi.TabIndex = 1;
            // 
            // txt_Parola
            // 
            this.txt_Parola.Location = new System.Drawing.Point(98, 38);
            this.txt_Parola.Name = "txt_Parola";
            this.txt_Parola.Properties.PasswordChar = '*';
            this.txt_Parola.Size = new System.Drawing.Size(174, 20);
            this.txt_Parola.TabIndex = 3;
            // 
            // btn_Giris
            // 
            this.btn_Giris.Location = new System.Drawing.Point(197, 68);
            this.btn_Giris.Name = "btn_Giris";
            this.btn_Giris.Size = new System.Drawing.Size(75, 23);
            this.btn_Giris.TabIndex = 4;
            this.btn_Giris.Text = "Giriş";
            this.btn_Giris.Click += new System.EventHandler(this.btn_Giris_Click);
            // 
            // frm_KullaniciGiris
            // 
            this.AcceptButton = this.btn_Giris;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 103);
            this.Controls.Add(this.btn_Giris);
            this.Controls.Add(this.txt_Parola);
            this.Controls.Add(this.txt_KullaniciAdi);
            this.Controls.Add(this.lbl_Parola);
            this.Controls.Add(this.lbl_KullaniciAdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_KullaniciGiris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Girişi";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lbl_KullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lbl_Parola;
        private DevExpress.XtraEditors.TextEdit txt_KullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txt_Parola;
        private DevExpress.XtraEditors.SimpleButton btn_Giris;
    }
}
