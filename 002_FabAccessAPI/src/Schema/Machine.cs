namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Threading.Tasks;

    [GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [TypeId(12203680357557744878UL)]
    public partial class Machine : ICapnpSerializable
    {
        public const ulong typeId = 12203680357557744878UL;
        void ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            Id = reader.Id;
            Space = CapnpSerializable.Create<Space>(reader.Space);
            Name = reader.Name;
            Description = reader.Description;
            State = reader.State;
            Manager = CapnpSerializable.Create<Optional<User>>(reader.Manager);
            Info = reader.Info;
            Use = reader.Use;
            Inuse = reader.Inuse;
            Takeover = reader.Takeover;
            Check = reader.Check;
            Manage = reader.Manage;
            Admin = reader.Admin;
            Wiki = reader.Wiki;
            Urn = reader.Urn;
            Category = reader.Category;
            Prodable = reader.Prodable;
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            writer.Id = Id;
            Space?.serialize(writer.Space);
            writer.Name = Name;
            writer.Description = Description;
            writer.State = State;
            Manager?.serialize(writer.Manager);
            writer.Info = Info;
            writer.Use = Use;
            writer.Inuse = Inuse;
            writer.Takeover = Takeover;
            writer.Check = Check;
            writer.Manage = Manage;
            writer.Admin = Admin;
            writer.Wiki = Wiki;
            writer.Urn = Urn;
            writer.Category = Category;
            writer.Prodable = Prodable;
        }

        void ICapnpSerializable.Serialize(SerializerState arg_)
        {
            serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }
        public string Id { get; set; }
        public Space Space { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public MachineState State { get; set; }
        public Optional<User> Manager { get; set; }
        public IInfoInterface Info { get; set; }
        public IUseInterface Use { get; set; }
        public IInUseInterface Inuse { get; set; }
        public ITakeoverInterface Takeover { get; set; }
        public ICheckInterface Check { get; set; }
        public IManageInterface Manage { get; set; }
        public IAdminInterface Admin { get; set; }
        public string Wiki { get; set; }
        public string Urn { get; set; }
        public string Category { get; set; }
        public IProdInterface Prodable { get; set; }

        
        public Machine()
        {
        }

        public struct READER
        {
            readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) => new READER(ctx);
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public string Id => ctx.ReadText(0);
            public Space.READER Space => ctx.ReadStruct(1, Schema.Space.READER.create);
            public string Name => ctx.ReadText(2);
            public string Description => ctx.ReadText(3);
            public MachineState State => (MachineState)ctx.ReadDataUShort(0UL, (ushort)0);
            public Optional<User>.READER Manager => ctx.ReadStruct(4, Schema.Optional<User>.READER.create);
            public IInfoInterface Info => ctx.ReadCap<IInfoInterface>(5);
            public IUseInterface Use => ctx.ReadCap<IUseInterface>(6);
            public IInUseInterface Inuse => ctx.ReadCap<IInUseInterface>(7);
            public ITakeoverInterface Takeover => ctx.ReadCap<ITakeoverInterface>(8);
            public ICheckInterface Check => ctx.ReadCap<ICheckInterface>(9);
            public IManageInterface Manage => ctx.ReadCap<IManageInterface>(10);
            public IAdminInterface Admin => ctx.ReadCap<IAdminInterface>(11);
            public string Wiki => ctx.ReadText(12);
            public string Urn => ctx.ReadText(13);
            public string Category => ctx.ReadText(14);
            public IProdInterface Prodable => ctx.ReadCap<IProdInterface>(15);
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                SetStruct(1, 16);
            }
            public string Id { get => ReadText(0); set => WriteText(0, value); }
            public Space.WRITER Space { get => BuildPointer<Space.WRITER>(1); set => Link(1, value); }
            public string Name { get => ReadText(2); set => WriteText(2, value); }
            public string Description { get => ReadText(3); set => WriteText(3, value); }
            public MachineState State { get => (MachineState)this.ReadDataUShort(0UL, (ushort)0); set => this.WriteData(0UL, (ushort)value, (ushort)0); }
            public Optional<User>.WRITER Manager { get => BuildPointer<Optional<User>.WRITER>(4); set => Link(4, value); }
            public IInfoInterface Info { get => ReadCap<IInfoInterface>(5); set => LinkObject(5, value); }
            public IUseInterface Use { get => ReadCap<IUseInterface>(6); set => LinkObject(6, value); }
            public IInUseInterface Inuse { get => ReadCap<IInUseInterface>(7); set => LinkObject(7, value); }
            public ITakeoverInterface Takeover { get => ReadCap<ITakeoverInterface>(8); set => LinkObject(8, value); }
            public ICheckInterface Check { get => ReadCap<ICheckInterface>(9); set => LinkObject(9, value); }
            public IManageInterface Manage { get => ReadCap<IManageInterface>(10); set => LinkObject(10, value); }
            public IAdminInterface Admin { get => ReadCap<IAdminInterface>(11); set => LinkObject(11, value); }
            public string Wiki { get => ReadText(12); set => WriteText(12, value); }
            public string Urn { get => ReadText(13); set => WriteText(13, value); }
            public string Category { get => ReadText(14); set => WriteText(14, value); }
            public IProdInterface Prodable { get => ReadCap<IProdInterface>(15); set => LinkObject(15, value); }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(14398445630962515180UL)]
        public class MachineInfoExtended : ICapnpSerializable
        {
            public const ulong typeId = 14398445630962515180UL;
            void ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                CurrentUser = CapnpSerializable.Create<Optional<User>>(reader.CurrentUser);
                LastUser = CapnpSerializable.Create<Optional<User>>(reader.LastUser);
                InstructorUser = CapnpSerializable.Create<Optional<User>>(reader.InstructorUser);
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                CurrentUser?.serialize(writer.CurrentUser);
                LastUser?.serialize(writer.LastUser);
                InstructorUser?.serialize(writer.InstructorUser);
            }

            void ICapnpSerializable.Serialize(SerializerState arg_)
            {
                serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            
            public Optional<User> CurrentUser { get; set; }
            public Optional<User> LastUser { get; set; }
            public Optional<User> InstructorUser { get; set; }
            
            
            public MachineInfoExtended()
            {
            }

            public struct READER
            {
                readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) => new READER(ctx);
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public Optional<User>.READER CurrentUser => ctx.ReadStruct(0, Schema.Optional<User>.READER.create);
                public Optional<User>.READER LastUser => ctx.ReadStruct(1, Schema.Optional<User>.READER.create);
                public Optional<User>.READER InstructorUser => ctx.ReadStruct(2, Schema.Optional<User>.READER.create);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    SetStruct(0, 3);
                }
                public Optional<User>.WRITER CurrentUser { get => BuildPointer<Optional<User>.WRITER>(0); set => Link(0, value); }
                public Optional<User>.WRITER LastUser { get => BuildPointer<Optional<User>.WRITER>(1); set => Link(1, value); }
                public Optional<User>.WRITER InstructorUser { get => BuildPointer<Optional<User>.WRITER>(2); set => Link(2, value); }
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(15026795912487458992UL)]
        public class Reservation : ICapnpSerializable
        {
            public const ulong typeId = 15026795912487458992UL;
            void ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                User = CapnpSerializable.Create<User>(reader.User);
                Start = reader.Start;
                End = reader.End;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                User?.serialize(writer.User);
                writer.Start = Start;
                writer.End = End;
            }

            void ICapnpSerializable.Serialize(SerializerState arg_)
            {
                serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            
            public User User { get; set; }
            public ulong Start { get; set; }
            public ulong End { get; set; }
            
            
            public Reservation()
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
                public ulong Start => ctx.ReadDataULong(0UL, 0UL);
                public ulong End => ctx.ReadDataULong(64UL, 0UL);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    SetStruct(2, 1);
                }
                public User.WRITER User { get => BuildPointer<User.WRITER>(0); set => Link(0, value); }
                public ulong Start { get => this.ReadDataULong(0UL, 0UL); set => this.WriteData(0UL, value, 0UL); }
                public ulong End { get => this.ReadDataULong(64UL, 0UL); set => this.WriteData(64UL, value, 0UL); }
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(16786997029092814852UL)]
        public class InfoInterface_Proxy : Capnp.Rpc.Proxy, IInfoInterface
        {
            public async Task<IReadOnlyList<KeyValuePair>> GetPropertyList(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<InfoInterface.Params_GetPropertyList.WRITER>();
                new InfoInterface.Params_GetPropertyList().serialize(in_);
                using var results_ = await Call(16786997029092814852UL, 0, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                return CapnpSerializable.Create<InfoInterface.Result_GetPropertyList>(results_).PropertyList;
            }
            
            public Task<IReadOnlyList<Machine.Reservation>> GetReservationList(CancellationToken cancellationToken_ = default)
            {
                var in_ = SerializerState.CreateForRpc<InfoInterface.Params_GetReservationList.WRITER>();
                new InfoInterface.Params_GetReservationList().serialize(in_);
                return Impatient.MakePipelineAware(Call(16786997029092814852UL, 1, in_.Rewrap<DynamicSerializerState>(), false, cancellationToken_), d_ =>
                {
                    using var d__ = d_;
                    return CapnpSerializable.Create<Machine.InfoInterface.Result_GetReservationList>(d_).ReservationList;
                });
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [TypeId(16786997029092814852UL)]
        public class InfoInterface_Skeleton : Capnp.Rpc.Skeleton<IInfoInterface>
        {
            public InfoInterface_Skeleton()
            {
                SetMethodTable(
                    GetPropertyList,
                    GetReservationList);
            }
            
            public override ulong InterfaceId => 16786997029092814852UL;
            
            private Task<AnswerOrCounterquestion> GetPropertyList(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                return Impatient.MaybeTailCall(Impl.GetPropertyList(cancellationToken_), propertyList =>
                {
                    var results_ = Capnp.SerializerState.CreateForRpc<InfoInterface.Result_GetPropertyList.WRITER>();
                    new InfoInterface.Result_GetPropertyList() { PropertyList = propertyList }.serialize(results_);
                    return results_;
                });
            }

            private Task<AnswerOrCounterquestion> GetReservationList(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
            {
                using var _ = d_;
                return Impatient.MaybeTailCall(Impl.GetReservationList(cancellationToken_), reservationList =>
                {
                    var results_ = Capnp.SerializerState.CreateForRpc<InfoInterface.Result_GetReservationList.WRITER>();
                    new InfoInterface.Result_GetReservationList() { ReservationList = reservationList }.serialize(results_);
                    return results_;
                });
            }
        }

        public static partial class InfoInterface
        {
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(12538986686630808525UL)]
            public class Params_GetPropertyList : ICapnpSerializable
            {
                public const ulong typeId = 12538986686630808525UL;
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
                
                
                public Params_GetPropertyList()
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
            [TypeId(15550325169644607388UL)]
            public class Result_GetPropertyList : ICapnpSerializable
            {
                public const ulong typeId = 15550325169644607388UL;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    PropertyList = reader.PropertyList?.ToReadOnlyList(_s1 => CapnpSerializable.Create<KeyValuePair>(_s1));
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.PropertyList.Init(PropertyList, (_s1, _v1) => _v1?.serialize(_s1));
                }

                void ICapnpSerializable.Serialize(SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }

                public void applyDefaults()
                {
                }
                
                public IReadOnlyList<KeyValuePair> PropertyList { get; set; }
                
                
                public Result_GetPropertyList()
                {
                }

                public struct READER
                {
                    readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) { this.ctx = ctx; }
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public IReadOnlyList<KeyValuePair.READER> PropertyList => ctx.ReadList(0).Cast<KeyValuePair.READER>(KeyValuePair.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }
                    public ListOfStructsSerializer<KeyValuePair.WRITER> PropertyList { get => BuildPointer<ListOfStructsSerializer<KeyValuePair.WRITER>>(0); set => Link(0, value); }
                }
            }
            
            [GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [TypeId(16880470629820567029UL)]
            public class Params_GetReservationList : ICapnpSerializable
            {
                public const ulong typeId = 16880470629820567029UL;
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
                
                
                public Params_GetReservationList()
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
            [TypeId(11717833166716376722UL)]
            public partial class Result_GetReservationList : ICapnpSerializable
            {
                public const ulong typeId = 11717833166716376722UL;
            }
        }
    }
}
