/*
 * Fills the popup's working line, MyStokHizMasIsk, and its bound text fields from the object
 * passed as navigation data. A StokListPopupPageViewModel starts a new line: the target document
 * kind sets the tax pointer, the tax rate and the starting unit price from the stock card, and
 * then the quantity, amount, tax, total, unit list and optional matrix discounts are derived. Any
 * of seven document page view models instead opens that page's selected line. Its stored figures
 * are copied at once, and a queued main-thread callback later loads the card's units, formats the
 * fields, selects the stored unit and recalculates through IskontoMasrafHesapla.
 */
using dalsanor.architecture.Base;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public partial class StokEklePopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Runs synchronously and returns the base class task, so a caller awaiting it resumes
        /// before any queued edit callback has looked up the stock card. When navigationData is
        /// null, both regions are skipped and only the base call runs. An object of none of the
        /// eight checked types also falls through to the base call with nothing changed.
        /// MyStokHizMasIsk and Myparams.KullaniciParams are dereferenced with no null check, so
        /// they must be set beforehand. SelectedSatisFiyatListeTanimi must also be set when a list
        /// model arrives.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                // The as cast yields null for any other type instead of throwing, and then this
                // whole new-line region is skipped. The same object can still be tested against
                // the document types in the second region.
                var model = navigationData as StokListPopupPageViewModel;
                if (model != null)
                {
                    // Sayfa is copied first because the switch below branches on it. The edit
                    // paths further down overwrite it with a fixed value for their own document
                    // kind.
                    Sayfa = model.Sayfa;
                    // IsStokList is true only on this path; every edit path below sets it to
                    // false. Code elsewhere in the class can tell a new line from an edited one by
                    // this flag.
                    IsStokList = true;
                    // StkListModel and model refer to the same object from here on. The cases
                    // below mix StkListModel.SingleStok and model.SingleStok, and both reach the
                    // same card.
                    StkListModel = model;
                    // SingleStok takes the list's card, so in the purchase cases the sale price
                    // zeroed through model.SingleStok and through SingleStok touches the card that
                    // this property returns.
                    SingleStok = model.SingleStok;
                    #region Evrak Sayfasından gelen Temel Veriler

                    // Each case keeps a reference to the target document's view model and fills
                    // VergiPntr and VergiYuzde from the card. The order, offer and sales cases
                    // also set BirimFiyat from the card's sale price. Every .Value here throws
                    // InvalidOperationException when that nullable card field has no value, so the
                    // card must carry the tax fields the chosen case reads.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            // Only the received-order case in this switch turns IsDescription on.
                            // The other cases leave it at whatever value it already had.
                            IsDescription = true;
                            AlinanSipModel = StkListModel.MyAlinanSipModel;
                            // Orders and offers always take the wholesale tax pointer and rate.
                            // They do not look at any document type, unlike the invoice and
                            // dispatch cases below.
                            MyStokHizMasIsk.VergiPntr = StkListModel.SingleStok.StokToptanVergiPntr.Value;
                            MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            MyStokHizMasIsk.BirimFiyat = SelectedSatisFiyatListeTanimi.SfiyatKdvDahil ? model.SingleStok.StokSatisFiyati.Value / (1 + Convert.ToDouble(model.SingleStok.StokToptanVergi.Value) / 100) : model.SingleStok.StokSatisFiyati.Value;
                            break;
                        // Issued orders copy the sale price straight into BirimFiyat. No
                        // VAT-inclusive adjustment is made here, whatever list is selected.
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            VerilenSipModel = StkListModel.MyVerilenSipModel;
                            MyStokHizMasIsk.VergiPntr = StkListModel.SingleStok.StokToptanVergiPntr.Value;
                            MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            MyStokHizMasIsk.BirimFiyat = model.SingleStok.StokSatisFiyati.Value;
                            break;
                        // Combined offers are handled like issued orders: wholesale tax fields and
                        // the unadjusted card sale price.
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            TeklifModel = StkListModel.TeklifModel;
                            MyStokHizMasIsk.VergiPntr = StkListModel.SingleStok.StokToptanVergiPntr.Value;
                            MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            MyStokHizMasIsk.BirimFiyat = model.SingleStok.StokSatisFiyati.Value;
                            break;
                        // For purchase invoices, the document summary's SthEvrakTipi chooses
                        // between the card's retail and wholesale tax fields. Any value other than
                        // 3 takes the wholesale pair.
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            AlisFtrModel = StkListModel.AlisFtrModel;
                            if (AlisFtrModel.MySthOzet.SthEvrakTipi == 3) //Faturanın tipi perakendeyse
                            {
                                MyStokHizMasIsk.VergiPntr = StkListModel.SingleStok.StokPerakendeVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiPntr = StkListModel.SingleStok.StokToptanVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }

                            // BirimFiyat is not assigned in this case, so MyStokHizMasIsk keeps
                            // whatever unit price it already held, and Tutar below is computed
                            // from that value. The card's sale price is set to zero through both
                            // references.
                            model.SingleStok.StokSatisFiyati = 0.00;
                            SingleStok.StokSatisFiyati = 0.00;
                            break;
                        // The sales invoice chooses its tax fields the same way as the purchase
                        // invoice. It then also takes the card's sale price as the unit price.
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            FtrModel = StkListModel.FtrModel;
                            if (FtrModel.MySthOzet.SthEvrakTipi == 3) //Faturanın tipi perakendeyse
                            {
                                MyStokHizMasIsk.VergiPntr = model.SingleStok.StokPerakendeVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiPntr = model.SingleStok.StokToptanVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            // The price is assigned after the tax branch and is not divided by the
                            // rate. The retail and wholesale branches therefore start from the
                            // same BirimFiyat.
                            MyStokHizMasIsk.BirimFiyat = model.SingleStok.StokSatisFiyati.Value;
                            break;
                        // The sales dispatch note uses the same retail-or-wholesale tax choice,
                        // based on IrsModel's summary, and takes the card's sale price.
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            IrsModel = StkListModel.IrsModel;
                            if (IrsModel.MySthOzet.SthEvrakTipi == 3) //Faturanın tipi perakendeyse
                            {
                                MyStokHizMasIsk.VergiPntr = model.SingleStok.StokPerakendeVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiPntr = model.SingleStok.StokToptanVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            MyStokHizMasIsk.BirimFiyat = model.SingleStok.StokSatisFiyati.Value;
                            break;
                        // The purchase dispatch note mirrors the purchase invoice. It chooses the
                        // tax fields by document type, leaves BirimFiyat unassigned and zeroes the
                        // card's sale price.
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            AlisIrsModel = StkListModel.AlisIrsModel;
                            if (AlisIrsModel.MySthOzet.SthEvrakTipi == 3) //Faturanın tipi perakendeyse
                            {
                                MyStokHizMasIsk.VergiPntr = model.SingleStok.StokPerakendeVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokPerakendeVergi.Value;
                            }
                            else
                            {
                                MyStokHizMasIsk.VergiPntr = model.SingleStok.StokToptanVergiPntr.Value;
                                MyStokHizMasIsk.VergiYuzde = model.SingleStok.StokToptanVergi.Value;
                            }
                            model.SingleStok.StokSatisFiyati = 0.00;
                            SingleStok.StokSatisFiyati = 0.00;
                            break;
                        // Any other Sayfa value stores no document model and leaves the tax and
                        // price fields as they were. The common block after the switch still runs
                        // for it.
                        default:
                            break;
                    }
                    #endregion
                    #region Stok Ortak Değerler
                    // Code and name come from the card set from the list model above. Every case,
                    // including the default, reaches these lines.
                    MyStokHizMasIsk.Kod = SingleStok.StokKodu;
                    MyStokHizMasIsk.Isim = SingleStok.StokIsmi;

                    // The && short-circuits, so PartiGuid is read only when a lot object exists. A
                    // lot whose PartiGuid is Guid.Empty counts as no lot.
                    if (StkListModel.SingleSelectPartiLot != null && StkListModel.SingleSelectPartiLot.PartiGuid != Guid.Empty)
                    {
                        // The user parameter decides which lot figure becomes the quantity. For
                        // example, a lot with PartiMiktar 25 and PartiOzgulAgirlik 12.5 gives
                        // Miktar 12.5 when the flag is on and 25 when it is off. The specific
                        // weight is read through .Value, so it must be present when the flag is
                        // on.
                        if (Myparams.KullaniciParams.PartiLotOzgulAgirlikMiktarOlarakKullan)
                        {
                            MyStokHizMasIsk.Miktar = StkListModel.SingleSelectPartiLot.PartiOzgulAgirlik.Value;
                        }
                        else
                        {
                            MyStokHizMasIsk.Miktar = StkListModel.SingleSelectPartiLot.PartiMiktar;
                        }
                    }
                    else
                    {
                        // With no usable lot, the new line starts at a quantity of one.
                        MyStokHizMasIsk.Miktar = 1;
                    }

                    // NetMiktar is taken directly from the card's first-unit weight. It does not
                    // depend on the Miktar chosen above.
                    MyStokHizMasIsk.NetMiktar = model.SingleStok.StokBirim1Agirlik.Value;

                    //Miktar ve birim fiyat belirlendikten sonra hesaplanan alanlar buradan sonra yapılmalı
                    MyStokHizMasIsk.Tutar = MyStokHizMasIsk.BirimFiyat * MyStokHizMasIsk.Miktar;
                    
                    // Tutar has just been set to BirimFiyat times Miktar; for example, 100 × 3
                    // gives 300. This branch then fills VergiTutar and Yekun in one of two ways,
                    // depending on whether the selected price list is VAT-inclusive.
                    if(SelectedSatisFiyatListeTanimi.SfiyatKdvDahil)
                    {
                        MyStokHizMasIsk.VergiTutar = MyStokHizMasIsk.Tutar / (1 + (MyStokHizMasIsk.VergiYuzde / 100));
                        MyStokHizMasIsk.Yekun = MyStokHizMasIsk.Tutar - MyStokHizMasIsk.VergiTutar;
                    }
                    else
                    {
                        //Toptancı vergisi ile hesaplanana vergi tutarı ve yekun hesaplanır
                        MyStokHizMasIsk.VergiTutar = MyStokHizMasIsk.Iskonto6SonrasiNettutar * MyStokHizMasIsk.VergiYuzde / 100;
                        // The non-inclusive branch applies the rate to the after-sixth-discount
                        // net amount as MyStokHizMasIsk holds it at this point. For example, a net
                        // of 200 at 18 gives a VergiTutar of 36 and a Yekun of 236. Matrix
                        // discounts set further down change the figures again through
                        // IskontoMasrafHesapla.
                        MyStokHizMasIsk.Yekun = MyStokHizMasIsk.Iskonto6SonrasiNettutar + MyStokHizMasIsk.VergiTutar;
                    }

                    // The unit list is rebuilt from the card's four unit slots. A slot is added
                    // only when its name is not null, empty or whitespace.
                    ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                    // Each entry keeps its slot number in BirimBntr, together with that slot's
                    // factor and net weight.
                    if (!String.IsNullOrWhiteSpace(model.SingleStok.StokBirim1Ad))
                    {
                        BirimList.Add(new Birimler
                        {
                            BirimAdi = model.SingleStok.StokBirim1Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim1KatSayi,
                            BirimBntr = 1,
                            BirimNetAgirlik = model.SingleStok.StokBirim1Agirlik
                        });
                    }
                    // BirimBntr stays the slot number even when an earlier slot was skipped. For
                    // example, if only slots 1 and 3 are named, the list has two entries, and list
                    // position 1 holds BirimBntr 3.
                    if (!String.IsNullOrWhiteSpace(model.SingleStok.StokBirim2Ad))
                    {
                        BirimList.Add(new Birimler
                        {
                            BirimAdi = model.SingleStok.StokBirim2Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim2KatSayi,
                            BirimBntr = 2,
                            BirimNetAgirlik = model.SingleStok.StokBirim2Agirlik
                        });
                    }
                    // The third slot is added under the same blank-name rule.
                    if (!String.IsNullOrWhiteSpace(model.SingleStok.StokBirim3Ad))
                    {
                        BirimList.Add(new Birimler
                        {
                            BirimAdi = model.SingleStok.StokBirim3Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim3KatSayi,
                            BirimBntr = 3,
                            BirimNetAgirlik = model.SingleStok.StokBirim3Agirlik
                        });
                    }
                    // A fourth slot is the last one read; the card offers no more unit slots here.
                    if (!String.IsNullOrWhiteSpace(model.SingleStok.StokBirim4Ad))
                    {
                        BirimList.Add(new Birimler
                        {
                            BirimAdi = model.SingleStok.StokBirim4Ad,
                            BirimKatsayisi = model.SingleStok.StokBirim4KatSayi,
                            BirimBntr = 4,
                            BirimNetAgirlik = model.SingleStok.StokBirim4Agirlik
                        });
                    }
                    // A new collection replaces Birimlers rather than editing the old one. The
                    // bound picker therefore receives the whole list at once.
                    Birimlers = BirimList;
                    #endregion
                    // The first listed unit is selected. When the card names no unit at all, the
                    // list is empty and the index is still set to 0.
                    PickerSelectedIndex = 0;
                    // The quantity, price and amount are shown as strings formatted with the
                    // user's DecimalHaneSayisi format string. This happens before any matrix
                    // discount is applied.
                    NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    // Matrix discounts apply only when all of these hold: the user parameter is
                    // on, the matrix list exists and is not empty, and the card has a discount
                    // definition with an IskontoId above zero. If any check fails, no discount
                    // slot is filled here.
                    if (Myparams.KullaniciParams.IskontoMatrisiKullan && Myparams.KullaniciParams.IskontoMatrisi != null && Myparams.KullaniciParams.IskontoMatrisi.Count > 0 && model.SingleStok.StokCariIskontoTanimi != null && model.SingleStok.StokCariIskontoTanimi.IskontoId > 0)
                    {
                        // Matrix entries are processed in list order. A duplicate entry fills the
                        // same slot again and triggers one more recalculation.
                        foreach (var item in Myparams.KullaniciParams.IskontoMatrisi)
                        {
                            // Convert.ToByte maps each entry to a slot number. Values 1 to 6 fill
                            // a discount slot, and 0 or 7 to 255 fall to the default case. A
                            // number outside 0 to 255 throws OverflowException, and a non-numeric
                            // string throws FormatException.
                            switch (Convert.ToByte(item))
                            {
                                case 1:
                                    // Only slots named in the matrix are read, so only those rates
                                    // need values; the .Value calls throw otherwise. For example,
                                    // a matrix of 1 and 3 fills slots 1 and 3, recalculates twice,
                                    // and leaves slots 2, 4, 5 and 6 untouched.
                                    MyStokHizMasIsk.Iskonto1Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde1.Value;
                                    NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    // The recalculation runs right after each slot is filled. Each
                                    // call therefore sees all slots set before it in matrix order.
                                    IskontoMasrafHesapla();
                                    break;
                                case 2:
                                    // The second slot follows the same pattern: it copies the
                                    // rate, formats the field and recalculates.
                                    MyStokHizMasIsk.Iskonto2Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde2.Value;
                                    NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                case 3:
                                    // The third slot's rate comes from IskontoYuzde3 on the card's
                                    // discount definition.
                                    MyStokHizMasIsk.Iskonto3Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde3.Value;
                                    NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                case 4:
                                    // The fourth slot's rate is copied, shown and recalculated
                                    // like the others.
                                    MyStokHizMasIsk.Iskonto4Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde4.Value;
                                    NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                case 5:
                                    // The fifth slot's rate is read through .Value only when 5
                                    // appears in the matrix.
                                    MyStokHizMasIsk.Iskonto5Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde5.Value;
                                    NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                case 6:
                                    // The sixth slot is the last one the switch recognises. Any
                                    // higher entry is ignored by the default case.
                                    MyStokHizMasIsk.Iskonto6Yuzde = model.SingleStok.StokCariIskontoTanimi.IskontoYuzde6.Value;
                                    NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                                    IskontoMasrafHesapla();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            #region Period ve Partide Gelen Bilgileri İşaretle
            // This region opens an existing line from one of seven document pages. Each check
            // below is a separate if with its own as cast, rather than an else chain. An object
            // that matched the list model above is still tested here.
            if (navigationData != null)
            {
                // A received-order page hands over its selected order line, SingleSelectStok, and
                // every figure below is read from it.
                var sipModel = navigationData as dalsanor.mobile.ViewModels.SatisYonetimi.Evrak.AlinanSiparisPageViewModel;
                if (sipModel != null)
                {
                    // IsDescription is set here, so the received-order edit path matches the
                    // received-order new-line path in this respect.
                    IsDescription = true;
                    Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;
                    IsStokList = false;
                    AlinanSipModel = sipModel;

                    // The stored line values are copied as they are, with no recalculation, before
                    // the callback is queued. The callback later formats and recalculates from
                    // these copies.
                    MyStokHizMasIsk.Kod = sipModel.SingleSelectStok.SipStokKodu;
                    MyStokHizMasIsk.Isim = sipModel.SingleSelectStok.SipStokIsmi;
                    // Both description fields come from the order line, so edited orders keep
                    // their two descriptions.
                    MyStokHizMasIsk.Aciklama1 = sipModel.SingleSelectStok.Aciklama1;
                    MyStokHizMasIsk.Aciklama2 = sipModel.SingleSelectStok.Aciklama2;
                    // The stored unit price, quantity, net weight and amount are taken from the
                    // order line, not from the stock card.
                    MyStokHizMasIsk.BirimFiyat = sipModel.SingleSelectStok.SipBirimFiyat;
                    MyStokHizMasIsk.Miktar = sipModel.SingleSelectStok.SipMiktar;
                    MyStokHizMasIsk.NetMiktar = sipModel.SingleSelectStok.SipNetAgirlik;
                    MyStokHizMasIsk.Tutar = sipModel.SingleSelectStok.SipTutar;
                    // The order line's tax pointer is nullable and is read through .Value, so a
                    // line without it throws here.
                    MyStokHizMasIsk.VergiPntr = sipModel.SingleSelectStok.SipStokKdvPntr.Value;
                    MyStokHizMasIsk.VergiYuzde = sipModel.SingleSelectStok.SipStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = sipModel.SingleSelectStok.SipStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = sipModel.SingleSelectStok.SipBirimAd;
                    MyStokHizMasIsk.Birimpntr = sipModel.SingleSelectStok.SipBirimPntr;
                    // Each discount slot copies three values from the line: its rate, its amount
                    // and the net amount after it.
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
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = sipModel.SingleSelectStok.SipIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = sipModel.SingleSelectStok.SipIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = sipModel.SingleSelectStok.SipIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = sipModel.SingleSelectStok.SipIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = sipModel.SingleSelectStok.SipIskonto6SonrasiTutar;
                    // The line's stored grand total and unit factor complete the copy.
                    MyStokHizMasIsk.Yekun = sipModel.SingleSelectStok.SipYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = sipModel.SingleSelectStok.SipBirimKatSayi;

                    // BeginInvokeOnMainThread queues the lambda and returns at once. The async
                    // lambda has no returned task, so its exceptions never reach InitializeAsync,
                    // and the method may already have returned when the lambda runs.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The stock card is looked up by code in the local stock store. A code
                        // that is no longer there gives an empty card: no units to pick, while
                        // the line's own values still load.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == sipModel.SingleSelectStok.SipStokKodu) ?? new Stoklar();
                        // In the order and offer paths, SingleStok is replaced by the looked-up
                        // card. If the code was not found, it becomes an empty card.
                        SingleStok = stok;
                        // The unit list is built exactly as in the new-line path, from the four
                        // named slots of the card found by the lookup.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The list is assigned before the picker index below, so the index is
                        // applied to the new list.
                        Birimlers = BirimList;

                        // The fields show the values copied earlier from the order line. The six
                        // discount fields are also formatted here, unlike in the new-line path.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                        // BirimFiyatDuzeltme is true only while the index changes and false again
                        // right after. Anything that reads the flag during the PickerSelectedIndex
                        // assignment sees true; anything that runs later sees false.
                        BirimFiyatDuzeltme = true;
                        // The picker position is the stored unit pointer minus one; for example,
                        // pointer 2 selects position 1. This matches the stored unit only when
                        // every lower slot on the card has a name.
                        PickerSelectedIndex = sipModel.SingleSelectStok.SipBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // The recalculation runs last, once the units, the fields and the selected
                        // unit are all in place.
                        IskontoMasrafHesapla();
                    });
                }
                // An issued-order page is handled like the received-order page, using its own
                // SingleSelectStok line.
                var verSipModel = navigationData as dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak.VerilenSiparisPageViewModel;
                if (verSipModel != null)
                {
                    // IsDescription is also turned on for issued orders edited here.
                    IsDescription = true;
                    Sayfa = KayitSecimSayfalarEnum.VerilenSiparis;
                    IsStokList = false;
                    VerilenSipModel = verSipModel;

                    // The code and name come from the order line. The callback below looks up the
                    // card by this same code.
                    MyStokHizMasIsk.Kod = verSipModel.SingleSelectStok.SipStokKodu;
                    MyStokHizMasIsk.Isim = verSipModel.SingleSelectStok.SipStokIsmi;
                    MyStokHizMasIsk.Aciklama1 = verSipModel.SingleSelectStok.Aciklama1;
                    MyStokHizMasIsk.Aciklama2 = verSipModel.SingleSelectStok.Aciklama2;
                    // The price, quantity, net weight and amount come from the stored line, not
                    // from the card.
                    MyStokHizMasIsk.BirimFiyat = verSipModel.SingleSelectStok.SipBirimFiyat;
                    MyStokHizMasIsk.Miktar = verSipModel.SingleSelectStok.SipMiktar;
                    MyStokHizMasIsk.NetMiktar = verSipModel.SingleSelectStok.SipNetAgirlik;
                    MyStokHizMasIsk.Tutar = verSipModel.SingleSelectStok.SipTutar;
                    // As in the received-order path, the tax pointer is read through .Value and
                    // must be present.
                    MyStokHizMasIsk.VergiPntr = verSipModel.SingleSelectStok.SipStokKdvPntr.Value;
                    MyStokHizMasIsk.VergiYuzde = verSipModel.SingleSelectStok.SipStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = verSipModel.SingleSelectStok.SipStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = verSipModel.SingleSelectStok.SipBirimAd;
                    MyStokHizMasIsk.Birimpntr = verSipModel.SingleSelectStok.SipBirimPntr;
                    // The six discount slots are copied from the line, each with its rate, amount
                    // and after-discount net.
                    MyStokHizMasIsk.Iskonto1Yuzde = verSipModel.SingleSelectStok.SipIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = verSipModel.SingleSelectStok.SipIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = verSipModel.SingleSelectStok.SipIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = verSipModel.SingleSelectStok.SipIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = verSipModel.SingleSelectStok.SipIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = verSipModel.SingleSelectStok.SipIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = verSipModel.SingleSelectStok.SipIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = verSipModel.SingleSelectStok.SipIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = verSipModel.SingleSelectStok.SipIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = verSipModel.SingleSelectStok.SipIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = verSipModel.SingleSelectStok.SipIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = verSipModel.SingleSelectStok.SipIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = verSipModel.SingleSelectStok.SipIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = verSipModel.SingleSelectStok.SipIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = verSipModel.SingleSelectStok.SipIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = verSipModel.SingleSelectStok.SipIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = verSipModel.SingleSelectStok.SipIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = verSipModel.SingleSelectStok.SipIskonto6SonrasiTutar;
                    // The stored total and unit factor are the last values copied before the
                    // callback.
                    MyStokHizMasIsk.Yekun = verSipModel.SingleSelectStok.SipYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = verSipModel.SingleSelectStok.SipBirimKatSayi;

                    // The lambda captures verSipModel, so it reads the issued-order page's
                    // selected line as it is when the callback runs.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // If no card with the line's code is found, an empty card is used; the
                        // line's own values still load, but there are no units to pick.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == verSipModel.SingleSelectStok.SipStokKodu) ?? new Stoklar();
                        // SingleStok becomes the looked-up card here too, as in the received-order
                        // path.
                        SingleStok = stok;
                        // The unit list is built from the looked-up card by the same four-slot
                        // rule.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The rebuilt units replace the bound list before the stored unit is
                        // selected.
                        Birimlers = BirimList;

                        // The fields are formatted from values copied from the issued-order line,
                        // using the user's DecimalHaneSayisi format.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                        // The flag is raised around the index change, as in every edit path.
                        BirimFiyatDuzeltme = true;
                        // The issued-order unit pointer minus one gives the picker position.
                        PickerSelectedIndex = verSipModel.SingleSelectStok.SipBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // A single recalculation follows, after the unit has been selected.
                        IskontoMasrafHesapla();
                    });
                }

                // A combined-offer page supplies its selected offer line, SingleTeklifStokDetay.
                var teklifModel = navigationData as dalsanor.mobile.ViewModels.SatisYonetimi.Evrak.KombineTeklifPageViewModel;
                if (teklifModel != null)
                {
                    // Unlike the two order paths, the offer path does not set IsDescription.
                    Sayfa = KayitSecimSayfalarEnum.KombineTeklif;
                    IsStokList = false;
                    TeklifModel = teklifModel;

                    // The offer line's code, name and both descriptions are copied.
                    MyStokHizMasIsk.Kod = teklifModel.SingleTeklifStokDetay.TekStokKodu;
                    MyStokHizMasIsk.Isim = teklifModel.SingleTeklifStokDetay.TekStokIsmi;
                    MyStokHizMasIsk.Aciklama1 = teklifModel.SingleTeklifStokDetay.Aciklama1;
                    MyStokHizMasIsk.Aciklama2 = teklifModel.SingleTeklifStokDetay.Aciklama2;
                    // The unit price, quantity, net weight and amount are the offer line's stored
                    // values.
                    MyStokHizMasIsk.BirimFiyat = teklifModel.SingleTeklifStokDetay.TekBirimFiyat;
                    MyStokHizMasIsk.Miktar = teklifModel.SingleTeklifStokDetay.TekMiktar;
                    MyStokHizMasIsk.NetMiktar = teklifModel.SingleTeklifStokDetay.TekNetAgirlik;
                    MyStokHizMasIsk.Tutar = teklifModel.SingleTeklifStokDetay.TekTutar;
                    // The offer line's tax pointer is assigned directly, without .Value.
                    MyStokHizMasIsk.VergiPntr = teklifModel.SingleTeklifStokDetay.TekStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = teklifModel.SingleTeklifStokDetay.TekStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = teklifModel.SingleTeklifStokDetay.TekStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = teklifModel.SingleTeklifStokDetay.TekBirimAd;
                    MyStokHizMasIsk.Birimpntr = teklifModel.SingleTeklifStokDetay.TekBirimPntr;
                    // The discount rates, amounts and after-discount nets are copied slot by slot
                    // from the offer line.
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
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = teklifModel.SingleTeklifStokDetay.TekIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = teklifModel.SingleTeklifStokDetay.TekIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = teklifModel.SingleTeklifStokDetay.TekIskonto6SonrasiTutar;
                    // The offer's stored total and unit factor close the copy.
                    MyStokHizMasIsk.Yekun = teklifModel.SingleTeklifStokDetay.TekYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = teklifModel.SingleTeklifStokDetay.TekBirimKatSayi;

                    // The lambda captures teklifModel, so it reads the offer line as it is when
                    // the queued callback runs.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The card is looked up by the offer line's stock code, with an empty card
                        // used when none is found.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == teklifModel.SingleTeklifStokDetay.TekStokKodu) ?? new Stoklar();
                        // SingleStok is set to the looked-up or empty card.
                        SingleStok = stok;
                        // The offer's unit choices come from the looked-up card, built by the same
                        // four-slot rule.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The units are bound before the offer's stored unit is selected.
                        Birimlers = BirimList;

                        // The fields are formatted from the copied offer values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                        // The flag surrounds only the index assignment.
                        BirimFiyatDuzeltme = true;
                        // The offer's unit pointer minus one becomes the picker position.
                        PickerSelectedIndex = teklifModel.SingleTeklifStokDetay.TekBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // A single recalculation follows.
                        IskontoMasrafHesapla();
                    });
                }

                // The dispatch note's view model is stored in the IrsModel property, and the lambda
                // below reads the captured local variable sevkiyatModel.
                var sevkiyatModel = navigationData as dalsanor.mobile.ViewModels.StokYonetimi.Evrak.SevkiyatPageViewModel;
                // A dispatch page supplies its selected document line, SingleSelectSthDetay.
                if (sevkiyatModel != null)
                {
                    // Dispatch lines are edited under the sales dispatch note Sayfa value.
                    Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;
                    IsStokList = false;
                    this.IrsModel = sevkiyatModel;
                    // SingleStok comes from the dispatch page's own card, not from a lookup. The
                    // callback below does not reassign it.
                    SingleStok = this.IrsModel.SingleStok;

                    // The line code and name are copied from the dispatch line.
                    MyStokHizMasIsk.Kod = this.IrsModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = this.IrsModel.SingleSelectSthDetay.SthStokIsmi;
                    // Only one description is copied here. Aciklama2 keeps whatever value
                    // MyStokHizMasIsk already held.
                    MyStokHizMasIsk.Aciklama1 = this.IrsModel.SingleSelectSthDetay.SthAciklama;
                    // The unit price, quantity, net weight and amount are the dispatch line's
                    // stored values.
                    MyStokHizMasIsk.BirimFiyat = this.IrsModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = this.IrsModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = this.IrsModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = this.IrsModel.SingleSelectSthDetay.SthTutar;
                    // The dispatch line's tax pointer, rate and tax amount are copied as stored.
                    MyStokHizMasIsk.VergiPntr = this.IrsModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = this.IrsModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = this.IrsModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = this.IrsModel.SingleSelectSthDetay.SthBirimAd;
                    MyStokHizMasIsk.Birimpntr = this.IrsModel.SingleSelectSthDetay.SthBirimPntr;
                    // The six discount slots are copied with their rates, amounts and
                    // after-discount nets.
                    MyStokHizMasIsk.Iskonto1Yuzde = this.IrsModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = this.IrsModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = this.IrsModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = this.IrsModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = this.IrsModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = this.IrsModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = this.IrsModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = this.IrsModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = this.IrsModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = this.IrsModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = this.IrsModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = this.IrsModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = this.IrsModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = this.IrsModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = this.IrsModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = this.IrsModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = this.IrsModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = this.IrsModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // The stored total and unit factor (SthBirimKatsayi) are copied last.
                    MyStokHizMasIsk.Yekun = this.IrsModel.SingleSelectSthDetay.SthYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = this.IrsModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // The callback is queued as in the other edit paths, and InitializeAsync does
                    // not wait for it.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Here the looked-up card is used only for the unit list; SingleStok keeps
                        // the card taken from the dispatch page.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == sevkiyatModel.SingleSelectSthDetay.SthStokKodu) ?? new Stoklar();
                        // The dispatch units come from the looked-up card, by the same four-slot
                        // rule.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The units are bound before the dispatch line's unit is selected.
                        Birimlers = BirimList;

                        // The fields show the copied dispatch figures.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                        // The flag surrounds only the index change.
                        BirimFiyatDuzeltme = true;
                        // The dispatch unit pointer minus one becomes the picker position.
                        PickerSelectedIndex = sevkiyatModel.SingleSelectSthDetay.SthBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // A single recalculation follows.
                        IskontoMasrafHesapla();
                    });
                }
                // The sales invoice's view model is stored in the FtrModel property, and the lambda
                // reads the local variable faturaModel.
                var faturaModel = navigationData as dalsanor.mobile.ViewModels.SatisYonetimi.Evrak.FaturaPageViewModel;
                // A sales invoice page supplies its selected document line, handled like the
                // dispatch line.
                if (faturaModel != null)
                {
                    // Invoice lines are edited under the sales invoice Sayfa value.
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                    IsStokList = false;
                    this.FtrModel = faturaModel;
                    // SingleStok is taken from the invoice page's card, and the callback leaves it
                    // in place.
                    SingleStok = this.FtrModel.SingleStok;

                    // The code and name come from the invoice line.
                    MyStokHizMasIsk.Kod = this.FtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = this.FtrModel.SingleSelectSthDetay.SthStokIsmi;
                    // As with dispatch lines, only the first description is filled.
                    MyStokHizMasIsk.Aciklama1 = this.FtrModel.SingleSelectSthDetay.SthAciklama;
                    // The stored price, quantity, net weight and amount are copied from the
                    // invoice line.
                    MyStokHizMasIsk.BirimFiyat = this.FtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = this.FtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = this.FtrModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = this.FtrModel.SingleSelectSthDetay.SthTutar;
                    // The invoice line's tax fields are copied as stored.
                    MyStokHizMasIsk.VergiPntr = this.FtrModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = this.FtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = this.FtrModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = this.FtrModel.SingleSelectSthDetay.SthBirimAd;
                    MyStokHizMasIsk.Birimpntr = this.FtrModel.SingleSelectSthDetay.SthBirimPntr;
                    // The six discount slots follow with their rates, amounts and after-discount
                    // nets.
                    MyStokHizMasIsk.Iskonto1Yuzde = this.FtrModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = this.FtrModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = this.FtrModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = this.FtrModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = this.FtrModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = this.FtrModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = this.FtrModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = this.FtrModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = this.FtrModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = this.FtrModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = this.FtrModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = this.FtrModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = this.FtrModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = this.FtrModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = this.FtrModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = this.FtrModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = this.FtrModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = this.FtrModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // The invoice line's total and unit factor complete the copy.
                    MyStokHizMasIsk.Yekun = this.FtrModel.SingleSelectSthDetay.SthYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = this.FtrModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // The callback is queued and runs after InitializeAsync has returned control.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The card found by the invoice line's code feeds only the unit list.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == faturaModel.SingleSelectSthDetay.SthStokKodu) ?? new Stoklar();
                        // The invoice units are built by the same four-slot rule.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The new units are bound before the stored unit is selected.
                        Birimlers = BirimList;

                        // The fields show the invoice line's copied values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                        // The flag surrounds only the index change.
                        BirimFiyatDuzeltme = true;
                        // The invoice unit pointer minus one becomes the picker position.
                        PickerSelectedIndex = faturaModel.SingleSelectSthDetay.SthBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // A single recalculation follows.
                        IskontoMasrafHesapla();
                    });
                }
                // A goods-receipt page supplies its selected line, and it is edited under the
                // purchase dispatch note Sayfa value.
                var MalKabulModel = navigationData as dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak.MalKabulPageViewModel;
                if (MalKabulModel != null)
                {
                    // Sayfa is set first, so code that branches on it sees the purchase dispatch
                    // kind.
                    Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;
                    IsStokList = false;
                    AlisIrsModel = MalKabulModel;
                    // SingleStok comes from the receipt page through the AlisIrsModel property set
                    // just above.
                    SingleStok = AlisIrsModel.SingleStok;

                    // The receipt line's code and name are copied.
                    MyStokHizMasIsk.Kod = AlisIrsModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = AlisIrsModel.SingleSelectSthDetay.SthStokIsmi;
                    // Only one description is copied for receipt lines.
                    MyStokHizMasIsk.Aciklama1 = AlisIrsModel.SingleSelectSthDetay.SthAciklama;
                    // The stored price, quantity, net weight and amount come from the receipt
                    // line.
                    MyStokHizMasIsk.BirimFiyat = AlisIrsModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = AlisIrsModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = AlisIrsModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = AlisIrsModel.SingleSelectSthDetay.SthTutar;
                    // The receipt line's tax fields are copied as stored.
                    MyStokHizMasIsk.VergiPntr = AlisIrsModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = AlisIrsModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = AlisIrsModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = AlisIrsModel.SingleSelectSthDetay.SthBirimAd;
                    MyStokHizMasIsk.Birimpntr = AlisIrsModel.SingleSelectSthDetay.SthBirimPntr;
                    // The six discount slots are copied from the receipt line.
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
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = AlisIrsModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = AlisIrsModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // The receipt line's stored total and unit factor close the copy.
                    MyStokHizMasIsk.Yekun = AlisIrsModel.SingleSelectSthDetay.SthYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = AlisIrsModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // The callback is queued like the others.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // This lambda reads the AlisIrsModel property rather than a captured
                        // local. It therefore sees whatever that property holds when the callback
                        // runs.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == AlisIrsModel.SingleSelectSthDetay.SthStokKodu) ?? new Stoklar();
                        // The receipt units are built from the looked-up card by the same
                        // four-slot rule.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The units are bound before the stored receipt unit is selected.
                        Birimlers = BirimList;

                        // The fields show the receipt line's copied values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);

                        // The flag surrounds only the index change.
                        BirimFiyatDuzeltme = true;
                        // The picker position is the receipt line's unit pointer minus one, read
                        // through AlisIrsModel.
                        PickerSelectedIndex = AlisIrsModel.SingleSelectSthDetay.SthBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // A single recalculation follows.
                        IskontoMasrafHesapla();
                    });
                }
                // The purchase invoice's view model is stored in the AlisFtrModel property. The
                // lambda below reads the captured local variable alisFaturaModel.
                var alisFaturaModel = navigationData as dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak.AlisFaturaPageViewModel;
                // A purchase invoice page supplies its selected line, edited under the purchase
                // invoice Sayfa value.
                if (alisFaturaModel != null)
                {
                    // Sayfa is set before the copy, as in the other edit paths.
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                    IsStokList = false;
                    this.AlisFtrModel = alisFaturaModel;
                    // SingleStok comes from the purchase invoice page's card and is not reassigned
                    // in the callback.
                    SingleStok = this.AlisFtrModel.SingleStok;

                    // The purchase line's code and name are copied.
                    MyStokHizMasIsk.Kod = this.AlisFtrModel.SingleSelectSthDetay.SthStokKodu;
                    MyStokHizMasIsk.Isim = this.AlisFtrModel.SingleSelectSthDetay.SthStokIsmi;
                    // Only the first description is copied.
                    MyStokHizMasIsk.Aciklama1 = this.AlisFtrModel.SingleSelectSthDetay.SthAciklama;
                    // The stored price, quantity, net weight and amount come from the purchase
                    // line.
                    MyStokHizMasIsk.BirimFiyat = this.AlisFtrModel.SingleSelectSthDetay.SthBirimFiyat;
                    MyStokHizMasIsk.Miktar = this.AlisFtrModel.SingleSelectSthDetay.SthMiktar;
                    MyStokHizMasIsk.NetMiktar = this.AlisFtrModel.SingleSelectSthDetay.SthNetAgirlik;
                    MyStokHizMasIsk.Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthTutar;
                    // The purchase line's tax fields are copied as stored.
                    MyStokHizMasIsk.VergiPntr = this.AlisFtrModel.SingleSelectSthDetay.SthStokKdvPntr;
                    MyStokHizMasIsk.VergiYuzde = this.AlisFtrModel.SingleSelectSthDetay.SthStokKdvYuzde;
                    MyStokHizMasIsk.VergiTutar = this.AlisFtrModel.SingleSelectSthDetay.SthStokKdvTutar;
                    MyStokHizMasIsk.BirimAd = this.AlisFtrModel.SingleSelectSthDetay.SthBirimAd;
                    MyStokHizMasIsk.Birimpntr = this.AlisFtrModel.SingleSelectSthDetay.SthBirimPntr;
                    // The six discount slots are copied from the purchase line.
                    MyStokHizMasIsk.Iskonto1Yuzde = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto1Yuzde;
                    MyStokHizMasIsk.Iskonto1Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto1Tutar;
                    MyStokHizMasIsk.Iskonto1SonrasiNettutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto1SonrasiTutar;
                    MyStokHizMasIsk.Iskonto2Yuzde = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto2Yuzde;
                    MyStokHizMasIsk.Iskonto2Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto2Tutar;
                    MyStokHizMasIsk.Iskonto2SonrasiNettutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto2SonrasiTutar;
                    MyStokHizMasIsk.Iskonto3Yuzde = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto3Yuzde;
                    MyStokHizMasIsk.Iskonto3Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto3Tutar;
                    MyStokHizMasIsk.Iskonto3SonrasiNettutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto3SonrasiTutar;
                    MyStokHizMasIsk.Iskonto4Yuzde = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto4Yuzde;
                    MyStokHizMasIsk.Iskonto4Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto4Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto4SonrasiTutar;
                    MyStokHizMasIsk.Iskonto5Yuzde = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto5Yuzde;
                    MyStokHizMasIsk.Iskonto5Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto5Tutar;
                    MyStokHizMasIsk.Iskonto5SonrasiNettutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto5SonrasiTutar;
                    MyStokHizMasIsk.Iskonto6Yuzde = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto6Yuzde;
                    MyStokHizMasIsk.Iskonto6Tutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto6Tutar;
                    MyStokHizMasIsk.Iskonto6SonrasiNettutar = this.AlisFtrModel.SingleSelectSthDetay.SthIskonto6SonrasiTutar;
                    // The purchase line's total and unit factor finish the copy.
                    MyStokHizMasIsk.Yekun = this.AlisFtrModel.SingleSelectSthDetay.SthYekunToplam;
                    MyStokHizMasIsk.BirimKatSayi = this.AlisFtrModel.SingleSelectSthDetay.SthBirimKatsayi;

                    // The callback is queued and runs after InitializeAsync has returned control.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The card found by the purchase line's code feeds only the unit list.
                        var stok = await stkServices.GetItemAsync(i => i.StokKodu == alisFaturaModel.SingleSelectSthDetay.SthStokKodu) ?? new Stoklar();
                        // The purchase units are built by the same four-slot rule.
                        ObservableCollection<Birimler> BirimList = new ObservableCollection<Birimler>();
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim1Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim1Ad,
                                BirimKatsayisi = stok.StokBirim1KatSayi,
                                BirimBntr = 1,
                                BirimNetAgirlik = stok.StokBirim1Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim2Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim2Ad,
                                BirimKatsayisi = stok.StokBirim2KatSayi,
                                BirimBntr = 2,
                                BirimNetAgirlik = stok.StokBirim2Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim3Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim3Ad,
                                BirimKatsayisi = stok.StokBirim3KatSayi,
                                BirimBntr = 3,
                                BirimNetAgirlik = stok.StokBirim3Agirlik
                            });
                        }
                        if (!String.IsNullOrWhiteSpace(stok.StokBirim4Ad))
                        {
                            BirimList.Add(new Birimler
                            {
                                BirimAdi = stok.StokBirim4Ad,
                                BirimKatsayisi = stok.StokBirim4KatSayi,
                                BirimBntr = 4,
                                BirimNetAgirlik = stok.StokBirim4Agirlik
                            });
                        }
                        // The units are bound before the stored purchase unit is selected.
                        Birimlers = BirimList;

                        // The fields show the purchase line's copied values.
                        NumMiktar = MyStokHizMasIsk.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumBirimFiyat = MyStokHizMasIsk.BirimFiyat.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumTutar = MyStokHizMasIsk.Tutar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk1Yuzde = MyStokHizMasIsk.Iskonto1Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk2Yuzde = MyStokHizMasIsk.Iskonto2Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk3Yuzde = MyStokHizMasIsk.Iskonto3Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk4Yuzde = MyStokHizMasIsk.Iskonto4Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk5Yuzde = MyStokHizMasIsk.Iskonto5Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        NumIsk6Yuzde = MyStokHizMasIsk.Iskonto6Yuzde.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                        // The flag surrounds only the index change.
                        BirimFiyatDuzeltme = true;
                        // The purchase line's unit pointer minus one becomes the picker position.
                        PickerSelectedIndex = alisFaturaModel.SingleSelectSthDetay.SthBirimPntr - 1;
                        BirimFiyatDuzeltme = false;
                        // A single recalculation follows.
                        IskontoMasrafHesapla();
                    });
                }
            }
            #endregion

            // The base class initialisation runs after both regions. Its task is returned
            // directly, without awaiting the queued callbacks.
            return base.InitializeAsync(navigationData);
        }
    }
}
