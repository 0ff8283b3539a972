// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// one machine as a given caller sees it: use, give back, takeover, check, management.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FabAccessAPI.Schema;
using KeyValuePair = FabAccessAPI.Schema.KeyValuePair;
using MachineState = FabAccessAPI.Schema.Machine.MachineState;

namespace Diflouroborane
{
    public class MachineObject : Served,
        Machine.IInfoInterface, Machine.IUseInterface, Machine.IInUseInterface, Machine.ITakeoverInterface, Machine.ICheckInterface,
        Machine.IManageInterface, Machine.IAdminInterface, Machine.IProdInterface
    {
        readonly MachineRecord machine;

        public MachineObject(ServerState state, UserRecord caller, MachineRecord machine) : base(state, caller) { this.machine = machine; }

        /// <summary>Manager is the user who has the machine now; Manage and Admin only for an admin.</summary>
        public Machine ToMachine() => new Machine
        {
            Id = machine.Id,
            Space = SpaceOf(),
            Name = machine.Name,
            Description = machine.Description,
            State = machine.State,
            Manager = OptionalUser(machine.CurrentUser),
            Info = this,
            Use = this,
            Inuse = this,
            Takeover = this,
            Check = this,
            Manage = Caller.IsAdmin ? this : null,
            Admin = Caller.IsAdmin ? this : null,
            Wiki = machine.Wiki,
            Urn = machine.Urn,
            Category = machine.Category,
            Prodable = this,
        };

        public Task<IReadOnlyList<KeyValuePair>> GetPropertyList(CancellationToken cancellationToken_ = default)
            => Get($"Machine.Info.GetPropertyList {machine.Id}", () => Pairs(machine.Properties));

        public Task<IReadOnlyList<Machine.Reservation>> GetReservationList(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<Machine.Reservation>>($"Machine.Info.GetReservationList {machine.Id}",
                () => machine.Reservations.Select(r => new Machine.Reservation { User = UserOf(r.User), Start = r.Start, End = r.End }).ToList());

        public Task Use(CancellationToken cancellationToken_ = default) => Do($"Machine.Use.Use {machine.Id}", () =>
        {
            if (machine.State != MachineState.free && !(machine.State == MachineState.reserved && machine.CurrentUser == Caller))
                throw new Exception($"{machine.Id} is {machine.State}, not free");
            Hand(MachineState.inUse, Caller);
        });

        public Task Reserve(CancellationToken cancellationToken_ = default) => Do($"Machine.Use.Reserve {machine.Id}", () =>
        {
            Require(MachineState.free);
            Hand(MachineState.reserved, Caller);
            machine.Reservations.Add(new ReservationRecord { User = Caller, Start = (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
        });

        public Task Reserveto(ulong start, ulong end, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Use.Reserveto {machine.Id} {start}-{end}", () => machine.Reservations.Add(new ReservationRecord { User = Caller, Start = start, End = end }));

        public Task GiveBack(CancellationToken cancellationToken_ = default) => Do($"Machine.InUse.GiveBack {machine.Id}", () =>
        {
            RequireCaller();
            Hand(MachineState.free, null);
        });

        public Task SendRawData(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default)
            => Do($"Machine.InUse.SendRawData {machine.Id} {Convert.ToHexString(data.ToArray())}", RequireCaller);

        public Task Releasefortakeover(CancellationToken cancellationToken_ = default) => Do($"Machine.InUse.Releasefortakeover {machine.Id}", () =>
        {
            RequireCaller();
            Hand(MachineState.totakeover, Caller);
        });

        public Task Accept(CancellationToken cancellationToken_ = default) => Do($"Machine.Takeover.Accept {machine.Id}", () =>
        {
            Require(MachineState.totakeover);
            Hand(MachineState.inUse, Caller);
        });

        Task Machine.ITakeoverInterface.Reject(CancellationToken cancellationToken_) => Do($"Machine.Takeover.Reject {machine.Id}", () =>
        {
            Require(MachineState.totakeover);
            Hand(MachineState.inUse, machine.CurrentUser);
        });

        public Task Check(CancellationToken cancellationToken_ = default) => Do($"Machine.Check.Check {machine.Id}", () =>
        {
            Require(MachineState.toCheck);
            Hand(MachineState.free, null);
        });

        /// <summary>The check failed: the machine goes back to its last user.</summary>
        Task Machine.ICheckInterface.Reject(CancellationToken cancellationToken_) => Do($"Machine.Check.Reject {machine.Id}", () =>
        {
            Require(MachineState.toCheck);
            Hand(MachineState.inUse, machine.LastUser);
        });

        public Task<Machine.MachineInfoExtended> GetMachineInfoExtended(CancellationToken cancellationToken_ = default)
            => Get($"Machine.Manage.GetMachineInfoExtended {machine.Id}", () => new Machine.MachineInfoExtended
            {
                CurrentUser = OptionalUser(machine.CurrentUser),
                LastUser = OptionalUser(machine.LastUser),
                InstructorUser = OptionalUser(null),
            });

        public Task SetProperty(KeyValuePair property, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.SetProperty {machine.Id} {property.Key}={property.Value}", () => machine.Properties[property.Key] = property.Value);

        public Task RemoveProperty(KeyValuePair property, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.RemoveProperty {machine.Id} {property.Key}", () => machine.Properties.Remove(property.Key));

        public Task ForceUse(CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.ForceUse {machine.Id}", () => Hand(MachineState.inUse, Caller));

        public Task ForceFree(CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.ForceFree {machine.Id}", () => Hand(MachineState.free, null));

        public Task ForceTransfer(User user, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.ForceTransfer {machine.Id} {user.Username}", () => Hand(MachineState.inUse, State.FindUser(user.Username)));

        public Task Block(CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.Block {machine.Id}", () => machine.State = MachineState.blocked);

        public Task Disabled(CancellationToken cancellationToken_ = default)
            => Do($"Machine.Manage.Disabled {machine.Id}", () => machine.State = MachineState.disabled);

        public Task ForceSetState(MachineState state, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Admin.ForceSetState {machine.Id} {state}", () => machine.State = state);

        public Task ForceSetUser(User user, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Admin.ForceSetUser {machine.Id} {user.Username}", () => Hand(machine.State, State.FindUser(user.Username)));

        public Task<IReadOnlyList<KeyValuePair>> GetAdminPropertyList(CancellationToken cancellationToken_ = default)
            => Get($"Machine.Admin.GetAdminPropertyList {machine.Id}", () => Pairs(machine.AdminProperties));

        public Task SetAdminProperty(KeyValuePair property, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Admin.SetAdminProperty {machine.Id} {property.Key}={property.Value}", () => machine.AdminProperties[property.Key] = property.Value);

        public Task RemoveAdminProperty(KeyValuePair property, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Admin.RemoveAdminProperty {machine.Id} {property.Key}", () => machine.AdminProperties.Remove(property.Key));

        public Task ProdWithData(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default)
            => Do($"Machine.Prodable.ProdWithData {machine.Id} {Convert.ToHexString(data.ToArray())}", () => { });

        /// <summary>Sets state and user; a user who hands the machine on becomes its last user.</summary>
        void Hand(MachineState state, UserRecord user)
        {
            if (machine.CurrentUser != null && machine.CurrentUser != user) machine.LastUser = machine.CurrentUser;
            machine.CurrentUser = user;
            machine.State = state;
        }

        void Require(MachineState state)
        {
            if (machine.State != state) throw new Exception($"{machine.Id} is {machine.State}, not {state}");
        }

        void RequireCaller()
        {
            if (machine.CurrentUser != Caller) throw new Exception($"{machine.Id} is not in use by {Caller.Name}");
        }

        static IReadOnlyList<KeyValuePair> Pairs(Dictionary<string, string> pairs)
            => pairs.Select(p => new KeyValuePair { Key = p.Key, Value = p.Value }).ToList();
    }
}
