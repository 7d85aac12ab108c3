using Xamarin.Forms;

namespace dalsanor.mobile.Pages.StokYonetimi.Evrak {
    /// <summary>
    /// KombineUretimPage
    /// </summary>
  public partial class KombineUretimPage : global::Xamarin.Forms.ContentPage {
      private object LoadGrupDataTemplate () {
          var satirGrid = new Grid ();
          satirGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
          satirGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
          satirGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });
          satirGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (3, GridUnitType.Star) });
          satirGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (7, GridUnitType.Star) });

          var grupAdiLabel = new Label ();
          grupAdiLabel.TextColor = Color.Black;
          Grid.SetRow (grupAdiLabel, 0);
          Grid.SetColumnSpan (grupAdiLabel, 2);
          grupAdiLabel.SetBinding (Label.TextProperty, new Binding ("GrupAdi"));
          grupAdiLabel.FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label));
          grupAdiLabel.FontAttributes = FontAttributes.Bold;
          grupAdiLabel.LineBreakMode = LineBreakMode.WordWrap;
          satirGrid.Children.Add (grupAdiLabel);

          var grupKoduBaslikLabel = new Label ();
          grupKoduBaslikLabel.TextColor = Color.Black;
          Grid.SetRow (grupKoduBaslikLabel, 1);
          Grid.SetColumn (grupKoduBaslikLabel, 0);
          grupKoduBaslikLabel.SetBinding (Label.TextProperty, new Binding ("BindingContext.LangView.GrupKodu", source: this.FindByName<object> ("MyKombineUretim")));
          grupKoduBaslikLabel.FontSize = 11;
          satirGrid.Children.Add (grupKoduBaslikLabel);

          var grupKoduLabel = new Label ();
          grupKoduLabel.TextColor = Color.Black;
          Grid.SetRow (grupKoduLabel, 1);
          Grid.SetColumn (grupKoduLabel, 1);
          grupKoduLabel.SetBinding (Label.TextProperty, new Binding ("GrupKodu"));
          grupKoduLabel.FontSize = 11;
          satirGrid.Children.Add (grupKoduLabel);

          var ayiracFrame = new Frame ();
          ayiracFrame.OutlineColor = Color.Silver;
          Grid.SetRow (ayiracFrame, 2);
          Grid.SetColumnSpan (ayiracFrame, 2);
          ayiracFrame.HasShadow = true;
          ayiracFrame.HeightRequest = 1d;
          satirGrid.Children.Add (ayiracFrame);

          var viewCell = new ViewCell ();
          viewCell.View = satirGrid;
          return viewCell;
      }
  }
}
