/*
 * Declares a class with no members, so an instance carries no data or behavior.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Controls;

namespace BRAVITIX
{
    class cs_KullaniciYetki
    {
    }
}
