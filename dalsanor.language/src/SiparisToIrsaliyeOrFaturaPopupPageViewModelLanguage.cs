/*
 * Holds the message-box texts for one popup screen. Each outcome gets a message, title and button
 * triple, matched by name: no connection, a general error, successful creation of each of two
 * record kinds, and five input checks. Each value starts as a Turkish field initializer and is
 * replaced by a setter that stores it and calls OnPropertyChanged with the property name. The
 * class only supplies text and checks nothing itself. The conditions the messages describe, such
 * as a non-positive quantity or a date earlier than the order date, must be tested wherever these
 * texts are shown.
 */
using dalsanor.language.Abstract;

namespace dalsanor.language.Mobile
{
    public class SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage : DalsanorLangBase
    {
        /// <summary>
        /// The empty constructor leaves every field at its initializer, so no text has to be set
        /// before first use.
        /// </summary>
        public SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage()
        {

        }

        #region properties
        /// <summary>
        /// This is the message part of the MsgInternetYok triple. Its title defaults to "Uyarı!!",
        /// which differs from the "Dikkat.!!" title used by the check messages below.
        /// </summary>
        private string msgInternetYokMessage = "İnternet Bağlantısı Yok Veya Servis Bilgisi Alınamıyor";
        public string MsgInternetYokMessage
        {
            get
            {
                return msgInternetYokMessage;
            }
            set
            {
                this.msgInternetYokMessage = value;
                OnPropertyChanged("MsgInternetYokMessage");
            }
        }

        private string msgInternetYokTitle = "Uyarı!!";

        public string MsgInternetYokTitle
        {
            get
            {
                return msgInternetYokTitle;
            }
            set
            {
                this.msgInternetYokTitle = value;
                OnPropertyChanged("MsgInternetYokTitle");
            }
        }

        private string msgInternetYokBtn = "Tamam";

        public string MsgInternetYokBtn
        {
            get
            {
                return msgInternetYokBtn;
            }
            set
            {
                this.msgInternetYokBtn = value;
                OnPropertyChanged("MsgInternetYokBtn");
            }
        }

        /// <summary>
        /// The general-error triple uses "Hata" as its title. All three parts can be replaced
        /// independently of the connection-warning triple.
        /// </summary>
        private string msgHataOlustuMessage = "Hata Oluştu";
        public string MsgHataOlustuMessage
        {
            get
            {
                return msgHataOlustuMessage;
            }
            set
            {
                this.msgHataOlustuMessage = value;
                OnPropertyChanged("MsgHataOlustuMessage");
            }
        }

        private string msgHataOlustuTitle = "Hata";
        public string MsgHataOlustuTitle
        {
            get
            {
                return msgHataOlustuTitle;
            }
            set
            {
                this.msgHataOlustuTitle = value;
                OnPropertyChanged("MsgHataOlustuTitle");
            }
        }

        private string msgHataOlustuBtn = "Tamam";

        public string MsgHataOlustuBtn
        {
            get
            {
                return msgHataOlustuBtn;
            }
            set
            {
                this.msgHataOlustuBtn = value;
                OnPropertyChanged("MsgHataOlustuBtn");
            }
        }

        /// <summary>
        /// The property name keeps the spelling Mesage, and the setter's literal repeats it
        /// exactly. Any binding has to use that spelling, and correcting only one of the two would
        /// make them disagree.
        /// </summary>
        private string msgIrsaliyeKaydiOlustuMesage = "İrsaliye Kaydınız Başarı İle Oluşturuldu.";
        public string MsgIrsaliyeKaydiOlustuMesage
        {
            get
            {
                return msgIrsaliyeKaydiOlustuMesage;
            }
            set
            {
                this.msgIrsaliyeKaydiOlustuMesage = value;
                OnPropertyChanged("MsgIrsaliyeKaydiOlustuMesage");
            }
        }

        private string msgIrsaliyeKaydiOlustuTitle = "Bilgi";

        public string MsgIrsaliyeKaydiOlustuTitle
        {
            get
            {
                return msgIrsaliyeKaydiOlustuTitle;
            }
            set
            {
                this.msgIrsaliyeKaydiOlustuTitle = value;
                OnPropertyChanged("MsgIrsaliyeKaydiOlustuTitle");
            }
        }

        private string msgIrsaliyeKaydiOlustuBtn = "Tamam";

