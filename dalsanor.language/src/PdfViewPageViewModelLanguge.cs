/*
 * Supplies the default Turkish texts for three alert dialogs, each as a message, title and button:
 * no internet or unreachable service, a general error, and an operation that did not complete.
 * Every property stores the new value and then passes its own name to the inherited
 * OnPropertyChanged. This means a text replaced at runtime is reported under that name.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class PdfViewPageViewModelLanguge:DalsanorLangBase
    {
        /// <summary>
        /// The setter calls OnPropertyChanged even when the value is unchanged. The name is passed
        /// as a literal string, so renaming a property needs the string renamed to match.
        /// </summary>
        public string MsjInternet
        {
            get => msjInternet;
            set { msjInternet = value; OnPropertyChanged("MsjInternet"); }
        }
        public string MsjInternetTitle
        {
            get => msjInternetTitle;
            set { msjInternetTitle = value; OnPropertyChanged("MsjInternetTitle"); }
        }
        public string MsjInternetBtn
        {
            get => msjInternetBtn;
            set { msjInternetBtn = value; OnPropertyChanged("MsjInternetBtn"); }
        }

        /// <summary>
        /// ExpMesaj, ExpTitle and ExpBtn belong together as the message, title and button of one
        /// dialog.
        /// </summary>
        public string ExpMesaj
        {
            get => expMesaj;
            set { expMesaj = value; OnPropertyChanged("ExpMesaj"); }
        }
        public string ExpTitle
        {
            get => expTitle;
            set { expTitle = value; OnPropertyChanged("ExpTitle"); }
        }
        public string ExpBtn
        {
            get => expBtn;
            set { expBtn = value; OnPropertyChanged("ExpBtn"); }
        }

        public string MsjIslemHata
        {
            get => msjIslemHata;
            set { msjIslemHata = value; OnPropertyChanged("MsjIslemHata"); }
        }
        public string MsjIslemTitle
        {
            get => msjIslemTitle;
            set { msjIslemTitle = value; OnPropertyChanged("MsjIslemTitle"); }
        }
        public string MsjIslemBtn
        {
            get => msjIslemBtn;
            set { msjIslemBtn = value; OnPropertyChanged("MsjIslemBtn"); }
        }

        //msj net hata
        private string msjInternet = "Lütfen İnternet Bağlantınızı Kontrol Ediniz. Servis'e Ulaşım Sağlanmadı..!";
        private string msjInternetTitle = "Dikkat!!";
        private string msjInternetBtn = "Tamam";
        //exp
        private string expMesaj = "Hata Oluştu.!!";
        private string expTitle = "Hata.!!";
        private string expBtn = "Tamam";

        //islem tamamlanmadi
        private string msjIslemHata = "İşlem Tamamlanamadı";
        private string msjIslemTitle = "Dikkat!!";
        private string msjIslemBtn = "Tamam";
    }
}
