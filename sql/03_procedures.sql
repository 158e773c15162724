-- The procedures the screens reach. (The ones only uncalled data-layer methods name are not written; see README.)

-- "Hammaddeleri İş Emrinden Al" (Gerçekleşen Maliyet): rebuilds the work order's raw-material cost lines
-- (MaliyetDetayTipID 1 = Hammadde) from its raw-material plan and what was produced; lines of other types stay.
-- One line per raw-material model (HModelKodu): quantity = sum of BirimMiktar x the quantity produced ('MU') of
-- that finished variant at the planned station; price = the highest price stored for the model's stock items in
-- tbStokFiyati, else 0; amount = quantity x price; TL at rate 1 (no foreign price or amount, as the screen keeps TL).
CREATE PROCEDURE spkct_UrtGerceklesenMaliyetDetayOlustur
    @IsEmriID int
AS
DECLARE @Hata int
BEGIN TRANSACTION
DELETE tbkct_UrtGerceklesenMaliyetDetay WHERE IsEmriID = @IsEmriID AND MaliyetDetayTipID = 1
SET @Hata = @@ERROR
IF @Hata = 0
BEGIN
    INSERT INTO tbkct_UrtGerceklesenMaliyetDetay
    SELECT NEWID(), @IsEmriID, 1, H.sModel, SUM(P.BirimMiktar * U.GirisMiktar),
        ISNULL((SELECT MAX(tbStokFiyati.lFiyat) FROM tbStokFiyati
                INNER JOIN tbStok ON tbStok.nStokID = tbStokFiyati.nStokID
                WHERE tbStok.sModel = H.sModel), 0),
        0, 'TL', 0, 0, 1
    FROM tbkct_UrtIsEmriHammaddePlanlama P
    INNER JOIN tbStok H ON H.nStokID = P.HammaddeStokID
    INNER JOIN tbkct_UrtMamulUretimHareketi U ON U.FisTipi = 'MU' AND U.IsEmriID = P.IsEmriID
        AND U.IstasyonID = P.IstasyonID AND U.StokID = P.MamulStokID
    WHERE P.IsEmriID = @IsEmriID
    GROUP BY H.sModel
    SET @Hata = @@ERROR
END
IF @Hata = 0
BEGIN
    UPDATE tbkct_UrtGerceklesenMaliyetDetay SET HTutar = HMiktar * HFiyat
    WHERE IsEmriID = @IsEmriID AND MaliyetDetayTipID = 1
    SET @Hata = @@ERROR
END
IF @Hata = 0 COMMIT TRANSACTION ELSE ROLLBACK TRANSACTION
GO

-- Delete key on İş Emri Ekstresi: deletes every production and transfer movement with the reference and the ERP
-- slip lines booked for it (HA fason purchase, DC consumption, DG finished-goods receipt: the slip procedures get
-- the reference as their lot code, so their lines carry that lot in nHesapID), all or nothing.
CREATE PROCEDURE spkct_UrtUretimHareketleriniSil_ReferansNoBazinda
    @ReferansNo nvarchar(50)
AS
DECLARE @Hata int
BEGIN TRANSACTION
DELETE tbStokFisiDetayi WHERE sFisTipi IN ('HA', 'DC', 'DG')
    AND nHesapID IN (SELECT nPartiID FROM tbParti WHERE sKodu = @ReferansNo)
SET @Hata = @@ERROR
IF @Hata = 0
BEGIN
    DELETE tbkct_UrtMamulUretimHareketi WHERE ReferansNo = @ReferansNo
    SET @Hata = @@ERROR
END
IF @Hata = 0 COMMIT TRANSACTION ELSE ROLLBACK TRANSACTION
GO
