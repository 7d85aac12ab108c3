/*
 * Holds a single three-text group with the prefix MsgHataOlustu. Each text is a Turkish default
 * that its setter replaces, raising PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace dalsanor.language.Mobile
{
	public class DepoSymStkLstPopupPageViewModelLanguage : INotifyPropertyChanged
	{
        /// <summary>
        /// This default is shorter than the MsgHataOlustuMessage default in
        /// DepoSayimPageViewModelLanguage. The two classes share the property name but not the
        /// text.
        /// </summary>
        private string msgHataOlustuMessage = "Hata Oluştu";
        public string MsgHataOlustuMessage
        {
            get { return msgHataOlustuMessage; }
            set
            {
                msgHataOlustuMessage = value;
                OnPropertyChanged();
            }
        }

        private string msgHataOlustuTitle = "Uyarı";
        public string MsgHataOlustuTitle
        {
            get { return msgHataOlustuTitle; }
            set
            {
                msgHataOlustuTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgHataOlustuBtn = "Tamam";
        public string MsgHataOlustuBtn
        {
            get { return msgHataOlustuBtn; }
            set
            {
                msgHataOlustuBtn = value;
                OnPropertyChanged();
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An explicit null argument is passed through unchanged, which by INotifyPropertyChanged
		/// convention tells handlers that all properties changed.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
