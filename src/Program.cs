using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace BRAVITIX
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girme noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering must be set before any form or control is created,
            // or WinForms throws.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // Look and Feel initialization
            DevExpress.UserSkins.BonusSkins.Register();
            // Skins are registered and enabled before the first form runs so the login form is
            // already skinned.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");

            System.Windows.Forms.Application.Run(new frm_KullaniciGiris());
        }
    }

    class SqlStringBuilder
    {
    }
}
