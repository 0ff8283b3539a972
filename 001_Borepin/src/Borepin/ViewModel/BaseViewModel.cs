/*
 * Base for the view models: property-change notification, plus two helpers that put a sign-in
 * result or a scanner in front of a given page.
 */
using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Borepin.Model;
using Borepin.Page;
using Borepin.Service;

namespace Borepin.ViewModel
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged; CallerMemberName
        /// supplies the property's name.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        // Signs in with the connection; when that fails, an alert on the page says why.
        protected static async Task<bool> SignIn(APIService api, Connection connection, Xamarin.Forms.Page page)
        {
            string failure;
            try
            {
                // False from Connect means the server rejected the credentials, and a
                // SocketException means no server was reached; other exceptions reach the caller.
                if (await api.Connect(connection))
                    return true;
                failure = $"{connection.Host}:{connection.Port} refused user {connection.Username}: wrong user name or password.";
            }
            catch (SocketException)
            {
                failure = $"No server answers at {connection.Host}:{connection.Port}.";
            }
            await page.DisplayAlert("Sign in failed", failure, "OK");
            return false;
        }

        // Opens ScanPage over the page; the scanned text is handed to scanned.
        protected static async void Scan(Xamarin.Forms.Page page, Action<string> scanned)
        {
            ScanPage scanPage = new ScanPage();
            scanPage.BindingContext = new ScanPageViewModel(scanPage, scanned);
            // The scan page is pushed on the caller's navigation stack, and ScanPageViewModel pops
            // it after a scan or on cancel.
            await page.Navigation.PushAsync(scanPage);
        }
    }
}
