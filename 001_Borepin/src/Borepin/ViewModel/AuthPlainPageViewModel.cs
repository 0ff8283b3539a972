/*
 * Collects the user name and password for the host and port chosen earlier in the add-server flow
 * and signs in through BaseViewModel.SignIn. Only after success does it save the connection and
 * switch to the main tabs. IsBusy and TestConnection drive the page's progress display while the
 * attempt runs.
 */
using System.Windows.Input;
using Borepin.Model;
using Borepin.Service;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    public class AuthPlainPageViewModel : BaseViewModel
    {
        readonly Xamarin.Forms.Page page;
        readonly App app;
        readonly APIService api;
        readonly ConnectionStoreService connectionStore;
        readonly string host;
        readonly int port;
        string username;
        string password;
        bool isBusy;
        bool testConnection;

        public AuthPlainPageViewModel(Xamarin.Forms.Page page, App app, APIService api, ConnectionStoreService connectionStore, string host, int port)
        {
            this.page = page;
            this.app = app;
            this.api = api;
            this.connectionStore = connectionStore;
            this.host = host;
            this.port = port;
            AuthenticateCommand = new Command(Authenticate);
        }

        public bool IsBusy { get => isBusy; private set => SetProperty(ref isBusy, value); }

        public bool TestConnection { get => testConnection; private set => SetProperty(ref testConnection, value); }

        public string Username { get => username; set => SetProperty(ref username, value); }

        public string Password { get => password; set => SetProperty(ref password, value); }

        public ICommand AuthenticateCommand { get; }

        // Signs in; the connection is then saved and active, and the main page shows.
        async void Authenticate()
        {
            Connection connection = new Connection { Host = host, Port = port, Username = Username, Password = Password };
            // Both flags stay on until SignIn returns, which includes the user dismissing its
            // failure alert.
            IsBusy = TestConnection = true;
            bool signedIn = await SignIn(api, connection, page);
            IsBusy = TestConnection = false;
            if (!signedIn)
                return;
            // Saving after sign-in keeps rejected credentials out of the store; the first
            // connection saved becomes the default.
            await connectionStore.AddConnection(connection);
            // Replaces MainPage, so this flow's navigation stack is gone.
            app.ShowMainPage();
        }
    }
}
