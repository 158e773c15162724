using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.ISEMRI
{
    /// <summary>The stations (route) of one work order, the station picker of the planning screen.</summary>
    public class Ds_IsEmriSeciliIstasyonlar : DataSet
    {
        public tbIsEmriSeciliIstasyonlarDataTable tbIsEmriSeciliIstasyonlar { get; } = new tbIsEmriSeciliIstasyonlarDataTable();

        public Ds_IsEmriSeciliIstasyonlar()
        {
            DataSetName = "Ds_IsEmriSeciliIstasyonlar";
            Tables.Add(tbIsEmriSeciliIstasyonlar);
        }

        public class tbIsEmriSeciliIstasyonlarDataTable : DataTable
        {
            public tbIsEmriSeciliIstasyonlarDataTable() : base("tbIsEmriSeciliIstasyonlar")
            {
                // IsEmriID and IstasyonID are ints. IstasyonTipi and its description come from the
                // station-type table.
                Ds_TableAdapter.Kolonlar(this, typeof(int), "IsEmriID", "IstasyonID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "IstasyonAciklama", "IstasyonTipi", "IstasyonTipiAciklama");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "SiraNo");
            }
        }
    }
}

namespace BRAVITIX.ISEMRI.Ds_IsEmriSeciliIstasyonlarTableAdapters
{
    public class tbIsEmriSeciliIstasyonlarTableAdapter : Ds_TableAdapter
    {
        /// <summary>The same rows as Dal_IsEmri.IsEmriSeciliIstasyonlariGetir, in route order.</summary>
        public int Fill(Ds_IsEmriSeciliIstasyonlar.tbIsEmriSeciliIstasyonlarDataTable dt, int IsEmriID)
        {
            // IstasyonID is read from tbkct_UrtIstasyon, not from the route row, so a route row
            // whose station is missing gives a NULL IstasyonID. A station without a type gives
            // NULL type columns.
            return TableAdapterFill(dt, @"
select tbkct_UrtIsEmriIstasyon.IsEmriID,
tbkct_UrtIstasyon.ID as IstasyonID,
tbkct_UrtIstasyon.IstasyonAciklama,
tbkct_UrtIstasyonTipi.IstasyonTipi,
tbkct_UrtIstasyonTipi.Aciklama as IstasyonTipiAciklama,
tbkct_UrtIsEmriIstasyon.SiraNo
from tbkct_UrtIsEmriIstasyon
left outer join tbkct_UrtIstasyon on tbkct_UrtIstasyon.ID=tbkct_UrtIsEmriIstasyon.IstasyonID
left outer join tbkct_UrtIstasyonTipi on tbkct_UrtIstasyon.IstasyonTipiID=tbkct_UrtIstasyonTipi.ID
where tbkct_UrtIsEmriIstasyon.IsEmriID=@IsEmriID
order by tbkct_UrtIsEmriIstasyon.SiraNo",
                new SqlParameter("@IsEmriID", IsEmriID));
        }
    }
}
