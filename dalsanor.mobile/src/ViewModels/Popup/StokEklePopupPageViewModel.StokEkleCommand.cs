using dalsanor.architecture.Base;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public partial class StokEklePopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Writes the popup's line into the calling document: a new line when the popup was opened
        /// from the stock list, otherwise the document's selected line is updated. The amounts are
        /// taken from the entries as shown, the discounts and tax are computed again, and the
        /// document's totals are rebuilt.
        /// </summary>
        public ICommand StokEkleCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (!double.TryParse(NumMiktar, out var miktar) || miktar <= 0)
                    {
                        await dialogService.ShowAlertAsync(LangModel.MiktarSifirKucukMsj, LangModel.MiktarSifirKucukTitle, LangModel.MiktarSifirKucukBtn);
                        return;
                    }
                    IsBusy = true;
                    IsEnable = false;
                    MyStokHizMasIsk.Miktar = miktar;
                    MyStokHizMasIsk.BirimFiyat = Sayi(NumBirimFiyat);
                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                    MyStokHizMasIsk.Iskonto1Yuzde = Sayi(NumIsk1Yuzde);
                    MyStokHizMasIsk.Iskonto2Yuzde = Sayi(NumIsk2Yuzde);
                    MyStokHizMasIsk.Iskonto3Yuzde = Sayi(NumIsk3Yuzde);
                    MyStokHizMasIsk.Iskonto4Yuzde = Sayi(NumIsk4Yuzde);
                    MyStokHizMasIsk.Iskonto5Yuzde = Sayi(NumIsk5Yuzde);
                    MyStokHizMasIsk.Iskonto6Yuzde = Sayi(NumIsk6Yuzde);
                    if (MyStokHizMasIsk.Birimpntr == 0)
                    {
                        // No unit was picked on the page: the line takes the stock's first unit.
                        MyStokHizMasIsk.Birimpntr = 1;
                        MyStokHizMasIsk.BirimAd = Birimlers.FirstOrDefault()?.BirimAdi ?? SingleStok.StokBirim1Ad;
                        MyStokHizMasIsk.BirimKatSayi = Birimlers.FirstOrDefault()?.BirimKatsayisi ?? 1;
                    }
                    IskontoMasrafHesapla();
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            TeklifSatiri();
                            TeklifModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            SiparisSatiri(AlinanSipModel.MySiparis, AlinanSipModel.MySipStokDetay, AlinanSipModel.SingleSelectStok);
                            AlinanSipModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            SiparisSatiri(VerilenSipModel.MySiparis, VerilenSipModel.MySipStokDetay, VerilenSipModel.SingleSelectStok);
                            VerilenSipModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            SthSatiri(AlisIrsModel.MySthOzet, AlisIrsModel.MySthDetay, AlisIrsModel.SingleSelectSthDetay);
                            AlisIrsModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            SthSatiri(AlisFtrModel.MySthOzet, AlisFtrModel.MySthDetay, AlisFtrModel.SingleSelectSthDetay);
                            AlisFtrModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            SthSatiri(IrsModel.MySthOzet, IrsModel.MySthDetay, IrsModel.SingleSelectSthDetay);
                            IrsModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            SthSatiri(FtrModel.MySthOzet, FtrModel.MySthDetay, FtrModel.SingleSelectSthDetay);
                            FtrModel.AltToplamHesapla();
                            break;
                    }
                    IsBusy = false;
                    IsEnable = true;
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        private static double Sayi(string text)
        {
            return double.TryParse(text, out var sayi) ? sayi : 0;
        }

        private void TeklifSatiri()
        {
            var ozet = TeklifModel.MyTeklifOzet;
            var s = IsStokList ? new TeklifStokDetaylari { TekStokGuid = Guid.NewGuid(), TekSatirNo = (TeklifModel.MyTeklifDetay.Count == 0 ? 0 : TeklifModel.MyTeklifDetay.Max(i => i.TekSatirNo)) + 1 } : TeklifModel.SingleTeklifStokDetay;
            s.TeklifCinsi = ozet.TeklifCinsi;
            s.TekStokTarih = ozet.TeklifTarih;
            s.TekStokEvrakSeri = ozet.TeklifEvrakSeri;
            s.TekStokEvrakSira = ozet.TeklifEvrakSira;
            s.TekStokCariKodu = ozet.TeklifCariKodu;
            s.TekStokKodu = MyStokHizMasIsk.Kod;
            s.TekStokIsmi = MyStokHizMasIsk.Isim;
            s.Aciklama1 = MyStokHizMasIsk.Aciklama1;
            s.Aciklama2 = MyStokHizMasIsk.Aciklama2;
            s.TekMiktar = MyStokHizMasIsk.Miktar;
            s.TekBirimPntr = MyStokHizMasIsk.Birimpntr;
            s.TekBirimKatSayi = MyStokHizMasIsk.BirimKatSayi;
            s.TekBirimAd = MyStokHizMasIsk.BirimAd;
            s.TekBirimFiyat = MyStokHizMasIsk.BirimFiyat;
            s.TekTutar = MyStokHizMasIsk.Tutar;
            s.TekNetAgirlik = MyStokHizMasIsk.NetMiktar;
            s.TekIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
            s.TekIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
            s.TekIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
            s.TekIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
            s.TekIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
            s.TekIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
            s.TekIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
            s.TekIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
            s.TekIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
            s.TekIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
            s.TekIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
            s.TekIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
            s.TekIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
            s.TekIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
            s.TekIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
            s.TekIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
            s.TekIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
            s.TekIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
            s.TekStokKdvPntr = MyStokHizMasIsk.VergiPntr;
            s.TekStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
            s.TekStokKdvTutar = MyStokHizMasIsk.VergiTutar;
            s.TekYekunToplam = MyStokHizMasIsk.Yekun;
            if (IsStokList)
                TeklifModel.MyTeklifDetay.Add(s);
        }

        private void SiparisSatiri<T>(Siparisler ozet, IList<T> detay, T secili) where T : SiparisStokDetaylari, new()
        {
            var s = IsStokList ? new T { SipStokGuid = Guid.NewGuid(), SipSatirNo = (detay.Count == 0 ? 0 : detay.Max(i => i.SipSatirNo)) + 1 } : secili;
            s.SipStokEvrakTipi = ozet.SiparisEvrakTipi;
            s.SipStokSiparisCinsi = ozet.SiparisCinsi;
            s.SipStokTarih = ozet.SiparisTarih;
            s.SipTeslimTarihi = ozet.SiparisTeslimTarihi;
            s.SipStokEvrakSeri = ozet.SiparisEvrakSeri;
            s.SipStokEvrakSira = ozet.SiparisEvrakSira;
            s.SipStokCariKodu = ozet.SiparisCariKodu;
            s.SipStokKodu = MyStokHizMasIsk.Kod;
            s.SipStokIsmi = MyStokHizMasIsk.Isim;
            s.Aciklama1 = MyStokHizMasIsk.Aciklama1;
            s.Aciklama2 = MyStokHizMasIsk.Aciklama2;
            s.SipMiktar = MyStokHizMasIsk.Miktar;
            s.SipBirimPntr = MyStokHizMasIsk.Birimpntr;
            s.SipBirimKatSayi = MyStokHizMasIsk.BirimKatSayi;
            s.SipBirimAd = MyStokHizMasIsk.BirimAd;
            s.SipBirimFiyat = MyStokHizMasIsk.BirimFiyat;
            s.SipTutar = MyStokHizMasIsk.Tutar;
            s.SipNetAgirlik = MyStokHizMasIsk.NetMiktar;
            s.SipIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
            s.SipIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
            s.SipIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
            s.SipIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
            s.SipIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
            s.SipIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
            s.SipIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
            s.SipIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
            s.SipIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
            s.SipIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
            s.SipIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
            s.SipIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
            s.SipIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
            s.SipIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
            s.SipIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
            s.SipIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
            s.SipIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
            s.SipIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
            s.SipStokKdvPntr = MyStokHizMasIsk.VergiPntr;
            s.SipStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
            s.SipStokKdvTutar = MyStokHizMasIsk.VergiTutar;
            s.SipYekunToplam = MyStokHizMasIsk.Yekun;
            if (IsStokList)
                detay.Add(s);
        }

        /// <summary>A stock line (SthSatirTipi 0) of a delivery note or invoice; a picked batch and lot come from the stock list.</summary>
        private void SthSatiri(StokHareketleriOzet ozet, IList<StokHareketleriDetay> detay, StokHareketleriDetay secili)
        {
            var s = secili;
            if (IsStokList)
            {
                s = new StokHareketleriDetay { SthDetayGuid = Guid.NewGuid(), SthSatirNo = (detay.Count == 0 ? 0 : detay.Max(i => i.SthSatirNo)) + 1, SthBarkod = "", SthPartiKodu = "", SthLotNo = 0, SthSatirTipi = (byte)StokHareketSatirTipi.Stok };
                var parti = StkListModel.SingleSelectPartiLot;
                if (parti != null && parti.PartiGuid != Guid.Empty)
                {
                    s.SthPartiKodu = parti.PartiKodu;
                    s.SthLotNo = parti.PartiLotNo;
                }
            }
            s.SthStokKodu = MyStokHizMasIsk.Kod;
            s.SthStokIsmi = MyStokHizMasIsk.Isim;
            s.SthAciklama = MyStokHizMasIsk.Aciklama1;
            s.SthMiktar = MyStokHizMasIsk.Miktar;
            s.SthBirimPntr = MyStokHizMasIsk.Birimpntr;
            s.SthBirimAd = MyStokHizMasIsk.BirimAd;
            s.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
            s.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
            s.SthTutar = MyStokHizMasIsk.Tutar;
            s.SthNetAgirlik = MyStokHizMasIsk.NetMiktar;
            s.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
            s.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
            s.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
            s.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
            s.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
            s.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
            s.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
            s.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
            s.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
            s.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
            s.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
            s.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
            s.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
            s.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
            s.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
            s.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
            s.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
            s.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
            s.SthStokKdvPntr = MyStokHizMasIsk.VergiPntr;
            s.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
            s.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar;
            s.SthYekunToplam = MyStokHizMasIsk.Yekun;
            s.SthEvrakTarihi = ozet.SthEvrakTarihi;
            s.SthEvrakSeri = ozet.SthEvrakSeri;
            s.SthEvrakSira = ozet.SthEvrakSira;
            s.SthEvrakTipi = ozet.SthEvrakTipi;
            s.SthEvrakCinsi = ozet.SthEvrakCinsi;
            s.SthNormalIade = ozet.SthNormalIade;
            s.SthSrmMerkezi = ozet.SthSrmMerkeziKodu;
            s.SthProjeKodu = ozet.SthProjeKodu;
            s.SthCariKodu = ozet.SthCariKodu;
            s.SthCariUnvan = ozet.SthCariUnvani;
            s.SthCariDovizCinsi = ozet.SthDovizCinsi;
            s.SthCariDovizSembol = ozet.SthDovizSembolu;
            s.SthGirisDepoNo = ozet.SthGirisDepoNo;
            s.SthCikisDepoNo = ozet.SthCikisDepoNo;
            if (IsStokList)
                detay.Add(s);
        }
    }
}
