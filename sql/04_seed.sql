-- Rows the program expects and never writes itself.
-- tbkct_UrtMaliyetDetayTipAciklama ids:
--   1 = Hammadde (raw-material lines built by spkct_UrtGerceklesenMaliyetDetayOlustur)
--   2 = Diger   ("Diğer": extra-cost rows, MaliyetDetayTipi.Diger)
INSERT INTO tbkct_UrtMaliyetDetayTipAciklama VALUES (1, N'Hammadde', 1)
INSERT INTO tbkct_UrtMaliyetDetayTipAciklama VALUES (2, N'Diğer', 2)
GO
-- Receipt layouts: paths relative to the repository root, where the program is started.
INSERT INTO tbkct_UrtFormlar VALUES (N'UretimHareketi_AtolyeDekont_MamulUretim',
    N'reports/AtolyeDekont_MamulUretim.rpt', N'vwkct_UrtAtolyeDekont_MamulUretim')
INSERT INTO tbkct_UrtFormlar VALUES (N'UretimHareketi_AtolyeDekont_MamulTransfer',
    N'reports/AtolyeDekont_MamulTransfer.rpt', N'vwkct_UrtAtolyeDekont_MamulTransfer')
GO
-- 'Üretim' stations are the transfer targets (Dal_Uretim.TransferEdilecekIstasyonlariGetir).
INSERT INTO tbkct_UrtIstasyonTipi VALUES (1, N'Üretim', N'Üretim istasyonu')
GO
INSERT INTO tbkct_UrtBedenSira VALUES (N'XS', 1)
INSERT INTO tbkct_UrtBedenSira VALUES (N'S', 2)
INSERT INTO tbkct_UrtBedenSira VALUES (N'M', 3)
INSERT INTO tbkct_UrtBedenSira VALUES (N'L', 4)
INSERT INTO tbkct_UrtBedenSira VALUES (N'XL', 5)
INSERT INTO tbkct_UrtBedenSira VALUES (N'XXL', 6)
GO
