/*
 * Maps a role, which carries only a name, between a Role object and its wire struct of no data
 * words and one text pointer. Deserialize copies the name through READER, and serialize writes it
 * through WRITER into the same slot 0.
 */
namespace FabAccessAPI.Schema {
  using System;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
  [Capnp.TypeId(15364804245171751725UL)]
  public class Role : Capnp.ICapnpSerializable {
    public const UInt64 typeId = 15364804245171751725UL;
    void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
    {
      var reader = READER.create(arg_);
      Name = reader.Name;
      applyDefaults();
    }

    public void serialize(WRITER writer) {
      // The name goes to pointer slot 0, the slot READER.Name reads, so the two must change
      // together.
      writer.Name = this.Name;
    }

    void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_) {
      serialize(arg_.Rewrap<WRITER>());
    }

    public void applyDefaults() {
    }

    public string Name { get; set; }

    public struct READER {
      readonly Capnp.DeserializerState ctx;
      public READER(Capnp.DeserializerState ctx) => this.ctx = ctx;
      public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
      public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
      public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      public string Name => ctx.ReadText(0);
    }

    public class WRITER : Capnp.SerializerState {
      public WRITER() {
        SetStruct(0, 1);
      }
      public string Name {
        get => ReadText(0);
        set => WriteText(0, value);
      }
    }
  }
}
