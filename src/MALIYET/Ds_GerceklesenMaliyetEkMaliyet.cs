using System;
using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.MALIYET
{
    /// <summary>Extra cost items of a work order, as the grid gw_EkMaliyet shows them.</summary>
    public class Ds_GerceklesenMaliyetEkMaliyet : DataSet
    {
        public tbkct_UrtGerceklesenMaliyetEkMaliyetDataTable tbkct_UrtGerceklesenMaliyetEkMaliyet { get; } = new tbkct_UrtGerceklesenMaliyetEkMaliyetDataTable();

        public Ds_GerceklesenMaliyetEkMaliyet()
        {
            DataSetName = "Ds_GerceklesenMaliyetEkMaliyet";
            Tables.Add(tbkct_UrtGerceklesenMaliyetEkMaliyet);
        }

        public class tbkct_UrtGerceklesenMaliyetEkMaliyetDataTable : DataTable
        {
            public tbkct_UrtGerceklesenMaliyetEkMaliyetDataTable() : base("tbkct_UrtGerceklesenMaliyetEkMaliyet")
            {
                Ds_TableAdapter.Kolonlar(this, typeof(Guid), "MaliyetDetayID");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "İşEmriID", "MaliyetTipi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "SatırAçıklama");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "StokMiktar");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "BirimCinsi");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "FiyatTL", "TutarTL");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "DövizCinsi");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "DövizFiyat", "DövizTutar", "DövizKuru");
                // gw_EkMaliyet_InitNewRow sets every amount of a new row but the quantity, which the
                // price handlers and the save then parse; a new row therefore starts at 0.
                Columns["StokMiktar"].DefaultValue = 0m;
            }
        }
    }
}

namespace BRAVITIX.MALIYET.Ds_GerceklesenMaliyetEkMaliyetTableAdapters
{
    public class tbkct_UrtGerceklesenMaliyetEkMaliyetTableAdapter : Ds_TableAdapter
    {
        public int Fill(Ds_GerceklesenMaliyetEkMaliyet.tbkct_UrtGerceklesenMaliyetEkMaliyetDataTable dt, int IsEmriID)
        {
            return TableAdapterFill(dt, @"
select MaliyetDetayID,
IsEmriID as [İşEmriID],
MaliyetDetayTipID as MaliyetTipi,
SatirAciklama as [SatırAçıklama],
HMiktar as StokMiktar,
BirimCinsi,
HFiyat as FiyatTL,
HTutar as TutarTL,
DovizCinsi as [DövizCinsi],
DovizFiyat as [DövizFiyat],
DovizTutar as [DövizTutar],
DovizKuru as [DövizKuru]
from tbkct_UrtGerceklesenMaliyetEkMaliyet
where IsEmriID=@IsEmriID",
                new SqlParameter("@IsEmriID", IsEmriID));
        }
    }
}
