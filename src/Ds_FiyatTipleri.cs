using System.Data;

namespace BRAVITIX
{
    /// <summary>ERP price types; the chosen code is the sFiyatTipi written to tbStokFiyati.</summary>
    public class Ds_FiyatTipleri : DataSet
    {
        public tbFiyatTipleriDataTable tbFiyatTipleri { get; } = new tbFiyatTipleriDataTable();

        public Ds_FiyatTipleri()
        {
            DataSetName = "Ds_FiyatTipleri";
            Tables.Add(tbFiyatTipleri);
        }

        public class tbFiyatTipleriDataTable : DataTable
        {
            public tbFiyatTipleriDataTable() : base("tbFiyatTipleri")
            {
                // The names must match the aliases of the SELECT, since Fill fills columns by
                // name.
                Ds_TableAdapter.Kolonlar(this, typeof(string), "FiyatTipi", "Açıklama");
            }
        }
    }
}

namespace BRAVITIX.Ds_FiyatTipleriTableAdapters
{
    public class tbFiyatTipleriTableAdapter : Ds_TableAdapter
    {
        public int Fill(Ds_FiyatTipleri.tbFiyatTipleriDataTable dt)
        {
            // Sorted by code, so the picker shows the price types in code order.
            return TableAdapterFill(dt, @"
select sFiyatTipi as FiyatTipi, sAciklama as [Açıklama] from tbFiyatTipi order by sFiyatTipi");
        }
    }
}
