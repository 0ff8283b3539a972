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
        public partial class InUseInterface_Proxy
        {
            public async Task GiveBack(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<InUseInterface.Params_GiveBack.WRITER>();
                new InUseInterface.Params_GiveBack().serialize(in_);
                using var results_ = await Call(11321794781943678157UL, 0, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<InUseInterface.Result_GiveBack>(results_);
            }

            public async Task SendRawData(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<InUseInterface.Params_SendRawData.WRITER>();
                new InUseInterface.Params_SendRawData() { Data = data }.serialize(in_);
                using var results_ = await Call(11321794781943678157UL, 1, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<InUseInterface.Result_SendRawData>(results_);
            }

            public async Task Releasefortakeover(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<InUseInterface.Params_Releasefortakeover.WRITER>();
                new InUseInterface.Params_Releasefortakeover().serialize(in_);
                using var results_ = await Call(11321794781943678157UL, 2, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<InUseInterface.Result_Releasefortakeover>(results_);
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(11321794781943678157UL)]
        public class InUseInterface_Skeleton : Capnp.Rpc.Skeleton<IInUseInterface>
        {
            public InUseInterface_Skeleton()
            {
                SetMethodTable(
                    GiveBack,
                    SendRawData,
                    Releasefortakeover);
            }
            
            public override ulong InterfaceId => 11321794781943678157UL;
            
            private async Task<AnswerOrCounterquestion> GiveBack(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                await Impl.GiveBack(cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<InUseInterface.Result_GiveBack.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> SendRawData(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                var in_ = CapnpSerializable.Create<InUseInterface.Params_SendRawData>(d_);
                await Impl.SendRawData(in_.Data, cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<InUseInterface.Result_SendRawData.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> Releasefortakeover(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                await Impl.Releasefortakeover(cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<InUseInterface.Result_Releasefortakeover.WRITER>();
            }
        }

        public static class InUseInterface
        {
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(11530105085203356909UL)]
            public class Params_GiveBack : ICapnpSerializable
            {
                public const ulong typeId = 11530105085203356909UL;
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
                
                
                public Params_GiveBack()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 0);
                    }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(11927609083450774321UL)]
            public class Result_GiveBack : ICapnpSerializable
            {
                public const ulong typeId = 11927609083450774321UL;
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
                
                
                public Result_GiveBack()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 0);
                    }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(15136472890462918724UL)]
            public class Params_SendRawData : ICapnpSerializable
            {
                public const ulong typeId = 15136472890462918724UL;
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
                
                
                public Params_SendRawData()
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
            [TypeId(17982089832704753747UL)]
            public class Result_SendRawData : ICapnpSerializable
            {
                public const ulong typeId = 17982089832704753747UL;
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
                
                
                public Result_SendRawData()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 0);
                    }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(14445803432035434095UL)]
            public class Params_Releasefortakeover : ICapnpSerializable
            {
                public const ulong typeId = 14445803432035434095UL;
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
                
                
                public Params_Releasefortakeover()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 0);
                    }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(15005376513531260496UL)]
            public class Result_Releasefortakeover : ICapnpSerializable
            {
                public const ulong typeId = 15005376513531260496UL;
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
                
                
                public Result_Releasefortakeover()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 0);
                    }
                }
            }
        }
    }
}
