/*
 * Shows one saved connection as a list row, as "host:port" and user name. Selecting it pushes a
 * new ServerPage on the list page's navigation stack, bound to a view model for the same
 * Connection object, so a fresh page is built on every tap.
 */
using System.Windows.Input;
using Borepin.Model;
using Borepin.Page;
using Borepin.Service;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    // A saved server in the server list; opens its ServerPage.
    public class ServerListItemViewModel : BaseViewModel
    {
        public ServerListItemViewModel(Xamarin.Forms.Page page, APIService api, ConnectionStoreService connectionStore, Connection connection)
        {
            DisplayAddress = $"{connection.Host}:{connection.Port}";
            Username = connection.Username;
            SelectInstanceCommand = new Command(async () =>
            {
                ServerPage serverPage = new ServerPage();
                serverPage.BindingContext = new ServerPageViewModel(serverPage, api, connectionStore, connection);
                await page.Navigation.PushAsync(serverPage);
            });
        }

        public string DisplayAddress { get; }

        public string Username { get; }

        public ICommand SelectInstanceCommand { get; }
    }
}
