// FabAccessAPI's example: signs in to a FabAccess server, lists its machines, uses the first free
// one and gives it back.  Usage: dotnet run --project 002_FabAccessAPI/example -- HOST PORT USER PASSWORD
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Capnp.Rpc;
using FabAccessAPI.Schema;

// Exit codes: 2 for wrong usage, 1 for a failed sign-in or no free machine, and 0 after a full use
// and give-back.
if (args.Length != 4)
{
    Console.Error.WriteLine("Usage: example HOST PORT USER PASSWORD");
    return 2;
}

using var client = new TcpRpcClient();
// int.Parse throws a FormatException on a port that is not a number.
client.Connect(args[0], int.Parse(args[1]));
var bootstrap = client.GetMain<IBootstrap>();

var version = await bootstrap.GetAPIVersion();
Console.WriteLine($"API version: {version.Major}.{version.Minor}.{version.Patch}");
Console.WriteLine($"Mechanisms: {string.Join(", ", await bootstrap.Mechanisms())}");

var authentication = await bootstrap.CreateSession("PLAIN");
// A SASL PLAIN message as UTF-8 bytes: an empty authorization identity, NUL, the user name, NUL,
// the password.
var response = await authentication.Step(Encoding.UTF8.GetBytes($"\0{args[2]}\0{args[3]}"));
if (response.which != Response.WHICH.Successful)
{
    Console.Error.WriteLine($"Sign-in as {args[2]} failed: {response.Failed?.Code}");
    return 1;
}
var session = response.Successful.Session;

var self = await session.UserSystem.Info.GetUserSelf();
Console.WriteLine($"Signed in as: {self.Username}");

var machines = await session.MachineSystem.Info.GetMachineList();
Console.WriteLine("Machines:");
foreach (var m in machines)
    Console.WriteLine($"  {m.Id,-12} {m.Name,-16} {m.State}");

// Picks the first free machine in list order.
var free = machines.FirstOrDefault(m => m.State == Machine.MachineState.free);
if (free == null)
{
    Console.Error.WriteLine("No free machine.");
    return 1;
}

// Each call fetches the machine again by id, so it shows the machine's state after the last call.
async Task<Machine> Reload() => (await session.MachineSystem.Info.GetMachine(free.Id)).Just;

await free.Use.Use();
var used = await Reload();
Console.WriteLine($"{used.Id} after Use: {used.State} by {used.Manager?.Just?.Username}");

// GiveBack is called on the reloaded machine's Inuse, not on the listed one.
await used.Inuse.GiveBack();
Console.WriteLine($"{free.Id} after GiveBack: {(await Reload()).State}");
return 0;
