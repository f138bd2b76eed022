-- Reference rows the code names by id: entity groups and entities (Model.EnumEntityGroup, Model.EnumEntity, EnumCommerceTransactions,
-- LanveRo.UserAuthorityEntity in group 100), banks and cities. No company, user or licence row: companies come from spAddCompanyInfo.
INSERT INTO EntityGroup (EntityGroupID, Name) VALUES (1, N'Para Birimleri'), (2, N'Ödeme Tipleri'), (3, N'Banka Tipleri'), (4, N'Ticari İşlem Adları'), (5, N'Evrak Tipi'), (6, N'Ortam'), (7, N'E-Dönüşüm Durumu'), (8, N'Lokasyon'), (9, N'Stok Kontrolü'), (10, N'Cari İşlem Tipleri'), (11, N'Maaş İşlem Tipi'), (12, N'Maaş Arıza İzin Tipi'), (13, N'Kan Grupları'), (14, N'Eğitim Durumu'), (15, N'Çek Senet Tipleri'), (16, N'Çek Senet Durumları'), (100, N'Yetkiler')
GO
INSERT INTO Entity (EntityID, EntityGroupID, Name) VALUES
  (1, 2, N'Açık Hesap'), (2, 2, N'Banka'), (3, 2, N'Taksitli Satış'), (4, 2, N'İrsaliye'), (5, 2, N'Depo Girişi'),
  (6, 5, N'E-Arşiv Fatura'), (7, 1, N'TL'), (8, 1, N'USD'), (9, 1, N'EURO'), (10, 2, N'Bonus Kart'),
  (11, 6, N'Satış Ekranı'), (12, 6, N'Hızlı Satış'), (13, 6, N'Depo Girişi'), (14, 6, N'Mobil'), (16, 3, N'POS'),
  (17, 3, N'Kredi Kartı Ödemesi'), (18, 3, N'Havale/EFT'), (19, 2, N'Nakit'), (20, 3, N'Para Yatırma/Çekme'), (21, 3, N'Kredi Kartı Harcaması'),
  (22, 3, N'POS ile Taksit Tahsilatı'), (30, 4, N'Depo Miktar Girişi'), (31, 4, N'Satış'), (32, 4, N'Alış'), (33, 4, N'Alış İade'),
  (34, 4, N'Hızlı Satış'), (35, 4, N'Satış İade'), (36, 4, N'Vadeli Satış'), (37, 4, N'Vadeli Alış'), (38, 4, N'Sipariş'),
  (39, 4, N'Tahsilat'), (40, 4, N'Ödeme'), (41, 5, N'E-Fatura'), (42, 5, N'Satış Faturası'), (43, 5, N'Sevk İrsaliyesi'),
  (44, 5, N'Hızlı Satış'), (51, 4, N'Stok Transfer'), (52, 4, N'Adisyon'), (53, 4, N'İrsaliye'), (60, 8, N'Kasa')
GO
INSERT INTO Entity (EntityID, EntityGroupID, Name) VALUES
  (61, 8, N'Nakit'), (62, 8, N'Diğer'), (63, 8, N'POS ile Taksit Tahsilatı'), (64, 8, N'Fatura Açık'), (65, 8, N'POS'),
  (66, 8, N'Peşinat'), (70, 10, N'Ticari İşlem'), (71, 10, N'POS Cari'), (72, 10, N'Kasa POS Çıkan'), (73, 10, N'Peşinat'),
  (74, 10, N'Peşinat Borç'), (75, 10, N'Peşinat Alacak'), (76, 10, N'POS Ödemesi'), (77, 10, N'Taksit Tahsilatı'), (78, 10, N'Taksit Ödemesi'),
  (79, 10, N'Devir'), (80, 10, N'Alacak-Borç Dekontu'), (81, 10, N'Tahsilat/Ödeme'), (82, 10, N'Çek/Senet'), (90, 9, N'Stok Kontrolü Yapılmasın'),
  (91, 9, N'Stok Yoksa Uyar'), (92, 9, N'Stok Yoksa Satışı Engelle'), (100, 11, N'Hakediş'), (101, 11, N'Maaş Ödemesi'), (102, 11, N'Avans'),
  (110, 12, N'Yıllık İzin'), (111, 12, N'Raporlu'), (112, 12, N'Mazeret İzni'), (113, 12, N'Devamsızlık'), (120, 13, N'0 Rh+'),
  (121, 13, N'0 Rh-'), (122, 13, N'A Rh+'), (123, 13, N'A Rh-'), (124, 13, N'B Rh+'), (125, 13, N'B Rh-'),
  (126, 13, N'AB Rh+'), (127, 13, N'AB Rh-'), (130, 14, N'İlkokul'), (131, 14, N'Ortaokul'), (132, 14, N'Lise')
