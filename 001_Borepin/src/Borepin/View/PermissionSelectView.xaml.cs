/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Borepin.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PermissionSelectView : ContentView
    {
        /// <summary>
        /// InitializeComponent builds the XAML-defined content; without it the view renders empty.
        /// </summary>
        public PermissionSelectView() => InitializeComponent();
    }
}
