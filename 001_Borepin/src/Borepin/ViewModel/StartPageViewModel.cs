/*
 * Chooses the first real screen after launch from the saved connections. Start runs once from
 * App.OnStart, and either outcome replaces MainPage through App.
 */
using Borepin.Model;
using Borepin.Service;

namespace Borepin.ViewModel
{
    public class StartPageViewModel : BaseViewModel
    {
        readonly Xamarin.Forms.Page page;
        readonly App app;
        readonly APIService api;
        readonly ConnectionStoreService connectionStore;
        bool isBusy;
        bool runConnecting;

        public StartPageViewModel(Xamarin.Forms.Page page, App app, APIService api, ConnectionStoreService connectionStore)
        {
            this.page = page;
            this.app = app;
            this.api = api;
            this.connectionStore = connectionStore;
        }

        public bool IsBusy { get => isBusy; private set => SetProperty(ref isBusy, value); }

        public bool RunConnecting { get => runConnecting; private set => SetProperty(ref runConnecting, value); }

        // Signs in to the default server, if one is saved, and shows the main page; else the add-server flow.
        public async void Start()
        {
            IsBusy = true;
            // Find takes the first entry marked default; with nothing saved, there is none.
            Connection connection = connectionStore.GetConnections().Find(saved => saved.IsDefault);
            IsBusy = false;
            if (connection == null)
            {
                app.ShowAddServer();
                return;
            }
            // RunConnecting covers the sign-in attempt, including any failure alert SignIn shows.
            RunConnecting = true;
            bool signedIn = await SignIn(api, connection, page);
            RunConnecting = false;
            // A failed sign-in sends the user to add a server, where other details can be entered.
            if (signedIn)
                app.ShowMainPage();
            else
                app.ShowAddServer();
        }
    }
}
