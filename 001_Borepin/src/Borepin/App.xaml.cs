using Borepin.Page;
using Borepin.Page.AddServerProcess;
using Borepin.Service;
using Borepin.ViewModel;
using Xamarin.Forms;

namespace Borepin
{
    public partial class App : Application
    {
        readonly StartPageViewModel startPageViewModel;

        public App()
        {
            InitializeComponent();
            startPageViewModel = new StartPageViewModel(this, new ConnectionStoreService(this));
            MainPage = new StartPage { BindingContext = startPageViewModel };
        }

        protected override void OnStart() => startPageViewModel.Start();

        public void ShowAddServer()
            => MainPage = new NavigationPage(new SelectServerPage { BindingContext = new SelectServerPageViewModel() });
    }
}
