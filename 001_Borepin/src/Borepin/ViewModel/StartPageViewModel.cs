using Borepin.Service;

namespace Borepin.ViewModel
{
    public class StartPageViewModel : BaseViewModel
    {
        readonly App app;
        readonly ConnectionStoreService connectionStore;
        bool isBusy;
        bool runConnecting;

        public StartPageViewModel(App app, ConnectionStoreService connectionStore)
        {
            this.app = app;
            this.connectionStore = connectionStore;
        }

        public bool IsBusy { get => isBusy; private set => SetProperty(ref isBusy, value); }

        public bool RunConnecting { get => runConnecting; private set => SetProperty(ref runConnecting, value); }

        public void Start()
        {
            IsBusy = true;
            bool hasDefault = connectionStore.GetConnections().Exists(connection => connection.IsDefault);
            IsBusy = false;
            if (!hasDefault)
                app.ShowAddServer();
        }
    }
}
