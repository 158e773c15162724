/*
 * Holds company details and one default setting as plain auto-properties; there is no logic or
 * validation, so callers read and write each value directly.
 */
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors.Controls;

namespace BRAVITIX
{
    class cs_GenelParametre
    {

        /// <summary>
        /// Typed as object, so it accepts a value of any type without conversion.
        /// </summary>
        public object FirmaLogo { get; set; }
        public string FirmaUnvan { get; set; }
        public string FirmaAdres { get; set; }
        public string FirmaSemt { get; set; }
        public string FirmaIl { get; set; }
        public string FirmaPostaKod { get; set; }
        public string FirmaEmail { get; set; }
        public string FirmaWebSite { get; set; }
        public string DefaultHareketTipi { get; set; }
    }
}
