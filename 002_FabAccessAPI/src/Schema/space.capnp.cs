/*
 * Maps a space, made of an id, a name and a free-text info field, between a Space object and a
 * wire struct with three pointer slots: 0 for the UUID struct, 1 for the name and 2 for the info
 * text. Deserialize reads all three through READER and converts the id into a UUID object, and
 * serialize writes them back into the same slots.
 */
namespace FabAccessAPI.Schema {
  using System;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
  [Capnp.TypeId(11412009760923891570UL)]
  public class Space : Capnp.ICapnpSerializable {
    public const UInt64 typeId = 11412009760923891570UL;
    void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
    {
      var reader = READER.create(arg_);
      Id = Capnp.CapnpSerializable.Create<Schema.UUID>(reader.Id);
      Name = reader.Name;
      Info = reader.Info;
      applyDefaults();
    }

    public void serialize(WRITER writer) {
      // When Id is null, the whole call is skipped, including the writer.Id getter that builds the
      // pointer, so slot 0 stays unset.
      Id?.serialize(writer.Id);
      writer.Name = this.Name;
      writer.Info = this.Info;
    }

    void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_) {
      serialize(arg_.Rewrap<WRITER>());
    }

    public void applyDefaults() {
    }

    public UUID Id { get; set; }
    public string Name { get; set; }
    public string Info { get; set; }

    public struct READER {
      readonly Capnp.DeserializerState ctx;
      public READER(Capnp.DeserializerState ctx) => this.ctx = ctx;
      public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
      public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
      public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      public UUID.READER Id => ctx.ReadStruct(0, UUID.READER.create);
      public string Name => ctx.ReadText(1);
      public string Info => ctx.ReadText(2);
    }

    public class WRITER : Capnp.SerializerState {
      public WRITER() {
        SetStruct(0, 3);
      }
      public UUID.WRITER Id {
        get => BuildPointer<UUID.WRITER>(0);
        set => Link(0, value);
      }
      public string Name {
        get => ReadText(1);
        set => WriteText(1, value);
      }
      public string Info {
        get => ReadText(2);
        set => WriteText(2, value);
      }
    }
  }
}
