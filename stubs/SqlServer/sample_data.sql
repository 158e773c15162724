-- Stand-in sample data (what the host ERP and the program would hold) that the SQL Server stand-in loads at start.
-- Facts tests can rely on:
--  Users: 'admin'/'1234' active (ID 1); 'pasif'/'1234' inactive (ID 2).
--  Firms: 1 URT001 producer; 2 FSN001 Yıldız Kesim Atölyesi; 3 FSN002 Deniz Dikim Atölyesi.
--  Stations: 1 Kesim (firm 2), 2 Dikim (firm 3), 3 Ütü-Paket (firm 1); all type 1 'Üretim', active.
--  Stock: TSH-100 'Basic Tişört' KRM/LCV x S/M/L = 101 KRM-S, 102 KRM-M, 103 KRM-L, 104 LCV-S, 105 LCV-M, 106 LCV-L;
--    SWT-200 'Kapüşonlu Sweatshirt' 111 SYH-M, 112 SYH-L; raw materials KMS-01 'Süprem Kumaş' 201 KRM, 202 LCV,
--    203 BYZ and RIB-01 'Ribana Kumaş' 211 KRM, 212 LCV, 213 BYZ (size ''); 301 HZM-FASON service.
--  Currencies TL, USD, EUR; rates on 01.12.2026 for USD and EUR (USD Alış 42.50, EUR Alış 49.10).
--  Units AD, KG, MT (tbStok.sBirimCinsi: raw materials KG, the rest AD); price types ALS, STS, MLY.
--  Stored prices (tbStokFiyati): TSH-100 MLY 125.00; KMS-01 ALS 200.00; RIB-01 ALS 250.00.
--  Lots (tbParti): 1 KMS-L001, 2 KMS-L002 (purchase lines FA of 201), 3 KMS-L003 (202), 4 RIB-L001 (211),
--    5 RIB-L002 (212); references 11 MU-0001, 12 MU-0002, 13 MT-0002, 14 MU-0003, 15 MT-0003.
--  Work order 1 'IE-2026-001', TSH-100, open, stations 1,2,3; quantities 101:50 102:100 103:50 104:40 105:80 106:40 (360).
--    Raw-material plan at station 1 (12 rows): KMS-01 of the same colour, BirimMiktar S 0.250 M 0.300 L 0.350;
--    RIB-01 of the same colour, 0.020 each.
--    Movements: MU-0001 station 1 firm 2, all 6 variants as ordered (360, price 2.50);
--      MT-0001 station 1/firm 2 -> station 2/firm 3, all 6 variants (6 exit + 6 entry rows, 360);
--      MU-0002 station 2 firm 3, KRM variants (50+100+50 = 200, price 6.00);
--      MT-0002 station 2/firm 3 -> finished-goods depot, KRM variants (3 exit rows, 200).
--    ERP slip lines: HA one per MU row on stock 301 (MU-0001 6, MU-0002 3), DC 12 for MU-0001 on the raw materials
--    (the lot list of 201 shows only incoming lots: KMS-L001, KMS-L002), DG 3 for MT-0002 on the finished variants (200).
--    Net produced quantity (DG) = 200. Cost lines (built by the procedure): KMS-01 108.000 x 200 = 21600.00,
--    RIB-01 7.200 x 250 = 1800.00 (total 23400.00); extra cost 'Nakliye' 600.00 (type 2);
--    saved master: total 24000, net 200, unit 120, multiplier 1.1, net unit 132.
--  Work order 2 'IE-2026-002', SWT-200, open, stations 1,2; quantities 111:30 112:20 (50); no plan, no cost lines,
--    no extra cost, no saved master. MU-0003 station 1 firm 2 (50, price 3.00); MT-0003 station 1 -> depot (50);
--    HA 2 lines, DG 2 lines: net produced quantity 50.
--  No model picture.
INSERT INTO tbkct_UrtKullanici VALUES (N'admin', N'1234', N'Sistem Yöneticisi', N'admin@ornektekstil.com.tr', NULL, N'DevExpress Style', 1)
INSERT INTO tbkct_UrtKullanici VALUES (N'pasif', N'1234', N'Pasif Kullanıcı', N'', NULL, N'DevExpress Style', 0)
INSERT INTO tbkct_UrtGenelParametre VALUES (NULL, N'Örnek Tekstil A.Ş.', N'OSB 1. Cadde No:1', N'Nilüfer', N'Bursa',
    N'16140', N'info@ornektekstil.com.tr', N'www.ornektekstil.com.tr', N'URT')
