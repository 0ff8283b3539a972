/*
 * Declares an empty Cap'n Proto RPC interface in PermissionSystem; its attributes name its type id
 * and the proxy and skeleton classes calls use.
 */
namespace FabAccessAPI.Schema {
  using System;

  public partial class PermissionSystem : Capnp.ICapnpSerializable {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp","1.3.0.0")]
    [Capnp.TypeId(18242969959515445222UL)]
    [Capnp.Rpc.Proxy(typeof(ManageInterface_Proxy))]
    [Capnp.Rpc.Skeleton(typeof(ManageInterface_Skeleton))]
    public interface IManageInterface : System.IDisposable {
    }
  }
}
