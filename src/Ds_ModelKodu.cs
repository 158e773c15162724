using System.Data;

namespace BRAVITIX
{
    /// <summary>Model codes of the stock items, the raw-material model picker of the planning screen.</summary>
    public class Ds_ModelKodu : DataSet
    {
        public tbModelKoduDataTable tbModelKodu { get; } = new tbModelKoduDataTable();

        public Ds_ModelKodu()
        {
            DataSetName = "Ds_ModelKodu";
            Tables.Add(tbModelKodu);
        }

        public class tbModelKoduDataTable : DataTable
        {
            public tbModelKoduDataTable() : base("tbModelKodu")
            {
                Ds_TableAdapter.Kolonlar(this, typeof(string), "ModelKodu", "StokAdi");
            }
        }
    }
}

namespace BRAVITIX.Ds_ModelKoduTableAdapters
{
    public class tbModelKoduTableAdapter : Ds_TableAdapter
    {
        /// <summary>One row per model; tbStok holds one row per colour and size of a model.</summary>
        public int Fill(Ds_ModelKodu.tbModelKoduDataTable dt)
        {
            return TableAdapterFill(dt, @"
select sModel as ModelKodu, max(sAciklama) as StokAdi from tbStok group by sModel order by sModel");
        }
    }
}
