// Stands in for the NuGet package Capnp.Net.Runtime, which is not served here: calls and returns
// between two processes over TCP. Frames are length-prefixed; a frame is a call (question id,
// target export id, interface id, method id, params) or a return (question id, result or the
// exception's message). Capabilities in a message are exported by id; one that goes back to the
// side that exported it arrives as the original object.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Capnp.Rpc
{
    sealed class RemoteCapability : Capability
    {
        internal readonly Connection Connection;
        internal readonly uint Id;

        public RemoteCapability(Connection connection, uint id)
        {
            Connection = connection;
            Id = id;
        }

        internal override Task<DeserializerState> Call(ulong interfaceId, ushort methodId, DeserializerState args, CancellationToken cancellationToken)
            => Connection.Call(Id, interfaceId, methodId, args, cancellationToken);
    }

    /// <summary>
    /// Exports only grow here, and an exported object keeps its id for the connection's life,
    /// unlike Capnp.Net.Runtime, which counts references and releases exports the other side drops.
    /// </summary>
    sealed class Connection : IDisposable
    {
        const byte CallFrame = 1, ReturnFrame = 2;
        const byte NullTag = 0, StructTag = 1, TextTag = 2, BytesTag = 3, ListTag = 4, YourCapTag = 5, MyCapTag = 6;

        readonly TcpClient client;
        readonly Stream stream;
        readonly object writeLock = new object();
        readonly List<object> exports = new List<object>();
        readonly Dictionary<object, uint> exportIds = new Dictionary<object, uint>(ReferenceEqualityComparer.Instance);
        readonly ConcurrentDictionary<uint, TaskCompletionSource<DeserializerState>> questions = new ConcurrentDictionary<uint, TaskCompletionSource<DeserializerState>>();
        int nextQuestion;

        /// <summary>Export 0 is the bootstrap object (null on a client).</summary>
        public Connection(TcpClient client, object main)
        {
            this.client = client;
            client.NoDelay = true; // a call's small frames go out at once, not after TCP's delayed ACK
            stream = client.GetStream();
            exports.Add(main);
            Task.Run(ReadLoop);
        }

        public Task<DeserializerState> Call(uint target, ulong interfaceId, ushort methodId, DeserializerState args, CancellationToken cancellationToken)
        {
            var question = (uint)Interlocked.Increment(ref nextQuestion);
            var answer = new TaskCompletionSource<DeserializerState>(TaskCreationOptions.RunContinuationsAsynchronously);
            questions[question] = answer;
            cancellationToken.Register(() => { if (questions.TryRemove(question, out var q)) q.TrySetCanceled(); });
            Send(w =>
            {
                w.Write(CallFrame);
                w.Write(question);
                w.Write(target);
                w.Write(interfaceId);
                w.Write(methodId);
                WriteValue(w, args.Node);
            });
            return answer.Task;
        }

        void Send(Action<BinaryWriter> write)
        {
            var buffer = new MemoryStream();
            using (var w = new BinaryWriter(buffer)) write(w);
            var frame = buffer.ToArray();
            lock (writeLock)
            {
                stream.Write(BitConverter.GetBytes(frame.Length));
                stream.Write(frame);
            }
        }

        async Task ReadLoop()
        {
            try
            {
                var header = new byte[4];
                while (true)
                {
                    await stream.ReadExactlyAsync(header);
                    var frame = new byte[BitConverter.ToInt32(header)];
                    await stream.ReadExactlyAsync(frame);
                    var r = new BinaryReader(new MemoryStream(frame));
                    var kind = r.ReadByte();
                    var question = r.ReadUInt32();
                    if (kind == CallFrame)
                    {
                        var target = r.ReadUInt32();
                        var interfaceId = r.ReadUInt64();
                        var methodId = r.ReadUInt16();
                        var args = new DeserializerState(ReadValue(r) as StructNode);
                        _ = Task.Run(() => Answer(question, target, interfaceId, methodId, args));
                    }
                    else if (questions.TryRemove(question, out var answer))
                    {
                        if (r.ReadBoolean()) answer.TrySetResult(new DeserializerState(ReadValue(r) as StructNode));
                        else answer.TrySetException(new RpcException(r.ReadString()));
                    }
                }
            }
            catch (Exception)
            {
                foreach (var question in questions.Keys)
                    if (questions.TryRemove(question, out var answer)) answer.TrySetException(new RpcException("Connection closed"));
                Dispose();
            }
        }

        async Task Answer(uint question, uint target, ulong interfaceId, ushort methodId, DeserializerState args)
        {
            try
            {
                object impl;
                lock (exports) impl = target < exports.Count ? exports[(int)target] : null;
                var result = await Capability.Of(impl).Call(interfaceId, methodId, args, CancellationToken.None);
                Send(w => { w.Write(ReturnFrame); w.Write(question); w.Write(true); WriteValue(w, result.Node); });
            }
            catch (Exception e)
            {
                try { Send(w => { w.Write(ReturnFrame); w.Write(question); w.Write(false); w.Write(e.Message); }); }
                catch (IOException) { }
            }
        }

        void WriteValue(BinaryWriter w, object value)
        {
            switch (value)
            {
                case null:
                    w.Write(NullTag);
                    break;
                case StructNode node:
                    w.Write(StructTag);
                    w.Write(node.Data.Length);
                    foreach (var word in node.Data) w.Write(word);
                    w.Write(node.Pointers.Length);
                    foreach (var pointer in node.Pointers) WriteValue(w, pointer);
                    break;
                case string text:
                    w.Write(TextTag);
                    w.Write(text);
                    break;
                case byte[] bytes:
                    w.Write(BytesTag);
                    w.Write(bytes.Length);
                    w.Write(bytes);
                    break;
                case object[] items:
                    w.Write(ListTag);
                    w.Write(items.Length);
                    foreach (var item in items) WriteValue(w, item);
                    break;
                default:
                    if ((value as Proxy)?.Cap is RemoteCapability remote && remote.Connection == this)
                    {
                        w.Write(YourCapTag);
                        w.Write(remote.Id);
                    }
                    else
                    {
                        w.Write(MyCapTag);
                        w.Write(Export(value));
                    }
                    break;
            }
        }

        uint Export(object value)
        {
            lock (exports)
            {
                if (!exportIds.TryGetValue(value, out var id))
                {
                    id = (uint)exports.Count;
                    exports.Add(value);
                    exportIds[value] = id;
                }
                return id;
            }
        }

        object ReadValue(BinaryReader r)
        {
            switch (r.ReadByte())
            {
                case StructTag:
                    var node = new StructNode(r.ReadInt32(), 0);
                    for (int i = 0; i < node.Data.Length; i++) node.Data[i] = r.ReadUInt64();
                    node.Pointers = new object[r.ReadInt32()];
                    for (int i = 0; i < node.Pointers.Length; i++) node.Pointers[i] = ReadValue(r);
                    return node;
                case TextTag:
                    return r.ReadString();
                case BytesTag:
                    return r.ReadBytes(r.ReadInt32());
                case ListTag:
                    var items = new object[r.ReadInt32()];
                    for (int i = 0; i < items.Length; i++) items[i] = ReadValue(r);
                    return items;
                case YourCapTag:
                    var id = r.ReadUInt32();
                    lock (exports) return exports[(int)id];
                case MyCapTag:
                    return new RemoteCapability(this, r.ReadUInt32());
                default:
                    return null;
            }
        }

        public void Dispose() => client.Dispose();
    }

    /// <summary>Accepts TCP connections and serves Main as each one's bootstrap capability.</summary>
    public class TcpRpcServer : IDisposable
    {
        readonly TcpListener listener;
        readonly List<Connection> connections = new List<Connection>();

        public TcpRpcServer(IPAddress address, int port)
        {
            listener = new TcpListener(address, port);
            listener.Start();
            Task.Run(AcceptLoop);
        }

        public object Main { get; set; }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        async Task AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var client = await listener.AcceptTcpClientAsync();
                    lock (connections) connections.Add(new Connection(client, Main));
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (connections) connections.ForEach(c => c.Dispose());
        }
    }

    /// <summary>A TCP connection to a server; GetMain gives its bootstrap capability.</summary>
    public class TcpRpcClient : IDisposable
    {
        Connection connection;

        /// <summary>
        /// This blocks until the TCP connection is made, or throws, unlike Capnp.Net.Runtime, whose
        /// client connects in the background and reports the outcome through WhenConnected.
        /// </summary>
        public void Connect(string host, int port)
        {
            var client = new TcpClient();
            client.Connect(host, port);
            connection = new Connection(client, null);
        }

        public T GetMain<T>() where T : class => CapabilityReflection.CreateProxy<T>(new RemoteCapability(connection, 0));

        public void Dispose() => connection?.Dispose();
    }
}
