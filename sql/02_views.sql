-- Receipt views named by tbkct_UrtFormlar.ViewAdi (sql/04_seed.sql); the İş Emri Ekstresi screen reads them with
-- "Select * from <view> where ReferansNo='<ref>'" and hands the rows to the receipt layout.

-- Workshop receipt of a production slip (MU): what the workshop produced for the order at the station.
CREATE VIEW vwkct_UrtAtolyeDekont_MamulUretim
AS
SELECT H.ReferansNo, H.FisTarihi, H.FasonTerminTarihi,
    M.IsEmriKodu, M.Aciklama AS IsEmriAciklama,
    I.IstasyonAciklama, F.sKodu AS FasonFirmaKodu, F.sAciklama AS FasonFirmaAdi,
    S.sModel AS ModelKodu, S.sAciklama AS StokAdi, S.sRenk AS RenkKodu, R.sRenkAdi AS RenkAdi,
    S.sBeden AS Beden, ISNULL(B.SiraNo, 0) AS BedenSira,
    H.GirisMiktar AS Miktar, H.Fiyat, H.Tutar, H.KayitTarihi, H.KayitEdenKullanici
FROM tbkct_UrtMamulUretimHareketi H
LEFT OUTER JOIN tbkct_UrtIsEmriMaster M ON M.ID = H.IsEmriID
LEFT OUTER JOIN tbkct_UrtIstasyon I ON I.ID = H.IstasyonID
LEFT OUTER JOIN tbFirma F ON F.nFirmaID = H.FasonFirmaID
LEFT OUTER JOIN tbStok S ON S.nStokID = H.StokID
LEFT OUTER JOIN tbRenk R ON R.sRenk = S.sRenk
LEFT OUTER JOIN tbkct_UrtBedenSira B ON B.Beden = S.sBeden
WHERE H.FisTipi = 'MU'
GO

-- Workshop receipt of a transfer slip (MT): each exit row (source station and workshop) with the entry row of the
-- same reference and variant (target station and workshop); a transfer to the finished-goods depot has no entry row.
CREATE VIEW vwkct_UrtAtolyeDekont_MamulTransfer
AS
SELECT C.ReferansNo, C.FisTarihi,
    M.IsEmriKodu, M.Aciklama AS IsEmriAciklama,
    IC.IstasyonAciklama AS CikisIstasyonAciklama, FC.sKodu AS CikisFirmaKodu, FC.sAciklama AS CikisFirmaAdi,
    IG.IstasyonAciklama AS GirisIstasyonAciklama, FG.sKodu AS GirisFirmaKodu, FG.sAciklama AS GirisFirmaAdi,
    S.sModel AS ModelKodu, S.sAciklama AS StokAdi, S.sRenk AS RenkKodu, R.sRenkAdi AS RenkAdi,
    S.sBeden AS Beden, ISNULL(B.SiraNo, 0) AS BedenSira,
    C.CikisMiktar AS Miktar, C.KayitTarihi, C.KayitEdenKullanici
FROM tbkct_UrtMamulUretimHareketi C
LEFT OUTER JOIN tbkct_UrtMamulUretimHareketi G ON G.FisTipi = 'MT' AND G.ReferansNo = C.ReferansNo
    AND G.StokID = C.StokID AND G.GirisMiktar > 0
LEFT OUTER JOIN tbkct_UrtIsEmriMaster M ON M.ID = C.IsEmriID
LEFT OUTER JOIN tbkct_UrtIstasyon IC ON IC.ID = C.IstasyonID
LEFT OUTER JOIN tbFirma FC ON FC.nFirmaID = C.FasonFirmaID
LEFT OUTER JOIN tbkct_UrtIstasyon IG ON IG.ID = G.IstasyonID
LEFT OUTER JOIN tbFirma FG ON FG.nFirmaID = G.FasonFirmaID
LEFT OUTER JOIN tbStok S ON S.nStokID = C.StokID
LEFT OUTER JOIN tbRenk R ON R.sRenk = S.sRenk
LEFT OUTER JOIN tbkct_UrtBedenSira B ON B.Beden = S.sBeden
WHERE C.FisTipi = 'MT' AND C.CikisMiktar > 0
GO
