/*
 * Holds one stock record as a sqlite-net table row, plus price-list and discount data that exists
 * only in memory. Each persisted property is backed by a private field. Apart from the two Pntr
 * auto-properties, each setter stores its value and then calls the base OnPropertyChanged, so
 * bound views see every assignment. The properties marked Ignore (the Sfiyat group and
 * StokCariIskontoTanimi) are never written to or read from the table. They come back at their
 * defaults whenever a row is loaded, and the loading code must fill them again.
 */
using SQLite;
using dalsanor.mobile.Models.Abstract;
using System;

namespace dalsanor.mobile.Models.Mobil
{
    public class Stoklar : DalsanorModelBase
    {
        /// <summary>
        /// Backing field for the primary key; it stays 0 on a new instance until an insert assigns
        /// the rowid.
        /// </summary>
        private int _stokId;
        /// <summary>
        /// Guid is a value type, so an unset record holds Guid.Empty. Nothing here generates a Guid
        /// or enforces uniqueness, because the key is StokId.
        /// </summary>
        private Guid _stokGuid;
        private string _stokKodu;
        private string _stokIsmi;
        private string _stokKisaIsmi;
        private string _stokYabanciIsmi;
        private string _stokSaticiCariKodu;
        /// <summary>
        /// The flag and selector fields typed byte? hold 0 to 255 or null. A NULL column read from
        /// SQLite leaves the property null, not 0.
        /// </summary>
        private byte? _stokCinsi;
        private string _stokCinsiIsmi;
        private byte? _stokDovizCinsi;
        private string _stokDovizIsmi;
        private byte? _stokDetayTakip;
        private string _stokBirim1Ad;
        /// <summary>
        /// Quantities, sizes and prices are double?, so they are binary floating point. For
        /// example, 0.1 + 0.2 yields 0.30000000000000004, so totals built from them need rounding
        /// before display or equality checks.
        /// </summary>
        private double? _stokBirim1KatSayi;
        private double? _stokBirim1Agirlik;
        private double? _stokBirim1En;
        private double? _stokBirim1Boy;
        private double? _stokBirim1Yukseklik;
        private double? _stokBirim1Dara;
        private string _stokBirim2Ad;
        private double? _stokBirim2KatSayi;
        private double? _stokBirim2Agirlik;
        private double? _stokBirim2En;
        private double? _stokBirim2Boy;
        private double? _stokBirim2Yukseklik;
        private double? _stokBirim2Dara;
        private string _stokBirim3Ad;
        private double? _stokBirim3KatSayi;
        private double? _stokBirim3Agirlik;
        private double? _stokBirim3En;
        private double? _stokBirim3Boy;
        private double? _stokBirim3Yukseklik;
        private double? _stokBirim3Dara;
        private string _stokBirim4Ad;
        private double? _stokBirim4KatSayi;
        private double? _stokBirim4Agirlik;
        private double? _stokBirim4En;
        private double? _stokBirim4Boy;
        private double? _stokBirim4Yukseklik;
        private double? _stokBirim4Dara;
        private double? _stokKarOrani;
        private double? _stokMinimum_stok;
        private double? _stokSiparis_stok;
        private double? _stokMaksimum_stok;
        private byte? _stokVerilenSiparisBirim;
        private byte? _stokAlinanSiparisBirim;
        /// <summary>
        /// short? caps StokSiparisGun at 32767; a larger int can only be assigned through an
        /// explicit cast, which wraps the value.
        /// </summary>
        private short? _stokSiparisGun;
        private int? _stokPerakendeVergi;
        private int? _stokToptanVergi;
        private byte? _stokSatisDursun;
        private byte? _stokSiparisDursun;
        private byte? _stokMalKabulDursun;
        /// <summary>
        /// bool? has three states, with null for a column never set. Checks must handle null
        /// explicitly, e.g. StokIskontoYapilamaz == true rather than a plain if.
        /// </summary>
        private bool? _stokIskontoYapilamaz;
        private string _stokKategoriKodu;
        private string _stokKategoriIsmi;
        private string _stokUrunSorumlusuKodu;
        private string _stokUrunSorumlusuIsmi;
        private string _stokAnaGrupKod;
        private string _stokAnaGrupIsim;
        private string _stokAltGrupKod;
        private string _stokAltGrupIsim;
        private string _stokUreticiKod;
        private string _stokUreticiIsim;
        private string _stokSektorKod;
        private string _stokSektorIsim;
        private string _stokReyonKodu;
        private string _stokReyonIsmi;
        private string _stokAmbalajKodu;
        private string _stokAmbalajIsmi;
        private string _stokMarkaKodu;
        private string _stokMarkaIsmi;
        private string _stokModelKodu;
        private string _stokModelIsmi;
        private string _stokSezonKodu;
        private string _stokSezonIsmi;
        private string _stokKaliteKontrolKodu;
        private string _stokKaliteKontrolIsmi;
        private string _stokPaketKodu;
        private string _stokPaketIsmi;
        private bool? _stokPasif;
        private byte? _stokOtvUygulama;
        private double? _stokOtvTutar;
        private byte? _stokOtvListe;
        private byte? _stokOtvBirimi;
        private double? _stokStadartMaliyet;
        private byte? _stokYerliYabanci;
        private string _stokMenseiUlke;
        private double? _stokEldekiMiktar;
        private double? _stokSatisFiyati;
        private string _stokSatisDovizIsmi;
        /// <summary>
        /// Non-nullable and persisted, so every row carries IsNewStok; a freshly constructed
        /// instance starts as false.
        /// </summary>
        private bool _isNewStok;

