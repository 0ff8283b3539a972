/*
 * Code-behind for a page whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.Page.AddServerProcess
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthPlainPage : ContentPage
    {
        public AuthPlainPage ()
		{
			// Builds the XAML-declared controls; named elements are null until this runs.
			InitializeComponent ();
		}
	}
}
