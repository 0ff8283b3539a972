namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System.CodeDom.Compiler;
    using System.Threading;
    using System.Threading.Tasks;

    public partial class Machine : ICapnpSerializable
    {
        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(16240502072448846182UL)]
        public class ManageInterface_Proxy : Capnp.Rpc.Proxy, IManageInterface
        {
            public Task<MachineInfoExtended> GetMachineInfoExtended(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_GetMachineInfoExtended.WRITER>();
                new ManageInterface.Params_GetMachineInfoExtended().serialize(in_);
                return Impatient.MakePipelineAware(Call(16240502072448846182UL, 0, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_), d_ =>
                {
                    using var d__ = d_;
                    return CapnpSerializable.Create<MachineInfoExtended>(d_);
                });
            }

            public async Task SetProperty(KeyValuePair property, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_SetProperty.WRITER>();
                new ManageInterface.Params_SetProperty() { Property = property }.serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 1, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_SetProperty>(results_);
            }

            public async Task RemoveProperty(KeyValuePair property, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_RemoveProperty.WRITER>();
                new ManageInterface.Params_RemoveProperty() { Property = property }.serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 2, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_RemoveProperty>(results_);
            }

            public async Task ForceUse(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_ForceUse.WRITER>();
                new ManageInterface.Params_ForceUse().serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 3, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_ForceUse>(results_);
            }

            public async Task ForceFree(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_ForceFree.WRITER>();
                new ManageInterface.Params_ForceFree().serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 4, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_ForceFree>(results_);
            }

            public async Task ForceTransfer(User user, CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_ForceTransfer.WRITER>();
                new ManageInterface.Params_ForceTransfer() { User = user }.serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 5, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_ForceTransfer>(results_);
            }

            public async Task Block(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_Block.WRITER>();
                new ManageInterface.Params_Block().serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 6, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_Block>(results_);
            }

            public async Task Disabled(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<ManageInterface.Params_Disabled.WRITER>();
                new ManageInterface.Params_Disabled().serialize(in_);
                using var results_ = await Call(16240502072448846182UL, 7, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                CapnpSerializable.Create<ManageInterface.Result_Disabled>(results_);
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(16240502072448846182UL)]
        public class ManageInterface_Skeleton : Capnp.Rpc.Skeleton<IManageInterface>
        {
            public ManageInterface_Skeleton()
            {
                SetMethodTable(
                    GetMachineInfoExtended,
                    SetProperty,
                    RemoveProperty,
                    ForceUse,
                    ForceFree,
                    ForceTransfer,
                    Block,
                    Disabled);
            }
            
            public override ulong InterfaceId => 16240502072448846182UL;
            
            private Task<AnswerOrCounterquestion> GetMachineInfoExtended(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                return Impatient.MaybeTailCall(Impl.GetMachineInfoExtended(cancellationToken_), r_ =>
                {
                    var results_ = Capnp.SerializerState.CreateForRpc<MachineInfoExtended.WRITER>();
                    r_.serialize(results_);
                    return results_;
                });
            }

            private async Task<AnswerOrCounterquestion> SetProperty(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                var in_ = CapnpSerializable.Create<ManageInterface.Params_SetProperty>(d_);
                await Impl.SetProperty(in_.Property, cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_SetProperty.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> RemoveProperty(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                var in_ = CapnpSerializable.Create<ManageInterface.Params_RemoveProperty>(d_);
                await Impl.RemoveProperty(in_.Property, cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_RemoveProperty.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> ForceUse(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                await Impl.ForceUse(cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_ForceUse.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> ForceFree(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                await Impl.ForceFree(cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_ForceFree.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> ForceTransfer(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                var in_ = CapnpSerializable.Create<ManageInterface.Params_ForceTransfer>(d_);
                await Impl.ForceTransfer(in_.User, cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_ForceTransfer.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> Block(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                await Impl.Block(cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_Block.WRITER>();
            }

            private async Task<AnswerOrCounterquestion> Disabled(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                await Impl.Disabled(cancellationToken_);
                return Capnp.SerializerState.CreateForRpc<ManageInterface.Result_Disabled.WRITER>();
            }
        }

        public static class ManageInterface
        {
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(11349093815757410836UL)]
            public class Params_GetMachineInfoExtended : ICapnpSerializable
            {
                public const ulong typeId = 11349093815757410836UL;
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
                
                
                public Params_GetMachineInfoExtended()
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
            [TypeId(16169419726074846228UL)]
            public class Params_SetProperty : ICapnpSerializable
            {
                public const ulong typeId = 16169419726074846228UL;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Property = CapnpSerializable.Create<KeyValuePair>(reader.Property);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    Property?.serialize(writer.Property);
                }

                void ICapnpSerializable.Serialize(SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }

                public void applyDefaults()
                {
                }
                
                public KeyValuePair Property { get; set; }
                
                
                public Params_SetProperty()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public KeyValuePair.READER Property => ctx.ReadStruct(0, Schema.KeyValuePair.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }
                    public KeyValuePair.WRITER Property { get => BuildPointer<KeyValuePair.WRITER>(0); set => Link(0, value); }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(10429489478060834012UL)]
            public class Result_SetProperty : ICapnpSerializable
            {
                public const ulong typeId = 10429489478060834012UL;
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
                
                
                public Result_SetProperty()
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
            [TypeId(13590802177672154675UL)]
            public class Params_RemoveProperty : ICapnpSerializable
            {
                public const ulong typeId = 13590802177672154675UL;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Property = CapnpSerializable.Create<KeyValuePair>(reader.Property);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    Property?.serialize(writer.Property);
                }

                void ICapnpSerializable.Serialize(SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }

                public void applyDefaults()
                {
                }
                
                public KeyValuePair Property { get; set; }
                
                
                public Params_RemoveProperty()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public KeyValuePair.READER Property => ctx.ReadStruct(0, Schema.KeyValuePair.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }
                    public KeyValuePair.WRITER Property { get => BuildPointer<KeyValuePair.WRITER>(0); set => Link(0, value); }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(10178530077754289390UL)]
            public class Result_RemoveProperty : ICapnpSerializable
            {
                public const ulong typeId = 10178530077754289390UL;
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
                
                
                public Result_RemoveProperty()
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
            [TypeId(11420221524004753639UL)]
            public class Params_ForceUse : ICapnpSerializable
            {
                public const ulong typeId = 11420221524004753639UL;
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
                
                
                public Params_ForceUse()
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
            [TypeId(14085379356436041611UL)]
            public class Result_ForceUse : ICapnpSerializable
            {
                public const ulong typeId = 14085379356436041611UL;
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
                
                
                public Result_ForceUse()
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
            [TypeId(11677219956073205062UL)]
            public class Params_ForceFree : ICapnpSerializable
            {
                public const ulong typeId = 11677219956073205062UL;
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
                
                
                public Params_ForceFree()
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
            [TypeId(14982692113027125156UL)]
            public class Result_ForceFree : ICapnpSerializable
            {
                public const ulong typeId = 14982692113027125156UL;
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
                
                
                public Result_ForceFree()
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
            [TypeId(16081292498719496578UL)]
            public class Params_ForceTransfer : ICapnpSerializable
            {
                public const ulong typeId = 16081292498719496578UL;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    User = CapnpSerializable.Create<User>(reader.User);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    User?.serialize(writer.User);
                }

                void ICapnpSerializable.Serialize(SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }

                public void applyDefaults()
                {
                }
                
                public User User { get; set; }
                
                
                public Params_ForceTransfer()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public User.READER User => ctx.ReadStruct(0, Schema.User.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }
                    public User.WRITER User { get => BuildPointer<User.WRITER>(0); set => Link(0, value); }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(11446260487599044526UL)]
            public class Result_ForceTransfer : ICapnpSerializable
            {
                public const ulong typeId = 11446260487599044526UL;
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
                
                
                public Result_ForceTransfer()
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
            [TypeId(12689839106281332746UL)]
            public class Params_Block : ICapnpSerializable
            {
                public const ulong typeId = 12689839106281332746UL;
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
                
                
                public Params_Block()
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
            [TypeId(13501742553185689170UL)]
            public class Result_Block : ICapnpSerializable
            {
                public const ulong typeId = 13501742553185689170UL;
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
                
                
                public Result_Block()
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
            [TypeId(12136895795786827947UL)]
            public class Params_Disabled : ICapnpSerializable
            {
                public const ulong typeId = 12136895795786827947UL;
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
                
                
                public Params_Disabled()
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
            [TypeId(9536279361612361060UL)]
            public class Result_Disabled : ICapnpSerializable
            {
                public const ulong typeId = 9536279361612361060UL;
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
                
                
                public Result_Disabled()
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
