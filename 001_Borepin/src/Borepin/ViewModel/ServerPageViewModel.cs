/*
 * Acts on one saved connection: the store persists the default and removal, and the api does
 * sign-in and sign-out. Both flags are read from the connection and the api when the page is
 * built, and after that only this view model's own commands change them.
 */
using System.Windows.Input;
using Borepin.Model;
using Borepin.Service;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    // One saved server: make it default, connect to it, disconnect, forget it.
    public class ServerPageViewModel : BaseViewModel
    {
        readonly Xamarin.Forms.Page page;
        readonly APIService api;
        readonly ConnectionStoreService connectionStore;
        bool instanceIsDefaultConnection;
        bool instanceIsActiveConnection;
        bool isBusy;
        bool testConnection;

        public ServerPageViewModel(Xamarin.Forms.Page page, APIService api, ConnectionStoreService connectionStore, Connection connection)
        {
            this.page = page;
            this.api = api;
            this.connectionStore = connectionStore;
            Connection_Item = connection;
            DisplayAddress = $"{connection.Host}:{connection.Port}";
            // Read from the object the list handed over, not from the store.
            InstanceIsDefaultConnection = connection.IsDefault;
            // Active when the api's current connection has the same host, port and user.
            InstanceIsActiveConnection = connection.Equals(api.ActiveConnection);
            SetDefaultCommand = new Command(SetDefault);
            ConnectCommand = new Command(Connect);
            DisconnectCommand = new Command(Disconnect);
            DeleteCommand = new Command(Delete);
        }

        public bool IsBusy { get => isBusy; private set => SetProperty(ref isBusy, value); }

        public bool TestConnection { get => testConnection; private set => SetProperty(ref testConnection, value); }

        public string DisplayAddress { get; }

        public Connection Connection_Item { get; }

        public bool InstanceIsDefaultConnection { get => instanceIsDefaultConnection; private set => SetProperty(ref instanceIsDefaultConnection, value); }

        public bool InstanceIsActiveConnection { get => instanceIsActiveConnection; private set => SetProperty(ref instanceIsActiveConnection, value); }

        public ICommand SetDefaultCommand { get; }

        public ICommand ConnectCommand { get; }

        public ICommand DisconnectCommand { get; }

        public ICommand DeleteCommand { get; }

        async void SetDefault()
        {
            // The store clears the default flag on every other saved entry.
            await connectionStore.SetDefault(Connection_Item);
            InstanceIsDefaultConnection = true;
        }

        // Disconnects the active server and signs in to this one with its saved credentials.
        async void Connect()
        {
            IsBusy = TestConnection = true;
            // The flag takes SignIn's result, so a failed attempt also shows this server as not
            // active.
            InstanceIsActiveConnection = await SignIn(api, Connection_Item, page);
            IsBusy = TestConnection = false;
        }

        void Disconnect()
        {
            api.Disconnect();
            // Cleared without checking the api, so the page shows the server as not active.
            InstanceIsActiveConnection = false;
        }

        async void Delete()
        {
            // Removed from the store first, then the session is dropped if it belonged to this
            // server, then the page returns to the list, whose Appearing refresh drops the row.
            await connectionStore.RemoveConnection(Connection_Item);
            if (InstanceIsActiveConnection)
                api.Disconnect();
            await page.Navigation.PopAsync();
        }
    }
}
