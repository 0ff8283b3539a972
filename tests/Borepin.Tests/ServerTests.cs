using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Input;
using Borepin;
using Borepin.Droid;
using Borepin.Model;
using Borepin.Page.AddServerProcess;
using Borepin.Service;
using Borepin.ViewModel;
using Capnp.Rpc;
using FabAccessAPI.Schema;
using NFC;
using Xamarin.Forms;
using Xunit;
using ZXing;

// App, Application.Current and BOREPIN_DATA are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Borepin against the server stand-in, touched as the Android head touches it: each touch runs to its end.
public class ServerTests : IDisposable
{
    readonly TcpRpcServer server = Diflouroborane.Program.Start(0, Path.Combine(AppContext.BaseDirectory, "data.json"));
    readonly MainLooper looper = new MainLooper();

    public ServerTests() => Environment.SetEnvironmentVariable("BOREPIN_DATA", Directory.CreateTempSubdirectory().FullName);

    /// <summary>
    /// CreateCardWritesAndBindsToken also disposes the server early, so that the server becomes
    /// unreachable.
    /// </summary>
    public void Dispose() => server.Dispose();

    // Runs a touch and the work it starts; gives what was printed meanwhile (alerts).
    string Touch(Action touch)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        // The context is set before the touch so that awaits inside it, which capture the current
        // context, post their continuations to the looper, and RunUntilIdle then runs them on this
        // thread.
        SynchronizationContext.SetSynchronizationContext(looper);
        touch();
        looper.RunUntilIdle();
        Console.SetOut(console);
        return printed.ToString();
    }

    string Tap(ICommand command) => Touch(() => command.Execute(null));

    /// <summary>
    /// Finds the view model of the visible page. On the tabbed main page it is the top page of the
    /// chosen tab's navigation stack, and the cast throws if that tab is not a NavigationPage. On a
    /// navigation page it is the top page, and on anything else it is the main page itself.
    /// </summary>
    static object ViewModel(App app) => app.MainPage switch
    {
        TabbedPage tabs => ((NavigationPage)tabs.CurrentPage).CurrentPage.BindingContext,
        NavigationPage navigation => navigation.CurrentPage.BindingContext,
        _ => app.MainPage.BindingContext,
    };

    // Saves admin's connection (the first, so the default) and alice's, as signing in to each does.
    ConnectionStoreService SaveAdminAndAlice(App app)
    {
        ConnectionStoreService store = new ConnectionStoreService(app);
        Touch(async () =>
        {
            foreach (string user in new[] { "admin", "alice" })
                await store.AddConnection(new Connection { Host = "127.0.0.1", Port = server.Port, Username = user, Password = user + "-secret" });
        });
        return store;
    }

    // Starts Borepin signed in as admin, its saved default, and opens the tab; gives the tab page's view model.
    T AdminTab<T>(int tab)
    {
        // The connections are saved through one App and read by a second, new App, as after a
        // restart, so the second App only sees them if they were persisted.
        SaveAdminAndAlice(new App());
        App app = new App();
        // The cast below expects that starting with a saved default connection signs in and shows
        // the tabbed main page.
        Touch(app.SendStart);
        TabbedPage tabs = (TabbedPage)app.MainPage;
        // Changing the tab inside a touch lets the work that the Appearing handlers start finish
        // before the view model is returned.
        Touch(() => tabs.CurrentPage = tabs.Children[tab]);
        return (T)ViewModel(app);
    }

    // Signs in outside Borepin, as another device would: the session, or null when refused.
    Session SignIn(string user, string password)
    {
        // A separate APIService is used, not the app's own, so the result reflects only what the
        // server accepts.
        APIService api = new APIService();
        Touch(async () => await api.Connect(new Connection { Host = "127.0.0.1", Port = server.Port, Username = user, Password = password }));
        return api.Session;
    }

    [Fact]
    public void AddServerAndSignIn()
    {
        App app = new App();
        Touch(app.SendStart);
        SelectServerPageViewModel select = (SelectServerPageViewModel)ViewModel(app);
        select.Host = "127.0.0.1:" + server.Port;
        Tap(select.ConnectToServerCommand);
        Tap(((ChooseAuthTypePageViewModel)ViewModel(app)).AuthPlainCommand);
        AuthPlainPageViewModel auth = (AuthPlainPageViewModel)ViewModel(app);
        auth.Username = "alice";
        auth.Password = "wrong";

        Assert.Contains("Alert: Sign in failed", Tap(auth.AuthenticateCommand));
        // A refused sign-in must leave the same page and view model on screen.
        Assert.Same(auth, ViewModel(app));

        auth.Password = "alice-secret";
        Tap(auth.AuthenticateCommand);
        Assert.Equal("alice", ((ServerListPageViewModel)ViewModel(app)).ActiveConnection.Username);
        // Only the successful sign-in is saved, and as the only connection it is the default.
        Connection saved = Assert.Single(new ConnectionStoreService(app).GetConnections());
        Assert.True(saved.IsDefault);
    }

    [Fact]
    public void RestartWithDefaultServerSignsIn()
    {
        SaveAdminAndAlice(new App());
        App app = new App();
        Touch(app.SendStart);

        ServerListPageViewModel list = (ServerListPageViewModel)ViewModel(app);
        Assert.Equal("admin", list.ActiveConnection.Username);
        // The active connection is not among the items; only the other saved connection is listed.
        Assert.Equal("alice", Assert.Single(list.ServerListItemViewModel_List).Username);
    }

    [Fact]
    public void ServerPageSetsDefaultConnectsDisconnectsDeletes()
    {
        App app = new App();
        ConnectionStoreService store = SaveAdminAndAlice(app);
        Touch(app.ShowMainPage);
        // Index 1 selects the second listed item, which the later checks treat as alice's.
        Tap(((ServerListPageViewModel)ViewModel(app)).ServerListItemViewModel_List[1].SelectInstanceCommand);
        ServerPageViewModel alice = (ServerPageViewModel)ViewModel(app);

        Tap(alice.SetDefaultCommand);
        Assert.True(alice.InstanceIsDefaultConnection);
        Assert.Equal("alice", store.GetConnections().Find(connection => connection.IsDefault).Username);

        Tap(alice.ConnectCommand);
        Assert.True(alice.InstanceIsActiveConnection);
        Tap(alice.DisconnectCommand);
        Assert.False(alice.InstanceIsActiveConnection);

        // Deleting the active connection must also end it, so both the list on screen and the
        // store keep only admin's connection.
        Tap(alice.ConnectCommand);
        Tap(alice.DeleteCommand);
        ServerListPageViewModel list = (ServerListPageViewModel)ViewModel(app);
        Assert.False(list.HasActiveConnection);
        Assert.Equal("admin", Assert.Single(list.ServerListItemViewModel_List).Username);
        Assert.Equal("admin", Assert.Single(store.GetConnections()).Username);
    }

    [Fact]
    public void ProfileChangesPassword()
    {
        ProfilePageViewModel profile = AdminTab<ProfilePageViewModel>(1);
        Assert.Equal("admin", profile.Username);
        Assert.True(profile.CanManage);

        profile.OldPassword = "wrong";
        profile.NewPassword = "admin-2";
        Assert.Contains("Alert: Change password: The server refused the old password.", Tap(profile.UpdatePasswordCommand));
        profile.OldPassword = "admin-secret";
        Assert.Contains("Alert: Change password: Your password is changed.", Tap(profile.UpdatePasswordCommand));
        // A successful change clears the old-password field.
        Assert.Null(profile.OldPassword);
        // A fresh sign-in shows that the server now refuses the old password and accepts the new
        // one.
        Assert.Null(SignIn("admin", "admin-secret"));
        Assert.NotNull(SignIn("admin", "admin-2"));

        // The main page built again, as signing in to another server does, leaves the old profile no longer following the API service.
        App app = (App)Application.Current;
        List<string> changed = new List<string>();
        profile.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        Touch(app.ShowMainPage);
        Tap(((ServerListPageViewModel)ViewModel(app)).ActiveConnection.SelectInstanceCommand);
        Tap(((ServerPageViewModel)ViewModel(app)).DisconnectCommand);
        // Any PropertyChanged raised on the old view model while the page was rebuilt, selected or
        // disconnected would show up in changed.
        Assert.Empty(changed);

        App restarted = new App();
        Touch(restarted.SendStart);
        // This expects the saved admin connection to carry admin-2, because the server refuses
        // admin-secret now.
        Assert.Equal("admin", ((ServerListPageViewModel)ViewModel(restarted)).ActiveConnection.Username);
    }

    [Fact]
    public void AddUserCreatesUserWhoSignsIn()
    {
        AddUserPageViewModel addUser = AdminTab<AddUserPageViewModel>(2);
        addUser.Username = "alice";
        addUser.Password = "other";
        // alice already exists in the server data (SaveAdminAndAlice signed her in), so the name
        // must be refused.
        Assert.Contains("Alert: Add user: A user with this name exists already.", Tap(addUser.AddUserCommand));

        addUser.Username = "carol";
        addUser.Password = "carol-secret";
        Assert.Contains("Alert: Add user: User carol is added.", Tap(addUser.AddUserCommand));
        // A successful add clears the username field.
        Assert.Null(addUser.Username);
        Assert.NotNull(SignIn("carol", "carol-secret"));
    }

    [Fact]
    public void CreateCardWritesAndBindsToken()
    {
        DependencyService.Register<INFCService, SimulatedReader>();
        CreateCardPageViewModel create = AdminTab<CreateCardPageViewModel>(3);
        Tap(create.RefreshCommand);
        create.ReaderID = Assert.Single(create.ReaderIDs);
        Tap(create.RandomAPPKeyCommand);
        create.PICCKey = new string('F', 32);
        // The wrong PICC key must be refused without writing anything, so the successful write
        // below leaves exactly one application on the card.
        Assert.Contains("Alert: Create card: The card refused the PICC key.", Tap(create.CreateCardCommand));

        create.PICCKey = new string('0', 32);
        Assert.Contains("Alert: Create card: The card is created.", Tap(create.CreateCardCommand));
        Session admin = SignIn("admin", "admin-secret");
        IReadOnlyList<IReadOnlyList<byte>> tokens = null;
        // The tokens are read through admin's own session on the server, not through Borepin.
        Touch(async () => tokens = await (await admin.UserSystem.Info.GetUserSelf()).CardDESFireEV2.GetTokenList());
        (byte[] key, byte[][] files) = Assert.Single(((SimulatedReader)DependencyService.Get<INFCService>()).Applications);
        // The single token bound on the server must be the first file written to the card. The
        // card's application key, printed by Convert.ToHexString in uppercase hex, must equal the
        // APPKey field.
        Assert.Equal(files[0], Assert.Single(tokens));
        Assert.Equal(create.APPKey, Convert.ToHexString(key));

        server.Dispose();
        // With the server closed, creating a card must alert with the failure and must not leave
        // the page busy.
        Assert.Contains("Alert: Create card: The card is not created: ", Tap(create.CreateCardCommand));
        Assert.False(create.IsBusy);
    }

    [Fact]
    public void ScanURNShowsMachine()
    {
        ScanURNPageViewModel scan = AdminTab<ScanURNPageViewModel>(4);
        scan.ScanResult = new Result("urn:fabaccess:resource:laser-1", null, null, BarcodeFormat.QR_CODE);
        // The alert gives the machine's name and state.
        Assert.Contains("Alert: Scan: Laser Cutter: free", Tap(scan.ScannedCommand));
        scan.ScanResult = new Result("urn:fabaccess:resource:none", null, null, BarcodeFormat.QR_CODE);
        // An unknown URN must produce a message that names it, not an exception.
        Assert.Contains("Alert: Scan: No machine has the URN urn:fabaccess:resource:none.", Tap(scan.ScannedCommand));
    }
}
