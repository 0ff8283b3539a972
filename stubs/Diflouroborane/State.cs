// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// the server's state, in memory, loaded from the data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using FabAccessAPI.Schema;
using Version = FabAccessAPI.Schema.Version;

namespace Diflouroborane
{
    public class SpaceRecord
    {
        public Guid Id { get; } = Guid.NewGuid();
        public string Name { get; set; }
        public string Info { get; set; }
    }

    public class UserRecord
    {
        public Guid Id { get; } = Guid.NewGuid();
        public string Name { get; set; }
        public string Password { get; set; }
        public List<string> Roles { get; set; } = new List<string>();
        /// <summary>Bound card tokens (hex) and their keys.</summary>
        public Dictionary<string, byte[]> Tokens { get; } = new Dictionary<string, byte[]>();
        public bool IsAdmin => Roles.Contains("admin");
    }

    public class ReservationRecord
    {
        public UserRecord User { get; set; }
        public ulong Start { get; set; }
        public ulong End { get; set; }
    }

    public class MachineRecord
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Urn { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public string Wiki { get; set; }
        public Machine.MachineState State { get; set; }
        public UserRecord CurrentUser { get; set; }
        public UserRecord LastUser { get; set; }
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> AdminProperties { get; set; } = new Dictionary<string, string>();
        public List<ReservationRecord> Reservations { get; } = new List<ReservationRecord>();
    }

    public class ServerState
    {
        public Version ApiVersion { get; } = new Version { Major = 0, Minor = 3, Patch = 0 };
        public string ServerName { get; } = "Diflouroborane";
        public string Release { get; } = typeof(ServerState).Assembly.GetName().Version.ToString();
        public List<string> Mechanisms { get; } = new List<string> { "PLAIN" };

        public SpaceRecord Space { get; set; }
        public List<string> Roles { get; set; }
        public List<UserRecord> Users { get; set; }
        public List<MachineRecord> Machines { get; set; }

        public static ServerState Load(string path)
        {
            var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            options.Converters.Add(new JsonStringEnumConverter());
            return JsonSerializer.Deserialize<ServerState>(File.ReadAllText(path), options);
        }

        public UserRecord FindUser(string name) => Users.Find(u => u.Name == name);

        public void Log(UserRecord caller, string call) => Console.WriteLine($"{DateTime.Now:HH:mm:ss} [{caller?.Name ?? "-"}] {call}");

        public static UUID Uuid(Guid id)
        {
            var bytes = id.ToByteArray();
            return new UUID { Uuid0 = BitConverter.ToUInt64(bytes, 0), Uuid1 = BitConverter.ToUInt64(bytes, 8) };
        }
    }
}
