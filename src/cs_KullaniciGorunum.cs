/*
 * Groups four string properties with no behavior; each starts as null until a caller sets it.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Controls;

namespace BRAVITIX
{
    class cs_KullaniciGorunum
    {
        public string ID { get; set; }
        public string KullaniciAdi { get; set; }
        public string NesneAdi { get; set; }
        public string Gorunum { get; set; }
    }
}
