/*
 * Code-behind for another XAML-compiled Xamarin.Forms page; its constructor does nothing beyond
 * loading the declared layout.
 */
using Borepin.Resources.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace Borepin.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanURNPage : ContentPage
    {
        public ScanURNPage()
        {
            InitializeComponent();
        }
    }
}
