/*
 * Wraps SQL Server reads and writes for several tables: a single settings row, users, form and
 * report definitions, per-user saved layouts and filters, model pictures and currency rates. Every
 * data method builds a command on one shared static connection, runs it, and returns a
 * cs_MetodDonen. On success Durum is true and Deger holds the data; on failure Durum is false and
 * Deger holds the exception message, so callers must test Durum before casting Deger. Reader-based
 * methods open and close the connection themselves, while DataTable methods leave that to
 * SqlDataAdapter.Fill. Creating a Dal reloads the settings row into a static field.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace BRAVITIX
{
   /// <summary>
   /// All state lives in static fields, so every Dal instance shares the same connection and the
   /// same loaded settings. Creating a new instance mainly serves to refresh csGenelPararametre.
   /// </summary>
   internal class Dal
    {
        public static object AramaEkranindanDonenDeger = null;
        /// <summary>
        /// One connection serves every method and every instance, built once from the application
        /// settings when the type initializes. Each reader or non-query method opens it and closes
        /// it again, so calls must not overlap. Opening a SqlConnection that is already open throws
        /// InvalidOperationException, which here comes back as Durum false.
        /// </summary>
        public static SqlConnection Baglanti = new SqlConnection(Properties.Settings.Default.Baglanti);

        public static cs_Kullanici csKullanici;
        
        
        /// <summary>
        /// Refilled on each call to GenelParametreGetir, including the call in the constructor.
        /// GenelParametreKaydet and FirmaLogoGuncelle write the table without refreshing this copy.
        /// </summary>
        public static cs_GenelParametre csGenelPararametre;

        /// <summary>
        /// The returned cs_MetodDonen is discarded. If loading fails, csGenelPararametre keeps its
        /// previous value, which is null before the first successful load.
        /// </summary>
        public Dal ()
        {
            GenelParametreGetir();
        }
        /// <summary>
        /// Upserts the settings: inserts when the table is empty, otherwise overwrites the existing
        /// values. Returns Durum true with Deger left unset on success.
        /// </summary>
        public cs_MetodDonen GenelParametreKaydet(cs_GenelParametre _GPar)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                // The insert gives no column list, so the table's columns must be exactly these
                // nine in this order. The update has no WHERE clause and rewrites every row, which
                // is the single row the insert branch creates.
                SqlCommand cmd = new SqlCommand(
                  @"
if not exists(select * from tbkct_UrtGenelParametre)
insert into tbkct_UrtGenelParametre values
           (@FirmaLogo
           , @FirmaUnvan
           , @FirmaAdres
           , @FirmaSemt
           , @FirmaIl
           , @FirmaPostaKod
           , @FirmaEmail
           , @FirmaWebSite
           , @DefaultHareketTipi)
  else
  Update tbkct_UrtGenelParametre
   SET FirmaLogo=@FirmaLogo 
      ,  FirmaUnvan = @FirmaUnvan
      , FirmaAdres = @FirmaAdres
      , FirmaSemt = @FirmaSemt
      , FirmaIl = @FirmaIl
      , FirmaPostaKod = @FirmaPostaKod
      , FirmaEmail = @FirmaEmail
      , FirmaWebSite = @FirmaWebSite
      , DefaultHareketTipi = @DefaultHareketTipi",Baglanti);
                // Size -1 maps to varbinary(max), so the logo is not truncated. An AddWithValue
                // parameter whose value is a C# null, rather than DBNull.Value, is treated by
                // SqlClient as not supplied and the command fails.
                cmd.Parameters.Add("@FirmaLogo", SqlDbType.VarBinary, -1).Value = _GPar.FirmaLogo;
                cmd.Parameters.AddWithValue("@FirmaUnvan", (_GPar.FirmaUnvan));
                cmd.Parameters.AddWithValue("@FirmaAdres", (_GPar.FirmaAdres));
                cmd.Parameters.AddWithValue("@FirmaSemt", (_GPar.FirmaSemt));
                cmd.Parameters.AddWithValue("@FirmaIl", (_GPar.FirmaIl));
                cmd.Parameters.AddWithValue("@FirmaPostaKod", (_GPar.FirmaPostaKod));
                cmd.Parameters.AddWithValue("@FirmaEmail", (_GPar.FirmaEmail));
                cmd.Parameters.AddWithValue("@FirmaWebSite", (_GPar.FirmaWebSite)); 
                cmd.Parameters.AddWithValue("@DefaultHareketTipi", (_GPar.DefaultHareketTipi));                
                // The connection must be closed on entry, because Open on an open connection
                // throws.
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;
                return result;
            }
            catch (Exception ex)
            {
                // Close on an already closed connection does nothing. That lets every catch block
                // in this class call it without knowing which step failed.
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Reads the first settings row into a new cs_GenelParametre, stores it in the static field
        /// and also returns it in Deger.
        /// </summary>
        public cs_MetodDonen GenelParametreGetir()
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand("select top 1 * from tbkct_UrtGenelParametre", Baglanti);
                Baglanti.Open();
                cs_GenelParametre Gp = new cs_GenelParametre();
                SqlDataReader myreader = cmd.ExecuteReader();
                // TOP 1 limits this loop to at most one pass. With an empty table the object keeps
                // its initial field values and the method still reports success.
                while (myreader.Read()==true)
                {
                    // The logo stays an object, so a NULL column arrives as DBNull.Value, not
                    // null. The text columns go through ToString, which turns a NULL into an empty
                    // string.
                    Gp.FirmaLogo = myreader["FirmaLogo"];
                    Gp.FirmaUnvan = myreader["FirmaUnvan"].ToString();
                    Gp.FirmaAdres = myreader["FirmaAdres"].ToString();
                    Gp.FirmaSemt = myreader["FirmaSemt"].ToString();
                    Gp.FirmaIl = myreader["FirmaIl"].ToString();
                    Gp.FirmaPostaKod = myreader["FirmaPostaKod"].ToString();
                    Gp.FirmaEmail = myreader["FirmaEmail"].ToString();
                    Gp.FirmaWebSite = myreader["FirmaWebSite"].ToString();
                    Gp.DefaultHareketTipi = myreader["DefaultHareketTipi"].ToString();

                }
                // Assigned even when no row was read, so an empty table replaces any earlier
                // settings with a blank object.
                csGenelPararametre = Gp;
                
                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = Gp;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Looks up a form definition by FormAdi and returns an AYARLAR.cs_Form. When several rows
        /// match, each pass overwrites the fields and the last row read wins. When none match, the
        /// object comes back unfilled with Durum true.
        /// </summary>
        public cs_MetodDonen FormBilgiGetirGetir(string _FormAdi)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"Select * from tbkct_UrtFormlar
where FormAdi=@FormAdi", Baglanti);
                cmd.Parameters.AddWithValue("@FormAdi", (_FormAdi));
                Baglanti.Open();
                SqlDataReader myreader = cmd.ExecuteReader();
                AYARLAR.cs_Form Fr = new AYARLAR.cs_Form();
                while (myreader.Read() == true)
                {
                    Fr.FormAdi = myreader["FormAdi"].ToString();
                    Fr.FormDosyaAdi = myreader["FormDosyaAdi"].ToString();
                    Fr.ID = myreader["ID"].ToString();
                    Fr.ViewAdi = myreader["ViewAdi"].ToString();
                }

                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = Fr;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Replaces the logo in every row of the settings table. On an empty table nothing changes,
        /// yet the result is still success, because the affected-row count is ignored.
        /// </summary>
        public cs_MetodDonen FirmaLogoGuncelle(object _FirmaLogo)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"Update tbkct_UrtGenelParametre set FirmaLogo=@FirmaLogo", Baglanti);
                // AddWithValue infers the SQL type from the runtime value. A byte array is sent as
                // varbinary, while a value of another type would be sent as that type.
                cmd.Parameters.AddWithValue("@FirmaLogo", _FirmaLogo);

                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;

                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        
        //--------------------------------------------KULLANICI------------------------
        public cs_MetodDonen KullaniciGirisKontrol(string _KullaniciAdi, string _Parola)
        {
            // Login lookup: a row must match the name, the password and IsAktif = 1. A failed
            // match is not an error. Durum is true and Deger is a cs_Kullanici whose fields were
            // never set, so callers must inspect the returned object, not Durum, to tell whether
            // the login matched.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"Select * from tbkct_UrtKullanici
where KullaniciAdi=@KullaniciAdi and Parola=@Parola and IsAktif=1", Baglanti);
                cmd.Parameters.AddWithValue("@KullaniciAdi", (_KullaniciAdi));
                cmd.Parameters.AddWithValue("@Parola", (_Parola));
                Baglanti.Open();
                SqlDataReader myreader = cmd.ExecuteReader();
                cs_Kullanici kul = new cs_Kullanici();
                while (myreader.Read() == true)
                {
                    kul.ID = myreader["ID"].ToString();
                    kul.KullaniciAdi = myreader["KullaniciAdi"].ToString();
                    kul.Parola = myreader["Parola"].ToString();
                    kul.AdSoyad = myreader["AdSoyad"].ToString();
                    kul.Email = myreader["Email"].ToString();
                    // The picture column stays an object, so a NULL arrives as DBNull.Value. The
                    // other columns are text, with NULL read as an empty string.
                    kul.Resim = myreader["Resim"];
                    kul.Theme = myreader["Theme"].ToString();
                    kul.IsAktif = myreader["IsAktif"].ToString();
                }

                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = kul;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Same column mapping as the login query, keyed only on ID and with no IsAktif filter, so
        /// inactive users are returned too. No match yields an unfilled object with Durum true.
        /// </summary>
        public cs_MetodDonen KullaniciGetir(string _ID)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"Select * from tbkct_UrtKullanici
where ID=@ID", Baglanti);
                cmd.Parameters.AddWithValue("@ID", (_ID));
                Baglanti.Open();
                SqlDataReader myreader = cmd.ExecuteReader();
                cs_Kullanici kul = new cs_Kullanici();
                while (myreader.Read() == true)
                {
                    kul.ID = myreader["ID"].ToString();
                    kul.KullaniciAdi = myreader["KullaniciAdi"].ToString();
                    kul.Parola = myreader["Parola"].ToString();
                    kul.AdSoyad = myreader["AdSoyad"].ToString();
                    kul.Email = myreader["Email"].ToString();
                    kul.Resim = myreader["Resim"];
                    kul.Theme = myreader["Theme"].ToString();
                    kul.IsAktif = myreader["IsAktif"].ToString();
                }

                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = kul;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Inserts the user when no row has the given ID, otherwise updates that row. In both cases
        /// the row's ID comes back as text in Deger.
        /// </summary>
        public cs_MetodDonen KullaniciKaydetGuncelle(cs_Kullanici _csKullanici)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                // The insert omits ID, so the table's ID column must be an identity and the
                // remaining seven columns must be in this order. The insert branch selects
                // @@IDENTITY and the update branch selects @ID, so either way the batch yields one
                // scalar.
                SqlCommand cmd = new SqlCommand(
                    @"
if not exists(Select * from tbkct_UrtKullanici where ID=@ID)
Begin
	insert into tbkct_UrtKullanici values
           (@KullaniciAdi
           ,@Parola
           ,@AdSoyad
           ,@Email
           ,@Resim
           ,@Theme
           ,@IsAktif)
	Select @@IDENTITY
End
ELSE
Begin
	Update tbkct_UrtKullanici
   SET KullaniciAdi=@KullaniciAdi
      ,Parola=@Parola
      ,AdSoyad=@AdSoyad
      ,Email=@Email
      ,Resim=@Resim
      ,Theme=@Theme
      ,IsAktif=@IsAktif
 WHERE ID=@ID 
 Select @ID
End
", Baglanti);
                cmd.Parameters.AddWithValue("@ID", (_csKullanici.ID));
                cmd.Parameters.AddWithValue("@KullaniciAdi", (_csKullanici.KullaniciAdi));
                cmd.Parameters.AddWithValue("@Parola", (_csKullanici.Parola));
                cmd.Parameters.AddWithValue("@AdSoyad", (_csKullanici.AdSoyad));
                cmd.Parameters.AddWithValue("@Email", (_csKullanici.Email));
                cmd.Parameters.AddWithValue("@Resim", _csKullanici.Resim);
                cmd.Parameters.AddWithValue("@Theme", (_csKullanici.Theme));
                cmd.Parameters.AddWithValue("@IsAktif", (_csKullanici.IsAktif));

                Baglanti.Open();

                // ExecuteScalar reads the first column of the first result row. For example, a new
                // row given identity 17 returns "17", and an update of ID "5" returns "5".
                result.Deger = cmd.ExecuteScalar().ToString();
                Baglanti.Close();
                result.Durum = true;
                
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Deletes by ID. An ID that matches no row still returns Durum true, because the
        /// affected-row count is not checked.
        /// </summary>
        public cs_MetodDonen KullaniciSil(string _ID)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"Delete tbkct_UrtKullanici where ID=@ID", Baglanti);
                cmd.Parameters.AddWithValue("@ID", (_ID));
                
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;

                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Returns the full contents of the named view or table as a DataTable, carrying both its
        /// columns and its rows. Fill opens a closed connection and closes it again afterwards,
        /// which is why there is no Open here and no Close in the catch.
        /// </summary>
        public cs_MetodDonen RaporFiltresiIcinFieldGetir_dt(string _ViewName)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand("select * from " + _ViewName, Baglanti);

                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                result.Durum = true;
                result.Deger = dt;
                return result;
            }
            catch (Exception ex)
            {

                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Loads a report definition by RaporAdi into an AYARLAR.cs_Rapor. The last matching row
        /// wins, and no match gives an unfilled object with Durum true.
        /// </summary>
        public cs_MetodDonen RaporTanimGetir(string _RaporAdi)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"select * from tbkct_UrtRaporlar
where RaporAdi = @RaporAdi", Baglanti);
                cmd.Parameters.AddWithValue("@RaporAdi", _RaporAdi);
                Baglanti.Open();
                SqlDataReader myreader = cmd.ExecuteReader();
                AYARLAR.cs_Rapor Rap = new AYARLAR.cs_Rapor();
                while (myreader.Read() == true)
                {
                    Rap.ID = myreader["ID"].ToString();
                    Rap.RaporAdi = myreader["RaporAdi"].ToString();
                    Rap.ViewAdi = myreader["ViewAdi"].ToString();
                    Rap.RaporDosyaAdi = myreader["RaporDosyaAdi"].ToString();
                    Rap.FiltreViewAdi = myreader["FiltreViewAdi"].ToString();
                }

                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = Rap;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        
        public cs_MetodDonen RaporGetir(string _ViewName, string _FiltreSqlText, params SqlParameter[] _FiltreParametreleri)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {

                SqlCommand cmd = new SqlCommand(
                    @"
set dateformat dmy 
select * from " + _ViewName + " where " + _FiltreSqlText, Baglanti);
                // Values go in as parameters that the filter text names, never into the text.
                cmd.Parameters.AddRange(_FiltreParametreleri);

                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                result.Durum = true;
                result.Deger = dt;
                return result;
            }
            catch (Exception ex)
            {

                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Runs a complete caller-built query after the same day-month-year date setting and
        /// returns the first result set as a DataTable. Fill manages the connection, as in the
        /// overload above.
        /// </summary>
        public cs_MetodDonen RaporGetir(string _SqlString)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {

                SqlCommand cmd = new SqlCommand(
                    "set dateformat dmy " + _SqlString, Baglanti);

                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                result.Durum = true;
                result.Deger = dt;
                return result;
            }
            catch (Exception ex)
            {

                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        //-------------------------------MamulResim
        public cs_MetodDonen MamulResimKaydetGuncelle(string _ModelKodu, byte[] _Resim)
        {
            // Stores a picture for a model code, inserting a new row or replacing the picture of
            // the existing row. The insert gives no column list, so the table must hold exactly
            // these two columns in this order.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
if not exists(Select * from tbkct_ModelResim where ModelKodu=@ModelKodu)

    insert into tbkct_ModelResim values(@ModelKodu, @Resim)
else

    Update tbkct_ModelResim set Resim = @Resim where ModelKodu = @ModelKodu", Baglanti);
                cmd.Parameters.Add("@ModelKodu", SqlDbType.NVarChar).Value = _ModelKodu;
                cmd.Parameters.Add("@Resim", SqlDbType.Binary).Value = _Resim;
                Baglanti.Open();

                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Returns the stored picture for a model code as a System.Drawing.Image in Deger.
        /// </summary>
        public cs_MetodDonen MamulResimGetir(string _ModelKodu)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
Select Resim from tbkct_ModelResim where ModelKodu=@ModelKodu", Baglanti);
                cmd.Parameters.Add("@ModelKodu", SqlDbType.NVarChar).Value = _ModelKodu;
                Baglanti.Open();
                // ExecuteScalar gives null when no row matches and DBNull.Value when the column is
                // NULL. Both make the cast below throw, so a missing picture surfaces as Durum
                // false with the exception text.
                result.Deger = cmd.ExecuteScalar();
                Baglanti.Close();

                // The stream is never disposed. Image.FromStream needs its source stream to stay
                // available for as long as the image is in use.
                System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])(result.Deger));
                System.Drawing.Image image = System.Drawing.Image.FromStream(ms);
                result.Deger = image;
                result.Durum = true;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        public cs_MetodDonen MamulResimSil(string _ModelKodu)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
delete tbkct_ModelResim where ModelKodu=@ModelKodu", Baglanti);
                cmd.Parameters.Add("@ModelKodu", SqlDbType.NVarChar).Value = _ModelKodu;
               
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                
                Baglanti.Close();
                result.Durum = true;
                
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Shrinks an image to fit a limit and returns it as JPEG bytes, keeping the aspect ratio
        /// with integer arithmetic. Portrait or square images are limited by height only, landscape
        /// images by width only, and anything within its limit is only re-encoded.
        /// </summary>
        public cs_MetodDonen ResimBoyutlandirArrayaDonustur(int _Yukseklik, int _Genislik, System.Drawing.Image _Img)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Drawing.Bitmap img = new System.Drawing.Bitmap(_Img);
                // Portrait or square images taller than the limit are scaled to that height. For
                // example, 800x1200 with _Yukseklik 600 gives width 800*600/1200 = 400, so the
                // result is 400x600.
                if (img.Height >= img.Width && img.Height > _Yukseklik)
                {
                    // Width is multiplied before dividing so the integer division truncates only
                    // once.
                    int newwidth = (img.Width * _Yukseklik) / (img.Height);
                    System.Drawing.Size newsize = new System.Drawing.Size(newwidth, _Yukseklik);
                    System.Drawing.Bitmap newimg = new System.Drawing.Bitmap(img, newsize);
                    newimg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    newimg.Dispose();
                    Byte[] btnewimg = ms.ToArray();
                    ms.Close();
                    img.Dispose();
                    result.Durum = true;
                    result.Deger = btnewimg;

                }
                else
                     if (img.Width > img.Height && img.Width > _Genislik)
                {
                    int newheight = (img.Height * _Genislik) / (img.Width);
                    System.Drawing.Size newsize = new System.Drawing.Size(_Genislik, newheight);
                    System.Drawing.Bitmap newimg = new System.Drawing.Bitmap(img, newsize);
                    newimg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    newimg.Dispose();
                    Byte[] btnewimg = ms.ToArray();
                    ms.Close();
                    img.Dispose();
                    result.Durum = true;
                    result.Deger = btnewimg;
                }
                else
                {

                    // Reached when the dominant side is within its limit. For example, a 1000x1000
                    // image with _Yukseklik 1200 and _Genislik 800 fails both tests above, so it
                    // keeps its size even though it is wider than 800.
                    System.Drawing.Bitmap newimg = new System.Drawing.Bitmap(_Img);
                    newimg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    newimg.Dispose();
                    Byte[] btnewimg = ms.ToArray();
                    ms.Close();
                    img.Dispose();
                    result.Durum = true;
                    result.Deger = btnewimg;

                }



                return result;
            }
            catch (Exception)
            {
                // Unlike the other methods, a failure here leaves Deger null instead of the
                // exception message.
                result.Durum = false;
                result.Deger = null;
                return result;
            }
        }



        //--------------------------------DovizKuru-------------------
        public cs_MetodDonen DovizKuruGetir(string _DovizCinsi, string _KurTarihi)
        {
            // Returns six rows (Tip label, Kur value) for one currency on one date, one row per
            // rate column, taken from a UNION ALL of six near-identical selects. _KurTarihi is a
            // string that the server parses day-month-year.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                // The LEFT JOIN keeps the currency row even when no rate exists for that date, and
                // isnull turns the missing rate into 0. A currency absent from tbDovizCinsi yields
                // no rows at all. There is no ORDER BY, so row order is left to the server.
                SqlCommand cmd = new SqlCommand(
                    @"
set dateformat dmy
Select
'Alış' as Tip,isnull(lAlisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
where tbDovizCinsi.sDovizCinsi=@DovizCinsi
union all
Select
'Satış' as Tip,isnull(lSatisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
where tbDovizCinsi.sDovizCinsi=@DovizCinsi
union all
Select
'Efektif Alış' as Tip,isnull(lEfektifAlisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
where tbDovizCinsi.sDovizCinsi=@DovizCinsi
union all
Select
'Efektif Satış' as Tip,isnull(lEfektifSatisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
where tbDovizCinsi.sDovizCinsi=@DovizCinsi
union all
Select
'Merkez Bankasi Alış' as Tip,isnull(lMerkezBankasiAlisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
where tbDovizCinsi.sDovizCinsi=@DovizCinsi
union all
Select
'Merkez Bankasi Satış' as Tip,isnull(lMerkezBankasiSatisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
where tbDovizCinsi.sDovizCinsi=@DovizCinsi
", Baglanti);
                cmd.Parameters.AddWithValue("@DovizCinsi", _DovizCinsi);
                cmd.Parameters.AddWithValue("@KurTarihi", _KurTarihi);



                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                result.Durum = true;
                result.Deger = dt;
                return result;
            }
            catch (Exception ex)
            {

                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        /// <summary>
        /// Same six rate types as DovizKuruGetir, but for every currency in tbDovizCinsi, each row
        /// tagged with its currency. N currencies give 6*N rows, with 0 wherever a date has no
        /// rate.
        /// </summary>
        public cs_MetodDonen DovizKuruGetirTumu(string _KurTarihi)
        {
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
set dateformat dmy
Select
sDovizCinsi as DovizCinsi,
'Alış' as Tip,isnull(lAlisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
union all
Select
sDovizCinsi as DovizCinsi,
'Satış' as Tip,isnull(lSatisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
union all
Select
sDovizCinsi as DovizCinsi,
'Efektif Alış' as Tip,isnull(lEfektifAlisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
union all
Select
sDovizCinsi as DovizCinsi,
'Efektif Satış' as Tip,isnull(lEfektifSatisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
union all
Select
sDovizCinsi as DovizCinsi,
'Merkez Bankasi Alış' as Tip,isnull(lMerkezBankasiAlisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
union all
Select
sDovizCinsi as DovizCinsi,
'Merkez Bankasi Satış' as Tip,isnull(lMerkezBankasiSatisKuru,0) as Kur
 from tbDovizCinsi
left outer join tbDovizKuru on tbDovizCinsi.sDovizCinsi=tbDovizKuru.sDovizCinsi
				and tbDovizKuru.dteKurTarihi=@KurTarihi
", Baglanti);
                cmd.Parameters.AddWithValue("@KurTarihi", _KurTarihi);



                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                result.Durum = true;
                result.Deger = dt;
                return result;
            }
            catch (Exception ex)
            {

                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        //------------------Nesne Görünüm -----------------------

        public cs_MetodDonen KullaniciGorunumKaydet(cs_KullaniciGorunum _csKullaniciGorunum)
        {
            // Upserts one saved layout keyed by the pair (KullaniciAdi, NesneAdi), so each user
            // holds at most one Gorunum per name through this method. The insert gives three
            // values without a column list, so ID must be an identity and the other columns must
            // be in this order.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
if not exists(Select * from tbkct_UrtKullaniciGorunum where KullaniciAdi=@KullaniciAdi and NesneAdi=@NesneAdi)
insert into tbkct_UrtKullaniciGorunum values
           (@KullaniciAdi
           ,@NesneAdi
           ,@Gorunum)
 else
	Update tbkct_UrtKullaniciGorunum set
		Gorunum=@Gorunum
		where KullaniciAdi=@KullaniciAdi and NesneAdi=@NesneAdi", Baglanti);
                cmd.Parameters.AddWithValue("@KullaniciAdi", (_csKullaniciGorunum.KullaniciAdi));
                cmd.Parameters.AddWithValue("@NesneAdi", (_csKullaniciGorunum.NesneAdi));
                cmd.Parameters.AddWithValue("@Gorunum", (_csKullaniciGorunum.Gorunum));

                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;

                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        public cs_MetodDonen KullaniciGorunumGetir(string _KullaniciAdi, string _NesneAdi)
        {
            // Reads the saved layout for a user and name. No match returns an unfilled
            // cs_KullaniciGorunum with Durum true, so callers must check its fields to see whether
            // anything was saved.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"Select * from tbkct_UrtKullaniciGorunum where KullaniciAdi=@KullaniciAdi and NesneAdi=@NesneAdi", Baglanti);
                cmd.Parameters.AddWithValue("@KullaniciAdi", (_KullaniciAdi));
                cmd.Parameters.AddWithValue("@NesneAdi", (_NesneAdi));
                Baglanti.Open();
                SqlDataReader myreader = cmd.ExecuteReader();
                cs_KullaniciGorunum ktf = new cs_KullaniciGorunum();
                while (myreader.Read() == true)
                {
                    ktf.ID = myreader["ID"].ToString();
                    ktf.KullaniciAdi = myreader["KullaniciAdi"].ToString();
                    ktf.NesneAdi = myreader["NesneAdi"].ToString();
                    ktf.Gorunum = myreader["Gorunum"].ToString();
                }

                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = ktf;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
        //------------------KullaniciRaporFiltreleme -----------------------

        public cs_MetodDonen KullaniciRaporFiltreKaydet(cs_KullaniciRaporFiltre _csKullaniciRaporFiltre )
        {
            // Upserts one saved filter text per (KullaniciAdi, RaporAdi) pair, following the same
            // insert-or-update pattern and column-order rule as the layout save above.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
if not exists(Select * from tbkct_UrtKullaniciRaporFiltre where KullaniciAdi=@KullaniciAdi and RaporAdi=@RaporAdi)
insert into tbkct_UrtKullaniciRaporFiltre values
           (@KullaniciAdi
           ,@RaporAdi
           ,@FiltreText)
else
	Update tbkct_UrtKullaniciRaporFiltre  
			set FiltreText=@FiltreText
			where KullaniciAdi=@KullaniciAdi and RaporAdi=@RaporAdi
", Baglanti);
                cmd.Parameters.AddWithValue("@KullaniciAdi", (_csKullaniciRaporFiltre.KullaniciAdi));
                cmd.Parameters.AddWithValue("@RaporAdi", (_csKullaniciRaporFiltre.RaporAdi));
                cmd.Parameters.AddWithValue("@FiltreText", (_csKullaniciRaporFiltre.FiltreText));

                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;

                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }

        public cs_MetodDonen KullaniciRaporFiltreGetir(string _KullaniciAdi, string _RaporAdi)
        {
            // Reads the saved filter for a user and report. If none exists, Durum is still true
            // and the returned object's fields are unset.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(
                    @"
Select * from tbkct_UrtKullaniciRaporFiltre where KullaniciAdi=@KullaniciAdi and RaporAdi=@RaporAdi
", Baglanti);
                cmd.Parameters.AddWithValue("@KullaniciAdi", (_KullaniciAdi));
                cmd.Parameters.AddWithValue("@RaporAdi", (_RaporAdi));
                Baglanti.Open();
                SqlDataReader myreader = cmd.ExecuteReader();
                cs_KullaniciRaporFiltre ktf = new cs_KullaniciRaporFiltre();
                while (myreader.Read() == true)
                {
                    ktf.ID = myreader["ID"].ToString();
                    ktf.KullaniciAdi = myreader["KullaniciAdi"].ToString();
                    ktf.RaporAdi = myreader["RaporAdi"].ToString();
                    ktf.FiltreText = myreader["FiltreText"].ToString();
                }

                myreader.Close();
                Baglanti.Close();
                result.Durum = true;
                result.Deger = ktf;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }


        //--------------------- Tanimlar Versiyon Kontrolü--------------
        public cs_MetodDonen VersiyonSQLCalistir(string _SQLText)
        {
            // Runs caller-supplied SQL as one batch and reports only success or the error message.
            // GO is a client tool separator, not T-SQL, so text containing it fails here. Any
            // statements that ran before an error inside the batch are not rolled back by this
            // method.
            cs_MetodDonen result = new cs_MetodDonen();
            try
            {
                SqlCommand cmd = new SqlCommand(_SQLText, Baglanti);
                Baglanti.Open();
                cmd.ExecuteNonQuery();
                Baglanti.Close();
                result.Durum = true;
                return result;
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                result.Durum = false;
                result.Deger = ex.Message;
                return result;
            }
        }
    }
    }
