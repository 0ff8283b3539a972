/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServerListPage : ContentPage
    {
        public ServerListPage()
        {
            // Creates the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
