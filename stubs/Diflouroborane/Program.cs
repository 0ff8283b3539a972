// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// `dotnet run --project stubs/Diflouroborane -- --port 59661` serves IBootstrap on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Threading;
using Capnp.Rpc;

namespace Diflouroborane
{
    public static class Program
    {
        /// <summary>Loads the data file and serves its state on 127.0.0.1:port (0: a free port).</summary>
        public static TcpRpcServer Start(int port, string dataPath)
        {
            var state = ServerState.Load(dataPath);
            return new TcpRpcServer(IPAddress.Loopback, port) { Main = new BootstrapObject(state) };
        }

        static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--port");
            var port = i >= 0 ? int.Parse(args[i + 1]) : 59661;
            using var server = Start(port, Path.Combine(AppContext.BaseDirectory, "data.json"));
            Console.WriteLine($"Diflouroborane stand-in listening on 127.0.0.1:{server.Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
