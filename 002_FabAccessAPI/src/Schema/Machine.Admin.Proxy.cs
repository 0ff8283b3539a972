namespace FabAccessAPI.Schema
{
    using Capnp;
    using System.CodeDom.Compiler;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class Machine : ICapnpSerializable
    {
        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(15451519289442045989UL)]
        public partial class AdminInterface_Proxy
        {
            public async Task ForceSetState(MachineState state, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<AdminInterface.Params_ForceSetState.WRITER>();
                new AdminInterface.Params_ForceSetState() { State = state }.serialize(in_);
                using var results_ = await Call(15451519289442045989UL, 0, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<AdminInterface.Result_ForceSetState>(results_);
            }

            public async Task ForceSetUser(User user, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<AdminInterface.Params_ForceSetUser.WRITER>();
                new AdminInterface.Params_ForceSetUser() { User = user }.serialize(in_);
                using var results_ = await Call(15451519289442045989UL, 1, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<AdminInterface.Result_ForceSetUser>(results_);
            }
        }
    }
}
