/*
 * Sets up a fixed-size tool window filled by one grid with its group panel hidden; the constructor
 * runs InitializeComponent before the grid can be used.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
namespace BRAVITIX
{
    public class frm_DovizKurlari : XtraForm
    {
        private DevExpress.XtraGrid.GridControl grd_DovizKuru;
        private DevExpress.XtraGrid.Views.Grid.GridView gw_DovizKuru;
        private IContainer components = null;

        public frm_DovizKurlari()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, where disposing is true,
            // and not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grd_DovizKuru = new DevExpress.XtraGrid.GridControl();
            this.gw_DovizKuru = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grd_DovizKuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_DovizKuru)).BeginInit();
            this.SuspendLayout();
            // 
            // grd_DovizKuru
            // 
            this.grd_DovizKuru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_DovizKuru.Location = new System.Drawing.Point(0, 0);
            this.grd_DovizKuru.MainView = this.gw_DovizKuru;
            this.grd_DovizKuru.Name = "grd_DovizKuru";
            this.grd_DovizKuru.Size = new System.Drawing.Size(294, 143);
            this.grd_DovizKuru.TabIndex = 0;
            this.grd_DovizKuru.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gw_DovizKuru});
            // 
            // gw_DovizKuru
            // 
            this.gw_DovizKuru.GridControl = this.grd_DovizKuru;
            this.gw_DovizKuru.Name = "gw_DovizKuru";
            this.gw_DovizKuru.OptionsView.ShowGroupPanel = false;
            // 
            // frm_DovizKurlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 143);
            this.Controls.Add(this.grd_DovizKuru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_DovizKurlari";
            this.Text = "Döviz Kuru";
            ((System.ComponentModel.ISupportInitialize)(this.grd_DovizKuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gw_DovizKuru)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
