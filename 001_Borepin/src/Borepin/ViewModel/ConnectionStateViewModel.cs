using Borepin.Service;

namespace Borepin.ViewModel
{
    // What a page's ConnectionStateView binds: IsBusy, and IsConnected and IsConnecting following the API service.
    public class ConnectionStateViewModel : BaseViewModel
    {
        protected readonly Xamarin.Forms.Page page;
        protected readonly APIService api;
        bool isBusy;

        public ConnectionStateViewModel(Xamarin.Forms.Page page, APIService api)
        {
            this.page = page;
            this.api = api;
            api.PropertyChanged += (sender, e) => OnPropertyChanged(e.PropertyName);
        }

        public bool IsBusy { get => isBusy; protected set => SetProperty(ref isBusy, value); }

        public bool IsConnected => api.IsConnected;

        public bool IsConnecting => api.IsConnecting;
    }
}
