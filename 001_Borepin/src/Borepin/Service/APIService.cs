/*
 * Holds one Cap'n Proto RPC client to a FabAccess server and the session won by signing in on it,
 * and reports its state through PropertyChanged. Connect calls Disconnect first, so a failed
 * attempt leaves the service disconnected rather than on the earlier server. IsConnecting is true
 * only while an attempt runs.
 */
using System.ComponentModel;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Borepin.Model;
using Capnp.Rpc;
using FabAccessAPI.Schema;

namespace Borepin.Service
{
    // The connection to a FabAccess server and its signed-in session.
    public class APIService : INotifyPropertyChanged
    {
        /// <summary>
        /// Set only after a successful sign-in, and disposed and cleared by Disconnect.
        /// </summary>
        TcpRpcClient client;
        bool isConnected;
        bool isConnecting;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsConnected
        {
            get => isConnected;
            // Raises PropertyChanged on every set, even when the value does not change.
            private set { isConnected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsConnected))); }
        }

        public bool IsConnecting
        {
            get => isConnecting;
            private set { isConnecting = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsConnecting))); }
        }

        // The connection signed in with, while connected.
        public Connection ActiveConnection { get; private set; }

        public Session Session { get; private set; }

        // Whether a server answers at host:port.
        public async Task<bool> TestConnection(string host, int port)
        {
            using TcpRpcClient test = new TcpRpcClient();
            try
            {
                // Connect blocks, so it runs on the thread pool. The using disposes the test
                // client either way, and exceptions other than SocketException propagate.
                await Task.Run(() => test.Connect(host, port));
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        // Disconnects, then signs in with the connection's user name and password (SASL PLAIN).
        // False when the server refuses them; a SocketException when it cannot be reached.
        public async Task<bool> Connect(Connection connection)
        {
            Disconnect();
            IsConnecting = true;
            TcpRpcClient newClient = new TcpRpcClient();
            try
            {
                await Task.Run(() => newClient.Connect(connection.Host, connection.Port));
                IAuthentication authentication = await newClient.GetMain<IBootstrap>().CreateSession("PLAIN");
                // The SASL PLAIN message is an empty authorization identity, then the user name
                // and the password, each preceded by a NUL byte; user ab with password cd gives
                // \0ab\0cd.
                Response response = await authentication.Step(Encoding.UTF8.GetBytes("\0" + connection.Username + "\0" + connection.Password));
                if (response.which != Response.WHICH.Successful)
                {
                    newClient.Dispose();
                    return false;
                }
                // Nothing is stored until the server accepts, so Session, ActiveConnection and
                // IsConnected change together.
                client = newClient;
                Session = response.Successful.Session;
                ActiveConnection = connection;
                IsConnected = true;
                return true;
            }
            catch
            {
                // Disposes the new client before rethrowing, so it is not left open.
                newClient.Dispose();
                throw;
            }
            finally
            {
                IsConnecting = false;
            }
        }

        public void Disconnect()
        {
            client?.Dispose();
            client = null;
            Session = null;
            ActiveConnection = null;
            IsConnected = false;
        }
    }
}
