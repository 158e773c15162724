using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.ISEMRI
{
    /// <summary>Raw-material entry grid: one row per finished variant (colour, size) of the work order.</summary>
    public class Ds_ModelRBKIstasyonHammaddeGirisi : DataSet
    {
        public tbModelRBKIstasyonHammaddeGirisiDataTable tbModelRBKIstasyonHammaddeGirisi { get; } = new tbModelRBKIstasyonHammaddeGirisiDataTable();

        public Ds_ModelRBKIstasyonHammaddeGirisi()
        {
            DataSetName = "Ds_ModelRBKIstasyonHammaddeGirisi";
            Tables.Add(tbModelRBKIstasyonHammaddeGirisi);
        }

        public class tbModelRBKIstasyonHammaddeGirisiDataTable : DataTable
        {
            public tbModelRBKIstasyonHammaddeGirisiDataTable() : base("tbModelRBKIstasyonHammaddeGirisi")
            {
                // MamulStokID and the variant text columns come from tbStok. HammaddeStokID,
                // SarfMiktar and the detail texts are the columns the user fills in.
                Ds_TableAdapter.Kolonlar(this, typeof(int), "MamulStokID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "MamulModelKodu", "MamulRenkKodu", "MamulRenkAdi", "MamulBeden");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "HammaddeStokID");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "SarfMiktar");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "DetayAciklama1", "DetayAciklama2", "DetayAciklama3", "DetayAciklama4", "DetayAciklama5");
            }
        }
    }
}

namespace BRAVITIX.ISEMRI.Ds_ModelRBKIstasyonHammaddeGirisiTableAdapters
{
    public class tbModelRBKIstasyonHammaddeGirisiTableAdapter : Ds_TableAdapter
    {
        /// <summary>
        /// The variants that have a quantity line on the work order. The entry columns start
        /// empty: HammaddeStokID 0 and SarfMiktar 0, which the form's checks read as "not chosen".
        /// </summary>
        public int Fill(Ds_ModelRBKIstasyonHammaddeGirisi.tbModelRBKIstasyonHammaddeGirisiDataTable dt, int IsEmriID)
        {
            // The inner join drops detail lines whose stock item no longer exists.
            // tbkct_UrtBedenSira is joined only for the sort: rows go by colour, then size rank,
            // and sizes with no rank have a NULL rank, which sorts first. Colour and size come
            // back as '' rather than NULL.
            return TableAdapterFill(dt, @"
select tbStok.nStokID as MamulStokID,
tbStok.sModel as MamulModelKodu,
isnull(tbStok.sRenk,'') as MamulRenkKodu,
isnull(tbRenk.sRenkAdi,'') as MamulRenkAdi,
isnull(tbStok.sBeden,'') as MamulBeden,
0 as HammaddeStokID,
0 as SarfMiktar,
'' as DetayAciklama1, '' as DetayAciklama2, '' as DetayAciklama3, '' as DetayAciklama4, '' as DetayAciklama5
from tbkct_UrtIsEmriDetay
inner join tbStok on tbStok.nStokID=tbkct_UrtIsEmriDetay.StokID
left outer join tbRenk on tbRenk.sRenk=tbStok.sRenk
left outer join tbkct_UrtBedenSira on tbkct_UrtBedenSira.Beden=tbStok.sBeden
where tbkct_UrtIsEmriDetay.IsEmriID=@IsEmriID
order by tbStok.sRenk, tbkct_UrtBedenSira.SiraNo",
                new SqlParameter("@IsEmriID", IsEmriID));
        }
    }
}
