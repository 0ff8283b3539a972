using pp = global::Capnp.Pipeline;
using capnp = global::Capnp;
using Capnp;
using System;
using System.CodeDom.Compiler;

#pragma warning disable CS1591

namespace FabAccessAPI.Schema
{
    [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
    [Capnp.TypeIdAttribute(14990334239690179004UL)]
    public class User : Capnp.ICapnpSerializable
    {
        public const UInt64 typeId = 14990334239690179004UL;
        void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
        {
            var reader = READER.create(arg_);
            Id = Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.UUID>(reader.Id);
            Username = reader.Username;
            Space = Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.Space>(reader.Space);
            Info = reader.Info;
            Manage = reader.Manage;
            Admin = reader.Admin;
            CardDESFireEV2 = reader.CardDESFireEV2;
            applyDefaults();
        }

        public void serialize(WRITER writer)
        {
            Id?.serialize(writer.Id);
            writer.Username = this.Username;
            {
                var value = this.Space;
                value?.serialize(writer.Space);
            }

            writer.Info = this.Info;
            writer.Manage = this.Manage;
            writer.Admin = this.Admin;
            writer.CardDESFireEV2 = this.CardDESFireEV2;
        }
        void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
        {
            serialize(arg_.Rewrap<WRITER>());
        }
        public void applyDefaults()
        {
        }

        public FabAccessAPI.Schema.UUID Id
        {
            get;
            set;
        }
        public string Username
        {
            get;
            set;
        }
        public FabAccessAPI.Schema.Space Space
        {
            get;
            set;
        }
        public User.IInfoInterface Info
        {
            get;
            set;
        }
        public User.IManageInterface Manage
        {
            get;
            set;
        }
        public User.IAdminInterface Admin
        {
            get;
            set;
        }
        public User.ICardDESFireInterface CardDESFireEV2
        {
            get;
            set;
        }

        public struct READER
        {
            private readonly Capnp.DeserializerState ctx;
            public READER(Capnp.DeserializerState ctx)
            {
                this.ctx = ctx;
            }

            public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

            public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
            public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
            public FabAccessAPI.Schema.UUID.READER Id => ctx.ReadStruct(0, FabAccessAPI.Schema.UUID.READER.create);
            public string Username => ctx.ReadText(1);
            public FabAccessAPI.Schema.Space.READER Space => ctx.ReadStruct(2, FabAccessAPI.Schema.Space.READER.create);
            public User.IInfoInterface Info => ctx.ReadCap<User.IInfoInterface>(3);
            public User.IManageInterface Manage => ctx.ReadCap<User.IManageInterface>(4);
            public User.IAdminInterface Admin => ctx.ReadCap<User.IAdminInterface>(5);
            public User.ICardDESFireInterface CardDESFireEV2 => ctx.ReadCap<User.ICardDESFireInterface>(6);
        }

        public class WRITER : Capnp.SerializerState
        {
            public WRITER()
            {
                SetStruct(0, 7);
            }

            public FabAccessAPI.Schema.UUID.WRITER Id { get => BuildPointer<FabAccessAPI.Schema.UUID.WRITER>(0); set => Link(0, value, true); }
            public string Username { get => ReadText(1); set => WriteText(1, value); }
            public FabAccessAPI.Schema.Space.WRITER Space { get => BuildPointer<FabAccessAPI.Schema.Space.WRITER>(2); set => Link(2, value, true); }
            public User.IInfoInterface Info { get => ReadCap<User.IInfoInterface>(3); set => LinkObject<User.IInfoInterface>(3, value); }
            public User.IManageInterface Manage { get => ReadCap<User.IManageInterface>(4); set => LinkObject<User.IManageInterface>(4, value); }
            public User.IAdminInterface Admin { get => ReadCap<User.IAdminInterface>(5); set => LinkObject<User.IAdminInterface>(5, value); }
            public User.ICardDESFireInterface CardDESFireEV2 { get => ReadCap<User.ICardDESFireInterface>(6); set => LinkObject<User.ICardDESFireInterface>(6, value); }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(12668317989126333163UL)]
        public class UserInfoExtended : Capnp.ICapnpSerializable
        {
            public const UInt64 typeId = 12668317989126333163UL;
            void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
            {
                var reader = READER.create(arg_);
                Id = Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.UUID>(reader.Id);
                Name = reader.Name;
                applyDefaults();
            }

            public void serialize(WRITER writer)
            {
                Id?.serialize(writer.Id);
                writer.Name = this.Name;
            }
            void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
            {
                serialize(arg_.Rewrap<WRITER>());
            }
            public void applyDefaults()
            {
            }

            public FabAccessAPI.Schema.UUID Id
            {
                get;
                set;
            }
            public string Name
            {
                get;
                set;
            }

            public struct READER
            {
                private readonly Capnp.DeserializerState ctx;
                public READER(Capnp.DeserializerState ctx)
                {
                    this.ctx = ctx;
                }

                public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                public FabAccessAPI.Schema.UUID.READER Id => ctx.ReadStruct(0, FabAccessAPI.Schema.UUID.READER.create);
                public string Name => ctx.ReadText(1);
            }

            public class WRITER : Capnp.SerializerState
            {
                public WRITER()
                {
                    SetStruct(0, 2);
                }

                public FabAccessAPI.Schema.UUID.WRITER Id { get => BuildPointer<FabAccessAPI.Schema.UUID.WRITER>(0); set => Link(0, value, true); }
                public string Name { get => ReadText(1); set => WriteText(1, value); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(16269713755528537201UL)]
        [Capnp.Rpc.Proxy(typeof(InfoInterface_Proxy))]
        [Capnp.Rpc.Skeleton(typeof(InfoInterface_Skeleton))]
        public interface IInfoInterface : global::System.IDisposable
        {
            System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<FabAccessAPI.Schema.Role>> ListRoles(System.Threading.CancellationToken cancellationToken_ = default);
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(16269713755528537201UL)]
        public class InfoInterface_Proxy : Capnp.Rpc.Proxy, IInfoInterface, System.IDisposable
        {
            public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<FabAccessAPI.Schema.Role>> ListRoles(System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.InfoInterface.Params_ListRoles.WRITER>();
                (new User.InfoInterface.Params_ListRoles())?.serialize(args_);
                using var response_ = await Call(16269713755528537201UL, 0, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.InfoInterface.Result_ListRoles>(response_);
                    return result.Roles;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(16269713755528537201UL)]
        public class InfoInterface_Skeleton : Capnp.Rpc.Skeleton<IInfoInterface>
        {
            public InfoInterface_Skeleton() :
                base()
            {
                this.SetMethodTable(
                    ListRoles);
            }

            public override UInt64 InterfaceId => 16269713755528537201UL;

            private System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> ListRoles(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                return Capnp.Rpc.Impatient.MaybeTailCall(Impl.ListRoles(cancellationToken_), (roles) =>
                {
                    var result_ = capnp.SerializerState.CreateForRpc<User.InfoInterface.Result_ListRoles.WRITER>();
                    (new User.InfoInterface.Result_ListRoles() { Roles = roles }).serialize(result_);
                    return result_;
                });
            }
        }

        public static class InfoInterface
        {
            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(13000332831862139268UL)]
            public class Params_ListRoles : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 13000332831862139268UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(12717126296421744082UL)]
            public class Result_ListRoles : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 12717126296421744082UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Roles = reader.Roles?.ToReadOnlyList(_s1 => Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.Role>(_s1));
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Roles.Init(Roles, (_s1, _v1) => { _v1?.serialize(_s1); });
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<FabAccessAPI.Schema.Role> Roles
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<FabAccessAPI.Schema.Role.READER> Roles => ctx.ReadList(0).Cast(FabAccessAPI.Schema.Role.READER.create);
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public Capnp.ListOfStructsSerializer<FabAccessAPI.Schema.Role.WRITER> Roles { get => BuildPointer<Capnp.ListOfStructsSerializer<FabAccessAPI.Schema.Role.WRITER>>(0); set => Link(0, value, true); }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(15614424066051612742UL)]
        [Capnp.Rpc.Proxy(typeof(ManageInterface_Proxy))]
        [Capnp.Rpc.Skeleton(typeof(ManageInterface_Skeleton))]
        public interface IManageInterface : global::System.IDisposable
        {
            System.Threading.Tasks.Task Pwd(string old_pwd, string new_pwd, System.Threading.CancellationToken cancellationToken_ = default);
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(15614424066051612742UL)]
        public class ManageInterface_Proxy : Capnp.Rpc.Proxy, IManageInterface, System.IDisposable
        {
            public async System.Threading.Tasks.Task Pwd(string old_pwd, string new_pwd, System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.ManageInterface.Params_Pwd.WRITER>();
                {
                    var s_ = new User.ManageInterface.Params_Pwd();
                    s_.Old_pwd = old_pwd;
                    s_.New_pwd = new_pwd;
                    s_?.serialize(args_);
                }

                using var response_ = await Call(15614424066051612742UL, 0, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.ManageInterface.Result_Pwd>(response_);
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(15614424066051612742UL)]
        public class ManageInterface_Skeleton : Capnp.Rpc.Skeleton<IManageInterface>
        {
            public ManageInterface_Skeleton() :
                base()
            {
                this.SetMethodTable(
                    Pwd);
            }

            public override UInt64 InterfaceId => 15614424066051612742UL;

            private async System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> Pwd(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                var param_ = Capnp.CapnpSerializable.Create<User.ManageInterface.Params_Pwd>(d_);
                await Impl.Pwd(param_.Old_pwd, param_.New_pwd, cancellationToken_);
                return capnp.SerializerState.CreateForRpc<User.ManageInterface.Result_Pwd.WRITER>();
            }
        }

        public static class ManageInterface
        {
            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(11748100012491371072UL)]
            public class Params_Pwd : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 11748100012491371072UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Old_pwd = reader.Old_pwd;
                    New_pwd = reader.New_pwd;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Old_pwd = this.Old_pwd;
                    writer.New_pwd = this.New_pwd;
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public string Old_pwd
                {
                    get;
                    set;
                }
                public string New_pwd
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public string Old_pwd => ctx.ReadText(0);
                    public string New_pwd => ctx.ReadText(1);
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 2);
                    }

                    public string Old_pwd { get => ReadText(0); set => WriteText(0, value); }
                    public string New_pwd { get => ReadText(1); set => WriteText(1, value); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(12807398669184030373UL)]
            public class Result_Pwd : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 12807398669184030373UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(9701101590220659682UL)]
        [Capnp.Rpc.Proxy(typeof(AdminInterface_Proxy))]
        [Capnp.Rpc.Skeleton(typeof(AdminInterface_Skeleton))]
        public interface IAdminInterface : global::System.IDisposable
        {
            System.Threading.Tasks.Task<FabAccessAPI.Schema.User.UserInfoExtended> GetUserInfoExtended(System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task AddRole(FabAccessAPI.Schema.Role role, System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task RemoveRole(FabAccessAPI.Schema.Role role, System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task Pwd(string new_pwd, System.Threading.CancellationToken cancellationToken_ = default);
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(9701101590220659682UL)]
        public class AdminInterface_Proxy : Capnp.Rpc.Proxy, IAdminInterface, System.IDisposable
        {
            public async System.Threading.Tasks.Task<FabAccessAPI.Schema.User.UserInfoExtended> GetUserInfoExtended(System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.AdminInterface.Params_GetUserInfoExtended.WRITER>();
                (new User.AdminInterface.Params_GetUserInfoExtended())?.serialize(args_);
                using var response_ = await Call(9701101590220659682UL, 0, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.AdminInterface.Result_GetUserInfoExtended>(response_);
                    return result.UserInfoExtended;
                }
            }
            public async System.Threading.Tasks.Task AddRole(FabAccessAPI.Schema.Role role, System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.AdminInterface.Params_AddRole.WRITER>();
                {
                    var s_ = new User.AdminInterface.Params_AddRole();
                    s_.Role = role;
                    s_?.serialize(args_);
                }

                using var response_ = await Call(9701101590220659682UL, 1, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.AdminInterface.Result_AddRole>(response_);
                }
            }
            public async System.Threading.Tasks.Task RemoveRole(FabAccessAPI.Schema.Role role, System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.AdminInterface.Params_RemoveRole.WRITER>();
                {
                    var s_ = new User.AdminInterface.Params_RemoveRole();
                    s_.Role = role;
                    s_?.serialize(args_);
                }

                using var response_ = await Call(9701101590220659682UL, 2, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.AdminInterface.Result_RemoveRole>(response_);
                }
            }
            public async System.Threading.Tasks.Task Pwd(string new_pwd, System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.AdminInterface.Params_Pwd.WRITER>();
                {
                    var s_ = new User.AdminInterface.Params_Pwd();
                    s_.New_pwd = new_pwd;
                    s_?.serialize(args_);
                }

                using var response_ = await Call(9701101590220659682UL, 3, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.AdminInterface.Result_Pwd>(response_);
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(9701101590220659682UL)]
        public class AdminInterface_Skeleton : Capnp.Rpc.Skeleton<IAdminInterface>
        {
            public AdminInterface_Skeleton() :
                base()
            {
                this.SetMethodTable(
                    GetUserInfoExtended,
                    AddRole,
                    RemoveRole,
                    Pwd);
            }

            public override UInt64 InterfaceId => 9701101590220659682UL;

            private System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> GetUserInfoExtended(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                return Capnp.Rpc.Impatient.MaybeTailCall(Impl.GetUserInfoExtended(cancellationToken_), (userInfoExtended) =>
                {
                    var result_ = capnp.SerializerState.CreateForRpc<User.AdminInterface.Result_GetUserInfoExtended.WRITER>();
                    (new User.AdminInterface.Result_GetUserInfoExtended() { UserInfoExtended = userInfoExtended }).serialize(result_);
                    return result_;
                });
            }
            private async System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> AddRole(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                var param_ = Capnp.CapnpSerializable.Create<User.AdminInterface.Params_AddRole>(d_);
                await Impl.AddRole(param_.Role, cancellationToken_);
                return capnp.SerializerState.CreateForRpc<User.AdminInterface.Result_AddRole.WRITER>();
            }
            private async System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> RemoveRole(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                var param_ = Capnp.CapnpSerializable.Create<User.AdminInterface.Params_RemoveRole>(d_);
                await Impl.RemoveRole(param_.Role, cancellationToken_);
                return capnp.SerializerState.CreateForRpc<User.AdminInterface.Result_RemoveRole.WRITER>();
            }
            private async System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> Pwd(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                var param_ = Capnp.CapnpSerializable.Create<User.AdminInterface.Params_Pwd>(d_);
                await Impl.Pwd(param_.New_pwd, cancellationToken_);
                return capnp.SerializerState.CreateForRpc<User.AdminInterface.Result_Pwd.WRITER>();
            }
        }
        public static class AdminInterface
        {
            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(16171474695687668290UL)]
            public class Params_GetUserInfoExtended : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 16171474695687668290UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(14340068910824634543UL)]
            public class Result_GetUserInfoExtended : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 14340068910824634543UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    UserInfoExtended = Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.User.UserInfoExtended>(reader.UserInfoExtended);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    UserInfoExtended?.serialize(writer.UserInfoExtended);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public FabAccessAPI.Schema.User.UserInfoExtended UserInfoExtended
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public FabAccessAPI.Schema.User.UserInfoExtended.READER UserInfoExtended => ctx.ReadStruct(0, FabAccessAPI.Schema.User.UserInfoExtended.READER.create);
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public FabAccessAPI.Schema.User.UserInfoExtended.WRITER UserInfoExtended { get => BuildPointer<FabAccessAPI.Schema.User.UserInfoExtended.WRITER>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(9348361873985447475UL)]
            public class Params_AddRole : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 9348361873985447475UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Role = Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.Role>(reader.Role);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    Role?.serialize(writer.Role);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public FabAccessAPI.Schema.Role Role
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public FabAccessAPI.Schema.Role.READER Role => ctx.ReadStruct(0, FabAccessAPI.Schema.Role.READER.create);
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public FabAccessAPI.Schema.Role.WRITER Role { get => BuildPointer<FabAccessAPI.Schema.Role.WRITER>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(14607852191445315767UL)]
            public class Result_AddRole : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 14607852191445315767UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(13707347078890797170UL)]
            public class Params_RemoveRole : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 13707347078890797170UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Role = Capnp.CapnpSerializable.Create<FabAccessAPI.Schema.Role>(reader.Role);
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    Role?.serialize(writer.Role);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public FabAccessAPI.Schema.Role Role
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public FabAccessAPI.Schema.Role.READER Role => ctx.ReadStruct(0, FabAccessAPI.Schema.Role.READER.create);
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public FabAccessAPI.Schema.Role.WRITER Role { get => BuildPointer<FabAccessAPI.Schema.Role.WRITER>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(16386124781844540347UL)]
            public class Result_RemoveRole : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 16386124781844540347UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(11385973673284097737UL)]
            public class Params_Pwd : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 11385973673284097737UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    New_pwd = reader.New_pwd;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.New_pwd = this.New_pwd;
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public string New_pwd
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public string New_pwd => ctx.ReadText(0);
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public string New_pwd { get => ReadText(0); set => WriteText(0, value); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(11225788987746928438UL)]
            public class Result_Pwd : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 11225788987746928438UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(18215802993082149702UL)]
        [Capnp.Rpc.Proxy(typeof(CardDESFireInterface_Proxy))]
        [Capnp.Rpc.Skeleton(typeof(CardDESFireInterface_Skeleton))]
        public interface ICardDESFireInterface : global::System.IDisposable
        {
            System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<System.Collections.Generic.IReadOnlyList<byte>>> GetTokenList(System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task Bind(System.Collections.Generic.IReadOnlyList<byte> token, System.Collections.Generic.IReadOnlyList<byte> auth_key, System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task Unbind(System.Collections.Generic.IReadOnlyList<byte> token, System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<byte>> GenCardToken(System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<byte>> GetMetaInfo(System.Threading.CancellationToken cancellationToken_ = default);
            System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<byte>> GetSpaceInfo(System.Threading.CancellationToken cancellationToken_ = default);
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(18215802993082149702UL)]
        public class CardDESFireInterface_Proxy : Capnp.Rpc.Proxy, ICardDESFireInterface, System.IDisposable
        {
            public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<System.Collections.Generic.IReadOnlyList<byte>>> GetTokenList(System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Params_GetTokenList.WRITER>();
                (new User.CardDESFireInterface.Params_GetTokenList())?.serialize(args_);
                using var response_ = await Call(18215802993082149702UL, 0, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Result_GetTokenList>(response_);
                    return result.Token_list;
                }
            }
            public async System.Threading.Tasks.Task Bind(System.Collections.Generic.IReadOnlyList<byte> token, System.Collections.Generic.IReadOnlyList<byte> auth_key, System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Params_Bind.WRITER>();
                {
                    var s_ = new User.CardDESFireInterface.Params_Bind();
                    s_.Token = token;
                    s_.Auth_key = auth_key;
                    s_?.serialize(args_);
                }

                using var response_ = await Call(18215802993082149702UL, 1, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Result_Bind>(response_);
                }
            }
            public async System.Threading.Tasks.Task Unbind(System.Collections.Generic.IReadOnlyList<byte> token, System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Params_Unbind.WRITER>();
                {
                    var s_ = new User.CardDESFireInterface.Params_Unbind();
                    s_.Token = token;
                    s_?.serialize(args_);
                }

                using var response_ = await Call(18215802993082149702UL, 2, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Result_Unbind>(response_);
                }
            }
            public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<byte>> GenCardToken(System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Params_GenCardToken.WRITER>();
                (new User.CardDESFireInterface.Params_GenCardToken())?.serialize(args_);
                using var response_ = await Call(18215802993082149702UL, 3, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Result_GenCardToken>(response_);
                    return result.Token;
                }
            }
            public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<byte>> GetMetaInfo(System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Params_GetMetaInfo.WRITER>();
                (new User.CardDESFireInterface.Params_GetMetaInfo())?.serialize(args_);
                using var response_ = await Call(18215802993082149702UL, 4, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Result_GetMetaInfo>(response_);
                    return result.Bytes;
                }
            }
            public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<byte>> GetSpaceInfo(System.Threading.CancellationToken cancellationToken_ = default)
            {
                var args_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Params_GetSpaceInfo.WRITER>();
                (new User.CardDESFireInterface.Params_GetSpaceInfo())?.serialize(args_);
                using var response_ = await Call(18215802993082149702UL, 5, args_.Rewrap<capnp::DynamicSerializerState>(), false, cancellationToken_).WhenReturned;
                {
                    var result = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Result_GetSpaceInfo>(response_);
                    return result.Bytes;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
        [Capnp.TypeIdAttribute(18215802993082149702UL)]
        public class CardDESFireInterface_Skeleton : Capnp.Rpc.Skeleton<ICardDESFireInterface>
        {
            public CardDESFireInterface_Skeleton() :
                base()
            {
                this.SetMethodTable(
                    GetTokenList,
                    Bind,
                    Unbind,
                    GenCardToken,
                    GetMetaInfo,
                    GetSpaceInfo);
            }

            public override UInt64 InterfaceId => 18215802993082149702UL;

            private System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> GetTokenList(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                return Capnp.Rpc.Impatient.MaybeTailCall(Impl.GetTokenList(cancellationToken_), (token_list) =>
                {
                    var result_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Result_GetTokenList.WRITER>();
                    (new User.CardDESFireInterface.Result_GetTokenList() { Token_list = token_list }).serialize(result_);
                    return result_;
                });
            }
            private async System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> Bind(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                var param_ = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Params_Bind>(d_);
                await Impl.Bind(param_.Token, param_.Auth_key, cancellationToken_);
                return capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Result_Bind.WRITER>();
            }
            private async System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> Unbind(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                var param_ = Capnp.CapnpSerializable.Create<User.CardDESFireInterface.Params_Unbind>(d_);
                await Impl.Unbind(param_.Token, cancellationToken_);
                return capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Result_Unbind.WRITER>();
            }
            private System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> GenCardToken(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                return Capnp.Rpc.Impatient.MaybeTailCall(Impl.GenCardToken(cancellationToken_), (token) =>
                {
                    var result_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Result_GenCardToken.WRITER>();
                    (new User.CardDESFireInterface.Result_GenCardToken() { Token = token }).serialize(result_);
                    return result_;
                });
            }
            private System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> GetMetaInfo(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                return Capnp.Rpc.Impatient.MaybeTailCall(Impl.GetMetaInfo(cancellationToken_), (bytes) =>
                {
                    var result_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Result_GetMetaInfo.WRITER>();
                    (new User.CardDESFireInterface.Result_GetMetaInfo() { Bytes = bytes }).serialize(result_);
                    return result_;
                });
            }
            private System.Threading.Tasks.Task<Capnp.Rpc.AnswerOrCounterquestion> GetSpaceInfo(capnp.DeserializerState d_, System.Threading.CancellationToken cancellationToken_)
            {
                using var __ = d_;
                return Capnp.Rpc.Impatient.MaybeTailCall(Impl.GetSpaceInfo(cancellationToken_), (bytes) =>
                {
                    var result_ = capnp.SerializerState.CreateForRpc<User.CardDESFireInterface.Result_GetSpaceInfo.WRITER>();
                    (new User.CardDESFireInterface.Result_GetSpaceInfo() { Bytes = bytes }).serialize(result_);
                    return result_;
                });
            }
        }

        public static class CardDESFireInterface
        {
            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(16718087259627664757UL)]
            public class Params_GetTokenList : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 16718087259627664757UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(14112247480039509924UL)]
            public class Result_GetTokenList : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 14112247480039509924UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Token_list = reader.Token_list;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Token_list.Init(Token_list, (_s1, _v1) => { _s1.Init(_v1); });
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<System.Collections.Generic.IReadOnlyList<byte>> Token_list
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<System.Collections.Generic.IReadOnlyList<byte>> Token_list => ctx.ReadList(0).CastData();
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public Capnp.ListOfPointersSerializer<Capnp.ListOfPrimitivesSerializer<byte>> Token_list { get => BuildPointer<Capnp.ListOfPointersSerializer<Capnp.ListOfPrimitivesSerializer<byte>>>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(14913400705205742463UL)]
            public class Params_Bind : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 14913400705205742463UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Token = reader.Token;
                    Auth_key = reader.Auth_key;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Token.Init(Token);
                    writer.Auth_key.Init(Auth_key);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<byte> Token
                {
                    get;
                    set;
                }
                public System.Collections.Generic.IReadOnlyList<byte> Auth_key
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<byte> Token => ctx.ReadList(0).CastByte();
                    public System.Collections.Generic.IReadOnlyList<byte> Auth_key => ctx.ReadList(1).CastByte();
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 2);
                    }

                    public Capnp.ListOfPrimitivesSerializer<byte> Token { get => BuildPointer<Capnp.ListOfPrimitivesSerializer<byte>>(0); set => Link(0, value, true); }
                    public Capnp.ListOfPrimitivesSerializer<byte> Auth_key { get => BuildPointer<Capnp.ListOfPrimitivesSerializer<byte>>(1); set => Link(1, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(10107038188518664322UL)]
            public class Result_Bind : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 10107038188518664322UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(17092220306062546014UL)]
            public class Params_Unbind : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 17092220306062546014UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Token = reader.Token;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Token.Init(Token);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<byte> Token
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<byte> Token => ctx.ReadList(0).CastByte();
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public Capnp.ListOfPrimitivesSerializer<byte> Token { get => BuildPointer<Capnp.ListOfPrimitivesSerializer<byte>>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(17315698512180954839UL)]
            public class Result_Unbind : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 17315698512180954839UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(16003010768402027013UL)]
            public class Params_GenCardToken : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 16003010768402027013UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(18170596612779421682UL)]
            public class Result_GenCardToken : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 18170596612779421682UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Token = reader.Token;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Token.Init(Token);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<byte> Token
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<byte> Token => ctx.ReadList(0).CastByte();
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public Capnp.ListOfPrimitivesSerializer<byte> Token { get => BuildPointer<Capnp.ListOfPrimitivesSerializer<byte>>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(16613254852921835949UL)]
            public class Params_GetMetaInfo : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 16613254852921835949UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(9688578044485308622UL)]
            public class Result_GetMetaInfo : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 9688578044485308622UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Bytes = reader.Bytes;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Bytes.Init(Bytes);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<byte> Bytes
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<byte> Bytes => ctx.ReadList(0).CastByte();
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public Capnp.ListOfPrimitivesSerializer<byte> Bytes { get => BuildPointer<Capnp.ListOfPrimitivesSerializer<byte>>(0); set => Link(0, value, true); }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(17537900799228768025UL)]
            public class Params_GetSpaceInfo : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 17537900799228768025UL;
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
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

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

            [System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0")]
            [Capnp.TypeIdAttribute(11487951443823579485UL)]
            public class Result_GetSpaceInfo : Capnp.ICapnpSerializable
            {
                public const UInt64 typeId = 11487951443823579485UL;
                void Capnp.ICapnpSerializable.Deserialize(Capnp.DeserializerState arg_)
                {
                    var reader = READER.create(arg_);
                    Bytes = reader.Bytes;
                    applyDefaults();
                }

                public void serialize(WRITER writer)
                {
                    writer.Bytes.Init(Bytes);
                }
                void Capnp.ICapnpSerializable.Serialize(Capnp.SerializerState arg_)
                {
                    serialize(arg_.Rewrap<WRITER>());
                }
                public void applyDefaults()
                {
                }

                public System.Collections.Generic.IReadOnlyList<byte> Bytes
                {
                    get;
                    set;
                }

                public struct READER
                {
                    private readonly Capnp.DeserializerState ctx;
                    public READER(Capnp.DeserializerState ctx)
                    {
                        this.ctx = ctx;
                    }

                    public static READER create(Capnp.DeserializerState ctx) => new READER(ctx);

                    public static implicit operator Capnp.DeserializerState(READER reader) => reader.ctx;
                    public static implicit operator READER(Capnp.DeserializerState ctx) => new READER(ctx);
                    public System.Collections.Generic.IReadOnlyList<byte> Bytes => ctx.ReadList(0).CastByte();
                }

                public class WRITER : Capnp.SerializerState
                {
                    public WRITER()
                    {
                        SetStruct(0, 1);
                    }

                    public Capnp.ListOfPrimitivesSerializer<byte> Bytes { get => BuildPointer<Capnp.ListOfPrimitivesSerializer<byte>>(0); set => Link(0, value, true); }
                }
            }
        }
    }
}

#pragma warning restore CS1591