        /// <summary>
        /// These fields back Ignore properties, so their values live only on this instance and are
        /// lost when the row is read again from SQLite.
        /// </summary>
        private int _sfiyatListId;
        private Guid _sfiyatListGuid;
        private int? _sfiyatListNo;
        private DateTime? _sfiyatListTarih;
        private string _sfiyatListStokKodu;
        private double? _sfiyatListFiyat;
        private int? _sfiyatListDoviz;
        private string _sfiyatIskontoKod;
        private int? _sfiyatOdemePlaniNo;
        private byte? _sfiyatBirimPntr;
        private int? _sfiyatDepoSiraNo;

        /// <summary>
        /// Holds a reference to another model instance. Replacing the reference raises a
        /// notification, but changes made inside the referenced object raise nothing on this one.
        /// </summary>
        private StokCariIskontoTanimlari _stokCariIskontoTanimi;

        /// <summary>
        /// These are plain auto-properties without Ignore, so sqlite-net stores them as columns.
        /// Assigning them calls no OnPropertyChanged, so bound views are not told when they change.
        /// </summary>
        public byte? StokPerakendeVergiPntr { get; set; }
        public byte? StokToptanVergiPntr { get; set; }


        /// <summary>
        /// With Insert, sqlite-net leaves this AutoIncrement column out of the inserted values and
        /// ignores any number set beforehand. It then writes the new rowid back through the setter,
        /// which raises the notification.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int StokId { get => _stokId; set { _stokId = value; OnPropertyChanged(nameof(StokId)); } }
        public Guid StokGuid { get => _stokGuid; set { _stokGuid = value; OnPropertyChanged(nameof(StokGuid)); } }

        /// <summary>
        /// Each setter stores the value and then notifies, even when the new value equals the old
        /// one. Loading a row sets each mapped column through these setters, so one load raises one
        /// OnPropertyChanged call per column.
        /// </summary>
        public string StokKodu { get => _stokKodu; set { _stokKodu = value; OnPropertyChanged(nameof(StokKodu)); } }
        public string StokIsmi { get => _stokIsmi; set { _stokIsmi = value; OnPropertyChanged(nameof(StokIsmi)); } }
        public string StokKisaIsmi { get => _stokKisaIsmi; set { _stokKisaIsmi = value; OnPropertyChanged(nameof(StokKisaIsmi)); } }
        public string StokYabanciIsmi { get => _stokYabanciIsmi; set { _stokYabanciIsmi = value; OnPropertyChanged(nameof(StokYabanciIsmi)); } }
        public string StokSaticiCariKodu { get => _stokSaticiCariKodu; set { _stokSaticiCariKodu = value; OnPropertyChanged(nameof(StokSaticiCariKodu)); } }
        /// <summary>
        /// StokCinsi and StokCinsiIsmi are independent columns, as are the other value/name pairs
        /// below. Setting one never updates the other, so code that changes a value must also set
        /// its name.
        /// </summary>
        public byte? StokCinsi { get => _stokCinsi; set { _stokCinsi = value; OnPropertyChanged(nameof(StokCinsi)); } }
        public string StokCinsiIsmi { get => _stokCinsiIsmi; set { _stokCinsiIsmi = value; OnPropertyChanged(nameof(StokCinsiIsmi)); } }
        public byte? StokDovizCinsi { get => _stokDovizCinsi; set { _stokDovizCinsi = value; OnPropertyChanged(nameof(StokDovizCinsi)); } }
        public string StokDovizIsmi { get => _stokDovizIsmi; set { _stokDovizIsmi = value; OnPropertyChanged(nameof(StokDovizIsmi)); } }
        public byte? StokDetayTakip { get => _stokDetayTakip; set { _stokDetayTakip = value; OnPropertyChanged(nameof(StokDetayTakip)); } }

