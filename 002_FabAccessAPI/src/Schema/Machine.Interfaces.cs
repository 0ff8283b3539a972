using Capnp;
using Capnp.ExtendedApi;
using Capnp.Rpc;
using global::System;
using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using global::System.Threading;
using global::System.Threading.Tasks;
namespace FabAccessAPI.Schema
{
    public partial class Machine : ICapnpSerializable
    {
        public static partial class AdminInterface
        {
            public partial class Params_GetAdminPropertyList : ICapnpSerializable
            {
                public Params_GetAdminPropertyList()
                {
                }

                public struct READER
                {
                    private readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) => this.ctx = ctx;
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER() => SetStruct(dataWordCount: 0, pointerCount: 0);
                }
            }

            [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(14701144490599571261ul)]
            public class Result_GetAdminPropertyList : ICapnpSerializable
            {
                public const UInt64 typeId = 14701144490599571261ul;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    PropertyList = reader.PropertyList?.ToReadOnlyList(_ => CapnpSerializable.Create<KeyValuePair>(_));
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.PropertyList.Init(PropertyList, (_s1, _v1) => _v1?.serialize(_s1));
                }

                void ICapnpSerializable.Serialize(SerializerState arg_) => serialize(arg_.Rewrap<WRITER>());

                public void applyDefaults()
                {
                }

                public IReadOnlyList<KeyValuePair>? PropertyList { get; set; }

                public Result_GetAdminPropertyList()
                {
                }

                public struct READER
                {
                    private readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) => this.ctx = ctx;
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public IReadOnlyList<KeyValuePair.READER>? PropertyList => ctx.ReadList(0).Cast(KeyValuePair.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER() => SetStruct(dataWordCount: 0, pointerCount: 1);
                    public ListOfStructsSerializer<KeyValuePair.WRITER> PropertyList { get => BuildPointer<ListOfStructsSerializer<KeyValuePair.WRITER>>(0); set => Link(0, value); }
                }
            }

            [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(14292861876672919338ul)]
            public class Params_SetAdminProperty : ICapnpSerializable
            {
                public const UInt64 typeId = 14292861876672919338ul;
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

                void ICapnpSerializable.Serialize(SerializerState arg_) => serialize(arg_.Rewrap<WRITER>());

                public void applyDefaults()
                {
                }

                public KeyValuePair? Property { get; set; }

                public Params_SetAdminProperty()
                {
                }

                public struct READER
                {
                    private readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) => this.ctx = ctx;
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public KeyValuePair.READER Property => ctx.ReadStruct(0, KeyValuePair.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER() => SetStruct(dataWordCount: 0, pointerCount: 1);
                    public KeyValuePair.WRITER Property { get => BuildPointer<KeyValuePair.WRITER>(0); set => Link(0, value); }
                }
            }

            [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(16469771752134026393ul)]
            public class Result_SetAdminProperty : ICapnpSerializable
            {
                public const UInt64 typeId = 16469771752134026393ul;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    READER.create(arg_);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                }

                void ICapnpSerializable.Serialize(SerializerState arg_) => serialize(arg_.Rewrap<WRITER>());

                public void applyDefaults()
                {
                }

                public Result_SetAdminProperty()
                {
                }

