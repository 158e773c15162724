using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.ISEMRI
{
    /// <summary>Raw materials already planned for the work order, per station and finished variant.</summary>
    public class Ds_IsEmriKayitliHammaddeler : DataSet
    {
        public tbIsEmriKayitliHammaddelerDataTable tbIsEmriKayitliHammaddeler { get; } = new tbIsEmriKayitliHammaddelerDataTable();

        public Ds_IsEmriKayitliHammaddeler()
        {
            DataSetName = "Ds_IsEmriKayitliHammaddeler";
            Tables.Add(tbIsEmriKayitliHammaddeler);
        }

        public class tbIsEmriKayitliHammaddelerDataTable : DataTable
        {
            public tbIsEmriKayitliHammaddelerDataTable() : base("tbIsEmriKayitliHammaddeler")
            {
                // IstasyonSiraNo and BedenSira are ints and are read from the route and size-order
                // tables. The DetayAciklama columns are never DBNull, because of the isnull calls
                // in Fill.
                Ds_TableAdapter.Kolonlar(this, typeof(int), "IsEmriID", "IstasyonID", "IstasyonSiraNo");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "IstasyonAciklama", "HammaddeDepo");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "MamulStokID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "MamulModelKodu", "MamulStokAdi", "MamulRenkKodu", "MamulRenkAdi", "MamulBeden");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "BedenSira", "HammaddeStokID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "HammaddeRenkKodu", "HammaddeModelKodu", "HammaddeStokAdi", "HammaddeRenkAdi", "HammaddeBeden");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "BirimMiktar");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "DetayAciklama1", "DetayAciklama2", "DetayAciklama3", "DetayAciklama4", "DetayAciklama5");
            }
        }
    }
}

namespace BRAVITIX.ISEMRI.Ds_IsEmriKayitliHammaddelerTableAdapters
{
    public class tbIsEmriKayitliHammaddelerTableAdapter : Ds_TableAdapter
    {
        /// <summary>
        /// The plan rows of the work order with their station, finished item and raw material.
        /// The detail texts come back as '' rather than NULL, because the form saves them with ToString().
        /// </summary>
        public int Fill(Ds_IsEmriKayitliHammaddeler.tbIsEmriKayitliHammaddelerDataTable dt, string IsEmriID)
        {
            // tbStok and tbRenk are joined twice under aliases, once for the finished item and
            // once for the raw material. The left joins keep plan rows whose station or stock item
            // no longer exists, with NULL names. Sizes missing from tbkct_UrtBedenSira get
            // BedenSira 0 rather than NULL. There is no ORDER BY, so the row order is not fixed.
            return TableAdapterFill(dt, @"
select tbkct_UrtIsEmriHammaddePlanlama.IsEmriID,
tbkct_UrtIsEmriHammaddePlanlama.IstasyonID,
tbkct_UrtIsEmriIstasyon.SiraNo as IstasyonSiraNo,
tbkct_UrtIstasyon.IstasyonAciklama,
tbkct_UrtIstasyon.HammaddeDepo,
tbkct_UrtIsEmriHammaddePlanlama.MamulStokID,
tbStokMamul.sModel as MamulModelKodu,
tbStokMamul.sAciklama as MamulStokAdi,
tbStokMamul.sRenk as MamulRenkKodu,
tbRenkMamul.sRenkAdi as MamulRenkAdi,
tbStokMamul.sBeden as MamulBeden,
isnull(tbkct_UrtBedenSira.SiraNo,0) as BedenSira,
tbkct_UrtIsEmriHammaddePlanlama.HammaddeStokID,
tbStokHammadde.sRenk as HammaddeRenkKodu,
tbStokHammadde.sModel as HammaddeModelKodu,
tbStokHammadde.sAciklama as HammaddeStokAdi,
tbRenkHammadde.sRenkAdi as HammaddeRenkAdi,
tbStokHammadde.sBeden as HammaddeBeden,
tbkct_UrtIsEmriHammaddePlanlama.BirimMiktar,
isnull(tbkct_UrtIsEmriHammaddePlanlama.DetayAciklama1,'') as DetayAciklama1,
isnull(tbkct_UrtIsEmriHammaddePlanlama.DetayAciklama2,'') as DetayAciklama2,
isnull(tbkct_UrtIsEmriHammaddePlanlama.DetayAciklama3,'') as DetayAciklama3,
isnull(tbkct_UrtIsEmriHammaddePlanlama.DetayAciklama4,'') as DetayAciklama4,
isnull(tbkct_UrtIsEmriHammaddePlanlama.DetayAciklama5,'') as DetayAciklama5
from tbkct_UrtIsEmriHammaddePlanlama
left outer join tbkct_UrtIsEmriIstasyon on tbkct_UrtIsEmriIstasyon.IsEmriID=tbkct_UrtIsEmriHammaddePlanlama.IsEmriID
    and tbkct_UrtIsEmriIstasyon.IstasyonID=tbkct_UrtIsEmriHammaddePlanlama.IstasyonID
left outer join tbkct_UrtIstasyon on tbkct_UrtIstasyon.ID=tbkct_UrtIsEmriHammaddePlanlama.IstasyonID
left outer join tbStok as tbStokMamul on tbStokMamul.nStokID=tbkct_UrtIsEmriHammaddePlanlama.MamulStokID
left outer join tbRenk as tbRenkMamul on tbRenkMamul.sRenk=tbStokMamul.sRenk
left outer join tbkct_UrtBedenSira on tbkct_UrtBedenSira.Beden=tbStokMamul.sBeden
left outer join tbStok as tbStokHammadde on tbStokHammadde.nStokID=tbkct_UrtIsEmriHammaddePlanlama.HammaddeStokID
left outer join tbRenk as tbRenkHammadde on tbRenkHammadde.sRenk=tbStokHammadde.sRenk
where tbkct_UrtIsEmriHammaddePlanlama.IsEmriID=@IsEmriID",
                new SqlParameter("@IsEmriID", IsEmriID));
        }
    }
}
