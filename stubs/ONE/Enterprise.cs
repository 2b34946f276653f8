// Stand-in for the cloud platform's client SDK and the platform behind it, in process: sign-in,
// users, tenant and features, and the plants (digital twins).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ONE.Enterprise.Authentication;
using ONE.Enterprise.Core.CoreApi;
using ONE.Models.CSharp;

namespace ONE.Enterprise.Authentication
{
    public class Token
    {
        public string access_token { get; set; }
        public DateTime expires { get; set; }
    }

    /// <summary>The client's session: a token from a checked sign-in that ends at logout or when it expires.</summary>
    public class AuthenticationApi
    {
        /// <summary>
        /// A fixed lifetime set here; a token server would state the expiry with the token it
        /// issues.
        /// </summary>
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(8);
        private string userId;

        internal AuthenticationApi()
        {
        }

        public Token Token { get; private set; }
        public User User { get; set; }
        public string UserName { get; private set; }
        public bool IsAuthenticated => Token != null && DateTime.Now < Token.expires;

        public Task<bool> LoginResourceOwnerAsync(string userName, string password)
        {
            Logout();
            var platform = Platform.Current;
            SeedUser user;
            lock (platform.Gate)
            {
                // The name (case-blind) and password are checked against the platform's in-memory
                // users instead of being sent as an OAuth resource-owner password grant.
                user = platform.Users.FirstOrDefault(u => string.Equals(u.User.UserName, userName, StringComparison.OrdinalIgnoreCase) && u.Password == password);
            }
            EventLogger.Log("Authentication", user == null ? 401 : 200, user == null ? "Sign-in refused" : "Signed in");
            if (user == null)
            {
                return Task.FromResult(false);
            }
            userId = user.User.Id;
            UserName = user.User.UserName;
            Token = new Token { access_token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"), expires = DateTime.Now + TokenLifetime };
            return Task.FromResult(true);
        }

        public Task<string> GetUserInfoAsync()
        {
            // The userinfo text (OpenID Connect "sub" and "preferred_username" claims) is built
            // locally from the session, not fetched from a userinfo endpoint. It is null once the
            // session has ended or expired.
            return Task.FromResult(IsAuthenticated ? new JObject { ["sub"] = userId, ["preferred_username"] = UserName }.ToString(Formatting.None) : null);
        }

        public void Logout()
        {
            Token = null;
            User = null;
            UserName = null;
            userId = null;
        }

        /// <summary>The signed-in user's id; throws when there is no live session.</summary>
        internal string RequireUserId()
        {
            if (!IsAuthenticated)
            {
                throw new UnauthorizedAccessException("Not signed in, or the session has expired.");
            }
            return userId;
        }
    }
}

namespace ONE.Enterprise.Core.CoreApi
{
    [Flags]
    public enum EnumUserExpand
    {
        None = 0,
        Features = 1,
        Roles = 2
    }

    public class UserHelper
    {
        internal UserHelper()
        {
        }

        /// <summary>The user the userinfo text names ("sub"), or null.</summary>
        public Task<User> GetUserFromUserInfoAsync(string userInfo, EnumUserExpand expand)
        {
            var id = (string)JObject.Parse(userInfo)["sub"];
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(CoreApi.Expand(platform.UserById(id)?.User, expand));
            }
        }
    }

    public class CoreApi
    {
        private readonly AuthenticationApi authentication;

        internal CoreApi(AuthenticationApi authentication)
        {
            this.authentication = authentication;
        }

        internal static User Expand(User user, EnumUserExpand expand)
        {
            var copy = user?.Clone();
            if (copy != null && !expand.HasFlag(EnumUserExpand.Features))
            {
                copy.Features.Clear();
            }
            return copy;
        }

        /// <summary>Mail is not sent by the stand-in; the answer says whether a user has that address.</summary>
        public Task<bool> SendUserNameToEmailAsync(string email)
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(!string.IsNullOrWhiteSpace(email) && platform.Users.Any(u => string.Equals(u.User.Email, email.Trim(), StringComparison.OrdinalIgnoreCase)));
            }
        }

        public Task<bool> UserRequestPasswordResetAsync(string userName)
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.Users.Any(u => string.Equals(u.User.UserName, userName?.Trim(), StringComparison.OrdinalIgnoreCase)));
            }
        }

        public Task<List<User>> GetUsersAsync(EnumUserExpand expand)
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                var tenantId = platform.UserById(authentication.RequireUserId()).User.TenantId;
                return Task.FromResult(platform.Users.Where(u => u.User.TenantId == tenantId).Select(u => Expand(u.User, expand)).ToList());
            }
        }

        public Task<Tenant> GetTenantAsync(string tenantId)
        {
            authentication.RequireUserId();
            var platform = Platform.Current;
            return Task.FromResult(tenantId == platform.TenantId ? new Tenant { Name = platform.TenantName } : null);
        }

        public Task<List<Feature>> GetUserFeaturesAsync(string userId)
        {
            authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.UserById(userId)?.User.Features.Select(f => f.Clone()).ToList() ?? new List<Feature>());
            }
        }
    }
}

namespace ONE.Enterprise.Twin
{
    public class DigitalTwinApi
    {
        internal DigitalTwinApi(AuthenticationApi authentication)
        {
            Authentication = authentication;
        }

        internal AuthenticationApi Authentication { get; }

        /// <summary>The twins of the given type under the given twin that the signed-in user may see.</summary>
        public Task<List<DigitalTwin>> GetDescendantsAsync(string twinReferenceId, string twinTypeId)
        {
            var userId = Authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.Plants
                    .Where(p => p.ParentTwinReferenceId == twinReferenceId && p.TwinTypeId == twinTypeId && platform.CanSee(userId, p.TwinReferenceId))
                    .OrderBy(p => p.SortOrder).Select(p => p.Clone()).ToList());
            }
        }
    }

    /// <summary>Reads one plant's column telemetry paths.</summary>
    public class Helper
    {
        private readonly DigitalTwinApi digitalTwinApi;
        private Dictionary<string, string> telemetryPaths = new Dictionary<string, string>();

        public Helper(DigitalTwinApi digitalTwinApi)
        {
            this.digitalTwinApi = digitalTwinApi;
        }

        public Task LoadOperationAsync(string twinReferenceId)
        {
            var userId = digitalTwinApi.Authentication.RequireUserId();
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                telemetryPaths = platform.CanSee(userId, twinReferenceId) && platform.TelemetryPaths.TryGetValue(twinReferenceId, out var paths)
                    ? new Dictionary<string, string>(paths) : new Dictionary<string, string>();
            }
            return Task.CompletedTask;
        }

        public string GetTelemetryPath(string columnId) => columnId != null && telemetryPaths.TryGetValue(columnId, out var path) ? path : null;
    }
}
