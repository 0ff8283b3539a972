/*
 * Gives the scanner view fixed settings, always scanning and visible with default options. A scan
 * ends in one of two ways: a scan hands its text on, and a cancel does not.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing;
using ZXing.Mobile;

namespace Borepin.ViewModel
{
    // Scans a code and hands its text to the page that opened this one.
    public class ScanPageViewModel : BaseViewModel
    {
        readonly Xamarin.Forms.Page page;
        readonly Action<string> scanned;
        Result scanResult;

        public ScanPageViewModel(Xamarin.Forms.Page page, Action<string> scanned)
        {
            this.page = page;
            this.scanned = scanned;
            ScannedCommand = new Command(Scanned);
            CancelCommand = new Command(async () => await page.Navigation.PopAsync());
        }

        public Result ScanResult { get => scanResult; set => SetProperty(ref scanResult, value); }

        public ICommand ScannedCommand { get; }

        public bool IsScanning { get; } = true;

        public MobileBarcodeScanningOptions ScanOptions { get; } = new MobileBarcodeScanningOptions();

        public bool IsVisible { get; } = true;

        public ICommand CancelCommand { get; }

        async void Scanned()
        {
            // ScanResult must be set before this command runs; the callback is called before the
            // pop, while this page is still on the stack.
            scanned(ScanResult.Text);
            await page.Navigation.PopAsync();
        }
    }
}
