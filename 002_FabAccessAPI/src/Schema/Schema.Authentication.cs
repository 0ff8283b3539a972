#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;
    using System.Collections.Generic;

    public static class Authentication
    {
        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(14670477574543206478UL)]
        public class Params_Step : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 14670477574543206478UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Data = reader.Data;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                writer.Data.Init(this.Data);
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public IReadOnlyList<byte> Data { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public IReadOnlyList<byte> Data => ctx.ReadList(0).CastByte();
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 1);
                }
                public ListOfPrimitivesSerializer<byte> Data { get => BuildPointer<ListOfPrimitivesSerializer<byte>>(0); set => this.Link(0, value); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(11365930679625754156UL)]
        public class Params_Abort : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 11365930679625754156UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 0);
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(14857193083515699865UL)]
        public class Result_Abort : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 14857193083515699865UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 0);
                }
            }
        }
    }
}
