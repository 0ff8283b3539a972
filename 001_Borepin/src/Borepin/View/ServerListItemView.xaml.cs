/*
 * Code-behind for a XAML content view; the constructor only loads the compiled markup through
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServerListItemView : ContentView
    {
        public ServerListItemView()
        {
            InitializeComponent();
        }
    }
}
