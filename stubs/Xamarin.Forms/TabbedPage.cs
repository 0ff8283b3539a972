// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System.Collections.Generic;

namespace Xamarin.Forms
{
    public class TabbedPage : Page
    {
        Page currentPage;

        public IList<Page> Children { get; } = new List<Page>();

        // The first child until a tab is chosen.
        public Page CurrentPage
        {
            // No children throws here; Xamarin.Forms gives null.
            get => currentPage ?? Children[0];
            set { CurrentPage.SendDisappearing(); currentPage = value; value.SendAppearing(); }
        }

        internal override void SendAppearing()
        {
            base.SendAppearing();
            CurrentPage.SendAppearing();
        }

        internal override void SendDisappearing()
        {
            base.SendDisappearing();
            CurrentPage.SendDisappearing();
        }
    }
}