GO
INSERT INTO tbFirma VALUES (1, N'URT001', N'Örnek Tekstil Üretim')
INSERT INTO tbFirma VALUES (2, N'FSN001', N'Yıldız Kesim Atölyesi')
INSERT INTO tbFirma VALUES (3, N'FSN002', N'Deniz Dikim Atölyesi')
INSERT INTO tbRenk VALUES (N'KRM', N'Kırmızı')
INSERT INTO tbRenk VALUES (N'LCV', N'Lacivert')
INSERT INTO tbRenk VALUES (N'BYZ', N'Beyaz')
INSERT INTO tbRenk VALUES (N'SYH', N'Siyah')
INSERT INTO tbDovizCinsi VALUES (N'TL', N'Türk Lirası')
INSERT INTO tbDovizCinsi VALUES (N'USD', N'Amerikan Doları')
INSERT INTO tbDovizCinsi VALUES (N'EUR', N'Euro')
INSERT INTO tbDovizKuru VALUES (N'USD', '20261201', 42.50, 42.70, 42.40, 42.80, 42.55, 42.65)
INSERT INTO tbDovizKuru VALUES (N'EUR', '20261201', 49.10, 49.30, 49.00, 49.40, 49.15, 49.25)
INSERT INTO tbBirimCinsi VALUES (N'AD', N'Adet')
INSERT INTO tbBirimCinsi VALUES (N'KG', N'Kilogram')
INSERT INTO tbBirimCinsi VALUES (N'MT', N'Metre')
INSERT INTO tbFiyatTipi VALUES (N'ALS', N'Alış Fiyatı')
INSERT INTO tbFiyatTipi VALUES (N'STS', N'Satış Fiyatı')
INSERT INTO tbFiyatTipi VALUES (N'MLY', N'Maliyet Fiyatı')
GO
INSERT INTO tbStok VALUES (101, N'TSH-100-KRM-S', N'Basic Tişört', N'TSH-100', N'KRM', N'S', N'AD')
INSERT INTO tbStok VALUES (102, N'TSH-100-KRM-M', N'Basic Tişört', N'TSH-100', N'KRM', N'M', N'AD')
INSERT INTO tbStok VALUES (103, N'TSH-100-KRM-L', N'Basic Tişört', N'TSH-100', N'KRM', N'L', N'AD')
INSERT INTO tbStok VALUES (104, N'TSH-100-LCV-S', N'Basic Tişört', N'TSH-100', N'LCV', N'S', N'AD')
INSERT INTO tbStok VALUES (105, N'TSH-100-LCV-M', N'Basic Tişört', N'TSH-100', N'LCV', N'M', N'AD')
INSERT INTO tbStok VALUES (106, N'TSH-100-LCV-L', N'Basic Tişört', N'TSH-100', N'LCV', N'L', N'AD')
INSERT INTO tbStok VALUES (111, N'SWT-200-SYH-M', N'Kapüşonlu Sweatshirt', N'SWT-200', N'SYH', N'M', N'AD')
INSERT INTO tbStok VALUES (112, N'SWT-200-SYH-L', N'Kapüşonlu Sweatshirt', N'SWT-200', N'SYH', N'L', N'AD')
INSERT INTO tbStok VALUES (201, N'KMS-01-KRM', N'Süprem Kumaş', N'KMS-01', N'KRM', N'', N'KG')
INSERT INTO tbStok VALUES (202, N'KMS-01-LCV', N'Süprem Kumaş', N'KMS-01', N'LCV', N'', N'KG')
INSERT INTO tbStok VALUES (203, N'KMS-01-BYZ', N'Süprem Kumaş', N'KMS-01', N'BYZ', N'', N'KG')
INSERT INTO tbStok VALUES (211, N'RIB-01-KRM', N'Ribana Kumaş', N'RIB-01', N'KRM', N'', N'KG')
INSERT INTO tbStok VALUES (212, N'RIB-01-LCV', N'Ribana Kumaş', N'RIB-01', N'LCV', N'', N'KG')
INSERT INTO tbStok VALUES (213, N'RIB-01-BYZ', N'Ribana Kumaş', N'RIB-01', N'BYZ', N'', N'KG')
INSERT INTO tbStok VALUES (301, N'HZM-FASON', N'Fason İşçilik Hizmeti', N'HZM-FASON', N'', N'', N'AD')
INSERT INTO tbStokFiyati SELECT nStokID, N'MLY', 125, '20261101', N'admin', '20261101' FROM tbStok WHERE sModel = N'TSH-100'
INSERT INTO tbStokFiyati SELECT nStokID, N'ALS', 200, '20261101', N'admin', '20261101' FROM tbStok WHERE sModel = N'KMS-01'
INSERT INTO tbStokFiyati SELECT nStokID, N'ALS', 250, '20261101', N'admin', '20261101' FROM tbStok WHERE sModel = N'RIB-01'
INSERT INTO tbParti VALUES (1, N'KMS-L001')
INSERT INTO tbParti VALUES (2, N'KMS-L002')
INSERT INTO tbParti VALUES (3, N'KMS-L003')
INSERT INTO tbParti VALUES (4, N'RIB-L001')
INSERT INTO tbParti VALUES (5, N'RIB-L002')
INSERT INTO tbParti VALUES (11, N'MU-0001')
INSERT INTO tbParti VALUES (12, N'MU-0002')
INSERT INTO tbParti VALUES (13, N'MT-0002')
INSERT INTO tbParti VALUES (14, N'MU-0003')
INSERT INTO tbParti VALUES (15, N'MT-0003')
GO
INSERT INTO tbkct_UrtIstasyon VALUES (1, N'Kesim', 1, 301, N'FSN', N'HMD', 2, 1)
INSERT INTO tbkct_UrtIstasyon VALUES (2, N'Dikim', 1, 301, N'FSN', N'HMD', 3, 1)
INSERT INTO tbkct_UrtIstasyon VALUES (3, N'Ütü-Paket', 1, 301, N'FSN', N'HMD', 1, 1)
INSERT INTO tbkct_UrtIsEmriMaster VALUES (N'IE-2026-001', N'Basic tişört sezon siparişi', N'TSH-100', 1, '20261231',
    0, N'', '19000101', '20261101', N'admin', 0)
