/*
 * Code-behind for a Xamarin.Forms page whose constructor only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateCardPage : ContentPage
    {
        public CreateCardPage()
        {
            // Builds the controls declared in the paired XAML; without it the page stays empty.
            InitializeComponent();
        }
    }
}
