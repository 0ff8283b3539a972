// Plain stand-in for the NuGet package ZXing.Net.Mobile.Forms (ZXing.Net.Mobile), which is not served here.
// Scans nothing: the Android head's `scan TEXT` does what a read would (sets the bound ScanResult, runs ScannedCommand).
using System.Windows.Input;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public Result Result { get; set; }
        public ICommand ScanResultCommand { get; set; }
        public bool IsScanning { get; set; }
        public ZXing.Mobile.MobileBarcodeScanningOptions Options { get; set; }
    }
}

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions { }
}
