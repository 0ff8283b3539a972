// Stands in for the NuGet package Capnp.Net.Runtime, which is not served here: a small working
// replacement of the members the generated FabAccessAPI code calls. A message is an in-memory tree:
// a struct has data words and pointer slots; a slot holds a struct, a list, text, Data or a capability.
using System;
using System.Collections.Generic;
using System.Linq;
using Capnp.ExtendedApi;
using Capnp.Rpc;

namespace Capnp
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Struct)]
    public class TypeIdAttribute : Attribute
    {
        public TypeIdAttribute(ulong id) { Id = id; }
        public ulong Id { get; }
    }

    public interface ICapnpSerializable
    {
        void Deserialize(DeserializerState state);
        void Serialize(SerializerState state);
    }

    /// <summary>A struct of the tree: data words (fields XOR their default) and pointer slots.</summary>
    internal sealed class StructNode
    {
        public ulong[] Data;
        public object[] Pointers;

        public StructNode(int dataWordCount, int pointerCount)
        {
            Data = new ulong[dataWordCount];
            Pointers = new object[pointerCount];
        }

        public void Grow(int dataWordCount, int pointerCount)
        {
            if (Data.Length < dataWordCount) Array.Resize(ref Data, dataWordCount);
            if (Pointers.Length < pointerCount) Array.Resize(ref Pointers, pointerCount);
        }

        public object Pointer(int index) => index < Pointers.Length ? Pointers[index] : null;

        public ulong Bits(ulong bitOffset, int width)
        {
            int word = (int)(bitOffset / 64);
            if (word >= Data.Length) return 0;
            return (Data[word] >> (int)(bitOffset % 64)) & Mask(width);
        }

        public void SetBits(ulong bitOffset, int width, ulong value)
        {
            int word = (int)(bitOffset / 64), shift = (int)(bitOffset % 64);
            ulong mask = Mask(width) << shift;
            Data[word] = (Data[word] & ~mask) | ((value << shift) & mask);
        }

        static ulong Mask(int width) => width == 64 ? ulong.MaxValue : (1UL << width) - 1;
    }

    /// <summary>Reads a struct of the tree; a null node reads as all defaults.</summary>
    public struct DeserializerState : IDisposable
    {
        internal readonly StructNode Node;

        internal DeserializerState(StructNode node) { Node = node; }

        public void Dispose() { }

        public string ReadText(int index, string defaultText = null) => Node?.Pointer(index) as string ?? defaultText;

        public T ReadCap<T>(int index) where T : class => Capability.As<T>(Node?.Pointer(index));

        public T ReadStruct<T>(int index, Func<DeserializerState, T> cons) => cons(new DeserializerState(Node?.Pointer(index) as StructNode));

        public ListDeserializer ReadList(int index) => new ListDeserializer(Node?.Pointer(index));
    }

    public class SerializerState
    {
        internal object Value;
        SerializerState parent;
        int slot;

        internal StructNode Node => (StructNode)Value;

        public static TS CreateForRpc<TS>() where TS : SerializerState, new() => new TS();

        /// <summary>Views the same storage as another type; an empty slot takes the new type's struct.</summary>
        public TS Rewrap<TS>() where TS : SerializerState, new()
        {
            var ts = new TS();
            ts.Attach(parent, slot);
            if (Value == null)
            {
                if (ts.Value != null) Set(ts.Value);
            }
            else
            {
                if (ts.Value is StructNode wanted) Node.Grow(wanted.Data.Length, wanted.Pointers.Length);
                ts.Value = Value;
            }
            return ts;
        }

        protected void SetStruct(ushort dataWordCount, ushort pointerCount)
        {
            if (Value is StructNode node) node.Grow(dataWordCount, pointerCount);
            else Set(new StructNode(dataWordCount, pointerCount));
        }

        internal void Set(object value)
        {
            Value = value;
            if (parent != null) parent.Node.Pointers[slot] = value;
        }

        void Attach(SerializerState parent, int slot)
        {
            this.parent = parent;
            this.slot = slot;
        }

        /// <summary>Gets the child at that slot, or creates it there.</summary>
        public T BuildPointer<T>(int index) where T : SerializerState, new()
        {
            var child = new T();
            var existing = Node.Pointers[index];
            if (existing == null)
            {
                if (child.Value != null) Node.Pointers[index] = child.Value;
            }
            else
            {
                if (child.Value is StructNode wanted && existing is StructNode node) node.Grow(wanted.Data.Length, wanted.Pointers.Length);
                child.Value = existing;
            }
            child.Attach(this, index);
            return child;
        }

        /// <summary>
        /// A null target clears the slot here, and allowCopy is ignored because the slot always
        /// shares the target's own value. In Capnp.Net.Runtime, Link throws on a null target, and
        /// it deep-copies a target from another message only when allowCopy is true.
        /// </summary>
        public void Link(int slot, SerializerState target, bool allowCopy = true)
        {
            Node.Pointers[slot] = target?.Value;
            target?.Attach(this, slot);
        }

        public void LinkObject<T>(int slot, T obj) => Node.Pointers[slot] = obj;

        public string ReadText(int index, string defaultText = null) => Node.Pointer(index) as string ?? defaultText;

        /// <summary>
        /// The defaultText argument is ignored here, so a null text leaves the slot empty. In
        /// Capnp.Net.Runtime, this method writes defaultText in place of a null text.
        /// </summary>
        public void WriteText(int index, string text, string defaultText = null) => Node.Pointers[index] = text;

        public T ReadCap<T>(int slot) where T : class => Capability.As<T>(Node.Pointer(slot));
    }

    public class DynamicSerializerState : SerializerState
    {
    }

    public class ListOfStructsSerializer<TS> : SerializerState where TS : SerializerState, new()
    {
        public void Init<T>(IReadOnlyList<T> items, Action<TS, T> init)
        {
            Set(items?.Select(item => { var element = new TS(); init(element, item); return element.Value; }).ToArray());
        }
    }

    public class ListOfPointersSerializer<TS> : ListOfStructsSerializer<TS> where TS : SerializerState, new()
    {
    }

    public class ListOfPrimitivesSerializer<T> : SerializerState
    {
        public void Init(IReadOnlyList<T> items) => Set(items?.ToArray());
    }

    public class ListOfTextSerializer : SerializerState
    {
        public void Init(IReadOnlyList<string> items) => Set(items?.Cast<object>().ToArray());
    }

    public static class CapnpSerializable
    {
        /// <summary>Makes T from the struct the state reads; null where the pointer was empty.</summary>
        public static T Create<T>(DeserializerState ctx) where T : class
        {
            if (ctx.Node == null) return null;
            var obj = Activator.CreateInstance<T>();
            ((ICapnpSerializable)obj).Deserialize(ctx);
            return obj;
        }
    }

    public static class ReadOnlyListExtensions
    {
        public static IReadOnlyList<TTo> ToReadOnlyList<TFrom, TTo>(this IReadOnlyList<TFrom> source, Func<TFrom, TTo> selector)
            => source.Select(selector).ToList();
    }

    /// <summary>Data fields at bit offsets, stored XOR their default so that an unset field reads as its default.</summary>
    public static class SerializerExtensions
    {
        public static int ReadDataInt(this DeserializerState d, ulong bitOffset, int defaultValue = 0) => (int)Read(d.Node, bitOffset, 32) ^ defaultValue;
        public static ushort ReadDataUShort(this DeserializerState d, ulong bitOffset, ushort defaultValue = 0) => (ushort)(Read(d.Node, bitOffset, 16) ^ defaultValue);
        public static ulong ReadDataULong(this DeserializerState d, ulong bitOffset, ulong defaultValue = 0) => Read(d.Node, bitOffset, 64) ^ defaultValue;

        public static int ReadDataInt(this SerializerState s, ulong bitOffset, int defaultValue = 0) => (int)Read(s.Node, bitOffset, 32) ^ defaultValue;
        public static ushort ReadDataUShort(this SerializerState s, ulong bitOffset, ushort defaultValue = 0) => (ushort)(Read(s.Node, bitOffset, 16) ^ defaultValue);
        public static ulong ReadDataULong(this SerializerState s, ulong bitOffset, ulong defaultValue = 0) => Read(s.Node, bitOffset, 64) ^ defaultValue;

        public static void WriteData(this SerializerState s, ulong bitOffset, int value, int defaultValue) => s.Node.SetBits(bitOffset, 32, (uint)(value ^ defaultValue));
        public static void WriteData(this SerializerState s, ulong bitOffset, ushort value, ushort defaultValue) => s.Node.SetBits(bitOffset, 16, (ushort)(value ^ defaultValue));
        public static void WriteData(this SerializerState s, ulong bitOffset, ulong value, ulong defaultValue) => s.Node.SetBits(bitOffset, 64, value ^ defaultValue);

        static ulong Read(StructNode node, ulong bitOffset, int width) => node?.Bits(bitOffset, width) ?? 0;
    }
}

namespace Capnp.ExtendedApi
{
    /// <summary>Reads a list of the tree; an empty pointer reads as an empty list.</summary>
    public class ListDeserializer
    {
        readonly object list;

        internal ListDeserializer(object list) { this.list = list; }

        object[] Items => list as object[] ?? Array.Empty<object>();

        public IReadOnlyList<byte> CastByte() => list as byte[] ?? Array.Empty<byte>();

        public IReadOnlyList<IReadOnlyList<byte>> CastData() => Items.Select(item => (IReadOnlyList<byte>)(item as byte[] ?? Array.Empty<byte>())).ToList();

        public IReadOnlyList<string> CastText() => Items.Cast<string>().ToList();

        public IReadOnlyList<T> Cast<T>(Func<DeserializerState, T> cons) => Items.Select(item => cons(new DeserializerState(item as StructNode))).ToList();
    }
}
