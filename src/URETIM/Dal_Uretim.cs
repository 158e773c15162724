/*
 * Reads and writes production-floor records in SQL Server: station approval notes for work orders,
 * workshop (outside-firm) lookups for a work order and station, finished-goods production and
 * transfer movements, and the stock and service slips built from those movements through stored
 * procedures. Every public method reports its outcome through a cs_MetodDonen. Durum is true on
 * success; on failure it is false and Deger holds the exception message, while lookups put a
 * DataTable or a scalar string in Deger. All commands run on the one Baglanti connection, so one
 * call on an instance must finish before the next starts. The slip builders chain procedure calls:
 * the first line-add passes FisNo "0", each call returns the slip number the next line is added
 * to, and a totals procedure runs last with that number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace BRAVITIX.URETIM
{
    /// <summary>
    /// Data-access class for production screens. No method keeps state between calls apart from the
    /// shared Baglanti connection, which each method leaves closed when it returns.
    /// </summary>
    class Dal_Uretim:Dal
    {

        /// <summary>
        /// Adds one approval note for a work order at a station, stamped with server time and a
        /// constant flag of 1. Nothing checks for an earlier note, so approving twice stores two
        /// rows; IsEmriSurecOnayIptal removes all of them at once.
        /// </summary>
        public cs_MetodDonen IsEmriSurecOnayla(string _IsEmriID,string _IstasyonID,string _KullaniciAdi,string _SurecNot)
        {
            // Created before the try so the catch block can fill and return the same object.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // The insert has no column list, so the six values must stay in the table's column
                // order.
                SqlCommand Komut = new SqlCommand(@"insert into tbkct_UrtIsEmriSurecNotlar values
           (@IsEmriID
           ,@IstasyonID
           ,@KullaniciAdi
           ,@SurecNot
           ,1
           ,GETDATE())
     ",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Komut.Parameters.AddWithValue("@KullaniciAdi", _KullaniciAdi);
                Komut.Parameters.AddWithValue("@SurecNot", _SurecNot);
                // Open and Close surround the single statement because the connection is shared
                // and must be closed again before the next method uses it.
                Baglanti.Open();
                Komut.ExecuteNonQuery();
                Baglanti.Close();

                // On success Deger is left unset; callers look only at Durum.
                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                // Close runs whether or not Open succeeded; closing a SqlConnection that is
                // already closed does nothing.
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }

        }

        /// <summary>
        /// Deletes every note row for the work order and station pair, undoing all approvals for
        /// that station. If no row matches, the delete affects nothing and Durum is still true.
        /// </summary>
        public cs_MetodDonen IsEmriSurecOnayIptal(string _IsEmriID, string _IstasyonID)
        {
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                SqlCommand Komut = new SqlCommand(@"delete tbkct_UrtIsEmriSurecNotlar 
           where IsEmriID=@IsEmriID
           and IstasyonID=@IstasyonID
           
     ",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Baglanti.Open();
                Komut.ExecuteNonQuery();
                Baglanti.Close();

                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }

        }

        /// <summary>
        /// UretimHareketiIstasyonPlanlanmisAtolyeleriGetir
        /// </summary>
        public cs_MetodDonen UretimHareketiIstasyonPlanlanmisAtolyeleriGetir(string _IsEmriID,string _IstasyonID)
        {
            // Returns the firms a station of a work order can be credited to, as FirmaID,
            // FirmaKodu and FirmaAciklama columns.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // The batch picks one of three result sets. If planning rows exist for the pair,
                // it returns their firms ordered by name; because of the left join, a planned firm
                // ID with no firm record gives a row with null columns. Otherwise, if production
                // movements exist for the pair, it returns the firms seen in those movements.
                // Otherwise it returns every firm with a non-empty code, in no set order.
                SqlCommand Komut = new SqlCommand(@"
if not exists(Select nFirmaID
				from tbkct_UrtIsEmriAtolyePlanlama
				left outer join tbFirma on tbFirma.nFirmaID=tbkct_UrtIsEmriAtolyePlanlama.FasonFirmaID
				where tbkct_UrtIsEmriAtolyePlanlama.IsEmriID=@IsEmriID and tbkct_UrtIsEmriAtolyePlanlama.IstasyonID=@IstasyonID)
	Begin
		if exists (Select * from tbkct_UrtMamulUretimHareketi where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID)
			Begin
				Select nFirmaID as FirmaID,sKodu as FirmaKodu,sAciklama as FirmaAciklama from tbFirma 
				where sKodu<>'' and nFirmaID in (Select distinct FasonFirmaID from tbkct_UrtMamulUretimHareketi where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID)
				order by tbFirma.sAciklama
			End
		else
			Begin
				Select nFirmaID as FirmaID,sKodu as FirmaKodu,sAciklama as FirmaAciklama from tbFirma 
				where sKodu<>''
			End
	End
else
	Begin
		Select tbFirma.nFirmaID as FirmaID,
		tbFirma.sKodu as FirmaKodu,
		tbFirma.sAciklama as FirmaAciklama
		from tbkct_UrtIsEmriAtolyePlanlama
		left outer join tbFirma on tbFirma.nFirmaID=tbkct_UrtIsEmriAtolyePlanlama.FasonFirmaID
		where tbkct_UrtIsEmriAtolyePlanlama.IsEmriID=@IsEmriID and tbkct_UrtIsEmriAtolyePlanlama.IstasyonID=@IstasyonID
		order by tbFirma.sAciklama
	End
",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so
                // this method has no Open or Close, not even in the catch.
                SqlDataAdapter da = new SqlDataAdapter(Komut);
                DataTable dt = new DataTable();
                da.Fill(dt);

                Donen.Durum = true;
                Donen.Deger = dt;

                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }

        /// <summary>
        /// FasonAtolyeBirimFiyatGetir
        /// </summary>
        public cs_MetodDonen FasonAtolyeBirimFiyatGetir(string _IsEmriID,string _IstasyonID,string _FirmaID)
        {
            // Gives the planned unit price for a work order, station and firm as a string, or "0"
            // when that firm is not planned for the station.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // If several planning rows match, ExecuteScalar returns the first column of the
                // first row only. A null FasonFiyat comes back as DBNull, whose ToString is an
                // empty string rather than "0".
                SqlCommand Komut = new SqlCommand(@"
if exists(Select * from tbkct_UrtIsEmriAtolyePlanlama
		where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FirmaID)
Begin
	Select FasonFiyat from tbkct_UrtIsEmriAtolyePlanlama
	where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FirmaID
End
else
	Select 0
",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Komut.Parameters.AddWithValue("@FirmaID", _FirmaID);
                Baglanti.Open();

                // ExecuteScalar returns a single value; ToString turns it into text so Deger
                // always carries a string on success.
                Donen.Deger = Komut.ExecuteScalar().ToString();

                Baglanti.Close();

                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }

        /// <summary>
        /// FasonAtolyeTerminTarihiGetir
        /// </summary>
        public cs_MetodDonen FasonAtolyeTerminTarihiGetir(string _IsEmriID, string _IstasyonID, string _FasonFirmaID)
        {
            // Reads a due date already recorded on a production movement for the work order,
            // station and firm.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // TOP 1 has no ORDER BY, so with several matching movements any one of their dates
                // can be returned.
                SqlCommand Komut = new SqlCommand(@"Select top 1 FasonTerminTarihi from tbkct_UrtMamulUretimHareketi
where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FasonFirmaID",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Komut.Parameters.AddWithValue("@FasonFirmaID", _FasonFirmaID);
                Baglanti.Open();

                // When no movement matches, ExecuteScalar returns null and ToString throws; the
                // catch then reports Durum false with that exception's message.
                Donen.Deger = Komut.ExecuteScalar().ToString();

                Baglanti.Close();

                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }


        /// <summary>
        /// FasonAtolyeHammaddeDepoGetir
        /// </summary>
        public cs_MetodDonen FasonAtolyeHammaddeDepoGetir(string _IsEmriID,string _IstasyonID,string _FirmaID)
        {
            // Chooses the raw-material depot code for a firm at a station.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // A depot planned for this work order, station and firm wins; otherwise the
                // station's own HammaddeDepo is used. An unknown station yields no row, so the
                // ToString below throws and the method returns Durum false.
                SqlCommand Komut = new SqlCommand(@"
if exists(Select * from tbkct_UrtIsEmriAtolyePlanlama
		where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FirmaID)
Begin
	Select HammaddeDepoKodu from tbkct_UrtIsEmriAtolyePlanlama
	where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FirmaID
End
else
	select HammaddeDepo from tbkct_UrtIstasyon where ID=@IstasyonID
",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Komut.Parameters.AddWithValue("@FirmaID", _FirmaID);
                Baglanti.Open();
                Donen.Deger = Komut.ExecuteScalar().ToString();

                Baglanti.Close();

                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }


        /// <summary>
        /// MamulUretimHareketiKaydet
        /// </summary>
        public cs_MetodDonen MamulUretimHareketiKaydet(List<cs_MamulUretimHareketiSatir> _Muhs)
        {
            // Writes production movement rows one by one, each with its own open, insert and
            // close.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // There is no transaction here: if the third of five rows fails, the first two
                // stay in the table and the method returns Durum false with the error.
                foreach (var x in _Muhs)
                {
                    // Creation and update stamps both come from getdate() on the server, while the
                    // two user names come from the row object.
                    SqlCommand Komut = new SqlCommand(@"

insert into tbkct_UrtMamulUretimHareketi values
           (@FisTipi
           ,@FisTarihi
           ,@FasonTerminTarihi
           ,@ReferansNo
           ,@IsEmriID
           ,@IstasyonID
           ,@FasonFirmaID
           ,@StokID
           ,@GirisMiktar
           ,@CikisMiktar
           ,@Fiyat
           ,@Tutar
           ,getdate()
           ,@KayitEdenKullanici
           ,getdate()
           ,@GuncelleyenKullanici)
",Baglanti);
                    Komut.Parameters.AddWithValue("@FisTipi", x.FisTipi);
                    // Dates and amounts get explicit SQL types; the other values take their type
                    // from the .NET value through AddWithValue. SmallDateTime keeps dates only to
                    // the minute.
                    Komut.Parameters.Add("@FisTarihi", SqlDbType.SmallDateTime).Value = x.FisTarihi;
                    Komut.Parameters.Add("@FasonTerminTarihi", SqlDbType.SmallDateTime).Value = x.FasonTerminTarihi;
                    Komut.Parameters.AddWithValue("@ReferansNo", x.ReferansNo);
                    Komut.Parameters.AddWithValue("@IsEmriID", x.IsEmriID);
                    Komut.Parameters.AddWithValue("@IstasyonID", x.IstasyonID);
                    Komut.Parameters.AddWithValue("@FasonFirmaID", x.FasonFirmaID);
                    Komut.Parameters.AddWithValue("@StokID", x.StokID);
                    Komut.Parameters.Add("@GirisMiktar", SqlDbType.Decimal).Value = x.GirisMiktar;
                    Komut.Parameters.Add("@CikisMiktar", SqlDbType.Decimal).Value = x.CikisMiktar;
                    Komut.Parameters.Add("@Fiyat", SqlDbType.Decimal).Value = x.Fiyat;
                    Komut.Parameters.Add("@Tutar", SqlDbType.Decimal).Value = x.Tutar;
                    Komut.Parameters.AddWithValue("@KayitEdenKullanici", x.KayitEdenKullanici);
                    Komut.Parameters.AddWithValue("@GuncelleyenKullanici", x.GuncelleyenKullanici);
                    Baglanti.Open();
                    Komut.ExecuteNonQuery();
                    Baglanti.Close();
                }
                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }

        
        /// <summary>
        /// MamulTransferHareketiKaydet
        /// </summary>
        public cs_MetodDonen MamulTransferHareketiKaydet(List<cs_MamulTransferHareketiSatir> _Mths)
        {
            // Records stock moving from one station and firm to another as a pair of movement rows
            // per list item.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // Each item is sent as one batch of two inserts, but without a transaction, both
                // across items and within a batch.
                foreach (var x in _Mths)
                {
                    // The first insert takes the quantity out at the source station and firm; the
                    // second puts it in at the target. For a transfer of 50 from station 3 to
                    // station 5, the rows are Giris 0, Cikis 50 at station 3 and Giris 50, Cikis 0
                    // at station 5. Both rows share FisTipi, ReferansNo, price and amount.
                    SqlCommand Komut = new SqlCommand(@"
--TRANSFER ÇIKIŞ
insert into tbkct_UrtMamulUretimHareketi values
           (@FisTipi
           ,@FisTarihi
           ,@FasonTerminTarihi
           ,@ReferansNo
           ,@IsEmriID
           ,@IstasyonID
           ,@FasonFirmaID
           ,@StokID
           ,0
           ,@TransferMiktar
           ,@Fiyat
           ,@Tutar
           ,getdate()
           ,@KayitEdenKullanici
           ,getdate()
           ,@GuncelleyenKullanici)
--TRANSFER GİRİŞ
insert into tbkct_UrtMamulUretimHareketi values
           (@FisTipi
           ,@FisTarihi
           ,@FasonTerminTarihi
           ,@ReferansNo
           ,@IsEmriID
           ,@TransferEdilenIstasyonID
           ,@TransferEdilenFasonFirmaID
           ,@StokID
           ,@TransferMiktar
           ,0
           ,@Fiyat
           ,@Tutar
           ,getdate()
           ,@KayitEdenKullanici
           ,getdate()
           ,@GuncelleyenKullanici)
",Baglanti);
                    // Here every parameter is typed explicitly, unlike the AddWithValue calls used
                    // in MamulUretimHareketiKaydet.
                    Komut.Parameters.Add("@FisTipi", SqlDbType.NVarChar).Value = x.FisTipi;
                    Komut.Parameters.Add("@FisTarihi", SqlDbType.SmallDateTime).Value = x.FisTarihi;
                    Komut.Parameters.Add("@FasonTerminTarihi", SqlDbType.SmallDateTime).Value = x.FasonTerminTarihi;
                    Komut.Parameters.Add("@ReferansNo", SqlDbType.NVarChar).Value = x.ReferansNo;
                    Komut.Parameters.Add("@IsEmriID", SqlDbType.Int).Value = x.IsEmriID;
                    Komut.Parameters.Add("@IstasyonID", SqlDbType.Int).Value = x.IstasyonID;
                    // The target station and target firm are used only by the second, incoming
                    // insert.
                    Komut.Parameters.Add("@TransferEdilenIstasyonID", SqlDbType.Int).Value = x.TransferEdilenIstasyonID;                    
                    Komut.Parameters.Add("@FasonFirmaID", SqlDbType.Int).Value = x.FasonFirmaID;
                    Komut.Parameters.Add("@TransferEdilenFasonFirmaID", SqlDbType.Int).Value = x.TransferEdilenFasonFirmaID;
                    Komut.Parameters.Add("@StokID", SqlDbType.Int).Value = x.StokID;
                    Komut.Parameters.Add("@TransferMiktar", SqlDbType.Decimal).Value = x.TransferMiktar;
                    Komut.Parameters.Add("@Fiyat", SqlDbType.Decimal).Value = x.Fiyat;
                    Komut.Parameters.Add("@Tutar", SqlDbType.Decimal).Value = x.Tutar;
                    Komut.Parameters.Add("@KayitEdenKullanici", SqlDbType.NVarChar).Value = x.KayitEdenKullanici;
                    Komut.Parameters.Add("@GuncelleyenKullanici", SqlDbType.NVarChar).Value = x.GuncelleyenKullanici;
                    Baglanti.Open();
                    Komut.ExecuteNonQuery();
                    Baglanti.Close();
                }
                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }


        /// <summary>
        /// HazirMamulTransferHareketiKaydet
        /// </summary>
        public cs_MetodDonen HazirMamulTransferHareketiKaydet(List<cs_MamulTransferHareketiSatir> _Mths,string _HazirMamulDepoKodu)
        {
            // Moves finished goods out of a station and books them into a finished-goods stock
            // slip, all or nothing.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                // Only the outgoing half of the transfer is written here; the incoming side is the
                // finished-goods receipt built by the stored procedure below, into the depot
                // passed as _HazirMamulDepoKodu. Both halves run in one transaction: a failure
                // closes the connection, which rolls back every row written so far.
                Baglanti.Open();
                // One transaction is opened for the inserts, the line procedure calls and the
                // totals call, so Commit at the end makes them all permanent together.
                SqlTransaction Islem = Baglanti.BeginTransaction();
                foreach (var x in _Mths)
                {
                    SqlCommand Komut = new SqlCommand(@"
--TRANSFER ÇIKIŞ
insert into tbkct_UrtMamulUretimHareketi values
           (@FisTipi
           ,@FisTarihi
           ,@FasonTerminTarihi
           ,@ReferansNo
           ,@IsEmriID
           ,@IstasyonID
           ,@FasonFirmaID
           ,@StokID
           ,0
           ,@TransferMiktar
           ,@Fiyat
           ,@Tutar
           ,getdate()
           ,@KayitEdenKullanici
           ,getdate()
           ,@GuncelleyenKullanici)", Baglanti);
                    Komut.Parameters.Add("@FisTipi", SqlDbType.NVarChar).Value = x.FisTipi;
                    Komut.Parameters.Add("@FisTarihi", SqlDbType.SmallDateTime).Value = x.FisTarihi;
                    Komut.Parameters.Add("@FasonTerminTarihi", SqlDbType.SmallDateTime).Value = x.FasonTerminTarihi;
                    Komut.Parameters.Add("@ReferansNo", SqlDbType.NVarChar).Value = x.ReferansNo;
                    Komut.Parameters.Add("@IsEmriID", SqlDbType.Int).Value = x.IsEmriID;
                    Komut.Parameters.Add("@IstasyonID", SqlDbType.Int).Value = x.IstasyonID;
                    Komut.Parameters.Add("@FasonFirmaID", SqlDbType.Int).Value = x.FasonFirmaID;
                    Komut.Parameters.Add("@StokID", SqlDbType.Int).Value = x.StokID;
                    Komut.Parameters.Add("@TransferMiktar", SqlDbType.Decimal).Value = x.TransferMiktar;
                    Komut.Parameters.Add("@Fiyat", SqlDbType.Decimal).Value = x.Fiyat;
                    Komut.Parameters.Add("@Tutar", SqlDbType.Decimal).Value = x.Tutar;
                    Komut.Parameters.Add("@KayitEdenKullanici", SqlDbType.NVarChar).Value = x.KayitEdenKullanici;
                    Komut.Parameters.Add("@GuncelleyenKullanici", SqlDbType.NVarChar).Value = x.GuncelleyenKullanici;
                    // SqlClient rejects a command on a connection with a pending local transaction
                    // unless the command's Transaction is set, so each command here is enlisted.
                    Komut.Transaction = Islem;
                    Komut.ExecuteNonQuery();
                }

                // Starting at "0" makes the first procedure call create a new slip. For three
                // items, the first call returns the new slip number N, and the second and third
                // calls pass N so their lines join the same slip.
                string FisNo = "0";

                foreach (var x in _Mths)
                {
                    SqlCommand Komut = new SqlCommand(@"spkct_UrtMamulFisiSatirEkleDG", Baglanti);
                    Komut.CommandType = CommandType.StoredProcedure;
                    Komut.Parameters.AddWithValue("@FirmaID", x.FasonFirmaID);
                    Komut.Parameters.Add("@FisTarihi", SqlDbType.SmallDateTime).Value = x.FisTarihi;
                    // FisNo is a string, and it is converted to Decimal when the command runs.
                    Komut.Parameters.Add("@FisNo", SqlDbType.Decimal).Value = FisNo;
                    // Convert.ToBoolean("false") is simply false; the same pattern is used for
                    // every bit flag in this file.
                    Komut.Parameters.Add("@IadeMi", SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Komut.Parameters.Add("@HareketTipi", SqlDbType.NVarChar).Value = Dal.csGenelPararametre.DefaultHareketTipi;
                    // All lines go into the one depot passed by the caller, not into a depot taken
                    // from the rows.
                    Komut.Parameters.Add("@Depo", SqlDbType.NVarChar).Value = _HazirMamulDepoKodu;
                    // The stock ID is sent as NVarChar here, while the movement insert above sends
                    // it as Int.
                    Komut.Parameters.Add("@StokID",SqlDbType.NVarChar).Value = x.StokID;
                    Komut.Parameters.Add("@Miktar", SqlDbType.Decimal).Value = x.TransferMiktar;
                    Komut.Parameters.Add("@FiyatTipi", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@BirimFiyat", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@IslemKodu", SqlDbType.NVarChar).Value = x.StokIslemKodu;
                    // The reference number of each movement becomes the lot code of its slip line,
                    // which ties the slip back to the movements.
                    Komut.Parameters.Add("@PartiKodu", SqlDbType.NVarChar).Value = x.ReferansNo;
                    Komut.Parameters.Add("@RafKodu", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@Aciklama", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@KullaniciAdi", SqlDbType.NVarChar).Value = Dal.csKullanici.KullaniciAdi;
                    Komut.Parameters.Add("@DovizCinsi", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@DovizKuru", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@DovizFiyat", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@SiparisID", SqlDbType.Int).Value = 0;
                    Komut.Parameters.Add("@Barkod", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@ModelBirlestir", SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Komut.Transaction = Islem;
                    // The returned slip number replaces FisNo for the next iteration. A null
                    // result makes ToString throw, and the catch then rolls the whole transaction
                    // back.
                    FisNo = Komut.ExecuteScalar().ToString();
                }

                // With an empty list FisNo stays "0", so no totals call runs and _Mths[0] is never
                // read; the empty transaction is still committed and Durum is true.
                if (FisNo != "0")
                {
                    SqlCommand KomutYekun = new SqlCommand(@"spkct_UrtMamulFisiYekunTamamlaDG",Baglanti);
                    KomutYekun.CommandType = System.Data.CommandType.StoredProcedure;
                    // The firm and date of the whole slip come from the first item, so every item
                    // is expected to share them.
                    KomutYekun.Parameters.Add("@FirmaID", System.Data.SqlDbType.Int).Value = _Mths[0].FasonFirmaID;
                    KomutYekun.Parameters.Add("@FisTarihi", System.Data.SqlDbType.Date).Value = _Mths[0].FisTarihi;
                    KomutYekun.Parameters.Add("@FisNo", System.Data.SqlDbType.Decimal).Value = FisNo;
                    KomutYekun.Parameters.Add("@IadeMi", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    KomutYekun.Parameters.Add("@Print",System.Data.SqlDbType.Bit).Value= Convert.ToBoolean("false");
                    KomutYekun.Transaction = Islem;
                    KomutYekun.ExecuteNonQuery();
                }

                // Commit must come before Close; closing with the transaction still open would
                // discard everything.
                Islem.Commit();
                Baglanti.Close();
                Donen.Durum = true;

                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }

        /// <summary>
        /// IsEmriUretilecekMiktarGetir
        /// </summary>
        public cs_MetodDonen IsEmriUretilecekMiktarGetir(string _IsEmriID)
        {
            // Gets the quantities to be produced per station for a work order from a stored
            // procedure, returned as a DataTable in Deger.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                SqlCommand Komut = new SqlCommand(@"spkct_UrtIsEmriIstasyonUretilecekMiktarGetir", Baglanti);
                Komut.CommandType = CommandType.StoredProcedure;
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                SqlDataAdapter da = new SqlDataAdapter(Komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                Donen.Durum = true;
                Donen.Deger = dt;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }


        /// <summary>
        /// IstasyondaUretilmeyiBekleyenMiktarGetir
        /// </summary>
        public cs_MetodDonen IstasyondaUretilmeyiBekleyenMiktarGetir(string _IsEmriID,string _IstasyonID,string _FasonFirmaID)
        {
            // Lists, for each stock variant of the work order, the quantity waiting at a station
            // and firm: the net amount transferred in minus the net amount produced there.
            cs_MetodDonen Donen = new cs_MetodDonen();
            
            try
            {
                // Only stock rows whose model equals the work order's model are kept. MT rows give
                // the net transfer, MU rows give the net production, and the difference is clipped
                // at zero. For example, 100 in and 20 out gives MT 80; with 30 produced the result
                // is 50, and with 90 produced it is 0 rather than -10. BedenSira is 0 for sizes
                // with no sort entry, and missing colour names come back as null.
                SqlCommand Komut = new SqlCommand(@"
select tbStok.nStokID as StokId,	
		tbStok.sRenk as RenkKodu,
		tbRenk.sRenkAdi as RenkAdi,
		sBeden as Beden,
		isnull(tbkct_UrtBedenSira.SiraNo ,0) BedenSira,
		case when isnull(tbTransferKalan.Miktar,0)-isnull(tbMamulUretim.Miktar,0)<0 then 0 
            else  isnull(tbTransferKalan.Miktar,0)-isnull(tbMamulUretim.Miktar,0) end as Miktar
		from tbkct_UrtIsEmriDetay 
		inner join tbStok on tbStok.nStokID=tbkct_UrtIsEmriDetay.StokId and IsEmriId=@IsEmriID
		left outer join tbRenk on tbStok.sRenk=tbRenk.sRenk
		left outer join tbkct_UrtBedenSira on tbStok.sBeden=tbkct_UrtBedenSira.Beden
		left outer join --TransferKalanMiktar
						(Select IsEmriID,StokID,SUM(GirisMiktar-CikisMiktar) as Miktar from tbkct_UrtMamulUretimHareketi
						where FisTipi='MT' and IstasyonID=@IstasyonID and FasonFirmaID=@FasonFirmaID
						group by IsEmriID,StokID)tbTransferKalan on tbkct_UrtIsEmriDetay.StokID=tbTransferKalan.StokID
															and tbkct_UrtIsEmriDetay.IsEmriID=tbTransferKalan.IsEmriID
		left outer join --UretilenMiktar
						(Select IsEmriID,StokID,SUM(GirisMiktar-CikisMiktar) as Miktar from tbkct_UrtMamulUretimHareketi
						where FisTipi='MU' and IstasyonID=@IstasyonID and FasonFirmaID=@FasonFirmaID
						group by IsEmriID,StokID)tbMamulUretim on tbkct_UrtIsEmriDetay.StokID=tbMamulUretim.StokID
																and tbkct_UrtIsEmriDetay.IsEmriID=tbMamulUretim.IsEmriID
		where tbStok.sModel in (Select ModelKodu from tbkct_UrtIsEmriMaster where Id=@IsEmriID)
",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Komut.Parameters.AddWithValue("@FasonFirmaID", _FasonFirmaID);
                SqlDataAdapter da = new SqlDataAdapter(Komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                Donen.Durum = true;
                Donen.Deger = dt;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }       
        }

        /// <summary>
        /// IsEmriIstasyonFasonFirmaBazindaTransferEdilecekMiktarGetir
        /// </summary>
        public cs_MetodDonen IsEmriIstasyonFasonFirmaBazindaTransferEdilecekMiktarGetir(string _IsEmriID,string _IstasyonID,string _FasonFirmaID)
        {
            // Gets the quantity to transfer for a work order, station and firm from a stored
            // procedure.
            cs_MetodDonen Donen = new cs_MetodDonen();

            try
            {
                SqlCommand Komut = new SqlCommand(@"spkct_UrtIsEmriIstasyonTransferEdilecekMiktarGetir_FasonFirmaBazinda", Baglanti);
                Komut.CommandType = System.Data.CommandType.StoredProcedure;
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Komut.Parameters.AddWithValue("@FasonFirmaID", _FasonFirmaID);
                SqlDataAdapter da = new SqlDataAdapter(Komut);
                DataTable dt = new DataTable();
                da.Fill(dt);

                Donen.Durum = true;
                Donen.Deger = dt;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }

        /// <summary>
        /// TransferEdilecekIstasyonlariGetir
        /// </summary>
        public cs_MetodDonen TransferEdilecekIstasyonlariGetir(string _IsEmriID,string _MevcutIstasyonID)
        {
            // Lists the other stations of a work order that goods can be transferred to.
            cs_MetodDonen Donen = new cs_MetodDonen();

            try
            {
                // The current station is excluded, and only stations whose type is 'Üretim' are
                // kept. The IN filter also drops work-order stations with no station record. Rows
                // follow the work order's station SiraNo.
                SqlCommand Komut = new SqlCommand(@"
select tbkct_UrtIstasyon.ID as IstasyonID,
tbkct_UrtIstasyon.IstasyonAciklama
 from tbkct_UrtIsEmriIstasyon
left outer join tbkct_UrtIstasyon on tbkct_UrtIsEmriIstasyon.IstasyonID=tbkct_UrtIstasyon.ID
where IsEmriID=@IsEmriID
and IstasyonID<>@MevcutIstasyonID
and IstasyonID in (Select ID from tbkct_UrtIstasyon where IstasyonTipiID in(Select ID from tbkct_UrtIstasyonTipi where IstasyonTipi='Üretim'))
order by tbkct_UrtIsEmriIstasyon.SiraNo 
",Baglanti);
                Komut.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Komut.Parameters.AddWithValue("@MevcutIstasyonID", _MevcutIstasyonID);
                SqlDataAdapter da = new SqlDataAdapter(Komut);
                DataTable dt = new DataTable();
                da.Fill(dt);

                Donen.Durum = true;
                Donen.Deger = dt;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }        
        }


        /// <summary>
        /// HammaddeSarfiyatFisiOlusturDC
        /// </summary>
        public cs_MetodDonen HammaddeSarfiyatFisiOlusturDC(string _IsEmriID, string _IstasyonID, string _ReferansNo,string _HareketTipi,string _HammaddeDepoKodu)
        {
            // Builds a raw-material consumption slip for what was produced under one reference
            // number at a work order station.
            cs_MetodDonen Donen = new cs_MetodDonen();

            try
            {
                // Each planned raw material of each product is joined to every movement row
                // carrying this reference number and the product's stock ID, whatever its FisTipi.
                // SarfMiktar is BirimMiktar times GirisMiktar: at 0.5 per unit and 40 units
                // produced, 20 is consumed. Outgoing rows have GirisMiktar 0 and so give 0.
                SqlCommand Select = new SqlCommand(@"
Select 
tbkct_UrtMamulUretimHareketi.FisTarihi,
tbkct_UrtIsEmriHammaddePlanlama.ID,
tbkct_UrtMamulUretimHareketi.FasonFirmaID, 
tbkct_UrtMamulUretimHareketi.ReferansNo,
tbkct_UrtIsEmriHammaddePlanlama.IsEmriID, 
tbkct_UrtIsEmriHammaddePlanlama.IstasyonID, 
tbkct_UrtIsEmriHammaddePlanlama.MamulStokID, 
tbkct_UrtIsEmriHammaddePlanlama.HammaddeStokID, 
tbkct_UrtIsEmriHammaddePlanlama.BirimMiktar*tbkct_UrtMamulUretimHareketi.GirisMiktar as SarfMiktar, 
rtrim(tbStokMamul.sModel)+'/'+RTRIM(tbRenk.sRenkAdi)+'/'+rtrim(tbStokMamul.sBeden) as MamulStokAdi,
tbStok.sKodu as HammaddeStokKodu
from tbkct_UrtIsEmriHammaddePlanlama 
left outer join tbStok ON tbkct_UrtIsEmriHammaddePlanlama.HammaddeStokID = tbStok.nStokID
left outer join tbStok as tbStokMamul on tbkct_UrtIsEmriHammaddePlanlama.MamulStokID=tbStokMamul.nStokID
left outer join tbRenk on tbStokMamul.sRenk=tbRenk.sRenk
inner join tbkct_UrtMamulUretimHareketi on tbkct_UrtIsEmriHammaddePlanlama.MamulStokID=tbkct_UrtMamulUretimHareketi.StokID
							and tbkct_UrtMamulUretimHareketi.ReferansNo=@ReferansNo
where 
tbkct_UrtIsEmriHammaddePlanlama.IsEmriID =@IsEmriID
and tbkct_UrtIsEmriHammaddePlanlama.IstasyonID = @IstasyonID
", Baglanti);
                Select.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Select.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Select.Parameters.AddWithValue("@ReferansNo", _ReferansNo);
                SqlDataAdapter da = new SqlDataAdapter(Select);
                DataTable dt = new DataTable();
                da.Fill(dt);

                // Same slip-number chain as in HazirMamulTransferHareketiKaydet, but each call
                // opens and closes the connection with no transaction. A failure midway leaves the
                // lines already added on the slip, and no totals call is made.
                string _FisNo = "0";

                foreach (DataRow Satir in dt.Rows)
                {
                    SqlCommand Komut = new SqlCommand(@"spkct_UrtYariMamulFisiSatiriEkleDC", Baglanti);
                    Komut.CommandType = CommandType.StoredProcedure;
                    Komut.Parameters.AddWithValue("@FirmaID",Satir["FasonFirmaID"].ToString());
                    // Date and quantity are read from the DataRow as text and converted to the
                    // parameter types when the command runs.
                    Komut.Parameters.Add("@FisTarihi",SqlDbType.SmallDateTime).Value = Satir["FisTarihi"].ToString();
                    Komut.Parameters.Add("@FisNo", SqlDbType.Decimal).Value = _FisNo;
                    Komut.Parameters.Add("@IadeMi", SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Komut.Parameters.Add("@HareketTipi", SqlDbType.NVarChar).Value = _HareketTipi;
                    Komut.Parameters.Add("@Depo", SqlDbType.NVarChar).Value = _HammaddeDepoKodu;
                    // Unlike the finished-goods slip, this procedure takes the raw material's
                    // stock code, not its ID.
                    Komut.Parameters.Add("@StokKodu", SqlDbType.NVarChar).Value = Satir["HammaddeStokKodu"].ToString();
                    Komut.Parameters.Add("@Miktar", SqlDbType.Decimal).Value = Satir["SarfMiktar"].ToString();
                    Komut.Parameters.Add("@FiyatTipi", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@BirimFiyat", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@IslemKodu", SqlDbType.NVarChar).Value = "USF"; //USF=ÜRETİME SARF
                    Komut.Parameters.Add("@PartiKodu", SqlDbType.NVarChar).Value = Satir["ReferansNo"].ToString();
                    Komut.Parameters.Add("@RafKodu", SqlDbType.NVarChar).Value = string.Empty;
                    // The line description is the product's model/colour/size label; if any part
                    // of it is null, the label comes back null and ToString gives an empty string.
                    Komut.Parameters.Add("@Aciklama", SqlDbType.NVarChar).Value =  Satir["MamulStokAdi"].ToString();
                    Komut.Parameters.Add("@KullaniciAdi", SqlDbType.NVarChar).Value = Dal.csKullanici.KullaniciAdi;
                    Komut.Parameters.Add("@DovizCinsi", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@DovizKuru", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@DovizFiyat", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@SiparisID", SqlDbType.Int).Value = 0;
                    Komut.Parameters.Add("@Barkod", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@ModelBirlestir", SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Baglanti.Open();
                    _FisNo = Komut.ExecuteScalar().ToString();
                    Baglanti.Close();
                }

                // When the select returned no rows, _FisNo is still "0", so dt.Rows[0] below is
                // read only after at least one line was added.
                if (_FisNo != "0")
                {
                    SqlCommand KomutYekun = new SqlCommand(@"spkct_UrtYariMamulFisiYekunTamamlaDC", Baglanti);
                    KomutYekun.CommandType = System.Data.CommandType.StoredProcedure;
                    // The slip's firm and date are taken from the first selected row.
                    KomutYekun.Parameters.Add("@FirmaID", System.Data.SqlDbType.Int).Value = dt.Rows[0]["FasonFirmaID"].ToString();
                    KomutYekun.Parameters.Add("@FisTarihi", System.Data.SqlDbType.Date).Value = dt.Rows[0]["FisTarihi"].ToString();
                    KomutYekun.Parameters.Add("@FisNo", System.Data.SqlDbType.Decimal).Value = _FisNo;
                    KomutYekun.Parameters.Add("@IadeMi", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    KomutYekun.Parameters.Add("@Print", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Baglanti.Open();
                    KomutYekun.ExecuteNonQuery();
                    Baglanti.Close();
                }

                

                Donen.Durum = true;

                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }        
        }


        /// <summary>
        /// AtolyeFasonFisiOlusturHA
        /// </summary>
        public cs_MetodDonen AtolyeFasonFisiOlusturHA(string _IsEmriID, string _IstasyonID, string _ReferansNo, string _HareketTipi, string _FasonStokID, decimal _FasonFiyat)
        {
            // Builds an outside-firm labour purchase slip for the units produced under one
            // reference number at a work order station.
            cs_MetodDonen Donen = new cs_MetodDonen();

            try
            {
                // Only production rows (FisTipi 'MU') for this work order, station and reference
                // are read; each one becomes a slip line.
                SqlCommand Select = new SqlCommand(@"
set dateformat dmy
select FasonFirmaID,
FisTarihi,
GirisMiktar as Miktar,
ReferansNo,
tbkct_UrtIsEmriMaster.IsEmriKodu,
rtrim(tbStok.sModel)+'/'+RTRIM(tbRenk.sRenkAdi)+'/'+rtrim(tbStok.sBeden) as MamulStokAdi
 from tbkct_UrtMamulUretimHareketi
left outer join tbkct_UrtIsEmriMaster on tbkct_UrtIsEmriMaster.ID=tbkct_UrtMamulUretimHareketi.IsEmriID
left outer join tbStok on tbkct_UrtMamulUretimHareketi.StokID=tbStok.nStokID
left outer join tbRenk on tbStok.sRenk=tbRenk.sRenk
where IsEmriID=@IsEmriID
and IstasyonID=@IstasyonID
and ReferansNo=@ReferansNo
and FisTipi='MU'
", Baglanti);
                Select.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Select.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Select.Parameters.AddWithValue("@ReferansNo", _ReferansNo);
                SqlDataAdapter da = new SqlDataAdapter(Select);
                DataTable dt = new DataTable();
                da.Fill(dt);


                string _FisNo = "0";

                // Each production row becomes a line for the service stock _FasonStokID at unit
                // price _FasonFiyat, with the produced quantity as the amount. Two rows of 30 and
                // 20 give two lines of 30 and 20 at the same price. No depot is given.
                foreach (DataRow Satir in dt.Rows)
                {
                    SqlCommand Komut = new SqlCommand(@"spkct_UrtFasonFisiHizmetAlisIrsaliyesiKaydet", Baglanti);
                    Komut.CommandType = CommandType.StoredProcedure;
                    Komut.Parameters.AddWithValue("@FirmaID", Satir["FasonFirmaID"].ToString());
                    Komut.Parameters.Add("@FisTarihi", SqlDbType.SmallDateTime).Value = Satir["FisTarihi"].ToString();
                    Komut.Parameters.Add("@FisNo", SqlDbType.Decimal).Value = _FisNo;
                    Komut.Parameters.Add("@IadeMi", SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Komut.Parameters.Add("@HareketTipi", SqlDbType.NVarChar).Value = _HareketTipi;
                    Komut.Parameters.Add("@Depo", SqlDbType.NVarChar).Value = string.Empty;
                    // _FasonStokID is a string assigned to an Int parameter and is converted when
                    // the command runs.
                    Komut.Parameters.Add("@StokId", SqlDbType.Int).Value = _FasonStokID;
                    Komut.Parameters.Add("@Miktar", SqlDbType.Decimal).Value = Satir["Miktar"].ToString();
                    Komut.Parameters.Add("@FiyatTipi", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@BirimFiyat", SqlDbType.Decimal).Value = _FasonFiyat;
                    Komut.Parameters.Add("@SatirIsk", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@IslemKodu", SqlDbType.NVarChar).Value = "USF"; //USF=ÜRETİME SARF
                    Komut.Parameters.Add("@PartiKodu", SqlDbType.NVarChar).Value = Satir["ReferansNo"].ToString();
                    Komut.Parameters.Add("@RafKodu", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@Aciklama", SqlDbType.NVarChar).Value = Satir["MamulStokAdi"].ToString();
                    Komut.Parameters.Add("@KullaniciAdi", SqlDbType.NVarChar).Value = Dal.csKullanici.KullaniciAdi;
                    Komut.Parameters.Add("@DovizCinsi", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@DovizKuru", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@DovizFiyat", SqlDbType.Decimal).Value = 0;
                    Komut.Parameters.Add("@SiparisID", SqlDbType.Int).Value = 0;
                    Komut.Parameters.Add("@Barkod", SqlDbType.NVarChar).Value = string.Empty;
                    Komut.Parameters.Add("@ModelBirlestir", SqlDbType.Bit).Value = Convert.ToBoolean("false");
                    Baglanti.Open();
                    _FisNo = Komut.ExecuteScalar().ToString();
                    Baglanti.Close();
                }


                // Unlike the other slip builders, the totals call is not guarded by a "0" check.
                // With no selected rows, dt.Rows[0] throws, nothing has been written, and the
                // catch returns Durum false.
                SqlCommand KomutYekun = new SqlCommand(@"spkct_UrtFasonFisiHizmetAlisIrsaliyesiYekunTamamla", Baglanti);
                KomutYekun.CommandType = System.Data.CommandType.StoredProcedure;
                KomutYekun.Parameters.Add("@FirmaID", System.Data.SqlDbType.Int).Value = dt.Rows[0]["FasonFirmaID"].ToString();
                KomutYekun.Parameters.Add("@FisTarihi", System.Data.SqlDbType.SmallDateTime).Value = dt.Rows[0]["FisTarihi"].ToString();
                KomutYekun.Parameters.Add("@FisNo", System.Data.SqlDbType.Decimal).Value = _FisNo;
                KomutYekun.Parameters.Add("@IadeMi", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean("false");
                // Discount and extra-cost fields are all passed as zero, so the slip carries only
                // the line amounts.
                KomutYekun.Parameters.Add("@DipIskYuzde1", System.Data.SqlDbType.Decimal).Value = 0;
                KomutYekun.Parameters.Add("@DipIskYuzde2", System.Data.SqlDbType.Decimal).Value = 0;
                KomutYekun.Parameters.Add("@DipIskTutari3", System.Data.SqlDbType.Decimal).Value = 0;
                KomutYekun.Parameters.Add("@EkMaliyet1", System.Data.SqlDbType.Decimal).Value = 0;
                KomutYekun.Parameters.Add("@EkMaliyet2", System.Data.SqlDbType.Decimal).Value = 0;
                KomutYekun.Parameters.Add("@EkMaliyet3", System.Data.SqlDbType.Decimal).Value = 0;
                KomutYekun.Parameters.Add("@KullaniciAdi", System.Data.SqlDbType.NVarChar).Value = Dal.csKullanici.KullaniciAdi;
                // The slip description is a fixed label followed by the IsEmriKodu of the first
                // selected row.
                KomutYekun.Parameters.Add("@Aciklama", System.Data.SqlDbType.NVarChar).Value = "İşçilik Bedeli - ISMR_NO:"+dt.Rows[0]["IsEmriKodu"].ToString();
                KomutYekun.Parameters.Add("@Print", System.Data.SqlDbType.Bit).Value = Convert.ToBoolean("false");
                Baglanti.Open();
                KomutYekun.ExecuteNonQuery();
                Baglanti.Close();

                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }        
        }


        /// <summary>
        /// UretimHareketleriniSil_ReferansNoBazinda
        /// </summary>
        public cs_MetodDonen UretimHareketleriniSil_ReferansNoBazinda(string _ReferansNo)
        {
            // Removes the production movements for one reference number through a stored
            // procedure; what else the procedure removes is decided on the server.
            cs_MetodDonen Donen = new cs_MetodDonen();
            try
            {
                SqlCommand Komut = new SqlCommand(@"spkct_UrtUretimHareketleriniSil_ReferansNoBazinda", Baglanti);
                Komut.CommandType = CommandType.StoredProcedure;
                // AddWithValue first takes the SqlDbType enum as its value, then .Value replaces
                // it with _ReferansNo, so the parameter carries the string and its type is
                // inferred from it.
                Komut.Parameters.AddWithValue("@ReferansNo", SqlDbType.NVarChar).Value = _ReferansNo;
                Baglanti.Open();
                Komut.ExecuteNonQuery();
                Baglanti.Close();
                Donen.Durum = true;
                return Donen;
            }
            catch (Exception HataMesaji)
            {
                Baglanti.Close();
                Donen.Durum = false;
                Donen.Deger = HataMesaji.Message;
                return Donen;
            }
        }

    }
}
