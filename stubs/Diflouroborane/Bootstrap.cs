// A plain stand-in for the FabAccess server (Diflouroborane), which is not to be had here:
// the bootstrap capability and SASL PLAIN sign-in.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using FabAccessAPI.Schema;
using Version = FabAccessAPI.Schema.Version;

namespace Diflouroborane
{
    public class BootstrapObject : Served, IBootstrap
    {
        public BootstrapObject(ServerState state) : base(state, null) { }

        public Task<Version> GetAPIVersion(CancellationToken cancellationToken_ = default)
            => Get("Bootstrap.GetAPIVersion", () => State.ApiVersion);

        public Task<(string Name, string Release)> GetServerRelease(CancellationToken cancellationToken_ = default)
            => Get("Bootstrap.GetServerRelease", () => (State.ServerName, State.Release));

        public Task<IReadOnlyList<string>> Mechanisms(CancellationToken cancellationToken_ = default)
            => Get<IReadOnlyList<string>>("Bootstrap.Mechanisms", () => State.Mechanisms);

        public Task<IAuthentication> CreateSession(string mechanism, CancellationToken cancellationToken_ = default)
            => Get<IAuthentication>($"Bootstrap.CreateSession {mechanism}", () => new AuthenticationObject(State, mechanism));
    }

    public class AuthenticationObject : Served, IAuthentication
    {
        readonly string mechanism;
        bool aborted;

        public AuthenticationObject(ServerState state, string mechanism) : base(state, null) { this.mechanism = mechanism; }

        /// <summary>SASL PLAIN: authzid \0 authcid \0 password.</summary>
        public Task<Response> Step(IReadOnlyList<byte> data, CancellationToken cancellationToken_ = default) => Get($"Authentication.Step {mechanism}", () =>
        {
            if (aborted) return Failed(Response.Reason.aborted);
            if (!State.Mechanisms.Contains(mechanism)) return Failed(Response.Reason.badMechanism);
            var parts = Encoding.UTF8.GetString(data.ToArray()).Split('\0');
            var user = parts.Length == 3 ? State.FindUser(parts[1]) : null;
            if (user == null || user.Password != parts[2]) return Failed(Response.Reason.invalidCredentials);
            return new Response { Successful = new Response.successful { Session = new SessionObject(State, user).ToSession() } };
        });

        public Task Abort(CancellationToken cancellationToken_ = default) => Do("Authentication.Abort", () => aborted = true);

        static Response Failed(Response.Reason reason) => new Response { Failed = new Response.failed { Code = reason } };
    }
}
