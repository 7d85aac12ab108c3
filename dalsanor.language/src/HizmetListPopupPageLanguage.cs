/*
 * Holds the Turkish default texts for a service list popup: column captions, a search hint and a
 * search button caption. Each setter stores the value and raises PropertyChanged with the
 * property's name so bound views refresh.
 */
using System.ComponentModel;
namespace dalsanor.language.Mobile
{
  public class HizmetListPopupPageLanguage :INotifyPropertyChanged
  {
    string _hizmetKoduCaption = "Kodu";
    public string HizmetKoduCaption
    {
      get
      {
        return _hizmetKoduCaption; 
      }
      set
      {
        _hizmetKoduCaption = value;
        OnPropertyChanged("HizmetKoduCaption");
      }
    }

    string _hizmetIsmiCation = "İsmi";
    /// <summary>
    /// The property is spelled HizmetIsmiCation; bindings and the name raised below must match that
    /// exact spelling.
    /// </summary>
    public string HizmetIsmiCation
    {
      get
      {
        return _hizmetIsmiCation; 
      }
      set
      {
        _hizmetIsmiCation = value;
        OnPropertyChanged("HizmetIsmiCation");
      }
    }
    string _hizmetBirim = "Birimi";
    public string HizmetBirim
    {
      get
      {
        return _hizmetBirim;
      }
      set
      {
        _hizmetBirim = value;
        OnPropertyChanged("HizmetBirim");
      }
    }

    /// <summary>
    /// Holds the search filter hint; a new value is stored as given and raised even when unchanged.
    /// </summary>
    string _aramaFiltre = "Hizmet Kod / İsim";
    public string AramaFiltre
    {
      get
      {
        return _aramaFiltre;
      }
      set
      {
        _aramaFiltre = value;
        OnPropertyChanged("AramaFiltre");
      }
    }

    string _btnAramaCaption = "Ara";
    public string BtnAramaCaption
    {
      get
      {
        return _btnAramaCaption;
      }
      set
      {
        _btnAramaCaption = value;
        OnPropertyChanged("BtnAramaCaption");
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(
           [System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
    {
      // Skipped when nothing is subscribed; otherwise listeners run synchronously, before the
      // setter returns.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  
}
