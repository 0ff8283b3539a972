/*
 * Splits the saved connections into the one the api is signed in to and the rest, rebuilding every
 * row view model on each refresh. The Add command starts the add-server flow on this tab's stack,
 * and a successful sign-in there rebuilds the tabs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Borepin.Model;
using Borepin.Page.AddServerProcess;
using Borepin.Service;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    // The active connection and the other saved servers, read again each time the page appears.
    public class ServerListPageViewModel : BaseViewModel
    {
        readonly Xamarin.Forms.Page page;
        readonly APIService api;
        readonly ConnectionStoreService connectionStore;
        ServerListItemViewModel activeConnection;
        bool hasActiveConnection;
        List<ServerListItemViewModel> serverListItemViewModel_List;

        public ServerListPageViewModel(Xamarin.Forms.Page page, App app, APIService api, ConnectionStoreService connectionStore)
        {
            this.page = page;
            this.api = api;
            this.connectionStore = connectionStore;
            AddInstancesCommand = new Command(async () =>
            {
                SelectServerPage selectServerPage = new SelectServerPage();
                selectServerPage.BindingContext = new SelectServerPageViewModel(selectServerPage, app, api, connectionStore);
                await page.Navigation.PushAsync(selectServerPage);
            });
            // Refreshing on Appearing makes changes made on a pushed ServerPage, such as a delete,
            // show when the user comes back.
            page.Appearing += (sender, e) => Refresh();
        }

        /// <summary>
        /// Never set, so always false.
        /// </summary>
        public bool IsBusy { get; }

        public ServerListItemViewModel ActiveConnection { get => activeConnection; private set => SetProperty(ref activeConnection, value); }

        public bool HasActiveConnection { get => hasActiveConnection; private set => SetProperty(ref hasActiveConnection, value); }

        public List<ServerListItemViewModel> ServerListItemViewModel_List { get => serverListItemViewModel_List; private set => SetProperty(ref serverListItemViewModel_List, value); }

        public ICommand AddInstancesCommand { get; }

        void Refresh()
        {
            List<Connection> connections = connectionStore.GetConnections();
            // Equals compares host, port and user; with no active connection Equals gets null and
            // finds nothing.
            Connection active = connections.Find(connection => connection.Equals(api.ActiveConnection));
            ActiveConnection = active == null ? null : new ServerListItemViewModel(page, api, connectionStore, active);
            HasActiveConnection = active != null;
            // != compares references, which is enough because active is an element of this same
            // list: with three saved connections and one active, the list holds two rows.
            ServerListItemViewModel_List = connections
                .Where(connection => connection != active)
                .Select(connection => new ServerListItemViewModel(page, api, connectionStore, connection))
                .ToList();
        }
    }
}
