// Stand-in for ZXing.Net.Mobile.Forms ZXingScannerPage: the camera "sees" NextScanText once the page has appeared and a handler listens.
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        ScanResultDelegate _onScanResult;
        bool _appeared;
        bool _scanned;

        /// <summary>The code held in front of the camera; null shows none.</summary>
        public static string NextScanText { get; set; }

        /// <summary>While false the camera reports no result.</summary>
        public bool IsScanning { get; set; } = true;

        public event ScanResultDelegate OnScanResult
        {
            add
            {
                _onScanResult += value;
                Scan();
            }
            remove
            {
                _onScanResult -= value;
            }
        }

        public void AutoFocus()
        {
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _appeared = true;
            Scan();
        }

        void Scan()
        {
            if (!_appeared || !IsScanning || _scanned || _onScanResult == null || NextScanText == null)
                return;
            _scanned = true;
            _onScanResult(new Result(NextScanText, null, null, BarcodeFormat.QR_CODE));
        }
    }
}
