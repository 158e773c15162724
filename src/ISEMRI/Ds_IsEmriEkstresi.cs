using System;
using System.Data;

namespace BRAVITIX.ISEMRI
{
    /// <summary>Production (MU) and transfer (MT) slips of every work order, per station.</summary>
    public class Ds_IsEmriEkstresi : DataSet
    {
        public tbIsemriEkstresiDataTable tbIsemriEkstresi { get; } = new tbIsemriEkstresiDataTable();

        public Ds_IsEmriEkstresi()
        {
            DataSetName = "Ds_IsEmriEkstresi";
            Tables.Add(tbIsemriEkstresi);
        }

        public class tbIsemriEkstresiDataTable : DataTable
        {
            public tbIsemriEkstresiDataTable() : base("tbIsemriEkstresi")
            {
                // The columns follow the SELECT's aliases. GirisMiktar and CikisMiktar are sums,
                // so they are DBNull when every summed line is NULL.
                Ds_TableAdapter.Kolonlar(this, typeof(string), "FisTipi", "FisTipiAciklama");
                Ds_TableAdapter.Kolonlar(this, typeof(DateTime), "FisTarihi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "ReferansNo");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "IsEmriID", "IstasyonID", "FasonFirmaID");
                Ds_TableAdapter.Kolonlar(this, typeof(decimal), "GirisMiktar", "CikisMiktar");
                Ds_TableAdapter.Kolonlar(this, typeof(DateTime), "KayitTarihi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "KayitEdenKullanici", "IsEmriKodu", "ModelKodu");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "SiraNo");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "IstasyonAciklama", "FasonFirmaKodu", "FasonFirmaAdi", "IsEmriAciklama");
            }
        }
    }
}

namespace BRAVITIX.ISEMRI.Ds_IsEmriEkstresiTableAdapters
{
    public class tbIsemriEkstresiAdapter : Ds_TableAdapter
    {
        /// <summary>
        /// One row per slip (reference number) and station: the movement lines of the slip's stock
        /// items are summed. A transfer has an exit row at the source station and an entry row at
        /// the target station, so it shows under both.
        /// </summary>
        public int Fill(Ds_IsEmriEkstresi.tbIsemriEkstresiDataTable dt)
        {
            // Example: entry lines of 10 and 15 on one slip and station give one row with
            // GirisMiktar 25. KayitEdenKullanici is in the GROUP BY, so the lines of one slip
            // saved by two users give two rows, and KayitTarihi is the latest of each. SiraNo is
            // NULL when the station is not on the order's route. With no WHERE, closed orders are
            // listed too. Any FisTipi other than MU or MT is shown as its raw code.
            return TableAdapterFill(dt, @"
select tbkct_UrtMamulUretimHareketi.FisTipi,
case tbkct_UrtMamulUretimHareketi.FisTipi when 'MU' then N'Üretim' when 'MT' then N'Transfer' else tbkct_UrtMamulUretimHareketi.FisTipi end as FisTipiAciklama,
tbkct_UrtMamulUretimHareketi.FisTarihi,
tbkct_UrtMamulUretimHareketi.ReferansNo,
tbkct_UrtMamulUretimHareketi.IsEmriID,
tbkct_UrtMamulUretimHareketi.IstasyonID,
tbkct_UrtMamulUretimHareketi.FasonFirmaID,
sum(tbkct_UrtMamulUretimHareketi.GirisMiktar) as GirisMiktar,
sum(tbkct_UrtMamulUretimHareketi.CikisMiktar) as CikisMiktar,
max(tbkct_UrtMamulUretimHareketi.KayitTarihi) as KayitTarihi,
tbkct_UrtMamulUretimHareketi.KayitEdenKullanici,
tbkct_UrtIsEmriMaster.IsEmriKodu,
tbkct_UrtIsEmriMaster.ModelKodu,
tbkct_UrtIsEmriIstasyon.SiraNo,
tbkct_UrtIstasyon.IstasyonAciklama,
tbFirma.sKodu as FasonFirmaKodu,
tbFirma.sAciklama as FasonFirmaAdi,
tbkct_UrtIsEmriMaster.Aciklama as IsEmriAciklama
from tbkct_UrtMamulUretimHareketi
left outer join tbkct_UrtIsEmriMaster on tbkct_UrtIsEmriMaster.ID=tbkct_UrtMamulUretimHareketi.IsEmriID
left outer join tbkct_UrtIsEmriIstasyon on tbkct_UrtIsEmriIstasyon.IsEmriID=tbkct_UrtMamulUretimHareketi.IsEmriID
    and tbkct_UrtIsEmriIstasyon.IstasyonID=tbkct_UrtMamulUretimHareketi.IstasyonID
left outer join tbkct_UrtIstasyon on tbkct_UrtIstasyon.ID=tbkct_UrtMamulUretimHareketi.IstasyonID
left outer join tbFirma on tbFirma.nFirmaID=tbkct_UrtMamulUretimHareketi.FasonFirmaID
group by tbkct_UrtMamulUretimHareketi.FisTipi, tbkct_UrtMamulUretimHareketi.FisTarihi, tbkct_UrtMamulUretimHareketi.ReferansNo,
tbkct_UrtMamulUretimHareketi.IsEmriID, tbkct_UrtMamulUretimHareketi.IstasyonID, tbkct_UrtMamulUretimHareketi.FasonFirmaID,
tbkct_UrtMamulUretimHareketi.KayitEdenKullanici, tbkct_UrtIsEmriMaster.IsEmriKodu, tbkct_UrtIsEmriMaster.ModelKodu,
tbkct_UrtIsEmriIstasyon.SiraNo, tbkct_UrtIstasyon.IstasyonAciklama, tbFirma.sKodu, tbFirma.sAciklama, tbkct_UrtIsEmriMaster.Aciklama");
        }
    }
}
