/*
 * Forwards the API service's property changes to the page's bindings only while the page is shown,
 * and holds a busy flag for subclasses.
 */
using System.ComponentModel;
using Borepin.Service;

namespace Borepin.ViewModel
{
    // What a page's ConnectionStateView binds: IsBusy, and IsConnected and IsConnecting following the API service while the page is shown.
    public class ConnectionStateViewModel : BaseViewModel
    {
        protected readonly Xamarin.Forms.Page page;
        protected readonly APIService api;
        bool isBusy;

        public ConnectionStateViewModel(Xamarin.Forms.Page page, APIService api)
        {
            this.page = page;
            this.api = api;
            // Each appearance attaches the handler and raises both properties, so the view catches
            // up on changes made while hidden.
            page.Appearing += (sender, e) =>
            {
                api.PropertyChanged += OnAPIPropertyChanged;
                OnPropertyChanged(nameof(IsConnected));
                OnPropertyChanged(nameof(IsConnecting));
            };
            page.Disappearing += (sender, e) => api.PropertyChanged -= OnAPIPropertyChanged;
        }

        /// <summary>
        /// Re-raises the service's property name unchanged; this works because the names match
        /// here.
        /// </summary>
        void OnAPIPropertyChanged(object sender, PropertyChangedEventArgs e) => OnPropertyChanged(e.PropertyName);

        public bool IsBusy { get => isBusy; protected set => SetProperty(ref isBusy, value); }

        public bool IsConnected => api.IsConnected;

        public bool IsConnecting => api.IsConnecting;
    }
}