        public string MsgIrsaliyeKaydiOlustuBtn
        {
            get
            {
                return msgIrsaliyeKaydiOlustuBtn;
            }
            set
            {
                this.msgIrsaliyeKaydiOlustuBtn = value;
                OnPropertyChanged("MsgIrsaliyeKaydiOlustuBtn");
            }
        }

        /// <summary>
        /// This is the second success triple, shaped like the İrsaliye one above. The texts differ
        /// only in the record kind they name, and the titles share the default "Bilgi".
        /// </summary>
        private string msgFaturaKaydiOlustuMesage = "Fatura Kaydınız Başarı İle Oluşturuldu.";
        public string MsgFaturaKaydiOlustuMesage
        {
            get
            {
                return msgFaturaKaydiOlustuMesage;
            }
            set
            {
                this.msgFaturaKaydiOlustuMesage = value;
                OnPropertyChanged("MsgFaturaKaydiOlustuMesage");
            }
        }

        private string msgFaturaKaydiOlustuTitle = "Bilgi";

        public string MsgFaturaKaydiOlustuTitle
        {
            get
            {
                return msgFaturaKaydiOlustuTitle;
            }
            set
            {
                this.msgFaturaKaydiOlustuTitle = value;
                OnPropertyChanged("MsgFaturaKaydiOlustuTitle");
            }
        }

        private string msgFaturaKaydiOlustuBtn = "Tamam";

        public string MsgFaturaKaydiOlustuBtn
        {
            get
            {
                return msgFaturaKaydiOlustuBtn;
            }
            set
            {
                this.msgFaturaKaydiOlustuBtn = value;
                OnPropertyChanged("MsgFaturaKaydiOlustuBtn");
            }
        }

        /// <summary>
        /// The message text states that a quantity of zero or below is rejected, for example 0 or
        /// -1. The comparison itself is not made in this class.
        /// </summary>
        private string msgMiktarSifirOlamazMessage = "Miktar Sıfır veya Sıfırdan Küçük Olamaz.!!";
        public string MsgMiktarSifirOlamazMessage
        {
            get
            {
                return msgMiktarSifirOlamazMessage;
            }
            set
            {
                this.msgMiktarSifirOlamazMessage = value;
                OnPropertyChanged("MsgMiktarSifirOlamazMessage");
            }
        }

        private string msgMiktarSifirOlamazTitle = "Dikkat.!!";

        public string MsgMiktarSifirOlamazTitle
        {
            get
            {
                return msgMiktarSifirOlamazTitle;
            }
            set
            {
                this.msgMiktarSifirOlamazTitle = value;
                OnPropertyChanged("MsgMiktarSifirOlamazTitle");
            }
        }

        private string msgMiktarSifirOlamazBtn = "Tamam";

        public string MsgMiktarSifirOlamazBtn
        {
            get
            {
                return msgMiktarSifirOlamazBtn;
            }
            set
            {
                this.msgMiktarSifirOlamazBtn = value;
                OnPropertyChanged("MsgMiktarSifirOlamazBtn");
            }
        }

        /// <summary>
        /// The message text describes sending more than the ordered quantity. For example, with 10
        /// ordered, an entry of 12 matches the case it names. No comparison happens here.
        /// </summary>
        private string msgKalanMiktarKontrolMessage = "Sipariş Miktarından Fazla Miktar Gönderemezsiniz.!!";
        public string MsgKalanMiktarKontrolMessage
        {
            get
            {
                return msgKalanMiktarKontrolMessage;
            }
            set
            {
                this.msgKalanMiktarKontrolMessage = value;
                OnPropertyChanged("MsgKalanMiktarKontrolMessage");
            }
        }

        private string msgKalanMiktarKontrolTitle = "Dikkat.!!";
        public string MsgKalanMiktarKontrolTitle
        {
            get
            {
                return msgKalanMiktarKontrolTitle;
            }
            set
            {
                this.msgKalanMiktarKontrolTitle = value;
                OnPropertyChanged("MsgKalanMiktarKontrolTitle");
            }
        }
        private string msgKalanMiktarKontrolBtn = "Tamam";

        public string MsgKalanMiktarKontrolBtn
        {
            get
            {
                return msgKalanMiktarKontrolBtn;
            }
            set
            {
                this.msgKalanMiktarKontrolBtn = value;
                OnPropertyChanged("MsgKalanMiktarKontrolBtn");
            }
        }

