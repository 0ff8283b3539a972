#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(12900233470869659365UL)]
    public class Session : Capnp.ICapnpSerializable
    {
        public const UInt64 typeId = 12900233470869659365UL;
        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            this.UserSystem = CapnpSerializable.Create<UserSystem>(reader.UserSystem);
            this.MachineSystem = CapnpSerializable.Create<MachineSystem>(reader.MachineSystem);
            this.PermissionSystem = CapnpSerializable.Create<PermissionSystem>(reader.PermissionSystem);
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            this.UserSystem?.serialize(writer.UserSystem);
            this.MachineSystem?.serialize(writer.MachineSystem);
            this.PermissionSystem?.serialize(writer.PermissionSystem);
        }

        void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
        {
            this.serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }
        public UserSystem UserSystem { get; set; }
        public MachineSystem MachineSystem { get; set; }
        public PermissionSystem PermissionSystem { get; set; }

        public struct READER
        {
            private readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) { return new READER(ctx); }
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public UserSystem.READER UserSystem => ctx.ReadStruct(0, Schema.UserSystem.READER.create);
            public MachineSystem.READER MachineSystem => ctx.ReadStruct(1, Schema.MachineSystem.READER.create);
            public PermissionSystem.READER PermissionSystem => ctx.ReadStruct(2, Schema.PermissionSystem.READER.create);
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(0, 3);
            }
            public UserSystem.WRITER UserSystem { get => BuildPointer<UserSystem.WRITER>(0); set => this.Link(0, value); }
            public MachineSystem.WRITER MachineSystem { get => BuildPointer<MachineSystem.WRITER>(1); set => this.Link(1, value); }
            public PermissionSystem.WRITER PermissionSystem { get => BuildPointer<PermissionSystem.WRITER>(2); set => this.Link(2, value); }
        }
    }
}
