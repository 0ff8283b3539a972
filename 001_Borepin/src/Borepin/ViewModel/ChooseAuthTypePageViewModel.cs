/*
 * Offers the sign-in methods for the chosen host and port; the plain method builds AuthPlainPage
 * with a view model that carries the host, the port and the shared services on.
 */
using System.Windows.Input;
using Borepin.Page.AddServerProcess;
using Borepin.Service;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    public class ChooseAuthTypePageViewModel : BaseViewModel
    {
        public ChooseAuthTypePageViewModel(Xamarin.Forms.Page page, App app, APIService api, ConnectionStoreService connectionStore, string host, int port)
        {
            AuthPlainCommand = new Command(async () =>
            {
                AuthPlainPage authPlainPage = new AuthPlainPage();
                authPlainPage.BindingContext = new AuthPlainPageViewModel(authPlainPage, app, api, connectionStore, host, port);
                await page.Navigation.PushAsync(authPlainPage);
            });
        }

        /// <summary>
        /// Never set, so always false.
        /// </summary>
        public bool IsBusy { get; }

        public ICommand AuthPlainCommand { get; }
    }
}