INSERT INTO tbkct_UrtIsEmriMaster VALUES (N'IE-2026-002', N'Sweatshirt numune siparişi', N'SWT-200', 1, '20270115',
    0, N'', '19000101', '20261105', N'admin', 0)
INSERT INTO tbkct_UrtIsEmriIstasyon VALUES (1, 1, 1)
INSERT INTO tbkct_UrtIsEmriIstasyon VALUES (1, 2, 2)
INSERT INTO tbkct_UrtIsEmriIstasyon VALUES (1, 3, 3)
INSERT INTO tbkct_UrtIsEmriIstasyon VALUES (2, 1, 1)
INSERT INTO tbkct_UrtIsEmriIstasyon VALUES (2, 2, 2)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (1, 101, 50)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (1, 102, 100)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (1, 103, 50)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (1, 104, 40)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (1, 105, 80)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (1, 106, 40)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (2, 111, 30)
INSERT INTO tbkct_UrtIsEmriDetay VALUES (2, 112, 20)
GO
-- Raw-material plan of order 1 at station 1: each finished variant takes the raw material of its colour.
INSERT INTO tbkct_UrtIsEmriHammaddePlanlama
SELECT 1, 1, M.nStokID, H.nStokID,
    CASE M.sBeden WHEN N'S' THEN 0.250 WHEN N'M' THEN 0.300 ELSE 0.350 END,
    N'180', N'160', N'Ana Kumaş', CASE M.sRenk WHEN N'KRM' THEN N'KMS-L001' ELSE N'KMS-L003' END, N''
FROM tbStok M INNER JOIN tbStok H ON H.sModel = N'KMS-01' AND H.sRenk = M.sRenk
WHERE M.sModel = N'TSH-100'
INSERT INTO tbkct_UrtIsEmriHammaddePlanlama
SELECT 1, 1, M.nStokID, H.nStokID, 0.020, N'', N'', N'Garni', N'', N''
FROM tbStok M INNER JOIN tbStok H ON H.sModel = N'RIB-01' AND H.sRenk = M.sRenk
WHERE M.sModel = N'TSH-100'
GO
-- Movements, as Dal_Uretim writes them (16 positional values).
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MU', '20261102', '20261110', N'MU-0001', 1, 1, 2, StokID, Miktar, 0, 2.50, Miktar * 2.50,
    '20261102', N'admin', '20261102', N'admin'
