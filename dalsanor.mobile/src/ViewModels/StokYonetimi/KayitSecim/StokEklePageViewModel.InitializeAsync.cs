/*
 * Fills the stock-line editor's state when the page opens, choosing what to do by the runtime type
 * of navigationData. A StokListPopupPageViewModel starts a fresh line. Its picked stock card
 * supplies code, name, price and tax rate, and the quantity comes from the card or the selected
 * lot. Amount and tax are computed here, the unit list and picker are set at once, and discount
 * rates may be preloaded from the user's discount matrix. Each of the six document page view
 * models instead reopens an existing line. Every stored amount, including each discount step and
 * the grand total, is copied as is into MyStokHizMasIsk. A main-thread callback then loads the
 * stock card by code to rebuild the unit list, format the entry strings, select the stored unit
 * and run IskontoMasrafHesapla. That callback is queued, not awaited, so the returned task can
 * complete before Birimlers and the Num* strings are filled.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using dalsanor.architecture.Base;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.KayitSecim
{
    public partial class StokEklePageViewModel : ViewModelBase
    {
        #region override Metodlar
        /// <summary>
        /// Sayfa records which document the line belongs to. The popup branch takes it from the
        /// popup, and each edit branch fixes it by type. In every branch only the parent model
        /// property matching that Sayfa is assigned, and the rest keep their earlier values. The
        /// method is not async: it does its synchronous work, queues at most one main-thread
        /// callback, and then always hands back the base class's task.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            // A null argument skips every branch, and so does an object of any type not tested
            // below. In both cases MyStokHizMasIsk and the bound strings keep whatever they held,
            // and only the base initialisation runs.
            if (navigationData != null)
            {
                // New-line path. The popup passes itself, carrying the picked card in SingleStok,
                // the target document in Sayfa, the parent document models, and an optional
                // SingleSelectPartiLot.
                if (navigationData is StokListPopupPageViewModel)
                {
                    // The `as` cast cannot give null here, because the `is` test just above has
                    // already matched the same object.
                    StokListPopupPageViewModel model = navigationData as StokListPopupPageViewModel;
                    Sayfa = model.Sayfa;
                    // IsStokList is true only on this path, and each edit branch below sets it
                    // false, so code reading it can tell a new line from an edited one.
                    IsStokList = true;
                    // StkListModel is kept because the switch below reads the parent document
                    // models through it, and the lot check further down reads SingleSelectPartiLot
                    // through it.
                    StkListModel = model;
                    // On this path SingleStok is set at once from the popup. The order and quote
                    // branches set it only after their callback fetches the card, and the four
                    // Sth-based branches take it from the parent model.
                    SingleStok = model.SingleStok;
                    // Only the parent model matching Sayfa is copied across; the other document
                    // model properties keep their previous values. A Sayfa value not listed here
                    // leaves VergiYuzde unchanged, so VergiTutar, worked out below, uses
                    // whatever rate was already there.
                    switch (Sayfa)
                    {
                        // Order case. It is the only case in this switch that sets IsDescription,
                        // and it always uses StokToptanVergi with no document-type test.
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            // Set true here only. The other cases leave IsDescription at whatever
                            // value it already had.
                            IsDescription = true;
                            // The parent order model is read from the popup, not from
                            // navigationData, so the popup must have been given it beforehand.
                            AlinanSipModel = StkListModel.MyAlinanSipModel;
                            // Reading .Value assumes the card carries this rate. VergiYuzde must
                            // be set before the tax amount is worked out further down.
                            MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            break;
                        // Quote case. It copies TeklifModel and, like the order case, takes
                        // StokToptanVergi unconditionally.
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            TeklifModel = StkListModel.TeklifModel;
                            MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            break;
                        // Purchase-invoice case. The parent is assigned first because the very
                        // next line reads its MySthOzet to choose the rate.
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            AlisFtrModel = StkListModel.AlisFtrModel;
                            // The rate depends on the parent's SthEvrakTipi. Code 3 takes
                            // StokPerakendeVergi, and any other code takes StokToptanVergi.
                            // Example: with StokPerakendeVergi 8 and StokToptanVergi 18, code 3
                            // gives VergiYuzde 8 and code 1 gives 18.
                            if (AlisFtrModel.MySthOzet.SthEvrakTipi == 3)
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            break;
                        // Sales-invoice case. It applies the same SthEvrakTipi test to FtrModel,
                        // which must be assigned on the line before the test reads it.
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            FtrModel = StkListModel.FtrModel;
                            if (FtrModel.MySthOzet.SthEvrakTipi == 3)
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            break;
                        // Sales-dispatch case, with the same rate rule read from
                        // IrsModel.MySthOzet.
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            IrsModel = StkListModel.IrsModel;
                            if (IrsModel.MySthOzet.SthEvrakTipi == 3)
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            break;
                        // Purchase-dispatch case, with the same rate rule read from
                        // AlisIrsModel.MySthOzet. This is the last of the four document kinds that
                        // test SthEvrakTipi.
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            AlisIrsModel = StkListModel.AlisIrsModel;
                            if (AlisIrsModel.MySthOzet.SthEvrakTipi == 3)
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            break;
                    }

                    // SingleStok and model.SingleStok are the same reference here, because of the
                    // assignment above, so mixing the two names below reads one card.
                    MyStokHizMasIsk.Kod = SingleStok.StokKodu;
                    MyStokHizMasIsk.Isim = SingleStok.StokIsmi;
                    // The starting unit price is StokSatisFiyati for every Sayfa, purchase
                    // documents included. No other price field of the card is read on this path.
                    MyStokHizMasIsk.BirimFiyat = model.SingleStok.StokSatisFiyati.Value;
                    // A lot counts only when one is selected and its PartiGuid is not Guid.Empty.
                    // With a lot, the user setting PartiLotOzgulAgirlikMiktarOlarakKullan picks
                    // PartiOzgulAgirlik over PartiMiktar. Without a lot, the quantity is 1.
                    // Example: a lot with PartiMiktar 12 and PartiOzgulAgirlik 3.5 gives Miktar
                    // 3.5 with the setting on and 12 with it off.
                    if(StkListModel.SingleSelectPartiLot != null && StkListModel.SingleSelectPartiLot.PartiGuid != Guid.Empty)
                    MyStokHizMasIsk.Miktar = Myparams.KullaniciParams.PartiLotOzgulAgirlikMiktarOlarakKullan ? StkListModel.SingleSelectPartiLot.PartiOzgulAgirlik.Value :  StkListModel.SingleSelectPartiLot.PartiMiktar;
                    else
                        MyStokHizMasIsk.Miktar = 1;
                    // The net amount comes from unit 1's weight, which matches the picker being
                    // put on the first entry below.
                    MyStokHizMasIsk.NetMiktar = model.SingleStok.StokBirim1Agirlik.Value;
                    // Must follow the price and quantity assignments above. Example: BirimFiyat 25
                    // and Miktar 4 give Tutar 100.
                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                    // Uses VergiYuzde from the switch and Tutar from the line above, so moving
                    // either earlier changes the result. Example: Tutar 100 at 18 percent gives
                    // VergiTutar 18. The amount is gross of any discount; discounts enter only if
                    // the matrix block below calls IskontoMasrafHesapla.
                    MyStokHizMasIsk.VergiTutar = MyStokHizMasIsk.Tutar * MyStokHizMasIsk.VergiYuzde / 100;
                    // Built in a local collection and assigned in one step, so Birimlers never
                    // holds a half-filled list.
                    ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                    // A unit slot whose name is null, empty or whitespace is skipped. BirimBntr
                    // still keeps the slot number, 1 to 4, so after a skipped slot the list
                    // position no longer equals BirimBntr - 1. Example: named slots 1 and 3 give
                    // two entries, and the one at index 1 has BirimBntr 3.
                    if (!string.IsNullOrWhiteSpace(model.SingleStok.StokBirim1Ad))
                    {
                        birimler.Add(new Birimler()
                        {
                            BirimAdi = model.SingleStok.StokBirim1Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim1KatSayi,
                            BirimBntr = 1,
                            BirimNetAgirlik = model.SingleStok.StokBirim1Agirlik,
                        });
                    }

                    // Slot 2 is added only if named. Its BirimBntr stays 2 even when slot 1 was
                    // skipped and it lands at index 0.
                    if (!string.IsNullOrWhiteSpace(model.SingleStok.StokBirim2Ad))
                    {
                        birimler.Add(new Birimler()
                        {
                            BirimAdi = model.SingleStok.StokBirim2Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim2KatSayi,
                            BirimBntr = 2,
                            BirimNetAgirlik = model.SingleStok.StokBirim2Agirlik,
                        });
                    }

                    // Slot 3 follows the same rule, carrying its own factor and net weight from
                    // the card.
                    if (!string.IsNullOrWhiteSpace(model.SingleStok.StokBirim3Ad))
                    {
                        birimler.Add(new Birimler()
                        {
                            BirimAdi = model.SingleStok.StokBirim3Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim3KatSayi,
                            BirimBntr = 3,
                            BirimNetAgirlik = model.SingleStok.StokBirim3Agirlik,
                        });
                    }

                    // Slot 4 is the last slot read. A card with no named units leaves the
                    // collection empty.
                    if (!string.IsNullOrWhiteSpace(model.SingleStok.StokBirim4Ad))
                    {
                        birimler.Add(new Birimler()
                        {
                            BirimAdi = model.SingleStok.StokBirim4Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim4KatSayi,
                            BirimBntr = 4,
                            BirimNetAgirlik = model.SingleStok.StokBirim4Agirlik,
                        });
                    }

                    // Birimlers is replaced on every pass through this branch rather than added
                    // to, so units from a previous stock never remain.
                    Birimlers = birimler;
                    // Evaluates to 0, the first entry of Birimlers. That is unit 1 when slot 1 is
                    // named. With an empty list, index 0 names no entry.
                    PickerSelectedIndex = 1 - 1;
                    // The entry strings use DecimalHaneSayisi as a .NET numeric format string. For
                    // instance, under "F2" a quantity of 3.5 would show as "3.50".
                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    // All five tests must pass before any discount is preloaded. The && chain
                    // checks the matrix and StokCariIskontoTanimi for null before their Count and
                    // IskontoId are read. An IskontoId of 0 or below means no discount is applied.
                    if (Myparams.KullaniciParams.IskontoMatrisiKullan && Myparams.KullaniciParams.IskontoMatrisi != null && Myparams.KullaniciParams.IskontoMatrisi.Count > 0 && model.SingleStok.StokCariIskontoTanimi != null && model.SingleStok.StokCariIskontoTanimi.IskontoId > 0)
                    {
                        // Entries are converted with Convert.ToByte, which throws for values
                        // outside 0–255 or text that is not a number. The matrix order sets the
                        // order in which rates are applied. A repeated entry copies the same rate
                        // again and reruns the calculation.
                        foreach (object iskontoNo in Myparams.KullaniciParams.IskontoMatrisi)
                        {
                            // Only entries 1 to 6 act. Each rate not listed in the matrix keeps
                            // the value MyStokHizMasIsk already held.
                            switch (Convert.ToByte(iskontoNo))
                            {
                                // Step 1 copies the card's first rate, formats its entry string,
                                // and reruns IskontoMasrafHesapla, so each later step runs after
                                // every rate copied before it.
                                case 1:
                                    MyStokHizMasIsk.Iskonto1Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde1.Value;
                                    NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                // Step 2 follows the same pattern with IskontoYuzde2, which is
                                // assumed to have a value because of .Value.
                                case 2:
                                    MyStokHizMasIsk.Iskonto2Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde2.Value;
                                    NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                // Step 3 copies IskontoYuzde3 and reruns the calculation.
                                case 3:
                                    MyStokHizMasIsk.Iskonto3Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde3.Value;
                                    NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                // Step 4 copies IskontoYuzde4 and reruns the calculation.
                                case 4:
                                    MyStokHizMasIsk.Iskonto4Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde4.Value;
                                    NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                // Step 5 copies IskontoYuzde5 and reruns the calculation.
                                case 5:
                                    MyStokHizMasIsk.Iskonto5Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde5.Value;
                                    NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                // Step 6, the highest step this switch handles, copies
                                // IskontoYuzde6.
                                case 6:
                                    MyStokHizMasIsk.Iskonto6Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde6.Value;
                                    NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                // Any other byte value, including 0, is ignored without error.
                                default:
                                    break;
                            }
                        }
                    }
                }
                else if (navigationData is AlinanSiparisPageViewModel)
                {
                    // Edit path for an existing order line. The page's SingleSelectStok supplies
                    // every stored field of the line.
                    AlinanSiparisPageViewModel sipModel = navigationData as AlinanSiparisPageViewModel;
                    // Sayfa is fixed to AlinanSiparis, and IsStokList is cleared so this line
                    // counts as an edit.
                    Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;
                    IsStokList = false;
                    // Only AlinanSipModel is assigned. The other parent models keep their earlier
                    // values.
                    AlinanSipModel = sipModel;
                    // From here down, every stored field is copied as is. Nothing is recalculated
                    // until the queued callback runs IskontoMasrafHesapla.
                    MyStokHizMasIsk.Kod = sipModel.SingleSelectStok.SipStokKodu;
                    MyStokHizMasIsk.Isim = sipModel.SingleSelectStok.SipStokIsmi;
                    // The order and quote branches copy both description fields. The four
                    // Sth-based branches copy only one.
                    MyStokHizMasIsk.Aciklama1 = sipModel.SingleSelectStok.Aciklama1;
                    MyStokHizMasIsk.Aciklama2 = sipModel.SingleSelectStok.Aciklama2;
                    // The stored price is kept even if the stock card's current price differs.
                    MyStokHizMasIsk.BirimFiyat = sipModel.SingleSelectStok.SipBirimFiyat;
                    MyStokHizMasIsk.Miktar = sipModel.SingleSelectStok.SipMiktar;
                    MyStokHizMasIsk.NetMiktar = sipModel.SingleSelectStok.SipNetAgirlik;
                    // Tutar is the stored amount, not BirimFiyat × Miktar as on the popup path.
                    MyStokHizMasIsk.Tutar = sipModel.SingleSelectStok.SipTutar;
                    // Both the rate and the amount come from the stored line, so no tax is worked
                    // out in this branch.
                    MyStokHizMasIsk.VergiYuzde = sipModel.SingleSelectStok.SipStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = sipModel.SingleSelectStok.SipStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = sipModel.SingleSelectStok.SipBirimAd;
                    // The stored unit pointer is later used, minus one, to select the picker
                    // entry.
                    MyStokHizMasIsk.Birimpntr = sipModel.SingleSelectStok.SipBirimPntr;
                    // Each of the six discount steps brings three stored values: percent, amount,
                    // and net after that step.
                    MyStokHizMasIsk.Iskonto1Yuzde = sipModel.SingleSelectStok.SipIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = sipModel.SingleSelectStok.SipIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = sipModel.SingleSelectStok.SipIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = sipModel.SingleSelectStok.SipIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = sipModel.SingleSelectStok.SipIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = sipModel.SingleSelectStok.SipIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = sipModel.SingleSelectStok.SipIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = sipModel.SingleSelectStok.SipIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto4SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = sipModel.SingleSelectStok.SipIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = sipModel.SingleSelectStok.SipIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto5SonrasiTutar;
                    // The sixth step closes the copied discount chain, matching the six steps the
                    // popup path handles.
                    MyStokHizMasIsk.Iskonto6Yuzde = sipModel.SingleSelectStok.SipIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = sipModel.SingleSelectStok.SipIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto6SonrasiTutar;
                    // The stored grand total is copied rather than rebuilt from the steps above.
                    MyStokHizMasIsk.Yekun = sipModel.SingleSelectStok.SipYekunToplam;
                    // The stored unit factor comes from the line, independent of the factors
                    // loaded into Birimlers later.
                    MyStokHizMasIsk.BirimKatSayi = sipModel.SingleSelectStok.SipBirimKatSayi;

                    // The callback is queued on the UI thread and this method does not wait for
                    // it. Since the delegate is an Action, the async lambda cannot be awaited, and
                    // an exception inside it is not caught here.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Looks up the card by the line's stock code, through the captured
                        // sipModel. The result is used without a null check, so a card must exist
                        // for that code.
                        var stokKarti = await stkServices.GetItemAsync(i => i.StokKodu == sipModel.SingleSelectStok.SipStokKodu);
                        // SingleStok is set from the fetched card only in this branch and the
                        // quote branch.
                        SingleStok = stokKarti;
                        // The unit list is rebuilt from the fetched card, not from the stored
                        // line, so it reflects the card's current units.
                        ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                        // Same slot rule as the popup path. A blank name skips the slot, and
                        // BirimBntr keeps its slot number.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim1Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim1Ad,
                                BirimKatsayisi = stokKarti.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stokKarti.StokBirim1Agirlik,
                            });
                        }

                        // Slot 2 of the fetched card.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim2Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim2Ad,
                                BirimKatsayisi = stokKarti.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stokKarti.StokBirim2Agirlik,
                            });
                        }

                        // Slot 3 of the fetched card.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim3Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim3Ad,
                                BirimKatsayisi = stokKarti.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stokKarti.StokBirim3Agirlik,
                            });
                        }

                        // Slot 4 of the fetched card.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim4Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim4Ad,
                                BirimKatsayisi = stokKarti.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stokKarti.StokBirim4Agirlik,
                            });
                        }

                        // Assigned before the picker index below, so that index refers to this new
                        // list.
                        Birimlers = birimler;

                        // The entry strings are filled only now, after the fetch, so they stay at
                        // earlier values until the callback runs.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // All six discount strings are formatted here. The popup path formats only
                        // the steps named in the matrix.
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // BirimFiyatDuzeltme is true only for the duration of the
                        // PickerSelectedIndex assignment and is reset right after it.
                        BirimFiyatDuzeltme = true;
                        // The stored 1-based pointer becomes a list index. Example: SipBirimPntr 2
                        // gives index 1, the second entry, which is unit 2 only when slot 1 is
                        // named.
                        PickerSelectedIndex = (sipModel.SingleSelectStok.SipBirimPntr - 1);
                        // Cleared right after, so later picker changes run with the flag false.
                        BirimFiyatDuzeltme = false;

                        // Runs last, after the strings, Birimlers and the picker have all been set
                        // from the stored line.
                        this.IskontoMasrafHesapla();
                    });
                }
                else if (navigationData is KombineTeklifPageViewModel)
                {
                    // Edit path for an existing quote line. The page's SingleTeklifStokDetay
                    // supplies every stored field.
                    KombineTeklifPageViewModel teklifModel = navigationData as KombineTeklifPageViewModel;
                    // Sayfa is fixed to KombineTeklif, and IsStokList is cleared as in the order
                    // branch.
                    Sayfa = KayitSecimSayfalarEnum.KombineTeklif;
                    IsStokList = false;
                    // Only TeklifModel is assigned among the parent models.
                    TeklifModel = teklifModel;
                    // Code and name come from the stored quote line, not from a card.
                    MyStokHizMasIsk.Kod = teklifModel.SingleTeklifStokDetay.TekStokKodu;
                    MyStokHizMasIsk.Isim = teklifModel.SingleTeklifStokDetay.TekStokIsmi;
                    MyStokHizMasIsk.Aciklama1 = teklifModel.SingleTeklifStokDetay.Aciklama1;
                    MyStokHizMasIsk.Aciklama2 = teklifModel.SingleTeklifStokDetay.Aciklama2;
                    // The stored price, quantity and net weight are kept as saved.
                    MyStokHizMasIsk.BirimFiyat = teklifModel.SingleTeklifStokDetay.TekBirimFiyat;
                    MyStokHizMasIsk.Miktar = teklifModel.SingleTeklifStokDetay.TekMiktar;
                    MyStokHizMasIsk.NetMiktar = teklifModel.SingleTeklifStokDetay.TekNetAgirlik;
                    // Stored amount, copied without recalculation.
                    MyStokHizMasIsk.Tutar = teklifModel.SingleTeklifStokDetay.TekTutar;
                    // Stored rate and tax amount, copied without recalculation.
                    MyStokHizMasIsk.VergiYuzde = teklifModel.SingleTeklifStokDetay.TekStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = teklifModel.SingleTeklifStokDetay.TekStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = teklifModel.SingleTeklifStokDetay.TekBirimAd;
                    // Stored unit pointer, later turned into the picker index.
                    MyStokHizMasIsk.Birimpntr = teklifModel.SingleTeklifStokDetay.TekBirimPntr;
                    // Six stored discount steps follow, each with percent, amount and net after
                    // that step.
                    MyStokHizMasIsk.Iskonto1Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto4SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto6SonrasiTutar;
                    // Stored grand total, copied as is.
                    MyStokHizMasIsk.Yekun = teklifModel.SingleTeklifStokDetay.TekYekunToplam;
                    // Stored unit factor from the quote line.
                    MyStokHizMasIsk.BirimKatSayi = teklifModel.SingleTeklifStokDetay.TekBirimKatSayi;

                    // Queued on the UI thread and not awaited, as in the order branch.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Looks up the card by the quote line's stock code. The card is used
                        // without a null check, so one must exist.
                        var stokKarti = await stkServices.GetItemAsync(i => i.StokKodu == teklifModel.SingleTeklifStokDetay.TekStokKodu);
                        // As in the order branch, SingleStok comes from the fetched card.
                        SingleStok = stokKarti;
                        // A new unit list built from the fetched card.
                        ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                        // Slot 1 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim1Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim1Ad,
                                BirimKatsayisi = stokKarti.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stokKarti.StokBirim1Agirlik,
                            });
                        }

                        // Slot 2 is added only if named, keeping BirimBntr 2.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim2Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim2Ad,
                                BirimKatsayisi = stokKarti.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stokKarti.StokBirim2Agirlik,
                            });
                        }

                        // Slot 3 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim3Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim3Ad,
                                BirimKatsayisi = stokKarti.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stokKarti.StokBirim3Agirlik,
                            });
                        }

                        // Slot 4 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim4Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim4Ad,
                                BirimKatsayisi = stokKarti.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stokKarti.StokBirim4Agirlik,
                            });
                        }

                        // Replaces Birimlers before the picker index is set.
                        Birimlers = birimler;

                        // Entry strings from the copied values, using the user's numeric format.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // All six discount percent strings are set.
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // Raised only around the picker change below.
                        BirimFiyatDuzeltme = true;
                        // The stored 1-based TekBirimPntr minus one. Example: 3 gives index 2.
                        PickerSelectedIndex = (teklifModel.SingleTeklifStokDetay.TekBirimPntr - 1);
                        // Cleared so later picker changes run with the flag false.
                        BirimFiyatDuzeltme = false;

                        // Runs last, on the copied quote values.
                        this.IskontoMasrafHesapla();
                    });
                }
                else if (navigationData is SevkiyatPageViewModel)
                {
                    // Edit path for a sales-dispatch line, read from SingleSelectSthDetay.
                    SevkiyatPageViewModel irsModel = navigationData as SevkiyatPageViewModel;
                    // Sayfa is fixed to SatisIrsaliye, and IsStokList is cleared.
                    Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;
                    IsStokList = false;
                    // Only IrsModel is assigned among the parent models.
                    IrsModel = irsModel;
                    // SingleStok comes at once from the parent page. This branch's callback
                    // fetches a card only for its units and does not reassign SingleStok.
                    SingleStok = IrsModel.SingleStok;
                    // Code and name come from the stored detail line.
                    MyStokHizMasIsk.Kod = IrsModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = IrsModel.SingleSelectSthDetay.SthStokIsmi;
                    // Only one description exists on the Sth line. It goes to Aciklama1, and
                    // Aciklama2 keeps its previous value.
                    MyStokHizMasIsk.Aciklama1 = IrsModel.SingleSelectSthDetay.SthAciklama;
                    // Stored price, quantity and net weight, kept as saved.
                    MyStokHizMasIsk.BirimFiyat = IrsModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = IrsModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = IrsModel.SingleSelectSthDetay.SthNetAgirlik;
                    // Stored amount, copied without recalculation.
                    MyStokHizMasIsk.Tutar = IrsModel.SingleSelectSthDetay.SthTutar;
                    // Stored rate and tax amount. No SthEvrakTipi test is made on this path.
                    MyStokHizMasIsk.VergiYuzde = IrsModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = IrsModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = IrsModel.SingleSelectSthDetay.SthBirimAd;
                    // Stored unit pointer, later turned into the picker index.
                    MyStokHizMasIsk.Birimpntr = IrsModel.SingleSelectSthDetay.SthBirimPntr;
                    // Six stored discount steps, each with percent, amount and net after that
                    // step.
                    MyStokHizMasIsk.Iskonto1Yuzde = IrsModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = IrsModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = IrsModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = IrsModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = IrsModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = IrsModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = IrsModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = IrsModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = IrsModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = IrsModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = IrsModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto4SonrasiNettutar = IrsModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = IrsModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = IrsModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = IrsModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = IrsModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = IrsModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = IrsModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // Stored grand total.
                    MyStokHizMasIsk.Yekun = IrsModel.SingleSelectSthDetay.SthYekunToplam;
                    // The Sth line spells its factor field SthBirimKatsayi.
                    MyStokHizMasIsk.BirimKatSayi = IrsModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // Queued on the UI thread and not awaited.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Reads the IrsModel property, not a local variable, when the callback
                        // runs. The card is used without a null check.
                        var stokKarti = await stkServices.GetItemAsync(i => i.StokKodu == IrsModel.SingleSelectSthDetay.SthStokKodu);
                        // A new unit list built from the fetched card.
                        ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                        // Slot 1 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim1Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim1Ad,
                                BirimKatsayisi = stokKarti.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stokKarti.StokBirim1Agirlik,
                            });
                        }

                        // Slot 2 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim2Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim2Ad,
                                BirimKatsayisi = stokKarti.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stokKarti.StokBirim2Agirlik,
                            });
                        }

                        // Slot 3 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim3Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim3Ad,
                                BirimKatsayisi = stokKarti.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stokKarti.StokBirim3Agirlik,
                            });
                        }

                        // Slot 4 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim4Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim4Ad,
                                BirimKatsayisi = stokKarti.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stokKarti.StokBirim4Agirlik,
                            });
                        }

                        // Replaces Birimlers before the picker index is set.
                        Birimlers = birimler;

                        // Entry strings from the copied values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // All six discount percent strings are set.
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // Raised only around the picker change.
                        BirimFiyatDuzeltme = true;
                        // The stored 1-based SthBirimPntr minus one.
                        PickerSelectedIndex = (IrsModel.SingleSelectSthDetay.SthBirimPntr - 1);
                        BirimFiyatDuzeltme = false;
                        // Runs last, on the copied dispatch values.
                        this.IskontoMasrafHesapla();
                    });
                }
                else if (navigationData is FaturaPageViewModel)
                {
                    // Edit path for a sales-invoice line, built the same way as the sales-dispatch
                    // branch but from FtrModel.
                    FaturaPageViewModel ftrModel = navigationData as FaturaPageViewModel;
                    // Sayfa is fixed to SatisFaturasi, and IsStokList is cleared.
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                    IsStokList = false;
                    // Only FtrModel is assigned among the parent models.
                    FtrModel = ftrModel;
                    // SingleStok comes from the parent page and is not replaced by the callback.
                    SingleStok = FtrModel.SingleStok;
                    MyStokHizMasIsk.Kod = FtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = FtrModel.SingleSelectSthDetay.SthStokIsmi;
                    // Single description, copied to Aciklama1 only.
                    MyStokHizMasIsk.Aciklama1 = FtrModel.SingleSelectSthDetay.SthAciklama;
                    // Stored price, quantity, net weight and amount follow, none of them
                    // recalculated.
                    MyStokHizMasIsk.BirimFiyat = FtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = FtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = FtrModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = FtrModel.SingleSelectSthDetay.SthTutar;
                    // Stored rate and tax amount, copied as is.
                    MyStokHizMasIsk.VergiYuzde = FtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = FtrModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = FtrModel.SingleSelectSthDetay.SthBirimAd;
                    // Stored unit pointer for the picker.
                    MyStokHizMasIsk.Birimpntr = FtrModel.SingleSelectSthDetay.SthBirimPntr;
                    // Six stored discount steps.
                    MyStokHizMasIsk.Iskonto1Yuzde = FtrModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = FtrModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = FtrModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = FtrModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = FtrModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = FtrModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = FtrModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = FtrModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = FtrModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = FtrModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = FtrModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto4SonrasiNettutar = FtrModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = FtrModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = FtrModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = FtrModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = FtrModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = FtrModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = FtrModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // Stored grand total.
                    MyStokHizMasIsk.Yekun = FtrModel.SingleSelectSthDetay.SthYekunToplam;
                    // Stored unit factor.
                    MyStokHizMasIsk.BirimKatSayi = FtrModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // Queued on the UI thread and not awaited.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Reads the FtrModel property when the callback runs. The card is used
                        // without a null check.
                        var stokKarti = await stkServices.GetItemAsync(i => i.StokKodu == FtrModel.SingleSelectSthDetay.SthStokKodu);
                        // A new unit list built from the fetched card.
                        ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                        // Slot 1 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim1Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim1Ad,
                                BirimKatsayisi = stokKarti.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stokKarti.StokBirim1Agirlik,
                            });
                        }

                        // Slot 2 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim2Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim2Ad,
                                BirimKatsayisi = stokKarti.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stokKarti.StokBirim2Agirlik,
                            });
                        }

                        // Slot 3 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim3Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim3Ad,
                                BirimKatsayisi = stokKarti.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stokKarti.StokBirim3Agirlik,
                            });
                        }

                        // Slot 4 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim4Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim4Ad,
                                BirimKatsayisi = stokKarti.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stokKarti.StokBirim4Agirlik,
                            });
                        }

                        // Replaces Birimlers before the picker index is set.
                        Birimlers = birimler;

                        // Entry strings from the copied values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // All six discount percent strings are set.
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // Raised only around the picker change.
                        BirimFiyatDuzeltme = true;
                        // The stored 1-based SthBirimPntr minus one.
                        PickerSelectedIndex = (FtrModel.SingleSelectSthDetay.SthBirimPntr - 1);
                        BirimFiyatDuzeltme = false;
                        // Runs last, on the copied invoice values.
                        this.IskontoMasrafHesapla();
                    });
                }
                else if (navigationData is MalKabulPageViewModel)
                {
                    // Edit path for a purchase-dispatch line, from MalKabulPageViewModel.
                    MalKabulPageViewModel aliirsModel = navigationData as MalKabulPageViewModel;
                    // Sayfa is fixed to AlisIrsaliye, and IsStokList is cleared.
                    Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;
                    IsStokList = false;
                    // Only AlisIrsModel is assigned among the parent models.
                    AlisIrsModel = aliirsModel;
                    // SingleStok comes from the parent page. The callback does not replace it.
                    SingleStok = AlisIrsModel.SingleStok;
                    MyStokHizMasIsk.Kod = AlisIrsModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = AlisIrsModel.SingleSelectSthDetay.SthStokIsmi;
                    // Single description, copied to Aciklama1 only.
                    MyStokHizMasIsk.Aciklama1 = AlisIrsModel.SingleSelectSthDetay.SthAciklama;
                    // Stored price, quantity, net weight and amount follow, none of them
                    // recalculated.
                    MyStokHizMasIsk.BirimFiyat = AlisIrsModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = AlisIrsModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = AlisIrsModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = AlisIrsModel.SingleSelectSthDetay.SthTutar;
                    // Stored rate and tax amount, copied as is.
                    MyStokHizMasIsk.VergiYuzde = AlisIrsModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = AlisIrsModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = AlisIrsModel.SingleSelectSthDetay.SthBirimAd;
                    // Stored unit pointer for the picker.
                    MyStokHizMasIsk.Birimpntr = AlisIrsModel.SingleSelectSthDetay.SthBirimPntr;
                    // Six stored discount steps.
                    MyStokHizMasIsk.Iskonto1Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto4SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // Stored grand total.
                    MyStokHizMasIsk.Yekun = AlisIrsModel.SingleSelectSthDetay.SthYekunToplam;
                    // Stored unit factor.
                    MyStokHizMasIsk.BirimKatSayi = AlisIrsModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // Queued on the UI thread and not awaited.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Reads the AlisIrsModel property when the callback runs. The card is used
                        // without a null check.
                        var stokKarti = await stkServices.GetItemAsync(i => i.StokKodu == AlisIrsModel.SingleSelectSthDetay.SthStokKodu);
                        // A new unit list built from the fetched card.
                        ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                        // Slot 1 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim1Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim1Ad,
                                BirimKatsayisi = stokKarti.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stokKarti.StokBirim1Agirlik,
                            });
                        }

                        // Slot 2 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim2Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim2Ad,
                                BirimKatsayisi = stokKarti.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stokKarti.StokBirim2Agirlik,
                            });
                        }

                        // Slot 3 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim3Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim3Ad,
                                BirimKatsayisi = stokKarti.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stokKarti.StokBirim3Agirlik,
                            });
                        }

                        // Slot 4 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim4Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim4Ad,
                                BirimKatsayisi = stokKarti.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stokKarti.StokBirim4Agirlik,
                            });
                        }

                        // Replaces Birimlers, then fills the entry strings.
                        Birimlers = birimler;
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // All six discount percent strings are set.
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // Raised only around the picker change.
                        BirimFiyatDuzeltme = true;
                        // The stored 1-based SthBirimPntr minus one.
                        PickerSelectedIndex = (AlisIrsModel.SingleSelectSthDetay.SthBirimPntr - 1);
                        BirimFiyatDuzeltme = false;
                        // Runs last, on the copied purchase-dispatch values.
                        this.IskontoMasrafHesapla();
                    });
                }
                else if (navigationData is AlisFaturaPageViewModel)
                {
                    // Edit path for a purchase-invoice line, from AlisFaturaPageViewModel.
                    AlisFaturaPageViewModel aliftrModel = navigationData as AlisFaturaPageViewModel;
                    // Sayfa is fixed to AlisFaturasi, and IsStokList is cleared.
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                    IsStokList = false;
                    // Only AlisFtrModel is assigned among the parent models.
                    AlisFtrModel = aliftrModel;
                    // SingleStok comes from the parent page. The callback does not replace it.
                    SingleStok = AlisFtrModel.SingleStok;
                    MyStokHizMasIsk.Kod = AlisFtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = AlisFtrModel.SingleSelectSthDetay.SthStokIsmi;
                    // Single description, copied to Aciklama1 only.
                    MyStokHizMasIsk.Aciklama1 = AlisFtrModel.SingleSelectSthDetay.SthAciklama;
                    // Stored price, quantity, net weight and amount follow, none of them
                    // recalculated.
                    MyStokHizMasIsk.BirimFiyat = AlisFtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = AlisFtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = AlisFtrModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = AlisFtrModel.SingleSelectSthDetay.SthTutar;
                    // Stored rate and tax amount, copied as is.
                    MyStokHizMasIsk.VergiYuzde = AlisFtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = AlisFtrModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = AlisFtrModel.SingleSelectSthDetay.SthBirimAd;
                    // Stored unit pointer for the picker.
                    MyStokHizMasIsk.Birimpntr = AlisFtrModel.SingleSelectSthDetay.SthBirimPntr;
                    // Six stored discount steps.
                    MyStokHizMasIsk.Iskonto1Yuzde = AlisFtrModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = AlisFtrModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = AlisFtrModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = AlisFtrModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto4SonrasiNettutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = AlisFtrModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = AlisFtrModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = AlisFtrModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // Stored grand total.
                    MyStokHizMasIsk.Yekun = AlisFtrModel.SingleSelectSthDetay.SthYekunToplam;
                    // Stored unit factor.
                    MyStokHizMasIsk.BirimKatSayi = AlisFtrModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // Queued on the UI thread and not awaited.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Reads the AlisFtrModel property when the callback runs. The card is used
                        // without a null check.
                        var stokKarti = await stkServices.GetItemAsync(i => i.StokKodu == AlisFtrModel.SingleSelectSthDetay.SthStokKodu);
                        // A new unit list built from the fetched card.
                        ObservableCollection<Birimler> birimler = new ObservableCollection<Birimler>();

                        // Slot 1 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim1Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim1Ad,
                                BirimKatsayisi = stokKarti.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stokKarti.StokBirim1Agirlik,
                            });
                        }

                        // Slot 2 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim2Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim2Ad,
                                BirimKatsayisi = stokKarti.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stokKarti.StokBirim2Agirlik,
                            });
                        }

                        // Slot 3 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim3Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim3Ad,
                                BirimKatsayisi = stokKarti.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stokKarti.StokBirim3Agirlik,
                            });
                        }

                        // Slot 4 is added only if named.
                        if (!string.IsNullOrWhiteSpace(stokKarti.StokBirim4Ad))
                        {
                            birimler.Add(new Birimler()
                            {
                                BirimAdi = stokKarti.StokBirim4Ad,
                                BirimKatsayisi = stokKarti.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stokKarti.StokBirim4Agirlik,
                            });
                        }

                        // Replaces Birimlers before the picker index is set.
                        Birimlers = birimler;

                        // Entry strings from the copied values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // All six discount percent strings are set.
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // Raised only around the picker change.
                        BirimFiyatDuzeltme = true;
                        // The stored 1-based SthBirimPntr minus one.
                        PickerSelectedIndex = (AlisFtrModel.SingleSelectSthDetay.SthBirimPntr - 1);
                        BirimFiyatDuzeltme = false;
                        // Runs last, on the copied purchase-invoice values.
                        this.IskontoMasrafHesapla();
                    });
                }
            }

            // Returned on every path, null input included. Because no callback above is awaited, a
            // caller awaiting this task may resume before the edit branches have filled Birimlers,
            // the entry strings and the picker.
            return base.InitializeAsync(navigationData);
        }
        #endregion

    }
}
