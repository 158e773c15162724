using System;
using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.MALIYET
{
    /// <summary>Actual cost lines of a work order, as the grid gw_GerceklesenMaliyet shows them.</summary>
    public class Ds_GerceklesenMaliyetDetay : DataSet
    {
        public tbGerceklesenMaliyetDetayDataTable tbGerceklesenMaliyetDetay { get; } = new tbGerceklesenMaliyetDetayDataTable();

        public Ds_GerceklesenMaliyetDetay()
        {
            DataSetName = "Ds_GerceklesenMaliyetDetay";
            Tables.Add(tbGerceklesenMaliyetDetay);
        }

        public class tbGerceklesenMaliyetDetayDataTable : DataTable
        {
            public tbGerceklesenMaliyetDetayDataTable() : base("tbGerceklesenMaliyetDetay")
            {
                Ds_TableAdapter.Kolonlar(this, typeof(Guid), "MaliyetDetayID");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "İşEmriID", "MaliyetTipi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "StokModelKodu", "StokAçıklama");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "StokMiktar");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "BirimCinsi");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "FiyatTL", "TutarTL");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "DövizCinsi");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "DövizFiyat", "DövizTutar", "DövizKuru");
            }
        }
    }
}

namespace BRAVITIX.MALIYET.Ds_GerceklesenMaliyetDetayTableAdapters
{
    public class tbGerceklesenMaliyetDetayTableAdapter : Ds_TableAdapter
    {
        /// <summary>
        /// The stored cost lines of the work order. The stock description and unit are taken once
        /// per raw-material model, because tbStok holds one row per colour and size of a model.
        /// </summary>
        public int Fill(Ds_GerceklesenMaliyetDetay.tbGerceklesenMaliyetDetayDataTable dt, int IsEmriID)
        {
            return TableAdapterFill(dt, @"
select tbkct_UrtGerceklesenMaliyetDetay.MaliyetDetayID,
tbkct_UrtGerceklesenMaliyetDetay.IsEmriID as [İşEmriID],
tbkct_UrtGerceklesenMaliyetDetay.MaliyetDetayTipID as MaliyetTipi,
tbkct_UrtGerceklesenMaliyetDetay.HModelKodu as StokModelKodu,
tbStokModel.sAciklama as [StokAçıklama],
tbkct_UrtGerceklesenMaliyetDetay.HMiktar as StokMiktar,
tbStokModel.sBirimCinsi as BirimCinsi,
tbkct_UrtGerceklesenMaliyetDetay.HFiyat as FiyatTL,
tbkct_UrtGerceklesenMaliyetDetay.HTutar as TutarTL,
tbkct_UrtGerceklesenMaliyetDetay.DovizCinsi as [DövizCinsi],
tbkct_UrtGerceklesenMaliyetDetay.DovizFiyat as [DövizFiyat],
tbkct_UrtGerceklesenMaliyetDetay.DovizTutar as [DövizTutar],
tbkct_UrtGerceklesenMaliyetDetay.DovizKuru as [DövizKuru]
from tbkct_UrtGerceklesenMaliyetDetay
left outer join (select sModel, max(sAciklama) as sAciklama, max(sBirimCinsi) as sBirimCinsi from tbStok group by sModel) tbStokModel
    on tbStokModel.sModel=tbkct_UrtGerceklesenMaliyetDetay.HModelKodu
where tbkct_UrtGerceklesenMaliyetDetay.IsEmriID=@IsEmriID
order by tbkct_UrtGerceklesenMaliyetDetay.MaliyetDetayTipID, tbkct_UrtGerceklesenMaliyetDetay.HModelKodu",
                new SqlParameter("@IsEmriID", IsEmriID));
        }
    }
}