FROM tbkct_UrtIsEmriDetay WHERE IsEmriID = 1
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MT', '20261104', NULL, N'MT-0001', 1, 1, 2, StokID, 0, Miktar, 0, 0, '20261104', N'admin', '20261104', N'admin'
FROM tbkct_UrtIsEmriDetay WHERE IsEmriID = 1
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MT', '20261104', NULL, N'MT-0001', 1, 2, 3, StokID, Miktar, 0, 0, 0, '20261104', N'admin', '20261104', N'admin'
FROM tbkct_UrtIsEmriDetay WHERE IsEmriID = 1
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MU', '20261108', '20261115', N'MU-0002', 1, 2, 3, StokID, Miktar, 0, 6.00, Miktar * 6.00,
    '20261108', N'admin', '20261108', N'admin'
FROM tbkct_UrtIsEmriDetay INNER JOIN tbStok ON tbStok.nStokID = StokID AND tbStok.sRenk = N'KRM' WHERE IsEmriID = 1
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MT', '20261109', NULL, N'MT-0002', 1, 2, 3, StokID, 0, Miktar, 0, 0, '20261109', N'admin', '20261109', N'admin'
FROM tbkct_UrtIsEmriDetay INNER JOIN tbStok ON tbStok.nStokID = StokID AND tbStok.sRenk = N'KRM' WHERE IsEmriID = 1
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MU', '20261106', '20261112', N'MU-0003', 2, 1, 2, StokID, Miktar, 0, 3.00, Miktar * 3.00,
    '20261106', N'admin', '20261106', N'admin'
FROM tbkct_UrtIsEmriDetay WHERE IsEmriID = 2
INSERT INTO tbkct_UrtMamulUretimHareketi
SELECT N'MT', '20261107', NULL, N'MT-0003', 2, 1, 2, StokID, 0, Miktar, 0, 0, '20261107', N'admin', '20261107', N'admin'
FROM tbkct_UrtIsEmriDetay WHERE IsEmriID = 2
GO
-- Raw-material purchase lines (FA) that brought the lots in; the lot picker lists a raw material's lots from its lines.
INSERT INTO tbStokFisiDetayi VALUES (201, 1, N'FA', N'AL', N'ST', 150)
INSERT INTO tbStokFisiDetayi VALUES (201, 2, N'FA', N'AL', N'ST', 100)
INSERT INTO tbStokFisiDetayi VALUES (202, 3, N'FA', N'AL', N'ST', 120)
INSERT INTO tbStokFisiDetayi VALUES (211, 4, N'FA', N'AL', N'ST', 20)
INSERT INTO tbStokFisiDetayi VALUES (212, 5, N'FA', N'AL', N'ST', 20)
-- ERP slip lines booked under the reference's lot: HA per production row, DC per planned raw material of a production
-- row, DG per transfer to the finished-goods depot (the MT references that have a lot).
INSERT INTO tbStokFisiDetayi
SELECT 301, tbParti.nPartiID, N'HA', N'USF', N'MU', H.GirisMiktar
FROM tbkct_UrtMamulUretimHareketi H INNER JOIN tbParti ON tbParti.sKodu = H.ReferansNo WHERE H.FisTipi = N'MU'
INSERT INTO tbStokFisiDetayi
SELECT P.HammaddeStokID, tbParti.nPartiID, N'DC', N'USF', N'MU', 0
FROM tbkct_UrtMamulUretimHareketi H INNER JOIN tbParti ON tbParti.sKodu = H.ReferansNo
INNER JOIN tbkct_UrtIsEmriHammaddePlanlama P ON P.IsEmriID = H.IsEmriID AND P.IstasyonID = H.IstasyonID
    AND P.MamulStokID = H.StokID
WHERE H.FisTipi = N'MU'
INSERT INTO tbStokFisiDetayi
SELECT H.StokID, tbParti.nPartiID, N'DG', N'MU', N'MU', H.CikisMiktar
FROM tbkct_UrtMamulUretimHareketi H INNER JOIN tbParti ON tbParti.sKodu = H.ReferansNo WHERE H.FisTipi = N'MT' AND H.CikisMiktar > 0
GO
-- Realized cost of order 1: raw-material lines from the procedure, one extra cost, the saved master.
EXEC spkct_UrtGerceklesenMaliyetDetayOlustur 1
INSERT INTO tbkct_UrtGerceklesenMaliyetEkMaliyet VALUES ('6F0E1C2A-3B4D-4E5F-8A9B-0C1D2E3F4A5B', 1, 2, N'Nakliye', N'AD',
    1, 600, 600, N'TL', 0, 0, 1)
INSERT INTO tbkct_UrtGerceklesenMaliyetMaster VALUES (1, N'Kesim ve dikim sonrası', 24000, 200, 120, 600, 1.1, 132,
    '20261110', N'admin', '20261110', N'admin')
GO
