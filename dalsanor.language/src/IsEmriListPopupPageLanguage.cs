/*
 * Holds the Turkish default texts for a work-order list popup: a filter hint, a search button
 * caption and three field labels. Setters store the new text and raise PropertyChanged with the
 * property's name, so bound controls refresh.
 */
using System.ComponentModel;
namespace dalsanor.language.Mobile
{
  public class IsEmriListPopupPageLanguage :INotifyPropertyChanged
  {
    string txtKodIsimFiltre = "Kod/İsim";
    public string TxtKodIsimFiltre
    {
      get
      {
        return txtKodIsimFiltre; }
      // The compact one-line setter follows the same order as the longer ones: the field is stored
      // first, then the event is raised.
      set { txtKodIsimFiltre = value; OnPropertyChanged("TxtKodIsimFiltre"); }
    }

    string btnAraCaption = "Ara";
    public string BtnAraCaption { get
                                   { return btnAraCaption; }
        set { btnAraCaption = value; OnPropertyChanged("BtnAraCaption"); } }


    /// <summary>
    /// The padding spaces and the trailing colon are part of the text itself, so a view that puts a
    /// value right after the label relies on them; trimming would change the layout.
    /// </summary>
    string lblKodu = "Kodu    : ";
    public string LblKodu { get
                             {
                              return lblKodu; 
                             }
        set { lblKodu = value; OnPropertyChanged("LblKodu"); } }

    string lblUretilecekUrun = "Üretilecek Ürun  : ";
    public string LblUretilecekUrun { get
                                       {
                                        return lblUretilecekUrun; 
                                       }
        set { lblUretilecekUrun = value; OnPropertyChanged("LblUretilecekUrun"); } }

    /// <summary>
    /// The label has the same trailing " : " suffix, so any replacement text should keep it for the
    /// values to line up.
    /// </summary>
    string lblUretilecekMiktar = "Üretilecek Miktar : ";
    public string LblUretilecekMiktar
        {
        get
            {
            return lblUretilecekMiktar;
            }
        set
            {
            lblUretilecekMiktar = value;
            OnPropertyChanged("LblUretilecekMiktar");
            }
        }



    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(
           [System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
    {
      // Passing the literal name means a renamed property needs this string changed to match the
      // new name.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  
}
