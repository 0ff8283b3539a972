/*
 * Code-behind for a Xamarin.Forms page whose only logic is building its XAML-declared layout when
 * constructed.
 */
using Borepin.Resources.Text;
using Borepin.Service;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page.AddServerProcess
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseAuthTypePage : ContentPage
    {
        public ChooseAuthTypePage()
        {
            // Creates the controls declared in the page's XAML; without it the page renders empty.
            InitializeComponent();
        }
    }
}
