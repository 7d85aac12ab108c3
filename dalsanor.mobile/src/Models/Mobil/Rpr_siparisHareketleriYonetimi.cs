/*
 * Holds one record's values as a flat set of private fields, each exposed through a public
 * property whose setter stores the value and then calls OnPropertyChanged, reached through
 * DalsanorModelBase, with that property's own name as a string literal. No property reads or
 * updates another, so every value, including totals and remaining quantities, must be set directly
 * by whatever fills the object. Setters do not compare old and new values, so assigning an equal
 * value still makes the call. There is no constructor, validation or required call order; each
 * field keeps its type's default until it is set.
 */
using dalsanor.mobile.Models.Abstract;
using System;
namespace dalsanor.mobile.Models.Mobil
{
    /// <summary>
    /// Everything here is plain storage plus notification: any rule linking one value to another
    /// has to be kept by the code that assigns them.
    /// </summary>
    public class Rpr_siparisHareketleriYonetimi : DalsanorModelBase       //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi
    {
        /// <summary>
        /// The only backing field of a non-nullable value type, so SipGuid can never be null,
        /// unlike the dates and numbers below, which start as null.
        /// </summary>
        private Guid _sipGuid;
		private string _sipCinsi;
		private string _sipBirim;
		/// <summary>
		/// Both dates are DateTime? so a missing date stays null instead of defaulting to
		/// DateTime.MinValue; readers must check HasValue before using .Value, which throws on
		/// null.
		/// </summary>
		private DateTime? _sipTeslimTarihi;
		private DateTime? _sipTarih;
		private string _sipCins;
		/// <summary>
		/// byte? holds 0 to 255 or null; an int source needs an explicit cast, and an unchecked
		/// cast of 256 wraps to 0.
		/// </summary>
		private byte? _sipCinsNo;
		private string _sipEvrakSeriNo;
		private int? _sipSatirNo;
		private string _sipBelgeNo;
		private string _sipCariKodu;
		private string _sipCariUnvan;
		private string _sipTeslimTuru;
		private string _sipDurumAdi;
		private string _sipDepo;
		/// <summary>
		/// These quantities are separate nullable doubles with no arithmetic between them, so, for
		/// example, setting _sipMiktar to 10 and _sipTamamlananMiktar to 4 leaves _sipKalanMiktar
		/// unchanged rather than 6.
		/// </summary>
		private double? _sipMiktar;
		private double? _sipTamamlananMiktar;
		private double? _sipVazgeçilenMiktar;
		private double? _sipKalanMiktar;
		private double? _sipStokEldekiMiktar;
		private double? _sipHareketMiktari;
		/// <summary>
		/// Price, gross, discount, expense and net amounts are binary doubles, so sums can carry
		/// rounding: 0.1 + 0.2 gives 0.30000000000000004, which matters when comparing totals for
		/// equality.
		/// </summary>
		private double? _sipBirimFiyat;
		private double? _sipBrutTutar;
		private int? _sipFiyatListeNo;
		private string _sipFayatListeAciklama;
		private double? _sipIskonto;
		private double? _sipMasraf;
		private double? _sipNetTutar;
		private double? _sipKalanNetTuar;
		private string _sipDoviz;
		private string _sipSrmMerkezKodu;
		private string _sipSrmMerkezIsmi;
		private string _sipStokSrmMerkezKodu;
		private string _sipStokSrmMerkezIsmi;
		private string _sipProjeKodu;
		private string _sipProjeAdi;
		private string _sipAciklama1;
		private string _sipAciklama2;
		/// <summary>
		/// Held as a string, unlike the DateTime? dates above, so no date parsing or format check
		/// happens here and whatever text is assigned is stored as is.
		/// </summary>
		private string _sipVadeTarihi;
		private int? _sipVadeGun;
		private string _sipDurum;
		private byte? _sipDurumNo;
		private string _sipTeslimTurAdi;
		private string _sipSorumluKodu;
		private string _sipSorumluIsmi;
		private string _sipOdemePlaniAdi;
		/// <summary>
		/// The six discount percentages and the four expense percentages below are independent
		/// slots; nothing here combines them into _sipIskonto or _sipMasraf.
		/// </summary>
		private double? _sipIskontoYuzde1;
		private double? _sipIskontoYuzde2;
		private double? _sipIskontoYuzde3;
		private double? _sipIskontoYuzde4;
		private double? _sipIskontoYuzde5;
		private double? _sipIskontoYuzde6;
		private double? _sipMasrafYuzde1;
		private double? _sipMasrafYuzde2;
		private double? _sipMasrafYuzde3;
		private double? _sipMasrafYuzde4;

