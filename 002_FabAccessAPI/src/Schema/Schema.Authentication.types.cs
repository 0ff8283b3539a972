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
    [Capnp.TypeId(16597983985544442285UL)]
    [Proxy(typeof(Authentication_Proxy))]
    [Skeleton(typeof(Authentication_Skeleton))]
    public interface IAuthentication : IDisposable
    {
        Task<Response> Step(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default);
        Task Abort(CancellationToken cancellationToken_ = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(16597983985544442285UL)]
    public class Authentication_Proxy : Capnp.Rpc.Proxy, IAuthentication
    {
        public async Task<Response> Step(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default)
        {
            var args_ = SerializerState.CreateForRpc<Authentication.@Params_Step.WRITER>();

            var argsSchema_ = new Authentication.@Params_Step
            {
                Data = data,
            };
            if (argsSchema_ != null) argsSchema_.serialize(args_);

            using var answer_ = await Call(16597983985544442285UL, 0, args_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
            var ans_ = CapnpSerializable.Create<Response>(answer_);
            return ans_;

        }

        public async Task Abort(CancellationToken cancellationToken_ = default)
        {
            var args_ = SerializerState.CreateForRpc<Authentication.@Params_Abort.WRITER>();
            new Authentication.@Params_Abort()?.serialize(args_);

            using var answer_ = await Call(16597983985544442285UL, 1, args_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
            var ans_ = CapnpSerializable.Create<Authentication.@Result_Abort>(answer_);
            return;

        }
    }

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(13828104972439528941UL)]
    public class Response : Capnp.ICapnpSerializable
    {
        public const UInt64 typeId = 13828104972439528941UL;
        public enum WHICH : ushort
        {
            Failed = 0,
            Challenge = 1,
            Successful = 2,
            undefined = 65535
        }

        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            switch (reader.which)
            {
                case WHICH.Failed:
                    this.Failed = CapnpSerializable.Create<Response.@failed>(reader.Failed);
                    break;
                case WHICH.Challenge:
                    this.Challenge = reader.Challenge;
                    break;
                case WHICH.Successful:
                    this.Successful = CapnpSerializable.Create<Response.@successful>(reader.Successful);
                    break;
            }

            applyDefaults();
        }

        private WHICH _which = WHICH.undefined;
        private object _content;
        public WHICH which
        {
            get => _which;
            set
            {
                if (value == _which)
                    return;
                _which = value;
                switch (value)
                {
                    case WHICH.Failed:
                        _content = null;
                        break;
                    case WHICH.Challenge:
                        _content = null;
                        break;
                    case WHICH.Successful:
                        _content = null;
                        break;
                }
            }
        }

        public void serialize(WRITER writer)
        {
            writer.which = which;
            switch (which)
            {
                case WHICH.Failed:
                    this.Failed?.serialize(writer.Failed);
                    break;
                case WHICH.Challenge:
                    writer.Challenge.Init(this.Challenge);
                    break;
                case WHICH.Successful:
                    this.Successful?.serialize(writer.Successful);
                    break;
            }
        }

        void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
        {
            this.serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }

        public Response.@failed Failed
        {
            get => _which == WHICH.Failed ? (Response.@failed)_content : null;
            set
            {
                _which = WHICH.Failed;
                _content = value;
            }
        }

        public IReadOnlyList<byte> Challenge
        {
            get => _which == WHICH.Challenge ? (IReadOnlyList<byte>)_content : null;
            set
            {
                _which = WHICH.Challenge;
                _content = value;
            }
        }

        public Response.@successful Successful
        {
            get => _which == WHICH.Successful ? (Response.@successful)_content : null;
            set
            {
                _which = WHICH.Successful;
                _content = value;
            }
        }

        public struct READER
        {
            private readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) { return new READER(ctx); }
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public WHICH which => (WHICH)ctx.ReadDataUShort(16UL, (ushort)0);
            public @failed.READER Failed => which == WHICH.Failed ? new @failed.READER(ctx) : default;
            public IReadOnlyList<byte> Challenge => which == WHICH.Challenge ? ctx.ReadList(0).CastByte() : default;
            public @successful.READER Successful => which == WHICH.Successful ? new @successful.READER(ctx) : default;
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(1, 2);
            }
            public WHICH which { get => (WHICH)this.ReadDataUShort(16UL, (ushort)0); set => this.WriteData(16UL, (ushort)value, (ushort)0); }
            public @failed.WRITER Failed { get => which == WHICH.Failed ? Rewrap<@failed.WRITER>() : default; }
            public ListOfPrimitivesSerializer<byte> Challenge { get => which == WHICH.Challenge ? BuildPointer<ListOfPrimitivesSerializer<byte>>(0) : default; set => this.Link(0, value); }
            public @successful.WRITER Successful { get => which == WHICH.Successful ? Rewrap<@successful.WRITER>() : default; }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(12377369264912055795UL)]
        public class @failed : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 12377369264912055795UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Code = reader.Code;
                this.AdditionalData = reader.AdditionalData;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                writer.Code = this.Code;
                writer.AdditionalData.Init(this.AdditionalData);
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public Response.Reason Code { get; set; }
            public IReadOnlyList<byte> AdditionalData { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public Response.Reason Code => (Response.Reason)ctx.ReadDataUShort(0UL, (ushort)0);
                public IReadOnlyList<byte> AdditionalData => ctx.ReadList(0).CastByte();
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                }
                public Response.Reason Code { get => (Response.Reason)this.ReadDataUShort(0UL, (ushort)0); set => this.WriteData(0UL, (ushort)value, (ushort)0); }
                public ListOfPrimitivesSerializer<byte> AdditionalData { get => BuildPointer<ListOfPrimitivesSerializer<byte>>(0); set => this.Link(0, value); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(13152919174740867941UL)]
        public class @successful : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 13152919174740867941UL;
            void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                this.Session = CapnpSerializable.Create<Session>(reader.Session);
                this.AdditionalData = reader.AdditionalData;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                this.Session?.serialize(writer.Session);
                writer.AdditionalData.Init(this.AdditionalData);
            }

            void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
            {
                this.serialize(arg_.Rewrap<WRITER>());
            }

            public void applyDefaults()
            {
            }
            public Session Session { get; set; }
            public IReadOnlyList<byte> AdditionalData { get; set; }

            public struct READER
            {
                private readonly DeserializerState ctx;
                public READER(DeserializerState ctx) { this.ctx = ctx; }
                public static READER create(DeserializerState ctx) { return new READER(ctx); }
                public static implicit operator DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
                public Session.READER Session => ctx.ReadStruct(0, Schema.Session.READER.create);
                public IReadOnlyList<byte> AdditionalData => ctx.ReadList(1).CastByte();
            }

            public class WRITER : SerializerState
            {
                public WRITER()
                {
                }
                public Session.WRITER Session { get => BuildPointer<Session.WRITER>(0); set => this.Link(0, value); }
                public ListOfPrimitivesSerializer<byte> AdditionalData { get => BuildPointer<ListOfPrimitivesSerializer<byte>>(1); set => this.Link(1, value); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeId(12079026476571496828UL)]
        public enum Reason : ushort
        {
            aborted = 0,
            badMechanism = 1,
            invalidCredentials = 2,
            failed = 3
        }
    }
}