GO
INSERT INTO Entity (EntityID, EntityGroupID, Name) VALUES
  (133, 14, N'Ön Lisans'), (134, 14, N'Lisans'), (135, 14, N'Yüksek Lisans'), (140, 15, N'Müşteri Çeki'), (141, 15, N'Müşteri Senedi'),
  (142, 15, N'Firma Çeki'), (143, 15, N'Firma Senedi'), (150, 16, N'Portföyde'), (151, 16, N'Tahsil Edildi'), (152, 16, N'Ciro Edildi'),
  (153, 16, N'Karşılıksız'), (156, 7, N'E-Dönüşüm Gönderilecek'), (157, 7, N'Yazarkasa'), (158, 7, N'ERP Onayı Bekleniyor'), (1000, 100, N'Stok'),
  (1001, 100, N'Stok Kartı Ekle'), (1002, 100, N'Stok Kartı Düzenle'), (1003, 100, N'Stok Kartı Sil'), (1004, 100, N'Stok Kart Listesi Görüntüleme'), (1005, 100, N'Birim/Kategori/Marka Tanımlamaları'),
  (1006, 100, N'Toplu Fiyat Güncelleme'), (1007, 100, N'Stok Sayımı Yapma'), (1008, 100, N'Stok Sayım Raporu Görüntüleme'), (1009, 100, N'Stok Transferi Yapma'), (1010, 100, N'Stok Transfer Raporu Görüntüleme'),
  (1011, 100, N'Canlı Stoğu Sıfırlama'), (1012, 100, N'Alış Fiyatı Görüntüleme'), (1100, 100, N'Satış ve Alış'), (1101, 100, N'Satış Faturası'), (1102, 100, N'Satış İade'),
  (1103, 100, N'Alış Faturası'), (1104, 100, N'Alış İade'), (1105, 100, N'Sipariş Ekle'), (1106, 100, N'Satış Raporu Görüntüle'), (1107, 100, N'Alış Raporu Görüntüle'),
  (1108, 100, N'Satış Kâr-Zarar Raporu'), (1109, 100, N'Satış Ekranında İskonto Uygulama'), (1200, 100, N'Cari'), (1201, 100, N'Cari Kartı Ekle'), (1202, 100, N'Cari Kart Listesi Görüntüle')
GO
INSERT INTO Entity (EntityID, EntityGroupID, Name) VALUES
  (1203, 100, N'Cari Fiyat Tanımlama'), (1204, 100, N'Cari Devir İşlemi'), (1205, 100, N'Cari Ekstre Raporu Görüntüleme'), (1206, 100, N'Cari Ekstre Raporu Silme'), (1207, 100, N'Cari Alacak-Borç Raporları'),
  (1208, 100, N'Cari Nakit Tahsilat ve Ödeme'), (1300, 100, N'Kasa'), (1301, 100, N'Günlük Kasa'), (1302, 100, N'Günlük Genel Kasa'), (1303, 100, N'Genel Toplamlar'),
  (1304, 100, N'Gelir/Gider Kartı Ekle'), (1305, 100, N'Gelir/Gider Raporu Görüntüleme'), (1306, 100, N'Para Yatır/Para Çek'), (1307, 100, N'Şubeler Arası Para Transferi'), (1400, 100, N'Banka'),
  (1401, 100, N'Banka Hesabı Ekle'), (1402, 100, N'Banka İşlem Raporu Görüntüleme'), (1403, 100, N'Bankalar Arası Para Transferi'), (1404, 100, N'Kredi Kartı Ekle'), (1405, 100, N'Kredi Kartı ile Ödeme'),
  (1406, 100, N'POS Ekle'), (1407, 100, N'POS ile Tahsilat'), (1408, 100, N'Gelen Havale'), (1500, 100, N'Çek-Senet ve Taksit'), (1501, 100, N'Çek/Senet Ekleme İşlemleri'),
  (1502, 100, N'Çek/Senet Raporu Görüntüle'), (1503, 100, N'Taksit Tanımla'), (1504, 100, N'Taksit Tahsil Et/Öde'), (1600, 100, N'Ayarlar'), (1601, 100, N'SMS Firma Ayarları Düzenleme'),
  (1602, 100, N'Yetkiler Ana Menüsü')
