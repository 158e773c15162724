/*
 * Pairs a boolean flag with a value typed as object, letting one instance carry a result of any
 * type.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Controls;

namespace BRAVITIX
{
    class cs_MetodDonen
    {
        public bool Durum { get; set; }
        public object Deger { get; set; }
    }
}