        /// <summary>
        /// The four Birim groups (1 to 4) repeat the same seven properties: Ad, KatSayi, Agirlik,
        /// En, Boy, Yukseklik and Dara. Each is separately nullable, and code that reads or writes
        /// one group has to treat the other three the same way.
        /// </summary>
        public string StokBirim1Ad { get => _stokBirim1Ad; set { _stokBirim1Ad = value; OnPropertyChanged(nameof(StokBirim1Ad)); } }
        public double? StokBirim1KatSayi { get => _stokBirim1KatSayi; set { _stokBirim1KatSayi = value; OnPropertyChanged(nameof(StokBirim1KatSayi)); } }
        public double? StokBirim1Agirlik { get => _stokBirim1Agirlik; set { _stokBirim1Agirlik = value; OnPropertyChanged(nameof(StokBirim1Agirlik)); } }
        public double? StokBirim1En { get => _stokBirim1En; set { _stokBirim1En = value; OnPropertyChanged(nameof(StokBirim1En)); } }
        public double? StokBirim1Boy { get => _stokBirim1Boy; set { _stokBirim1Boy = value; OnPropertyChanged(nameof(StokBirim1Boy)); } }
        public double? StokBirim1Yukseklik { get => _stokBirim1Yukseklik; set { _stokBirim1Yukseklik = value; OnPropertyChanged(nameof(StokBirim1Yukseklik)); } }
        public double? StokBirim1Dara { get => _stokBirim1Dara; set { _stokBirim1Dara = value; OnPropertyChanged(nameof(StokBirim1Dara)); } }

        public string StokBirim2Ad { get => _stokBirim2Ad; set { _stokBirim2Ad = value; OnPropertyChanged(nameof(StokBirim2Ad)); } }
        public double? StokBirim2KatSayi { get => _stokBirim2KatSayi; set { _stokBirim2KatSayi = value; OnPropertyChanged(nameof(StokBirim2KatSayi)); } }
        public double? StokBirim2Agirlik { get => _stokBirim2Agirlik; set { _stokBirim2Agirlik = value; OnPropertyChanged(nameof(StokBirim2Agirlik)); } }
        public double? StokBirim2En { get => _stokBirim2En; set { _stokBirim2En = value; OnPropertyChanged(nameof(StokBirim2En)); } }
        public double? StokBirim2Boy { get => _stokBirim2Boy; set { _stokBirim2Boy = value; OnPropertyChanged(nameof(StokBirim2Boy)); } }
        public double? StokBirim2Yukseklik { get => _stokBirim2Yukseklik; set { _stokBirim2Yukseklik = value; OnPropertyChanged(nameof(StokBirim2Yukseklik)); } }
        public double? StokBirim2Dara { get => _stokBirim2Dara; set { _stokBirim2Dara = value; OnPropertyChanged(nameof(StokBirim2Dara)); } }

