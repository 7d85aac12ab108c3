/*
 * Holds the display texts for a promotion invoice list page as string properties that views can
 * bind to. Each property starts with a built-in Turkish default and raises PropertyChanged through
 * OnPropertyChanged when assigned, so bound controls pick up a new text, for example another
 * language's, without being rebuilt. The texts fall into groups by prefix: page and menu captions,
 * a date pair, two Btn chip captions, Grid header texts and GridContent values. No state is shared
 * between properties, and the setters can be called in any order.
 */
using System.ComponentModel;
namespace dalsanor.language.Mobile
{
  /// <summary>
  /// An instance is meant to be used as a binding source: a view that binds to a property reads the
  /// getter, then re-reads it each time the setter raises PropertyChanged with that property's
  /// name.
  /// </summary>
  public class FreeProductInvoicePageLanguage :INotifyPropertyChanged
  {
    /// <summary>
    /// There is no constructor, so every new instance starts with these Turkish defaults until a
    /// caller assigns replacements through the setters.
    /// </summary>
    string pageTitle = "Promosyon Faturalar";
    public string PageTitle { get
                              {
                                 return pageTitle;
                              }
        set  {
                               // The field is stored before the event is raised, so a handler that
                               // reads PageTitle during the notification already gets the new
                               // value; reversing the two lines would make bound views show the
                               // old text.
                               pageTitle = value;
                               // The name is passed as a literal, so it overrides
                               // CallerMemberName; if the property is renamed, this string must be
                               // changed too or listeners keyed on the name will never refresh.
                               OnPropertyChanged("PageTitle");
             } }

    /// <summary>
    /// Same store-then-notify pattern as PageTitle; every assignment raises the event, even when
    /// the new text equals the current one.
    /// </summary>
    string pageMenuGuncelle ="Güncelle";
    public string PageMenuGuncelle
        {
        get
            {
            return pageMenuGuncelle;
            }
        set
            {
            pageMenuGuncelle = value;
            OnPropertyChanged("PageMenuGuncelle");
            }
        }

    /// <summary>
    /// IlkTarih and SonTarih are defined as a pair next to each other; nothing in the code links
    /// them, so each one is changed independently.
    /// </summary>
    string ilkTarih = "İlk Tarih";
    public string IlkTarih
        {
        get
            {
            return ilkTarih;
            }
        set
            {
            ilkTarih = value;
            OnPropertyChanged("IlkTarih");
            }
        }
    string sonTarih = "Son Tarih";
    public string SonTarih
        {
        get
            {
            return sonTarih;
            }
        set
            {
            sonTarih = value;
            OnPropertyChanged("SonTarih");
            }
        }

    /// <summary>
    /// BtnChipSatisFatura and BtnChipAlisFatura are the two chip captions; renaming either one
    /// means updating both its binding path and the string passed to OnPropertyChanged.
    /// </summary>
    string btnChipSatisFatura = "Satış Faturası";
    public string BtnChipSatisFatura
        {
        get
            {
            return btnChipSatisFatura;
            }
        set
            {
            btnChipSatisFatura = value;
            OnPropertyChanged("BtnChipSatisFatura");
            }
        }
    string btnChipAlisFatura = "Alış Faturası";
    public string BtnChipAlisFatura
        {
        get
            {
            return btnChipAlisFatura;
            }
        set
            {
            btnChipAlisFatura = value;
            OnPropertyChanged("BtnChipAlisFatura");
            }
        }
    /// <summary>
    /// The Grid-prefixed properties from here to GridGibFaturaNo are independent texts; the order
    /// they are declared in has no effect on how they are shown.
    /// </summary>
    string gridEvrakTarihi = "Evrak Tarihi";
    public string GridEvrakTarihi
        {
        get
            {
            return gridEvrakTarihi;
            }
        set
            {
            gridEvrakTarihi = value;
            OnPropertyChanged("GridEvrakTarihi");
            }
        }
    string gridChaFatTeslimTarihi = "Ürün Teslim Tarihi";
    public string GridChaFatTeslimTarihi
        {
        get
            {
            return gridChaFatTeslimTarihi;
            }
        set
            {
            gridChaFatTeslimTarihi = value;
            OnPropertyChanged("GridChaFatTeslimTarihi");
            }
        }
    /// <summary>
    /// The default text can be longer than most column texts, so a view with a fixed column width
    /// may cut it off.
    /// </summary>
    string gridChaFatTeslimKalanSure = "Teslimata Kalan Gün";
    public string GridChaFatTeslimKalanSure
        {
        get
            {
            return gridChaFatTeslimKalanSure;
            }
        set
            {
            gridChaFatTeslimKalanSure = value;
            OnPropertyChanged("GridChaFatTeslimKalanSure");
            }
        }

