#pragma warning disable 1591

namespace FabAccessAPI.Schema
{
    using Capnp;
    using Capnp.Rpc;
    using System;

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(15232262132785372436UL)]
    public class KeyValuePair : Capnp.ICapnpSerializable
    {
        public const UInt64 typeId = 15232262132785372436UL;
        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            this.Key = reader.Key;
            this.Value = reader.Value;
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            writer.Key = this.Key;
            writer.Value = this.Value;
        }

        void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
        {
            this.serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }
        public string Key { get; set; }
        public string Value { get; set; }

        public struct READER
        {
            private readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) { return new READER(ctx); }
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public string Key => ctx.ReadText(0, null);
            public string Value => ctx.ReadText(1, null);
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(0, 2);
            }
            public string Key { get => this.ReadText(0, null); set => this.WriteText(0, value, null); }
            public string Value { get => this.ReadText(1, null); set => this.WriteText(1, value, null); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(18242883571085382504UL)]
    public class UUID : Capnp.ICapnpSerializable
    {
        public const UInt64 typeId = 18242883571085382504UL;
        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            this.Uuid0 = reader.Uuid0;
            this.Uuid1 = reader.Uuid1;
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            writer.Uuid0 = this.Uuid0;
            writer.Uuid1 = this.Uuid1;
        }

        void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
        {
            this.serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }
        public UInt64 Uuid0 { get; set; }
        public UInt64 Uuid1 { get; set; }

        public struct READER
        {
            private readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) { return new READER(ctx); }
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public UInt64 Uuid0 => ctx.ReadDataULong(0UL, 0UL);
            public UInt64 Uuid1 => ctx.ReadDataULong(64UL, 0UL);
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(2, 0);
            }
            public UInt64 Uuid0 { get => this.ReadDataULong(0UL, 0UL); set => this.WriteData(0UL, value, 0UL); }
            public UInt64 Uuid1 { get => this.ReadDataULong(64UL, 0UL); set => this.WriteData(64UL, value, 0UL); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(17451281004959692383UL)]
    public class Optional<T> : Capnp.ICapnpSerializable where T : class
    {
        public const UInt64 typeId = 17451281004959692383UL;
        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            this.Just = CapnpSerializable.Create<T>(reader.Just);
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            if (this.Just != null) ((Capnp.ICapnpSerializable)this.Just).Serialize(writer.Just);
        }

        void Capnp.ICapnpSerializable.Serialize(SerializerState arg_)
        {
            this.serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }
        public T Just { get; set; }

        public struct READER
        {
            private readonly DeserializerState ctx;
            public READER(DeserializerState ctx) { this.ctx = ctx; }
            public static READER create(DeserializerState ctx) { return new READER(ctx); }
            public static implicit operator DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
            public DeserializerState Just => ctx.ReadStruct(0, d_ => d_);
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(0, 1);
            }
            public DynamicSerializerState Just { get => BuildPointer<DynamicSerializerState>(0); set => this.Link(0, value); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(17234229215982215448UL)]
    public class Fallible<T, E> : Capnp.ICapnpSerializable where T : class where E : class
    {
        public const UInt64 typeId = 17234229215982215448UL;
        public enum WHICH : ushort
        {
            Failed = 0,
            Successful = 1,
            undefined = 65535
        }

        void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            switch (reader.which)
            {
                case WHICH.Failed:
                    this.Failed = CapnpSerializable.Create<E>(reader.Failed);
                    break;
                case WHICH.Successful:
                    this.Successful = CapnpSerializable.Create<T>(reader.Successful);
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
                    if (this.Failed != null) ((Capnp.ICapnpSerializable)this.Failed).Serialize(writer.Failed);
                    break;
                case WHICH.Successful:
                    if (this.Successful != null) ((Capnp.ICapnpSerializable)this.Successful).Serialize(writer.Successful);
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

        public E Failed
        {
            get => _which == WHICH.Failed ? (E)_content : null;
            set
            {
                _which = WHICH.Failed;
                _content = value;
            }
        }

        public T Successful
        {
            get => _which == WHICH.Successful ? (T)_content : null;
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
            public WHICH which => (WHICH)ctx.ReadDataUShort(0UL, (ushort)0);
            public DeserializerState Failed => which == WHICH.Failed ? ctx.ReadStruct(0, d_ => d_) : default;
            public DeserializerState Successful => which == WHICH.Successful ? ctx.ReadStruct(0, d_ => d_) : default;
        }

        public class WRITER : SerializerState
        {
            public WRITER()
            {
                this.SetStruct(1, 1);
            }
            public WHICH which { get => (WHICH)this.ReadDataUShort(0UL, (ushort)0); set => this.WriteData(0UL, (ushort)value, (ushort)0); }
            public DynamicSerializerState Failed { get => which == WHICH.Failed ? BuildPointer<DynamicSerializerState>(0) : default; set => this.Link(0, value); }
            public DynamicSerializerState Successful { get => which == WHICH.Successful ? BuildPointer<DynamicSerializerState>(0) : default; set => this.Link(0, value); }
        }
    }
}
