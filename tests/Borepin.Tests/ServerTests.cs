using System;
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
using Xamarin.Forms;
using Xunit;

// App, Application.Current and BOREPIN_DATA are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Borepin against the server stand-in, touched as the Android head touches it: each touch runs to its end.
public class ServerTests : IDisposable
{
    readonly TcpRpcServer server = Diflouroborane.Program.Start(0, Path.Combine(AppContext.BaseDirectory, "data.json"));
    readonly MainLooper looper = new MainLooper();

    public ServerTests() => Environment.SetEnvironmentVariable("BOREPIN_DATA", Directory.CreateTempSubdirectory().FullName);

    public void Dispose() => server.Dispose();

    // Runs a touch and the work it starts; gives what was printed meanwhile (alerts).
    string Touch(Action touch)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        SynchronizationContext.SetSynchronizationContext(looper);
        touch();
        looper.RunUntilIdle();
        Console.SetOut(console);
        return printed.ToString();
    }

    string Tap(ICommand command) => Touch(() => command.Execute(null));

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
        Assert.Same(auth, ViewModel(app));

        auth.Password = "alice-secret";
        Tap(auth.AuthenticateCommand);
        Assert.Equal("alice", ((ServerListPageViewModel)ViewModel(app)).ActiveConnection.Username);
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
        Assert.Equal("alice", Assert.Single(list.ServerListItemViewModel_List).Username);
    }

    [Fact]
    public void ServerPageSetsDefaultConnectsDisconnectsDeletes()
    {
        App app = new App();
        ConnectionStoreService store = SaveAdminAndAlice(app);
        Touch(app.ShowMainPage);
        Tap(((ServerListPageViewModel)ViewModel(app)).ServerListItemViewModel_List[1].SelectInstanceCommand);
        ServerPageViewModel alice = (ServerPageViewModel)ViewModel(app);

        Tap(alice.SetDefaultCommand);
        Assert.True(alice.InstanceIsDefaultConnection);
        Assert.Equal("alice", store.GetConnections().Find(connection => connection.IsDefault).Username);

        Tap(alice.ConnectCommand);
        Assert.True(alice.InstanceIsActiveConnection);
        Tap(alice.DisconnectCommand);
        Assert.False(alice.InstanceIsActiveConnection);

        Tap(alice.ConnectCommand);
        Tap(alice.DeleteCommand);
        ServerListPageViewModel list = (ServerListPageViewModel)ViewModel(app);
        Assert.False(list.HasActiveConnection);
        Assert.Equal("admin", Assert.Single(list.ServerListItemViewModel_List).Username);
        Assert.Equal("admin", Assert.Single(store.GetConnections()).Username);
    }
}