		/// <summary>
		/// Setting this raises a notification like every other property, even though its type
		/// cannot hold null.
		/// </summary>
		public Guid SipGuid        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipGuid
		{
			get { return _sipGuid; }
			set
			{
				_sipGuid = value;
				// The literal must match the property name exactly; renaming the property without
				// changing this string would leave anything that matches notifications by name
				// listening for a name that no longer exists.
				OnPropertyChanged("SipGuid");
			}
		}
		public string SipCinsi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipCinsi
		{
			get { return _sipCinsi; }
			set
			{
				_sipCinsi = value;
				OnPropertyChanged("SipCinsi");
			}
		}
		public string SipBirim        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipBirim
		{
			get { return _sipBirim; }
			set
			{
				_sipBirim = value;
				OnPropertyChanged("SipBirim");
			}
		}
		public DateTime? SipTeslimTarihi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipTeslimTarihi
		{
			get { return _sipTeslimTarihi; }
			set
			{
				_sipTeslimTarihi = value;
				OnPropertyChanged("SipTeslimTarihi");
			}
		}
		public DateTime? SipTarih        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipTarih
		{
			get { return _sipTarih; }
			set
			{
				_sipTarih = value;
				OnPropertyChanged("SipTarih");
			}
		}
		public string SipCins        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipCins
		{
			get { return _sipCins; }
			set
			{
				_sipCins = value;
				OnPropertyChanged("SipCins");
			}
		}
		/// <summary>
		/// A number alongside the string SipCins; the two are set independently, so keeping them
		/// consistent is up to the caller.
		/// </summary>
		public byte? SipCinsNo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipCinsNo
		{
			get { return _sipCinsNo; }
			set
			{
				_sipCinsNo = value;
				OnPropertyChanged("SipCinsNo");
			}
		}
		public string SipEvrakSeriNo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipEvrakSeriNo
		{
			get { return _sipEvrakSeriNo; }
			set
			{
				_sipEvrakSeriNo = value;
				OnPropertyChanged("SipEvrakSeriNo");
			}
		}
		/// <summary>
		/// int? so a row without a line number keeps null, distinct from 0.
		/// </summary>
		public int? SipSatirNo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipSatirNo
		{
			get { return _sipSatirNo; }
			set
			{
				_sipSatirNo = value;
				OnPropertyChanged("SipSatirNo");
			}
		}
		public string SipBelgeNo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipBelgeNo
		{
			get { return _sipBelgeNo; }
			set
			{
				_sipBelgeNo = value;
				OnPropertyChanged("SipBelgeNo");
			}
		}
		public string SipCariKodu        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipCariKodu
		{
			get { return _sipCariKodu; }
			set
			{
				_sipCariKodu = value;
				OnPropertyChanged("SipCariKodu");
			}
		}
		public string SipCariUnvan        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipCariUnvan
		{
			get { return _sipCariUnvan; }
			set
			{
				_sipCariUnvan = value;
				OnPropertyChanged("SipCariUnvan");
			}
		}
		public string SipTeslimTuru        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipTeslimTuru
		{
			get { return _sipTeslimTuru; }
			set
			{
				_sipTeslimTuru = value;
				OnPropertyChanged("SipTeslimTuru");
			}
		}
		public string SipDurumAdi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipDurumAdi
		{
			get { return _sipDurumAdi; }
			set
			{
				_sipDurumAdi = value;
				OnPropertyChanged("SipDurumAdi");
			}
		}
		public string SipDepo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipDepo
		{
			get { return _sipDepo; }
			set
			{
				_sipDepo = value;
				OnPropertyChanged("SipDepo");
			}
		}
		/// <summary>
		/// Assigning null here is allowed and is still announced, so listeners should handle a null
		/// quantity.
		/// </summary>
		public double? SipMiktar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipMiktar
		{
			get { return _sipMiktar; }
			set
			{
				_sipMiktar = value;
				OnPropertyChanged("SipMiktar");
			}
		}
		public double? SipTamamlananMiktar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipTamamlananMiktar
		{
			get { return _sipTamamlananMiktar; }
			set
			{
				_sipTamamlananMiktar = value;
				OnPropertyChanged("SipTamamlananMiktar");
			}
		}
		/// <summary>
		/// The identifier and the notified string both contain the non-ASCII letter ç; both must
		/// stay identical, including that character, or the name passed to OnPropertyChanged will
		/// not match the property.
		/// </summary>
		public double? SipVazgeçilenMiktar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipVazgeçilenMiktar
		{
			get { return _sipVazgeçilenMiktar; }
			set
			{
				_sipVazgeçilenMiktar = value;
				OnPropertyChanged("SipVazgeçilenMiktar");
			}
		}
		/// <summary>
		/// Not computed from SipMiktar or the other quantities; it only reflects the last value
		/// assigned.
		/// </summary>
		public double? SipKalanMiktar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipKalanMiktar
		{
			get { return _sipKalanMiktar; }
			set
			{
				_sipKalanMiktar = value;
				OnPropertyChanged("SipKalanMiktar");
			}
		}
		/// <summary>
		/// Like the other quantities, null means no value was supplied, which listeners should not
		/// treat as 0.
		/// </summary>
		public double? SipStokEldekiMiktar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipStokEldekiMiktar
		{
			get { return _sipStokEldekiMiktar; }
			set
			{
				_sipStokEldekiMiktar = value;
				OnPropertyChanged("SipStokEldekiMiktar");
			}
		}
		public double? SipHareketMiktari        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipHareketMiktari
		{
			get { return _sipHareketMiktari; }
			set
			{
				_sipHareketMiktari = value;
				OnPropertyChanged("SipHareketMiktari");
			}
		}
		public double? SipBirimFiyat        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipBirimFiyat
		{
			get { return _sipBirimFiyat; }
			set
			{
				_sipBirimFiyat = value;
				OnPropertyChanged("SipBirimFiyat");
			}
		}
		/// <summary>
		/// Stored as given; it is not derived from SipBirimFiyat times SipMiktar, so a caller
		/// changing either must also set this.
		/// </summary>
		public double? SipBrutTutar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipBrutTutar
		{
			get { return _sipBrutTutar; }
			set
			{
				_sipBrutTutar = value;
				OnPropertyChanged("SipBrutTutar");
			}
		}
		public int? SipFiyatListeNo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipFiyatListeNo
		{
			get { return _sipFiyatListeNo; }
			set
			{
				_sipFiyatListeNo = value;
				OnPropertyChanged("SipFiyatListeNo");
			}
		}
		/// <summary>
		/// The property and its notified string use the same spelling, which is what keeps the
		/// notification matched to this property.
		/// </summary>
		public string SipFayatListeAciklama        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipFayatListeAciklama
		{
			get { return _sipFayatListeAciklama; }
			set
			{
				_sipFayatListeAciklama = value;
				OnPropertyChanged("SipFayatListeAciklama");
			}
		}
		public double? SipIskonto        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskonto
		{
			get { return _sipIskonto; }
			set
			{
				_sipIskonto = value;
				OnPropertyChanged("SipIskonto");
			}
		}
		public double? SipMasraf        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipMasraf
		{
			get { return _sipMasraf; }
			set
			{
				_sipMasraf = value;
				OnPropertyChanged("SipMasraf");
			}
		}
		/// <summary>
		/// Independent of SipBrutTutar, SipIskonto and SipMasraf; updating those does not refresh
		/// this value.
		/// </summary>
		public double? SipNetTutar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipNetTutar
		{
			get { return _sipNetTutar; }
			set
			{
				_sipNetTutar = value;
				OnPropertyChanged("SipNetTutar");
			}
		}
		/// <summary>
		/// As with SipFayatListeAciklama, the notified string repeats the property's spelling
		/// exactly, and both must change together.
		/// </summary>
		public double? SipKalanNetTuar        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipKalanNetTuar
		{
			get { return _sipKalanNetTuar; }
			set
			{
				_sipKalanNetTuar = value;
				OnPropertyChanged("SipKalanNetTuar");
			}
		}
		public string SipDoviz        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipDoviz
		{
			get { return _sipDoviz; }
			set
			{
				_sipDoviz = value;
				OnPropertyChanged("SipDoviz");
			}
		}
		/// <summary>
		/// Each code property here has a matching name property; they are stored separately and
		/// nothing looks one up from the other.
		/// </summary>
		public string SipSrmMerkezKodu        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipSrmMerkezKodu
		{
			get { return _sipSrmMerkezKodu; }
			set
			{
				_sipSrmMerkezKodu = value;
				OnPropertyChanged("SipSrmMerkezKodu");
			}
		}
		public string SipSrmMerkezIsmi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipSrmMerkezIsmi
		{
			get { return _sipSrmMerkezIsmi; }
			set
			{
				_sipSrmMerkezIsmi = value;
				OnPropertyChanged("SipSrmMerkezIsmi");
			}
		}
		public string SipStokSrmMerkezKodu        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipStokSrmMerkezKodu
		{
			get { return _sipStokSrmMerkezKodu; }
			set
			{
				_sipStokSrmMerkezKodu = value;
				OnPropertyChanged("SipStokSrmMerkezKodu");
			}
		}
		public string SipStokSrmMerkezIsmi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipStokSrmMerkezIsmi
		{
			get { return _sipStokSrmMerkezIsmi; }
			set
			{
				_sipStokSrmMerkezIsmi = value;
				OnPropertyChanged("SipStokSrmMerkezIsmi");
			}
		}
		public string SipProjeKodu        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipProjeKodu
		{
			get { return _sipProjeKodu; }
			set
			{
				_sipProjeKodu = value;
				OnPropertyChanged("SipProjeKodu");
			}
		}
		public string SipProjeAdi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipProjeAdi
		{
			get { return _sipProjeAdi; }
			set
			{
				_sipProjeAdi = value;
				OnPropertyChanged("SipProjeAdi");
			}
		}
		public string SipAciklama1        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipAciklama1
		{
			get { return _sipAciklama1; }
			set
			{
				_sipAciklama1 = value;
				OnPropertyChanged("SipAciklama1");
			}
		}
		public string SipAciklama2        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipAciklama2
		{
			get { return _sipAciklama2; }
			set
			{
				_sipAciklama2 = value;
				OnPropertyChanged("SipAciklama2");
			}
		}
		/// <summary>
		/// Accepts any text, including null or an empty string, and raises the notification
		/// regardless.
		/// </summary>
		public string SipVadeTarihi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipVadeTarihi
		{
			get { return _sipVadeTarihi; }
			set
			{
				_sipVadeTarihi = value;
				OnPropertyChanged("SipVadeTarihi");
			}
		}
		/// <summary>
		/// int? day count kept apart from SipVadeTarihi; setting one does not recalculate the
		/// other.
		/// </summary>
		public int? SipVadeGun        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipVadeGun
		{
			get { return _sipVadeGun; }
			set
			{
				_sipVadeGun = value;
				OnPropertyChanged("SipVadeGun");
			}
		}
		/// <summary>
		/// SipDurum, SipDurumNo and SipDurumAdi are three separate slots; assigning one leaves the
		/// other two untouched.
		/// </summary>
		public string SipDurum        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipDurum
		{
			get { return _sipDurum; }
			set
			{
				_sipDurum = value;
				OnPropertyChanged("SipDurum");
			}
		}
		/// <summary>
		/// Same 0 to 255 range as SipCinsNo.
		/// </summary>
		public byte? SipDurumNo        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipDurumNo
		{
			get { return _sipDurumNo; }
			set
			{
				_sipDurumNo = value;
				OnPropertyChanged("SipDurumNo");
			}
		}
		public string SipTeslimTurAdi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipTeslimTurAdi
		{
			get { return _sipTeslimTurAdi; }
			set
			{
				_sipTeslimTurAdi = value;
				OnPropertyChanged("SipTeslimTurAdi");
			}
		}
		public string SipSorumluKodu        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipSorumluKodu
		{
			get { return _sipSorumluKodu; }
			set
			{
				_sipSorumluKodu = value;
				OnPropertyChanged("SipSorumluKodu");
			}
		}
		public string SipSorumluIsmi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipSorumluIsmi
		{
			get { return _sipSorumluIsmi; }
			set
			{
				_sipSorumluIsmi = value;
				OnPropertyChanged("SipSorumluIsmi");
			}
		}
		public string SipOdemePlaniAdi        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipOdemePlaniAdi
		{
			get { return _sipOdemePlaniAdi; }
			set
			{
				_sipOdemePlaniAdi = value;
				OnPropertyChanged("SipOdemePlaniAdi");
			}
		}
		/// <summary>
		/// Each discount slot raises its own notification only, so a view showing a combined
		/// discount must listen to all six names.
		/// </summary>
		public double? SipIskontoYuzde1        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskontoYuzde1
		{
			get { return _sipIskontoYuzde1; }
			set
			{
				_sipIskontoYuzde1 = value;
				OnPropertyChanged("SipIskontoYuzde1");
			}
		}
		public double? SipIskontoYuzde2        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskontoYuzde2
		{
			get { return _sipIskontoYuzde2; }
			set
			{
				_sipIskontoYuzde2 = value;
				OnPropertyChanged("SipIskontoYuzde2");
			}
		}
		public double? SipIskontoYuzde3        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskontoYuzde3
		{
			get { return _sipIskontoYuzde3; }
			set
			{
				_sipIskontoYuzde3 = value;
				OnPropertyChanged("SipIskontoYuzde3");
			}
		}
		public double? SipIskontoYuzde4        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskontoYuzde4
		{
			get { return _sipIskontoYuzde4; }
			set
			{
				_sipIskontoYuzde4 = value;
				OnPropertyChanged("SipIskontoYuzde4");
			}
		}
		public double? SipIskontoYuzde5        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskontoYuzde5
		{
			get { return _sipIskontoYuzde5; }
			set
			{
				_sipIskontoYuzde5 = value;
				OnPropertyChanged("SipIskontoYuzde5");
			}
		}
		public double? SipIskontoYuzde6        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipIskontoYuzde6
		{
			get { return _sipIskontoYuzde6; }
			set
			{
				_sipIskontoYuzde6 = value;
				OnPropertyChanged("SipIskontoYuzde6");
			}
		}
		/// <summary>
		/// The expense percentages work like the discount slots: four separate nullable values,
		/// none combined here.
		/// </summary>
		public double? SipMasrafYuzde1        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipMasrafYuzde1
		{
			get { return _sipMasrafYuzde1; }
			set
			{
				_sipMasrafYuzde1 = value;
				OnPropertyChanged("SipMasrafYuzde1");
			}
		}
		public double? SipMasrafYuzde2        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipMasrafYuzde2
		{
			get { return _sipMasrafYuzde2; }
			set
			{
				_sipMasrafYuzde2 = value;
				OnPropertyChanged("SipMasrafYuzde2");
			}
		}
		public double? SipMasrafYuzde3        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipMasrafYuzde3
		{
			get { return _sipMasrafYuzde3; }
			set
			{
				_sipMasrafYuzde3 = value;
				OnPropertyChanged("SipMasrafYuzde3");
			}
		}
		/// <summary>
		/// Last property; a new property added after it needs its own backing field, a setter that
		/// assigns it, and an OnPropertyChanged call with its exact name to behave like the rest.
		/// </summary>
		public double? SipMasrafYuzde4        //dalsanor.mobile.Models.Mobil.Rpr_siparisHareketleriYonetimi.SipMasrafYuzde4
		{
			get { return _sipMasrafYuzde4; }
			set
			{
				_sipMasrafYuzde4 = value;
				OnPropertyChanged("SipMasrafYuzde4");
			}
		}
	}
}
