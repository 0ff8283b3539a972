// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// a signed-in user's session: the user, machine and permission systems.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FabAccessAPI.Schema;
using AddUserError = FabAccessAPI.Schema.UserSystem.ManageInterface.AddUserError;

namespace Diflouroborane
{
    public class SessionObject : Served,
        UserSystem.IInfoInterface, UserSystem.ISearchInterface, UserSystem.IManageInterface,
        MachineSystem.IInfoInterface, PermissionSystem.IInfoInterface, PermissionSystem.IManageInterface
    {
        public SessionObject(ServerState state, UserRecord caller) : base(state, caller) { }

        /// <summary>The systems' capabilities; the manage ones only for an admin.</summary>
        public Session ToSession() => new Session
        {
            UserSystem = new UserSystem { Info = this, Search = this, Manage = Caller.IsAdmin ? this : null },
            MachineSystem = new MachineSystem { Info = this },
            PermissionSystem = new PermissionSystem { Info = this, Manage = Caller.IsAdmin ? this : null },
        };

        public Task<User> GetUserSelf(CancellationToken cancellationToken_ = default)
            => Get("UserSystem.Info.GetUserSelf", () => UserOf(Caller));

        public Task<Optional<User>> GetUserByName(string username, CancellationToken cancellationToken_ = default)
            => Get($"UserSystem.Search.GetUserByName {username}", () => OptionalUser(State.FindUser(username)));

        public Task<IReadOnlyList<User>> GetUserList(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<User>>("UserSystem.Manage.GetUserList", () => State.Users.Select(UserOf).ToList());

        public Task<User> AddUser(string username, string password, CancellationToken cancellationToken_ = default)
            => Get($"UserSystem.Manage.AddUser {username}", () =>
            {
                var error = Refusal(username, password);
                if (error != null) throw new Exception($"Cannot add user '{username}': {error}");
                return UserOf(Add(username, password));
            });

        public Task<Fallible<User, AddUserError>> AddUserFallible(string username, string password, CancellationToken cancellationToken_ = default)
            => Get($"UserSystem.Manage.AddUserFallible {username}", () =>
            {
                var error = Refusal(username, password);
                return error == null
                    ? new Fallible<User, AddUserError> { Successful = UserOf(Add(username, password)) }
                    : new Fallible<User, AddUserError> { Failed = new AddUserError { Error = error.Value } };
            });

        public Task RemoveUser(User user, CancellationToken cancellationToken_ = default)
            => Do($"UserSystem.Manage.RemoveUser {user.Username}", () => State.Users.Remove(State.FindUser(user.Username)));

        public Task<IReadOnlyList<Machine>> GetMachineList(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<Machine>>("MachineSystem.Info.GetMachineList", () => State.Machines.Select(MachineOf).ToList());

        public Task<Optional<Machine>> GetMachine(string id, CancellationToken cancellationToken_ = default)
            => Get($"MachineSystem.Info.GetMachine {id}", () => new Optional<Machine> { Just = MachineOf(State.Machines.Find(m => m.Id == id)) });

        public Task<Optional<Machine>> GetMachineURN(string urn, CancellationToken cancellationToken_ = default)
            => Get($"MachineSystem.Info.GetMachineURN {urn}", () => new Optional<Machine> { Just = MachineOf(State.Machines.Find(m => m.Urn == urn)) });

        public Task<IReadOnlyList<Role>> GetRoleList(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<Role>>("PermissionSystem.Info.GetRoleList", () => State.Roles.Select(r => new Role { Name = r }).ToList());

        AddUserError.AddUserErrorEnum? Refusal(string username, string password)
        {
            if (string.IsNullOrEmpty(username)) return AddUserError.AddUserErrorEnum.usernameInvalid;
            if (string.IsNullOrEmpty(password)) return AddUserError.AddUserErrorEnum.passwordInvalid;
            if (State.FindUser(username) != null) return AddUserError.AddUserErrorEnum.alreadyExists;
            return null;
        }

        UserRecord Add(string username, string password)
        {
            var user = new UserRecord { Name = username, Password = password };
            State.Users.Add(user);
            return user;
        }
    }
}
