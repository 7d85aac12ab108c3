/*
 * Keeps seven settings popup captions, from the language prompt through the test and save button
 * texts, as string properties with Turkish defaults in their fields. Each setter writes its field
 * and then reports the property's name through OnPropertyChanged, so a bound control refreshes
 * only the caption that changed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
    /// <summary>
    /// Texts for the settings popup. The class exposes PropertyChanged and declares
    /// INotifyPropertyChanged, so code that finds change events through that interface
    /// sees them here.
    /// </summary>
    public class SettingsPopupPageLanguage : INotifyPropertyChanged
    {
        /// <summary>
        /// The field declared first is exposed through the last property, Dilseciniz. Field and
        /// property order have no effect on behavior.
        /// </summary>
        private string dilseciniz = "Dil Seçimi Yapınız";
        private string servisBilgisi = "Servis Bilgisi";
        private string servisPort = "Servis Port";
        private string musteriVknNo = "Müşteri Vkn No";
        private string btnTestServisCaption = "Test Servis";
        private string veriTabaniSeciniz = "Veri Tabanı Seçiniz";
        private string btnKaydet = "Kaydet";


        /// <summary>
        /// The setter stores the text unchecked, including null, and notifies even when the value
        /// has not changed.
        /// </summary>
        public string ServisBilgisi
        {
            get => servisBilgisi;
            set
            {
                servisBilgisi = value;
                OnPropertyChanged(nameof(ServisBilgisi));
            }
        }
        public string ServisPort
        {
            get => servisPort;
            set
            {
                servisPort = value;
                OnPropertyChanged(nameof(ServisPort));
            }
        }
        public string MusteriVknNo
        {
            get => musteriVknNo;
            set
            {
                musteriVknNo = value;
                OnPropertyChanged(nameof(MusteriVknNo));
            }
        }

        /// <summary>
        /// The button caption is stored before the event is raised, so a handler that reads it
        /// during the notification already sees the new text.
        /// </summary>
        public string BtnTestServisCaption
        {
            get => btnTestServisCaption;
            set
            {
                btnTestServisCaption = value;
                OnPropertyChanged(nameof(BtnTestServisCaption));
            }
        }

        public string VeriTabaniSeciniz
        {
            get => veriTabaniSeciniz;
            set
            {
                veriTabaniSeciniz = value;
                OnPropertyChanged(nameof(VeriTabaniSeciniz));
            }
        }
        /// <summary>
        /// This setter uses the same store-then-notify order as the other caption setters.
        /// </summary>
        public string BtnKaydet
        {
            get => btnKaydet;
            set
            {
                btnKaydet = value;
                OnPropertyChanged(nameof(BtnKaydet));
            }
        }

        /// <summary>
        /// The property name keeps the field's spelling with a capitalised first letter, and
        /// bindings must use exactly Dilseciniz.
        /// </summary>
        public string Dilseciniz
        {
            get => dilseciniz;
            set
            {
                dilseciniz = value;
                OnPropertyChanged(nameof(Dilseciniz));
            }
        }

        /// <summary>
        /// The event is null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously on the thread that assigned the property.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // When there are no subscribers, the ?. operator skips the invocation.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