GO
INSERT INTO Bank (Name) VALUES (N'T.C. Ziraat Bankası'), (N'Türkiye Halk Bankası'), (N'Türkiye Vakıflar Bankası'), (N'Türkiye İş Bankası'), (N'Türkiye Garanti Bankası'), (N'Yapı ve Kredi Bankası'), (N'Akbank'), (N'QNB Bank'), (N'DenizBank'), (N'Türk Ekonomi Bankası'), (N'ING Bank'), (N'HSBC Bank'), (N'Şekerbank'), (N'Fibabanka'), (N'Odea Bank'), (N'Anadolubank'), (N'Alternatifbank'), (N'Burgan Bank'), (N'ICBC Turkey Bank'), (N'Kuveyt Türk Katılım Bankası'), (N'Albaraka Türk Katılım Bankası'), (N'Türkiye Finans Katılım Bankası'), (N'Vakıf Katılım Bankası'), (N'Ziraat Katılım Bankası'), (N'Emlak Katılım Bankası')
GO
INSERT INTO City (CityID, City) VALUES
  (1, N'Adana'), (2, N'Adıyaman'), (3, N'Afyonkarahisar'), (4, N'Ağrı'), (5, N'Amasya'), (6, N'Ankara'), (7, N'Antalya'), (8, N'Artvin'), (9, N'Aydın'),
  (10, N'Balıkesir'), (11, N'Bilecik'), (12, N'Bingöl'), (13, N'Bitlis'), (14, N'Bolu'), (15, N'Burdur'), (16, N'Bursa'), (17, N'Çanakkale'), (18, N'Çankırı'),
  (19, N'Çorum'), (20, N'Denizli'), (21, N'Diyarbakır'), (22, N'Edirne'), (23, N'Elazığ'), (24, N'Erzincan'), (25, N'Erzurum'), (26, N'Eskişehir'), (27, N'Gaziantep'),
  (28, N'Giresun'), (29, N'Gümüşhane'), (30, N'Hakkari'), (31, N'Hatay'), (32, N'Isparta'), (33, N'Mersin'), (34, N'İstanbul'), (35, N'İzmir'), (36, N'Kars'),
  (37, N'Kastamonu'), (38, N'Kayseri'), (39, N'Kırklareli'), (40, N'Kırşehir'), (41, N'Kocaeli'), (42, N'Konya'), (43, N'Kütahya'), (44, N'Malatya'), (45, N'Manisa'),
  (46, N'Kahramanmaraş'), (47, N'Mardin'), (48, N'Muğla'), (49, N'Muş'), (50, N'Nevşehir'), (51, N'Niğde'), (52, N'Ordu'), (53, N'Rize'), (54, N'Sakarya'),
  (55, N'Samsun'), (56, N'Siirt'), (57, N'Sinop'), (58, N'Sivas'), (59, N'Tekirdağ'), (60, N'Tokat'), (61, N'Trabzon'), (62, N'Tunceli'), (63, N'Şanlıurfa'),
  (64, N'Uşak'), (65, N'Van'), (66, N'Yozgat'), (67, N'Zonguldak'), (68, N'Aksaray'), (69, N'Bayburt'), (70, N'Karaman'), (71, N'Kırıkkale'), (72, N'Batman'),
  (73, N'Şırnak'), (74, N'Bartın'), (75, N'Ardahan'), (76, N'Iğdır'), (77, N'Yalova'), (78, N'Karabük'), (79, N'Kilis'), (80, N'Osmaniye'), (81, N'Düzce')
GO