        /// <summary>
        /// The message text states that a sequence number of zero or below is not allowed. This
        /// class holds the wording only and accepts any string assigned to it.
        /// </summary>
        private string msgEvrakSiraNoKontrolMessage = "Evrak Sıra No Sıfır veya Sıfırdan Küçük Olamaz.!!";

        public string MsgEvrakSiraNoKontrolMessage
        {
            get
            {
                return msgEvrakSiraNoKontrolMessage;
            }
            set
            {
                this.msgEvrakSiraNoKontrolMessage = value;
                OnPropertyChanged("MsgEvrakSiraNoKontrolMessage");
            }
        }

        private string msgEvrakSiraNoKontrolTitle = "Dikkat.!!";

        public string MsgEvrakSiraNoKontrolTitle
        {
            get
            {
                return msgEvrakSiraNoKontrolTitle;
            }
            set
            {
                this.msgEvrakSiraNoKontrolTitle = value;
                OnPropertyChanged("MsgEvrakSiraNoKontrolTitle");
            }
        }

        private string msgEvrakSiraNoKontrolBtn = "Tamam";

        public string MsgEvrakSiraNoKontrolBtn
        {
            get
            {
                return msgEvrakSiraNoKontrolBtn;
            }
            set
            {
                this.msgEvrakSiraNoKontrolBtn = value;
                OnPropertyChanged("MsgEvrakSiraNoKontrolBtn");
            }
        }

        /// <summary>
        /// The Evrak date check and the Belge date check below are separate triples, so a caller
        /// can report each date field with its own text.
        /// </summary>
        private string msgEvrakTarihKontrolMessage = "Evrak Tarihi Sipariş Tarihinden Küçük Olamaz.!!";

        public string MsgEvrakTarihKontrolMessage
        {
            get
            {
                return msgEvrakTarihKontrolMessage;
            }
            set
            {
                this.msgEvrakTarihKontrolMessage = value;
                OnPropertyChanged("MsgEvrakTarihKontrolMessage");
            }
        }


        private string msgEvrakTarihKontrolTitle = "Dikkat.!!";

        public string MsgEvrakTarihKontrolTitle
        {
            get
            {
                return msgEvrakTarihKontrolTitle;
            }
            set
            {
                this.msgEvrakTarihKontrolTitle = value;
                OnPropertyChanged("MsgEvrakTarihKontrolTitle");
            }
        }


        private string msgEvrakTarihKontrolBtn = "Tamam";

        public string MsgEvrakTarihKontrolBtn
        {
            get
            {
                return msgEvrakTarihKontrolBtn;
            }
            set
            {
                this.msgEvrakTarihKontrolBtn = value;
                OnPropertyChanged("MsgEvrakTarihKontrolBtn");
            }
        }


        /// <summary>
        /// The message text describes a Belge date earlier than the order date. For example, with
        /// an order dated on the 5th, a Belge date on the 4th is the case it names.
        /// </summary>
        private string msgBelgeTarihKontrolMessage = "Belge Tarihi Sipariş Tarihinden Küçük Olamaz.!!";

        public string MsgBelgeTarihKontrolMessage
        {
            get
            {
                return msgBelgeTarihKontrolMessage;
            }
            set
            {
                this.msgBelgeTarihKontrolMessage = value;
                OnPropertyChanged("MsgBelgeTarihKontrolMessage");
            }
        }

        private string msgBelgeTarihKontrolTitle = "Dikkat.!!";

        public string MsgBelgeTarihKontrolTitle
        {
            get
            {
                return msgBelgeTarihKontrolTitle;
            }
            set
            {
                this.msgBelgeTarihKontrolTitle = value;
                OnPropertyChanged("MsgBelgeTarihKontrolTitle");
            }
        }

        /// <summary>
        /// This is the final button text. Like the other button fields it defaults to "Tamam", but
        /// it is stored separately, so replacing one button's text leaves the others unchanged.
        /// </summary>
        private string msgBelgeTarihKontrolBtn = "Tamam";

        public string MsgBelgeTarihKontrolBtn
        {
            get
            {
                return msgBelgeTarihKontrolBtn;
            }
            set
            {
                this.msgBelgeTarihKontrolBtn = value;
                OnPropertyChanged("MsgBelgeTarihKontrolBtn");
            }
        }
        #endregion properties
    }
}
