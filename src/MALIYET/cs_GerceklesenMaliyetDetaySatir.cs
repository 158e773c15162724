/*
 * Holds one row of detail values as eleven public string properties on an internal class, with no
 * methods or validation.
 */
using System;

namespace BRAVITIX.MALIYET
{
    class cs_GerceklesenMaliyetDetaySatir
    {
        public String MaliyetDetayID { get; set; }
        public String IsEmriID { get; set; }
        public String MaliyetDetayTipID { get; set; }
        public String HModelKodu { get; set; }
        /// <summary>
        /// Numeric-looking values are strings, so callers must parse them before doing arithmetic.
        /// </summary>
        public String HMiktar { get; set; }
        public String HFiyat { get; set; }
        public String HTutar { get; set; }
        public String DovizCinsi { get; set; }
        public String DovizFiyat { get; set; }
        public String DovizTutar { get; set; }
        public String DovizKuru { get; set; }
    }
}
