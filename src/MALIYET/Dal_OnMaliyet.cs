/*
 * Reads and writes OnMaliyet cost records and realized-cost (Gerceklesen) records in SQL Server
 * through the connection Baglanti, which comes from the base class Dal. Each method builds a
 * parameterized SqlCommand and runs it, then reports through a cs_MetodDonen. On success Durum is
 * true and Deger holds an id, scalar text, DataTable or object. On failure Durum is false and
 * Deger holds the exception message, so callers must check Durum before using Deger. Every method
 * except the stored-procedure read opens and closes the one shared connection itself, so calls
 * must not overlap: opening an already open SqlConnection throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace  BRAVITIX.MALIYET
{
    /// <summary>
    /// Holds no state of its own; every method shares the Baglanti connection inherited from Dal
    /// and leaves it closed when it returns.
    /// </summary>
    class Dal_OnMaliyet:Dal
    {

        /// <summary>
        /// Upserts one OnMaliyet master row keyed on ID. For example, an ID matching no row inserts
        /// a new row and Deger receives the new identity as text; an existing ID updates that row
        /// and Deger echoes the same ID back.
        /// </summary>
        public cs_MetodDonen OnMaliyetMasterKaydetGuncelle(cs_OnMaliyetMaster _OM)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                // The insert lists values by position with no column names, so it depends on the
                // table's column order. The update date starts as '1900-01-01' on insert, and
                // KayitEdenKullanici is never changed by the update branch.
                SqlCommand cmd = new SqlCommand(@"
if not exists(Select * from tbkct_UrtOnMaliyetMaster where ID=@ID)
    Begin
        insert into tbkct_UrtOnMaliyetMaster values(@OnMaliyetKod, @OnMaliyetAciklama, @MamulModelKodu, @NetMaliyetTutar,getdate(),@KayitEdenKullanici,'1900-01-01',@GuncelleyenKullanici)
        select @@Identity
    End
else
    Begin
        Update tbkct_UrtOnMaliyetMaster
        set OnMaliyetKod = @OnMaliyetKod
      , OnMaliyetAciklama = @OnMaliyetAciklama
      , MamulModelKodu = @MamulModelKodu
      , GuncellemeTarihi=getdate()
      , GuncelleyenKullanici=@GuncelleyenKullanici
      , NetMaliyetTutar = @NetMaliyetTutar where ID = @ID
        select @ID
    End
", Baglanti);

                cmd.Parameters.AddWithValue("@ID", _OM.ID);
                cmd.Parameters.AddWithValue("@OnMaliyetKod", _OM.OnMaliyetKod);
                cmd.Parameters.AddWithValue("@OnMaliyetAciklama", _OM.OnMaliyetAciklama);
                cmd.Parameters.AddWithValue("@MamulModelKodu", _OM.MamulModelKodu);
                // Unlike the other parameters, whose SQL type AddWithValue infers from the CLR
                // value, this one is declared Decimal up front, so its value is converted to
                // decimal when the command runs.
                cmd.Parameters.Add("@NetMaliyetTutar", SqlDbType.Decimal).Value = _OM.NetMaliyetTutar;
                cmd.Parameters.AddWithValue("@KayitEdenKullanici", _OM.KayitEdenKullanici);
                cmd.Parameters.AddWithValue("@GuncelleyenKullanici", _OM.GuncelleyenKullanici);

                Baglanti.Open();
                // Both branches end with a select, so the batch always yields one value.
                // ExecuteScalar returns the first column of that row, and ToString turns it into
                // the id text.
                DonenDeger.Deger = cmd.ExecuteScalar().ToString();
                Baglanti.Close();
                DonenDeger.Durum = true;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                // Closing here lets the next call open the shared connection again; closing an
                // already closed SqlConnection does nothing. Deger now carries the error text, not
                // an id.
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Upserts one OnMaliyet detail row keyed on ID, in the same way as the master method: on
        /// insert Deger gets the new identity, on update the given ID.
        /// </summary>
        public cs_MetodDonen OnMaliyetDetayKaydetGuncelle(cs_OnMaliyetDetay _OD)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                // The insert depends on column order just as the master insert does. Tutar and
                // DovizTutar are stored exactly as passed; nothing here derives them from
                // BirimMiktar, FireOrani, Fiyat or DovizKuru.
                SqlCommand cmd = new SqlCommand(@"
if not exists(Select * from tbkct_UrtOnMaliyetDetay where ID=@ID)
	Begin
		insert into tbkct_UrtOnMaliyetDetay values
           (@OnMaliyetID
           ,@IstasyonID
           ,@HammaddeModelKodu
           ,@BirimMiktar
           ,@FireOrani
           ,@Fiyat
           ,@Tutar
           ,@DovizCinsi
           ,@DovizKuru
           ,@DovizFiyat
           ,@DovizTutar
           ,getdate()
           ,@KayitEdenKullanici
           ,'1900-01-01'
           ,@GuncelleyenKullanici
           )
           select @@IDENTITY
	End
else
	Begin
		Update tbkct_UrtOnMaliyetDetay
		set OnMaliyetID = @OnMaliyetID
      ,IstasyonID = @IstasyonID
      ,HammaddeModelKodu = @HammaddeModelKodu
      ,BirimMiktar = @BirimMiktar
      ,FireOrani = @FireOrani
      ,Fiyat = @Fiyat
      ,Tutar = @Tutar
      ,DovizCinsi = @DovizCinsi
      ,DovizKuru = @DovizKuru
      ,DovizFiyat = @DovizFiyat
      ,DovizTutar = @DovizTutar
      ,GuncellemeTarihi=getdate()
      ,GuncelleyenKullanici=@GuncelleyenKullanici
		where ID=@ID

		select @ID
	End
", Baglanti);

                cmd.Parameters.AddWithValue("@ID", _OD.ID);
                // OnMaliyetID is written as given, and this method does not check that it refers
                // to an existing master row.
                cmd.Parameters.AddWithValue("@OnMaliyetID", _OD.OnMaliyetID);
                cmd.Parameters.AddWithValue("@IstasyonID", _OD.IstasyonID);
                cmd.Parameters.AddWithValue("@HammaddeModelKodu", _OD.HammaddeModelKodu);
                cmd.Parameters.AddWithValue("@BirimMiktar", _OD.BirimMiktar);
                cmd.Parameters.AddWithValue("@FireOrani", _OD.FireOrani);
                cmd.Parameters.AddWithValue("@Fiyat", _OD.Fiyat);
                cmd.Parameters.AddWithValue("@Tutar", _OD.Tutar);
                cmd.Parameters.AddWithValue("@DovizCinsi", _OD.DovizCinsi);
                cmd.Parameters.AddWithValue("@DovizKuru", _OD.DovizKuru);
                cmd.Parameters.AddWithValue("@DovizFiyat", _OD.DovizFiyat);
                cmd.Parameters.AddWithValue("@DovizTutar", _OD.DovizTutar);
                cmd.Parameters.AddWithValue("@KayitEdenKullanici", _OD.KayitEdenKullanici);
                cmd.Parameters.AddWithValue("@GuncelleyenKullanici", _OD.GuncelleyenKullanici);

                Baglanti.Open();
                DonenDeger.Deger = cmd.ExecuteScalar().ToString();
                Baglanti.Close();
                DonenDeger.Durum = true;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Returns, as a DataTable in Deger, whatever rows the stored procedure yields for one work
        /// order id.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetDetayGetir(string _IsEmriID)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen();

            try
            {
                SqlCommand cmd = new SqlCommand("spkct_UrtGerceklesenMaliyetDetayGetir", Baglanti);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // The connection is never opened explicitly. SqlDataAdapter.Fill opens a closed
                // connection and closes it again when it finishes, which is also why the catch
                // block has nothing to close.
                da.Fill(dt);

                DonenDeger.Durum = true;
                DonenDeger.Deger = dt;
                return DonenDeger;

            }
            catch (Exception hata)
            {
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Sums lGirisMiktar1 over stock slip detail rows whose nHesapID points at a tbParti row.
        /// That row's sKodu must be one of the ReferansNo values recorded for this work order, and
        /// the three type filters must match.
        /// </summary>
        public cs_MetodDonen GerceklesenNetUretimMiktarGetir(string _IsEmriID)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                SqlCommand cmd = new SqlCommand(@"
select SUM(lGirisMiktar1) as NetUretilenMiktar  from tbStokFisiDetayi
inner join tbParti on tbParti.nPartiID=tbStokFisiDetayi.nHesapID 
                    and tbParti.sKodu in (Select ReferansNo from tbkct_UrtMamulUretimHareketi where IsEmriID=@IsEmriID)
where sFisTipi='DG' and sStokIslem='MU' and sHangiUygulama='MU'", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                // When no row qualifies, SUM yields NULL, ExecuteScalar returns DBNull.Value and
                // ToString gives an empty string. Deger is then "" rather than "0", and any caller
                // parsing it must allow for that.
                DonenDeger.Deger = cmd.ExecuteScalar().ToString();
                Baglanti.Close();
                DonenDeger.Durum = true;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Sums HTutar over every realized-cost detail row of the work order. As with the net
        /// quantity, no rows yields an empty string in Deger, not zero.
        /// </summary>
        public cs_MetodDonen GerceklesenToplamMaliyetGetir(string _IsEmriID)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                SqlCommand cmd = new SqlCommand(@"
select sum(HTutar) as ToplamMaliyet from tbkct_UrtGerceklesenMaliyetDetay where IsEmriID=@IsEmriID", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                DonenDeger.Deger = cmd.ExecuteScalar().ToString();
                Baglanti.Close();
                DonenDeger.Durum = true;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Rewrites every editable column of one realized-cost detail row, chosen by ID. The
        /// affected-row count is discarded, so an ID that matches no row still reports Durum true,
        /// and Deger is left unset on success.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetGuncelle(cs_GerceklesenMaliyetDetaySatir _csSatir)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                SqlCommand cmd = new SqlCommand(@"
Update tbkct_UrtGerceklesenMaliyetDetay
   SET IsEmriID = @IsEmriID
      ,Tip = @Tip 
      ,HModelKodu = @HModelKodu 
      ,HMiktar = @HMiktar 
      ,Birim = @Birim 
      ,HFiyat = @HFiyat 
      ,HTutar = @HTutar 
      ,DovizCinsi = @DovizCinsi 
      ,DovizFiyat = @DovizFiyat 
      ,DovizTutar = @DovizTutar 
      ,DovizKuru = @DovizKuru 
 WHERE ID=@ID

", Baglanti);

                cmd.Parameters.AddWithValue("@ID", _csSatir.ID);
                cmd.Parameters.AddWithValue("@IsEmriID", _csSatir.IsEmriID);
                cmd.Parameters.AddWithValue("@Tip", _csSatir.Tip);
                cmd.Parameters.AddWithValue("@HModelKodu", _csSatir.HModelKodu);
                cmd.Parameters.AddWithValue("@HMiktar", _csSatir.HMiktar);
                cmd.Parameters.AddWithValue("@Birim", _csSatir.Birim);
                cmd.Parameters.AddWithValue("@HFiyat", _csSatir.HFiyat);
                cmd.Parameters.AddWithValue("@HTutar", _csSatir.HTutar);
                cmd.Parameters.AddWithValue("@DovizCinsi", _csSatir.DovizCinsi);
                cmd.Parameters.AddWithValue("@DovizFiyat", _csSatir.DovizFiyat);
                cmd.Parameters.AddWithValue("@DovizTutar", _csSatir.DovizTutar);
                cmd.Parameters.AddWithValue("@DovizKuru", _csSatir.DovizKuru);

                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                DonenDeger.Durum = true;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Upserts the realized-cost master row keyed on IsEmriID, not on ID, so each work order
        /// keeps at most one master row through this method.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetMasterKaydet(cs_GerceklesenMaliyetMaster _csSatir)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                // Both date columns get GETDATE() on insert. The update branch sets IsEmriID to
                // the value it already matched and leaves KayitEdenKullanici and the insert date
                // unchanged.
                SqlCommand cmd = new SqlCommand(@"
if not exists(Select * from tbkct_UrtGerceklesenMaliyetMaster where IsEmriID=@IsEmriID)
insert into tbkct_UrtGerceklesenMaliyetMaster values
           (@Tarih
           ,@IsEmriID
           ,@ToplamMaliyet
           ,@NetUretilenMiktar
           ,@BirimMaliyet
           ,@EkMaliyetCarpani
           ,@NetBirimMaliyet
           ,GETDATE()
           ,@KayitEdenKullanici
           ,GETDATE()
           ,@GuncelleyenKullanici)
 else
	Update tbkct_UrtGerceklesenMaliyetMaster
   SET Tarih = @Tarih 
      ,IsEmriID = @IsEmriID
      ,ToplamMaliyet = @ToplamMaliyet
      ,NetUretilenMiktar = @NetUretilenMiktar
      ,BirimMaliyet = @BirimMaliyet 
      ,EkMaliyetCarpani = @EkMaliyetCarpani 
      ,NetBirimMaliyet = @NetBirimMaliyet 
      ,GuncellemeTarihi = GETDATE()
      ,GuncelleyenKullanici = @GuncelleyenKullanici 
 WHERE IsEmriID=@IsEmriID"
, Baglanti);

                // GerceklesenMaliyetMasterGetir assigns strings to these properties, so values
                // such as Tarih and ToplamMaliyet are sent as text. Converting them to the column
                // types is left to the server, and text it cannot convert raises an error that
                // ends up in Deger.
                cmd.Parameters.AddWithValue("@Tarih", _csSatir.Tarih);
                cmd.Parameters.AddWithValue("@IsEmriID", _csSatir.IsEmriID);
                cmd.Parameters.AddWithValue("@ToplamMaliyet", _csSatir.ToplamMaliyet);
                cmd.Parameters.AddWithValue("@NetUretilenMiktar", _csSatir.NetUretilenMiktar);
                cmd.Parameters.AddWithValue("@BirimMaliyet", _csSatir.BirimMaliyet);
                cmd.Parameters.AddWithValue("@EkMaliyetCarpani", _csSatir.EkMaliyetCarpani);
                cmd.Parameters.AddWithValue("@NetBirimMaliyet", _csSatir.NetBirimMaliyet);
                cmd.Parameters.AddWithValue("@KayitEdenKullanici", _csSatir.KayitEdenKullanici);
                cmd.Parameters.AddWithValue("@GuncelleyenKullanici", _csSatir.GuncelleyenKullanici);
                

                Baglanti.Open();
                // Nothing is stored in Deger on success; callers learn only Durum.
                cmd.ExecuteNonQuery();               
                Baglanti.Close();
                DonenDeger.Durum = true;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }

        /// <summary>
        /// Loads the realized-cost master row of one work order into a cs_GerceklesenMaliyetMaster
        /// and returns it in Deger.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetMasterGetir(string _IsEmriID)
        {
            cs_MetodDonen DonenDeger = new cs_MetodDonen(); ;

            try
            {
                SqlCommand cmd = new SqlCommand("Select * from tbkct_UrtGerceklesenMaliyetMaster where IsEmriID=@IsEmriID", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                // The object is created before reading. When no row matches, the call still
                // succeeds and returns an object whose fields were never assigned from the
                // database.
                cs_GerceklesenMaliyetMaster GM = new cs_GerceklesenMaliyetMaster();
                SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites every field, so if several rows shared the IsEmriID, the
                // last one read would win.
                while (dr.Read())
                {
                    // Every column is read through ToString: NULL becomes an empty string, and
                    // dates and numbers come back as text formatted by the current culture.
                    GM.ID=dr["ID"].ToString() ;
                    GM.Tarih=dr["Tarih"].ToString() ;
                    GM.IsEmriID=dr["IsEmriID"].ToString() ;
                    GM.ToplamMaliyet=dr["ToplamMaliyet"].ToString() ;
                    GM.NetUretilenMiktar=dr["NetUretilenMiktar"].ToString() ;
                    GM.BirimMaliyet=dr["BirimMaliyet"].ToString() ;
                    GM.EkMaliyetCarpani=dr["EkMaliyetCarpani"].ToString() ;
                    GM.NetBirimMaliyet=dr["NetBirimMaliyet"].ToString() ;
                    GM.KayitTarihi=dr["KayitTarihi"].ToString() ;
                    GM.KayitEdenKullanici=dr["KayitEdenKullanici"].ToString() ;
                    GM.GuncellemeTarihi=dr["GuncellemeTarihi"].ToString() ;
                    GM.GuncelleyenKullanici=dr["GuncelleyenKullanici"].ToString() ;
                    
                }
                // The reader is closed before the connection; the catch block closes only the
                // connection.
                dr.Close();
                Baglanti.Close();
                DonenDeger.Durum = true;
                DonenDeger.Deger = GM;
                return DonenDeger;
            }
            catch (Exception hata)
            {
                Baglanti.Close();
                DonenDeger.Durum = false;
                DonenDeger.Deger = hata.Message;
                return DonenDeger;
            }
        }
    }
}
