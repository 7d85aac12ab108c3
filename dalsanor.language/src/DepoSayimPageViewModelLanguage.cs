/*
 * Keeps the display texts for one view model. Each text is a private string field with a Turkish
 * default, exposed through a public read/write property. Reading a property returns the last value
 * stored, which starts as that default. Writing a property replaces the value and then calls
 * OnPropertyChanged, which raises PropertyChanged with the property's own name so bound controls
 * re-read it. Instances share no state and no call order is needed: a new instance can be used at
 * once, and each text can be replaced at any time, one notification per assignment.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;



namespace dalsanor.language.Mobile
{
	/// <summary>
	/// Implements INotifyPropertyChanged so that data bindings can observe the texts. The class has
	/// no constructor logic, so every value comes from its field initialiser and stays until a
	/// setter runs.
	/// </summary>
	public class DepoSayimPageViewModelLanguage : INotifyPropertyChanged
	{ 
       
        /// <summary>
        /// The first three texts share the prefix MsgPartiLotListedeMevcut and end in Caption,
        /// Title and Btn. A similar prefix-plus-suffix grouping repeats below, with Caption or
        /// Message, Title, and Btn or BtnMsg. These fields carry an underscore prefix and the later
        /// ones do not, which changes only the private side; outside code sees only the property
        /// names.
        /// </summary>
        private string _msgPartiLotListedeMevcutCaption = "Parti Lot Listede Mevcut Bir Daha Ekleyemezsiniz.!!";
		/// <summary>
		/// The setter does not compare the new value with the old one, so assigning the same text
		/// again still raises PropertyChanged. A null value is stored as given, and the getter then
		/// returns null.
		/// </summary>
		public string MsgPartiLotListedeMevcutCaption
		{
			get { return _msgPartiLotListedeMevcutCaption; }
			set
			{
				_msgPartiLotListedeMevcutCaption = value;
				// CallerMemberName makes the compiler pass "MsgPartiLotListedeMevcutCaption" here.
				// If this call were moved into a separate helper method, the reported name would
				// become the helper's name and bindings to this property would not refresh.
				OnPropertyChanged();
			}
		}
		/// <summary>
		/// The default "Dikkat.!!" is not the same text as "Dikkat!!", which the failure titles
		/// further down use. Each property has its own field, so changing one title leaves the
		/// others as they were.
		/// </summary>
		private string _msgPartiLotListedeMevcutTitle = "Dikkat.!!";
		public string MsgPartiLotListedeMevcutTitle
		{
			get { return _msgPartiLotListedeMevcutTitle; }
			set
			{
				_msgPartiLotListedeMevcutTitle = value;
				OnPropertyChanged();
			}
		}
		/// <summary>
		/// Thirteen properties in this class default to "Tamam", each with its own field. Changing
		/// that text everywhere means assigning all thirteen, which raises thirteen separate
		/// notifications.
		/// </summary>
		private string _msgPartiLotListedeMevcutBtn = "Tamam";
		public string MsgPartiLotListedeMevcutBtn
		{
			get { return _msgPartiLotListedeMevcutBtn; }
			set
			{
				_msgPartiLotListedeMevcutBtn = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// Six standalone texts start here and run through BarkodKodunaGoreAra. Unlike the alert
        /// groups, none of them has a Title or Btn partner.
        /// </summary>
        private string stokKodIsmineGoreAra = "Stok Kod / İsmine Göre Ara";
        public string StokKodIsmineGoreAra
        {
            get { return stokKodIsmineGoreAra; }
            set
            {
                stokKodIsmineGoreAra = value;
                OnPropertyChanged();
            }
        }

        private string anaGrupKodIsmineGoreAra = "Ana Grup Koduna Göre Ara";
        public string AnaGrupKodIsmineGoreAra
        {
            get { return anaGrupKodIsmineGoreAra; }
            set
            {
                anaGrupKodIsmineGoreAra = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The property name spells Altgrup with a lower-case g, unlike AnaGrupKodIsmineGoreAra.
        /// Any reference by name must use this exact spelling.
        /// </summary>
        private string altgrupKodIsmineGoreAra = "Alt Grup Koduna Göre Ara";
        public string AltgrupKodIsmineGoreAra
        {
            get { return altgrupKodIsmineGoreAra; }
            set
            {
                altgrupKodIsmineGoreAra = value;
                OnPropertyChanged();
            }
        }

        private string markaKodunaGoreAra = "Marka Kod ve İsmine Göre Ara";
        public string MarkaKodunaGoreAra
        {
            get { return markaKodunaGoreAra; }
            set
            {
                markaKodunaGoreAra = value;
                OnPropertyChanged();
            }
        }

        private string reyonKodunaGoreAra = "Reyon Kod ve İsmine Göre Ara";
        public string ReyonKodunaGoreAra
        {
            get { return reyonKodunaGoreAra; }
            set
            {
                reyonKodunaGoreAra = value;
                OnPropertyChanged();
            }
        }

        private string barkodKodunaGoreAra = "Stok Barkoduna Göre Ara";
        public string BarkodKodunaGoreAra
        {
            get { return barkodKodunaGoreAra; }
            set
            {
                barkodKodunaGoreAra = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This group ends its button text in BtnMsg, while later groups such as MsgInternetYok use
        /// Btn. Code that reads a group has to use the suffix that group actually has.
        /// </summary>
        private string msgDepoSecimCaption = "Lütfen Depo Seçimi Yapınız";
        public string MsgDepoSecimCaption
        {
            get { return msgDepoSecimCaption; }
            set
            {
                msgDepoSecimCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgDepoSecimTitle = "Uyarı";
        public string MsgDepoSecimTitle
        {
            get { return msgDepoSecimTitle; }
            set
            {
                msgDepoSecimTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgDepoSecimBtnMsg = "Tamam";
        public string MsgDepoSecimBtnMsg
        {
            get { return msgDepoSecimBtnMsg; }
            set
            {
                msgDepoSecimBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Save results (MsgKayitBasarili, MsgKayitBasarisiz) and delete results
        /// (MsgKayitSilindiBasarili, MsgKayitSilindiBasarisiz) are four separate groups. Their four
        /// titles repeat only two default texts, "Bilgi" and "Dikkat!!", but each can be changed on
        /// its own.
        /// </summary>
        private string msgKayitBasariliCaption = "Kayıt İşlemi Başarılı";
        public string MsgKayitBasariliCaption
        {
            get { return msgKayitBasariliCaption; }
            set
            {
                msgKayitBasariliCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitBasariliTitle = "Bilgi";
        public string MsgKayitBasariliTitle
        {
            get { return msgKayitBasariliTitle; }
            set
            {
                msgKayitBasariliTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitBasariliBtnMsg = "Tamam";
        public string MsgKayitBasariliBtnMsg
        {
            get { return msgKayitBasariliBtnMsg; }
            set
            {
                msgKayitBasariliBtnMsg = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitBasarisizCaption = "Kayıt İşlemi Başarısız..!";
        public string MsgKayitBasarisizCaption
        {
            get { return msgKayitBasarisizCaption; }
            set
            {
                msgKayitBasarisizCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitBasarisizTitle = "Dikkat!!";
        public string MsgKayitBasarisizTitle
        {
            get { return msgKayitBasarisizTitle; }
            set
            {
                msgKayitBasarisizTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitBasarisizBtnMsg = "Tamam";
        public string MsgKayitBasarisizBtnMsg
        {
            get { return msgKayitBasarisizBtnMsg; }
            set
            {
                msgKayitBasarisizBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// In the delete-result groups, the prefix MsgKayitSilindi appears on both the success and
        /// the failure texts, so the Basarili or Basarisiz part is what tells the two groups apart.
        /// </summary>
        private string msgKayitSilindiBasariliCaption = "Kayıt Silindi";
        public string MsgKayitSilindiBasariliCaption
        {
            get { return msgKayitSilindiBasariliCaption; }
            set
            {
                msgKayitSilindiBasariliCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitSilindiBasariliTitle = "Bilgi";
        public string MsgKayitSilindiBasariliTitle
        {
            get { return msgKayitSilindiBasariliTitle; }
            set
            {
                msgKayitSilindiBasariliTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitSilindiBasariliBtnMsg = "Tamam";
        public string MsgKayitSilindiBasariliBtnMsg
        {
            get { return msgKayitSilindiBasariliBtnMsg; }
            set
            {
                msgKayitSilindiBasariliBtnMsg = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitSilindiBasarisizCaption = "Kayıt Silme İşlemi Başarısız..!";
        public string MsgKayitSilindiBasarisizCaption
        {
            get { return msgKayitSilindiBasarisizCaption; }
            set
            {
                msgKayitSilindiBasarisizCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitSilindiBasarisizTitle = "Dikkat!!";
        public string MsgKayitSilindiBasarisizTitle
        {
            get { return msgKayitSilindiBasarisizTitle; }
            set
            {
                msgKayitSilindiBasarisizTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitSilindiBasarisizBtnMsg = "Tamam";
        public string MsgKayitSilindiBasarisizBtnMsg
        {
            get { return msgKayitSilindiBasarisizBtnMsg; }
            set
            {
                msgKayitSilindiBasarisizBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This group has four texts instead of three: Title, Caption and two answer texts, Evet
        /// and Hayir. Title is declared before Caption here, but declaration order has no effect on
        /// behaviour.
        /// </summary>
        private string msgEvrakSilmekEminmisinizTitle = "Dikkat!!";
        public string MsgEvrakSilmekEminmisinizTitle
        {
            get { return msgEvrakSilmekEminmisinizTitle; }
            set
            {
                msgEvrakSilmekEminmisinizTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgEvrakSilmekEminmisinizCaption = "Sayım Evrağını Silmek İstediğinizden Eminmisiniz?";
        public string MsgEvrakSilmekEminmisinizCaption
        {
            get { return msgEvrakSilmekEminmisinizCaption; }
            set
            {
                msgEvrakSilmekEminmisinizCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgEvrakSilmekEminmisinizEvet = "Evet";
        public string MsgEvrakSilmekEminmisinizEvet
        {
            get { return msgEvrakSilmekEminmisinizEvet; }
            set
            {
                msgEvrakSilmekEminmisinizEvet = value;
                OnPropertyChanged();
            }
        }

        private string msgEvrakSilmekEminmisinizHayir = "Hayır";
        public string MsgEvrakSilmekEminmisinizHayir
        {
            get { return msgEvrakSilmekEminmisinizHayir; }
            set
            {
                msgEvrakSilmekEminmisinizHayir = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The caption and button names contain Kayitli, but the title of the same group is
        /// MsgKayitEvrakYokTitle, without it. A name built from the shared MsgKayitliEvrakYok
        /// prefix would not find the title.
        /// </summary>
        private string msgKayitliEvrakYokCaption = "Kayıtlı Bir Evrak Olmadığından Sayfayı Kapatabilirsiniz";
        public string MsgKayitliEvrakYokCaption
        {
            get { return msgKayitliEvrakYokCaption; }
            set
            {
                msgKayitliEvrakYokCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitEvrakYokTitle = "Bilgi";
        public string MsgKayitEvrakYokTitle
        {
            get { return msgKayitEvrakYokTitle; }
            set
            {
                msgKayitEvrakYokTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgKayitliEvrakYokBtnMsg = "Tamam";
        public string MsgKayitliEvrakYokBtnMsg
        {
            get { return msgKayitliEvrakYokBtnMsg; }
            set
            {
                msgKayitliEvrakYokBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This group has one message text and three option texts, Kapat, Duzenle and Sil, instead
        /// of a title and a single button. The spelling Meesage is part of the public property name
        /// and must be used exactly as it is.
        /// </summary>
        private string onizlemeLstSeciliSatirMeesage = "Seçili Satır İçin Ne Yapmak İstersiniz ?";
        public string OnizlemeLstSeciliSatirMeesage
        {
            get { return onizlemeLstSeciliSatirMeesage; }
            set
            {
                onizlemeLstSeciliSatirMeesage = value;
                OnPropertyChanged();
            }
        }

        private string onizlemeLstSeciliSatirKapat = "Kapat";
        public string OnizlemeLstSeciliSatirKapat
        {
            get { return onizlemeLstSeciliSatirKapat; }
            set
            {
                onizlemeLstSeciliSatirKapat = value;
                OnPropertyChanged();
            }
        }


        private string onizlemeLstSeciliSatirDuzenle = "Seçili Satırı Düzenle";
        public string OnizlemeLstSeciliSatirDuzenle
        {
            get { return onizlemeLstSeciliSatirDuzenle; }
            set
            {
                onizlemeLstSeciliSatirDuzenle = value;
                OnPropertyChanged();
            }
        }

        private string onizlemeLstSeciliSatirSil = "Seçili Satırı Sil";
        public string OnizlemeLstSeciliSatirSil
        {
            get { return onizlemeLstSeciliSatirSil; }
            set
            {
                onizlemeLstSeciliSatirSil = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// MsgScanTitle stands alone. The MsgScanUrunBulunamadi texts that follow form their own
        /// Caption, Title and BtnMsg group.
        /// </summary>
        private string msgScanTitle = "Barkod Okutunuz..!";
        public string MsgScanTitle
        {
            get { return msgScanTitle; }
            set
            {
                msgScanTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgScanUrunBulunamadiCaption = "Ürün Bulunamadı";
        public string MsgScanUrunBulunamadiCaption
        {
            get { return msgScanUrunBulunamadiCaption; }
            set
            {
                msgScanUrunBulunamadiCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgScanUrunBulunamadiTitle = "Uyarı";
        public string MsgScanUrunBulunamadiTitle
        {
            get { return msgScanUrunBulunamadiTitle; }
            set
            {
                msgScanUrunBulunamadiTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgScanUrunBulunamadiBtnMsg = "Tamam";
        public string MsgScanUrunBulunamadiBtnMsg
        {
            get { return msgScanUrunBulunamadiBtnMsg; }
            set
            {
                msgScanUrunBulunamadiBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The caption default here is the same text that
        /// DepoSymStkLstPopupPageViewModelLanguage.MsgHataOlustuMessage starts with. This class's
        /// own MsgHataOlustuMessage defaults to a different, longer sentence.
        /// </summary>
        private string msgExceptionCaption = "Hata Oluştu";
        public string MsgExceptionCaption
        {
            get { return msgExceptionCaption; }
            set
            {
                msgExceptionCaption = value;
                OnPropertyChanged();
            }
        }

        private string msgExceptionTitle = "Hata!!";
        public string MsgExceptionTitle
        {
            get { return msgExceptionTitle; }
            set
            {
                msgExceptionTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgExceptionBtnMsg = "Tamam";
        public string MsgExceptionBtnMsg
        {
            get { return msgExceptionBtnMsg; }
            set
            {
                msgExceptionBtnMsg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The Loading-prefixed groups use the suffixes Message, Title and Btn.
        /// LoadingAktarimTamamlandi and LoadingAktarimTamamlanmadi have different title defaults,
        /// "Bilgi" and "Uyarı".
        /// </summary>
        private string loadingAktarimTamamlandiMessage = "Aktarım Tamamlandı";
        public string LoadingAktarimTamamlandiMessage
        {
            get { return loadingAktarimTamamlandiMessage; }
            set
            {
                loadingAktarimTamamlandiMessage = value;
                OnPropertyChanged();
            }
        }

        private string loadingAktarimTamamlandiTitle = "Bilgi";
        public string LoadingAktarimTamamlandiTitle
        {
            get { return loadingAktarimTamamlandiTitle; }
            set
            {
                loadingAktarimTamamlandiTitle = value;
                OnPropertyChanged();
            }
        }

        private string loadingAktarimTamamlandiBtn = "Tamam";
        public string LoadingAktarimTamamlandiBtn
        {
            get { return loadingAktarimTamamlandiBtn; }
            set
            {
                loadingAktarimTamamlandiBtn = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// MsgInternetYok and MsgHataOlustu use Message and Btn, not the Caption and BtnMsg
        /// suffixes of the earlier Msg groups.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        public string MsgInternetYokMessage
        {
            get { return msgInternetYokMessage; }
            set
            {
                msgInternetYokMessage = value;
                OnPropertyChanged();
            }
        }

        private string msgInternetYokTitle = "Uyarı";
        public string MsgInternetYokTitle
        {
            get { return msgInternetYokTitle; }
            set
            {
                msgInternetYokTitle = value;
                OnPropertyChanged();
            }
        }

        private string msgInternetYokBtn = "Tamam";
        public string MsgInternetYokBtn
        {
            get { return msgInternetYokBtn; }
            set
            {
                msgInternetYokBtn = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// DepoSymStkLstPopupPageViewModelLanguage declares the same three MsgHataOlustu property
        /// names. They are fields of a different class, so assigning one here does not change the
        /// other.
        /// </summary>
        private string msgHataOlustuMessage = "Veri Senkronizasyonunda Hata Oluştu";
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

        private string loadingAktarimTamamlanmadiMessage = "Aktarım Tamamlanmadı";
        public string LoadingAktarimTamamlanmadiMessage
        {
            get { return loadingAktarimTamamlanmadiMessage; }
            set
            {
                loadingAktarimTamamlanmadiMessage = value;
                OnPropertyChanged();
            }
        }

        private string loadingAktarimTamamlanmadiTitle = "Uyarı";
        public string LoadingAktarimTamamlanmadiTitle
        {
            get { return loadingAktarimTamamlanmadiTitle; }
            set
            {
                loadingAktarimTamamlanmadiTitle = value;
                OnPropertyChanged();
            }
        }

        private string loadingAktarimTamamlanmadiBtn = "Tamam";
        public string LoadingAktarimTamamlanmadiBtn
        {
            get { return loadingAktarimTamamlanmadiBtn; }
            set
            {
                loadingAktarimTamamlanmadiBtn = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// The event stays null until a handler subscribes. Each setter call then runs every
        /// subscribed handler synchronously, on the thread that made the assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Subclasses can override this method. When it is called without an argument, the caller's
		/// member name is filled in; an explicit null is passed through unchanged, which by
		/// INotifyPropertyChanged convention means all properties changed.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call reads the delegate once, so with no subscribers nothing is
            // raised and no exception occurs. A new PropertyChangedEventArgs is created for each
            // notification.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
