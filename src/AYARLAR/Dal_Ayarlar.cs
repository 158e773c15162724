/*
 * Reads and writes settings data in SQL Server: per-user menu and section permissions, copying
 * permissions from one user to another, which users a user is authorised over, production station
 * records, and form and report metadata. Every method builds a parameterised command on the shared
 * Baglanti connection, opens the connection only around that command, closes it again, and returns
 * a cs_MetodDonen. In that result, Durum tells whether the call succeeded, and Deger carries
 * either a result or the exception message. Because all methods share one connection object, calls
 * on the same instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BRAVITIX.AYARLAR
{
    class Dal_Ayarlar : Dal
    {
        /// <summary>
        /// Built from the stored Baglanti setting and kept closed between calls. Opening a
        /// SqlConnection that is already open throws, so every method closes it on both the success
        /// path and the error path.
        /// </summary>
        public SqlConnection Baglanti = new SqlConnection(Properties.Settings.Default.Baglanti);

        /// <summary>
        /// Upserts one user's permission on one menu. A row is inserted when the MenuID/KullaniciID
        /// pair is missing; otherwise only IsAktif is overwritten, so this method never adds a
        /// second row for a pair. The insert lists no columns, so the values must follow the
        /// table's column order KullaniciID, MenuID, IsAktif.
        /// </summary>
        public cs_MetodDonen KullaniciMenuYetkilendirmeKaydetGuncelle(string _MenuID,string _KullaniciID,string _IsAktif)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(

@"
if not exists(Select * from tbkct_UrtKullaniciMenuYetkilendirme where MenuID=@MenuID and KullaniciID=@KullaniciID)
	insert into tbkct_UrtKullaniciMenuYetkilendirme values(@KullaniciID,@MenuID,@IsAktif)
else
	Update tbkct_UrtKullaniciMenuYetkilendirme set
	IsAktif=@IsAktif 
	where MenuID=@MenuID and KullaniciID=@KullaniciID
",Baglanti);
                komut.Parameters.AddWithValue("@MenuID", _MenuID);
                komut.Parameters.AddWithValue("@KullaniciID", _KullaniciID);
                komut.Parameters.AddWithValue("@IsAktif", _IsAktif);
                Baglanti.Open();
                komut.ExecuteNonQuery();
                Baglanti.Close();
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                // Closing an already closed connection does nothing, so this also works when Open
                // was the step that failed. No exception escapes, so callers must check Durum.
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Works like the menu upsert but is keyed on the section description text rather than an
        /// ID, so two different spellings of a description become two separate permissions.
        /// </summary>
        public cs_MetodDonen KullaniciBolumYetkilendirmeKaydetGuncelle(string _BolumAciklama, string _KullaniciID, string _IsAktif)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(

@"
if not exists(Select * from tbkct_Lidya_KullaniciBolumYetkilendirme where BolumAciklama=@BolumAciklama and KullaniciID=@KullaniciID)
	insert into tbkct_Lidya_KullaniciBolumYetkilendirme values(@KullaniciID,@BolumAciklama,@IsAktif)
else
	Update tbkct_Lidya_KullaniciBolumYetkilendirme set
	IsAktif=@IsAktif 
	where BolumAciklama=@BolumAciklama and KullaniciID=@KullaniciID
", Baglanti);
                komut.Parameters.AddWithValue("@BolumAciklama", _BolumAciklama);
                komut.Parameters.AddWithValue("@KullaniciID", _KullaniciID);
                komut.Parameters.AddWithValue("@IsAktif", _IsAktif);
                Baglanti.Open();
                komut.ExecuteNonQuery();
                Baglanti.Close();
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Replaces all of the target user's menu and section permissions with copies of the source
        /// user's rows. Each table is cleared for the target, then refilled by an insert-select
        /// that swaps in the target ID. If the source has no rows, the target ends up with none in
        /// either table. Copying a user onto itself deletes its rows before the select runs,
        /// leaving that user with none.
        /// </summary>
        public cs_MetodDonen KullaniciYetkiKopyala(string _KopyalanacakKullaniciID, string _AktarilacakKullaniciID)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(

@"
delete tbkct_UrtKullaniciMenuYetkilendirme where KullaniciID=@AktarilacakKullaniciID
insert into tbkct_UrtKullaniciMenuYetkilendirme 
	SELECT @AktarilacakKullaniciID, MenuID, IsAktif FROM tbkct_UrtKullaniciMenuYetkilendirme 
		where tbkct_UrtKullaniciMenuYetkilendirme.KullaniciID=@KopyalacakKullaniciID


delete tbkct_Lidya_KullaniciBolumYetkilendirme where KullaniciID=@AktarilacakKullaniciID
insert into tbkct_Lidya_KullaniciBolumYetkilendirme 
	SELECT @AktarilacakKullaniciID, BolumAciklama, IsAktif FROM tbkct_Lidya_KullaniciBolumYetkilendirme
		where tbkct_Lidya_KullaniciBolumYetkilendirme.KullaniciID=@KopyalacakKullaniciID", Baglanti);
                komut.Parameters.AddWithValue("@KopyalacakKullaniciID", _KopyalanacakKullaniciID);
                komut.Parameters.AddWithValue("@AktarilacakKullaniciID", _AktarilacakKullaniciID);
                Baglanti.Open();
                komut.ExecuteNonQuery();
                Baglanti.Close();
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Adds or removes the link saying that _KullaniciID is authorised over
        /// _YetkiliOlduguKullaniciID. Only a value that compares equal to 'True' in SQL adds the
        /// link; "False" or "1" removes it. The add branch deletes first, so selecting an already
        /// selected pair still leaves one row, not two.
        /// </summary>
        public cs_MetodDonen KullaniciYetkiliOlduguKullaniciKaydetGuncelle(string _KullaniciID, string _YetkiliOlduguKullaniciID, string _IsSecili)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(

@"
if (@IsSecili='True')
	Begin
		Delete tbkct_Lidya_KullaniciYetkiliOlduguKullanicilar 
			where KullaniciID=@KullaniciID 
			and YetkiliOlduguKullaniciID=@YetkiliOlduguKullaniciID
		insert into tbkct_Lidya_KullaniciYetkiliOlduguKullanicilar values(@KullaniciID,@YetkiliOlduguKullaniciID)

	End
else
	Begin
		Delete tbkct_Lidya_KullaniciYetkiliOlduguKullanicilar 
			where KullaniciID=@KullaniciID 
			and YetkiliOlduguKullaniciID=@YetkiliOlduguKullaniciID
	End
",
Baglanti);
                komut.Parameters.AddWithValue("@KullaniciID", _KullaniciID);
                komut.Parameters.AddWithValue("@YetkiliOlduguKullaniciID", _YetkiliOlduguKullaniciID);
                komut.Parameters.AddWithValue("@IsSecili", _IsSecili);
                Baglanti.Open();
                komut.ExecuteNonQuery();
                Baglanti.Close();
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        public cs_MetodDonen IstasyonKaydetGuncelle(cs_Istasyon _Ist)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(

@"
if not exists(Select * from tbkct_UrtIstasyon where ID=@ID)
	Begin
	insert into tbkct_UrtIstasyon values
           (@SiraNo
           ,@IstasyonAciklama
           ,@IstasyonTipiID
           ,@FasonStokId
           ,@FasonStokDepo
           ,@HammaddeDepo
           ,@DefaultFirmaId
           ,@IsAktif)
    select @@IDENTITY
    End
else
	Begin
	Update tbkct_UrtIstasyon
	SET SiraNo = @SiraNo
      ,IstasyonAciklama = @IstasyonAciklama
      ,IstasyonTipiID = @IstasyonTipiID
      ,FasonStokId = @FasonStokId
      ,FasonStokDepo=@FasonStokDepo
      ,HammaddeDepo = @HammaddeDepo
      ,DefaultFirmaID = @DefaultFirmaID
      ,IsAktif = @IsAktif
	WHERE ID=@ID
	select @ID
	End
   
",Baglanti);
                komut.Parameters.AddWithValue("@ID", _Ist.ID);
                komut.Parameters.AddWithValue("@SiraNo", _Ist.SiraNo);
                komut.Parameters.AddWithValue("@IstasyonAciklama", _Ist.IstasyonAciklama);
                komut.Parameters.AddWithValue("@IstasyonTipiID", _Ist.IstasyonTipiID);
                komut.Parameters.AddWithValue("@FasonStokId", _Ist.FasonStokId);
                komut.Parameters.AddWithValue("@FasonStokDepo", _Ist.FasonStokDepo);
                komut.Parameters.AddWithValue("@HammaddeDepo", _Ist.HammaddeDepo);
                komut.Parameters.AddWithValue("@DefaultFirmaID", _Ist.DefaultFirmaId);
                komut.Parameters.AddWithValue("@IsAktif", _Ist.IsAktif);
                Baglanti.Open();
                // ExecuteScalar returns the first column of the first row, which here is the
                // result of whichever select ran in the chosen branch.
                metDon.Deger = komut.ExecuteScalar().ToString();
                Baglanti.Close();
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Deletes the station row with this ID. An ID that matches no row still reports success.
        /// </summary>
        public cs_MetodDonen IstasyonSil(string _IstasyonID)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(
@"
delete tbkct_UrtIstasyon where ID=@ID", Baglanti);
                komut.Parameters.AddWithValue("@ID", _IstasyonID);
                Baglanti.Open();
                komut.ExecuteNonQuery();
                Baglanti.Close();
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Reads one station by ID into a cs_Istasyon, turning every column into a string, and
        /// returns it in Deger. When no row matches, Durum is still true and Deger holds an object
        /// whose properties were never set. If several rows matched, the last one read would win,
        /// because each pass overwrites the same object.
        /// </summary>
        public cs_MetodDonen IstasyonGetir(string _IstasyonID)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                SqlCommand komut = new SqlCommand(
@"
select * from tbkct_UrtIstasyon
where ID=@IstasyonID", Baglanti);
                komut.Parameters.AddWithValue("@IstasyonID", _IstasyonID);
                Baglanti.Open();
                cs_Istasyon cs = new cs_Istasyon();
                SqlDataReader dr = komut.ExecuteReader();
                while (dr.Read())
                {
                    cs.ID = dr["ID"].ToString();
                    cs.SiraNo = dr["SiraNo"].ToString();
                    cs.IstasyonAciklama = dr["IstasyonAciklama"].ToString();
                    cs.IstasyonTipiID = dr["IstasyonTipiID"].ToString();
                    cs.FasonStokId = dr["FasonStokId"].ToString();
                    cs.FasonStokDepo = dr["FasonStokDepo"].ToString();
                    cs.HammaddeDepo = dr["HammaddeDepo"].ToString();
                    cs.DefaultFirmaId = dr["DefaultFirmaId"].ToString();
                    cs.IsAktif = dr["IsAktif"].ToString();
                }
                dr.Close();
                Baglanti.Close();
                metDon.Durum = true;
                metDon.Deger = cs;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Updates the name, file name and view name of each listed form by ID, using one command
        /// and one open/close per item. An unknown ID updates nothing and raises no error. An empty
        /// list returns success without touching the database. An exception partway through keeps
        /// the updates already made, skips the rest, and returns the message.
        /// </summary>
        public cs_MetodDonen FormBilgiKaydet(List<cs_Form> _csFormlar)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                foreach (cs_Form cs in _csFormlar)
                {
                    SqlCommand komut = new SqlCommand(
@"
Update tbkct_UrtFormlar
   set FormAdi=@FormAdi
      ,FormDosyaAdi=@FormDosyaAdi
      ,ViewAdi=@ViewAdi
 WHERE ID=@ID
",Baglanti);
                    komut.Parameters.AddWithValue("@ID", cs.ID);
                    komut.Parameters.AddWithValue("@FormAdi", cs.FormAdi);
                    komut.Parameters.AddWithValue("@FormDosyaAdi", cs.FormDosyaAdi);
                    komut.Parameters.AddWithValue("@ViewAdi", cs.ViewAdi);
                    Baglanti.Open();
                    komut.ExecuteNonQuery();
                    Baglanti.Close();
                }
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }

        /// <summary>
        /// Upserts each listed report by ID, with the same per-item open/close and partial-failure
        /// behaviour as FormBilgiKaydet. The insert lists no columns, so the four values must match
        /// the table's insertable columns in this order. The passed ID only chooses between insert
        /// and update and is not stored by the insert.
        /// </summary>
        public cs_MetodDonen RaporBilgiKaydet(List<cs_Rapor> _csRaporlar)
        {
            cs_MetodDonen metDon = new cs_MetodDonen();
            try
            {
                foreach (cs_Rapor cs in _csRaporlar)
                {
                    SqlCommand komut = new SqlCommand(
@"
if not exists(Select * from tbkct_UrtRaporlar where ID=@ID)
insert into tbkct_UrtRaporlar values
           (@RaporAdi
           ,@ViewAdi
           ,@RaporDosyaAdi
           ,@FiltreViewAdi)
Else
Update tbkct_UrtRaporlar set 
		RaporAdi=@RaporAdi,
		ViewAdi=@ViewAdi,
		RaporDosyaAdi=@RaporDosyaAdi,
		FiltreViewAdi=@FiltreViewAdi where ID=@ID
", Baglanti);
                    komut.Parameters.AddWithValue("@ID", cs.ID);
                    komut.Parameters.AddWithValue("@RaporAdi", cs.RaporAdi);
                    komut.Parameters.AddWithValue("@ViewAdi", cs.ViewAdi);
                    komut.Parameters.AddWithValue("@RaporDosyaAdi", cs.RaporDosyaAdi);
                    komut.Parameters.AddWithValue("@FiltreViewAdi", cs.FiltreViewAdi);
                    Baglanti.Open();
                    komut.ExecuteNonQuery();
                    Baglanti.Close();
                }
                metDon.Durum = true;
                return metDon;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                metDon.Durum = false;
                metDon.Deger = ex.Message;
                return metDon;
            }
        }
    }
}
