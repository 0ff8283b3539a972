/*
 * Code-behind for a page whose layout is defined in XAML; the constructor's InitializeComponent
 * call builds that compiled layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace Borepin.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddUserPage : Xamarin.Forms.ContentPage
    {
        public AddUserPage()
        {
            InitializeComponent();
        }
    }
}
