#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(16918004275253854718UL)]
    [Proxy(typeof(Bootstrap_Proxy))]
    [Skeleton(typeof(Bootstrap_Skeleton))]
    public interface IBootstrap : IDisposable
    {
        Task<Version> GetAPIVersion(CancellationToken cancellationToken_ = default);
        Task<(string Name, string Release)> GetServerRelease(CancellationToken cancellationToken_ = default);
        Task<IReadOnlyList<string>> Mechanisms(CancellationToken cancellationToken_ = default);
        Task<IAuthentication> CreateSession(string mechanism, CancellationToken cancellationToken_ = default);
    }

    public static class Bootstrap
    {
        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(9510251364584784964UL)]
        public class Params_GetAPIVersion : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 9510251364584784964UL;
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
        [Capnp.TypeId(17946617518126075940UL)]
        public class Params_GetServerRelease : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 17946617518126075940UL;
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
        [Capnp.TypeId(15627142584288955081UL)]
        public class Result_GetServerRelease : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 15627142584288955081UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Name = reader.Name;
                this.Release = reader.Release;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                writer.Name = this.Name;
                writer.Release = this.Release;
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public string Name { get; set; }
            public string Release { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public string Name => ctx.ReadText(0, null);
                public string Release => ctx.ReadText(1, null);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 2);
                }
                public string Name { get => this.ReadText(0, null); set => this.WriteText(0, value, null); }
                public string Release { get => this.ReadText(1, null); set => this.WriteText(1, value, null); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(14148439146856969848UL)]
        public class Params_Mechanisms : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 14148439146856969848UL;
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
        [Capnp.TypeId(11527222829035181118UL)]
        public class Result_Mechanisms : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 11527222829035181118UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Mechs = reader.Mechs;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                writer.Mechs.Init(this.Mechs);
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public IReadOnlyList<string> Mechs { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public IReadOnlyList<string> Mechs => ctx.ReadList(0).CastText();
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 1);
                }
                public ListOfTextSerializer Mechs { get => BuildPointer<ListOfTextSerializer>(0); set => this.Link(0, value); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(10228861049507718691UL)]
        public class Params_CreateSession : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 10228861049507718691UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Mechanism = reader.Mechanism;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                writer.Mechanism = this.Mechanism;
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public string Mechanism { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public string Mechanism => ctx.ReadText(0, null);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 1);
                }
                public string Mechanism { get => this.ReadText(0, null); set => this.WriteText(0, value, null); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(13929256158732294070UL)]
        public class Result_CreateSession : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 13929256158732294070UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Authentication = reader.Authentication;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                writer.Authentication = this.Authentication;
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public IAuthentication Authentication { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public IAuthentication Authentication => ctx.ReadCap<IAuthentication>(0);
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                    this.SetStruct(0, 1);
                }
                public IAuthentication Authentication { get => this.ReadCap<IAuthentication>(0); set => this.LinkObject(0, value); }
            }
        }
    }
}
