using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using Capnp;
using Capnp.Rpc;

namespace FabAccessAPI.Schema {
public partial class Machine : Capnp.ICapnpSerializable {
  public static partial class ProdInterface {
    public partial class Result_ProdWithData : Capnp.ICapnpSerializable {
      public partial struct READER {
        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }
  }

  [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(11643601333173412375UL)]
  public class TakeoverInterface_Proxy : Capnp.Rpc.Proxy, ITakeoverInterface, System.IDisposable {
    public async Task Accept(CancellationToken cancellationToken_ = default) {
        var s_ = SerializerState.CreateForRpc<TakeoverInterface.Params_Accept.WRITER>();
        new TakeoverInterface.Params_Accept()?.serialize(s_);
        using(var ctx_ = await Call(11643601333173412375UL, 0, s_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned) {
          var reader_ = CapnpSerializable.Create<TakeoverInterface.Result_Accept>(ctx_);
        }
      }

    public async Task Reject(CancellationToken cancellationToken_ = default) {
        var s_ = SerializerState.CreateForRpc<TakeoverInterface.Params_Reject.WRITER>();
        new TakeoverInterface.Params_Reject()?.serialize(s_);
        using(var ctx_ = await Call(11643601333173412375UL, 1, s_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned) {
          var reader_ = CapnpSerializable.Create<TakeoverInterface.Result_Reject>(ctx_);
        }
      }
  }

  [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(11643601333173412375UL)]
  public class TakeoverInterface_Skeleton : Capnp.Rpc.Skeleton<ITakeoverInterface> {
    public TakeoverInterface_Skeleton() {
      SetMethodTable(
        Accept,
        Reject);
    }

    public override ulong InterfaceId => 11643601333173412375UL;

    private async Task<Capnp.Rpc.AnswerOrCounterquestion> Accept(Capnp.DeserializerState d_, CancellationToken cancellationToken_) {
      using(d_) {
        await Impl.Accept(cancellationToken_);
        return SerializerState.CreateForRpc<TakeoverInterface.Result_Accept.WRITER>();
      }
    }

    private async Task<Capnp.Rpc.AnswerOrCounterquestion> Reject(Capnp.DeserializerState d_, CancellationToken cancellationToken_) {
      using(d_) {
        await Impl.Reject(cancellationToken_);
        return SerializerState.CreateForRpc<TakeoverInterface.Result_Reject.WRITER>();
      }
    }
  }

  public static class TakeoverInterface {
    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(17253796215789038068UL)]
    public class Params_Accept : Capnp.ICapnpSerializable {
      public const ulong typeId = 17253796215789038068UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }

    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(14907624934053813044UL)]
    public class Result_Accept : Capnp.ICapnpSerializable {
      public const ulong typeId = 14907624934053813044UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }

    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(12555879184427858289UL)]
    public class Params_Reject : Capnp.ICapnpSerializable {
      public const ulong typeId = 12555879184427858289UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }

    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(17109024989825335206UL)]
    public class Result_Reject : Capnp.ICapnpSerializable {
      public const ulong typeId = 17109024989825335206UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }
  }

  [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(9378262022179887732UL)]
  public class CheckInterface_Proxy : Capnp.Rpc.Proxy, ICheckInterface, System.IDisposable {
    public async Task Check(CancellationToken cancellationToken_ = default) {
        var s_ = SerializerState.CreateForRpc<CheckInterface.Params_Check.WRITER>();
        new CheckInterface.Params_Check()?.serialize(s_);
        using(var ctx_ = await Call(9378262022179887732UL, 0, s_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned) {
          var reader_ = CapnpSerializable.Create<CheckInterface.Result_Check>(ctx_);
        }
      }

    public async Task Reject(CancellationToken cancellationToken_ = default) {
        var s_ = SerializerState.CreateForRpc<CheckInterface.Params_Reject.WRITER>();
        new CheckInterface.Params_Reject()?.serialize(s_);
        using(var ctx_ = await Call(9378262022179887732UL, 1, s_.Rewrap<DynamicSerializerState>(), false, cancellationToken_).WhenReturned) {
          var reader_ = CapnpSerializable.Create<CheckInterface.Result_Reject>(ctx_);
        }
      }
  }

  [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(9378262022179887732UL)]
  public class CheckInterface_Skeleton : Capnp.Rpc.Skeleton<ICheckInterface> {
    public CheckInterface_Skeleton() {
      SetMethodTable(
        Check,
        Reject);
    }

    public override ulong InterfaceId => 9378262022179887732UL;

    private async Task<Capnp.Rpc.AnswerOrCounterquestion> Check(Capnp.DeserializerState d_, CancellationToken cancellationToken_) {
      using(d_) {
        await Impl.Check(cancellationToken_);
        return SerializerState.CreateForRpc<CheckInterface.Result_Check.WRITER>();
      }
    }

    private async Task<Capnp.Rpc.AnswerOrCounterquestion> Reject(Capnp.DeserializerState d_, CancellationToken cancellationToken_) {
      using(d_) {
        await Impl.Reject(cancellationToken_);
        return SerializerState.CreateForRpc<CheckInterface.Result_Reject.WRITER>();
      }
    }
  }

  public static partial class CheckInterface {
    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(17316535373384527588UL)]
    public class Params_Check : Capnp.ICapnpSerializable {
      public const ulong typeId = 17316535373384527588UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }

    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(9751687492174263644UL)]
    public class Result_Check : Capnp.ICapnpSerializable {
      public const ulong typeId = 9751687492174263644UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }

    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(11264604009760947097UL)]
    public class Params_Reject : Capnp.ICapnpSerializable {
      public const ulong typeId = 11264604009760947097UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }

        public static READER create(DeserializerState ctx) => new READER(ctx);

        public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
        public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
      }

      public class WRITER : Capnp.SerializerState {
        public WRITER() {
          SetStruct(0, 0);
        }
      }
    }

    [GeneratedCode("capnpc-csharp", "1.3.0.0"), Capnp.TypeId(17740463710325833195UL)]
    public partial class Result_Reject : Capnp.ICapnpSerializable {
      public const ulong typeId = 17740463710325833195UL;
      void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_) {
        var reader = READER.create(arg_);
        applyDefaults();
      }

      public void serialize(WRITER writer) {
      }

      void Capnp.ICapnpSerializable.Serialize(SerializerState arg_) {
        serialize(arg_.Rewrap<WRITER>());
      }

      public void applyDefaults() {
      }

      public partial struct READER {
        readonly Capnp.DeserializerState ctx;
        public READER(DeserializerState ctx) {
          this.ctx = ctx;
        }
      }
    }
  }
}
}
