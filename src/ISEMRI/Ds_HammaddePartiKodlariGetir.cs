using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX.ISEMRI
{
    /// <summary>Lot (parti) codes of a raw-material stock item, for the lot-code picker.</summary>
    public class Ds_HammaddePartiKodlariGetir : DataSet
    {
        public tbHammaddePartiKodlariDataTable tbHammaddePartiKodlari { get; } = new tbHammaddePartiKodlariDataTable();

        public Ds_HammaddePartiKodlariGetir()
        {
            DataSetName = "Ds_HammaddePartiKodlariGetir";
            Tables.Add(tbHammaddePartiKodlari);
        }

        public class tbHammaddePartiKodlariDataTable : DataTable
        {
            public tbHammaddePartiKodlariDataTable() : base("tbHammaddePartiKodlari")
            {
                Ds_TableAdapter.Kolonlar(this, typeof(string), "PartiKodu");
            }
        }
    }
}

namespace BRAVITIX.ISEMRI.Ds_HammaddePartiKodlariGetirTableAdapters
{
    public class tbHammaddePartiKodlariTableAdapter : Ds_TableAdapter
    {
        /// <summary>
        /// The lots under which the item came in (a slip line's nHesapID is its lot, as in Dal_Maliyet).
        /// Consumption lines booked under a production reference have no incoming quantity and are left out.
        /// </summary>
        public int Fill(Ds_HammaddePartiKodlariGetir.tbHammaddePartiKodlariDataTable dt, string HammaddeStokID)
        {
            return TableAdapterFill(dt, @"
select distinct tbParti.sKodu as PartiKodu
from tbStokFisiDetayi
inner join tbParti on tbParti.nPartiID=tbStokFisiDetayi.nHesapID
where tbStokFisiDetayi.nStokID=@HammaddeStokID and tbStokFisiDetayi.lGirisMiktar1>0
order by tbParti.sKodu",
                new SqlParameter("@HammaddeStokID", HammaddeStokID));
        }
    }
}
