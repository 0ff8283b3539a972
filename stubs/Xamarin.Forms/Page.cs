// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public class Page : Element
    {
        public event EventHandler Appearing;

        public event EventHandler Disappearing;

        public INavigation Navigation { get; internal set; }

        internal virtual void SendAppearing() => Appearing?.Invoke(this, EventArgs.Empty);

        internal virtual void SendDisappearing() => Disappearing?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Prints the alert and completes at once, whereas Xamarin.Forms shows a dialog and
        /// completes when the user dismisses it.
        /// </summary>
        public Task DisplayAlert(string title, string message, string cancel)
        {
            Console.WriteLine($"Alert: {title}: {message} [{cancel}]");
            return Task.CompletedTask;
        }
    }

    public class ContentPage : Page { }
}
