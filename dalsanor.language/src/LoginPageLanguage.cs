/*
 * Supplies the login page's visible labels as bindable strings with Turkish defaults: page title,
 * slogan, a tagline, language prompt, remember-me, user name, password and the sign-in button.
 * Each setter replaces its text and raises PropertyChanged so that bound controls redraw.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Text holder only. The user name and password properties are label captions, not the user's
    /// input.
    /// </summary>
    public class LoginPageLanguage : INotifyPropertyChanged
    {
       

      

        #region Properties

        private string pageTitle = "DalsanorMobile Login";
        /// <summary>
        /// The default ends with "Vers. " and a trailing space, so any text concatenated after it
        /// starts one space later.
        /// </summary>
        private string emfslogan = "Bağımsız Platform - Mobil Çözümler - Vers. ";
        private string dalsanorWebSite = "Size özel çözümler ile hizmetinizdeyiz.";
        private string dilseciniz = "Dil Seçiniz";
        private string beniHatirla = "Beni Hatirla";
        private string kullaniciAdi = "Kullanıcı Adı";
        private string sifre = "Şifre";
        private string giris = "Giriş";



        /// <summary>
        /// Same accessor pattern as the other language classes: return the field, or assign it and
        /// notify with a literal that matches the property name.
        /// </summary>
        public string PageTitle
        {
            get
            {
                return pageTitle;
            }
            set
            {
                pageTitle = value;
                OnPropertyChanged("PageTitle");
            }
        }

        public string Dilseciniz
        {
            get
            {
                return dilseciniz;
            }
            set
            {
                dilseciniz = value;
                OnPropertyChanged("Dilseciniz");
            }
        }

        public string BeniHatirla
        {
            get
            {
                return beniHatirla;
            }
            set
            {
                beniHatirla = value;
                OnPropertyChanged("BeniHatirla");
            }
        }

        public string KullaniciAdi
        {
            get
            {
                return kullaniciAdi;
            }
            set
            {
                kullaniciAdi = value;
                OnPropertyChanged("KullaniciAdi");
            }
        }

        public string Sifre
        {
            get
            {
                return sifre;
            }
            set
            {
                sifre = value;
                OnPropertyChanged("Sifre");
            }
        }

        public string Giris
        {
            get
            {
                return giris;
            }
            set
            {
                giris = value;
                OnPropertyChanged("Giris");
            }
        }

        /// <summary>
        /// The property name is "Emfslogan", not "EmfSlogan"; bindings must use this exact casing.
        /// </summary>
        public string Emfslogan
        {
            get
            {
                return emfslogan;
            }
            set
            {
                emfslogan = value;
                OnPropertyChanged("Emfslogan");
            }
        }

        public string DalsanorWebSite
        {
            get
            {
                return dalsanorWebSite;
            }
            set
            {
                dalsanorWebSite = value;
                OnPropertyChanged("DalsanorWebSite");
            }
        }

       
        #endregion

        #region event Notify

        //Interface member  
        /// <summary>
        /// Property Changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        //Notify Method  
        /// <summary>
        /// On Property changed
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Raises the event only when there are subscribers; handlers run on the caller's
            // thread before the setter returns.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
