using System.Data;

namespace BRAVITIX.MALIYET
{
    /// <summary>Cost-line types, the lookup behind the MaliyetTipi columns of both cost grids.</summary>
    public class Ds_MaliyetDetayTip : DataSet
    {
        public tbkct_UrtMaliyetDetayTipAciklamaDataTable tbkct_UrtMaliyetDetayTipAciklama { get; } = new tbkct_UrtMaliyetDetayTipAciklamaDataTable();

        public Ds_MaliyetDetayTip()
        {
            DataSetName = "Ds_MaliyetDetayTip";
            Tables.Add(tbkct_UrtMaliyetDetayTipAciklama);
        }

        public class tbkct_UrtMaliyetDetayTipAciklamaDataTable : DataTable
        {
            public tbkct_UrtMaliyetDetayTipAciklamaDataTable() : base("tbkct_UrtMaliyetDetayTipAciklama")
            {
                Ds_TableAdapter.Kolonlar(this, typeof(int), "MaliyetDetayTipID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "MaliyetDetayTipAciklama");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "Sira");
            }
        }
    }
}

namespace BRAVITIX.MALIYET.Ds_MaliyetDetayTipTableAdapters
{
    public class tbkct_UrtMaliyetDetayTipAciklamaTableAdapter : Ds_TableAdapter
    {
        public int Fill(Ds_MaliyetDetayTip.tbkct_UrtMaliyetDetayTipAciklamaDataTable dt)
        {
            return TableAdapterFill(dt, @"
select MaliyetDetayTipID, MaliyetDetayTipAciklama, Sira from tbkct_UrtMaliyetDetayTipAciklama order by Sira");
        }
    }
}
