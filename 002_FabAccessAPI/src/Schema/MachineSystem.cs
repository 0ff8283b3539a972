namespace FabAccessAPI.Schema
{
  using Capnp;
  using System.Collections.Generic;
  using System.Threading;
  using System.Threading.Tasks;
  using System;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
  [Capnp.TypeId(0x877190C7E487DDB6UL)]
  public class MachineSystem : Capnp.ICapnpSerializable
  {
    public const UInt64 typeId = 0x877190C7E487DDB6UL;
    void Capnp.ICapnpSerializable.Deserialize(DeserializerState arg_)
    {
      var reader = READER.create(arg_);
      Info = reader.Info;
      applyDefaults();
    }

    public void serialize(WRITER writer)
    {
      writer.Info = Info;
    }

    void ICapnpSerializable.Serialize(SerializerState arg_)
    {
      serialize(arg_.Rewrap<WRITER>());
    }

    public void applyDefaults()
    {
    }

    public IInfoInterface Info { get; set; }

    public struct READER
    {
      private readonly DeserializerState ctx;
      public READER(DeserializerState ctx) { this.ctx = ctx; }
      public static READER create(DeserializerState ctx) => new READER(ctx);
      public static implicit operator DeserializerState(READER reader) => reader.ctx;
      public static implicit operator READER(DeserializerState ctx) => new READER(ctx);
      public IInfoInterface Info => ctx.ReadCap<IInfoInterface>(0);
    }

    public class WRITER : SerializerState
    {
      public WRITER()
      {
        SetStruct(0, 1);
      }
      public IInfoInterface Info
      {
        get => ReadCap<IInfoInterface>(0);
        set => LinkObject(0, value);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(0xF8A1A0CE79E3A4AEUL)]
    [Capnp.Rpc.Proxy(typeof(InfoInterface_Proxy))]
    [Capnp.Rpc.Skeleton(typeof(InfoInterface_Skeleton))]
    public interface IInfoInterface : IDisposable
    {
      Task<IReadOnlyList<Machine>> GetMachineList(CancellationToken cancellationToken_ = default(CancellationToken));
      Task<Optional<Machine>> GetMachine(string id, CancellationToken cancellationToken_ = default(CancellationToken));
      Task<Optional<Machine>> GetMachineURN(string urn, CancellationToken cancellationToken_ = default(CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(0xF8A1A0CE79E3A4AEUL)]
    public class InfoInterface_Proxy : Capnp.Rpc.Proxy, IInfoInterface
    {
      public Task<IReadOnlyList<Machine>> GetMachineList(CancellationToken cancellationToken_ = default(CancellationToken))
      {
        var in_ = Capnp.SerializerState.CreateForRpc<InfoInterface.Params_GetMachineList.WRITER>();
        new InfoInterface.Params_GetMachineList().serialize(in_);
        return Capnp.Rpc.Impatient.MakePipelineAware<IReadOnlyList<Machine>>(Call(0xF8A1A0CE79E3A4AEUL, 0, in_.Rewrap<Capnp.DynamicSerializerState>(), cancellationToken_: cancellationToken_),
          d_ => { using (d_) { return Capnp.CapnpSerializable.Create<InfoInterface.Result_GetMachineList>(d_).Machine_list; } });
      }

      public Task<Optional<Machine>> GetMachine(string id, CancellationToken cancellationToken_ = default(CancellationToken))
      {
        var in_ = Capnp.SerializerState.CreateForRpc<InfoInterface.Params_GetMachine.WRITER>();
        (new InfoInterface.Params_GetMachine() { Id = id})?.serialize(in_);
        return Capnp.Rpc.Impatient.MakePipelineAware<Optional<Machine>>(Call(0xF8A1A0CE79E3A4AEUL, 1, in_.Rewrap<Capnp.DynamicSerializerState>(), cancellationToken_: cancellationToken_),
          d_ => { using (d_) { return Capnp.CapnpSerializable.Create<Optional<Machine>>(d_); } });
      }

      public Task<Optional<Machine>> GetMachineURN(string urn, CancellationToken cancellationToken_ = default(CancellationToken))
      {
        var in_ = Capnp.SerializerState.CreateForRpc<InfoInterface.Params_GetMachineURN.WRITER>();
        (new InfoInterface.Params_GetMachineURN() { Urn = urn})?.serialize(in_);
        return Capnp.Rpc.Impatient.MakePipelineAware<Optional<Machine>>(Call(0xF8A1A0CE79E3A4AEUL, 2, in_.Rewrap<Capnp.DynamicSerializerState>(), cancellationToken_: cancellationToken_),
          d_ => { using (d_) { return Capnp.CapnpSerializable.Create<Optional<Machine>>(d_); } });
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeId(0xF8A1A0CE79E3A4AEUL)]
    public class InfoInterface_Skeleton : Capnp.Rpc.Skeleton<IInfoInterface>
    {
      public InfoInterface_Skeleton()
      {
        SetMethodTable(
          GetMachineList,
          GetMachine,
          GetMachineURN);
      }

      public override UInt64 InterfaceId => 0xF8A1A0CE79E3A4AEUL;

      private Task<Capnp.Rpc.AnswerOrCounterquestion> GetMachineList(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
      {
        using (d_)
        {
          return Capnp.Rpc.Impatient.MaybeTailCall<IReadOnlyList<Machine>>(Impl.GetMachineList(cancellationToken_),
            (machine_list) =>
            {
              var results = Capnp.SerializerState.CreateForRpc<InfoInterface.Result_GetMachineList.WRITER>();
              new InfoInterface.Result_GetMachineList() { Machine_list = machine_list }.serialize(results);
              return results;
            });
        }
      }

      private Task<Capnp.Rpc.AnswerOrCounterquestion> GetMachine(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
      {
        using (d_)
        {
          var in_ = Capnp.CapnpSerializable.Create<InfoInterface.Params_GetMachine>(d_);
          return Capnp.Rpc.Impatient.MaybeTailCall<Optional<Machine>>(Impl.GetMachine(in_.Id, cancellationToken_),
            r_ =>
            {
              var results = Capnp.SerializerState.CreateForRpc<Optional<Machine>.WRITER>();
              r_.serialize(results);
              return results;
            });
        }
      }

      private Task<Capnp.Rpc.AnswerOrCounterquestion> GetMachineURN(Capnp.DeserializerState d_, CancellationToken cancellationToken_)
      {
        using (d_)
        {
          var in_ = Capnp.CapnpSerializable.Create<InfoInterface.Params_GetMachineURN>(d_);
          return Capnp.Rpc.Impatient.MaybeTailCall<Optional<Machine>>(Impl.GetMachineURN(in_.Urn, cancellationToken_),
            r_ =>
            {
              var results = Capnp.SerializerState.CreateForRpc<Optional<Machine>.WRITER>();
              r_.serialize(results);
              return results;
            });
        }
      }
    }
    public static class InfoInterface
    {
      [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
      [Capnp.TypeId(0xAE725A44381CCB81UL)]
      public class Params_GetMachineList : Capnp.ICapnpSerializable
      {
        public const UInt64 typeId = 0xAE725A44381CCB81UL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
          var reader = READER.create(arg_);
          applyDefaults();
        }

        public void serialize(WRITER writer)
        {
        }

        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
        {
          serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }

        public struct READER
        {
          private readonly Capnp.DeserializerState ctx;
          public READER(Capnp.DeserializerState ctx) { this.ctx = ctx; }
          public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
          public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
          public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
        }
        public class WRITER : Capnp.SerializerState
        {
          public WRITER()
          {
            SetStruct(0, 0);
          }
        }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
      [Capnp.TypeId(0x99643FC140C0B2C1UL)]
      public class Result_GetMachineList : Capnp.ICapnpSerializable
      {
        public const UInt64 typeId = 0x99643FC140C0B2C1UL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
          var reader = READER.create(arg_);
          Machine_list = reader.Machine_list?.ToReadOnlyList(_s1 => Capnp.CapnpSerializable.Create<Machine>(_s1));
          applyDefaults();
        }

        public void serialize(WRITER writer)
        {
          writer.Machine_list.Init(Machine_list, (_s1, _v1) => _v1?.serialize(_s1));
        }

        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
        {
          serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }

        public IReadOnlyList<Machine> Machine_list { get; set; }

        public struct READER
        {
          private readonly Capnp.DeserializerState ctx;
          public READER(Capnp.DeserializerState ctx) { this.ctx = ctx; }
          public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
          public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
          public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
          public IReadOnlyList<Machine.READER> Machine_list => ctx.ReadList(0).Cast<Machine.READER>(Machine.READER.create);
        }

        public class WRITER : Capnp.SerializerState
        {
          public WRITER()
          {
            SetStruct(0, 1);
          }
          public Capnp.ListOfStructsSerializer<Machine.WRITER> Machine_list
          {
            get => BuildPointer<Capnp.ListOfStructsSerializer<Machine.WRITER>>(0);
            set => Link(0, value);
          }
        }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
      [Capnp.TypeId(0xE3155A0609F44BEDUL)]
      public class Params_GetMachine : Capnp.ICapnpSerializable
      {
        public const UInt64 typeId = 0xE3155A0609F44BEDUL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
          var reader = READER.create(arg_);
          Id = reader.Id;
          applyDefaults();
        }

        public void serialize(WRITER writer)
        {
          writer.Id = Id;
        }

        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
        {
          serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }

        public String Id { get; set; }

        public struct READER
        {
          private readonly Capnp.DeserializerState ctx;
          public READER(Capnp.DeserializerState ctx) { this.ctx = ctx; }
          public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
          public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
          public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
          public String Id => ctx.ReadText(0);
        }

        public class WRITER : Capnp.SerializerState
        {
          public WRITER()
          {
            SetStruct(0, 1);
          }
          public String Id
          {
            get => ReadText(0);
            set => WriteText(0, value);
          }
        }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("capnpc-csharp", "1.3.0.0")]
      [Capnp.TypeId(0xEB9DC2E7896351AAUL)]
      public class Params_GetMachineURN : Capnp.ICapnpSerializable
      {
        public const UInt64 typeId = 0xEB9DC2E7896351AAUL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
          var reader = READER.create(arg_);
          Urn = reader.Urn;
          applyDefaults();
        }

        public void serialize(WRITER writer)
        {
          writer.Urn = Urn;
        }

        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
        {
          serialize(arg_.Rewrap<WRITER>());
        }

        public void applyDefaults()
        {
        }

        public String Urn { get; set; }

        public struct READER
        {
          private readonly Capnp.DeserializerState ctx;
          public READER(Capnp.DeserializerState ctx) { this.ctx = ctx; }
          public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);
          public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
          public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
          public String Urn => ctx.ReadText(0);
        }

        public class WRITER : Capnp.SerializerState
        {
          public WRITER()
          {
            SetStruct(0, 1);
          }
          public String Urn
          {
            get => ReadText(0);
            set => WriteText(0, value);
          }
        }
      }
    }
  }
  public static class PipeliningSupportExtensions_machinesystem
  {
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Prodable = new Capnp.Rpc.MemberAccessPath(0, 15);
    public static Machine.IProdInterface Just_Prodable(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Prodable;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.IProdInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Prodable, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Admin = new Capnp.Rpc.MemberAccessPath(0, 11);
    public static Machine.IAdminInterface Just_Admin(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Admin;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.IAdminInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Admin, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Manage = new Capnp.Rpc.MemberAccessPath(0, 10);
    public static Machine.IManageInterface Just_Manage(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Manage;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.IManageInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Manage, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Check = new Capnp.Rpc.MemberAccessPath(0, 9);
    public static Machine.ICheckInterface Just_Check(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Check;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.ICheckInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Check, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Takeover = new Capnp.Rpc.MemberAccessPath(0, 8);
    public static Machine.ITakeoverInterface Just_Takeover(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Takeover;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.ITakeoverInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Takeover, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Inuse = new Capnp.Rpc.MemberAccessPath(0, 7);
    public static Machine.IInUseInterface Just_Inuse(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Inuse;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.IInUseInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Inuse, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Use = new Capnp.Rpc.MemberAccessPath(0, 6);
    public static Machine.IUseInterface Just_Use(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Use;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.IUseInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Use, AwaitProxy()));
    }
    private static readonly Capnp.Rpc.MemberAccessPath Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Info = new Capnp.Rpc.MemberAccessPath(0, 5);
    public static Machine.IInfoInterface Just_Info(this Task<Optional<Machine>> task)
    {
      async Task<IDisposable> AwaitProxy() => (await task).Just?.Info;
      return Capnp.Rpc.CapabilityReflection.CreateProxy<Machine.IInfoInterface>(Capnp.Rpc.Impatient.Access(task, Path_FabAccessAPI_Schema_MachineSystem_Info_getMachine_Just_Info, AwaitProxy()));
    }
  }
}