    string gridChaFatTeslimOnay = "Teslimat Onayı";
    public string GridChaFatTeslimOnay
        {
        get
            {
            return gridChaFatTeslimOnay;
            }
        set
            {
            gridChaFatTeslimOnay = value;
            OnPropertyChanged("GridChaFatTeslimOnay");
            }
        }

    string gridEvrakSeriSira = "Evrak Seri";
    public string GridEvrakSeriSira
        {
        get
            {
            return gridEvrakSeriSira;
            }
        set
            {
            gridEvrakSeriSira = value;
            OnPropertyChanged("GridEvrakSeriSira");
            }
        }

    string gridCariCinsi = "Cari Cinsi";
    public string GridCariCinsi
        {
        get
            {
            return gridCariCinsi;
            }
        set
            {
            gridCariCinsi = value;
            OnPropertyChanged("GridCariCinsi");
            }
        }

    string gridTutar = "Fatura Tutarı";
    public string GridTutar
        {
        get
            {
            return gridTutar;
            }
        set
            {
            gridTutar = value;
            OnPropertyChanged("GridTutar");
            }
        }
    string gridDovizCinsi = "Döviz Cinsi";
    public string GridDovizCinsi
        {
        get
            {
            return gridDovizCinsi;
            }
        set
            {
            gridDovizCinsi = value;
            OnPropertyChanged("GridDovizCinsi");
            }
        }

    /// <summary>
    /// Holds only the short default "Tipi", so where it is shown depends on the layout, not on this
    /// class.
    /// </summary>
    string gridTutarTipi = "Tipi";
    public string GridTutarTipi
        {
        get
            {
            return gridTutarTipi;
            }
        set
            {
            gridTutarTipi = value;
            OnPropertyChanged("GridTutarTipi");
            }
        }
    string gridFaturaCinsi = "Fatura Cinsi";
    public string GridFaturaCinsi
        {
        get
            {
            return gridFaturaCinsi;
            }
        set
            {
            gridFaturaCinsi = value;
            OnPropertyChanged("GridFaturaCinsi");
            }
        }

    string gridEvrakAdi = "Evrak Adı";
    public string GridEvrakAdi
        {
        get
            {
            return gridEvrakAdi;
            }
        set
            {
            gridEvrakAdi = value;
            OnPropertyChanged("GridEvrakAdi");
            }
        }
    string gridAcikKapali = "Açık Kapalı";
    public string GridAcikKapali
        {
        get
            {
            return gridAcikKapali;
            }
        set
            {
            gridAcikKapali = value;
            OnPropertyChanged("GridAcikKapali");
            }
        }

    string gridNormalIade = "Normal İade";
    public string GridNormalIade
        {
        get
            {
            return gridNormalIade;
            }
        set
            {
            gridNormalIade = value;
            OnPropertyChanged("GridNormalIade");
            }
        }
    string gridGibFaturaNo = "Gib Fatura No";
    public string GridGibFaturaNo
        {
        get
            {
            return gridGibFaturaNo;
            }
        set
            {
            gridGibFaturaNo = value;
            OnPropertyChanged("GridGibFaturaNo");
            }
        }

    /// <summary>
    /// These GridContent defaults are abbreviated, with a trailing dot, to keep them short; a
    /// replacement text is stored exactly as given, with no length check.
    /// </summary>
    string gridContentSatisFatura = "Sat.fat.";
    public string GridContentSatisFatura
        {
        get
            {
            return gridContentSatisFatura;
            }
        set
            {
            gridContentSatisFatura = value;
            OnPropertyChanged("GridContentSatisFatura");
            }
        }

