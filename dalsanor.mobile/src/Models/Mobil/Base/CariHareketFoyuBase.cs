/*
 * Holds one record of named text, date, whole-number and decimal values as a plain bindable
 * object, for use by user interface or other code that watches for changes. Every property is a
 * private field paired with a public property. Each setter stores the value first and then calls
 * OnPropertyChanged with that property's name. Listeners attached to PropertyChanged therefore
 * read the new value when they handle the event. No validation or conversion happens here, so
 * whatever the caller assigns, including null, is kept as given.
 */
using System;
namespace dalsanor.mobile.Models.Mobil.Base
{
	/// <summary>
	/// Serves as a base for other model classes. A subclass can override OnPropertyChanged to react
	/// to any field change, because every setter routes through it.
	/// </summary>
	public class CariHareketFoyuBase : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Text fields start as null until set, and the setters never replace null with another
		/// value.
		/// </summary>
		private string chaKayitNo;
		public string ChaKayitNo
		{
			get => chaKayitNo;
			// The setter does not compare the new value with the old one. Assigning the same value
			// twice raises PropertyChanged twice, so handlers may run for a change that did
			// nothing.
			set
			{
				this.chaKayitNo = value;
				OnPropertyChanged(nameof(ChaKayitNo));
			}
		}
		/// <summary>
		/// The date, number and amount properties are nullable, so "not set" (null) stays distinct
		/// from a real zero or default date. Bound views must handle null.
		/// </summary>
		private DateTime? chaTarih;
		public DateTime? ChaTarih
		{
			get => chaTarih;
			set
			{
				this.chaTarih = value;
				OnPropertyChanged(nameof(ChaTarih));
			}
		}
		private DateTime? chaVadeTarih;
		public DateTime? ChaVadeTarih
		{
			get => chaVadeTarih;
			set
			{
				this.chaVadeTarih = value;
				OnPropertyChanged(nameof(ChaVadeTarih));
			}
		}
		private string chaEvrakTipi;
		public string ChaEvrakTipi
		{
			get => chaEvrakTipi;
			set
			{
				this.chaEvrakTipi = value;
				OnPropertyChanged(nameof(ChaEvrakTipi));
			}
		}
		private string chaFaturaOdemeDurum;
		public string ChaFaturaOdemeDurum
		{
			get => chaFaturaOdemeDurum;
			set
			{
				this.chaFaturaOdemeDurum = value;
				OnPropertyChanged(nameof(ChaFaturaOdemeDurum));
			}
		}
		private string chaCinsi;
		public string ChaCinsi
		{
			get => chaCinsi;
			set
			{
				this.chaCinsi = value;
				OnPropertyChanged(nameof(ChaCinsi));
			}
		}
		private string chaCariKodu;
		public string ChaCariKodu
		{
			get => chaCariKodu;
			set
			{
				this.chaCariKodu = value;
				OnPropertyChanged(nameof(ChaCariKodu));
			}
		}
		private string chaCariIsmi;
		public string ChaCariIsmi
		{
			get => chaCariIsmi;
			set
			{
				this.chaCariIsmi = value;
				OnPropertyChanged(nameof(ChaCariIsmi));
			}
		}
		private string chaEvrakSeri;
		public string ChaEvrakSeri
		{
			get => chaEvrakSeri;
			set
			{
				this.chaEvrakSeri = value;
				OnPropertyChanged(nameof(ChaEvrakSeri));
			}
		}
		/// <summary>
		/// Kept as a whole number, unlike the text-typed ChaEvrakSeri and ChaBelgeNo just around
		/// it.
		/// </summary>
		private int? chaEvrakSira;
		public int? ChaEvrakSira
		{
			get => chaEvrakSira;
			set
			{
				this.chaEvrakSira = value;
				OnPropertyChanged(nameof(ChaEvrakSira));
			}
		}
		private string chaBelgeNo;
		public string ChaBelgeNo
		{
			get => chaBelgeNo;
			set
			{
				this.chaBelgeNo = value;
				OnPropertyChanged(nameof(ChaBelgeNo));
			}
		}
		private string chaNormalIade;
		public string ChaNormalIade
		{
			get => chaNormalIade;
			set
			{
				this.chaNormalIade = value;
				OnPropertyChanged(nameof(ChaNormalIade));
			}
		}
		private string chaBorcAlacak;
		public string ChaBorcAlacak
		{
			get => chaBorcAlacak;
			set
			{
				this.chaBorcAlacak = value;
				OnPropertyChanged(nameof(ChaBorcAlacak));
			}
		}
		/// <summary>
		/// The amount properties come in parallel groups with the Ana, Alt and Orj prefixes. No
		/// property here computes one group from another or any balance from the Borc and Alacak
		/// values, so whoever fills the object must keep them consistent.
		/// </summary>
		private double? chaAnaDovizBorc;
		public double? ChaAnaDovizBorc
		{
			get => chaAnaDovizBorc;
			set
			{
				this.chaAnaDovizBorc = value;
				OnPropertyChanged(nameof(ChaAnaDovizBorc));
			}
		}
		private double? chaAnaDovizAlacak;
		public double? ChaAnaDovizAlacak
		{
			get => chaAnaDovizAlacak;
			set
			{
				this.chaAnaDovizAlacak = value;
				OnPropertyChanged(nameof(ChaAnaDovizAlacak));
			}
		}
		private double? chaAnaDovizBorcBakiye;
		public double? ChaAnaDovizBorcBakiye
		{
			get => chaAnaDovizBorcBakiye;
			set
			{
				this.chaAnaDovizBorcBakiye = value;
				OnPropertyChanged(nameof(ChaAnaDovizBorcBakiye));
			}
		}
		private double? chaAnaDovizAlacakBakiye;
		public double? ChaAnaDovizAlacakBakiye
		{
			get => chaAnaDovizAlacakBakiye;
			set
			{
				this.chaAnaDovizAlacakBakiye = value;
				OnPropertyChanged(nameof(ChaAnaDovizAlacakBakiye));
			}
		}
		/// <summary>
		/// Within the Alt and Orj groups, the rate property holds a double beside the amounts.
		/// Nothing in this class multiplies by it.
		/// </summary>
		private double? chaAltDovizKuru;
		public double? ChaAltDovizKuru
		{
			get => chaAltDovizKuru;
			set
			{
				this.chaAltDovizKuru = value;
				OnPropertyChanged(nameof(ChaAltDovizKuru));
			}
		}
		private double? chaAltDovizBorc;
		public double? ChaAltDovizBorc
		{
			get => chaAltDovizBorc;
			set
			{
				this.chaAltDovizBorc = value;
				OnPropertyChanged(nameof(ChaAltDovizBorc));
			}
		}
		private double? chaAltDovizAlacak;
		public double? ChaAltDovizAlacak
		{
			get => chaAltDovizAlacak;
			set
			{
				this.chaAltDovizAlacak = value;
				OnPropertyChanged(nameof(ChaAltDovizAlacak));
			}
		}
		private double? chaAltDovizBorcBakiye;
		public double? ChaAltDovizBorcBakiye
		{
			get => chaAltDovizBorcBakiye;
			set
			{
				this.chaAltDovizBorcBakiye = value;
				OnPropertyChanged(nameof(ChaAltDovizBorcBakiye));
			}
		}
		private double? chaAltDovizAlacakBakiye;
		public double? ChaAltDovizAlacakBakiye
		{
			get => chaAltDovizAlacakBakiye;
			set
			{
				this.chaAltDovizAlacakBakiye = value;
				OnPropertyChanged(nameof(ChaAltDovizAlacakBakiye));
			}
		}
		private double? chaOrjDovizKur;
		public double? ChaOrjDovizKur
		{
			get => chaOrjDovizKur;
			set
			{
				this.chaOrjDovizKur = value;
				OnPropertyChanged(nameof(ChaOrjDovizKur));
			}
		}
		private double? chaOrjDovizBorc;
		public double? ChaOrjDovizBorc
		{
			get => chaOrjDovizBorc;
			set
			{
				this.chaOrjDovizBorc = value;
				OnPropertyChanged(nameof(ChaOrjDovizBorc));
			}
		}
		private double? chaOrjDovizAlacak;
		public double? ChaOrjDovizAlacak
		{
			get => chaOrjDovizAlacak;
			set
			{
				this.chaOrjDovizAlacak = value;
				OnPropertyChanged(nameof(ChaOrjDovizAlacak));
			}
		}
		private double? chaOrjDovizBorcBakiye;
		public double? ChaOrjDovizBorcBakiye
		{
			get => chaOrjDovizBorcBakiye;
			set
			{
				this.chaOrjDovizBorcBakiye = value;
				OnPropertyChanged(nameof(ChaOrjDovizBorcBakiye));
			}
		}
		private double? chaOrjDovizAlacakBakiye;
		public double? ChaOrjDovizAlacakBakiye
		{
			get => chaOrjDovizAlacakBakiye;
			set
			{
				this.chaOrjDovizAlacakBakiye = value;
				OnPropertyChanged(nameof(ChaOrjDovizAlacakBakiye));
			}
		}
		private double? chaSthBurutAgirlik;
		public double? ChaSthBurutAgirlik
		{
			get => chaSthBurutAgirlik;
			set
			{
				this.chaSthBurutAgirlik = value;
				OnPropertyChanged(nameof(ChaSthBurutAgirlik));
			}
		}
		private double? chaSthNetAgirlik;
		public double? ChaSthNetAgirlik
		{
			get => chaSthNetAgirlik;
			set
			{
				this.chaSthNetAgirlik = value;
				OnPropertyChanged(nameof(ChaSthNetAgirlik));
			}
		}
		/// <summary>
		/// Stays null while nothing is subscribed. OnPropertyChanged's null-conditional call then
		/// makes each setter a plain field store.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Setters pass nameof explicitly, so the CallerMemberName default only takes effect when a
		/// caller gives no argument. A subclass calling OnPropertyChanged() inside a property
		/// setter gets that property's name; a call from a method gets the method's name instead.
		/// </summary>
		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
		{
			// The sender is always this instance, and a new args object is built for every
			// notification.
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
}
