/*
 * Adds a user on the connected server with the user name and password typed on the page, and
 * reports the result in alerts. The page, api and IsBusy come from ConnectionStateViewModel, and
 * the request goes through the session's user-system Manage interface.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Borepin.Service;
using FabAccessAPI.Schema;
using Xamarin.Forms;
using AddUserError = FabAccessAPI.Schema.UserSystem.ManageInterface.AddUserError;

namespace Borepin.ViewModel
{
    // Adds a user on the server; for users with the Manage capability of the user system.
    public class AddUserPageViewModel : ConnectionStateViewModel
    {
        /// <summary>
        /// Alert text for each refusal kind, looked up by the error enum of a failed result.
        /// </summary>
        static readonly Dictionary<AddUserError.AddUserErrorEnum, string> Refusals = new Dictionary<AddUserError.AddUserErrorEnum, string>
        {
            [AddUserError.AddUserErrorEnum.alreadyExists] = "A user with this name exists already.",
            [AddUserError.AddUserErrorEnum.usernameInvalid] = "The user name is not valid.",
            [AddUserError.AddUserErrorEnum.passwordInvalid] = "The password is not valid.",
        };

        string username;
        string password;

        public AddUserPageViewModel(Xamarin.Forms.Page page, APIService api) : base(page, api)
        {
            AddUserCommand = new Command(AddUser);
        }

        public string Username { get => username; set => SetProperty(ref username, value); }

        public string Password { get => password; set => SetProperty(ref password, value); }

        public ICommand AddUserCommand { get; }

        async void AddUser()
        {
            UserSystem.IManageInterface manage = api.Session.UserSystem.Manage;
            // A null Manage means the session lacks this capability, so nothing is sent and the
            // busy flag is never set.
            if (manage == null)
            {
                await page.DisplayAlert("Add user", "You may not add users on this server.", "OK");
                return;
            }
            IsBusy = true;
            Fallible<User, AddUserError> added = await manage.AddUserFallible(Username, Password);
            IsBusy = false;
            // The Fallible holds either the new User or an AddUserError, and which says which of
            // the two is set.
            if (added.which == Fallible<User, AddUserError>.WHICH.Failed)
            {
                await page.DisplayAlert("Add user", Refusals[added.Failed.Error], "OK");
                return;
            }
            // The form is cleared only after success, so after a refusal the typed values stay for
            // correction.
            Username = Password = null;
            await page.DisplayAlert("Add user", $"User {added.Successful.Username} is added.", "OK");
        }
    }
}
