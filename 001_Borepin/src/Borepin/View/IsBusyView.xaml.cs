/*
 * Code-behind for a Xamarin.Forms content view; its constructor only loads the compiled XAML
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IsBusyView : ContentView
	{
        public IsBusyView()
		{
			InitializeComponent();
		}
	}
}
