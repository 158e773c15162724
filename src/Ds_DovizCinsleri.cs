using System.Data;

namespace BRAVITIX
{
    /// <summary>Currency codes, the lookup of the DövizCinsi columns of the cost grids.</summary>
    public class Ds_DovizCinsleri : DataSet
    {
        public tbDovizCinsleriDataTable tbDovizCinsleri { get; } = new tbDovizCinsleriDataTable();

        public Ds_DovizCinsleri()
        {
            DataSetName = "Ds_DovizCinsleri";
            Tables.Add(tbDovizCinsleri);
        }

        public class tbDovizCinsleriDataTable : DataTable
        {
            public tbDovizCinsleriDataTable() : base("tbDovizCinsleri")
            {
                Ds_TableAdapter.Kolonlar(this, typeof(string), "DovizCinsi");
            }
        }
    }
}

namespace BRAVITIX.Ds_DovizCinsleriTableAdapters
{
    public class tbDovizCinsleriTableAdapter : Ds_TableAdapter
    {
        /// <summary>The ERP currencies plus TL, which the cost screens use as the local currency.</summary>
        public int Fill(Ds_DovizCinsleri.tbDovizCinsleriDataTable dt)
        {
            return TableAdapterFill(dt, @"
select 'TL' as DovizCinsi
union
select sDovizCinsi from tbDovizCinsi");
        }
    }
}
