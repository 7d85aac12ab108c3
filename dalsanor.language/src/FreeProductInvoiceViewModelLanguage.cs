/*
 * Holds the Turkish default texts for message dialogs on the promotion invoice screen: a
 * no-connection notice, an error notice and a detail-report chooser. Every property stores its
 * value and then raises PropertyChanged with its own name, so bound dialogs show updated text.
 */
using System.ComponentModel;
namespace dalsanor.language.Mobile
{
  public class FreeProductInvoiceViewModelLanguage :INotifyPropertyChanged
  {
    // dialog

    string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
    /// <summary>
    /// The no-connection text is split into message, title and button properties; a dialog built
    /// from them needs all three, and each one can be replaced on its own.
    /// </summary>
    public string MsjInternet
    {
      get
      {
        return msjInternet;
      }
      set
      {
        msjInternet = value;
        OnPropertyChanged("MsjInternet");
      }
    }
    string msjInternetTitle = "Dikkat!!";
    public string MsjInternetTitle
    {
      get
      {
        return msjInternetTitle;
      }
      set
      {
        msjInternetTitle = value;
        OnPropertyChanged("MsjInternetTitle");
      }
    }
    string msjInternetBtn = "Tamam";
    public string MsjInternetBtn
    {
      get
      {
        return msjInternetBtn;
      }
      set
      {
        msjInternetBtn = value;
        OnPropertyChanged("MsjInternetBtn");
      }
    }

    string expMesaj = "Hata Oluştu.!!";
    /// <summary>
    /// ExpMesaj, ExpTitle and ExpBtn make up the error dialog texts; ExpBtn and MsjInternetBtn have
    /// the same default but are separate fields.
    /// </summary>
    public string ExpMesaj
    {
      get
      {
        return expMesaj;
      }
      set
      {
        expMesaj = value;
        OnPropertyChanged("ExpMesaj");
      }
    }
    string expTitle = "Hata.!!";
    public string ExpTitle
    {
      get
      {
        return expTitle;
      }
      set
      {
        expTitle = value;
        OnPropertyChanged("ExpTitle");
      }
    }
    string expBtn = "Tamam";
    public string ExpBtn
    {
      get
      {
        return expBtn;
      }
      set
      {
        expBtn = value;
        OnPropertyChanged("ExpBtn");
      }
    }

    string dlgRaporDetayCaption = "Detay Analiz";
    /// <summary>
    /// The DlgRaporDetay texts are a caption, a cancel text and one entry; changing one does not
    /// raise an event for the others.
    /// </summary>
    public string DlgRaporDetayCaption
    {
      get
      {
        return dlgRaporDetayCaption;
      }
      set
      {
        dlgRaporDetayCaption = value;
        OnPropertyChanged("DlgRaporDetayCaption");
      }
    }
    string dlgRaporDetayCancel = "Vazgeç";
    public string DlgRaporDetayCancel
    {
      get
      {
        return dlgRaporDetayCancel;
      }
      set
      {
        dlgRaporDetayCancel = value;
        OnPropertyChanged("DlgRaporDetayCancel");
      }
    }

    string dlgRaporDetayRprFaturaDetay = "Fatura Detayı";
    public string DlgRaporDetayRprFaturaDetay
    {
      get
      {
        return dlgRaporDetayRprFaturaDetay;
      }
      set
      {
        dlgRaporDetayRprFaturaDetay = value;
        OnPropertyChanged("DlgRaporDetayRprFaturaDetay");
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(
           [System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
    {
      // Invokes only when a listener exists; the name comes from the setter's literal, not from
      // CallerMemberName.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  
}
