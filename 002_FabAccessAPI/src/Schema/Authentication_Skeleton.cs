#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(16597983985544442285UL)]
    public class Authentication_Skeleton : Capnp.Rpc.Skeleton<IAuthentication>
    {
        public Authentication_Skeleton()
        {
            SetMethodTable(Step, Abort);
        }

        public override ulong InterfaceId => 16597983985544442285UL;

        private Task<AnswerOrCounterquestion> Step(DeserializerState d_, CancellationToken cancellationToken_)
        {
            using var _ = d_;

            var p_ = CapnpSerializable.Create<Authentication.@Params_Step>(d_);

            return Impatient.MaybeTailCall<Response>(
                Impl.Step(p_.Data, cancellationToken_),
                r_ => { var ans = Capnp.SerializerState.CreateForRpc<Response.WRITER>(); r_.serialize(ans); return ans; });
        }

        private async Task<AnswerOrCounterquestion> Abort(DeserializerState d_, CancellationToken cancellationToken_)
        {
            using var _ = d_;

            await this.Impl.Abort(cancellationToken_);
            return SerializerState.CreateForRpc<Authentication.@Result_Abort.WRITER>();
        }
    }
}
