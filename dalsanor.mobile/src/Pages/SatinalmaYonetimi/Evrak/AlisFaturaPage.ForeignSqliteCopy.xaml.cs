/*
 * Code-behind for a purchase-invoice page. It keeps line-entry values in static properties shared
 * by every instance of the page, reads a unit price from the local SQLite DopingliMalzeme table,
 * and shows errors as alerts. It also builds a line template in code: a three-column Grid whose
 * labels bind to the row item's Sth* fields, while captions and the decimal-places setting come
 * from MyAlisFatura's BindingContext. Resource lookups go to the page first and then to the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using dalsanor.mobile.MarkupExtension;
using dalsanor.mobile.Context;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.Commands;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using dalsanor.mobile.Services;
using DevExpress.XamarinForms.Editors;
using dalsanor.mobile.ModelConverters;
using dalsanor.mobile.Utils;
using dalsanor.mobile.Cihaz;
using dalsanor.mobile.ExtendedControl;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlisFaturaPage : ContentPage
	{
		/// <summary>
		/// These are static, so every AlisFaturaPage instance reads and writes the same values.
		/// BirimFiyatHesapla uses its own parameter named cmbStkId, not this property.
		/// </summary>
		public static string cmbStkId { get; set; }
		public static string txtMiktar { get; set; }
		public static decimal? MalzemeFiyati { get; set; }
		public static decimal? BirimFiyati { get; set; }
		public static decimal? ToplamTutar { get; set; }
		public static string txtLotNo { get; set; }
		public static string txtPartiKodu { get; set; }
		public static bool TabloButonuAktifMi { get; set; }
		public static bool TabloAktifMi { get; set; }
		public static decimal? StokIskontoTutari { get; set; }
		public static long? LotEvrakId { get; set; }
		public static decimal VergiOran { get; set; }
		public static Guid? RenkId { get; set; }
		public static Guid? BedenId { get; set; }
		public static int? MaliyetHesaplamaTipi { get; set; }
		public static int? SiraNo { get; set; }
		public static decimal? Tutar { get; set; }

		/// <summary>
		/// With no explicit values, Stok is 0, StokAltGrup is 1 and StokGrup is 2.
		/// </summary>
		public enum GorunurTipMaddeNo
		{
			Stok,
			StokAltGrup,
			StokGrup
		}

		/// <summary>
		/// This enum follows the same order as GorunurTipMaddeNo and adds Normal as 3.
		/// </summary>
		public enum StokHareketSatirTipi
		{
			Stok,
			StokAltGrup,
			StokGrup,
			Normal

		}

		public AlisFaturaPage()
        {
			InitializeComponent();
		}


		#region Kodlar


		/// <summary>
		/// The finally block hides the popup whether Show succeeds or throws. Because the alert is
		/// awaited first, the popup stays up until the user closes the alert.
		/// </summary>
		public async Task PageLoad()
		{
			try
			{
				LoadingPopup.Show();
			}
			catch (Exception ex)
			{

				// The inner exception's message is shown when there is one; otherwise the outer
				// message is used.
				await DisplayAlert("Hata", ex.InnerException?.Message ?? ex.Message, "Tamam");
			}
			finally
			{
				LoadingPopup.Hide();
			}

		}

		/// <summary>
		/// Returns 0 for a null, empty or whitespace id, and also for a non-empty id with no
		/// matching row.
		/// </summary>
		public decimal? BirimFiyatHesapla(string cmbStkId)
		{
			if (!string.IsNullOrWhiteSpace(cmbStkId))
			{
				// The whole table is loaded into memory and then filtered with LINQ to Objects.
				List<DopingliMalzeme> LocalMlzTable = SQLConnection.Table<DopingliMalzeme>().ToList();
				Guid locGuid;
				// If the id parses as a Guid, it is used as given. Otherwise the id comes from
				// _Sender.CommandParameter, which becomes null when that value is not a string.
				string locStkID = Guid.TryParse(cmbStkId, out locGuid) ? cmbStkId : _Sender.CommandParameter as string;
				// This is an exact, case-sensitive string comparison against StkId, and the first
				// match wins.
				var result = (from t in LocalMlzTable where t.StkId == locStkID select t).FirstOrDefault();
				return result != null ? result.BirimFiyat : 0;

			}
			else
				return 0;
		}

		/// <summary>
		/// Because the method is async void, callers cannot await it. Every exception is caught
		/// here and shown as an alert.
		/// </summary>
		public async void StokSeciniz()
		{

			try
			{
				// Only null or empty fails this check. A whitespace-only StokKodu passes.
				if (!string.IsNullOrEmpty(MyAlisFatura.StokKodu))
				{

				}
				else
				{
					// The exception is thrown only so that the catch block below shows it.
					throw new Exception("Lütfen stok seçiniz.");
				}

			}
			catch (Exception ex)
			{

				await DisplayAlert("Hata", ex.InnerException?.Message ?? ex.Message, "Tamam");
			}


		}

		#endregion

		#region Satır Şablonu

		private View SatirSablonuOlustur()
		{
			var anaGrid = new Grid();
			// The columns are in a 2:1:7 ratio: caption, colon and value. For example, 100 units
			// of leftover width split into 20, 10 and 70.
			anaGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			anaGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			anaGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });
			for (int i = 0; i < 6; i++)
				anaGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			// Six auto-height rows hold the content. The seventh row is fixed at 1 unit and holds
			// the separator frame.
			anaGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

			var satirTipi = new Label
			{
				TextColor = Color.DarkRed,
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
				FontAttributes = FontAttributes.Bold
			};
			Grid.SetRow(satirTipi, 0);
			Grid.SetColumnSpan(satirTipi, 3);
			// The converter is resolved when the template is built, so a missing key fails here,
			// not at binding time.
			satirTipi.SetBinding(Label.TextProperty, new Binding("SthSatirTipi", converter: (IValueConverter)KaynakBul("StokHareketSatirTipiConverter")));
			anaGrid.Children.Add(satirTipi);

			var stokIsmi = new Label
			{
				TextColor = Color.Black,
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
				FontAttributes = FontAttributes.Bold
			};
			Grid.SetRow(stokIsmi, 1);
			Grid.SetColumnSpan(stokIsmi, 3);
			stokIsmi.SetBinding(Label.TextProperty, new Binding("SthStokIsmi"));
			anaGrid.Children.Add(stokIsmi);

			// Captions use MyAlisFatura as their source, so the path resolves against that
			// element's BindingContext instead of the row item.
			SablonEtiketi(anaGrid, 2, 0).SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.StokKodu", source: MyAlisFatura));
			SablonEtiketi(anaGrid, 2, 1).Text = ":";
			SablonEtiketi(anaGrid, 2, 2).SetBinding(Label.TextProperty, new Binding("SthStokKodu"));

			SablonEtiketi(anaGrid, 3, 0).SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.Miktar", source: MyAlisFatura));
			SablonEtiketi(anaGrid, 3, 1).Text = ":";

			var miktarGrid = new Grid();
			Grid.SetRow(miktarGrid, 3);
			Grid.SetColumn(miktarGrid, 2);
			miktarGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			miktarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			miktarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			SablonEtiketi(miktarGrid, 0, 0).SetBinding(Label.TextProperty, new Binding("SthMiktar"));
			SablonEtiketi(miktarGrid, 0, 1).SetBinding(Label.TextProperty, new Binding("SthBirimAd"));
			anaGrid.Children.Add(miktarGrid);

			SablonEtiketi(anaGrid, 4, 0).SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.PartiKodu", source: MyAlisFatura));
			SablonEtiketi(anaGrid, 4, 1).Text = ":";

			// Row 4 puts party code and lot number side by side inside a nested four-column grid.
			var partiGrid = DortSutunluGrid(4);
			SablonEtiketi(partiGrid, 0, 0).SetBinding(Label.TextProperty, new Binding("SthPartiKodu"));
			SablonEtiketi(partiGrid, 0, 1).SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.LotNo", source: MyAlisFatura));
			SablonEtiketi(partiGrid, 0, 2).Text = ":";
			SablonEtiketi(partiGrid, 0, 3).SetBinding(Label.TextProperty, new Binding("SthLotNo"));
			anaGrid.Children.Add(partiGrid);

			SablonEtiketi(anaGrid, 5, 0).SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.BirimFiyat", source: MyAlisFatura));
			SablonEtiketi(anaGrid, 5, 1).Text = ":";

			var fiyatGrid = DortSutunluGrid(5);
			// Amounts go through OndalikBaglama so they are formatted with the user's
			// decimal-place count.
			SablonEtiketi(fiyatGrid, 0, 0).SetBinding(Label.TextProperty, OndalikBaglama("SthBirimFiyat"));
			SablonEtiketi(fiyatGrid, 0, 1).SetBinding(Label.TextProperty, new Binding("BindingContext.LangView.Tutar", source: MyAlisFatura));
			SablonEtiketi(fiyatGrid, 0, 2).Text = ":";
			SablonEtiketi(fiyatGrid, 0, 3).SetBinding(Label.TextProperty, OndalikBaglama("SthTutar"));
			anaGrid.Children.Add(fiyatGrid);

			var ayirac = new Frame
			{
				OutlineColor = Color.Silver,
				HasShadow = true,
				HeightRequest = 1
			};
			Grid.SetRow(ayirac, 6);
			Grid.SetColumnSpan(ayirac, 3);
			anaGrid.Children.Add(ayirac);

			return anaGrid;
		}

		/// <summary>
		/// Creates a black 11-point label, places it at the given cell and adds it to the grid. The
		/// label is returned so the caller can set its text or binding.
		/// </summary>
		private static Label SablonEtiketi(Grid grid, int satir, int sutun)
		{
			var etiket = new Label { TextColor = Color.Black, FontSize = 11 };
			Grid.SetRow(etiket, satir);
			Grid.SetColumn(etiket, sutun);
			grid.Children.Add(etiket);
			return etiket;
		}

		/// <summary>
		/// The nested grid sits in column 2 of the given parent row. Its four columns are in a
		/// 4:2:1:3 ratio, which is 40%, 20%, 10% and 30% of its width.
		/// </summary>
		private static Grid DortSutunluGrid(int satir)
		{
			var grid = new Grid();
			Grid.SetRow(grid, satir);
			Grid.SetColumn(grid, 2);
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
			return grid;
		}

		/// <summary>
		/// The converter receives two values in this order: the row's value at yol, then
		/// DecimalHaneSayisi from MyAlisFatura's BindingContext.
		/// </summary>
		private MultiBinding OndalikBaglama(string yol)
		{
			return new MultiBinding
			{
				Converter = (IMultiValueConverter)KaynakBul("DecimalPlaceStringFormatConverter"),
				Bindings =
				{
					new Binding(yol),
					new Binding("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MyAlisFatura)
				}
			};
		}

		/// <summary>
		/// The page's own Resources are checked first. If the key is not there, the application
		/// dictionary's indexer is used, which throws KeyNotFoundException when the key is absent.
		/// </summary>
		private object KaynakBul(string anahtar)
		{
			if (Resources != null && Resources.TryGetValue(anahtar, out object kaynak))
				return kaynak;
			return Application.Current.Resources[anahtar];
		}

		#endregion

	}
}