                public struct READER
                {
                    private readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) => this.ctx = ctx;
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER() => SetStruct(dataWordCount: 0, pointerCount: 0);
                }
            }

            [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(11565774256324334349ul)]
            public class Params_RemoveAdminProperty : ICapnpSerializable
            {
                public const UInt64 typeId = 11565774256324334349ul;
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

                void ICapnpSerializable.Serialize(SerializerState arg_) => serialize(arg_.Rewrap<WRITER>());

                public void applyDefaults()
                {
                }

                public KeyValuePair? Property { get; set; }

                public Params_RemoveAdminProperty()
                {
                }

                public struct READER
                {
                    private readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) => this.ctx = ctx;
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                    public KeyValuePair.READER Property => ctx.ReadStruct(0, KeyValuePair.READER.create);
                }

                public class WRITER : SerializerState
                {
                    public WRITER() => SetStruct(dataWordCount: 0, pointerCount: 1);
                    public KeyValuePair.WRITER Property { get => BuildPointer<KeyValuePair.WRITER>(0); set => Link(0, value); }
                }
            }

            [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(14109403070453425053ul)]
            public class Result_RemoveAdminProperty : ICapnpSerializable
            {
                public const UInt64 typeId = 14109403070453425053ul;
                void ICapnpSerializable.Deserialize(DeserializerState arg_)
                {
                    READER.create(arg_);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                }

                void ICapnpSerializable.Serialize(SerializerState arg_) => serialize(arg_.Rewrap<WRITER>());

                public void applyDefaults()
                {
                }

                public Result_RemoveAdminProperty()
                {
                }

                public struct READER
                {
                    private readonly DeserializerState ctx;
                    public READER(DeserializerState ctx) => this.ctx = ctx;
                    public static READER create(DeserializerState ctx) => new READER(ctx);
                    public static implicit operator DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                }

                public class WRITER : SerializerState
                {
                    public WRITER() => SetStruct(dataWordCount: 0, pointerCount: 0);
                }
            }
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(15451519289442045989ul)][Proxy(typeof(AdminInterface_Proxy))][Skeleton(typeof(AdminInterface_Skeleton))]
        public interface IAdminInterface : IDisposable
        {
            Task ForceSetState(MachineState state, CancellationToken cancellationToken_ = default(CancellationToken));
            Task ForceSetUser(User user, CancellationToken cancellationToken_ = default(CancellationToken));
            Task<IReadOnlyList<KeyValuePair>> GetAdminPropertyList(CancellationToken cancellationToken_ = default(CancellationToken));
            Task SetAdminProperty(KeyValuePair property, CancellationToken cancellationToken_ = default(CancellationToken));
            Task RemoveAdminProperty(KeyValuePair property, CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(9378262022179887732ul)][Proxy(typeof(CheckInterface_Proxy))][Skeleton(typeof(CheckInterface_Skeleton))]
        public interface ICheckInterface : IDisposable
        {
            Task Check(CancellationToken cancellationToken_ = default(CancellationToken));
            Task Reject(CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(11321794781943678157ul)][Proxy(typeof(InUseInterface_Proxy))][Skeleton(typeof(InUseInterface_Skeleton))]
        public interface IInUseInterface : IDisposable
        {
            Task GiveBack(CancellationToken cancellationToken_ = default(CancellationToken));
            Task SendRawData(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default(CancellationToken));
            Task Releasefortakeover(CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(16786997029092814852ul)][Proxy(typeof(InfoInterface_Proxy))][Skeleton(typeof(InfoInterface_Skeleton))]
        public interface IInfoInterface : IDisposable
        {
            Task<IReadOnlyList<KeyValuePair>> GetPropertyList(CancellationToken cancellationToken_ = default(CancellationToken));
            Task<IReadOnlyList<Reservation>> GetReservationList(CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(16240502072448846182ul)][Proxy(typeof(ManageInterface_Proxy))][Skeleton(typeof(ManageInterface_Skeleton))]
        public interface IManageInterface : IDisposable
        {
            Task<MachineInfoExtended> GetMachineInfoExtended(CancellationToken cancellationToken_ = default(CancellationToken));
            Task SetProperty(KeyValuePair property, CancellationToken cancellationToken_ = default(CancellationToken));
            Task RemoveProperty(KeyValuePair property, CancellationToken cancellationToken_ = default(CancellationToken));
            Task ForceUse(CancellationToken cancellationToken_ = default(CancellationToken));
            Task ForceFree(CancellationToken cancellationToken_ = default(CancellationToken));
            Task ForceTransfer(User user, CancellationToken cancellationToken_ = default(CancellationToken));
            Task Block(CancellationToken cancellationToken_ = default(CancellationToken));
            Task Disabled(CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(16565022351864273401ul)][Proxy(typeof(ProdInterface_Proxy))][Skeleton(typeof(ProdInterface_Skeleton))]
        public interface IProdInterface : IDisposable
        {
            Task ProdWithData(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(11643601333173412375ul)][Proxy(typeof(TakeoverInterface_Proxy))][Skeleton(typeof(TakeoverInterface_Skeleton))]
        public interface ITakeoverInterface : IDisposable
        {
            Task Accept(CancellationToken cancellationToken_ = default(CancellationToken));
            Task Reject(CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(11324954972483718296ul)][Proxy(typeof(UseInterface_Proxy))][Skeleton(typeof(UseInterface_Skeleton))]
        public interface IUseInterface : IDisposable
        {
            Task Use(CancellationToken cancellationToken_ = default(CancellationToken));
            Task Reserve(CancellationToken cancellationToken_ = default(CancellationToken));
            Task Reserveto(UInt64 start, UInt64 end, CancellationToken cancellationToken_ = default(CancellationToken));
        }

        [GeneratedCode("capnpc-csharp", "1.3.0.0")][TypeId(14318621780974254393ul)]
        public enum MachineState : ushort
        {
            free = 0,
            inUse = 1,
            toCheck = 2,
            blocked = 3,
            disabled = 4,
            reserved = 5,
            totakeover = 6,
        }
    }
}