        public string StokBirim3Ad { get => _stokBirim3Ad; set { _stokBirim3Ad = value; OnPropertyChanged(nameof(StokBirim3Ad)); } }
        public double? StokBirim3KatSayi { get => _stokBirim3KatSayi; set { _stokBirim3KatSayi = value; OnPropertyChanged(nameof(StokBirim3KatSayi)); } }
        public double? StokBirim3Agirlik { get => _stokBirim3Agirlik; set { _stokBirim3Agirlik = value; OnPropertyChanged(nameof(StokBirim3Agirlik)); } }
        public double? StokBirim3En { get => _stokBirim3En; set { _stokBirim3En = value; OnPropertyChanged(nameof(StokBirim3En)); } }
        public double? StokBirim3Boy { get => _stokBirim3Boy; set { _stokBirim3Boy = value; OnPropertyChanged(nameof(StokBirim3Boy)); } }
        public double? StokBirim3Yukseklik { get => _stokBirim3Yukseklik; set { _stokBirim3Yukseklik = value; OnPropertyChanged(nameof(StokBirim3Yukseklik)); } }
        public double? StokBirim3Dara { get => _stokBirim3Dara; set { _stokBirim3Dara = value; OnPropertyChanged(nameof(StokBirim3Dara)); } }

        /// <summary>
        /// Column names come from property names. Renaming any property here makes sqlite-net's
        /// table migration add a new, empty column, while the old column and its data stay behind.
        /// </summary>
        public string StokBirim4Ad { get => _stokBirim4Ad; set { _stokBirim4Ad = value; OnPropertyChanged(nameof(StokBirim4Ad)); } }
        public double? StokBirim4KatSayi { get => _stokBirim4KatSayi; set { _stokBirim4KatSayi = value; OnPropertyChanged(nameof(StokBirim4KatSayi)); } }
        public double? StokBirim4Agirlik { get => _stokBirim4Agirlik; set { _stokBirim4Agirlik = value; OnPropertyChanged(nameof(StokBirim4Agirlik)); } }
        public double? StokBirim4En { get => _stokBirim4En; set { _stokBirim4En = value; OnPropertyChanged(nameof(StokBirim4En)); } }
        public double? StokBirim4Boy { get => _stokBirim4Boy; set { _stokBirim4Boy = value; OnPropertyChanged(nameof(StokBirim4Boy)); } }
        public double? StokBirim4Yukseklik { get => _stokBirim4Yukseklik; set { _stokBirim4Yukseklik = value; OnPropertyChanged(nameof(StokBirim4Yukseklik)); } }
        public double? StokBirim4Dara { get => _stokBirim4Dara; set { _stokBirim4Dara = value; OnPropertyChanged(nameof(StokBirim4Dara)); } }

