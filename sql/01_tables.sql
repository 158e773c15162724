-- The program's own tables. Every INSERT in the data layer is positional (no column list), so the column order
-- below is the order of its VALUES; an ID the code leaves out or reads back with @@IDENTITY is an IDENTITY column.
-- Quantities decimal(18,3), prices and rates decimal(18,4), amounts decimal(18,2).
CREATE TABLE tbkct_UrtGenelParametre (
    FirmaLogo varbinary(max) NULL,
    FirmaUnvan nvarchar(200) NULL,
    FirmaAdres nvarchar(400) NULL,
    FirmaSemt nvarchar(50) NULL,
    FirmaIl nvarchar(50) NULL,
    FirmaPostaKod nvarchar(10) NULL,
    FirmaEmail nvarchar(100) NULL,
    FirmaWebSite nvarchar(100) NULL,
    DefaultHareketTipi nvarchar(10) NULL
)
GO
CREATE TABLE tbkct_UrtFormlar (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormAdi nvarchar(100) NOT NULL,
    FormDosyaAdi nvarchar(260) NOT NULL,
    ViewAdi nvarchar(128) NOT NULL
)
GO
CREATE TABLE tbkct_UrtRaporlar (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RaporAdi nvarchar(100) NULL,
    ViewAdi nvarchar(128) NULL,
    RaporDosyaAdi nvarchar(260) NULL,
    FiltreViewAdi nvarchar(128) NULL
)
GO
CREATE TABLE tbkct_UrtKullanici (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KullaniciAdi nvarchar(50) NOT NULL,
    Parola nvarchar(50) NOT NULL,
    AdSoyad nvarchar(100) NULL,
    Email nvarchar(100) NULL,
    Resim varbinary(max) NULL,
    Theme nvarchar(50) NULL,
    IsAktif bit NOT NULL
)
GO
CREATE TABLE tbkct_UrtKullaniciGorunum (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KullaniciAdi nvarchar(50) NOT NULL,
    NesneAdi nvarchar(200) NOT NULL,
    Gorunum nvarchar(max) NULL
)
GO
CREATE TABLE tbkct_UrtKullaniciRaporFiltre (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KullaniciAdi nvarchar(50) NOT NULL,
    RaporAdi nvarchar(100) NOT NULL,
    FiltreText nvarchar(max) NULL
)
GO
CREATE TABLE tbkct_UrtKullaniciMenuYetkilendirme (
    KullaniciID int NOT NULL,
    MenuID nvarchar(100) NOT NULL,
    IsAktif bit NOT NULL
)
GO
CREATE TABLE tbkct_Lidya_KullaniciBolumYetkilendirme (
    KullaniciID int NOT NULL,
    BolumAciklama nvarchar(100) NOT NULL,
    IsAktif bit NOT NULL
)
GO
CREATE TABLE tbkct_Lidya_KullaniciYetkiliOlduguKullanicilar (
    KullaniciID int NOT NULL,
    YetkiliOlduguKullaniciID int NOT NULL
)
GO
CREATE TABLE tbkct_ModelResim (
    ModelKodu nvarchar(30) NOT NULL PRIMARY KEY,
    Resim varbinary(max) NULL
)
GO
CREATE TABLE tbkct_UrtIstasyonTipi (
    ID int NOT NULL PRIMARY KEY,
    IstasyonTipi nvarchar(50) NOT NULL,
    Aciklama nvarchar(100) NULL
)
GO
CREATE TABLE tbkct_UrtIstasyon (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiraNo int NULL,
    IstasyonAciklama nvarchar(100) NOT NULL,
    IstasyonTipiID int NULL,
    FasonStokId int NULL,
    FasonStokDepo nvarchar(20) NULL,
    HammaddeDepo nvarchar(20) NULL,
    DefaultFirmaId int NULL,
    IsAktif bit NOT NULL
)
GO
-- The readers parse the dates with DateTime.Parse and the flags with bool.Parse: NOT NULL, bit.
CREATE TABLE tbkct_UrtIsEmriMaster (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IsEmriKodu nvarchar(50) NOT NULL,
    Aciklama nvarchar(200) NULL,
    ModelKodu nvarchar(30) NULL,
    UretimFirmaId int NULL,
    TerminTarihi datetime NOT NULL,
    IsEmriOnaylandiMi bit NOT NULL,
    OnaylayanKullanici nvarchar(50) NULL,
    OnayTarihi datetime NOT NULL,
    KayitTarihi datetime NOT NULL,
    KayitEdenKullanici nvarchar(50) NULL,
    IsEmriKapandiMi bit NOT NULL
)
GO
-- Miktar is int, not decimal: Dal_IsEmri reads isnull(Miktar,'') over a LEFT JOIN.
CREATE TABLE tbkct_UrtIsEmriDetay (
    IsEmriID int NOT NULL,
    StokID int NOT NULL,
    Miktar int NOT NULL
)
GO
CREATE TABLE tbkct_UrtBedenSira (
    Beden nvarchar(10) NOT NULL PRIMARY KEY,
    SiraNo int NOT NULL
)
GO
-- SiraNo: a station added to an order gets isnull(max(SiraNo),0)+1, so the first one gets 1 (Dal_IsEmri.IsEmriIstasyonEkleCikart).
CREATE TABLE tbkct_UrtIsEmriIstasyon (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IsEmriID int NOT NULL,
    IstasyonID int NOT NULL,
    SiraNo int NULL
)
GO
CREATE TABLE tbkct_UrtIsEmriHammaddePlanlama (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IsEmriID int NOT NULL,
    IstasyonID int NOT NULL,
    MamulStokID int NOT NULL,
    HammaddeStokID int NOT NULL,
    BirimMiktar decimal(18,3) NOT NULL,
    DetayAciklama1 nvarchar(100) NULL,
    DetayAciklama2 nvarchar(100) NULL,
    DetayAciklama3 nvarchar(100) NULL,
    DetayAciklama4 nvarchar(100) NULL,
    DetayAciklama5 nvarchar(200) NULL
)
GO
CREATE TABLE tbkct_UrtIsEmriAtolyePlanlama (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IsEmriID int NOT NULL,
    IstasyonID int NOT NULL,
    HammaddeDepoKodu nvarchar(20) NULL,
    FasonFirmaID int NOT NULL,
    FasonFiyat decimal(18,4) NOT NULL,
    KayitTarihi datetime NOT NULL,
    KayitEdenKullanici nvarchar(50) NULL
)
GO
CREATE TABLE tbkct_UrtIsEmriSurecNotlar (
    IsEmriID int NOT NULL,
    IstasyonID int NOT NULL,
    KullaniciAdi nvarchar(50) NULL,
    SurecNot nvarchar(500) NULL,
    OnaylandiMi bit NOT NULL,
    KayitTarihi datetime NOT NULL
)
GO
-- Production ('MU') and transfer ('MT') movements; a transfer is an exit row (CikisMiktar) at the source
-- station/firm plus an entry row (GirisMiktar) at the target, both under the same ReferansNo.
CREATE TABLE tbkct_UrtMamulUretimHareketi (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FisTipi nvarchar(2) NOT NULL,
    FisTarihi smalldatetime NOT NULL,
    FasonTerminTarihi smalldatetime NULL,
    ReferansNo nvarchar(50) NOT NULL,
    IsEmriID int NOT NULL,
    IstasyonID int NOT NULL,
    FasonFirmaID int NOT NULL,
    StokID int NOT NULL,
    GirisMiktar decimal(18,3) NOT NULL,
    CikisMiktar decimal(18,3) NOT NULL,
    Fiyat decimal(18,4) NULL,
    Tutar decimal(18,2) NULL,
    KayitTarihi datetime NOT NULL,
    KayitEdenKullanici nvarchar(50) NULL,
    GuncellemeTarihi datetime NULL,
    GuncelleyenKullanici nvarchar(50) NULL
)
GO
-- MaliyetDetayTipID: see tbkct_UrtMaliyetDetayTipAciklama (sql/04_seed.sql).
CREATE TABLE tbkct_UrtGerceklesenMaliyetDetay (
    MaliyetDetayID uniqueidentifier NOT NULL PRIMARY KEY,
    IsEmriID int NOT NULL,
    MaliyetDetayTipID int NOT NULL,
    HModelKodu nvarchar(30) NULL,
    HMiktar decimal(18,3) NOT NULL,
    HFiyat decimal(18,4) NOT NULL,
    HTutar decimal(18,2) NOT NULL,
    DovizCinsi nvarchar(5) NOT NULL,
    DovizFiyat decimal(18,4) NOT NULL,
    DovizTutar decimal(18,2) NOT NULL,
    DovizKuru decimal(18,4) NOT NULL
)
GO
CREATE TABLE tbkct_UrtGerceklesenMaliyetEkMaliyet (
    MaliyetDetayID uniqueidentifier NOT NULL PRIMARY KEY,
    IsEmriID int NOT NULL,
    MaliyetDetayTipID int NOT NULL,
    SatirAciklama nvarchar(200) NULL,
    BirimCinsi nvarchar(10) NULL,
    HMiktar decimal(18,3) NOT NULL,
    HFiyat decimal(18,4) NOT NULL,
    HTutar decimal(18,2) NOT NULL,
    DovizCinsi nvarchar(5) NOT NULL,
    DovizFiyat decimal(18,4) NOT NULL,
    DovizTutar decimal(18,2) NOT NULL,
    DovizKuru decimal(18,4) NOT NULL
)
GO
CREATE TABLE tbkct_UrtGerceklesenMaliyetMaster (
    IsEmriID int NOT NULL PRIMARY KEY,
    MaliyetAciklama nvarchar(200) NULL,
    ToplamMaliyet decimal(18,2) NOT NULL,
    NetUretilenMiktar decimal(18,3) NOT NULL,
    BirimMaliyet decimal(18,4) NOT NULL,
    EkMaliyetTutar decimal(18,2) NOT NULL,
    EkMaliyetCarpani decimal(18,4) NOT NULL,
    NetBirimMaliyet decimal(18,4) NOT NULL,
    KayitTarihi datetime NOT NULL,
    KayitEdenKullanici nvarchar(50) NULL,
    GuncellemeTarihi datetime NOT NULL,
    GuncelleyenKullanici nvarchar(50) NULL
)
GO
CREATE TABLE tbkct_UrtOnMaliyetMaster (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OnMaliyetKod nvarchar(50) NULL,
    OnMaliyetAciklama nvarchar(200) NULL,
    MamulModelKodu nvarchar(30) NULL,
    NetMaliyetTutar decimal(18,2) NULL,
    KayitTarihi datetime NOT NULL,
    KayitEdenKullanici nvarchar(50) NULL,
    GuncellemeTarihi datetime NOT NULL,
    GuncelleyenKullanici nvarchar(50) NULL
)
GO
CREATE TABLE tbkct_UrtOnMaliyetDetay (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OnMaliyetID int NOT NULL,
    IstasyonID int NULL,
    HammaddeModelKodu nvarchar(30) NULL,
    BirimMiktar decimal(18,3) NULL,
    FireOrani decimal(18,4) NULL,
    Fiyat decimal(18,4) NULL,
    Tutar decimal(18,2) NULL,
    DovizCinsi nvarchar(5) NULL,
    DovizKuru decimal(18,4) NULL,
    DovizFiyat decimal(18,4) NULL,
    DovizTutar decimal(18,2) NULL,
    KayitTarihi datetime NOT NULL,
    KayitEdenKullanici nvarchar(50) NULL,
    GuncellemeTarihi datetime NOT NULL,
    GuncelleyenKullanici nvarchar(50) NULL
)
GO
CREATE TABLE tbkct_UrtMaliyetDetayTipAciklama (
    MaliyetDetayTipID int NOT NULL PRIMARY KEY,
    MaliyetDetayTipAciklama nvarchar(50) NOT NULL,
    Sira int NOT NULL
)
GO
