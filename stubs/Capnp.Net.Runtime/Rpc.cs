// Stands in for the NuGet package Capnp.Net.Runtime, which is not served here: capabilities, proxies
// and skeletons. A capability is local (an object implementing the interface, called through its
// [Skeleton] type), remote (an id on a TCP connection), or promised (the awaited result of a call).
// There is no promise pipelining: a promised capability awaits its answer before it is called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Capnp.Pipeline;

namespace Capnp.Rpc
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class ProxyAttribute : Attribute
    {
        public ProxyAttribute(Type proxyClass) { ProxyClass = proxyClass; }
        public Type ProxyClass { get; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public class SkeletonAttribute : Attribute
    {
        public SkeletonAttribute(Type skeletonClass) { SkeletonClass = skeletonClass; }
        public Type SkeletonClass { get; }
    }

    /// <summary>An exception thrown on the other side of a call, carrying its message.</summary>
    public class RpcException : Exception
    {
        public RpcException(string message) : base(message) { }
    }

    public abstract class Capability
    {
        internal abstract Task<DeserializerState> Call(ulong interfaceId, ushort methodId, DeserializerState args, CancellationToken cancellationToken);

        internal static Capability Of(object obj) => obj switch
        {
            null => throw new RpcException("Call on a null capability"),
            Proxy proxy => proxy.Cap,
            Capability cap => cap,
            _ => new LocalCapability(obj),
        };

        /// <summary>A slot's capability as T: the object itself where it is one, else a proxy of T.</summary>
        internal static T As<T>(object obj) where T : class => obj == null ? null : obj as T ?? CapabilityReflection.CreateProxy<T>(Of(obj));
    }

    sealed class LocalCapability : Capability
    {
        internal readonly object Impl;

        public LocalCapability(object impl) { Impl = impl; }

        internal override async Task<DeserializerState> Call(ulong interfaceId, ushort methodId, DeserializerState args, CancellationToken cancellationToken)
        {
            var iface = Impl.GetType().GetInterfaces().FirstOrDefault(i => i.GetCustomAttribute<TypeIdAttribute>()?.Id == interfaceId)
                ?? throw new RpcException($"{Impl.GetType().Name} does not implement interface {interfaceId:X}");
            var skeleton = (Skeleton)Activator.CreateInstance(iface.GetCustomAttribute<SkeletonAttribute>().SkeletonClass);
            skeleton.Bind(Impl);
            var answer = await skeleton.Dispatch(methodId, args, cancellationToken);
            return new DeserializerState(answer.State.Node);
        }
    }

    sealed class PromisedCapability : Capability
    {
        readonly Task<IDisposable> target;

        public PromisedCapability(Task<IDisposable> target) { this.target = target; }

        internal override async Task<DeserializerState> Call(ulong interfaceId, ushort methodId, DeserializerState args, CancellationToken cancellationToken)
            => await Of(await target).Call(interfaceId, methodId, args, cancellationToken);
    }

    public abstract class Proxy : IDisposable
    {
        internal Capability Cap;

        protected PendingQuestion Call(ulong interfaceId, ushort methodId, DynamicSerializerState args, bool tailCall = false, CancellationToken cancellationToken_ = default)
            => new PendingQuestion(Cap.Call(interfaceId, methodId, new DeserializerState(args.Node), cancellationToken_));

        /// <summary>
        /// Disposing does nothing in this stub, unlike Capnp.Net.Runtime, where disposing a proxy
        /// releases the capability it holds.
        /// </summary>
        public void Dispose() { }
    }

    public abstract class Skeleton
    {
        internal abstract void Bind(object impl);
        internal abstract Task<AnswerOrCounterquestion> Dispatch(ushort methodId, DeserializerState args, CancellationToken cancellationToken);
    }

    public abstract class Skeleton<T> : Skeleton where T : class
    {
        Func<DeserializerState, CancellationToken, Task<AnswerOrCounterquestion>>[] methods;

        public T Impl { get; private set; }

        public abstract ulong InterfaceId { get; }

        protected void SetMethodTable(params Func<DeserializerState, CancellationToken, Task<AnswerOrCounterquestion>>[] methods) => this.methods = methods;

        internal override void Bind(object impl) => Impl = (T)impl;

        internal override Task<AnswerOrCounterquestion> Dispatch(ushort methodId, DeserializerState args, CancellationToken cancellationToken)
        {
            if (methodId >= methods.Length) throw new RpcException($"Interface {InterfaceId:X} has no method {methodId}");
            return methods[methodId](args, cancellationToken);
        }
    }

    public struct AnswerOrCounterquestion
    {
        internal SerializerState State;

        public static implicit operator AnswerOrCounterquestion(SerializerState state) => new AnswerOrCounterquestion { State = state };
    }

    public class MemberAccessPath
    {
        public MemberAccessPath(params uint[] path) { Path = path; }
        public IReadOnlyList<uint> Path { get; }
    }

    public static class Impatient
    {
        public static async Task<T> MakePipelineAware<T>(PendingQuestion answer, Func<DeserializerState, T> func) => func(await answer.WhenReturned);

        public static async Task<AnswerOrCounterquestion> MaybeTailCall<T>(Task<T> task, Func<T, SerializerState> func) => func(await task);

        public static async Task<AnswerOrCounterquestion> MaybeTailCall<T1, T2>(Task<(T1, T2)> task, Func<T1, T2, SerializerState> func)
        {
            var (item1, item2) = await task;
            return func(item1, item2);
        }

        /// <summary>The capability at the path of an answer: proxyTask awaits the answer and reads that path.</summary>
        public static Capability Access(Task task, MemberAccessPath path, Task<IDisposable> proxyTask) => new PromisedCapability(proxyTask);
    }

    public static class CapabilityReflection
    {
        public static T CreateProxy<T>(Capability cap) where T : class
        {
            var proxy = (Proxy)Activator.CreateInstance(typeof(T).GetCustomAttribute<ProxyAttribute>().ProxyClass);
            proxy.Cap = cap;
            return (T)(object)proxy;
        }
    }
}

namespace Capnp.Pipeline
{
    /// <summary>A call's answer, on its way.</summary>
    public class PendingQuestion
    {
        internal PendingQuestion(Task<DeserializerState> whenReturned) { WhenReturned = whenReturned; }
        public Task<DeserializerState> WhenReturned { get; }
    }
}
