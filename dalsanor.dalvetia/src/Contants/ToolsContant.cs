/*
 * Holds the fixed user-facing texts the app shows in alerts, confirmations and menu items, reached
 * through one shared static instance. Each text is a property set to its Turkish default, so
 * reading a property before anything assigns it returns that default.
 */
namespace dalsanor.dalvetia.Contants
{
	public class ToolsContant
	{
		/// <summary>
		/// Created once, when the type is first used. Every property has a public setter, so a text
		/// changed through this instance is seen by every later reader of it.
		/// </summary>
		public static readonly ToolsContant Instance = new ToolsContant();
		public string MesajInternet { get; set; } = "İnternet Bağlantı Problemi Lütfen Bağlantı Ayarlarınızı Kontrol Ediniz";
		public string MesajBaslik { get; set; } = "Dikkat.!!";
		public string MesajButon { get; set; } = "Tamam";
		public string MesajServis { get; set; } = "Servis Bilgisine Ulaşılamadı Lütfen Bizimle İletişime Geçiniz";
		public string MesajBilgi { get; set; } = "Bilgi";
		public string MesajHata { get; set; } = "Hata.!!";
		/// <summary>
		/// OdemeTalepLimitYetersiz and PromosyonTalepLimitYetersiz are kept apart so each kind of
		/// request has its own limit text, and callers must pick the one that matches the request
		/// being checked.
		/// </summary>
		public string OdemeTalepLimitYetersiz { get; set; } = "Minimum Ödeme Talep Limitiniz Yetersiz";
		public string PromosyonTalepLimitYetersiz { get; set; } = "Minimum Promosyon Talep Limitiniz Yetersiz";
		/// <summary>
		/// The confirmation prompt is only text; the class does not tie it to the Onayla/Vazgec
		/// pair or the Evet/Hayir pair, so the caller chooses which button texts go with it.
		/// </summary>
		public string OdemeTalebiOnayi { get; set; } = "Ödeme Talebinizi Onaylıyormusunuz ?";
		public string Onayla { get; set; } = "ONAYLA";
		public string Vazgec { get; set; } = "VAZGEÇ";
		public string Evet { get; set; } = "EVET";
		public string Hayir { get; set; } = "HAYIR";
		public string OdemeTalebiBasarili { get; set; } = "Ödeme Talebiniz Alınmıştır. En Kısa Sürede Ödemeniz Gerçekleştirilecektir.";
		public string PromosyonTalebiBasarili { get; set; } = "Promosyon Talebiniz Alınmıştır. En Kısa Sürede Ürünleriniz Teslim Edilecektir.";
		public string SecimYapiniz { get; set; } = "Lütfen Seçim Yapınız.?";
		public string MiktarGir { get; set; } = "Miktar Girişi";
		public string ResimGoruntule { get; set; } = "Resim Görüntüle";
		public string CariDuzenle { get; set; } = "Düzenle";
		public string CariyeBagliAltCarileriListele { get; set; } = "Bağlı Alt Carileri Listele";
		public string CariOdemeTalepleri { get; set; } = "Ödeme Talepleri Listesi";
		public string CariPromosyonTalepleri { get; set; } = "Promosyon Talepleri Listesi";
		public string PdfDosyasiBulunamadi { get; set; } = "Servisten Pdf Dosyası Okunamadı.!";
		public string OdemeDuzensiz { get; set; } = "Ödemeniz Düzensiz. Lütfen Bağlı Bulunduğunuz Bayi İle İletişime Geçiniz.";
		public string CikmakIstiyormusunuz { get; set; } = "Uygulamadan Çıkmak İstediğinize Eminmisiniz?";
		/// <summary>
		/// Only the message text; nothing here checks the number, so showing it is up to whichever
		/// caller finds the field empty.
		/// </summary>
		public string VergiNoBosGecilemez { get; set; } = "Vergi veya T.C No Boş Geçilemez";
	}
}
