/*
 * Plain data holder with nine string auto-properties and no logic; identifiers, ordering and flags
 * are all kept as unparsed text.
 */
using System;

namespace BRAVITIX.AYARLAR
{
    class cs_Istasyon
    {
        public String ID { get; set; }
        public String SiraNo { get; set; }
        public String IstasyonAciklama { get; set; }
        public String IstasyonTipiID { get; set; }
        public String FasonStokId { get; set; }
        public String FasonStokDepo { get; set; }
        public String HammaddeDepo { get; set; }
        public String DefaultFirmaId { get; set; }
        /// <summary>
        /// Typed as a string rather than bool, so any text is accepted and reading it as a flag is
        /// left to callers.
        /// </summary>
        public String IsAktif { get; set; }
    }
}
