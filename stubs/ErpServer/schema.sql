-- ErpServer schema: one table a model, named as the model class, columns named as its properties (so SELECT * rows are the model's JSON).
-- Declared types BOOLEAN, DATETIME, GUID tell the row mapper how to write JSON. Master tables carry GuncellemeTarihi (changed since).

CREATE TABLE Stoklar (
    StokPerakendeVergiPntr INTEGER,
    StokToptanVergiPntr INTEGER,
    StokId INTEGER,
    StokGuid GUID,
    StokKodu TEXT,
    StokIsmi TEXT,
    StokKisaIsmi TEXT,
    StokYabanciIsmi TEXT,
    StokSaticiCariKodu TEXT,
    StokCinsi INTEGER,
    StokCinsiIsmi TEXT,
    StokDovizCinsi INTEGER,
    StokDovizIsmi TEXT,
    StokDetayTakip INTEGER,
    StokBirim1Ad TEXT,
    StokBirim1KatSayi REAL,
    StokBirim1Agirlik REAL,
    StokBirim1En REAL,
    StokBirim1Boy REAL,
    StokBirim1Yukseklik REAL,
    StokBirim1Dara REAL,
    StokBirim2Ad TEXT,
    StokBirim2KatSayi REAL,
    StokBirim2Agirlik REAL,
    StokBirim2En REAL,
    StokBirim2Boy REAL,
    StokBirim2Yukseklik REAL,
    StokBirim2Dara REAL,
    StokBirim3Ad TEXT,
    StokBirim3KatSayi REAL,
    StokBirim3Agirlik REAL,
    StokBirim3En REAL,
    StokBirim3Boy REAL,
    StokBirim3Yukseklik REAL,
    StokBirim3Dara REAL,
    StokBirim4Ad TEXT,
    StokBirim4KatSayi REAL,
    StokBirim4Agirlik REAL,
    StokBirim4En REAL,
    StokBirim4Boy REAL,
    StokBirim4Yukseklik REAL,
    StokBirim4Dara REAL,
    StokKarOrani REAL,
    StokMinimum_stok REAL,
    StokSiparis_stok REAL,
    StokMaksimum_stok REAL,
    StokVerilenSiparisBirim INTEGER,
    StokAlinanSiparisBirim INTEGER,
    StokSiparisGun INTEGER,
    StokPerakendeVergi INTEGER,
    StokToptanVergi INTEGER,
    StokSatisDursun INTEGER,
    StokSiparisDursun INTEGER,
    StokMalKabulDursun INTEGER,
    StokIskontoYapilamaz BOOLEAN,
    StokKategoriKodu TEXT,
    StokKategoriIsmi TEXT,
    StokUrunSorumlusuKodu TEXT,
    StokUrunSorumlusuIsmi TEXT,
    StokAnaGrupKod TEXT,
    StokAnaGrupIsim TEXT,
    StokAltGrupKod TEXT,
    StokAltGrupIsim TEXT,
    StokUreticiKod TEXT,
    StokUreticiIsim TEXT,
    StokSektorKod TEXT,
    StokSektorIsim TEXT,
    StokReyonKodu TEXT,
    StokReyonIsmi TEXT,
    StokAmbalajKodu TEXT,
    StokAmbalajIsmi TEXT,
    StokMarkaKodu TEXT,
    StokMarkaIsmi TEXT,
    StokModelKodu TEXT,
    StokModelIsmi TEXT,
    StokSezonKodu TEXT,
    StokSezonIsmi TEXT,
    StokKaliteKontrolKodu TEXT,
    StokKaliteKontrolIsmi TEXT,
    StokPaketKodu TEXT,
    StokPaketIsmi TEXT,
    StokPasif BOOLEAN,
    StokOtvUygulama INTEGER,
    StokOtvTutar REAL,
    StokOtvListe INTEGER,
    StokOtvBirimi INTEGER,
    StokStadartMaliyet REAL,
    StokYerliYabanci INTEGER,
    StokMenseiUlke TEXT,
    StokEldekiMiktar REAL,
    StokSatisFiyati REAL,
    StokSatisDovizIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE CariHesaplar (
    CariHesapId INTEGER,
    CariHesapGuid GUID,
    CariHesapKodu TEXT,
    CariHesapUnvan1 TEXT,
    CariHesapUnvan2 TEXT,
    CariHesapUzunIsim TEXT,
    CariBaglantiTipi INTEGER,
    CariBaglantiTipiIsmi TEXT,
    CariDovizCinsi INTEGER,
    CariDovizCinsi1 INTEGER,
    CariDovizCinsi2 INTEGER,
    CariDovizIsmi TEXT,
    CariDovizIsmi1 TEXT,
    CariDovizIsmi2 TEXT,
    CariVergiDairesi TEXT,
    CariVergiNo TEXT,
    CariEposta TEXT,
    CariEfaturaAktif BOOLEAN,
    CariEFaturaBaslangicTarihi DATETIME,
    CariEIrsaliyeAktif BOOLEAN,
    CariEIrsaliyeBaslangicTarihi DATETIME,
    CariCepTelefon TEXT,
    CariHesapOdemePlaniNo INTEGER,
    CariHesapOdemePlaniAdi TEXT,
    CariBolgeKodu TEXT,
    CariBolgeIsmi TEXT,
    CariSektorKodu TEXT,
    CariSektorIsmi TEXT,
    CariGrupKodu TEXT,
    CariGrupIsmi TEXT,
    CariTemsilciKodu TEXT,
    CariTemsilciIsmi TEXT,
    CariVarsayilanGirisDepo INTEGER,
    CariVarsayilanCikisDepo INTEGER,
    CariAnaDovizBakiye REAL,
    CariAlternatifDovizBakiye REAL,
    CariOrjinalDovizBakiye REAL,
    CariSatisIskontoKodu TEXT,
    CariSatisFiyatNo INTEGER,
    CariPerakende BOOLEAN,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE CariHesapAdresleri (
    AdresGuid GUID,
    AdresId INTEGER,
    AdresNo INTEGER,
    AdresCariKodu TEXT,
    AdresCadde TEXT,
    AdresSokak TEXT,
    AdresPostaKodu TEXT,
    AdresUlke TEXT,
    AdresIl TEXT,
    AdresIlce TEXT,
    AdresKodu TEXT,
    AdresTelUlkeKodu TEXT,
    AdresTelBolgeKodu TEXT,
    AdresTelNo1 TEXT,
    AdresTelNo2 TEXT,
    AdresOzelNot TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE Bankalar (
    BankaGuid GUID,
    BankaKodu TEXT,
    BankaIsmi TEXT,
    BankaSwiftKodu TEXT,
    BankaHesapNo TEXT,
    BankaIbanKodu TEXT,
    BankaTcmbKodu TEXT,
    BankaSubeKodu TEXT,
    BankaSubeAdi TEXT,
    BankaMusteriNo TEXT,
    BankaDovizIsmi TEXT,
    BankaAnaDovizDurum TEXT,
    BankaAlternatifDovizDurum TEXT,
    BankaOrjinalDovizDurum TEXT,
    BankaFirmaNo INTEGER,
    BankaDovizCinsi INTEGER,
    BankaAnaDovizBakiye REAL,
    BankaAlternatifDovizBakiye REAL,
    BankaOrjinalBakiye REAL,
    Id INTEGER,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE Kasalar (
    Id INTEGER,
    KasaGuid GUID,
    KasaKodu TEXT,
    KasaIsmi TEXT,
    KasaTipi INTEGER,
    KasaTipiAciklama TEXT,
    KasaFirmaNo INTEGER,
    KasaDovizCinsi INTEGER,
    KasaDovizIsmi TEXT,
    KasaAnaDovizBakiye REAL,
    KasaAnaDovizDurum TEXT,
    KasaAlternatifDovizBakiye REAL,
    KasaAlternatifDovizDurum TEXT,
    KasaOrjinalDovizBakiye REAL,
    KasaOrjinalDovizDurum TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokSatisFiyatListeleri (
    SfiyatListId INTEGER,
    SfiyatListGuid GUID,
    SfiyatListNo INTEGER,
    SfiyatListTarih DATETIME,
    SfiyatListStokKodu TEXT,
    SfiyatListFiyat REAL,
    SfiyatListDoviz INTEGER,
    SfiyatIskontoKod TEXT,
    SfiyatOdemePlaniNo INTEGER,
    SfiyatBirimPntr INTEGER,
    SfiyatDepoSiraNo INTEGER,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokSatisFiyatListeTanimlari (
    SfiyatNoId INTEGER,
    SfiyatGuid GUID,
    SfiyatNo INTEGER,
    SfiyatAciklama TEXT,
    SfiyatSabitDoviz REAL,
    SfiyatKurHesapla INTEGER,
    SfiyatKdvDahil BOOLEAN,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE PartiLot (
    Id INTEGER,
    PartiGuid GUID,
    PartiKodu TEXT,
    PartiAciklama TEXT,
    PartiLotNo INTEGER,
    PartiStokKodu TEXT,
    PartiStokIsmi TEXT,
    PartiMiktar REAL,
    PartiUretimTarihi DATETIME,
    PartiSonKullanimTarihi DATETIME,
    PartiEn REAL,
    PartiBoy REAL,
    PartiYukseklik REAL,
    PartiOzgulAgirlik REAL,
    PartiSafiKilo REAL,
    PartiKod1 TEXT,
    PartiKod2 TEXT,
    PartiKod3 TEXT,
    PartiKod4 TEXT,
    PartiKod5 TEXT,
    PartiKod6 TEXT,
    PartiKod7 TEXT,
    PartiKod8 TEXT,
    PartiKod9 TEXT,
    PartiKod10 TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE IthalatDosyalari (
    Id INTEGER,
    IthalatGuid GUID,
    IthalatKodu TEXT,
    IthalatIsmi TEXT,
    IthalatCariKodu TEXT,
    IthalatCariUnvan TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE MasrafHesaplari (
    Id INTEGER,
    MasrafGuid GUID,
    MasrafKodu TEXT,
    MasrafIsmi TEXT,
    MasrafBirim TEXT,
    MasrafVergiPntr INTEGER,
    MasrafKdvOrani INTEGER,
    MasrafDovizCinsi INTEGER,
    MasrafDovizIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE HizmetHesaplari (
    Id INTEGER,
    HizmetGuid GUID,
    HizmetKodu TEXT,
    HizmetIsmi TEXT,
    HizmetBirim TEXT,
    HizmetVergiPntr INTEGER,
    HizmetKdvOrani INTEGER,
    HizmetDovizCinsi INTEGER,
    HizmetDovizIsmi TEXT,
    HizmetFiyat REAL,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE OdemePlani (
    Id INTEGER,
    OdemePlaniNo INTEGER,
    OdemePlaniKodu TEXT,
    OdemePlaniAdi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE IsEmirleri (
    IsEmriId INTEGER,
    IsEmriGuid GUID,
    IsEmriKodu TEXT,
    IsEmriIsmi TEXT,
    IsEmriAcilisTarihi DATETIME,
    IsEmriUretilecekUrunKodu TEXT,
    IsEmriUretilecekUrunIsmi TEXT,
    IsEmriReceteCinsi INTEGER,
    IsEmriReceteCinsIsim TEXT,
    IsEmriOperasyonKodu TEXT,
    IsEmriOperasyonIsmi TEXT,
    IsEmriPlanlananIsMerkezi TEXT,
    IsEmriIsMerkeziAciklama TEXT,
    IsEmriIsMerkeziGrupKodu1 TEXT,
    IsEmriIsMerkeziGrupAdi1 TEXT,
    IsEmriIsMerkeziGrupKodu2 TEXT,
    IsEmriIsMerkeziGrupAdi2 TEXT,
    IsEmriIsMerkeziGrupKodu3 TEXT,
    IsEmriIsMerkeziGrupAdi3 TEXT,
    IsEmriIsMerkeziGrupKodu4 TEXT,
    IsEmriIsMerkeziGrupAdi4 TEXT,
    IsEmriIsMerkeziGrupKodu5 TEXT,
    IsEmriIsMerkeziGrupAdi5 TEXT,
    IsEmriPlanlananKalipKodu TEXT,
    IsEmriPlanlananKalipIsmi TEXT,
    IsEmriStokAnaGrupKodu TEXT,
    IsEmriStokAltGrupKodu TEXT,
    IsEmriKategoriKodu TEXT,
    IsEmriPartiKodu TEXT,
    IsEmriLotNo INTEGER,
    IsEmriUretimMiktari REAL,
    IsEmriUretimMiktar2 REAL,
    IsEmriUretimMiktar3 REAL,
    IsEmriUretilenMiktar REAL,
    IsEmriUretilenMiktar2 REAL,
    IsEmriUretilenMiktar3 REAL,
    IsEmriKalanMiktar REAL,
    IsEmriKalanMiktar2 REAL,
    IsEmriKalanMiktar3 REAL,
    IsEmriDurumu TEXT,
    IsEmriDurumNo INTEGER,
    IsEmriFasonmu BOOLEAN,
    IsEmriTipi TEXT,
    IsEmriTerminTarihi DATETIME,
    IsEmriAktiflestirmeTarihi DATETIME,
    IsEmriPlanlananIseBaslamaTarihi DATETIME,
    IsEmriPlanlananIseBaslamaCeyregi TEXT,
    IsEmriPlanlananIseBaslamaAyi TEXT,
    IsEmriPlanlananIseBaslamaHaftasi TEXT,
    IsEmriPlanlananIseBaslamaSaati TEXT,
    IsEmriPlanlananIsiBitirmeTarihi DATETIME,
    IsEmriPlanlananIsiBitirmeSaati TEXT,
    IsEmriToplamPlanlananSure TEXT,
    IsEmriOnceligi TEXT,
    IsEmriOnay TEXT,
    IsEmriOnaylayanKullaniciAdi TEXT,
    IsEmriSiparisSeri TEXT,
    IsEmriSiparisSira INTEGER,
    IsEmriSiparisTarihi DATETIME,
    IsEmriSiparisSafhaID TEXT,
    IsEmriSiparisBatchID INTEGER,
    IsEmriSiparisCariKodu TEXT,
    IsEmriSiparisCariIsmi TEXT,
    IsEmriSiparisAciklama TEXT,
    IsEmriSiparisAciklama2 TEXT,
    IsEmriAnaUrunKodu TEXT,
    IsEmriAnaUrunIsmi TEXT,
    IsEmriStokYabanciIsmi TEXT,
    IsEmriUretimPerTalepEvrakSeri TEXT,
    IsEmriUretimPerTalepEvrakSira INTEGER,
    IsEmriUretimPerTalepAciklama TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE UretimMalzemePlanlama (
    UrtMlzPlnId INTEGER,
    UrtMlzPlnGuid GUID,
    UrtMlzPlntIsEmriKodu TEXT,
    UrtMlzPlnUrtetimTuketim INTEGER,
    UrtMlzPlnStokKodu TEXT,
    UrtMlzPlnStokIsmi TEXT,
    UrtMlzPlnPartiKodu TEXT,
    UrtMlzPlnLotNo INTEGER,
    UrtMalzPlnDepoNo INTEGER,
    UrtMlzPlnDepoIsmi TEXT,
    UrtMalzPlnIsMerkeziKodu TEXT,
    UrtMalzPlnIsMerkezIsmi TEXT,
    UrtMlzPlnSafhaNo INTEGER,
    UrtMlzPlnMiktar REAL,
    UrtMlzPlnGerceklesenMiktar REAL,
    UrtMlzPlnKalanMiktar REAL,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE MagazaStoklar (
    Id INTEGER,
    StokGuid GUID,
    StokKodu TEXT,
    StokIsmi TEXT,
    StokMarkaKodu TEXT,
    StokMarkaIsmi TEXT,
    StokResimUrl TEXT,
    StokSlide TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokMarkalar (
    MarkaId INTEGER,
    MarkaKodu TEXT,
    MarkaIsmi TEXT,
    MarkaGuid GUID,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokKategoriTanimlari (
    KategoriId INTEGER,
    KategoriGuid GUID,
    KategoriKodu TEXT,
    KategoriIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokReyonTanimlari (
    ReyonId INTEGER,
    ReyonGuid GUID,
    ReyonKodu TEXT,
    ReyonIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE TeslimTurleri (
    TeslimTuruId INTEGER,
    TeslimTuruGuid GUID,
    TeslimTuruKodu TEXT,
    TeslimTuruIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE Projeler (
    ProjeId INTEGER,
    ProjeGuid GUID,
    ProjeKodu TEXT,
    ProjeIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE CariPersonelTanimlari (
    Id INTEGER,
    CariPersonelGuid GUID,
    CariPersonelKodu TEXT,
    CariPersonelAd TEXT,
    CariPersonelSoyad TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE IsMerkezleri (
    IsMerkezId INTEGER,
    IsMerkezGuid GUID,
    IsMerkezKodu TEXT,
    IsMerkezAciklama TEXT,
    IsMerkeziCreateDate DATETIME,
    IsMerkeziUpdateDate DATETIME,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE BarkodEtiketTanimlari (
    EtiketGuid GUID,
    EtiketAciklama TEXT,
    Id INTEGER,
    EtiketNo INTEGER,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE Depolar (
    DepoId INTEGER,
    DepoGuid GUID,
    DepoNo INTEGER,
    DepoAdi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE Dovizler (
    DovizNo INTEGER,
    DovizIsmi TEXT,
    DovizSembol TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE DovizKurlari (
    DovizGuid GUID,
    DovizNo INTEGER,
    DovizIsmi TEXT,
    DovizTarih DATETIME,
    DovizAlis REAL,
    DovizSatis REAL,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokBarkodTanimlari (
    BarkodId INTEGER,
    BarkodGuid GUID,
    Barkod TEXT,
    BarkodStokKodu TEXT,
    BarkodPartiKodu TEXT,
    BarkodPartLotNo INTEGER,
    BarkodBirimPntr INTEGER,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE YerelBankaKodlari (
    BankaYerelGuid GUID,
    BankaYerelKod TEXT,
    BankaYerelBankaAdi TEXT,
    BankaYerelSubeKodu TEXT,
    BankaYerelSubeAdi TEXT,
    BankaYerelIlKodu TEXT,
    BankaYerelIlAdi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE IhracatDosyalari (
    Id INTEGER,
    IhracatGuid GUID,
    IhracatKodu TEXT,
    IhracatIsmi TEXT,
    IhracatCariKodu TEXT,
    IhracatCariUnvan TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokAnaGruplari (
    AnaGrupGuid GUID,
    AnaGrupKodu TEXT,
    AnaGrupIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokAltGruplari (
    AltGrupGuid GUID,
    AltGrupKodu TEXT,
    AltGrupIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE SorumlulukMerkezleri (
    SrmMerkezGuid GUID,
    SrmMerkezKodu TEXT,
    SrmMerkezIsmi TEXT,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE StokCariIskontoTanimlari (
    IskontoId INTEGER,
    IskontoCariKodu TEXT,
    IskontoStokKodu TEXT,
    IskontoYuzde1 REAL,
    IskontoYuzde2 REAL,
    IskontoYuzde3 REAL,
    IskontoYuzde4 REAL,
    IskontoYuzde5 REAL,
    IskontoYuzde6 REAL,
    GuncellemeTarihi DATETIME DEFAULT (strftime('%Y-%m-%dT%H:%M:%S','now','localtime'))
);
CREATE TABLE VeriTabanlari (
    MikroVtKodu TEXT,
    MikroVtAdi TEXT
);
CREATE TABLE MobilFirmalar (
    FirmaID GUID,
    FirmaUnvani TEXT,
    FirmaAdresi TEXT,
    FirmaIl TEXT,
    FirmaIlce TEXT,
    FirmaVergiDairesi TEXT,
    FirmaVergiNo TEXT,
    FirmaWebApiUrl TEXT,
    FirmaSqlAdi TEXT,
    FirmaSqlKullaniciAdi TEXT,
    FirmaSqlSifre TEXT
);
CREATE TABLE MobilKullanicilar (
    KullaniciID GUID,
    KullaniciFirmaID GUID,
    KullaniciAdi TEXT,
    KullaniciSoyadi TEXT,
    KullaniciEposta TEXT,
    KullaniciCepTel TEXT,
    KullaniciCarimi BOOLEAN,
    KullaniciMikroDb TEXT,
    KullaniciMikroNo INTEGER,
    KullaniciSifre TEXT,
    KullaniciPasif BOOLEAN,
    KullaniciMobilUniq GUID,
    KullaniciOnlineIslemAktif BOOLEAN,
    KullaniciEpostaAdres TEXT,
    KullaniciEpostaAdi TEXT,
    KullaniciEpostaSifre TEXT,
    KullaniciEpostaSmtp TEXT,
    KullaniciEpostaPort INTEGER,
    KullaniciEpostaSSL BOOLEAN
);
CREATE TABLE MobilParametreler (
    ParamsID GUID,
    ParamsUserEmail TEXT,
    ParamsDetailClass TEXT,
    ParamsMikroDB TEXT
);
CREATE TABLE MobilLanguage (
    MobilLangGuid GUID,
    MobilLangName TEXT,
    MobilLangLongName TEXT,
    MobilLangPage TEXT,
    MobilLangDetail TEXT
);
CREATE TABLE DalsanorCariHesaplar (
    CariGuid GUID,
    CariCreateDate DATETIME,
    CariCreateUser INTEGER,
    CariUpdateDate DATETIME,
    CariUpdateUser INTEGER,
    CariKodu INTEGER,
    CariUnvani TEXT,
    CariAdi TEXT,
    CariSoyadi TEXT,
    CariTipi INTEGER,
    CariBagliCariKodu INTEGER,
    CariEpostaAdresi TEXT,
    CariCepTelNo TEXT,
    CariVergiDairesi TEXT,
    CariVergiNo TEXT,
    CariPassword TEXT,
    CariOdemeDuzensiz BOOLEAN,
    CariAciklama TEXT,
    CariBankaHesapAdi TEXT,
    CariBankaHesapNo TEXT,
    CariAktif BOOLEAN,
    CariOnayli BOOLEAN,
    CariEnlem REAL,
    CariBoylam REAL,
    BagliCariUnvan TEXT,
    BagliCariAdi TEXT,
    BagliCariSoyadi TEXT,
    CariTipiAciklama TEXT,
    CariToplamPuan REAL,
    AltCariToplamPuan REAL
);
CREATE TABLE DalsanorCariHesapAdresleri (
    CariAdresGuid GUID,
    CariAdresCreateDate DATETIME,
    CariAdresCreateUser INTEGER,
    CariAdresUpdateDate DATETIME,
    CariAdresUpdateUser INTEGER,
    CariAdresNo INTEGER,
    CariAdresCariKodu INTEGER,
    CariAdres1 TEXT,
    CariAdres2 TEXT,
    CariAdresIlce TEXT,
    CariAdresIl TEXT,
    CariAdresEnlem REAL,
    CariAdresBoylam REAL
);
CREATE TABLE DalsanorOdemeTalepleri (
    OdmTlpGuid GUID,
    OdmTalepTarih DATETIME,
    OdmTalepSeri TEXT,
    OdmTalepSiraNo INTEGER,
    OdmTelepCariKodu INTEGER,
    OdmTalepTutar REAL,
    OdmTalepOdemeTarihi DATETIME,
    OdmTalepOdendi BOOLEAN,
    OdmTalepFilePath TEXT
);
CREATE TABLE DalsanorOdemeTalepPromosyon (
    OdmTalepPrmGuid GUID,
    OdmTalepPrmTarih DATETIME,
    OdmTalepPrmSeri TEXT,
    OdmTalepPrmSira INTEGER,
    OdmTalepPrmCariKodu INTEGER,
    OdmTalepPrmKodu TEXT,
    OdmTalepPrmMiktar REAL,
    OdmTalepPrmBirimFiyat REAL,
    OdmTalepPrmTutar REAL,
    OdmTalepPrmOdmTarih DATETIME,
    OdmTalepPrmOdendi BOOLEAN,
    PromosyonUrunIsmi TEXT,
    PromosyonUrunImage TEXT
);
CREATE TABLE DalsanorPasswordForget (
    PasswordGuid GUID,
    PasswordCreateDate DATETIME,
    PasswordTimeOut DATETIME,
    PasswordEposta TEXT,
    PasswordCariKodu INTEGER,
    PasswordKontrolKodu TEXT,
    PasswordKullanildi BOOLEAN
);
CREATE TABLE DalsanorPromosyonUrunler (
    PromosyonGuid GUID,
    PromosyonKodu TEXT,
    PromosyonIsmi TEXT,
    PromosyonBirimFiyat REAL,
    PromosyonPhotoPath TEXT,
    PromosyonAktif BOOLEAN,
    PromosyonMiktar REAL,
    PromosyonTutar REAL
);
CREATE TABLE DalsanorPuanHareket (
    StokGuid GUID,
    StokOlusturmaTarihi DATETIME,
    StokKodu TEXT,
    StokIsmi TEXT,
    StokPuan REAL,
    StokCariKodu INTEGER,
    StokBagliCariKodu INTEGER,
    StokBarkodKullanimTarihi DATETIME,
    StokBarkodKullanildi BOOLEAN,
    StokPuanCariYuzde REAL,
    StokPuanBagliCariYuzde REAL
);
CREATE TABLE DalsanorPuanParametre (
    ParamPuanGuid GUID,
    ParamCariKodu INTEGER,
    ParamCariEvrakSeri TEXT,
    ParamCariPromosyonMinLimit REAL,
    ParamCariOdemeMinLimit REAL,
    ParamBagliCariPuanYuzde REAL,
    ParamCariPuanYuzde REAL
);
CREATE TABLE DalsanorCariTipleri (
    CariTipGuid GUID,
    CariTipNo INTEGER,
    CariTipAciklama TEXT
);

-- Posted documents (every kind) and their lines; Json keeps the whole posted object.
CREATE TABLE Evrak (
    EvrakId INTEGER PRIMARY KEY AUTOINCREMENT,
    EvrakTipi TEXT,
    EvrakGuid GUID,
    EvrakSeri TEXT,
    EvrakSira INTEGER,
    EvrakTarihi DATETIME,
    CariKodu TEXT,
    DepoNo INTEGER,
    HedefDepoNo INTEGER,
    Tutar REAL,
    NormalIade INTEGER DEFAULT 0,
    KullaniciEposta TEXT,
    Onay BOOLEAN DEFAULT 0,
    Kapali BOOLEAN DEFAULT 0,
    Json TEXT
);
CREATE TABLE EvrakSatir (
    SatirId INTEGER PRIMARY KEY AUTOINCREMENT,
    EvrakId INTEGER REFERENCES Evrak(EvrakId),
    SatirNo INTEGER,
    SatirGuid GUID,
    BagliGuid GUID,
    StokKodu TEXT,
    Cinsi TEXT,
    Miktar REAL,
    TeslimMiktar REAL DEFAULT 0,
    BirimFiyat REAL,
    Tutar REAL,
    Onay BOOLEAN DEFAULT 0,
    Kapali BOOLEAN DEFAULT 0,
    Json TEXT
);

-- Stock movements: in to HedefDepoNo (or DepoNo), out of DepoNo.
CREATE VIEW StokHareket AS
SELECT s.StokKodu, e.EvrakTarihi, e.DepoNo,
    CASE WHEN e.EvrakTipi IN ('SatisIrsaliye', 'SatisFatura', 'DepoSevk') THEN -s.Miktar ELSE s.Miktar END AS Miktar
FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId
WHERE e.EvrakTipi IN ('Devir', 'AlisIrsaliye', 'AlisFatura', 'SatisIrsaliye', 'SatisFatura', 'DepoSevk') AND e.EvrakTipi NOT LIKE 'Alis%'
UNION ALL
SELECT s.StokKodu, e.EvrakTarihi, COALESCE(e.HedefDepoNo, e.DepoNo), s.Miktar
FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId
WHERE e.EvrakTipi IN ('AlisIrsaliye', 'AlisFatura', 'DepoSevk');

-- Customer account movements: sales invoices and payments out are debit, purchase invoices and collections credit.
CREATE VIEW CariHareket AS
SELECT e.*, CASE WHEN e.EvrakTipi IN ('SatisFatura', 'Tediye') THEN e.Tutar ELSE 0 END AS Borc,
    CASE WHEN e.EvrakTipi IN ('AlisFatura', 'Tahsilat') THEN e.Tutar ELSE 0 END AS Alacak
FROM Evrak e WHERE e.EvrakTipi IN ('SatisFatura', 'AlisFatura', 'Tahsilat', 'Tediye');
