/*
 * Defines a flat row type for a local SQLite table, using the sqlite-net attributes from the
 * SQLite namespace. Each public property wraps a private backing field. Each setter stores the
 * value and then calls the inherited OnPropertyChanged with the property's own name. The database
 * generates the integer key on insert, and a Guid is stored alongside it. The other members are
 * codes, names, dates, quantities and flags with no logic linking them, so the code that fills the
 * object must keep related values consistent.
 */
namespace dalsanor.mobile.Models.Mobil
{
    using System;
    using dalsanor.mobile.Models.Abstract;
    using SQLite;

    /// <summary>
    /// Derives from DalsanorModelBase, which supplies OnPropertyChanged. There is no table
    /// attribute, so sqlite-net names the table after the class, IsEmirleri.
    /// </summary>
    public class IsEmirleri : DalsanorModelBase
    {
        /// <summary>
        /// Because of AutoIncrement, sqlite-net leaves IsEmriId out of the insert and writes the
        /// generated rowid back into it afterwards. A new object can therefore be inserted with the
        /// default 0 and read its key once the insert returns. The value means nothing before that.
        /// </summary>
        [PrimaryKey, AutoIncrement]
		public int IsEmriId
		{
			get
			{
				return _isEmriId;
			}
			// The setter has no equality check, so assigning the value it already holds still
			// calls OnPropertyChanged. The same holds for every setter in this class. sqlite-net
			// also fills loaded rows through these setters, so reading a row calls
			// OnPropertyChanged once per column.
			set
			{
				_isEmriId = value;
				// The name is a string literal rather than nameof, so renaming the property also
				// requires changing this literal. Otherwise the call keeps passing the old name.
				OnPropertyChanged("IsEmriId");
			}
		}
		/// <summary>
		/// Nothing here generates or checks IsEmriGuid. It keeps its default until a caller assigns
		/// it, and no rule ties it to IsEmriId or keeps it distinct across rows.
		/// </summary>
		public System.Guid IsEmriGuid
		{
			get
			{
				return _isEmriGuid;
			}
			set
			{
				_isEmriGuid = value;
				OnPropertyChanged("IsEmriGuid");
			}
		}
		/// <summary>
		/// String members such as IsEmriKodu start as null, not empty. They accept any length or
		/// content, and no code here makes them unique or non-blank.
		/// </summary>
		public string IsEmriKodu
		{
			get
			{
				return _isEmriKodu;
			}
			set
			{
				_isEmriKodu = value;
				OnPropertyChanged("IsEmriKodu");
			}
		}
		public string IsEmriIsmi
		{
			get
			{
				return _isEmriIsmi;
			}
			set
			{
				_isEmriIsmi = value;
				OnPropertyChanged("IsEmriIsmi");
			}
		}
		/// <summary>
		/// Most dates in this class are nullable, so a missing date stays null rather than reading
		/// as a real value. IsEmriSiparisTarihi is the exception.
		/// </summary>
		public System.Nullable<System.DateTime> IsEmriAcilisTarihi
		{
			get
			{
				return _isEmriAcilisTarihi;
			}
			set
			{
				_isEmriAcilisTarihi = value;
				OnPropertyChanged("IsEmriAcilisTarihi");
			}
		}
		/// <summary>
		/// The code and name pairs, such as IsEmriUretilecekUrunKodu and IsEmriUretilecekUrunIsmi,
		/// are independent fields. Setting one never refreshes the other, so a caller that changes
		/// a code must set the matching name too.
		/// </summary>
		public string IsEmriUretilecekUrunKodu
		{
			get
			{
				return _isEmriUretilecekUrunKodu;
			}
			set
			{
				_isEmriUretilecekUrunKodu = value;
				OnPropertyChanged("IsEmriUretilecekUrunKodu");
			}
		}
		public string IsEmriUretilecekUrunIsmi
		{
			get
			{
				return _isEmriUretilecekUrunIsmi;
			}
			set
			{
				_isEmriUretilecekUrunIsmi = value;
				OnPropertyChanged("IsEmriUretilecekUrunIsmi");
			}
		}
		/// <summary>
		/// IsEmriReceteCinsi holds 0 to 255 or null, and it is stored apart from the text in
		/// IsEmriReceteCinsIsim. Neither is looked up from the other.
		/// </summary>
		public System.Nullable<byte> IsEmriReceteCinsi
		{
			get
			{
				return _isEmriReceteCinsi;
			}
			set
			{
				_isEmriReceteCinsi = value;
				OnPropertyChanged("IsEmriReceteCinsi");
			}
		}
		public string IsEmriReceteCinsIsim
		{
			get
			{
				return _isEmriReceteCinsIsim;
			}
			set
			{
				_isEmriReceteCinsIsim = value;
				OnPropertyChanged("IsEmriReceteCinsIsim");
			}
		}
		public string IsEmriOperasyonKodu
		{
			get
			{
				return _isEmriOperasyonKodu;
			}
			set
			{
				_isEmriOperasyonKodu = value;
				OnPropertyChanged("IsEmriOperasyonKodu");
			}
		}
		public string IsEmriOperasyonIsmi
		{
			get
			{
				return _isEmriOperasyonIsmi;
			}
			set
			{
				_isEmriOperasyonIsmi = value;
				OnPropertyChanged("IsEmriOperasyonIsmi");
			}
		}
		/// <summary>
		/// IsEmriPlanlananIsMerkezi is plain text and not a key field. Nothing here links it to an
		/// IsMerkezleri row or checks that a matching IsMerkezKodu exists.
		/// </summary>
		public string IsEmriPlanlananIsMerkezi
		{
			get
			{
				return _isEmriPlanlananIsMerkezi;
			}
			set
			{
				_isEmriPlanlananIsMerkezi = value;
				OnPropertyChanged("IsEmriPlanlananIsMerkezi");
			}
		}
		public string IsEmriIsMerkeziAciklama
		{
			get
			{
				return _isEmriIsMerkeziAciklama;
			}
			set
			{
				_isEmriIsMerkeziAciklama = value;
				OnPropertyChanged("IsEmriIsMerkeziAciklama");
			}
		}
		/// <summary>
		/// The five GrupKodu and GrupAdi pairs are separate named fields with no array or index
		/// behind them. Adding a sixth level means adding a property, a backing field and a name
		/// literal, and sqlite-net then sees one more column.
		/// </summary>
		public string IsEmriIsMerkeziGrupKodu1
		{
			get
			{
				return _isEmriIsMerkeziGrupKodu1;
			}
			set
			{
				_isEmriIsMerkeziGrupKodu1 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupKodu1");
			}
		}
		public string IsEmriIsMerkeziGrupAdi1
		{
			get
			{
				return _isEmriIsMerkeziGrupAdi1;
			}
			set
			{
				_isEmriIsMerkeziGrupAdi1 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupAdi1");
			}
		}
		public string IsEmriIsMerkeziGrupKodu2
		{
			get
			{
				return _isEmriIsMerkeziGrupKodu2;
			}
			set
			{
				_isEmriIsMerkeziGrupKodu2 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupKodu2");
			}
		}
		public string IsEmriIsMerkeziGrupAdi2
		{
			get
			{
				return _isEmriIsMerkeziGrupAdi2;
			}
			set
			{
				_isEmriIsMerkeziGrupAdi2 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupAdi2");
			}
		}
		public string IsEmriIsMerkeziGrupKodu3
		{
			get
			{
				return _isEmriIsMerkeziGrupKodu3;
			}
			set
			{
				_isEmriIsMerkeziGrupKodu3 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupKodu3");
			}
		}
		public string IsEmriIsMerkeziGrupAdi3
		{
			get
			{
				return _isEmriIsMerkeziGrupAdi3;
			}
			set
			{
				_isEmriIsMerkeziGrupAdi3 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupAdi3");
			}
		}
		public string IsEmriIsMerkeziGrupKodu4
		{
			get
			{
				return _isEmriIsMerkeziGrupKodu4;
			}
			set
			{
				_isEmriIsMerkeziGrupKodu4 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupKodu4");
			}
		}
		public string IsEmriIsMerkeziGrupAdi4
		{
			get
			{
				return _isEmriIsMerkeziGrupAdi4;
			}
			set
			{
				_isEmriIsMerkeziGrupAdi4 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupAdi4");
			}
		}
		public string IsEmriIsMerkeziGrupKodu5
		{
			get
			{
				return _isEmriIsMerkeziGrupKodu5;
			}
			set
			{
				_isEmriIsMerkeziGrupKodu5 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupKodu5");
			}
		}
		public string IsEmriIsMerkeziGrupAdi5
		{
			get
			{
				return _isEmriIsMerkeziGrupAdi5;
			}
			set
			{
				_isEmriIsMerkeziGrupAdi5 = value;
				OnPropertyChanged("IsEmriIsMerkeziGrupAdi5");
			}
		}
		/// <summary>
		/// Like the other pairs, IsEmriPlanlananKalipKodu and IsEmriPlanlananKalipIsmi are stored
		/// and notified independently.
		/// </summary>
		public string IsEmriPlanlananKalipKodu
		{
			get
			{
				return _isEmriPlanlananKalipKodu;
			}
			set
			{
				_isEmriPlanlananKalipKodu = value;
				OnPropertyChanged("IsEmriPlanlananKalipKodu");
			}
		}
		public string IsEmriPlanlananKalipIsmi
		{
			get
			{
				return _isEmriPlanlananKalipIsmi;
			}
			set
			{
				_isEmriPlanlananKalipIsmi = value;
				OnPropertyChanged("IsEmriPlanlananKalipIsmi");
			}
		}
		public string IsEmriStokAnaGrupKodu
		{
			get
			{
				return _isEmriStokAnaGrupKodu;
			}
			set
			{
				_isEmriStokAnaGrupKodu = value;
				OnPropertyChanged("IsEmriStokAnaGrupKodu");
			}
		}
		public string IsEmriStokAltGrupKodu
		{
			get
			{
				return _isEmriStokAltGrupKodu;
			}
			set
			{
				_isEmriStokAltGrupKodu = value;
				OnPropertyChanged("IsEmriStokAltGrupKodu");
			}
		}
		public string IsEmriKategoriKodu
		{
			get
			{
				return _isEmriKategoriKodu;
			}
			set
			{
				_isEmriKategoriKodu = value;
				OnPropertyChanged("IsEmriKategoriKodu");
			}
		}
		public string IsEmriPartiKodu
		{
			get
			{
				return _isEmriPartiKodu;
			}
			set
			{
				_isEmriPartiKodu = value;
				OnPropertyChanged("IsEmriPartiKodu");
			}
		}
		/// <summary>
		/// IsEmriLotNo is a nullable int, so "no lot number" is null and stays distinct from 0.
		/// </summary>
		public System.Nullable<int> IsEmriLotNo
		{
			get
			{
				return _isEmriLotNo;
			}
			set
			{
				_isEmriLotNo = value;
				OnPropertyChanged("IsEmriLotNo");
			}
		}
		/// <summary>
		/// Quantities are doubles, so fractional amounts are binary approximations: 0.1 + 0.2 gives
		/// 0.30000000000000004, and exact equality tests can fail. On the nullable quantities, null
		/// means no value and stays distinct from 0.
		/// </summary>
		public System.Nullable<double> IsEmriUretimMiktari
		{
			get
			{
				return _isEmriUretimMiktari;
			}
			set
			{
				_isEmriUretimMiktari = value;
				OnPropertyChanged("IsEmriUretimMiktari");
			}
		}
		/// <summary>
		/// The 2 and 3 variants are stored values with no conversion between them. Nothing here
		/// computes IsEmriUretimMiktar2 from IsEmriUretimMiktari.
		/// </summary>
		public System.Nullable<double> IsEmriUretimMiktar2
		{
			get
			{
				return _isEmriUretimMiktar2;
			}
			set
			{
				_isEmriUretimMiktar2 = value;
				OnPropertyChanged("IsEmriUretimMiktar2");
			}
		}
		public System.Nullable<double> IsEmriUretimMiktar3
		{
			get
			{
				return _isEmriUretimMiktar3;
			}
			set
			{
				_isEmriUretimMiktar3 = value;
				OnPropertyChanged("IsEmriUretimMiktar3");
			}
		}
		public System.Nullable<double> IsEmriUretilenMiktar
		{
			get
			{
				return _isEmriUretilenMiktar;
			}
			set
			{
				_isEmriUretilenMiktar = value;
				OnPropertyChanged("IsEmriUretilenMiktar");
			}
		}
		public System.Nullable<double> IsEmriUretilenMiktar2
		{
			get
			{
				return _isEmriUretilenMiktar2;
			}
			set
			{
				_isEmriUretilenMiktar2 = value;
				OnPropertyChanged("IsEmriUretilenMiktar2");
			}
		}
		public System.Nullable<double> IsEmriUretilenMiktar3
		{
			get
			{
				return _isEmriUretilenMiktar3;
			}
			set
			{
				_isEmriUretilenMiktar3 = value;
				OnPropertyChanged("IsEmriUretilenMiktar3");
			}
		}
		/// <summary>
		/// Unlike the planned and produced quantities, IsEmriKalanMiktar and its 2 and 3 variants
		/// are non-nullable, so an unset value reads as 0 and cannot be told from a real zero.
		/// Nothing derives it either. After setting IsEmriUretimMiktari to 100 and
		/// IsEmriUretilenMiktar to 40, IsEmriKalanMiktar still holds whatever was last assigned,
		/// not 60.
		/// </summary>
		public double IsEmriKalanMiktar
		{
			get
			{
				return _isEmriKalanMiktar;
			}
			set
			{
				_isEmriKalanMiktar = value;
				OnPropertyChanged("IsEmriKalanMiktar");
			}
		}
		public double IsEmriKalanMiktar2
		{
			get
			{
				return _isEmriKalanMiktar2;
			}
			set
			{
				_isEmriKalanMiktar2 = value;
				OnPropertyChanged("IsEmriKalanMiktar2");
			}
		}
		public double IsEmriKalanMiktar3
		{
			get
			{
				return _isEmriKalanMiktar3;
			}
			set
			{
				_isEmriKalanMiktar3 = value;
				OnPropertyChanged("IsEmriKalanMiktar3");
			}
		}
		/// <summary>
		/// IsEmriDurumu, a string, and IsEmriDurumNo, a nullable byte, are kept separately.
		/// Changing one leaves the other untouched, so both must be set together.
		/// </summary>
		public string IsEmriDurumu
		{
			get
			{
				return _isEmriDurumu;
			}
			set
			{
				_isEmriDurumu = value;
				OnPropertyChanged("IsEmriDurumu");
			}
		}
		public System.Nullable<byte> IsEmriDurumNo
		{
			get
			{
				return _isEmriDurumNo;
			}
			set
			{
				_isEmriDurumNo = value;
				OnPropertyChanged("IsEmriDurumNo");
			}
		}
		/// <summary>
		/// IsEmriFasonmu has three states: true, false and null. A plain if cannot test it
		/// directly, and a comparison such as IsEmriFasonmu == true treats null the same as false.
		/// </summary>
		public System.Nullable<bool> IsEmriFasonmu
		{
			get
			{
				return _isEmriFasonmu;
			}
			set
			{
				_isEmriFasonmu = value;
				OnPropertyChanged("IsEmriFasonmu");
			}
		}
		public string IsEmriTipi
		{
			get
			{
				return _isEmriTipi;
			}
			set
			{
				_isEmriTipi = value;
				OnPropertyChanged("IsEmriTipi");
			}
		}
		public System.Nullable<System.DateTime> IsEmriTerminTarihi
		{
			get
			{
				return _isEmriTerminTarihi;
			}
			set
			{
				_isEmriTerminTarihi = value;
				OnPropertyChanged("IsEmriTerminTarihi");
			}
		}
		public System.Nullable<System.DateTime> IsEmriAktiflestirmeTarihi
		{
			get
			{
				return _isEmriAktiflestirmeTarihi;
			}
			set
			{
				_isEmriAktiflestirmeTarihi = value;
				OnPropertyChanged("IsEmriAktiflestirmeTarihi");
			}
		}
		/// <summary>
		/// The start quarter, month, week and hour are strings that are not computed from
		/// IsEmriPlanlananIseBaslamaTarihi. After the date changes, IsEmriPlanlananIseBaslamaAyi
		/// keeps its old text until it is assigned again.
		/// </summary>
		public System.Nullable<System.DateTime> IsEmriPlanlananIseBaslamaTarihi
		{
			get
			{
				return _isEmriPlanlananIseBaslamaTarihi;
			}
			set
			{
				_isEmriPlanlananIseBaslamaTarihi = value;
				OnPropertyChanged("IsEmriPlanlananIseBaslamaTarihi");
			}
		}
		public string IsEmriPlanlananIseBaslamaCeyregi
		{
			get
			{
				return _isEmriPlanlananIseBaslamaCeyregi;
			}
			set
			{
				_isEmriPlanlananIseBaslamaCeyregi = value;
				OnPropertyChanged("IsEmriPlanlananIseBaslamaCeyregi");
			}
		}
		public string IsEmriPlanlananIseBaslamaAyi
		{
			get
			{
				return _isEmriPlanlananIseBaslamaAyi;
			}
			set
			{
				_isEmriPlanlananIseBaslamaAyi = value;
				OnPropertyChanged("IsEmriPlanlananIseBaslamaAyi");
			}
		}
		public string IsEmriPlanlananIseBaslamaHaftasi
		{
			get
			{
				return _isEmriPlanlananIseBaslamaHaftasi;
			}
			set
			{
				_isEmriPlanlananIseBaslamaHaftasi = value;
				OnPropertyChanged("IsEmriPlanlananIseBaslamaHaftasi");
			}
		}
		public string IsEmriPlanlananIseBaslamaSaati
		{
			get
			{
				return _isEmriPlanlananIseBaslamaSaati;
			}
			set
			{
				_isEmriPlanlananIseBaslamaSaati = value;
				OnPropertyChanged("IsEmriPlanlananIseBaslamaSaati");
			}
		}
		/// <summary>
		/// IsEmriPlanlananIsiBitirmeSaati is likewise text set independently of
		/// IsEmriPlanlananIsiBitirmeTarihi.
		/// </summary>
		public System.Nullable<System.DateTime> IsEmriPlanlananIsiBitirmeTarihi
		{
			get
			{
				return _isEmriPlanlananIsiBitirmeTarihi;
			}
			set
			{
				_isEmriPlanlananIsiBitirmeTarihi = value;
				OnPropertyChanged("IsEmriPlanlananIsiBitirmeTarihi");
			}
		}
		public string IsEmriPlanlananIsiBitirmeSaati
		{
			get
			{
				return _isEmriPlanlananIsiBitirmeSaati;
			}
			set
			{
				_isEmriPlanlananIsiBitirmeSaati = value;
				OnPropertyChanged("IsEmriPlanlananIsiBitirmeSaati");
			}
		}
		/// <summary>
		/// IsEmriToplamPlanlananSure is a string, not a number or TimeSpan, so any arithmetic on it
		/// requires the caller to parse the text first.
		/// </summary>
		public string IsEmriToplamPlanlananSure
		{
			get
			{
				return _isEmriToplamPlanlananSure;
			}
			set
			{
				_isEmriToplamPlanlananSure = value;
				OnPropertyChanged("IsEmriToplamPlanlananSure");
			}
		}
		public string IsEmriOnceligi
		{
			get
			{
				return _isEmriOnceligi;
			}
			set
			{
				_isEmriOnceligi = value;
				OnPropertyChanged("IsEmriOnceligi");
			}
		}
		/// <summary>
		/// IsEmriOnay is a string rather than a bool, so the value stored decides what it means.
		/// Nothing here restricts it to a fixed set.
		/// </summary>
		public string IsEmriOnay
		{
			get
			{
				return _isEmriOnay;
			}
			set
			{
				_isEmriOnay = value;
				OnPropertyChanged("IsEmriOnay");
			}
		}
		public string IsEmriOnaylayanKullaniciAdi
		{
			get
			{
				return _isEmriOnaylayanKullaniciAdi;
			}
			set
			{
				_isEmriOnaylayanKullaniciAdi = value;
				OnPropertyChanged("IsEmriOnaylayanKullaniciAdi");
			}
		}
		public string IsEmriSiparisSeri
		{
			get
			{
				return _isEmriSiparisSeri;
			}
			set
			{
				_isEmriSiparisSeri = value;
				OnPropertyChanged("IsEmriSiparisSeri");
			}
		}
		/// <summary>
		/// IsEmriSiparisSira is nullable, while IsEmriUretimPerTalepEvrakSira further down is a
		/// plain int that reads 0 when unset.
		/// </summary>
		public System.Nullable<int> IsEmriSiparisSira
		{
			get
			{
				return _isEmriSiparisSira;
			}
			set
			{
				_isEmriSiparisSira = value;
				OnPropertyChanged("IsEmriSiparisSira");
			}
		}
		/// <summary>
		/// This is the only non-nullable date in the class. An object whose IsEmriSiparisTarihi was
		/// never assigned holds DateTime.MinValue instead of null.
		/// </summary>
		public System.DateTime IsEmriSiparisTarihi
		{
			get
			{
				return _isEmriSiparisTarihi;
			}
			set
			{
				_isEmriSiparisTarihi = value;
				OnPropertyChanged("IsEmriSiparisTarihi");
			}
		}
		public string IsEmriSiparisSafhaID
		{
			get
			{
				return _isEmriSiparisSafhaID;
			}
			set
			{
				_isEmriSiparisSafhaID = value;
				OnPropertyChanged("IsEmriSiparisSafhaID");
			}
		}
		/// <summary>
		/// IsEmriSiparisBatchID ranges from -32768 to 32767. Storing an int needs a cast, which in
		/// an unchecked context wraps: 40000 becomes -25536.
		/// </summary>
		public System.Nullable<short> IsEmriSiparisBatchID
		{
			get
			{
				return _isEmriSiparisBatchID;
			}
			set
			{
				_isEmriSiparisBatchID = value;
				OnPropertyChanged("IsEmriSiparisBatchID");
			}
		}
		/// <summary>
		/// IsEmriSiparisCariKodu and IsEmriSiparisCariIsmi form another independent pair, with no
		/// lookup between them.
		/// </summary>
		public string IsEmriSiparisCariKodu
		{
			get
			{
				return _isEmriSiparisCariKodu;
			}
			set
			{
				_isEmriSiparisCariKodu = value;
				OnPropertyChanged("IsEmriSiparisCariKodu");
			}
		}
		public string IsEmriSiparisCariIsmi
		{
			get
			{
				return _isEmriSiparisCariIsmi;
			}
			set
			{
				_isEmriSiparisCariIsmi = value;
				OnPropertyChanged("IsEmriSiparisCariIsmi");
			}
		}
		public string IsEmriSiparisAciklama
		{
			get
			{
				return _isEmriSiparisAciklama;
			}
			set
			{
				_isEmriSiparisAciklama = value;
				OnPropertyChanged("IsEmriSiparisAciklama");
			}
		}
		public string IsEmriSiparisAciklama2
		{
			get
			{
				return _isEmriSiparisAciklama2;
			}
			set
			{
				_isEmriSiparisAciklama2 = value;
				OnPropertyChanged("IsEmriSiparisAciklama2");
			}
		}
		public string IsEmriAnaUrunKodu
		{
			get
			{
				return _isEmriAnaUrunKodu;
			}
			set
			{
				_isEmriAnaUrunKodu = value;
				OnPropertyChanged("IsEmriAnaUrunKodu");
			}
		}
		public string IsEmriAnaUrunIsmi
		{
			get
			{
				return _isEmriAnaUrunIsmi;
			}
			set
			{
				_isEmriAnaUrunIsmi = value;
				OnPropertyChanged("IsEmriAnaUrunIsmi");
			}
		}
		public string IsEmriStokYabanciIsmi
		{
			get
			{
				return _isEmriStokYabanciIsmi;
			}
			set
			{
				_isEmriStokYabanciIsmi = value;
				OnPropertyChanged("IsEmriStokYabanciIsmi");
			}
		}
		public string IsEmriUretimPerTalepEvrakSeri
		{
			get
			{
				return _isEmriUretimPerTalepEvrakSeri;
			}
			set
			{
				_isEmriUretimPerTalepEvrakSeri = value;
				OnPropertyChanged("IsEmriUretimPerTalepEvrakSeri");
			}
		}
		public int IsEmriUretimPerTalepEvrakSira
		{
			get
			{
				return _isEmriUretimPerTalepEvrakSira;
			}
			set
			{
				_isEmriUretimPerTalepEvrakSira = value;
				OnPropertyChanged("IsEmriUretimPerTalepEvrakSira");
			}
		}
		public string IsEmriUretimPerTalepAciklama
		{
			get
			{
				return _isEmriUretimPerTalepAciklama;
			}
			set
			{
				_isEmriUretimPerTalepAciklama = value;
				OnPropertyChanged("IsEmriUretimPerTalepAciklama");
			}
		}
        /// <summary>
        /// The backing fields carry no sqlite-net attributes. sqlite-net maps the public
        /// properties, so column names follow the property names. Code inside the class that writes
        /// a field directly skips OnPropertyChanged.
        /// </summary>
        private int _isEmriId;
		private System.Guid _isEmriGuid;
		private string _isEmriKodu;
		private string _isEmriIsmi;
		private System.Nullable<System.DateTime> _isEmriAcilisTarihi;
		private string _isEmriUretilecekUrunKodu;
		private string _isEmriUretilecekUrunIsmi;
		private System.Nullable<byte> _isEmriReceteCinsi;
		private string _isEmriReceteCinsIsim;
		private string _isEmriOperasyonKodu;
		private string _isEmriOperasyonIsmi;
		private string _isEmriPlanlananIsMerkezi;
		private string _isEmriIsMerkeziAciklama;
		private string _isEmriIsMerkeziGrupKodu1;
		private string _isEmriIsMerkeziGrupAdi1;
		private string _isEmriIsMerkeziGrupKodu2;
		private string _isEmriIsMerkeziGrupAdi2;
		private string _isEmriIsMerkeziGrupKodu3;
		private string _isEmriIsMerkeziGrupAdi3;
		private string _isEmriIsMerkeziGrupKodu4;
		private string _isEmriIsMerkeziGrupAdi4;
		private string _isEmriIsMerkeziGrupKodu5;
		private string _isEmriIsMerkeziGrupAdi5;
		private string _isEmriPlanlananKalipKodu;
		private string _isEmriPlanlananKalipIsmi;
		private string _isEmriStokAnaGrupKodu;
		private string _isEmriStokAltGrupKodu;
		private string _isEmriKategoriKodu;
		private string _isEmriPartiKodu;
		private System.Nullable<int> _isEmriLotNo;
		private System.Nullable<double> _isEmriUretimMiktari;
		private System.Nullable<double> _isEmriUretimMiktar2;
		private System.Nullable<double> _isEmriUretimMiktar3;
		private System.Nullable<double> _isEmriUretilenMiktar;
		private System.Nullable<double> _isEmriUretilenMiktar2;
		private System.Nullable<double> _isEmriUretilenMiktar3;
		private double _isEmriKalanMiktar;
		private double _isEmriKalanMiktar2;
		private double _isEmriKalanMiktar3;
		private string _isEmriDurumu;
		private System.Nullable<byte> _isEmriDurumNo;
		private System.Nullable<bool> _isEmriFasonmu;
		private string _isEmriTipi;
		private System.Nullable<System.DateTime> _isEmriTerminTarihi;
		private System.Nullable<System.DateTime> _isEmriAktiflestirmeTarihi;
		private System.Nullable<System.DateTime> _isEmriPlanlananIseBaslamaTarihi;
		private string _isEmriPlanlananIseBaslamaCeyregi;
		private string _isEmriPlanlananIseBaslamaAyi;
		private string _isEmriPlanlananIseBaslamaHaftasi;
		private string _isEmriPlanlananIseBaslamaSaati;
		private System.Nullable<System.DateTime> _isEmriPlanlananIsiBitirmeTarihi;
		private string _isEmriPlanlananIsiBitirmeSaati;
		private string _isEmriToplamPlanlananSure;
		private string _isEmriOnceligi;
		private string _isEmriOnay;
		private string _isEmriOnaylayanKullaniciAdi;
		private string _isEmriSiparisSeri;
		private System.Nullable<int> _isEmriSiparisSira;
		private System.DateTime _isEmriSiparisTarihi;
		private string _isEmriSiparisSafhaID;
		private System.Nullable<short> _isEmriSiparisBatchID;
		private string _isEmriSiparisCariKodu;
		private string _isEmriSiparisCariIsmi;
		private string _isEmriSiparisAciklama;
		private string _isEmriSiparisAciklama2;
		private string _isEmriAnaUrunKodu;
		private string _isEmriAnaUrunIsmi;
		private string _isEmriStokYabanciIsmi;
		private string _isEmriUretimPerTalepEvrakSeri;
		private int _isEmriUretimPerTalepEvrakSira;
		private string _isEmriUretimPerTalepAciklama;
        /// <summary>
        /// sqlite-net's query methods require a public parameterless constructor to create
        /// instances when reading rows. This one leaves every field at its default.
        /// </summary>
        public IsEmirleri()
        {
        }
    }
}
