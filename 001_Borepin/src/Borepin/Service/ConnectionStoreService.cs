using System.Collections.Generic;
using System.Text.Json;
using Borepin.Model;
using Xamarin.Forms;

namespace Borepin.Service
{
    // The saved servers, kept as JSON in Application.Properties.
    public class ConnectionStoreService
    {
        const string PropertyKey = "Connections";

        readonly Application application;

        public ConnectionStoreService(Application application)
        {
            this.application = application;
        }

        public List<Connection> GetConnections()
            => application.Properties.TryGetValue(PropertyKey, out object json)
                ? JsonSerializer.Deserialize<List<Connection>>((string)json)
                : new List<Connection>();
    }
}
