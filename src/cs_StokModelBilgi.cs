/*
 * Holds two string values as auto-properties with no logic; both stay null until a caller assigns
 * them.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Controls;

namespace BRAVITIX
{
    class cs_StokModelBilgi
    {
        public string ModelKodu { get; set; }
        public string StokAdi { get; set; }
    }
}