    /// <summary>
    /// The property is spelled GridContenAlisFatura; bindings must use this exact spelling, and so
    /// must the string passed to OnPropertyChanged, or the view will not update.
    /// </summary>
    string gridContenAlisFatura = "Al.fat.";
    public string GridContenAlisFatura
        {
        get
            {
            return gridContenAlisFatura;
            }
        set
            {
            gridContenAlisFatura = value;
            OnPropertyChanged("GridContenAlisFatura");
            }
        }
    /// <summary>
    /// GridContentOnaylandi and GridContentOnaylanmadi form a pair of state texts; nothing here
    /// picks which one to show.
    /// </summary>
    string gridContentOnaylandi = "Onaylandı";
    public string GridContentOnaylandi
        {
        get
            {
            return gridContentOnaylandi;
            }
        set
            {
            gridContentOnaylandi = value;
            OnPropertyChanged("GridContentOnaylandi");
            }
        }
    string gridContentOnaylanmadi = "Onaylanmadı";
    public string GridContentOnaylanmadi
        {
        get
            {
            return gridContentOnaylanmadi;
            }
        set
            {
            gridContentOnaylanmadi = value;
            OnPropertyChanged("GridContentOnaylanmadi");
            }
        }
    /// <summary>
    /// GridContentBorc and GridContenAlacak form a pair; the second keeps the shortened GridConten
    /// prefix, which any binding to it must match.
    /// </summary>
    string gridContentBorc = "Borç";
    public string GridContentBorc
        {
        get
            {
            return gridContentBorc;
            }
        set
            {
            gridContentBorc = value;
            OnPropertyChanged("GridContentBorc");
            }
        }
    string gridContenAlacak = "Alacak";
    public string GridContenAlacak
        {
        get
            {
            return gridContenAlacak;
            }
        set
            {
            gridContenAlacak = value;
            OnPropertyChanged("GridContenAlacak");
            }
        }
    /// <summary>
    /// GridContentAcik/GridContentKapali and GridContentNormal/GridContentIade below are further
    /// text pairs that are replaced independently.
    /// </summary>
    string gridContentAcik = "Açık";
    public string GridContentAcik
        {
        get
            {
            return gridContentAcik;
            }
        set
            {
            gridContentAcik = value;
            OnPropertyChanged("GridContentAcik");
            }
        }
    string gridContentKapali = "Kapalı";
    public string GridContentKapali
        {
        get
            {
            return gridContentKapali;
            }
        set
            {
            gridContentKapali = value;
            OnPropertyChanged("GridContentKapali");
            }
        }
    string gridContentNormal = "Normal";
    public string GridContentNormal
        {
        get
            {
            return gridContentNormal;
            }
        set
            {
            gridContentNormal = value;
            OnPropertyChanged("GridContentNormal");
            }
        }
    string gridContentIade = "İade";
    public string GridContentIade
        {
        get
            {
            return gridContentIade;
            }
        set
            {
            gridContentIade = value;
            OnPropertyChanged("GridContentIade");
            }
        }

    /// <summary>
    /// GridContentToptanFatura and GridContentPerakendeFatura close the list of texts; like the
    /// others, assigning null is stored and raised as it is.
    /// </summary>
    string gridContentToptanFatura = "Toptan fatura";
    public string GridContentToptanFatura
        {
        get
            {
            return gridContentToptanFatura;
            }
        set
            {
            gridContentToptanFatura = value;
            OnPropertyChanged("GridContentToptanFatura");
            }
        }

    string gridContentPerakendeFatura = "Perakende fatura";
    public string GridContentPerakendeFatura
        {
        get
            {
            return gridContentPerakendeFatura;
            }
        set
            {
            gridContentPerakendeFatura = value;
            OnPropertyChanged("GridContentPerakendeFatura");
            }
        }

    /// <summary>
    /// The event is null until a view or other listener subscribes, which is why OnPropertyChanged
    /// checks for null before invoking it.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the caller's name only when no argument is given; every setter
    /// here passes its name explicitly, so the attribute does not decide the name raised.
    /// </summary>
    protected virtual void OnPropertyChanged(
           [System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
    {
      // The null-conditional call skips the raise when no one has subscribed; handlers run
      // synchronously on the thread that assigned the property.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  
}
