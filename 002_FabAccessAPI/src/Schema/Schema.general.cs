#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(12645507117237168350UL)]
    public class Version : Capnp.ICapnpSerializable
    {
        public const UInt64 typeId = 12645507117237168350UL;
        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            this.Major = reader.Major;
            this.Minor = reader.Minor;
            this.Patch = reader.Patch;
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            writer.Major = this.Major;
            writer.Minor = this.Minor;
            writer.Patch = this.Patch;
        }

        void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
        {
            this.serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }
        public Int32 Major { get; set; }
        public Int32 Minor { get; set; }
        public Int32 Patch { get; set; }

        public struct READER
        {
            private readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) { return new READER(ctx); }
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public Int32 Major => ctx.ReadDataInt(0UL, 0);
            public Int32 Minor => ctx.ReadDataInt(32UL, 0);
            public Int32 Patch => ctx.ReadDataInt(64UL, 0);
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(2, 0);
            }
            public Int32 Major { get => this.ReadDataInt(0UL, 0); set => this.WriteData(0UL, value, 0); }
            public Int32 Minor { get => this.ReadDataInt(32UL, 0); set => this.WriteData(32UL, value, 0); }
            public Int32 Patch { get => this.ReadDataInt(64UL, 0); set => this.WriteData(64UL, value, 0); }
        }
    }
}
