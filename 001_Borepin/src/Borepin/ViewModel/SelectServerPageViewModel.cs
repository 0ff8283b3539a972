using System.Windows.Input;

namespace Borepin.ViewModel
{
    // Its commands come with the API service (issue 5).
    public class SelectServerPageViewModel : BaseViewModel
    {
        string host;
        bool isBusy;
        bool testConnection;

        public string Host { get => host; set => SetProperty(ref host, value); }

        public bool IsBusy { get => isBusy; private set => SetProperty(ref isBusy, value); }

        public bool TestConnection { get => testConnection; private set => SetProperty(ref testConnection, value); }

        public ICommand ConnectToServerCommand { get; }

        public ICommand ScanCodeCommand { get; }
    }
}
