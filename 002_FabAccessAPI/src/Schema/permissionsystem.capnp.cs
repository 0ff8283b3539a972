/*
 * Defines the wire form of a permission-system object that carries two capabilities, an info
 * interface and a manage interface, plus the call plumbing for the info interface's single method,
 * which returns the list of roles. A client calls GetRoleList on InfoInterface_Proxy, which sends
 * an empty Params_GetRoleList with method ordinal 0. On the server, InfoInterface_Skeleton
 * dispatches ordinal 0 to the implementation and serializes the returned list into
 * Result_GetRoleList, which the proxy turns back into Role objects. Each struct class pairs a
 * mutable object with a READER view over received data and a WRITER that builds outgoing data. The
 * pointer slot numbers used in READER and WRITER must agree.
 */
namespace FabAccessAPI.Schema {
  using System;
  using Capnp;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
  [Capnp.TypeId(14626548483476163643UL)]
  public partial class PermissionSystem : Capnp.ICapnpSerializable {
    public const UInt64 typeId = 14626548483476163643UL;
    /// <summary>
    /// Copies both capabilities out of the received message into the properties, then runs
    /// applyDefaults, which has nothing to fill for this struct.
    /// </summary>
    void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
    {
      var reader = READER.create(arg_);
      Info = reader.Info;
      Manage = reader.Manage;
      applyDefaults();
    }

    /// <summary>
    /// Writes the two capabilities into their pointer slots; the WRITER's constructor has already
    /// laid out the struct as 0 data words and 2 pointers.
    /// </summary>
    public void serialize(WRITER writer) {
      writer.Info = this.Info;
      writer.Manage = this.Manage;
    }

    /// <summary>
    /// Reinterprets the generic serializer state as this struct's WRITER so the typed serialize can
    /// fill it.
    /// </summary>
    void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_) {
      serialize(arg_.Rewrap<WRITER>());
    }

    public void applyDefaults() {
    }

    public IInfoInterface Info { get; set; }
    public IManageInterface Manage { get; set; }

    public struct READER {
      readonly Capnp.DeserializerState ctx;
      public READER(Capnp.DeserializerState ctx) => this.ctx = ctx;
      public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
      public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
      public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      /// <summary>
      /// Slot 0 holds Info and slot 1 holds Manage; these indexes must match the WRITER's
      /// LinkObject calls, or the two capabilities would be swapped.
      /// </summary>
      public IInfoInterface Info => ctx.ReadCap<IInfoInterface>(0);
      public IManageInterface Manage => ctx.ReadCap<IManageInterface>(1);
    }

