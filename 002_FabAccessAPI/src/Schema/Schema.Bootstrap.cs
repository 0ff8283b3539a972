#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(16918004275253854718UL)]
    public class Bootstrap_Proxy : Capnp.Rpc.Proxy, IBootstrap
    {
        public async Task<Version> GetAPIVersion(CancellationToken cancellationToken_ = default)
        {
            var args_ = SerializerState.CreateForRpc<Bootstrap.@Params_GetAPIVersion.WRITER>();
            new Bootstrap.@Params_GetAPIVersion()?.serialize(args_);

            using var answer_ = await Call(16918004275253854718UL, 0, args_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
            var ans_ = CapnpSerializable.Create<Version>(answer_);
            return ans_;

        }

        public async Task<(string Name, string Release)> GetServerRelease(CancellationToken cancellationToken_ = default)
        {
            var args_ = SerializerState.CreateForRpc<Bootstrap.@Params_GetServerRelease.WRITER>();
            new Bootstrap.@Params_GetServerRelease()?.serialize(args_);

            using var answer_ = await Call(16918004275253854718UL, 1, args_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
            var ans_ = CapnpSerializable.Create<Bootstrap.@Result_GetServerRelease>(answer_);
            return (ans_.Name, ans_.Release);

        }

        public async Task<IReadOnlyList<string>> Mechanisms(CancellationToken cancellationToken_ = default)
        {
            var args_ = SerializerState.CreateForRpc<Bootstrap.@Params_Mechanisms.WRITER>();
            new Bootstrap.@Params_Mechanisms()?.serialize(args_);

            using var answer_ = await Call(16918004275253854718UL, 2, args_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
            var ans_ = CapnpSerializable.Create<Bootstrap.@Result_Mechanisms>(answer_);
            return ans_.Mechs;

        }

        public Task<IAuthentication> CreateSession(string mechanism, CancellationToken cancellationToken_ = default)
        {
            var args_ = SerializerState.CreateForRpc<Bootstrap.@Params_CreateSession.WRITER>();

            var argsSchema_ = new Bootstrap.@Params_CreateSession
            {
                Mechanism = mechanism,
            };
            if (argsSchema_ != null) argsSchema_.serialize(args_);

            return Impatient.MakePipelineAware(
                Call(16918004275253854718UL, 3, args_.Rewrap<DynamicSerializerState>(), false, cancellationToken_),
                d_ => { using var _ = d_; return CapnpSerializable.Create<Bootstrap.Result_CreateSession>(d_).Authentication; });

        }
    }

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(16918004275253854718UL)]
    public class Bootstrap_Skeleton : Capnp.Rpc.Skeleton<IBootstrap>
    {
        public Bootstrap_Skeleton()
        {
            SetMethodTable(GetAPIVersion, GetServerRelease, Mechanisms, CreateSession);
        }

        public override ulong InterfaceId => 16918004275253854718UL;

        private Task<AnswerOrCounterquestion> GetAPIVersion(DeserializerState d_, CancellationToken cancellationToken_)
        {
            using var _ = d_;

            return Impatient.MaybeTailCall<Version>(
                Impl.GetAPIVersion(cancellationToken_),
                r_ => { var ans = Capnp.SerializerState.CreateForRpc<Version.WRITER>(); r_.serialize(ans); return ans; });
        }

        private Task<AnswerOrCounterquestion> GetServerRelease(DeserializerState d_, CancellationToken cancellationToken_)
        {
            using var _ = d_;

            return Impatient.MaybeTailCall(
                Impl.GetServerRelease(cancellationToken_),
                (name, release) => { var ans = Capnp.SerializerState.CreateForRpc<Bootstrap.@Result_GetServerRelease.WRITER>();
                                     new Bootstrap.@Result_GetServerRelease { Name = name, Release = release }.serialize(ans);
                                     return ans; });
        }

        private Task<AnswerOrCounterquestion> Mechanisms(DeserializerState d_, CancellationToken cancellationToken_)
        {
            using var _ = d_;

            return Impatient.MaybeTailCall(
                Impl.Mechanisms(cancellationToken_),
                mechs => { var ans = Capnp.SerializerState.CreateForRpc<Bootstrap.@Result_Mechanisms.WRITER>();
                                     new Bootstrap.@Result_Mechanisms { Mechs = mechs }.serialize(ans);
                                     return ans; });
        }

        private Task<AnswerOrCounterquestion> CreateSession(DeserializerState d_, CancellationToken cancellationToken_)
        {
            using var _ = d_;

            var p_ = CapnpSerializable.Create<Bootstrap.@Params_CreateSession>(d_);

            return Impatient.MaybeTailCall<IAuthentication>(
                Impl.CreateSession(p_.Mechanism, cancellationToken_),
                authentication => { var ans = Capnp.SerializerState.CreateForRpc<Bootstrap.@Result_CreateSession.WRITER>();
                                    new Bootstrap.@Result_CreateSession { Authentication = authentication }.serialize(ans);
                                    return ans; });
        }
    }
}
