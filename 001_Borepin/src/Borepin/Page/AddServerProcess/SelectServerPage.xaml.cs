/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page.AddServerProcess {
    [XamlFilePath("Page\\AddServerProcess\\SelectServerPage.xaml")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectServerPage : ContentPage {
        public SelectServerPage ()
        {
            // Builds the XAML-declared controls; nothing from the XAML exists before this call.
            InitializeComponent ();
        }
    }
}
