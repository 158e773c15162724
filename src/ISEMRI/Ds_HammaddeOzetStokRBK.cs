using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.ISEMRI
{
    /// <summary>Stock items (colour, size variants) of one raw-material model, the HammaddeStokID lookup.</summary>
    public class Ds_HammaddeOzetStokRBK : DataSet
    {
        public tbHammaddeOzetStokRBKDataTable tbHammaddeOzetStokRBK { get; } = new tbHammaddeOzetStokRBKDataTable();

        public Ds_HammaddeOzetStokRBK()
        {
            DataSetName = "Ds_HammaddeOzetStokRBK";
            Tables.Add(tbHammaddeOzetStokRBK);
        }

        public class tbHammaddeOzetStokRBKDataTable : DataTable
        {
            public tbHammaddeOzetStokRBKDataTable() : base("tbHammaddeOzetStokRBK")
            {
                // StokID is an int and StokAdi the joined text, as aliased in Fill.
                Ds_TableAdapter.Kolonlar(this, typeof(int), "StokID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "StokAdi");
            }
        }
    }
}

namespace BRAVITIX.ISEMRI.Ds_HammaddeOzetStokRBKTableAdapters
{
    public class tbHammaddeOzetStokRBKTableAdapter : Ds_TableAdapter
    {
        /// <summary>StokAdi names the variant as description/colour name/size, as the lookup shows only that text.</summary>
        public int Fill(Ds_HammaddeOzetStokRBK.tbHammaddeOzetStokRBKDataTable dt, string ModelKodu)
        {
            // isnull is needed because "+" with a NULL gives NULL, so one missing part would blank
            // the whole name. Example: description "Kumaş", no colour row, size "M" gives
            // "Kumaş//M". Sizes sort as text, not by tbkct_UrtBedenSira.
            return TableAdapterFill(dt, @"
select tbStok.nStokID as StokID,
rtrim(isnull(tbStok.sAciklama,''))+'/'+rtrim(isnull(tbRenk.sRenkAdi,''))+'/'+rtrim(isnull(tbStok.sBeden,'')) as StokAdi
from tbStok
left outer join tbRenk on tbRenk.sRenk=tbStok.sRenk
where tbStok.sModel=@ModelKodu
order by tbStok.sRenk, tbStok.sBeden",
                new SqlParameter("@ModelKodu", ModelKodu));
        }
    }
}
