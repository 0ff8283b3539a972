/*
 * Builds the app's screens around one APIService and one ConnectionStoreService that every view
 * model shares, so a sign-in made on one page is the session all tabs use. The start page shows
 * first, and OnStart calls StartPageViewModel.Start, which picks ShowAddServer or ShowMainPage.
 * Each Show method builds new pages and view models and replaces MainPage, so the previous
 * navigation stack and its view models are dropped.
 */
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
            // The store gets this App because it reads and writes its list through
            // Application.Properties.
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
            // Wrapped in a NavigationPage because the add-server pages push each next step onto
            // this stack.
            MainPage = new NavigationPage(selectServerPage);
        }

        // The main page: one NavigationPage per tab.
        public void ShowMainPage()
        {
            ServerListPage serverListPage = new ServerListPage();
            serverListPage.BindingContext = new ServerListPageViewModel(serverListPage, this, api, connectionStore);
            ProfilePage profilePage = new ProfilePage();
            profilePage.BindingContext = new ProfilePageViewModel(profilePage, api, connectionStore);
            AddUserPage addUserPage = new AddUserPage();
            addUserPage.BindingContext = new AddUserPageViewModel(addUserPage, api);
            CreateCardPage createCardPage = new CreateCardPage();
            // The NFC reader is whatever the platform head registered with DependencyService.
            createCardPage.BindingContext = new CreateCardPageViewModel(createCardPage, api, DependencyService.Get<INFCService>());
            ScanURNPage scanURNPage = new ScanURNPage();
            scanURNPage.BindingContext = new ScanURNPageViewModel(scanURNPage, api);
            MainPage = new TabbedPage
            {
                Children =
                {
                    new NavigationPage(serverListPage),
                    new NavigationPage(profilePage),
                    new NavigationPage(addUserPage),
                    new NavigationPage(createCardPage),
                    new NavigationPage(scanURNPage),
                    new NavigationPage(new SettingsPage()),
                }
            };
        }
    }
}
