using System.Data;

namespace BRAVITIX
{
    /// <summary>Units of measure, the lookup of the BirimCinsi column of the extra-cost grid.</summary>
    public class Ds_BirimCinsleri : DataSet
    {
        public tbBirimCinsiDataTable tbBirimCinsi { get; } = new tbBirimCinsiDataTable();

        public Ds_BirimCinsleri()
        {
            DataSetName = "Ds_BirimCinsleri";
            Tables.Add(tbBirimCinsi);
        }

        public class tbBirimCinsiDataTable : DataTable
        {
            public tbBirimCinsiDataTable() : base("tbBirimCinsi")
            {
                // Column names must equal the aliases of the SELECT below, because Fill puts each
                // result column into the table column of the same name.
                Ds_TableAdapter.Kolonlar(this, typeof(string), "BirimCinsi", "Açıklama");
            }
        }
    }
}

namespace BRAVITIX.Ds_BirimCinsleriTableAdapters
{
    public class tbBirimCinsiTableAdapter : Ds_TableAdapter
    {
        public int Fill(Ds_BirimCinsleri.tbBirimCinsiDataTable dt)
        {
            // Sorted by code, so the lookup lists the units alphabetically.
            return TableAdapterFill(dt, @"
select sBirimCinsi as BirimCinsi, sAciklama as [Açıklama] from tbBirimCinsi order by sBirimCinsi");
        }
    }
}
