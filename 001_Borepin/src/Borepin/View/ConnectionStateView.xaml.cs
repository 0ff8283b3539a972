/*
 * Code-behind for a Xamarin.Forms view whose content is declared in compiled XAML.
 */
using Borepin.Resources.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConnectionStateView : ContentView
	{
		public ConnectionStateView()
		{
			// Builds the XAML-declared controls; without this call the view stays empty.
			InitializeComponent();
		}
	}
}
