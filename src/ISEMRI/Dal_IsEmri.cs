/*
 * Reads and writes the tbkct_UrtIsEmriMaster records and their linked SQL Server tables: detail
 * quantities per tbStok variant, linked stations with their order, raw material and workshop
 * plans, and the approval and closed flags. Every method builds its own SqlCommand on the shared
 * Baglanti connection and reports through a cs_MetodDonen. On success Durum is true and Deger
 * holds the result: a string, a populated object or a DataTable. On any exception Durum is false
 * and Deger holds the exception message, so callers must check Durum before casting Deger. Several
 * methods hand multi-step logic to a single T-SQL batch, so one round trip does the whole change.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;

namespace BRAVITIX.ISEMRI
{
   /// <summary>
   /// Baglanti is inherited from Dal, and every method opens and closes that one connection around
   /// its command. Calls on the same instance must therefore not overlap, because opening an
   /// already open SqlConnection throws InvalidOperationException. That error would be caught and
   /// returned as Durum false.
   /// </summary>
   internal class Dal_IsEmri :Dal
    {
        /// <summary>
        /// Saves a master row in one batch. If _IM.ID matches no row, the batch inserts a new one
        /// and returns the new identity. Otherwise it updates the editable fields and returns the
        /// same ID. Deger therefore always holds the ID of the row as a string.
        /// </summary>
        public cs_MetodDonen IsEmriMasterKaydetGuncelle(cs_IsEmriMaster _IM)
        {
         
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The insert uses an unnamed VALUES list, so its order must follow the table's
                // column order. A new row starts with both flag columns at 0, the fixed
                // '1900-01-01' date and getdate(). The update branch never touches the approval
                // fields, KayitTarihi or KayitEdenKullanici.
                SqlCommand cmd = new SqlCommand(@"
if not exists(Select * from tbkct_UrtIsEmriMaster where ID=@ID)
	Begin
		insert into tbkct_UrtIsEmriMaster values
           (@IsEmriKodu
           ,@Aciklama
           ,@ModelKodu
           ,@UretimFirmaId
           ,@TerminTarihi
           ,0
           ,@OnaylayanKullanici
           ,'1900-01-01'
           ,getdate()
           ,@KayitEdenKullanici
           ,0)
           
           select @@IDENTITY
	End
else
	Begin
		Update tbkct_UrtIsEmriMaster
		Set IsEmriKodu = @IsEmriKodu
      ,Aciklama = @Aciklama
      ,ModelKodu = @ModelKodu
      ,UretimFirmaId = @UretimFirmaId
      ,TerminTarihi = @TerminTarihi
      ,IsEmriKapandiMi = @IsEmriKapandiMi
		Where ID=@ID
		
	select @ID
End", Baglanti);

                cmd.Parameters.AddWithValue("@ID", _IM.ID);
                cmd.Parameters.AddWithValue("@IsEmriKodu", _IM.IsEmriKodu);
                cmd.Parameters.AddWithValue("@Aciklama", _IM.Aciklama);
                cmd.Parameters.AddWithValue("@ModelKodu", _IM.ModelKodu);
                cmd.Parameters.AddWithValue("@UretimFirmaId", _IM.UretimFirmaId);
                cmd.Parameters.AddWithValue("@TerminTarihi", _IM.TerminTarihi);

                // These two parameters are used only by the insert branch. When an existing row is
                // updated, changing them on _IM has no effect.
                cmd.Parameters.AddWithValue("@KayitEdenKullanici", _IM.KayitEdenKullanici);
                cmd.Parameters.AddWithValue("@OnaylayanKullanici", _IM.OnaylayanKullanici);

                // This parameter is used only by the update branch. Saving a master with an
                // IsEmriKapandiMi value loaded before IsEmriKapatAc ran will overwrite the flag
                // that IsEmriKapatAc set.
                cmd.Parameters.AddWithValue("@IsEmriKapandiMi", _IM.IsEmriKapandiMi);

                
                Baglanti.Open();
                // ExecuteScalar returns @@IDENTITY, a numeric value, or the @ID passed in.
                // ToString turns either into text, for example "42".
                md.Deger = cmd.ExecuteScalar().ToString();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                // Closing here releases the shared connection if the failure happened after Open,
                // so the next call can open it again.
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Loads one master row into a cs_IsEmriMaster by its ID. If no row matches, the loop never
        /// runs and Deger is a default-constructed object while Durum is still true. Callers cannot
        /// tell "not found" from Durum alone.
        /// </summary>
        public cs_MetodDonen IsEmriGetir(string _IsEmriID)
        {
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(@"select * from tbkct_UrtIsEmriMaster where ID=@IsEmriID
", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Baglanti.Open();
                SqlDataReader sqlDataReader = cmd.ExecuteReader();

                cs_IsEmriMaster _IsemriMaster = new cs_IsEmriMaster();
                // The ID is matched exactly, so at most one row is expected. If several rows came
                // back, each would overwrite the same object and the last one would win.
                while (sqlDataReader.Read())
                {
                    _IsemriMaster.ID = sqlDataReader["ID"].ToString();
                    _IsemriMaster.IsEmriKodu = sqlDataReader["IsEmriKodu"].ToString();
                    _IsemriMaster.Aciklama = sqlDataReader["Aciklama"].ToString();
                    _IsemriMaster.ModelKodu = sqlDataReader["ModelKodu"].ToString();
                    _IsemriMaster.UretimFirmaId = sqlDataReader["UretimFirmaId"].ToString();
                    // A NULL column reads as DBNull, and its ToString() is an empty string.
                    // DateTime.Parse and bool.Parse throw on that, so a NULL in any date or flag
                    // column makes the whole call return Durum false.
                    _IsemriMaster.TerminTarihi = DateTime.Parse(sqlDataReader["TerminTarihi"].ToString());
                    _IsemriMaster.IsEmriOnaylandiMi = bool.Parse(sqlDataReader["IsEmriOnaylandiMi"].ToString());
                    _IsemriMaster.OnaylayanKullanici = sqlDataReader["OnaylayanKullanici"].ToString();
                    _IsemriMaster.OnayTarihi = DateTime.Parse(sqlDataReader["OnayTarihi"].ToString());
                    _IsemriMaster.KayitTarihi = DateTime.Parse(sqlDataReader["KayitTarihi"].ToString());
                    _IsemriMaster.KayitEdenKullanici = sqlDataReader["KayitEdenKullanici"].ToString();
                    _IsemriMaster.IsEmriKapandiMi = bool.Parse(sqlDataReader["IsEmriKapandiMi"].ToString());
                }
                sqlDataReader.Close();


                Baglanti.Close();
                md.Durum = true;
                md.Deger = _IsemriMaster;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Does the same as IsEmriGetir, and also adds the tbStok description and the tbFirma
        /// description joined in by ModelKodu and UretimFirmaId. The result is a cs_IsEmriBilgi.
        /// </summary>
        public cs_MetodDonen IsEmriBilgiGetir(string _IsEmriID)
        {
         
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // tbStok can hold several rows for one sModel, one per sRenk and sBeden as the
                // other queries use it. The join multiplies the master row by that count, and
                // DISTINCT collapses the copies when they are identical. If the variants have
                // different sAciklama values, several rows remain and the loop keeps the last.
                // When the model or firm is missing, the left joins leave StokAdi and
                // UreticiFirmaAciklama as empty strings instead of dropping the row.
                SqlCommand cmd = new SqlCommand(@"
select distinct tbkct_UrtIsEmriMaster.*,
tbStok.sModel as ModelKodu,
tbStok.sAciklama as StokAdi,
tbFirma.sAciklama as UreticiFirmaAciklama
 from tbkct_UrtIsEmriMaster
left outer join tbStok on tbkct_UrtIsEmriMaster.ModelKodu=tbStok.sModel
left outer join tbFirma on tbkct_UrtIsEmriMaster.UretimFirmaId=tbFirma.nFirmaID
where tbkct_UrtIsEmriMaster.ID=@IsEmriID", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Baglanti.Open();
                SqlDataReader sqlDataReader = cmd.ExecuteReader();

                cs_IsEmriBilgi _IsemriBilgi = new cs_IsEmriBilgi();
                while (sqlDataReader.Read())
                {
                    _IsemriBilgi.ID = sqlDataReader["ID"].ToString();
                    _IsemriBilgi.IsEmriKodu = sqlDataReader["IsEmriKodu"].ToString();
                    _IsemriBilgi.Aciklama = sqlDataReader["Aciklama"].ToString();
                    _IsemriBilgi.ModelKodu = sqlDataReader["ModelKodu"].ToString();
                    _IsemriBilgi.UretimFirmaId = sqlDataReader["UretimFirmaId"].ToString();
                    _IsemriBilgi.TerminTarihi = DateTime.Parse(sqlDataReader["TerminTarihi"].ToString());
                    _IsemriBilgi.IsEmriOnaylandiMi = bool.Parse(sqlDataReader["IsEmriOnaylandiMi"].ToString());
                    _IsemriBilgi.OnaylayanKullanici = sqlDataReader["OnaylayanKullanici"].ToString();
                    _IsemriBilgi.OnayTarihi = DateTime.Parse(sqlDataReader["OnayTarihi"].ToString());
                    _IsemriBilgi.KayitTarihi = DateTime.Parse(sqlDataReader["KayitTarihi"].ToString());
                    _IsemriBilgi.KayitEdenKullanici = sqlDataReader["KayitEdenKullanici"].ToString();
                    _IsemriBilgi.IsEmriKapandiMi = bool.Parse(sqlDataReader["IsEmriKapandiMi"].ToString());
                    _IsemriBilgi.UreticiFirmaAciklama = sqlDataReader["UreticiFirmaAciklama"].ToString();
                    _IsemriBilgi.StokAdi = sqlDataReader["StokAdi"].ToString();
                }
                sqlDataReader.Close();


                Baglanti.Close();
                md.Durum = true;
                md.Deger = _IsemriBilgi;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }


        /// <summary>
        /// Returns a DataTable with one row for every tbStok variant of the model. Each row carries
        /// the quantity already stored for this order, so the caller can show and edit quantities
        /// per sRenk and sBeden.
        /// </summary>
        public cs_MetodDonen IsEmriUretilecekModelMiktarGetir(string _IsEmriID, string _ModelKodu)
        {
         
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The detail join carries the IsEmriId condition inside ON, so variants without a
                // detail row for this order still appear and get the isnull fallback for Miktar.
                // SiraNo comes from tbkct_UrtBedenSira by sBeden. The query has no ORDER BY, so
                // any sorting by SiraNo is left to the caller.
                SqlCommand cmd = new SqlCommand(@"
select 
tbStok.sRenk as RenkKodu,
SiraNo,
tbRenk.sRenkAdi,
sBeden as Beden,
isnull(tbkct_UrtIsEmriDetay.Miktar,'') as Miktar
 from tbStok
left outer join tbRenk on tbStok.sRenk=tbRenk.sRenk
left outer join tbkct_UrtIsEmriDetay on tbStok.nStokID=tbkct_UrtIsEmriDetay.StokId and tbkct_UrtIsEmriDetay.IsEmriId=@IsEmriID
left outer join tbkct_UrtBedenSira on tbStok.sBeden=tbkct_UrtBedenSira.Beden
where tbStok.sModel=@ModelKodu
", Baglanti);
                cmd.Parameters.AddWithValue("@ModelKodu", _ModelKodu);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again, which
                // is why this method never calls Baglanti.Open or Close.
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);

                md.Durum = true;
                md.Deger = dt;
                return md;
            }
            catch (Exception ex)
            {
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }
        /// <summary>
        /// Stores the quantity for one model, sRenk and sBeden combination on the order by
        /// replacing its detail row. If no tbStok row matches the combination, the batch does
        /// nothing and Durum is still true.
        /// </summary>
        public cs_MetodDonen IsEmriUretilecekModelMiktarKaydet(string _IsEmriID, string _ModelKodu, string _RenkKodu, string _Beden, string _Miktar)
        { 
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The existing detail row is always deleted first, then a new one is inserted only
                // for a positive amount. So Miktar "12" replaces the line with 12, and "0" or a
                // negative value simply removes the line. The insert uses a positional VALUES list
                // of IsEmriID, StokID and Miktar.
                SqlCommand cmd = new SqlCommand(@"
if exists(Select nStokID from tbStok where sModel=@ModelKodu and sRenk=@RenkKodu and sBeden=@Beden)
	Begin
		declare @StokID int=(Select nStokID from tbStok where sModel=@ModelKodu and sRenk=@RenkKodu and sBeden=@Beden)
        delete tbkct_UrtIsEmriDetay where IsEmriID=@IsEmriID and StokID=@StokID
        if  (@Miktar>0)
		insert into tbkct_UrtIsEmriDetay values(@IsEmriID ,@StokID,@Miktar)
    End", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                cmd.Parameters.AddWithValue("@ModelKodu", _ModelKodu);
                cmd.Parameters.AddWithValue("@RenkKodu", _RenkKodu);
                cmd.Parameters.AddWithValue("@Beden", _Beden);
                // The string is converted to decimal when the command runs. A non-numeric value
                // such as "abc" throws, and the call returns Durum false with nothing deleted,
                // because the batch never starts.
                cmd.Parameters.Add("@Miktar", SqlDbType.Decimal).Value = _Miktar;
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }
        /// <summary>
        /// Returns the model code and description for a model as a cs_StokModelBilgi. DISTINCT
        /// collapses the per-variant rows. If the descriptions differ, the last row read wins. If
        /// there is no match, the fields stay at their defaults and Durum is true.
        /// </summary>
        public cs_MetodDonen StokModelBilgiGetir(string _ModelKodu)
        {
         
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(@"Select distinct sModel as ModelKodu,sAciklama as StokAdi from tbStok where sModel=@ModelKodu", Baglanti);
                cmd.Parameters.AddWithValue("@ModelKodu", _ModelKodu);
               
                Baglanti.Open();
                cs_StokModelBilgi sm = new cs_StokModelBilgi();
                SqlDataReader sqlDataReader = cmd.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    sm.ModelKodu = sqlDataReader["ModelKodu"].ToString();
                    sm.StokAdi = sqlDataReader["StokAdi"].ToString();
                }
                sqlDataReader.Close();


                Baglanti.Close();
                md.Durum = true;
                md.Deger = sm;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Deletes every detail quantity row of the order in one statement. Deleting zero rows
        /// still counts as success.
        /// </summary>
        public cs_MetodDonen IsEmriUretilecekModelMiktarlariSil(string _IsEmriID)
        {
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(@"
delete tbkct_UrtIsEmriDetay
where IsEmriID = @IsEmriID ", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
               
                Baglanti.Open();
                
                cmd.ExecuteNonQuery();
               
                Baglanti.Close();
                md.Durum = true;
               
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }

        }

        /// <summary>
        /// Changes only ModelKodu on the master row. The existing detail rows still point at tbStok
        /// ids of the previous model unless the caller also runs
        /// IsEmriUretilecekModelMiktarlariSil.
        /// </summary>
        public cs_MetodDonen IsEmriUretilecekModelKoduDegistir(string _IsEmriID, string _ModelKodu)
        {
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(@"Update tbkct_UrtIsEmriMaster set ModelKodu=@ModelKodu where ID=@IsEmriID", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                cmd.Parameters.AddWithValue("@ModelKodu", _ModelKodu);
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Removes an order and every row in the listed child tables that references it. Durum true
        /// only means that no exception reached the client.
        /// </summary>
        public cs_MetodDonen IsEmriSil(string _IsEmriID)
        {
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The children are deleted before tbkct_UrtIsEmriMaster, and the master goes last.
                // @@Error is checked after each statement. Any failure jumps to Error_Handler and
                // rolls back the whole transaction, so no partial delete is committed. The return
                // after COMMIT keeps the successful path from falling into the rollback.
                SqlCommand cmd = new SqlCommand(@"
BEGIN TRANSACTION
Delete tbkct_UrtGerceklesenMaliyetDetay where IsEmriID=@IsEmriID
if @@Error<>0  goto Error_Handler
Delete tbkct_UrtGerceklesenMaliyetEkMaliyet where IsEmriID=@IsEmriID
if @@Error<>0  goto Error_Handler
Delete tbkct_UrtGerceklesenMaliyetMaster where IsEmriID=@IsEmriID
if @@Error<>0  goto Error_Handler
Delete tbkct_UrtIsEmriAtolyePlanlama where IsEmriID=@IsEmriID
if @@Error<>0   goto Error_Handler
Delete tbkct_UrtIsEmriHammaddePlanlama where IsEmriID=@IsEmriID
if @@Error<>0   goto Error_Handler
Delete tbkct_UrtIsEmriSurecNotlar where IsEmriID=@IsEmriID
if @@Error<>0   goto Error_Handler
Delete tbkct_UrtIsEmriIstasyon where IsEmriID=@IsEmriID
if @@Error<>0   goto Error_Handler
Delete tbkct_UrtIsEmriDetay where IsEmriID=@IsEmriID
if @@Error<>0   goto Error_Handler
Delete tbkct_UrtIsEmriMaster where ID=@IsEmriID
if @@Error<>0  goto Error_Handler

COMMIT TRANSACTION

return 
Error_Handler:
if @@Trancount>0 ROLLBACK TRANSACTION", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                Baglanti.Open();
                // A SQL error raised inside the batch surfaces here as a SqlException, so a
                // rolled-back delete normally ends in the catch block with Durum false.
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Lists the active stations that are not yet linked to the order, for the caller to add.
        /// </summary>
        public cs_MetodDonen IsEmriIstasyonEkleKaldirIcinAktifIstasyonlariGetir(string _IsEmriID)
        {
            
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The NOT IN filter removes every station that already has a link row for this
                // order. As a result the left join to tbkct_UrtIsEmriIstasyon never matches, every
                // row has IsSec false (0), and SiraNo is NULL.
                SqlCommand cmd = new SqlCommand(@"
Select 
cast(case when isnull(tbkct_UrtIsEmriIstasyon.ID,'0')='0' then '0' else '1' end as bit) as IsSec,
tbkct_UrtIstasyon.ID as IstasyonID,
tbkct_UrtIstasyon.IstasyonAciklama,
tbkct_UrtIstasyonTipi.IstasyonTipi,
tbkct_UrtIstasyonTipi.Aciklama as IstasyonTipiAciklama,
tbkct_UrtIsEmriIstasyon.SiraNo
 from tbkct_UrtIstasyon
left outer join tbkct_UrtIsEmriIstasyon on tbkct_UrtIstasyon.ID=tbkct_UrtIsEmriIstasyon.IstasyonID and tbkct_UrtIsEmriIstasyon.IsEmriID=@IsEmriID
left outer join tbkct_UrtIstasyonTipi on tbkct_UrtIstasyon.IstasyonTipiID=tbkct_UrtIstasyonTipi.ID
where tbkct_UrtIstasyon.IsAktif=1 and tbkct_UrtIstasyon.ID not in (Select IstasyonID from tbkct_UrtIsEmriIstasyon where IsEmriID=@IsEmriID)", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);

                md.Durum = true;
                md.Deger = dt;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }

        }
        /// <summary>
        /// Links a station to the order when _IsSec is true and unlinks it when false. In both
        /// directions it first refuses if the station already has production movements recorded for
        /// this order. In that case it returns Durum false with a message telling the user to
        /// delete those movements first.
        /// </summary>
        public cs_MetodDonen IsEmriIstasyonEkleCikart(bool _IsSec, string _IsEmriID, string _IstasyonID)
        {
        
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The check runs before either branch. A station with recorded movements therefore
                // also cannot be re-added, which in the batch below would move it to the end of
                // the sequence.
                SqlCommand cmd1 = new SqlCommand(
                @"
select COUNT(*) from tbkct_UrtMamulUretimHareketi
where IsEmriID = @IsEmriID and IstasyonID = @IstasyonID", Baglanti);
                cmd1.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                cmd1.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Baglanti.Open();
                int hareketVarMi = int.Parse(cmd1.ExecuteScalar().ToString());
                Baglanti.Close();
                if (hareketVarMi > 0)
                {
                    md.Durum = false;
                    md.Deger = "Bu İstasyonda Üretim Hareketi Var! İstasyonu Silmeden Önce İşemrine Bağlı İstasyon Hareketlerini Silin!";
                    return md;
                }

                // Removing a station also deletes its workshop and raw material plans for this
                // order. Adding computes @Sira before the delete, so re-adding a station that is
                // already linked moves it to the end. For example, with SiraNo 1, 2 and 5 present
                // it gets 6. If the order has no stations yet, max() is NULL and @Sira is 1.
                SqlCommand cmd = new SqlCommand(
                    @"
if (@Sec=0)
    Begin
    Delete tbkct_UrtIsEmriIstasyon where IsEmriID = @IsEmriID and IstasyonID = @IstasyonID
    Delete tbkct_UrtIsEmriAtolyePlanlama where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID
    Delete tbkct_UrtIsEmriHammaddePlanlama where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID
    End
else
    Begin
        declare @Sira int = (Select isnull(max(SiraNo),0)+1 from tbkct_UrtIsEmriIstasyon where IsEmriID = @IsEmriID)
        Delete tbkct_UrtIsEmriIstasyon where IsEmriID = @IsEmriID and IstasyonID = @IstasyonID
        insert into tbkct_UrtIsEmriIstasyon values(@IsEmriID, @IstasyonID, @Sira)
    End
", Baglanti);
                // These typed parameters convert the strings to int when the command runs. A
                // non-numeric ID throws and is reported through the catch block.
                cmd.Parameters.Add("@Sec", SqlDbType.Bit).Value = _IsSec;
                cmd.Parameters.Add("@IsEmriID", SqlDbType.Int).Value = _IsEmriID;
                cmd.Parameters.Add("@IstasyonID", SqlDbType.Int).Value = _IstasyonID;
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }

        }

        /// <summary>
        /// Lists the stations already linked to the order, with their SiraNo, as a DataTable. There
        /// is no ORDER BY, so the caller must sort by SiraNo if order matters.
        /// </summary>
        public cs_MetodDonen IsEmriSeciliIstasyonlariGetir(string _IsEmriID)
        {
           
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // IsAktif=1 sits in the ON clause of the type join, not in WHERE. A linked station
                // that has since become inactive still appears, but its IstasyonTipi and
                // IstasyonTipiAciklama come back NULL.
                SqlCommand cmd = new SqlCommand(@"
Select 
tbkct_UrtIsEmriIstasyon.IsEmriID ,
tbkct_UrtIstasyon.ID as IstasyonID,
tbkct_UrtIstasyon.IstasyonAciklama,
tbkct_UrtIstasyonTipi.IstasyonTipi,
tbkct_UrtIstasyonTipi.Aciklama as IstasyonTipiAciklama,
tbkct_UrtIsEmriIstasyon.SiraNo
 from tbkct_UrtIsEmriIstasyon
left outer join tbkct_UrtIstasyon on tbkct_UrtIstasyon.ID=tbkct_UrtIsEmriIstasyon.IstasyonID 
left outer join tbkct_UrtIstasyonTipi on tbkct_UrtIstasyon.IstasyonTipiID=tbkct_UrtIstasyonTipi.ID and tbkct_UrtIstasyon.IsAktif=1
where tbkct_UrtIsEmriIstasyon.IsEmriID=@IsEmriID
", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
               
                SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlda.Fill(dt);

                md.Durum = true;
                md.Deger = dt;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }

        }
        /// <summary>
        /// Sets SiraNo for one linked station only. Other stations are not shifted. For example,
        /// setting a station to 2 while another already has 2 leaves both at 2.
        /// IsEmriIstasyonEkleCikart later continues numbering from max(SiraNo)+1.
        /// </summary>
        public cs_MetodDonen IsEmriSeciliIstasyonSiraDegistir(string _IsEmriID, string _IstasyonID, string _SiraNo)
        {
       
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
Update tbkct_UrtIsEmriIstasyon set SiraNo=@SiraNo 
where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID", Baglanti);
                cmd.Parameters.Add("@IsEmriID", SqlDbType.Int).Value = _IsEmriID;
                cmd.Parameters.Add("@IstasyonID", SqlDbType.Int).Value = _IstasyonID;
                cmd.Parameters.Add("@SiraNo", SqlDbType.Int).Value = _SiraNo;

                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }

        }

        /// <summary>
        /// Inserts each raw material planning row separately. There is no transaction, so if row
        /// three of five fails, the first two stay inserted and the call returns Durum false. An
        /// empty list does nothing and returns Durum true.
        /// </summary>
        public cs_MetodDonen IsEmriIstasyonHammaddeKaydet(List<cs_IsEmriHammaddePlanlamaSatir> _Satirlar)
        {
        
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                foreach (cs_IsEmriHammaddePlanlamaSatir sat in _Satirlar)
                {
                    // The positional VALUES list must follow the table's column order. Nothing
                    // checks for an existing row with the same four key values, so saving the same
                    // list twice stores each row twice. IsEmriIstasyonHammaddeGuncelle would then
                    // update both copies.
                    SqlCommand cmd = new SqlCommand(@"insert into tbkct_UrtIsEmriHammaddePlanlama values (@IsEmriID,@IstasyonID,@MamulStokID,@HammaddeStokID,@BirimMiktar,@DetayAciklama1,@DetayAciklama2,@DetayAciklama3,@DetayAciklama4,@DetayAciklama5)", Baglanti);
                    cmd.Parameters.AddWithValue("@IsEmriID", sat.IsEmriID);
                    cmd.Parameters.AddWithValue("@IstasyonID", sat.IstasyonID);
                    cmd.Parameters.AddWithValue("@MamulStokID", sat.MamulStokID);
                    cmd.Parameters.AddWithValue("@HammaddeStokID", sat.HammaddeStokID);
                    cmd.Parameters.AddWithValue("@BirimMiktar", sat.BirimMiktar);
                    cmd.Parameters.AddWithValue("@DetayAciklama1", sat.DetayAciklama1);
                    cmd.Parameters.AddWithValue("@DetayAciklama2", sat.DetayAciklama2);
                    cmd.Parameters.AddWithValue("@DetayAciklama3", sat.DetayAciklama3);
                    cmd.Parameters.AddWithValue("@DetayAciklama4", sat.DetayAciklama4);
                    cmd.Parameters.AddWithValue("@DetayAciklama5", sat.DetayAciklama5);
                    // The connection is opened and closed for every row, which keeps Baglanti
                    // closed between iterations and when the loop ends.
                    Baglanti.Open();

                    cmd.ExecuteNonQuery();
                    Baglanti.Close();
                }

                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Updates the amount and the five description fields of existing planning rows. Each row
        /// is matched by order, station, MamulStokID and HammaddeStokID. A row with no match is
        /// silently skipped. As with the insert, a failure partway through leaves the earlier
        /// updates applied.
        /// </summary>
        public cs_MetodDonen IsEmriIstasyonHammaddeGuncelle(List<cs_IsEmriHammaddePlanlamaSatir> _Satirlar)
        {
           
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                foreach (cs_IsEmriHammaddePlanlamaSatir sat in _Satirlar)
                {
                    // The four key columns appear only in WHERE, so this method cannot move a row
                    // to another station or stock item. That needs a delete and a fresh insert.
                    SqlCommand cmd = new SqlCommand(
                        @"
Update tbkct_UrtIsEmriHammaddePlanlama 
		set		BirimMiktar=@BirimMiktar,
				DetayAciklama1=@DetayAciklama1,
				DetayAciklama2=@DetayAciklama2,
				DetayAciklama3=@DetayAciklama3,
				DetayAciklama4=@DetayAciklama4,
				DetayAciklama5=@DetayAciklama5				
where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and MamulStokID=@MamulStokID and HammaddeStokID=@HammaddeStokID
", Baglanti);
                    cmd.Parameters.AddWithValue("@IsEmriID", sat.IsEmriID);
                    cmd.Parameters.AddWithValue("@IstasyonID", sat.IstasyonID);
                    cmd.Parameters.AddWithValue("@MamulStokID", sat.MamulStokID);
                    cmd.Parameters.AddWithValue("@HammaddeStokID", sat.HammaddeStokID);
                    cmd.Parameters.AddWithValue("@BirimMiktar", sat.BirimMiktar);
                    cmd.Parameters.AddWithValue("@DetayAciklama1", sat.DetayAciklama1);
                    cmd.Parameters.AddWithValue("@DetayAciklama2", sat.DetayAciklama2);
                    cmd.Parameters.AddWithValue("@DetayAciklama3", sat.DetayAciklama3);
                    cmd.Parameters.AddWithValue("@DetayAciklama4", sat.DetayAciklama4);
                    cmd.Parameters.AddWithValue("@DetayAciklama5", sat.DetayAciklama5);
                    Baglanti.Open();

                    cmd.ExecuteNonQuery();
                    Baglanti.Close();
                }
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }


        /// <summary>
        /// Removes a raw material from a station's plan by model code, not by stock ID. Every
        /// tbStok variant of that model is deleted in one call, whatever MamulStokID the rows
        /// belong to.
        /// </summary>
        public cs_MetodDonen IsEmriHammaddeSil(string _IsEmriID, string _IstasyonID, string _HammaddeModelKodu)
        {
         
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // The IN subquery expands the model code to all its nStokID values. A model code
                // with no tbStok rows deletes nothing and still returns Durum true.
                SqlCommand cmd = new SqlCommand(
                    @"
delete tbkct_UrtIsEmriHammaddePlanlama 
where IsEmriID=@IsEmriID 
and IstasyonID=@IstasyonID 
and HammaddeStokID in (Select nStokID from tbStok where sModel=@HammaddeModelKodu)
", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                cmd.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                cmd.Parameters.AddWithValue("@HammaddeModelKodu", _HammaddeModelKodu);

                Baglanti.Open();

                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Inserts or updates a workshop planning row keyed by order, station and FasonFirmaID.
        /// </summary>
        public cs_MetodDonen IsEmriAtolyeKaydetGuncelle(cs_IsEmriAtolyePlanlamaSatir _Ps)
        {
          
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                // FasonFirmaID is part of the lookup, and the update sets it to the same value.
                // Saving with a different firm therefore inserts an additional row for the station
                // instead of replacing the old one. The update refreshes KayitTarihi but keeps the
                // original KayitEdenKullanici. The insert lists seven values and leaves out the ID
                // column that IsEmriAtolyeSil deletes by.
                SqlCommand cmd = new SqlCommand(@"

if not exists(Select * from tbkct_UrtIsEmriAtolyePlanlama where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FasonFirmaID)
	insert into tbkct_UrtIsEmriAtolyePlanlama values
           (@IsEmriID
           ,@IstasyonID
           ,@HammaddeDepoKodu
           ,@FasonFirmaID
           ,@FasonFiyat
           ,GETDATE()
           ,@KayitEdenKullanici)
else 
	Update tbkct_UrtIsEmriAtolyePlanlama set
		   FasonFirmaID=@FasonFirmaID,
           FasonFiyat=@FasonFiyat,
           HammaddeDepoKodu=@HammaddeDepoKodu,
           KayitTarihi=getdate()
           where IsEmriID=@IsEmriID and IstasyonID=@IstasyonID and FasonFirmaID=@FasonFirmaID", Baglanti);

                cmd.Parameters.AddWithValue("@IsEmriID", _Ps.IsEmriID);
                cmd.Parameters.AddWithValue("@IstasyonID", _Ps.IstasyonID);
                cmd.Parameters.AddWithValue("@FasonFirmaID", _Ps.FasonFirmaID);
                cmd.Parameters.AddWithValue("@HammaddeDepoKodu", _Ps.HammaddeDepoKodu);
                // FasonFiyat is bound as decimal, so the value is converted when the command runs.
                // A value that cannot be converted ends in the catch block with nothing written.
                cmd.Parameters.Add("@FasonFiyat", SqlDbType.Decimal).Value = _Ps.FasonFiyat;

                cmd.Parameters.AddWithValue("@KayitEdenKullanici", _Ps.KayitEdenKullanici);
              
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }


        /// <summary>
        /// Deletes one workshop planning row by its own ID, not by order and station. An unknown ID
        /// deletes nothing and still returns Durum true.
        /// </summary>
        public cs_MetodDonen IsEmriAtolyeSil(string _ID)
        { 
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
Delete tbkct_UrtIsEmriAtolyePlanlama where ID=@ID", Baglanti);
                cmd.Parameters.AddWithValue("@ID", _ID);

                Baglanti.Open();

                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Sets the closed flag on the master row to the given value, so the same call both closes
        /// and reopens.
        /// </summary>
        public cs_MetodDonen IsEmriKapatAc(string _IsEmriID, bool _IsEmriKapandiMi)
        {
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
Update tbkct_UrtIsEmriMaster set IsEmriKapandiMi=@IsEmriKapandiMi where ID=@IsEmriID", Baglanti);
                cmd.Parameters.AddWithValue("@IsEmriKapandiMi", _IsEmriKapandiMi);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
              
                Baglanti.Open();

                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }

        /// <summary>
        /// Sets or clears the approval flag. On both approve and revoke, it records the approver
        /// and stamps OnayTarihi with the server time. Revoking therefore also overwrites the
        /// previous approver and date.
        /// </summary>
        public cs_MetodDonen IsEmriOnayDurumuDegistir(string _IsEmriID, bool _OnayDurumu)
        {
            cs_MetodDonen md = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
Update tbkct_UrtIsEmriMaster set IsEmriOnaylandiMi=@OnayDurumu, OnaylayanKullanici=@OnaylayanKullanici, OnayTarihi=getdate()  where ID=@IsEmriID", Baglanti);
                cmd.Parameters.AddWithValue("@OnayDurumu", _OnayDurumu);
                cmd.Parameters.AddWithValue("@IsEmriID", _IsEmriID);
                // The approver name comes from csKullanici.KullaniciAdi, not from a method
                // parameter.
                cmd.Parameters.AddWithValue("@OnaylayanKullanici", csKullanici.KullaniciAdi);

                Baglanti.Open();

                cmd.ExecuteNonQuery();
                Baglanti.Close();
                md.Durum = true;
                return md;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                md.Durum = false;
                md.Deger = ex.Message;
                return md;
            }
        }
    }
}
