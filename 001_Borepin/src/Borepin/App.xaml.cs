using Borepin.Page;
using Borepin.Page.AddServerProcess;
using Borepin.Service;
using Borepin.ViewModel;
using Xamarin.Forms;

namespace Borepin
{
    public partial class App : Application
    {
        readonly APIService api = new APIService();
        readonly ConnectionStoreService connectionStore;
        readonly StartPageViewModel startPageViewModel;

        public App()
        {
            InitializeComponent();
            connectionStore = new ConnectionStoreService(this);
            StartPage startPage = new StartPage();
            startPageViewModel = new StartPageViewModel(startPage, this, api, connectionStore);
            startPage.BindingContext = startPageViewModel;
            MainPage = startPage;
        }

        protected override void OnStart() => startPageViewModel.Start();

        public void ShowAddServer()
        {
            SelectServerPage selectServerPage = new SelectServerPage();
            selectServerPage.BindingContext = new SelectServerPageViewModel(selectServerPage, this, api, connectionStore);
            MainPage = new NavigationPage(selectServerPage);
        }

        // The main page: one NavigationPage per tab.
        public void ShowMainPage()
        {
            ServerListPage serverListPage = new ServerListPage();
            serverListPage.BindingContext = new ServerListPageViewModel(serverListPage, this, api, connectionStore);
            MainPage = new TabbedPage
            {
                Children =
                {
                    new NavigationPage(serverListPage),
                    new NavigationPage(new ProfilePage()),
                    new NavigationPage(new AddUserPage()),
                    new NavigationPage(new CreateCardPage()),
                    new NavigationPage(new ScanURNPage()),
                    new NavigationPage(new SettingsPage()),
                }
            };
        }
    }
}
