/*
 * Load keeps the User it fetched in a field, and UpdatePassword calls Pwd on that user's Manage
 * capability. After the server accepts, the new password is written into the api's active
 * connection and saved, so later sign-ins use it.
 */
using System.Windows.Input;
using Borepin.Service;
using Capnp.Rpc;
using FabAccessAPI.Schema;
using Xamarin.Forms;

namespace Borepin.ViewModel
{
    // The signed-in user, read again each time the page appears, and a password change, saved for the active connection too.
    public class ProfilePageViewModel : ConnectionStateViewModel
    {
        readonly ConnectionStoreService connectionStore;
        User user;
        string username;
        bool canManage;
        string oldPassword;
        string newPassword;

        public ProfilePageViewModel(Xamarin.Forms.Page page, APIService api, ConnectionStoreService connectionStore) : base(page, api)
        {
            this.connectionStore = connectionStore;
            UpdatePasswordCommand = new Command(UpdatePassword);
            // Subscribed once here, so Load runs every time the profile tab appears.
            page.Appearing += (sender, e) => Load();
        }

        public string Username { get => username; private set => SetProperty(ref username, value); }

        public bool CanManage { get => canManage; private set => SetProperty(ref canManage, value); }

        public string OldPassword { get => oldPassword; set => SetProperty(ref oldPassword, value); }

        public string NewPassword { get => newPassword; set => SetProperty(ref newPassword, value); }

        public ICommand UpdatePasswordCommand { get; }

        async void Load()
        {
            // Without a connection the fields keep the values of the last load.
            if (!api.IsConnected)
                return;
            IsBusy = true;
            user = await api.Session.UserSystem.Info.GetUserSelf();
            Username = user.Username;
            CanManage = user.Manage != null;
            IsBusy = false;
        }

        async void UpdatePassword()
        {
            // Only the new password is checked here; the old one is judged by the server.
            if (string.IsNullOrEmpty(NewPassword))
            {
                await page.DisplayAlert("Change password", "Enter a new password.", "OK");
                return;
            }
            IsBusy = true;
            try
            {
                await user.Manage.Pwd(OldPassword, NewPassword);
            }
            catch (RpcException)
            {
                IsBusy = false;
                await page.DisplayAlert("Change password", "The server refused the old password.", "OK");
                return;
            }
            api.ActiveConnection.Password = NewPassword;
            // AddConnection matches on host, port and user, replacing the saved entry and keeping
            // its default flag.
            await connectionStore.AddConnection(api.ActiveConnection);
            IsBusy = false;
            OldPassword = NewPassword = null;
            await page.DisplayAlert("Change password", "Your password is changed.", "OK");
        }
    }
}
