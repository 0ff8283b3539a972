/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled ahead of time; the
 * constructor only loads that layout.
 */
using Borepin.Resources.Text;
using Borepin.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace Borepin.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanPage : ContentPage
    {
        public ScanPage()
        {
            InitializeComponent();
        }
    }
}
