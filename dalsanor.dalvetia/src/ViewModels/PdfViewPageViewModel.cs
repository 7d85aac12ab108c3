/*
 * Shows a PDF attached to a payment request. InitializeAsync accepts a
 * RequestPaymentRprPageViewModel, takes the selected request's OdmTalepFilePath as Url, builds
 * PageTitle from the account's names, and starts SetStreamAsync without awaiting it.
 * SetStreamAsync checks connectivity and service reachability, then downloads through
 * DownloadPdfStream. It either publishes the stream in PdfDocumentStream for the view, or shows an
 * alert and pops the page. DownloadPdfStream turns every failure into null, so its caller has a
 * single failure case to handle.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.dalvetia.Contants;
using System;
using System.IO;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace dalsanor.dalvetia.ViewModels
{
    public class PdfViewPageViewModel : ViewModelBase
    {
        #region Objects
        private readonly IConnectivityService _connectivityService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Set only once a download succeeds; the view binds to it to render the document.
        /// </summary>
        private Stream _pdfDocumentStream;
        private string _url;
        private RequestPaymentRprPageViewModel _mypaymentrprmodel;
        private string _pageTitle;

        public Stream PdfDocumentStream
        {
            get { return _pdfDocumentStream; }
            set { _pdfDocumentStream = value; RaisePropertyChanged(() => PdfDocumentStream); }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; RaisePropertyChanged(() => Url); }
        }

        public RequestPaymentRprPageViewModel Mypaymentrprmodel
        {
            get { return _mypaymentrprmodel; }
            set { _mypaymentrprmodel = value; RaisePropertyChanged(() => Mypaymentrprmodel); }
        }

        public string PageTitle
        {
            get { return _pageTitle; }
            set { _pageTitle = value; RaisePropertyChanged(() => PageTitle); }
        }
        #endregion

        #region ViewModel Methods

        public PdfViewPageViewModel(IConnectivityService connectivityService, IDialogService dialogService)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
        }

        /// <summary>
        /// Declared async void so it can be started from the synchronous InitializeAsync. Its own
        /// catch handles errors, because no caller can observe them.
        /// </summary>
        private async void SetStreamAsync()
        {
            try
            {
                if (!_connectivityService.IsConnected)
                {
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    // Without a network or a reachable service the page has nothing to show, so it
                    // alerts and pops itself.
                    await NavigationService.NavigatePopAsync();
                    return;
                }

                if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
                {
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    await NavigationService.NavigatePopAsync();
                    return;
                }

                IsBusy = true;
                IsEnable = false;
                // Null here stands for any download failure. Each one gets the not-found alert,
                // and then the page is popped.
                var stream = await DownloadPdfStream(Url);
                if (stream != null)
                {
                    PdfDocumentStream = stream;
                }
                else
                {
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.PdfDosyasiBulunamadi, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    await NavigationService.NavigatePopAsync();
                }
                IsBusy = false;
                IsEnable = true;

            }
            catch (Exception exp)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(exp.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);

            }
            finally
            {
                IsBusy = false;
                IsEnable = true;
            }

        }

        /// <summary>
        /// Creates its own HttpClient on each call. Exceptions are swallowed and returned as null,
        /// including the one thrown when a 302 has a missing or relative Location header.
        /// </summary>
        private async Task<Stream> DownloadPdfStream(string URL)
        {
            try
            {
                var httpclient = new HttpClient();
                var response = await httpclient.GetAsync(URL);
                // Only a 302 is followed, and only once. Any status that is not a success comes
                // back as null.
                if (response.StatusCode == HttpStatusCode.Found)
                {
                    var redirectResponse = await httpclient.GetAsync(response.Headers.Location.AbsoluteUri);
                    if (!redirectResponse.IsSuccessStatusCode)
                        return null;
                    return await redirectResponse.Content.ReadAsStreamAsync();
                }
                else if (!response.IsSuccessStatusCode)
                    return null;
                else
                    return await response.Content.ReadAsStreamAsync();
            }
            catch (Exception)
            {
                return null;
            }


        }

        #endregion

        #region InitializeAsync
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                RequestPaymentRprPageViewModel nData = navigationData as RequestPaymentRprPageViewModel;
                if (nData != null)
                {
                    Mypaymentrprmodel = nData;
                    // SelectedOdemeTalep must already be set on the caller, because its file path
                    // becomes the download address.
                    Url = nData.SelectedOdemeTalep.OdmTalepFilePath;
                    string unvanAdiSoyadi = string.Empty;
                    // Title example: Unvani "U", Adi "A" and Soyadi "S" give "U-A S". If Unvani is
                    // empty or equals "A S", the title is just "A S".
                    string adiSoyadi = Mypaymentrprmodel.MyCariHesap.CariAdi + " " + Mypaymentrprmodel.MyCariHesap.CariSoyadi;
                    if (string.IsNullOrEmpty(Mypaymentrprmodel.MyCariHesap.CariUnvani) == false)
                    {
                        unvanAdiSoyadi = Mypaymentrprmodel.MyCariHesap.CariUnvani;
                        if (unvanAdiSoyadi != adiSoyadi)
                            unvanAdiSoyadi = unvanAdiSoyadi + "-" + adiSoyadi;

                    }
                    else
                        unvanAdiSoyadi = adiSoyadi;

                    PageTitle = unvanAdiSoyadi;
                    // Not awaited, so InitializeAsync returns while the download is still running;
                    // IsBusy is set inside SetStreamAsync.
                    SetStreamAsync();

                }
            }
            return base.InitializeAsync(navigationData);
        }
        #endregion


    }
}
