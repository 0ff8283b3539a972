// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// one user as a given caller sees it: roles, password, administration and DESFire cards.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FabAccessAPI.Schema;

namespace Diflouroborane
{
    public class UserObject : Served, User.IInfoInterface, User.IManageInterface, User.IAdminInterface, User.ICardDESFireInterface
    {
        readonly UserRecord user;

        public UserObject(ServerState state, UserRecord caller, UserRecord user) : base(state, caller) { this.user = user; }

        /// <summary>Manage and cards for the user themself, Admin and cards for an admin.</summary>
        public User ToUser() => new User
        {
            Id = ServerState.Uuid(user.Id),
            Username = user.Name,
            Space = SpaceOf(),
            Info = this,
            Manage = user == Caller ? this : null,
            Admin = Caller.IsAdmin ? this : null,
            CardDESFireEV2 = user == Caller || Caller.IsAdmin ? this : null,
        };

        public Task<IReadOnlyList<Role>> ListRoles(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<Role>>($"User.Info.ListRoles {user.Name}", () => user.Roles.Select(r => new Role { Name = r }).ToList());

        Task User.IManageInterface.Pwd(string old_pwd, string new_pwd, CancellationToken cancellationToken_)
            => Do($"User.Manage.Pwd {user.Name}", () =>
            {
                if (user.Password != old_pwd) throw new Exception($"Wrong old password for {user.Name}");
                user.Password = new_pwd;
            });

        public Task<User.UserInfoExtended> GetUserInfoExtended(CancellationToken cancellationToken_ = default)
            => Get($"User.Admin.GetUserInfoExtended {user.Name}", () => new User.UserInfoExtended { Id = ServerState.Uuid(user.Id), Name = user.Name });

        public Task AddRole(Role role, CancellationToken cancellationToken_ = default)
            => Do($"User.Admin.AddRole {user.Name} {role.Name}", () => { if (!user.Roles.Contains(role.Name)) user.Roles.Add(role.Name); });

        public Task RemoveRole(Role role, CancellationToken cancellationToken_ = default)
            => Do($"User.Admin.RemoveRole {user.Name} {role.Name}", () => user.Roles.Remove(role.Name));

        Task User.IAdminInterface.Pwd(string new_pwd, CancellationToken cancellationToken_)
            => Do($"User.Admin.Pwd {user.Name}", () => user.Password = new_pwd);

        public Task<IReadOnlyList<byte>> GenCardToken(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<byte>>($"User.CardDESFireEV2.GenCardToken {user.Name}", () => RandomNumberGenerator.GetBytes(16));

        public Task<IReadOnlyList<byte>> GetMetaInfo(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<byte>>($"User.CardDESFireEV2.GetMetaInfo {user.Name}",
                () => Encoding.UTF8.GetBytes($"FABACCESS\0DESFIRE\0{State.ApiVersion.Major}.{State.ApiVersion.Minor}\0"));

        public Task<IReadOnlyList<byte>> GetSpaceInfo(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<byte>>($"User.CardDESFireEV2.GetSpaceInfo {user.Name}", () => Encoding.UTF8.GetBytes($"urn:fabaccess:lab:{State.Space.Name}"));

        public Task Bind(IReadOnlyList<byte> token, IReadOnlyList<byte> auth_key, CancellationToken cancellationToken_ = default)
            => Do($"User.CardDESFireEV2.Bind {user.Name} {Hex(token)}", () => user.Tokens[Hex(token)] = auth_key.ToArray());

        public Task Unbind(IReadOnlyList<byte> token, CancellationToken cancellationToken_ = default)
            => Do($"User.CardDESFireEV2.Unbind {user.Name} {Hex(token)}", () => user.Tokens.Remove(Hex(token)));

        public Task<IReadOnlyList<IReadOnlyList<byte>>> GetTokenList(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<IReadOnlyList<byte>>>($"User.CardDESFireEV2.GetTokenList {user.Name}",
                () => user.Tokens.Keys.Select(t => (IReadOnlyList<byte>)Convert.FromHexString(t)).ToList());

        static string Hex(IReadOnlyList<byte> bytes) => Convert.ToHexString(bytes.ToArray());
    }
}
