// FabAccessAPI's proxies over a real TCP loopback connection to the Diflouroborane stand-in,
// started in-process on a free port with the stand-in's data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Capnp.Rpc;
using FabAccessAPI.Schema;
using Xunit;
using AddUserErrorEnum = FabAccessAPI.Schema.UserSystem.ManageInterface.AddUserError.AddUserErrorEnum;
using KeyValuePair = FabAccessAPI.Schema.KeyValuePair;
using MachineState = FabAccessAPI.Schema.Machine.MachineState;

namespace FabAccessAPI.Tests
{
    /// <summary>
    /// xUnit builds one instance for the whole ApiTests class and disposes it after the class's
    /// last test, so every test talks to the same server and sees state left behind by the others.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// Port 0 lets the server choose the port; Connect reads the actual one back from
        /// Server.Port.
        /// </summary>
        public TcpRpcServer Server { get; } = Diflouroborane.Program.Start(0, Path.Combine(AppContext.BaseDirectory, "data.json"));

        public void Dispose() => Server.Dispose();
    }

    public sealed class ApiTests : IClassFixture<ServerFixture>, IDisposable
    {
        readonly ServerFixture fixture;
        /// <summary>
        /// Holds every client opened through Connect; xUnit creates a new ApiTests for each test,
        /// so Dispose closes only that test's connections while the shared server stays up.
        /// </summary>
        readonly List<TcpRpcClient> clients = new List<TcpRpcClient>();

        public ApiTests(ServerFixture fixture) { this.fixture = fixture; }

        public void Dispose() => clients.ForEach(c => c.Dispose());

        /// <summary>
        /// Each call opens its own TCP connection and returns the server's bootstrap capability, so
        /// every sign-in in a test gets a separate connection and session.
        /// </summary>
        IBootstrap Connect()
        {
            var client = new TcpRpcClient();
            clients.Add(client);
            client.Connect("127.0.0.1", fixture.Server.Port);
            return client.GetMain<IBootstrap>();
        }

        // CreateSession returns a capability in a struct; Step is then called on it.
        async Task<Response> Step(string mechanism, string user, string password)
            => await (await Connect().CreateSession(mechanism)).Step(Encoding.UTF8.GetBytes($"\0{user}\0{password}"));

        /// <summary>
        /// Step sends the PLAIN message: an empty authorization identity, NUL, the username, NUL,
        /// the password, all UTF-8 encoded; SignIn then reads the session from the Successful
        /// branch.
        /// </summary>
        async Task<Session> SignIn(string user, string password) => (await Step("PLAIN", user, password)).Successful.Session;

        /// <summary>
        /// GetMachine returns an optional; Just is null when no machine has the id, as the
        /// unknown-id assertion checks.
        /// </summary>
        static async Task<Machine> Get(MachineSystem.IInfoInterface machines, string id) => (await machines.GetMachine(id)).Just;

        [Fact]
        public async Task SignIn_GivesSessionForCredentials_AndRefusesOthers()
        {
            var bootstrap = Connect();
            var version = await bootstrap.GetAPIVersion();
            Assert.Equal((0, 3), (version.Major, version.Minor));
            Assert.Equal("Diflouroborane", (await bootstrap.GetServerRelease()).Name);
            Assert.Equal(new[] { "PLAIN" }, await bootstrap.Mechanisms());

            var alice = await SignIn("alice", "alice-secret");
            Assert.Equal("alice", (await alice.UserSystem.Info.GetUserSelf()).Username);
            // Manage is handed out only with admin rights: it is null for the regular account and
            // present for admin.
            Assert.Null(alice.UserSystem.Manage);
            Assert.NotNull((await SignIn("admin", "admin-secret")).UserSystem.Manage);

            Assert.Equal(Response.Reason.invalidCredentials, (await Step("PLAIN", "alice", "wrong")).Failed.Code);
            Assert.Equal(Response.Reason.badMechanism, (await Step("X-UNKNOWN", "alice", "alice-secret")).Failed.Code);
            // Once a session is aborted, a later Step on it answers with the aborted reason, even
            // when the credentials are valid.
            var aborted = await bootstrap.CreateSession("PLAIN");
            await aborted.Abort();
            Assert.Equal(Response.Reason.aborted, (await aborted.Step(Encoding.UTF8.GetBytes("\0alice\0alice-secret"))).Failed.Code);
        }

        [Fact]
        public async Task Users_SearchAddRemove_PasswordAndRoles()
        {
            var users = (await SignIn("admin", "admin-secret")).UserSystem;
            Assert.Equal("admin", (await users.Info.GetUserSelf()).Username);
            Assert.Equal("bob", (await users.Search.GetUserByName("bob")).Just.Username);
            Assert.Null((await users.Search.GetUserByName("nobody")).Just);

            // The returned user object is kept and used afterwards for admin operations on the new
            // account and for its removal.
            var carol = await users.Manage.AddUser("carol", "carol-1");
            Assert.Contains("carol", (await users.Manage.GetUserList()).Select(u => u.Username));
            // AddUserFallible reports errors as values, not exceptions: a duplicate name, an empty
            // name and an empty password each yield their own enum code.
            Assert.Equal(AddUserErrorEnum.alreadyExists, (await users.Manage.AddUserFallible("carol", "x")).Failed.Error);
            Assert.Equal(AddUserErrorEnum.usernameInvalid, (await users.Manage.AddUserFallible("", "x")).Failed.Error);
            Assert.Equal(AddUserErrorEnum.passwordInvalid, (await users.Manage.AddUserFallible("dave", "")).Failed.Error);
            Assert.Equal("dave", (await users.Manage.AddUserFallible("dave", "dave-1")).Successful.Username);

            // The server's exception arrives at the caller with its message.
            var self = await (await SignIn("carol", "carol-1")).UserSystem.Info.GetUserSelf();
            // Pwd on the user's own Manage checks the old password, and the refusal crosses the
            // connection as an RpcException carrying the server's text.
            var refused = await Assert.ThrowsAsync<RpcException>(() => self.Manage.Pwd("wrong", "carol-2"));
            Assert.Contains("Wrong old password", refused.Message);
            await self.Manage.Pwd("carol-1", "carol-2");
            // Admin.Pwd sets a password without knowing the old one; signing in with the third
            // password shows that this later change replaced the self-service one.
            await carol.Admin.Pwd("carol-3");
            Assert.NotNull(await SignIn("carol", "carol-3"));

            await carol.Admin.AddRole(new Role { Name = "trainer" });
            await carol.Admin.AddRole(new Role { Name = "member" });
            await carol.Admin.RemoveRole(new Role { Name = "trainer" });
            // Adding trainer and member and then removing trainer leaves only member.
            Assert.Equal(new[] { "member" }, (await carol.Info.ListRoles()).Select(r => r.Name));
            Assert.Equal("carol", (await carol.Admin.GetUserInfoExtended()).Name);

            await users.Manage.RemoveUser(carol);
            // Removal is confirmed through a fresh name search rather than through the carol
            // object obtained earlier.
            Assert.Null((await users.Search.GetUserByName("carol")).Just);
        }

        [Fact]
        public async Task Card_TokenBindAndList()
        {
            var card = (await (await SignIn("alice", "alice-secret")).UserSystem.Info.GetUserSelf()).CardDESFireEV2;
            var token = await card.GenCardToken();
            // Two calls yield different tokens, so every call produces a new token.
            Assert.NotEqual(token, await card.GenCardToken());
            Assert.StartsWith("FABACCESS\0DESFIRE\0", Encoding.UTF8.GetString((await card.GetMetaInfo()).ToArray()));
            Assert.Equal("urn:fabaccess:lab:Makerspace", Encoding.UTF8.GetString((await card.GetSpaceInfo()).ToArray()));

            await card.Bind(token, new byte[16]);
            // Exactly the bound token is expected, so the account must hold no tokens before Bind;
            // Unbind then empties the list again.
            Assert.Equal(new[] { token }, await card.GetTokenList());
            await card.Unbind(token);
            Assert.Empty(await card.GetTokenList());
        }

        [Fact]
        public async Task Machines_ListGet_UseGiveBack_Reserve_Takeover_Check()
        {
            var machines = (await SignIn("alice", "alice-secret")).MachineSystem.Info;
            var bobs = (await SignIn("bob", "bob-secret")).MachineSystem.Info;
            // The list is compared in order, so the assertion depends on the order in which the
            // server returns machines.
            Assert.Equal(new[] { "printer-1", "laser-1", "drill-1", "mill-1" }, (await machines.GetMachineList()).Select(m => m.Id));
            Assert.Equal("laser-1", (await machines.GetMachineURN("urn:fabaccess:resource:laser-1")).Just.Id);
            Assert.Null(await Get(machines, "no-such-machine"));
            Assert.Null((await machines.GetMachineURN("urn:fabaccess:resource:none")).Just);

            // A machine read back with every kind of field; its capabilities are then called.
            var printer = await Get(machines, "printer-1");
            await printer.Use.Use();
            var used = await Get(machines, "printer-1");
            Assert.Equal((MachineState.inUse, "alice", "3D Printer", "Makerspace"), (used.State, used.Manager.Just.Username, used.Name, used.Space.Name));
            Assert.NotEqual(0UL, used.Space.Id.Uuid0 | used.Space.Id.Uuid1);
            // Manage is null for a non-admin reader of the machine.
            Assert.Null(used.Manage);
            await used.Inuse.GiveBack();
            var free = await Get(machines, "printer-1");
            Assert.Equal((MachineState.free, null), (free.State, free.Manager.Just));

            // Capabilities from an earlier read keep working after the state changes: printer's
            // Inuse, read while the machine was free, now releases it for takeover.
            await printer.Use.Use();
            await printer.Inuse.Releasefortakeover();
            // The second account reads the machine again over its own connection and accepts the
            // takeover, which makes it the manager.
            await (await Get(bobs, "printer-1")).Takeover.Accept();
            var taken = await Get(machines, "printer-1");
            Assert.Equal((MachineState.inUse, "bob"), (taken.State, taken.Manager.Just.Username));

            var laser = await Get(machines, "laser-1");
            await laser.Use.Reserve();
            // Reserve and Reserveto each add one reservation, so the list holds two entries and
            // the second spans 1000 to 2000 for the caller.
            await laser.Use.Reserveto(1000, 2000);
            Assert.Equal(MachineState.reserved, (await Get(machines, "laser-1")).State);
            var reservations = await laser.Info.GetReservationList();
            Assert.Equal(2, reservations.Count);
            Assert.Equal(("alice", 1000UL, 2000UL), (reservations[1].User.Username, reservations[1].Start, reservations[1].End));

            var drill = await Get(machines, "drill-1");
            // drill-1 starts out in toCheck, and Check moves it to free.
            Assert.Equal(MachineState.toCheck, drill.State);
            await drill.Check.Check();
            Assert.Equal(MachineState.free, (await Get(machines, "drill-1")).State);
        }

        [Fact]
        public async Task MachineManagement_ExtendedInfo_Properties_ForceStateAndUser_BlockDisable()
        {
            var admin = await SignIn("admin", "admin-secret");
            var machines = admin.MachineSystem.Info;
            var alice = (await admin.UserSystem.Search.GetUserByName("alice")).Just;
            var mill = await Get(machines, "mill-1");

            // After this sequence the assertions below expect the admin as current user following
            // ForceUse, and a last user whose only role is member.
            await mill.Manage.ForceTransfer(alice);
            await mill.Manage.ForceFree();
            await mill.Manage.ForceUse();
            // The extended info is not awaited here: CurrentUser_Just_Admin and LastUser_Just_Info
            // pipeline calls onto fields of the pending result, and the result itself is awaited
            // last.
            var extended = mill.Manage.GetMachineInfoExtended();
            Assert.Equal("admin", (await extended.CurrentUser_Just_Admin().GetUserInfoExtended()).Name);
            Assert.Equal(new[] { "member" }, (await extended.LastUser_Just_Info().ListRoles()).Select(r => r.Name));
            Assert.Null((await extended).InstructorUser.Just);

            await mill.Manage.SetProperty(new KeyValuePair { Key = "speed", Value = "fast" });
            await mill.Manage.SetProperty(new KeyValuePair { Key = "bit", Value = "6mm" });
            // RemoveProperty is given only the key, and the assertion shows that speed is removed
            // while bit stays.
            await mill.Manage.RemoveProperty(new KeyValuePair { Key = "speed" });
            Assert.Equal(new[] { "bit=6mm" }, (await mill.Info.GetPropertyList()).Select(p => $"{p.Key}={p.Value}"));
            await mill.Admin.SetAdminProperty(new KeyValuePair { Key = "relay", Value = "3" });
            Assert.Equal(new[] { "relay=3" }, (await mill.Admin.GetAdminPropertyList()).Select(p => $"{p.Key}={p.Value}"));
            await mill.Admin.RemoveAdminProperty(new KeyValuePair { Key = "relay" });
            Assert.Empty(await mill.Admin.GetAdminPropertyList());

            await mill.Admin.ForceSetState(MachineState.toCheck);
            await mill.Admin.ForceSetUser(alice);
            var forced = await Get(machines, "mill-1");
            // ForceSetState and ForceSetUser change state and manager directly, without the use
            // flow, and both show up in the next read.
            Assert.Equal((MachineState.toCheck, "alice"), (forced.State, forced.Manager.Just.Username));
            await mill.Manage.Block();
            // Block and Disabled each change the state that the following read reports.
            Assert.Equal(MachineState.blocked, (await Get(machines, "mill-1")).State);
            await mill.Manage.Disabled();
            Assert.Equal(MachineState.disabled, (await Get(machines, "mill-1")).State);
        }

        [Fact]
        public async Task Permissions_RoleList()
        {
            var roles = await (await SignIn("bob", "bob-secret")).PermissionSystem.Info.GetRoleList();
            // Roles are compared in order, so the assertion relies on the server returning them
            // sorted this way.
            Assert.Equal(new[] { "admin", "member", "trainer" }, roles.Select(r => r.Name));
        }
    }
}
