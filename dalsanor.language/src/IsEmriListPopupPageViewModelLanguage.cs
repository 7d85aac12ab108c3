/*
 * Holds the display text for two dialog prompts as bindable string properties: one message with
 * three button captions, and a second message with two captions. Each getter returns a private
 * backing field that starts with the default text set at the bottom of the class. Each setter
 * stores the new text and then calls OnPropertyChanged, which raises PropertyChanged with the
 * property's own name. This lets a UI bound to these properties show replaced text without reading
 * the values again.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    public class IsEmriListPopupPageViewModelLanguage : INotifyPropertyChanged
    {
        #region Property Changed
        /// <summary>
        /// First group: this message and the three captions after it share the
        /// dialogMalzemePlaniMevcut prefix and belong to one dialog.
        /// </summary>
        public string DialogMalzemePlaniMevcutMessage
        {
            get
            {
                return dialogMalzemePlaniMevcutMessage;
            }
            set
            {
                dialogMalzemePlaniMevcutMessage = value;
                // The setter does not compare the new value with the old one, so assigning
                // identical text still raises PropertyChanged.
                OnPropertyChanged();
            }
        }
        public string DialogMalzemePlaniMevcutKapat
        {
            get
            {
                return dialogMalzemePlaniMevcutKapat;
            }
            set
            {
                dialogMalzemePlaniMevcutKapat = value;
                OnPropertyChanged();
            }
        }
        public string DialogMalzemePlaniMevcutPlandanGetir
        {
            get
            {
                return dialogMalzemePlaniMevcutPlandanGetir;
            }
            set
            {
                dialogMalzemePlaniMevcutPlandanGetir = value;
                OnPropertyChanged();
            }
        }
        public string DialogMalzemePlaniMevcutBagimsizDavran
        {
            get
            {
                return dialogMalzemePlaniMevcutBagimsizDavran;
            }
            set
            {
                dialogMalzemePlaniMevcutBagimsizDavran = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Second group: this message and the two captions after it share the
        /// dialogMalzemePlaniTumSevkiyat prefix.
        /// </summary>
        public string DialogMalzemePlaniTumSevkiyatYapildi
        {
            get
            {
                return dialogMalzemePlaniTumSevkiyatYapildi;
            }
            set
            {
                dialogMalzemePlaniTumSevkiyatYapildi = value;
                OnPropertyChanged();
            }
        }
        public string DialogMalzemePlaniTumSevkiyatKapat
        {
            get
            {
                return dialogMalzemePlaniTumSevkiyatKapat;
            }
            set
            {
                dialogMalzemePlaniTumSevkiyatKapat = value;
                OnPropertyChanged();
            }
        }
        public string DialogMalzemePlaniTumSevkiyatDevamEt
        {
            get
            {
                return dialogMalzemePlaniTumSevkiyatDevamEt;
            }
            set
            {
                dialogMalzemePlaniTumSevkiyatDevamEt = value;
                OnPropertyChanged();
            }
        }
        #endregion
        #region On Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName makes the compiler supply the calling property's name. For example, a
        /// call from the DialogMalzemePlaniMevcutKapat setter passes
        /// "DialogMalzemePlaniMevcutKapat", which is the name a binding listens for.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // The null-conditional skips the raise when no handler is attached, so setters can run
            // before any binding subscribes.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Backing Fields
        /// <summary>
        /// These defaults are shown until a setter replaces them. The two "Kapat" captions are
        /// separate fields, so setting one leaves the other unchanged.
        /// </summary>
        string dialogMalzemePlaniMevcutMessage = "Malzeme Planı Mevcut Ne Yapmak İstersiniz ?";
        string dialogMalzemePlaniMevcutKapat = "Kapat";
        string dialogMalzemePlaniMevcutPlandanGetir = "Malzeme Planından Getir";
        string dialogMalzemePlaniMevcutBagimsizDavran = "Bağımsız Davran";

        string dialogMalzemePlaniTumSevkiyatYapildi = "Malzeme Planına Ait Tüm Sevkiyatlar Yapılmış Ne Yapmak İstersiniz ?";
        string dialogMalzemePlaniTumSevkiyatKapat = "Kapat";
        string dialogMalzemePlaniTumSevkiyatDevamEt = "Devam Et";



        #endregion
    }
}
