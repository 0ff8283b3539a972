namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class Machine : ICapnpSerializable
    {
        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(16565022351864273401UL)]
        public class ProdInterface_Proxy : Capnp.Rpc.Proxy, IProdInterface
        {
            public async Task ProdWithData(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ProdInterface.Params_ProdWithData.WRITER>();
                new ProdInterface.Params_ProdWithData() { Data = data }.serialize(in_);
                using var results_ = await Call(16565022351864273401UL, 0, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ProdInterface.Result_ProdWithData>(results_);
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(16565022351864273401UL)]
        public class ProdInterface_Skeleton : Capnp.Rpc.Skeleton<IProdInterface>
        {
            public ProdInterface_Skeleton()
            {
                SetMethodTable(
                    ProdWithData);
            }
            
            public override ulong InterfaceId => 16565022351864273401UL;
            
            private async Task<AnswerOrCounterquestion> ProdWithData(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                var in_ = CapnpSerializable.Create<ProdInterface.Params_ProdWithData>(d_);
                await Impl.ProdWithData(in_.Data, cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ProdInterface.Result_ProdWithData.WRITER>();
            }
        }

        public static partial class ProdInterface
        {
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(13996882856757053727UL)]
            public class Params_ProdWithData : ICapnpSerializable
            {
                public const ulong typeId = 13996882856757053727UL;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Data = reader.Data;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Data.Init(Data);
                }

                void ICapnpSerializable.Serialize(SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }

                public void applyDefaults()
                {
                }
                
                public IReadOnlyList<byte> Data { get; set; }
                
                
                public Params_ProdWithData()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public IReadOnlyList<byte> Data => ctx.ReadList(0).CastByte();
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }
                    public ListOfPrimitivesSerializer<byte> Data { get => BuildPointer<ListOfPrimitivesSerializer<byte>>(0); set => Link(0, value); }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(15021280768389935747UL)]
            public partial class Result_ProdWithData : ICapnpSerializable
            {
                public const ulong typeId = 15021280768389935747UL;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                }

                void ICapnpSerializable.Serialize(SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }

                public void applyDefaults()
                {
                }

                public partial struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                }
            }
        }
    }
}