        /// <summary>
        /// StokMinimum_stok, StokSiparis_stok and StokMaksimum_stok keep their underscores in the
        /// column names. Nothing in this class checks that minimum, order and maximum levels are in
        /// ascending order.
        /// </summary>
        public double? StokKarOrani { get => _stokKarOrani; set { _stokKarOrani = value; OnPropertyChanged(nameof(StokKarOrani)); } }
        public double? StokMinimum_stok { get => _stokMinimum_stok; set { _stokMinimum_stok = value; OnPropertyChanged(nameof(StokMinimum_stok)); } }
        public double? StokSiparis_stok { get => _stokSiparis_stok; set { _stokSiparis_stok = value; OnPropertyChanged(nameof(StokSiparis_stok)); } }
        public double? StokMaksimum_stok { get => _stokMaksimum_stok; set { _stokMaksimum_stok = value; OnPropertyChanged(nameof(StokMaksimum_stok)); } }
        public byte? StokVerilenSiparisBirim { get => _stokVerilenSiparisBirim; set { _stokVerilenSiparisBirim = value; OnPropertyChanged(nameof(StokVerilenSiparisBirim)); } }
        public byte? StokAlinanSiparisBirim { get => _stokAlinanSiparisBirim; set { _stokAlinanSiparisBirim = value; OnPropertyChanged(nameof(StokAlinanSiparisBirim)); } }
        public short? StokSiparisGun { get => _stokSiparisGun; set { _stokSiparisGun = value; OnPropertyChanged(nameof(StokSiparisGun)); } }
        /// <summary>
        /// StokPerakendeVergi and StokToptanVergi are int? columns separate from the byte? Pntr
        /// properties above; nothing here keeps the two pairs in step.
        /// </summary>
        public int? StokPerakendeVergi { get => _stokPerakendeVergi; set { _stokPerakendeVergi = value; OnPropertyChanged(nameof(StokPerakendeVergi)); } }
        public int? StokToptanVergi { get => _stokToptanVergi; set { _stokToptanVergi = value; OnPropertyChanged(nameof(StokToptanVergi)); } }
        public byte? StokSatisDursun { get => _stokSatisDursun; set { _stokSatisDursun = value; OnPropertyChanged(nameof(StokSatisDursun)); } }
        public byte? StokSiparisDursun { get => _stokSiparisDursun; set { _stokSiparisDursun = value; OnPropertyChanged(nameof(StokSiparisDursun)); } }
        public byte? StokMalKabulDursun { get => _stokMalKabulDursun; set { _stokMalKabulDursun = value; OnPropertyChanged(nameof(StokMalKabulDursun)); } }
        public bool? StokIskontoYapilamaz { get => _stokIskontoYapilamaz; set { _stokIskontoYapilamaz = value; OnPropertyChanged(nameof(StokIskontoYapilamaz)); } }
        /// <summary>
        /// The Kodu/Ismi and Kod/Isim pairs from here on are plain strings with no foreign key
        /// declared. Any code can be stored without a matching row elsewhere.
        /// </summary>
        public string StokKategoriKodu { get => _stokKategoriKodu; set { _stokKategoriKodu = value; OnPropertyChanged(nameof(StokKategoriKodu)); } }
        public string StokKategoriIsmi { get => _stokKategoriIsmi; set { _stokKategoriIsmi = value; OnPropertyChanged(nameof(StokKategoriIsmi)); } }
        public string StokUrunSorumlusuKodu { get => _stokUrunSorumlusuKodu; set { _stokUrunSorumlusuKodu = value; OnPropertyChanged(nameof(StokUrunSorumlusuKodu)); } }
        public string StokUrunSorumlusuIsmi { get => _stokUrunSorumlusuIsmi; set { _stokUrunSorumlusuIsmi = value; OnPropertyChanged(nameof(StokUrunSorumlusuIsmi)); } }
        public string StokAnaGrupKod { get => _stokAnaGrupKod; set { _stokAnaGrupKod = value; OnPropertyChanged(nameof(StokAnaGrupKod)); } }
        public string StokAnaGrupIsim { get => _stokAnaGrupIsim; set { _stokAnaGrupIsim = value; OnPropertyChanged(nameof(StokAnaGrupIsim)); } }
        public string StokAltGrupKod { get => _stokAltGrupKod; set { _stokAltGrupKod = value; OnPropertyChanged(nameof(StokAltGrupKod)); } }
        public string StokAltGrupIsim { get => _stokAltGrupIsim; set { _stokAltGrupIsim = value; OnPropertyChanged(nameof(StokAltGrupIsim)); } }
        public string StokUreticiKod { get => _stokUreticiKod; set { _stokUreticiKod = value; OnPropertyChanged(nameof(StokUreticiKod)); } }
        public string StokUreticiIsim { get => _stokUreticiIsim; set { _stokUreticiIsim = value; OnPropertyChanged(nameof(StokUreticiIsim)); } }
        public string StokSektorKod { get => _stokSektorKod; set { _stokSektorKod = value; OnPropertyChanged(nameof(StokSektorKod)); } }
        public string StokSektorIsim { get => _stokSektorIsim; set { _stokSektorIsim = value; OnPropertyChanged(nameof(StokSektorIsim)); } }
        /// <summary>
        /// StokReyonKodu is only a string; changing a reyon record in another table does not update
        /// it or StokReyonIsmi.
        /// </summary>
        public string StokReyonKodu { get => _stokReyonKodu; set { _stokReyonKodu = value; OnPropertyChanged(nameof(StokReyonKodu)); } }
        public string StokReyonIsmi { get => _stokReyonIsmi; set { _stokReyonIsmi = value; OnPropertyChanged(nameof(StokReyonIsmi)); } }
        public string StokAmbalajKodu { get => _stokAmbalajKodu; set { _stokAmbalajKodu = value; OnPropertyChanged(nameof(StokAmbalajKodu)); } }
        public string StokAmbalajIsmi { get => _stokAmbalajIsmi; set { _stokAmbalajIsmi = value; OnPropertyChanged(nameof(StokAmbalajIsmi)); } }
        public string StokMarkaKodu { get => _stokMarkaKodu; set { _stokMarkaKodu = value; OnPropertyChanged(nameof(StokMarkaKodu)); } }
        public string StokMarkaIsmi { get => _stokMarkaIsmi; set { _stokMarkaIsmi = value; OnPropertyChanged(nameof(StokMarkaIsmi)); } }
        public string StokModelKodu { get => _stokModelKodu; set { _stokModelKodu = value; OnPropertyChanged(nameof(StokModelKodu)); } }
        public string StokModelIsmi { get => _stokModelIsmi; set { _stokModelIsmi = value; OnPropertyChanged(nameof(StokModelIsmi)); } }
        public string StokSezonKodu { get => _stokSezonKodu; set { _stokSezonKodu = value; OnPropertyChanged(nameof(StokSezonKodu)); } }
        public string StokSezonIsmi { get => _stokSezonIsmi; set { _stokSezonIsmi = value; OnPropertyChanged(nameof(StokSezonIsmi)); } }
        public string StokKaliteKontrolKodu { get => _stokKaliteKontrolKodu; set { _stokKaliteKontrolKodu = value; OnPropertyChanged(nameof(StokKaliteKontrolKodu)); } }
        public string StokKaliteKontrolIsmi { get => _stokKaliteKontrolIsmi; set { _stokKaliteKontrolIsmi = value; OnPropertyChanged(nameof(StokKaliteKontrolIsmi)); } }
        public string StokPaketKodu { get => _stokPaketKodu; set { _stokPaketKodu = value; OnPropertyChanged(nameof(StokPaketKodu)); } }
        public string StokPaketIsmi { get => _stokPaketIsmi; set { _stokPaketIsmi = value; OnPropertyChanged(nameof(StokPaketIsmi)); } }
        /// <summary>
        /// StokPasif is bool?, so a row whose column is NULL is neither true nor false; filters on
        /// it must decide how to treat null.
        /// </summary>
        public bool? StokPasif { get => _stokPasif; set { _stokPasif = value; OnPropertyChanged(nameof(StokPasif)); } }
        /// <summary>
        /// The four Otv properties are separate columns. No rule here ties StokOtvTutar to
        /// StokOtvUygulama, StokOtvListe or StokOtvBirimi.
        /// </summary>
        public byte? StokOtvUygulama { get => _stokOtvUygulama; set { _stokOtvUygulama = value; OnPropertyChanged(nameof(StokOtvUygulama)); } }
        public double? StokOtvTutar { get => _stokOtvTutar; set { _stokOtvTutar = value; OnPropertyChanged(nameof(StokOtvTutar)); } }
        public byte? StokOtvListe { get => _stokOtvListe; set { _stokOtvListe = value; OnPropertyChanged(nameof(StokOtvListe)); } }
        public byte? StokOtvBirimi { get => _stokOtvBirimi; set { _stokOtvBirimi = value; OnPropertyChanged(nameof(StokOtvBirimi)); } }
        public double? StokStadartMaliyet { get => _stokStadartMaliyet; set { _stokStadartMaliyet = value; OnPropertyChanged(nameof(StokStadartMaliyet)); } }
        public byte? StokYerliYabanci { get => _stokYerliYabanci; set { _stokYerliYabanci = value; OnPropertyChanged(nameof(StokYerliYabanci)); } }
        public string StokMenseiUlke { get => _stokMenseiUlke; set { _stokMenseiUlke = value; OnPropertyChanged(nameof(StokMenseiUlke)); } }
        /// <summary>
        /// StokEldekiMiktar holds only what was last assigned or loaded from the row; nothing in
        /// this class recalculates it.
        /// </summary>
        public double? StokEldekiMiktar { get => _stokEldekiMiktar; set { _stokEldekiMiktar = value; OnPropertyChanged(nameof(StokEldekiMiktar)); } }
        /// <summary>
        /// StokSatisFiyati and StokSatisDovizIsmi are persisted, while SfiyatListFiyat below is
        /// held only in memory. The class never copies one into the other.
        /// </summary>
        public double? StokSatisFiyati { get => _stokSatisFiyati; set { _stokSatisFiyati = value; OnPropertyChanged(nameof(StokSatisFiyati)); } }
        public string StokSatisDovizIsmi { get => _stokSatisDovizIsmi; set { _stokSatisDovizIsmi = value; OnPropertyChanged(nameof(StokSatisDovizIsmi)); } }
        public bool IsNewStok { get => _isNewStok; set { _isNewStok = value; OnPropertyChanged(nameof(IsNewStok)); } }


