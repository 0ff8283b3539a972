/*
 * Reuses the scan page with a callback that looks up the scanned text as a machine URN.
 */
using Borepin.Service;
using FabAccessAPI.Schema;

namespace Borepin.ViewModel
{
    // ScanPage's bindings; the scanned URN is looked up on the server and its machine shown in an alert.
    public class ScanURNPageViewModel : ScanPageViewModel
    {
        /// <summary>
        /// The callback uses the same page as the base class, so its alerts show over that page.
        /// </summary>
        public ScanURNPageViewModel(Xamarin.Forms.Page page, APIService api) : base(page, urn => ShowMachine(page, api, urn)) { }

        static async void ShowMachine(Xamarin.Forms.Page page, APIService api, string urn)
        {
            if (!api.IsConnected)
            {
                await page.DisplayAlert("Scan", "You are not connected to a server.", "OK");
                return;
            }
            // The lookup returns an optional, and Just is null when no machine has that URN.
            Machine machine = (await api.Session.MachineSystem.Info.GetMachineURN(urn)).Just;
            if (machine == null)
                await page.DisplayAlert("Scan", $"No machine has the URN {urn}.", "OK");
            else
                await page.DisplayAlert("Scan", $"{machine.Name}: {machine.State}", "OK");
        }
    }
}
