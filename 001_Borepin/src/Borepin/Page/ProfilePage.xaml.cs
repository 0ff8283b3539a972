/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML.
 */
using Borepin.Resources.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPage
    {
        public ProfilePage()
        {
            // Builds the controls declared in XAML; without it the page shows nothing.
            this.InitializeComponent();
        }
    }
}