        /// <summary>
        /// Ignore keeps sqlite-net from creating, writing or reading a column for this property, so
        /// SfiyatListId is 0 after a query until code sets it.
        /// </summary>
        [Ignore]
        public int SfiyatListId { get => _sfiyatListId; set { _sfiyatListId = value; OnPropertyChanged("SfiyatListId"); } }
        /// <summary>
        /// After a load this is Guid.Empty until the in-memory price data is assigned.
        /// </summary>
        [Ignore]
        public Guid SfiyatListGuid { get => _sfiyatListGuid; set { _sfiyatListGuid = value; OnPropertyChanged("SfiyatListGuid"); } }
        [Ignore]
        public int? SfiyatListNo { get => _sfiyatListNo; set { _sfiyatListNo = value; OnPropertyChanged("SfiyatListNo"); } }
        /// <summary>
        /// DateTime? makes an unset price-list date read as null rather than DateTime.MinValue.
        /// </summary>
        [Ignore]
        public DateTime? SfiyatListTarih { get => _sfiyatListTarih; set { _sfiyatListTarih = value; OnPropertyChanged("SfiyatListTarih"); } }
        /// <summary>
        /// SfiyatListStokKodu is separate from StokKodu; nothing here checks that the two match.
        /// </summary>
        [Ignore]
        public string SfiyatListStokKodu { get => _sfiyatListStokKodu; set { _sfiyatListStokKodu = value; OnPropertyChanged("SfiyatListStokKodu"); } }
        /// <summary>
        /// These setters pass string literals, not nameof, to OnPropertyChanged. Renaming a
        /// property means updating its string by hand, or listeners will receive the old name.
        /// </summary>
        [Ignore]
        public double? SfiyatListFiyat { get => _sfiyatListFiyat; set { _sfiyatListFiyat = value; OnPropertyChanged("SfiyatListFiyat"); } }
        [Ignore]
        public int? SfiyatListDoviz { get => _sfiyatListDoviz; set { _sfiyatListDoviz = value; OnPropertyChanged("SfiyatListDoviz"); } }
        /// <summary>
        /// SfiyatIskontoKod and StokCariIskontoTanimi are set independently; assigning one does not
        /// change the other.
        /// </summary>
        [Ignore]
        public string SfiyatIskontoKod { get => _sfiyatIskontoKod; set { _sfiyatIskontoKod = value; OnPropertyChanged("SfiyatIskontoKod"); } }
        [Ignore]
        public int? SfiyatOdemePlaniNo { get => _sfiyatOdemePlaniNo; set { _sfiyatOdemePlaniNo = value; OnPropertyChanged("SfiyatOdemePlaniNo"); } }
        [Ignore]
        public byte? SfiyatBirimPntr { get => _sfiyatBirimPntr; set { _sfiyatBirimPntr = value; OnPropertyChanged("SfiyatBirimPntr"); } }
        /// <summary>
        /// Like the other Sfiyat properties, SfiyatDepoSiraNo is null after any load from the table
        /// and only carries a value once code fills in the price data.
        /// </summary>
        [Ignore]
        public int? SfiyatDepoSiraNo { get => _sfiyatDepoSiraNo; set { _sfiyatDepoSiraNo = value; OnPropertyChanged("SfiyatDepoSiraNo"); } }
        /// <summary>
        /// sqlite-net maps only simple column types. Without Ignore, this class-typed property
        /// would make table creation throw NotSupportedException, so the discount object has to be
        /// loaded and attached separately.
        /// </summary>
        [Ignore]
        public StokCariIskontoTanimlari StokCariIskontoTanimi { get => _stokCariIskontoTanimi; set { _stokCariIskontoTanimi = value; OnPropertyChanged(nameof(StokCariIskontoTanimi)); } }
    }

}
