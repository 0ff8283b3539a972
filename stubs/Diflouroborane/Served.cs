// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// what every served object shares: the state, the signed-in caller, one log line per call.
using System;
using System.Threading.Tasks;
using FabAccessAPI.Schema;

namespace Diflouroborane
{
    public abstract class Served : IDisposable
    {
        protected readonly ServerState State;
        protected readonly UserRecord Caller;

        protected Served(ServerState state, UserRecord caller)
        {
            State = state;
            Caller = caller;
        }

        protected Task Do(string call, Action action)
        {
            State.Log(Caller, call);
            action();
            return Task.CompletedTask;
        }

        protected Task<T> Get<T>(string call, Func<T> func)
        {
            State.Log(Caller, call);
            return Task.FromResult(func());
        }

        protected User UserOf(UserRecord user) => user == null ? null : new UserObject(State, Caller, user).ToUser();

        protected Optional<User> OptionalUser(UserRecord user) => new Optional<User> { Just = UserOf(user) };

        protected Machine MachineOf(MachineRecord machine) => machine == null ? null : new MachineObject(State, Caller, machine).ToMachine();

        protected Space SpaceOf() => new Space { Id = ServerState.Uuid(State.Space.Id), Name = State.Space.Name, Info = State.Space.Info };

        public void Dispose() { }
    }
}
