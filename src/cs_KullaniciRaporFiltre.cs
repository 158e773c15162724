/*
 * Carries four string properties and no logic; each is null until assigned, and nothing checks the
 * values.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Controls;

namespace BRAVITIX
{
    class cs_KullaniciRaporFiltre
    {
        public string ID { get; set; }
        public string KullaniciAdi { get; set; }
        public string RaporAdi { get; set; }
        public string FiltreText { get; set; }
    }
}
