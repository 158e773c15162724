using System;
using System.Data;

namespace BRAVITIX
{
    /// <summary>Work orders that are not closed, the work-order picker of the main window and the cost screen.</summary>
    public class Ds_IsEmirleri_AcikOlanlar : DataSet
    {
        public tbIsEmirleriAcikOlanlarDataTable tbIsEmirleriAcikOlanlar { get; } = new tbIsEmirleriAcikOlanlarDataTable();

        public Ds_IsEmirleri_AcikOlanlar()
        {
            DataSetName = "Ds_IsEmirleri_AcikOlanlar";
            Tables.Add(tbIsEmirleriAcikOlanlar);
        }

        public class tbIsEmirleriAcikOlanlarDataTable : DataTable
        {
            public tbIsEmirleriAcikOlanlarDataTable() : base("tbIsEmirleriAcikOlanlar")
            {
                // The columns are added in the order and with the types of the SELECT's columns.
                // Resim is binary, and every value may be DBNull because of the outer joins.
                Ds_TableAdapter.Kolonlar(this, typeof(int), "ID");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "IsEmriKodu", "Aciklama", "ModelKodu");
                Ds_TableAdapter.Kolonlar(this, typeof(int), "UretimFirmaId");
                Ds_TableAdapter.Kolonlar(this, typeof(DateTime), "TerminTarihi");
                Ds_TableAdapter.Kolonlar(this, typeof(bool), "IsEmriOnaylandiMi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "OnaylayanKullanici");
                Ds_TableAdapter.Kolonlar(this, typeof(DateTime), "OnayTarihi", "KayitTarihi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "KayitEdenKullanici");
                Ds_TableAdapter.Kolonlar(this, typeof(bool), "IsEmriKapandiMi");
                Ds_TableAdapter.Kolonlar(this, typeof(string), "StokAdi", "UretimFirmaKodu", "UretimFirmaAdi");
                Ds_TableAdapter.Kolonlar(this, typeof(byte[]), "Resim");
            }
        }
    }
}

namespace BRAVITIX.Ds_IsEmirleri_AcikOlanlarTableAdapters
{
    public class tbIsEmirleriAcikOlanlarTableAdapter : Ds_TableAdapter
    {
        public int Fill(Ds_IsEmirleri_AcikOlanlar.tbIsEmirleriAcikOlanlarDataTable dt)
        {
            // max() makes the subquery return one name even though tbStok has one row per variant
            // of the model, and it returns NULL when the model has no stock row. The left joins
            // keep orders without a firm or a picture. An order whose IsEmriKapandiMi is NULL
            // fails "=0" and is left out as well.
            return TableAdapterFill(dt, @"
select tbkct_UrtIsEmriMaster.ID,
tbkct_UrtIsEmriMaster.IsEmriKodu,
tbkct_UrtIsEmriMaster.Aciklama,
tbkct_UrtIsEmriMaster.ModelKodu,
tbkct_UrtIsEmriMaster.UretimFirmaId,
tbkct_UrtIsEmriMaster.TerminTarihi,
tbkct_UrtIsEmriMaster.IsEmriOnaylandiMi,
tbkct_UrtIsEmriMaster.OnaylayanKullanici,
tbkct_UrtIsEmriMaster.OnayTarihi,
tbkct_UrtIsEmriMaster.KayitTarihi,
tbkct_UrtIsEmriMaster.KayitEdenKullanici,
tbkct_UrtIsEmriMaster.IsEmriKapandiMi,
(select max(sAciklama) from tbStok where tbStok.sModel=tbkct_UrtIsEmriMaster.ModelKodu) as StokAdi,
tbFirma.sKodu as UretimFirmaKodu,
tbFirma.sAciklama as UretimFirmaAdi,
tbkct_ModelResim.Resim
from tbkct_UrtIsEmriMaster
left outer join tbFirma on tbFirma.nFirmaID=tbkct_UrtIsEmriMaster.UretimFirmaId
left outer join tbkct_ModelResim on tbkct_ModelResim.ModelKodu=tbkct_UrtIsEmriMaster.ModelKodu
where tbkct_UrtIsEmriMaster.IsEmriKapandiMi=0
order by tbkct_UrtIsEmriMaster.ID");
        }
    }
}
