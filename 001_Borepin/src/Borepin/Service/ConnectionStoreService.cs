/*
 * Each operation reads the full list from Application.Properties, changes it, writes the whole
 * list back as one JSON string and then persists the properties. Nothing is cached, so each
 * GetConnections call deserializes fresh objects, and entries are matched through
 * Connection.Equals on host, port and user name.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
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

        // Saves the connection, replacing a saved one for the same server and user; the first one saved becomes default.
        public Task AddConnection(Connection connection)
        {
            List<Connection> connections = GetConnections();
            // IndexOf uses Equals, so the same server and user with a new password finds the saved
            // entry.
            int index = connections.IndexOf(connection);
            if (index < 0)
            {
                connection.IsDefault = connections.Count == 0;
                connections.Add(connection);
            }
            else
            {
                // Keeps the saved entry's default flag, so saving it again never moves the
                // default.
                connection.IsDefault = connections[index].IsDefault;
                connections[index] = connection;
            }
            return Save(connections);
        }

        public Task SetDefault(Connection connection)
        {
            List<Connection> connections = GetConnections();
            connections.ForEach(saved => saved.IsDefault = saved.Equals(connection));
            // The caller's object is not in the deserialized list, so its own flag is set
            // separately.
            connection.IsDefault = true;
            return Save(connections);
        }

        public Task RemoveConnection(Connection connection)
        {
            List<Connection> connections = GetConnections();
            // When nothing matches, nothing is removed, but the list is still saved.
            connections.Remove(connection);
            return Save(connections);
        }

        Task Save(List<Connection> connections)
        {
            application.Properties[PropertyKey] = JsonSerializer.Serialize(connections);
            return application.SavePropertiesAsync();
        }
    }
}
