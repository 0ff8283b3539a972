/*
 * First step of adding a server: the typed or scanned address is parsed into host and port, the
 * server is checked for an answer, and ChooseAuthTypePage is pushed with both. No credentials are
 * used here; they come on later pages.
 */
using System.Windows.Input;
using Borepin.Page.AddServerProcess;
using Borepin.Service;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    public class SelectServerPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Used when the address has no port part.
        /// </summary>
        const int DefaultPort = 59661;

        readonly Xamarin.Forms.Page page;
        readonly App app;
        readonly APIService api;
        readonly ConnectionStoreService connectionStore;
        string host;
        bool isBusy;
        bool testConnection;

        public SelectServerPageViewModel(Xamarin.Forms.Page page, App app, APIService api, ConnectionStoreService connectionStore)
        {
            this.page = page;
            this.app = app;
            this.api = api;
            this.connectionStore = connectionStore;
            ConnectToServerCommand = new Command(ConnectToServer);
            // A scanned code's text replaces Host as it is, and is parsed only when Connect is
            // pressed.
            ScanCodeCommand = new Command(() => Scan(page, text => Host = text));
        }

        public string Host { get => host; set => SetProperty(ref host, value); }

        public bool IsBusy { get => isBusy; private set => SetProperty(ref isBusy, value); }

        public bool TestConnection { get => testConnection; private set => SetProperty(ref testConnection, value); }

        public ICommand ConnectToServerCommand { get; }

        public ICommand ScanCodeCommand { get; }

        // Host is host[:port]; a server must answer there before the sign-in pages follow.
        async void ConnectToServer()
        {
            // Splits at the first colon only: "host:1234" gives two parts, "host" gives one part
            // and port 59661, and null or blank input gives an empty host.
            string[] parts = (Host ?? "").Trim().Split(':', 2);
            ushort port = DefaultPort;
            // A port part must parse as a ushort above zero, so "h:0", "h:" and "h:70000" are all
            // rejected.
            if (parts[0] == "" || parts.Length == 2 && (!ushort.TryParse(parts[1], out port) || port == 0))
            {
                await page.DisplayAlert("Connect", "Enter the server's address as host or host:port.", "OK");
                return;
            }
            IsBusy = TestConnection = true;
            // Tests reachability only; the flags stay on until the test returns.
            bool answers = await api.TestConnection(parts[0], port);
            IsBusy = TestConnection = false;
            if (!answers)
            {
                await page.DisplayAlert("Connect", $"No server answers at {parts[0]}:{port}.", "OK");
                return;
            }
            ChooseAuthTypePage chooseAuthTypePage = new ChooseAuthTypePage();
            chooseAuthTypePage.BindingContext = new ChooseAuthTypePageViewModel(chooseAuthTypePage, app, api, connectionStore, parts[0], port);
            await page.Navigation.PushAsync(chooseAuthTypePage);
        }
    }
}
