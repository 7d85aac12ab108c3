/*
 * Builds in code the row layout for each order line in a list on this page. The layout is a grid
 * showing stock name, code, quantity with unit, unit price and total, each value with a caption
 * and a colon. Values bind to the row's own item. Captions and the decimal-place setting bind
 * through MySiparis's BindingContext, so they come from the page-level view model. Price and total
 * pass through a multi-value converter looked up by key, first in the page resources and then in
 * the application's.
 */
using dalsanor.architecture.Services;
using ZXing.Net.Mobile.Forms;
using Xamarin.Forms;
using System;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi;
using dalsanor.mobile.Models;
using Xamarin.Essentials;

namespace dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak
{
	public partial class VerilenSiparisPage : ContentPage
	{
		/// <summary>
		/// Each read returns a new DataTemplate that calls LoadSiparisItemTemplate whenever a row
		/// view is needed, so every row gets its own grid and labels.
		/// </summary>
		private DataTemplate SiparisItemTemplate => new DataTemplate (LoadSiparisItemTemplate);

		private View LoadSiparisItemTemplate ()
		{
			var grid = new Grid ();
			// Widths are in a 2:1:7 ratio, so a 300-unit row gives the caption 60, the colon 30
			// and the value 210.
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (7, GridUnitType.Star) });
			// Five auto-height rows hold name, code, quantity, price and total; the sixth, one
			// unit high, holds the divider frame.
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });

			var stokIsmi = new Label {
				FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
				FontAttributes = FontAttributes.Bold,
				TextColor = Color.Black
			};
			// Plain paths resolve against the row item, which is the template view's
			// BindingContext.
			stokIsmi.SetBinding (Label.TextProperty, "SipStokIsmi");
			Grid.SetRow (stokIsmi, 0);
			Grid.SetColumnSpan (stokIsmi, 3);
			grid.Children.Add (stokIsmi);

			var stokKoduBaslik = new Label { FontSize = 11, TextColor = Color.Black };
			// With MySiparis as source, the path starts from that element's BindingContext and
			// reads the localized caption from LangView; without the source it would be looked up
			// on the order line.
			stokKoduBaslik.SetBinding (Label.TextProperty, new Binding ("BindingContext.LangView.StokKodu", source: MySiparis));
			Grid.SetRow (stokKoduBaslik, 1);
			Grid.SetColumn (stokKoduBaslik, 0);
			grid.Children.Add (stokKoduBaslik);

			var stokKoduAyrac = new Label { Text = ":", FontSize = 11 };
			Grid.SetRow (stokKoduAyrac, 1);
			Grid.SetColumn (stokKoduAyrac, 1);
			grid.Children.Add (stokKoduAyrac);

			var stokKodu = new Label { FontSize = 11, TextColor = Color.Black };
			stokKodu.SetBinding (Label.TextProperty, "SipStokKodu");
			Grid.SetRow (stokKodu, 1);
			Grid.SetColumn (stokKodu, 2);
			grid.Children.Add (stokKodu);

			var miktarBaslik = new Label { FontSize = 11, TextColor = Color.Black };
			miktarBaslik.SetBinding (Label.TextProperty, new Binding ("BindingContext.LangView.Miktar", source: MySiparis));
			Grid.SetRow (miktarBaslik, 2);
			Grid.SetColumn (miktarBaslik, 0);
			grid.Children.Add (miktarBaslik);

			var miktarAyrac = new Label { Text = ":", FontSize = 11, TextColor = Color.Black };
			Grid.SetRow (miktarAyrac, 2);
			Grid.SetColumn (miktarAyrac, 1);
			grid.Children.Add (miktarAyrac);

			// The nested grid's two auto-width columns place the unit directly after the quantity,
			// each sized to its text.
			var miktarGrid = new Grid ();
			Grid.SetRow (miktarGrid, 2);
			Grid.SetColumn (miktarGrid, 2);
			miktarGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			miktarGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
			miktarGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });

			var miktar = new Label { FontSize = 11 };
			miktar.SetBinding (Label.TextProperty, "SipMiktar");
			Grid.SetRow (miktar, 0);
			Grid.SetColumn (miktar, 0);
			miktarGrid.Children.Add (miktar);

			var birim = new Label { FontSize = 11 };
			birim.SetBinding (Label.TextProperty, "SipBirimAd");
			Grid.SetRow (birim, 0);
			Grid.SetColumn (birim, 1);
			miktarGrid.Children.Add (birim);

			grid.Children.Add (miktarGrid);

			var fiyatBaslik = new Label { FontSize = 11, TextColor = Color.Black };
			fiyatBaslik.SetBinding (Label.TextProperty, new Binding ("BindingContext.LangView.Sfiyat", source: MySiparis));
			Grid.SetRow (fiyatBaslik, 3);
			Grid.SetColumn (fiyatBaslik, 0);
			grid.Children.Add (fiyatBaslik);

			var fiyatAyrac = new Label { Text = ":", FontSize = 11, TextColor = Color.Black };
			Grid.SetRow (fiyatAyrac, 3);
			Grid.SetColumn (fiyatAyrac, 1);
			grid.Children.Add (fiyatAyrac);

			var birimFiyat = new Label { FontSize = 11, TextColor = Color.Black };
			Grid.SetRow (birimFiyat, 3);
			Grid.SetColumn (birimFiyat, 2);
			// The converter receives the unit price first and the user's decimal place count
			// second, and formats the price from both.
			birimFiyat.SetBinding (Label.TextProperty, new MultiBinding {
				Converter = (IMultiValueConverter)FindResource ("DecimalPlaceStringFormatConverter"),
				Bindings = {
					new Binding ("SipBirimFiyat"),
					new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MySiparis)
				}
			});
			grid.Children.Add (birimFiyat);

			var tutarBaslik = new Label { FontSize = 11, TextColor = Color.Black };
			tutarBaslik.SetBinding (Label.TextProperty, new Binding ("BindingContext.LangView.Tutar", source: MySiparis));
			Grid.SetRow (tutarBaslik, 4);
			Grid.SetColumn (tutarBaslik, 0);
			grid.Children.Add (tutarBaslik);

			var tutarAyrac = new Label { Text = ":", FontSize = 11, TextColor = Color.Black };
			Grid.SetRow (tutarAyrac, 4);
			Grid.SetColumn (tutarAyrac, 1);
			grid.Children.Add (tutarAyrac);

			var tutar = new Label { FontSize = 11, TextColor = Color.Black };
			Grid.SetRow (tutar, 4);
			Grid.SetColumn (tutar, 2);
			// Same converter and decimal-place binding as the unit price, applied to the line
			// total.
			tutar.SetBinding (Label.TextProperty, new MultiBinding {
				Converter = (IMultiValueConverter)FindResource ("DecimalPlaceStringFormatConverter"),
				Bindings = {
					new Binding ("SipTutar"),
					new Binding ("BindingContext.Myparams.KullaniciParams.DecimalHaneSayisi", source: MySiparis)
				}
			});
			grid.Children.Add (tutar);

			// A one-unit-high frame with a silver border draws the separator line under each row.
			var ayirici = new Frame {
				BorderColor = Color.Silver,
				HasShadow = true,
				HeightRequest = 1
			};
			Grid.SetRow (ayirici, 5);
			Grid.SetColumnSpan (ayirici, 3);
			grid.Children.Add (ayirici);

			return grid;
		}

		/// <summary>
		/// Looks in the page dictionary first so a page-level resource overrides an application one
		/// with the same key; it returns null only when the page misses and Application.Current is
		/// null.
		/// </summary>
		private object FindResource (string key)
		{
			if (Resources != null && Resources.TryGetValue (key, out var value))
				return value;
			return Application.Current?.Resources [key];
		}
	}
}
