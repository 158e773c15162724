-- Stand-in for the host ERP's tables: only the tables and columns the program (data layer and typed DataSets) uses.
-- Amounts (l...) are money as in the ERP; codes (s...) nvarchar; ids (n...) int, given by the ERP (no IDENTITY here).
CREATE TABLE tbStok (
    nStokID int NOT NULL PRIMARY KEY,
    sKodu nvarchar(30) NOT NULL,
    sAciklama nvarchar(100) NOT NULL,
    sModel nvarchar(30) NOT NULL,
    sRenk nvarchar(10) NOT NULL,
    sBeden nvarchar(10) NOT NULL,
    sBirimCinsi nvarchar(10) NOT NULL
)
GO
CREATE TABLE tbRenk (
    sRenk nvarchar(10) NOT NULL PRIMARY KEY,
    sRenkAdi nvarchar(50) NOT NULL
)
GO
CREATE TABLE tbFirma (
    nFirmaID int NOT NULL PRIMARY KEY,
    sKodu nvarchar(20) NOT NULL,
    sAciklama nvarchar(100) NOT NULL
)
GO
CREATE TABLE tbDovizCinsi (
    sDovizCinsi nvarchar(5) NOT NULL PRIMARY KEY,
    sAciklama nvarchar(50) NOT NULL
)
GO
CREATE TABLE tbDovizKuru (
    sDovizCinsi nvarchar(5) NOT NULL,
    dteKurTarihi datetime NOT NULL,
    lAlisKuru money NULL,
    lSatisKuru money NULL,
    lEfektifAlisKuru money NULL,
    lEfektifSatisKuru money NULL,
    lMerkezBankasiAlisKuru money NULL,
    lMerkezBankasiSatisKuru money NULL,
    PRIMARY KEY (sDovizCinsi, dteKurTarihi)
)
GO
CREATE TABLE tbBirimCinsi (
    sBirimCinsi nvarchar(10) NOT NULL PRIMARY KEY,
    sAciklama nvarchar(50) NOT NULL
)
GO
CREATE TABLE tbFiyatTipi (
    sFiyatTipi nvarchar(10) NOT NULL PRIMARY KEY,
    sAciklama nvarchar(50) NOT NULL
)
GO
-- Lots: a raw material's lot, or a production reference (the slip procedures get it as their lot code).
CREATE TABLE tbParti (
    nPartiID int NOT NULL PRIMARY KEY,
    sKodu nvarchar(50) NOT NULL
)
GO
-- Stock slip lines; nHesapID holds the lot (tbParti.nPartiID) as the net-quantity query reads it.
CREATE TABLE tbStokFisiDetayi (
    nStokID int NOT NULL,
    nHesapID int NOT NULL,
    sFisTipi nvarchar(2) NOT NULL,
    sStokIslem nvarchar(5) NOT NULL,
    sHangiUygulama nvarchar(5) NOT NULL,
    lGirisMiktar1 money NOT NULL
)
GO
-- Six columns in the order of the positional INSERT in Dal_Maliyet.GerceklesenMaliyetFiyatAktar.
CREATE TABLE tbStokFiyati (
    nStokID int NOT NULL,
    sFiyatTipi nvarchar(10) NOT NULL,
    lFiyat money NOT NULL,
    dteFiyatTespitTarihi datetime NOT NULL,
    sKullaniciAdi nvarchar(20) NOT NULL,
    dteKayitTarihi datetime NOT NULL
)
GO
