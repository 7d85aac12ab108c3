/*
 * Turns the popup's entry texts into one finished document line and writes it into whichever
 * document opened the popup. StokEkleCommand validates the quantity, copies every entry into
 * MyStokHizMasIsk, runs IskontoMasrafHesapla so the discount, tax and total fields are current,
 * and then picks a writer by Sayfa. TeklifSatiri handles quotations, SiparisSatiri both order
 * kinds, and SthSatiri the four delivery-note and invoice kinds. All three writers read
 * MyStokHizMasIsk and IsStokList. When IsStokList is true they build a numbered new row and append
 * it; otherwise they overwrite the document's selected row in place. After writing, the command
 * calls the target model's AltToplamHesapla and closes the popup.
 */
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
                    // The quantity must parse and be above zero. For example "0", "-2" or "abc"
                    // shows the alert and returns before any field is touched, so the popup stays
                    // open with its state unchanged.
                    if (!double.TryParse(NumMiktar, out var miktar) || miktar <= 0)
                    {
                        await dialogService.ShowAlertAsync(LangModel.MiktarSifirKucukMsj, LangModel.MiktarSifirKucukTitle, LangModel.MiktarSifirKucukBtn);
                        return;
                    }
                    // These two flags bracket the write and are set back only just before the
                    // popup closes.
                    IsBusy = true;
                    IsEnable = false;
                    MyStokHizMasIsk.Miktar = miktar;
                    // Sayi turns empty or unparsable text into 0, so an empty price entry gives a
                    // zero line rather than an error.
                    MyStokHizMasIsk.BirimFiyat = Sayi(NumBirimFiyat);
                    // The gross amount is taken before any discount: a price of 12.5 and a
                    // quantity of 4 give 50.
                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                    // All six percentages are read again from the entry texts. This replaces
                    // whatever the value-changed commands stored, so the line matches what is on
                    // screen. Sayi applies no upper limit; the 100 check lives only in those
                    // commands.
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
                        // The first entry of Birimlers is used when the list has one. With an
                        // empty list the name falls back to the stock's first unit name and the
                        // multiplier to 1.
                        MyStokHizMasIsk.BirimAd = Birimlers.FirstOrDefault()?.BirimAdi ?? SingleStok.StokBirim1Ad;
                        MyStokHizMasIsk.BirimKatSayi = Birimlers.FirstOrDefault()?.BirimKatsayisi ?? 1;
                    }
                    // This must run after every input and the unit are stored, because the writers
                    // copy the discount amounts, tax and Yekun that it computes.
                    IskontoMasrafHesapla();
                    // Each case writes the row first and then rebuilds that document's totals, so
                    // the totals include the new or changed row. A Sayfa value matching no case
                    // writes nothing, but the popup still closes.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            TeklifSatiri();
                            TeklifModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            // Received and given orders share one writer; each passes its own
                            // header, line list and selected row.
                            SiparisSatiri(AlinanSipModel.MySiparis, AlinanSipModel.MySipStokDetay, AlinanSipModel.SingleSelectStok);
                            AlinanSipModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            SiparisSatiri(VerilenSipModel.MySiparis, VerilenSipModel.MySipStokDetay, VerilenSipModel.SingleSelectStok);
                            VerilenSipModel.AltToplamHesapla();
                            break;
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            // The four stock-movement documents share SthSatiri and differ only in
                            // the model passed.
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
                    // This is reached only on the success path; the quantity alert returns earlier
                    // and keeps the popup open.
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        /// <summary>
        /// Culture-aware parse with a zero fallback: "7.5" gives 7.5, while "" or "x" gives 0.
        /// </summary>
        private static double Sayi(string text)
        {
            return double.TryParse(text, out var sayi) ? sayi : 0;
        }

        /// <summary>
        /// Writes a quotation row, taking its header fields from TeklifModel.MyTeklifOzet and its
        /// amounts from MyStokHizMasIsk.
        /// </summary>
        private void TeklifSatiri()
        {
            var ozet = TeklifModel.MyTeklifOzet;
            // A new row gets the highest existing TekSatirNo plus one: rows 1, 2 and 5 give 6, and
            // an empty list gives 1. Gaps are not refilled. In edit mode the selected
            // SingleTeklifStokDetay is changed in place.
            var satir = IsStokList ? new TeklifStokDetaylari { TekStokGuid = Guid.NewGuid(), TekSatirNo = (TeklifModel.MyTeklifDetay.Count == 0 ? 0 : TeklifModel.MyTeklifDetay.Max(i => i.TekSatirNo)) + 1 } : TeklifModel.SingleTeklifStokDetay;
            // The header fields are copied on every write, so editing an existing row also
            // refreshes its date, series, sequence and account from the current header.
            satir.TeklifCinsi = ozet.TeklifCinsi;
            satir.TekStokTarih = ozet.TeklifTarih;
            satir.TekStokEvrakSeri = ozet.TeklifEvrakSeri;
            satir.TekStokEvrakSira = ozet.TeklifEvrakSira;
            satir.TekStokCariKodu = ozet.TeklifCariKodu;
            satir.TekStokKodu = MyStokHizMasIsk.Kod;
            satir.TekStokIsmi = MyStokHizMasIsk.Isim;
            satir.Aciklama1 = MyStokHizMasIsk.Aciklama1;
            satir.Aciklama2 = MyStokHizMasIsk.Aciklama2;
            satir.TekMiktar = MyStokHizMasIsk.Miktar;
            satir.TekBirimPntr = MyStokHizMasIsk.Birimpntr;
            satir.TekBirimKatSayi = MyStokHizMasIsk.BirimKatSayi;
            satir.TekBirimAd = MyStokHizMasIsk.BirimAd;
            satir.TekBirimFiyat = MyStokHizMasIsk.BirimFiyat;
            satir.TekTutar = MyStokHizMasIsk.Tutar;
            // The line's NetMiktar is stored as the row's net weight.
            satir.TekNetAgirlik = MyStokHizMasIsk.NetMiktar;
            satir.TekIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
            satir.TekIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
            satir.TekIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
            satir.TekIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
            satir.TekIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
            satir.TekIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
            satir.TekIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
            satir.TekIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
            satir.TekIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
            satir.TekIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
            satir.TekIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
            satir.TekIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
            satir.TekIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
            satir.TekIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
            satir.TekIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
            satir.TekIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
            satir.TekIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
            satir.TekIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
            satir.TekStokKdvPntr = MyStokHizMasIsk.VergiPntr;
            satir.TekStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
            satir.TekStokKdvTutar = MyStokHizMasIsk.VergiTutar;
            satir.TekYekunToplam = MyStokHizMasIsk.Yekun;
            // Only a newly built row is appended; an edited row is not added a second time.
            if (IsStokList)
                TeklifModel.MyTeklifDetay.Add(satir);
        }

        /// <summary>
        /// Generic over the order row type so both order documents share this code. The new()
        /// constraint lets a fresh T be built in list mode.
        /// </summary>
        private void SiparisSatiri<T>(Siparisler ozet, IList<T> detay, T secili) where T : SiparisStokDetaylari, new()
        {
            // Uses the same numbering rule as quotations, on SipSatirNo: the maximum plus one, or
            // 1 for an empty list.
            var satir = IsStokList ? new T { SipStokGuid = Guid.NewGuid(), SipSatirNo = (detay.Count == 0 ? 0 : detay.Max(i => i.SipSatirNo)) + 1 } : secili;
            // The document type, kind, dates, series, sequence and account come from the order
            // header on every write, including edits.
            satir.SipStokEvrakTipi = ozet.SiparisEvrakTipi;
            satir.SipStokSiparisCinsi = ozet.SiparisCinsi;
            satir.SipStokTarih = ozet.SiparisTarih;
            satir.SipTeslimTarihi = ozet.SiparisTeslimTarihi;
            satir.SipStokEvrakSeri = ozet.SiparisEvrakSeri;
            satir.SipStokEvrakSira = ozet.SiparisEvrakSira;
            satir.SipStokCariKodu = ozet.SiparisCariKodu;
            satir.SipStokKodu = MyStokHizMasIsk.Kod;
            satir.SipStokIsmi = MyStokHizMasIsk.Isim;
            satir.Aciklama1 = MyStokHizMasIsk.Aciklama1;
            satir.Aciklama2 = MyStokHizMasIsk.Aciklama2;
            satir.SipMiktar = MyStokHizMasIsk.Miktar;
            satir.SipBirimPntr = MyStokHizMasIsk.Birimpntr;
            satir.SipBirimKatSayi = MyStokHizMasIsk.BirimKatSayi;
            satir.SipBirimAd = MyStokHizMasIsk.BirimAd;
            satir.SipBirimFiyat = MyStokHizMasIsk.BirimFiyat;
            satir.SipTutar = MyStokHizMasIsk.Tutar;
            satir.SipNetAgirlik = MyStokHizMasIsk.NetMiktar;
            satir.SipIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
            satir.SipIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
            satir.SipIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
            satir.SipIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
            satir.SipIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
            satir.SipIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
            satir.SipIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
            satir.SipIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
            satir.SipIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
            satir.SipIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
            satir.SipIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
            satir.SipIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
            satir.SipIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
            satir.SipIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
            satir.SipIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
            satir.SipIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
            satir.SipIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
            satir.SipIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
            satir.SipStokKdvPntr = MyStokHizMasIsk.VergiPntr;
            satir.SipStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
            satir.SipStokKdvTutar = MyStokHizMasIsk.VergiTutar;
            satir.SipYekunToplam = MyStokHizMasIsk.Yekun;
            if (IsStokList)
                detay.Add(satir);
        }

        /// <summary>A stock line (SthSatirTipi 0) of a delivery note or invoice; a picked batch and lot come from the stock list.</summary>
        private void SthSatiri(StokHareketleriOzet ozet, IList<StokHareketleriDetay> detay, StokHareketleriDetay secili)
        {
            // Starts from the document's selected row, which is replaced below only when the popup
            // came from the stock list.
            var satir = secili;
            if (IsStokList)
            {
                // A new row starts with an empty barcode, no batch, lot 0 and the stock line type.
                // It is numbered like the other documents, from the highest SthSatirNo plus one.
                satir = new StokHareketleriDetay { SthDetayGuid = Guid.NewGuid(), SthSatirNo = (detay.Count == 0 ? 0 : detay.Max(i => i.SthSatirNo)) + 1, SthBarkod = "", SthPartiKodu = "", SthLotNo = 0, SthSatirTipi = (byte)StokHareketSatirTipi.Stok };
                var parti = StkListModel.SingleSelectPartiLot;
                // A batch is applied only if one is picked and its Guid is not empty; otherwise
                // the empty batch code and lot 0 remain. Edited rows keep their existing batch and
                // lot.
                if (parti != null && parti.PartiGuid != Guid.Empty)
                {
                    satir.SthPartiKodu = parti.PartiKodu;
                    satir.SthLotNo = parti.PartiLotNo;
                }
            }
            satir.SthStokKodu = MyStokHizMasIsk.Kod;
            satir.SthStokIsmi = MyStokHizMasIsk.Isim;
            // Only Aciklama1 reaches a stock-movement row; Aciklama2 is not carried over here.
            satir.SthAciklama = MyStokHizMasIsk.Aciklama1;
            satir.SthMiktar = MyStokHizMasIsk.Miktar;
            satir.SthBirimPntr = MyStokHizMasIsk.Birimpntr;
            satir.SthBirimAd = MyStokHizMasIsk.BirimAd;
            satir.SthBirimKatsayi = MyStokHizMasIsk.BirimKatSayi;
            satir.SthBirimFiyat = MyStokHizMasIsk.BirimFiyat;
            satir.SthTutar = MyStokHizMasIsk.Tutar;
            satir.SthNetAgirlik = MyStokHizMasIsk.NetMiktar;
            satir.SthIskonto1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde;
            satir.SthIskonto1Tutar = MyStokHizMasIsk.Iskonto1Tutar;
            satir.SthIskonto1SonrasiTutar = MyStokHizMasIsk.Iskonto1SonrasiNettutar;
            satir.SthIskonto2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde;
            satir.SthIskonto2Tutar = MyStokHizMasIsk.Iskonto2Tutar;
            satir.SthIskonto2SonrasiTutar = MyStokHizMasIsk.Iskonto2SonrasiNettutar;
            satir.SthIskonto3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde;
            satir.SthIskonto3Tutar = MyStokHizMasIsk.Iskonto3Tutar;
            satir.SthIskonto3SonrasiTutar = MyStokHizMasIsk.Iskonto3SonrasiNettutar;
            satir.SthIskonto4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde;
            satir.SthIskonto4Tutar = MyStokHizMasIsk.Iskonto4Tutar;
            satir.SthIskonto4SonrasiTutar = MyStokHizMasIsk.Iskonto4SonrasiNettutar;
            satir.SthIskonto5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde;
            satir.SthIskonto5Tutar = MyStokHizMasIsk.Iskonto5Tutar;
            satir.SthIskonto5SonrasiTutar = MyStokHizMasIsk.Iskonto5SonrasiNettutar;
            satir.SthIskonto6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde;
            satir.SthIskonto6Tutar = MyStokHizMasIsk.Iskonto6Tutar;
            satir.SthIskonto6SonrasiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar;
            satir.SthStokKdvPntr = MyStokHizMasIsk.VergiPntr;
            satir.SthStokKdvYuzde = MyStokHizMasIsk.VergiYuzde;
            satir.SthStokKdvTutar = MyStokHizMasIsk.VergiTutar;
            satir.SthYekunToplam = MyStokHizMasIsk.Yekun;
            // The header values, including return flag, cost centre, project, currency and both
            // warehouse numbers, are copied after the amounts on every write.
            satir.SthEvrakTarihi = ozet.SthEvrakTarihi;
            satir.SthEvrakSeri = ozet.SthEvrakSeri;
            satir.SthEvrakSira = ozet.SthEvrakSira;
            satir.SthEvrakTipi = ozet.SthEvrakTipi;
            satir.SthEvrakCinsi = ozet.SthEvrakCinsi;
            satir.SthNormalIade = ozet.SthNormalIade;
            satir.SthSrmMerkezi = ozet.SthSrmMerkeziKodu;
            satir.SthProjeKodu = ozet.SthProjeKodu;
            satir.SthCariKodu = ozet.SthCariKodu;
            satir.SthCariUnvan = ozet.SthCariUnvani;
            satir.SthCariDovizCinsi = ozet.SthDovizCinsi;
            satir.SthCariDovizSembol = ozet.SthDovizSembolu;
            satir.SthGirisDepoNo = ozet.SthGirisDepoNo;
            satir.SthCikisDepoNo = ozet.SthCikisDepoNo;
            // Only a newly built row is appended to the line list; the selected row was already
            // edited in place.
            if (IsStokList)
                detay.Add(satir);
        }
    }
}