    public class WRITER : Capnp.SerializerState {
      public WRITER() {
        // Allocates the struct with no data words and two pointer slots, one per capability.
        SetStruct(0, 2);
      }
      public IInfoInterface Info {
        get => ReadCap<IInfoInterface>(0);
        set => LinkObject(0, value);
      }
      public IManageInterface Manage {
        get => ReadCap<IManageInterface>(1);
        set => LinkObject(1, value);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
    [Capnp.TypeId(16138506946313299003UL)]
    public class InfoInterface_Proxy : Capnp.Rpc.Proxy, IInfoInterface {
      /// <summary>
      /// Sends the call and awaits the answer, then deserializes the result into Role objects
      /// inside the using block, so the list is built before the response message is disposed.
      /// </summary>
      public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<Role>> GetRoleList(System.Threading.CancellationToken cancellationToken_ = default)
      {
        var s_ = Capnp.SerializerState.CreateForRpc<Schema.PermissionSystem.InfoInterface.Params_GetRoleList.WRITER>();
        (new Schema.PermissionSystem.InfoInterface.Params_GetRoleList()).serialize(s_);
        // Ordinal 0 is GetRoleList's position in the skeleton's method table, and together with
        // the interface id it selects the handler on the remote side.
        using (var response_ = await Call(16138506946313299003UL, 0, s_.Rewrap<Capnp.DynamicSerializerState>(), false, cancellationToken_).WhenReturned)
        {
          return Capnp.CapnpSerializable.Create<Schema.PermissionSystem.InfoInterface.Result_GetRoleList>(response_).Role_list;
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
    [Capnp.TypeId(16138506946313299003UL)]
    public class InfoInterface_Skeleton : Capnp.Rpc.Skeleton<IInfoInterface> {
      public InfoInterface_Skeleton() :
        base() {
        // Array position is the method ordinal, so GetRoleList at index 0 answers calls the proxy
        // sends with ordinal 0; reordering this array would route calls to the wrong handler.
        SetMethodTable(new Func<Capnp.DeserializerState, System.Threading.CancellationToken, System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion>>[] {this.GetRoleList});
      }

      public override UInt64 InterfaceId => 16138506946313299003UL;

      /// <summary>
      /// The parameters carry no fields, so d_ is only disposed. The implementation's task goes to
      /// MaybeTailCall with a lambda that, once a list is available, wraps it in a new
      /// Result_GetRoleList message as the answer.
      /// </summary>
      System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> GetRoleList(Capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_) {
        using (d_) {
          return Capnp.Rpc.Impatient.MaybeTailCall(Impl.GetRoleList(cancellationToken_), role_list => {
            var s_ = Capnp.SerializerState.CreateForRpc<Schema.PermissionSystem.InfoInterface.Result_GetRoleList.WRITER>();
            (new Schema.PermissionSystem.InfoInterface.Result_GetRoleList { Role_list = role_list }).serialize(s_);
            return s_;
          });
        }
      }
    }
    public static class InfoInterface {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
      [Capnp.TypeId(15399490544624847003UL)]
      public class Params_GetRoleList : Capnp.ICapnpSerializable {
        public const UInt64 typeId = 15399490544624847003UL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
          var reader = READER.create(arg_);
          applyDefaults();
        }

        public void serialize(WRITER writer) {
        }

        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_) {
          serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults() {
        }

        public struct READER {
          readonly Capnp.DeserializerState ctx;
          public READER(Capnp.DeserializerState ctx) => this.ctx = ctx;
          public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
          public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
          public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
        }

        public class WRITER : Capnp.SerializerState {
          public WRITER() {
            // Empty struct with no data words and no pointers, because the call takes no
            // arguments.
            SetStruct(0, 0);
          }
        }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
      [Capnp.TypeId(14197202060779018930UL)]
      public class Result_GetRoleList : Capnp.ICapnpSerializable {
        public const UInt64 typeId = 14197202060779018930UL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
          var reader = READER.create(arg_);
          // A missing list stays null rather than becoming empty; otherwise each element becomes a
          // Role object through its own Deserialize.
          Role_list = reader.Role_list?.ToReadOnlyList(_s1 => Capnp.CapnpSerializable.Create<Schema.Role>(_s1));
          applyDefaults();
        }

        public void serialize(WRITER writer) {
          // Builds a list of Role structs in pointer slot 0, one entry per element; for a null
          // element, ?. skips serialize and leaves that entry at its defaults.
          writer.Role_list.Init(this.Role_list, (_s1, _v1) => { _v1?.serialize(_s1); });
        }

        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_) {
          serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults() {
        }

        public System.Collections.Generic.IReadOnlyList<Role> Role_list { get; set; }

        public struct READER {
          readonly Capnp.DeserializerState ctx;
          public READER(Capnp.DeserializerState ctx) => this.ctx = ctx;
          public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
          public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
          public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
          /// <summary>
          /// Wraps each element of the list in slot 0 as a Role.READER; the result is null when
          /// ReadList returns null.
          /// </summary>
          public System.Collections.Generic.IReadOnlyList<Role.READER> Role_list => ctx.ReadList(0)?.Cast<Role.READER>(Role.READER.create);
        }

        public class WRITER : Capnp.SerializerState {
          public WRITER() {
            SetStruct(0, 1);
          }
          public Capnp.ListOfStructsSerializer<Schema.Role.WRITER> Role_list {
            // Reading this property builds the list pointer in slot 0, which Init then fills.
            get => BuildPointer<Capnp.ListOfStructsSerializer<Schema.Role.WRITER>>(0);
            set => Link(0, value);
          }
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
    [Capnp.TypeId(18242969959515445222UL)]
    public class ManageInterface_Proxy : Capnp.Rpc.Proxy, IManageInterface {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
    [Capnp.TypeId(18242969959515445222UL)]
    public class ManageInterface_Skeleton : Capnp.Rpc.Skeleton<IManageInterface> {
      public ManageInterface_Skeleton() :
        base() {
        SetMethodTable(new Func<Capnp.DeserializerState, System.Threading.CancellationToken, System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion>>[] {});
      }

      public override UInt64 InterfaceId => 18242969959515445222UL;

    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
    [Capnp.TypeId(16138506946313299003UL)]
    [Capnp.Rpc.Proxy(typeof(InfoInterface_Proxy))]
    [Capnp.Rpc.Skeleton(typeof(InfoInterface_Skeleton))]
    public interface IInfoInterface : System.IDisposable {
      System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<Role>> GetRoleList(System.Threading.CancellationToken cancellationToken_ = default);
    }
  }
}
