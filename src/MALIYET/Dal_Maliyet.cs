/*
 * Reads and writes production cost data in SQL Server. It covers estimated cost headers and lines,
 * the actual cost of a work order with its detail and extra cost lines, and stock prices. Every
 * public method builds a parameterized SqlCommand on the inherited Baglanti connection, opens it,
 * runs one batch, closes it, and returns a cs_MetodDonen. Its Durum flags success, and its Deger
 * carries a scalar as text, a filled object, or the exception message. Most saves test whether a
 * key exists and then insert or update, so one method serves both new and existing rows. All
 * methods open and close the same connection themselves, so calls on one instance must not
 * overlap.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace BRAVITIX.MALIYET
{
    /// <summary>
    /// Derives from Dal, which supplies the Baglanti connection every method here uses; the class
    /// declares no fields of its own.
    /// </summary>
    class Dal_Maliyet : Dal
    {
        /// <summary>
        /// Saves an estimated cost header keyed by ID and returns that row's ID as text in Deger: a
        /// newly generated identity after an insert, or the passed ID after an update. For example,
        /// an ID no row has inserts a row and returns the generated number, while an existing 12
        /// updates row 12 and returns "12".
        /// </summary>
        public cs_MetodDonen OnMaliyetMasterKaydetGuncelle(cs_OnMaliyetMaster _OM)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // The insert lists values by position, so they must follow the table's column
                // order after the identity ID; it fills the update date with the fixed 1900-01-01
                // value. The update branch leaves the creation date and creator as first saved.
                SqlCommand Komut_OnMaliyetMasterKaydet = new SqlCommand(@"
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

                // @ID only drives the existence test and the update's WHERE clause; the insert
                // never writes it.
                Komut_OnMaliyetMasterKaydet.Parameters.AddWithValue("@ID", _OM.ID);
                Komut_OnMaliyetMasterKaydet.Parameters.AddWithValue("@OnMaliyetKod", _OM.OnMaliyetKod);
                Komut_OnMaliyetMasterKaydet.Parameters.AddWithValue("@OnMaliyetAciklama", _OM.OnMaliyetAciklama);
                Komut_OnMaliyetMasterKaydet.Parameters.AddWithValue("@MamulModelKodu", _OM.MamulModelKodu);
                // Typed explicitly as Decimal, so SqlClient converts the value to decimal when the
                // command runs instead of inferring the SQL type from the .NET value as
                // AddWithValue does.
                Komut_OnMaliyetMasterKaydet.Parameters.Add("@NetMaliyetTutar", SqlDbType.Decimal).Value = _OM.NetMaliyetTutar;
                Komut_OnMaliyetMasterKaydet.Parameters.AddWithValue("@KayitEdenKullanici", _OM.KayitEdenKullanici);
                Komut_OnMaliyetMasterKaydet.Parameters.AddWithValue("@GuncelleyenKullanici", _OM.GuncelleyenKullanici);

                // Opening here and closing right after keeps the shared connection closed between
                // calls; if Baglanti were already open, Open would throw and the catch would
                // report it.
                Baglanti.Open();
                // ExecuteScalar returns the single value selected by whichever branch ran,
                // @@Identity or @ID, and ToString turns it into the text Deger carries.
                Sonuc.Deger = Komut_OnMaliyetMasterKaydet.ExecuteScalar().ToString();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                // Close on an already closed connection does nothing, so this also works when the
                // failure came before or during Open; the exception message becomes Deger for the
                // caller to show.
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Does the same upsert as the header save, but for one estimated cost line keyed by its
        /// own ID and tied to a header through OnMaliyetID; Deger again returns the line's ID.
        /// </summary>
        public cs_MetodDonen OnMaliyetDetayKaydetGuncelle(cs_OnMaliyetDetay _OD)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // Values are inserted by position after the identity column. The update also sets
                // OnMaliyetID, so it can move a line to another header, while the creation date
                // and creator stay as inserted.
                SqlCommand Komut_OnMaliyetDetayKaydet = new SqlCommand(@"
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

                // Every line value is bound with AddWithValue, so each SQL type follows the .NET
                // type of the matching cs_OnMaliyetDetay property.
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@ID", _OD.ID);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@OnMaliyetID", _OD.OnMaliyetID);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@IstasyonID", _OD.IstasyonID);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@HammaddeModelKodu", _OD.HammaddeModelKodu);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@BirimMiktar", _OD.BirimMiktar);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@FireOrani", _OD.FireOrani);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@Fiyat", _OD.Fiyat);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@Tutar", _OD.Tutar);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@DovizCinsi", _OD.DovizCinsi);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@DovizKuru", _OD.DovizKuru);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@DovizFiyat", _OD.DovizFiyat);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@DovizTutar", _OD.DovizTutar);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@KayitEdenKullanici", _OD.KayitEdenKullanici);
                Komut_OnMaliyetDetayKaydet.Parameters.AddWithValue("@GuncelleyenKullanici", _OD.GuncelleyenKullanici);

                Baglanti.Open();
                Sonuc.Deger = Komut_OnMaliyetDetayKaydet.ExecuteScalar().ToString();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        //Gerçekleşen Maliyet Hesaplama
        public cs_MetodDonen GerceklesenMaliyetDetayOlustur(string _IsEmriID)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // Runs the stored procedure for one work order. All the work happens on the
                // server, and Deger is left unset on success, so the caller learns only whether
                // the call ran.
                SqlCommand Komut_GerceklesenMaliyetHesapla = new SqlCommand("spkct_UrtGerceklesenMaliyetDetayOlustur", Baglanti);
                Komut_GerceklesenMaliyetHesapla.CommandType = CommandType.StoredProcedure;
                Komut_GerceklesenMaliyetHesapla.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                Komut_GerceklesenMaliyetHesapla.ExecuteNonQuery();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Returns, as text, the total quantity entered on stock slip lines linked to the work
        /// order's production movements.
        /// </summary>
        public cs_MetodDonen GerceklesenNetUretimMiktarGetir(string _IsEmriID)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // The link runs as follows: the work order's production movements give ReferansNo
                // values, those match tbParti.sKodu, and each matched nPartiID must equal the slip
                // line's nHesapID. Only lines carrying the three fixed type codes are summed, and
                // with no matching line SUM yields NULL.
                SqlCommand Komut_GerceklesenNetUretimMiktar = new SqlCommand(@"
select SUM(lGirisMiktar1) as NetUretilenMiktar  from tbStokFisiDetayi
inner join tbParti on tbParti.nPartiID=tbStokFisiDetayi.nHesapID 
                    and tbParti.sKodu in (Select ReferansNo from tbkct_UrtMamulUretimHareketi where IsEmriID=@IsEmriID)
where sFisTipi='DG' and sStokIslem='MU' and sHangiUygulama='MU'", Baglanti);
                Komut_GerceklesenNetUretimMiktar.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                // ExecuteScalar returns a NULL sum as DBNull, and its text is stored instead of a
                // number, so code that parses Deger must allow a non-numeric value for a work
                // order with no output.
                Sonuc.Deger = Komut_GerceklesenNetUretimMiktar.ExecuteScalar().ToString();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Sums HTutar over every actual cost detail line of the work order, the same table that
        /// GerceklesenMaliyetDetayKaydetGuncelle writes.
        /// </summary>
        public cs_MetodDonen GerceklesenToplamMaliyetGetir(string _IsEmriID)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                SqlCommand Komut_GerceklesenToplamMaliyet = new SqlCommand(@"
select sum(HTutar) as ToplamMaliyet from tbkct_UrtGerceklesenMaliyetDetay where IsEmriID=@IsEmriID", Baglanti);
                Komut_GerceklesenToplamMaliyet.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                // As with the quantity query, no lines give a NULL sum, and that reaches Deger as
                // DBNull's text.
                Sonuc.Deger = Komut_GerceklesenToplamMaliyet.ExecuteScalar().ToString();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Upserts one actual cost detail line keyed by MaliyetDetayID, not by work order, so
        /// several lines can belong to one IsEmriID. Unlike the estimated cost saves, it returns no
        /// ID and writes no dates or user names.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetDetayKaydetGuncelle(cs_GerceklesenMaliyetDetaySatir _csSatir)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // The insert fills columns by position, with MaliyetDetayID supplied by the caller
                // rather than generated. The update leaves IsEmriID as first saved, so this method
                // cannot move an existing line to another work order.
                SqlCommand Komut_GerceklesenMaliyetDetayKaydetGuncelle = new SqlCommand(@"
if not exists(Select * from tbkct_UrtGerceklesenMaliyetDetay where MaliyetDetayID=@MaliyetDetayID)
	insert into tbkct_UrtGerceklesenMaliyetDetay values
           (@MaliyetDetayID
           ,@IsEmriID
           ,@MaliyetDetayTipID
           ,@HModelKodu
           ,@HMiktar
           ,@HFiyat
           ,@HTutar
           ,@DovizCinsi
           ,@DovizFiyat
           ,@DovizTutar
           ,@DovizKuru)
else
	Update tbkct_UrtGerceklesenMaliyetDetay
   set MaliyetDetayTipID= @MaliyetDetayTipID
      ,HModelKodu= @HModelKodu
      ,HMiktar= @HMiktar
      ,HFiyat= @HFiyat
      ,HTutar= @HTutar
      ,DovizCinsi= @DovizCinsi
      ,DovizFiyat= @DovizFiyat
      ,DovizTutar= @DovizTutar
      ,DovizKuru= @DovizKuru
 where MaliyetDetayID=@MaliyetDetayID   

", Baglanti);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@MaliyetDetayID", _csSatir.MaliyetDetayID);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@IsEmriID", _csSatir.IsEmriID);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@MaliyetDetayTipID", _csSatir.MaliyetDetayTipID);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@HModelKodu", _csSatir.HModelKodu);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@HMiktar", _csSatir.HMiktar);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@HFiyat", _csSatir.HFiyat);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@HTutar", _csSatir.HTutar);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@DovizCinsi", _csSatir.DovizCinsi);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@DovizFiyat", _csSatir.DovizFiyat);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@DovizTutar", _csSatir.DovizTutar);
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.Parameters.AddWithValue("@DovizKuru", _csSatir.DovizKuru);

                Baglanti.Open();
                Komut_GerceklesenMaliyetDetayKaydetGuncelle.ExecuteNonQuery();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Saves the actual cost header with IsEmriID as its key, so a second call for the same
        /// work order overwrites the figures instead of adding a row. The caller computes the
        /// totals and unit costs; this method only stores them.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetMasterKaydet(cs_GerceklesenMaliyetMaster _csMaster)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // On insert, both the creation and update dates get the current time. The update
                // rewrites every figure and the updater but keeps the creation date and creator.
                SqlCommand Komut_GerceklesenMaliyetKaydet = new SqlCommand(@"
if not exists(Select * from tbkct_UrtGerceklesenMaliyetMaster where IsEmriID=@IsEmriID)
	insert into tbkct_UrtGerceklesenMaliyetMaster values
           (@IsEmriID
           ,@MaliyetAciklama
           ,@ToplamMaliyet
           ,@NetUretilenMiktar
           ,@BirimMaliyet
           ,@EkMaliyetTutar
           ,@EkMaliyetCarpani
           ,@NetBirimMaliyet
           ,GETDATE()
           ,@KayitEdenKullanici
           ,GETDATE()
           ,@GuncelleyenKullanici)
else           
	Update tbkct_UrtGerceklesenMaliyetMaster
	set MaliyetAciklama= @MaliyetAciklama 
      ,ToplamMaliyet= @ToplamMaliyet 
      ,NetUretilenMiktar= @NetUretilenMiktar 
      ,BirimMaliyet= @BirimMaliyet 
      ,EkMaliyetCarpani= @EkMaliyetCarpani 
      ,EkMaliyetTutar=@EkMaliyetTutar
      ,NetBirimMaliyet= @NetBirimMaliyet 
      ,GuncellemeTarihi= GETDATE() 
      ,GuncelleyenKullanici= @GuncelleyenKullanici 
	where IsEmriID= @IsEmriID ", Baglanti);

                Komut_GerceklesenMaliyetKaydet.Parameters.AddWithValue("@IsEmriID", _csMaster.IsEmriID);
                Komut_GerceklesenMaliyetKaydet.Parameters.AddWithValue("@MaliyetAciklama", _csMaster.MaliyetAciklama);
                // The six amounts are typed Decimal, so SqlClient converts them when the command
                // runs. GerceklesenMaliyetMasterGetir fills these same properties from text, so a
                // header read there can be passed back here.
                Komut_GerceklesenMaliyetKaydet.Parameters.Add("@ToplamMaliyet", SqlDbType.Decimal).Value = _csMaster.ToplamMaliyet;
                Komut_GerceklesenMaliyetKaydet.Parameters.Add("@NetUretilenMiktar", SqlDbType.Decimal).Value = _csMaster.NetUretilenMiktar;
                Komut_GerceklesenMaliyetKaydet.Parameters.Add("@BirimMaliyet", SqlDbType.Decimal).Value = _csMaster.BirimMaliyet;
                Komut_GerceklesenMaliyetKaydet.Parameters.Add("@EkMaliyetTutar", SqlDbType.Decimal).Value = _csMaster.EkMaliyetTutar;
                Komut_GerceklesenMaliyetKaydet.Parameters.Add("@EkMaliyetCarpani", SqlDbType.Decimal).Value = _csMaster.EkMaliyetCarpani;
                Komut_GerceklesenMaliyetKaydet.Parameters.Add("@NetBirimMaliyet", SqlDbType.Decimal).Value = _csMaster.NetBirimMaliyet;
                Komut_GerceklesenMaliyetKaydet.Parameters.AddWithValue("@KayitEdenKullanici", _csMaster.KayitEdenKullanici);
                Komut_GerceklesenMaliyetKaydet.Parameters.AddWithValue("@GuncelleyenKullanici", _csMaster.GuncelleyenKullanici);

                Baglanti.Open();
                Komut_GerceklesenMaliyetKaydet.ExecuteNonQuery();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Loads one work order's actual cost header into a cs_GerceklesenMaliyetMaster and returns
        /// it in Deger. Every column is copied as text, numbers and dates included, so their format
        /// follows the current culture.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetMasterGetir(string _IsEmriID)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                SqlCommand Komut_GerceklesenMaliyetMasterGetir = new SqlCommand("Select * from tbkct_UrtGerceklesenMaliyetMaster where IsEmriID=@IsEmriID", Baglanti);
                Komut_GerceklesenMaliyetMasterGetir.Parameters.AddWithValue("@IsEmriID", _IsEmriID);

                Baglanti.Open();
                // The object is created before reading, so a work order without a header still
                // returns Durum true, with the object's properties left at their defaults.
                cs_GerceklesenMaliyetMaster csMaster = new cs_GerceklesenMaliyetMaster();
                SqlDataReader dr;
                dr = Komut_GerceklesenMaliyetMasterGetir.ExecuteReader();
                // The save method updates instead of adding when the work order already has a row,
                // so one row normally matches; if several did, each pass would overwrite the
                // fields and the last row would win.
                while (dr.Read())
                {
                    csMaster.IsEmriID = dr["IsEmriID"].ToString();
                    csMaster.MaliyetAciklama = dr["MaliyetAciklama"].ToString();
                    csMaster.ToplamMaliyet = dr["ToplamMaliyet"].ToString();
                    csMaster.EkMaliyetTutar = dr["EkMaliyetTutar"].ToString();
                    csMaster.NetUretilenMiktar = dr["NetUretilenMiktar"].ToString();
                    csMaster.BirimMaliyet = dr["BirimMaliyet"].ToString();
                    csMaster.EkMaliyetCarpani = dr["EkMaliyetCarpani"].ToString();
                    csMaster.NetBirimMaliyet = dr["NetBirimMaliyet"].ToString();
                    csMaster.KayitTarihi = dr["KayitTarihi"].ToString();
                    csMaster.KayitEdenKullanici = dr["KayitEdenKullanici"].ToString();
                    csMaster.GuncellemeTarihi = dr["GuncellemeTarihi"].ToString();
                    csMaster.GuncelleyenKullanici = dr["GuncelleyenKullanici"].ToString();
                }
                dr.Close();
                Baglanti.Close();

                Sonuc.Durum = true;
                // Deger holds this object on success but a message string on failure, so callers
                // must check Durum before casting it.
                Sonuc.Deger = csMaster;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Upserts one extra cost line for a work order, keyed by MaliyetDetayID like the detail
        /// lines but stored in its own table, with a description and a unit kind added.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetEkMaliyetKaydetGuncelle(cs_GerceklesenMaliyetEkMaliyet _csEkMaliyet)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // The insert follows the table's column order, and the update keeps the original
                // IsEmriID.
                SqlCommand Komut_GerceklesenEkMaliyetKaydetGuncelle = new SqlCommand(@"
if not exists(Select * from tbkct_UrtGerceklesenMaliyetEkMaliyet where MaliyetDetayID=@MaliyetDetayID)
	insert into tbkct_UrtGerceklesenMaliyetEkMaliyet values
           (@MaliyetDetayID
           ,@IsEmriID
           ,@MaliyetDetayTipID
           ,@SatirAciklama
           ,@BirimCinsi
           ,@HMiktar
           ,@HFiyat
           ,@HTutar
           ,@DovizCinsi
           ,@DovizFiyat
           ,@DovizTutar
           ,@DovizKuru)
else
	Update tbkct_UrtGerceklesenMaliyetEkMaliyet 
   set MaliyetDetayTipID= @MaliyetDetayTipID 
      ,SatirAciklama= @SatirAciklama
      ,BirimCinsi= @BirimCinsi 
      ,HMiktar= @HMiktar
      ,HFiyat= @HFiyat
      ,HTutar= @HTutar
      ,DovizCinsi= @DovizCinsi 
      ,DovizFiyat= @DovizFiyat
      ,DovizTutar= @DovizTutar
      ,DovizKuru= @DovizKuru
 where  MaliyetDetayID= @MaliyetDetayID 
", Baglanti);
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.AddWithValue("@MaliyetDetayID", _csEkMaliyet.MaliyetDetayID);
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.AddWithValue("@IsEmriID", _csEkMaliyet.IsEmriID);
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.AddWithValue("@MaliyetDetayTipID", _csEkMaliyet.MaliyetDetayTipID);
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.AddWithValue("@SatirAciklama", _csEkMaliyet.SatirAciklama);
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.AddWithValue("@BirimCinsi", _csEkMaliyet.BirimCinsi);
                // Quantity, prices, amounts and rate are typed Decimal, so SqlClient converts them
                // at execution, while the text fields go through AddWithValue.
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.Add("@HMiktar", SqlDbType.Decimal).Value = _csEkMaliyet.HMiktar;
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.Add("@HFiyat", SqlDbType.Decimal).Value = _csEkMaliyet.HFiyat;
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.Add("@HTutar", SqlDbType.Decimal).Value = _csEkMaliyet.HTutar;
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.AddWithValue("@DovizCinsi", _csEkMaliyet.DovizCinsi);
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.Add("@DovizFiyat", SqlDbType.Decimal).Value = _csEkMaliyet.DovizFiyat;
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.Add("@DovizTutar", SqlDbType.Decimal).Value = _csEkMaliyet.DovizTutar;
                Komut_GerceklesenEkMaliyetKaydetGuncelle.Parameters.Add("@DovizKuru", SqlDbType.Decimal).Value = _csEkMaliyet.DovizKuru;

                Baglanti.Open();
                Komut_GerceklesenEkMaliyetKaydetGuncelle.ExecuteNonQuery();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Deletes the extra cost line with the given MaliyetDetayID. An ID that matches nothing
        /// deletes no rows and still reports success.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetEkMaliyetSatirSil(string _MaliyetDetayID)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                SqlCommand Komut_GerceklesenMaliyetDetayEkMaliyetSatirsilme = new SqlCommand("Delete tbkct_UrtGerceklesenMaliyetEkMaliyet where MaliyetDetayID=@MaliyetDetayID", Baglanti);
                Komut_GerceklesenMaliyetDetayEkMaliyetSatirsilme.Parameters.AddWithValue("@MaliyetDetayID", _MaliyetDetayID);
                
                Baglanti.Open();
                Komut_GerceklesenMaliyetDetayEkMaliyetSatirsilme.ExecuteNonQuery();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Sums HTutar over the work order's extra cost lines; it pairs with
        /// GerceklesenToplamMaliyetGetir, which sums the detail table instead. No lines give a NULL
        /// sum, returned as DBNull's text.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetEkMaliyetToplamMaliyetGetir(string _IsEmriID)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                SqlCommand Komut_EKToplamMaliyet = new SqlCommand(@"
select sum(HTutar) as ToplamMaliyet from tbkct_UrtGerceklesenMaliyetEkMaliyet where IsEmriID=@IsEmriID", Baglanti);
                Komut_EKToplamMaliyet.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                
                Baglanti.Open();
                Sonuc.Deger = Komut_EKToplamMaliyet.ExecuteScalar().ToString();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Writes one price for every stock item of a model: it deletes the existing prices of the
        /// given type for those items, then inserts one new row per item. For example, a model with
        /// three stock items ends with exactly three rows of that price type, all carrying _Fiyat.
        /// </summary>
        public cs_MetodDonen GerceklesenMaliyetFiyatAktar(string _FiyatTipi,string _ModelKodu,string _Fiyat)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // Both statements run as one batch on one command. The insert fills tbStokFiyati
                // by position: stock ID, price type, price, current time, the fixed text
                // UretimOto, and current time again. A model with no stock items deletes and
                // inserts nothing.
                SqlCommand Komut_MaliyetFiyatAktar = new SqlCommand(@"
Delete tbStokFiyati where sFiyatTipi=@FiyatTipi and nStokID in (Select nStokID from tbStok where sModel=@ModelKodu)

insert into tbStokFiyati select nStokID,@FiyatTipi,@Fiyat,GETDATE(),'UretimOto',GETDATE() from tbStok 
							where nStokID in (Select nStokID from tbStok where sModel=@ModelKodu)
", Baglanti);
                Komut_MaliyetFiyatAktar.Parameters.AddWithValue("@FiyatTipi", _FiyatTipi);
                // The price arrives as text and is converted to Decimal by SqlClient, in the current
                // culture, when the command runs. A value that cannot convert throws before anything
                // is deleted.
                Komut_MaliyetFiyatAktar.Parameters.Add("@Fiyat", SqlDbType.Decimal).Value = _Fiyat;
                Komut_MaliyetFiyatAktar.Parameters.AddWithValue("@ModelKodu", _ModelKodu);

                Baglanti.Open();
                Komut_MaliyetFiyatAktar.ExecuteNonQuery();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }

        /// <summary>
        /// Returns a stored price of one type for a model as text, or 0 when none exists, so Deger
        /// holds numeric text on success.
        /// </summary>
        public cs_MetodDonen UrunKayitliFiyatGetir(string _ModelKodu, string _FiyatTipi)
        {
            cs_MetodDonen Sonuc = new cs_MetodDonen();

            try
            {
                // The join can match several rows when the model has more than one stock item, and
                // top 1 with no ORDER BY takes one of them in no defined order. Storing the price
                // in a decimal(18,4) variable rounds it to four places, and the IS NULL test turns
                // a missing price into 0, so ExecuteScalar always has a value.
                SqlCommand Komut_UrunKayitliFiyat = new SqlCommand(@"
declare @Fiyat decimal(18,4)

set @Fiyat=(select top 1  lFiyat from tbStokFiyati
inner join tbStok on tbStok.nStokID=tbStokFiyati.nStokID
where tbStokFiyati.sFiyatTipi=@FiyatTipi 
and sModel=@ModelKodu)

if @Fiyat is null 
    select 0
else
    select @Fiyat
", Baglanti);

                Komut_UrunKayitliFiyat.Parameters.AddWithValue("@ModelKodu", _ModelKodu);
                Komut_UrunKayitliFiyat.Parameters.AddWithValue("@FiyatTipi", _FiyatTipi);

                Baglanti.Open();
                Sonuc.Deger = Komut_UrunKayitliFiyat.ExecuteScalar().ToString();
                Baglanti.Close();

                Sonuc.Durum = true;
                return Sonuc;
            }
            catch (Exception Hata)
            {
                Baglanti.Close();

                Sonuc.Durum = false;
                Sonuc.Deger = Hata.Message;
                return Sonuc;
            }
        }
    }
}
