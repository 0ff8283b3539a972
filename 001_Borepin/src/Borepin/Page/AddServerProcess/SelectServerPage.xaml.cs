using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page.AddServerProcess {
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Page\\AddServerProcess\\SelectServerPage.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SelectServerPage : ContentPage {
        public SelectServerPage ()
        {
            InitializeComponent ();
        }
    }
}
