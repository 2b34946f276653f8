/*
 * Handles sign-in, session and user-record work by combining the SDK manager's authentication and
 * core APIs with a local database, secure storage and shared state on the essential service.
 * Online login signs in with username and password, saves the password under a key built from user
 * and environment, and fills a LoginUserInfo from the token, user and tenant. Offline login checks
 * that saved password and reuses the stored login record. A successful login writes UserId and
 * Username into the essential service, and the user-record queries here use that UserId to scope
 * their database reads. ExplicitAuthenticationRequired and LoginReattempts on the essential
 * service are set here so callers know whether a fresh sign-in is needed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ONE.Enterprise.Core.CoreApi;
using ONE.Models.CSharp;
using LorlaNor.Constants;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Services.Interface;
using LorlaNor.Utils;

namespace LorlaNor.Services
{
    public class AuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// Local store; the user-record queries in this class pass the signed-in UserId alongside
        /// their other arguments.
        /// </summary>
        private readonly IDatabase _rioDatabase;
        private readonly NormetoClarosSDKManager clarosSDKManager;
        private readonly IEssentialService _essentialService;
        private readonly IPlatformService _platformService;
        private readonly ILibraryCacheService _libraryCacheService;

        public AuthenticationService(NormetoClarosSDKManager normetoClarosSDKManager, IEssentialService essentialService, IPlatformService platformService, ILibraryCacheService libraryCacheService, IDatabase database)
        {
            clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in AuthenticationService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in AuthenticationService");
            _platformService = platformService ?? throw new ArgumentNullException("Null PlatformService injection in AuthenticationService");
            _libraryCacheService = libraryCacheService ?? throw new ArgumentNullException("Null CacheService injection in AuthenticationService");
            _rioDatabase = database ?? throw new ArgumentNullException("Null database injection in AuthenticationService");
        }

        /// <summary>
        /// Returns false while the manager has no authentication API; otherwise it reports that
        /// API's own authenticated flag.
        /// </summary>
        public bool IsAuthenticated()
        {
            if (clarosSDKManager.GetAuthenticationApi() == null)
            {
                return false;
            }
            return clarosSDKManager.GetAuthenticationApi().IsAuthenticated;
        }

        public async Task<bool> SendUserNameToEmailAsync(string email)
        {
            try
            {
                return await clarosSDKManager.GetCoreApi().SendUserNameToEmailAsync(email);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Relies on the authentication API's User having been set, which OnlineLoginAsync and
        /// GetLatestUserInfo do after a successful user-info fetch.
        /// </summary>
        public async Task<bool> SendLoggedInUserNameToEmailAsync()
        {
            try
            {
                return await clarosSDKManager.GetCoreApi().SendUserNameToEmailAsync(clarosSDKManager.GetAuthenticationApi().User.Email);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the reset for the authentication API's own UserName, not a caller-supplied name.
        /// </summary>
        public async Task<bool> LoggedInUserRequestPasswordResetAsync()
        {
            try
            {
                return await clarosSDKManager.GetCoreApi().UserRequestPasswordResetAsync(clarosSDKManager.GetAuthenticationApi().UserName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> UserRequestPasswordResetAsync(string username)
        {
            try
            {
                return await clarosSDKManager.GetCoreApi().UserRequestPasswordResetAsync(username);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The lookup is keyed by both the signed-in UserId from the essential service and the
        /// given configuration user id.
        /// </summary>
        public async Task<UserRecord> GetUserRecordByConfigurationUserId(string configurationUserId)
        {
            return await _rioDatabase.GetUserRecordByCurrentUserIdAndConfigurationUserId(_essentialService.UserId, configurationUserId);
        }

        /// <summary>
        /// Replaces the signed-in user's stored copy of all users by fetching them, deleting the
        /// existing rows for this UserId, rebuilding and bulk inserting. It returns false only when
        /// the fetch gives null; otherwise it returns the bulk insert's result.
        /// </summary>
        public async Task<bool> AddUserRecords()
        {
            var users = await clarosSDKManager.GetCoreApi().GetUsersAsync(EnumUserExpand.None);
            if (users == null)
            {
                return false;
            }

            var dbUsers = new List<UserRecord>();
            // If the delete reports false, no records are built and the bulk insert below receives
            // an empty list.
            if (await _rioDatabase.DeleteAllUserRecordsAsync(_essentialService.UserId))
            {
                foreach (var user in users)
                {
                    // The timestamp uses month/day/year with a 24-hour clock, the same pattern
                    // OfflineLoginAsync parses for token expiry.
                    var record = new UserRecord
                    {
                        ConfigurationUserId = user.Id,
                        FirstName = user.FirstName,
                        LastName = user.LastName,
                        Email = user.Email,
                        UserId = _essentialService.UserId,
                        LastUpdatedTimestamp = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")
                    };
                    dbUsers.Add(record);
                }
            }
            return await _rioDatabase.BulkInsertUserRecordsAsync(dbUsers, _essentialService.UserId);
        }

        /// <summary>
        /// Reads from the database first. Only when that gives null or an empty list and the device
        /// is online does it rebuild from the server through AddUserRecords and read again.
        /// Offline, or when the rebuild returns false, the first null or empty result is returned
        /// as is.
        /// </summary>
        public async Task<List<UserRecord>> GetAllUserRecords()
        {
            var userRecords = await _rioDatabase.GetUserRecordsByCurrentUserId(_essentialService.UserId);
            if (userRecords == null || userRecords.Count == 0)
            {
                if (!_essentialService.IsOfflineMode())
                {
                    if (await AddUserRecords())
                    {
                        userRecords = await _rioDatabase.GetUserRecordsByCurrentUserId(_essentialService.UserId);
                    }
                }
            }
            return userRecords;
        }

        /// <summary>
        /// Signs in again as the last logged-in user of the current environment, using the password
        /// kept in secure storage. ExplicitAuthenticationRequired is cleared on success and set on
        /// failure.
        /// </summary>
        public async Task<LoginUserInfo> SilentLoginAsync(string userId)
        {
            LoginUserInfo loginUserInfoModel;
            try
            {
                var storedLoginInfo = await _rioDatabase.GetLastLoggedInUserInfo(_essentialService.CurrentEnvironementName);
                // The storage key is built from the stored user name and the current environment
                // name, while the login below receives the stored environment name.
                var password = await _essentialService.GetSecureStorage(AppUtils.GetUserPasswordKey(storedLoginInfo?.UserName, _essentialService.CurrentEnvironementName));
                loginUserInfoModel = await OnlineLoginAsync(storedLoginInfo?.UserName, password, storedLoginInfo?.EnvironmentName);
                // This runs after OnlineLoginAsync, so it overwrites the 0 that a successful
                // sign-in writes. The counter ends at 1 whatever the outcome.
                _essentialService.LoginReattempts = 1;
                if (loginUserInfoModel != null)
                {
                    _essentialService.ExplicitAuthenticationRequired = false;
                    // OnlineLoginAsync does not set LoginMethod, so it is copied from the stored
                    // record before the record is persisted.
                    loginUserInfoModel.LoginMethod = storedLoginInfo.LoginMethod;
                    await _rioDatabase.UpdateOrCreateLoginInfoAsync(loginUserInfoModel);
                }
                else
                {
                    _essentialService.ExplicitAuthenticationRequired = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return loginUserInfoModel;
        }

        /// <summary>
        /// Chooses the path by network state at call time: any access level other than full
        /// internet access counts as offline.
        /// </summary>
        public async Task<LoginUserInfo> LoginAsync(string username, string password, string environmentName)
        {
            try
            {
                if (_essentialService.IsOfflineMode())
                {
                    return await OfflineLoginAsync(username, password, environmentName);
                }
                return await OnlineLoginAsync(username, password, environmentName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null when the resource-owner login fails or the user-info string is null or
        /// empty. Exceptions from the SDK calls propagate to the caller.
        /// </summary>
        private async Task<LoginUserInfo> OnlineLoginAsync(string username, string password, string environmentName)
        {
            try
            {
                if (await clarosSDKManager.GetAuthenticationApi().LoginResourceOwnerAsync(username, password))
                {
                    _essentialService.LoginReattempts = 0;
                    var userInfo = await clarosSDKManager.GetAuthenticationApi().GetUserInfoAsync();
                    if (!string.IsNullOrEmpty(userInfo))
                    {
                        var loginUserInfo = new LoginUserInfo();
                        loginUserInfo.UserName = username;
                        // The password is saved only after the server accepts it, keyed by
                        // username and current environment name. OfflineLoginAsync builds its key
                        // from its environmentName argument, so an offline match needs the two
                        // names to agree.
                        await _essentialService.SetSecureStorage(AppUtils.GetUserPasswordKey(username, _essentialService.CurrentEnvironementName), password);
                        loginUserInfo.AccessToken = clarosSDKManager.GetAuthenticationApi().Token.access_token;
                        loginUserInfo.TokenExpirationTime = clarosSDKManager.GetAuthenticationApi().Token.expires;
                        // The expiry is also kept as text in the month/day/year 24-hour pattern
                        // that OfflineLoginAsync parses back.
                        loginUserInfo.TokenExpiresIn = loginUserInfo.TokenExpirationTime.ToString("MM/dd/yyyy HH:mm:ss");
                        loginUserInfo.LastLogInTime = DateTime.Now;
                        loginUserInfo.EnvironmentName = environmentName;

                        var authenticationApi = clarosSDKManager.GetAuthenticationApi();
                        // Features and roles are expanded. The resulting user is attached to the
                        // authentication API, where SendLoggedInUserNameToEmailAsync reads it
                        // later.
                        var user = await clarosSDKManager.GetUserHelper().GetUserFromUserInfoAsync(userInfo, EnumUserExpand.Features | EnumUserExpand.Roles);
                        authenticationApi.User = user;
                        loginUserInfo.UserId = user.Id;
                        // EssentialService stores these two values in Preferences, so they outlive
                        // the app session and scope later user-record queries.
                        _essentialService.UserId = user.Id;
                        _essentialService.Username = user.UserName;

                        var tenant = await GetTenantInfo(user.TenantId);
                        loginUserInfo.IsAcceptedTCs = user.IsAcceptedTcs;
                        loginUserInfo.FirstName = user.FirstName;
                        loginUserInfo.LastName = user.LastName;
                        loginUserInfo.TenantId = user.TenantId;
                        loginUserInfo.TenantName = tenant?.Name;
                        loginUserInfo.Email = user.Email;
                        return loginUserInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// Compares the supplied password with the one saved by an earlier online login. A stored
        /// non-empty password that differs returns null. An equal one loads the saved user for that
        /// name and environment. With an empty store and a non-empty password, neither check passes
        /// and the result is null.
        /// </summary>
        private async Task<LoginUserInfo> OfflineLoginAsync(string username, string password, string environmentName)
        {
            var storedPassword = await _essentialService.GetSecureStorage(AppUtils.GetUserPasswordKey(username, environmentName));
            if (!string.IsNullOrEmpty(storedPassword) && storedPassword != password)
            {
                return null;
            }

            if (storedPassword == password)
            {
                var authenticatedUser = await _rioDatabase.GetCompleteUserInfo(username, environmentName);
                if (authenticatedUser != null)
                {
                    // When the text form of the expiry is missing, it is rebuilt from
                    // TokenExpirationTime in the same pattern so the parse below can run.
                    if (authenticatedUser.TokenExpiresIn == null)
                    {
                        authenticatedUser.TokenExpiresIn = authenticatedUser.TokenExpirationTime.ToString("MM/dd/yyyy HH:mm:ss");
                    }

                    // Parsing uses the current culture. If it fails, the method returns null even
                    // though the password matched.
                    if (DateTime.TryParseExact(authenticatedUser.TokenExpiresIn, "MM/dd/yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime tokenExpiresInDt))
                    {
                        // Loads the library cache before the session state is set. Offline with no
                        // stored cache, this only marks translations as unavailable.
                        await _libraryCacheService.GetCacheData();
                        _essentialService.UserId = authenticatedUser.UserId;
                        _essentialService.Username = authenticatedUser.UserName;
                        // An expired token still lets the user in but flags that an explicit
                        // sign-in is needed. For example, expiry 10:00 checked at 10:05 compares
                        // below zero and sets the flag. An unexpired token leaves the flag
                        // unchanged.
                        if (DateTime.Compare(tokenExpiresInDt, DateTime.Now) < 0)
                        {
                            _essentialService.ExplicitAuthenticationRequired = true;
                        }
                        return authenticatedUser;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes the stored last-login record for the current environment with fresh user and
        /// tenant details and returns the database update's result. It returns false when the
        /// user-info string is null or empty.
        /// </summary>
        public async Task<bool> GetLatestUserInfo()
        {
            try
            {
                var userInfo = await clarosSDKManager.GetAuthenticationApi().GetUserInfoAsync();
                if (!string.IsNullOrEmpty(userInfo))
                {
                    var loginUserInfo = await _rioDatabase.GetLastLoggedInUserInfo(_essentialService.CurrentEnvironementName);
                    var authenticationApi = clarosSDKManager.GetAuthenticationApi();
                    var user = await clarosSDKManager.GetUserHelper().GetUserFromUserInfoAsync(userInfo, EnumUserExpand.Features | EnumUserExpand.Roles);
                    authenticationApi.User = user;

                    var tenant = await GetTenantInfo(user.TenantId);
                    loginUserInfo.IsAcceptedTCs = user.IsAcceptedTcs;
                    loginUserInfo.FirstName = user.FirstName;
                    loginUserInfo.LastName = user.LastName;
                    loginUserInfo.TenantId = user.TenantId;
                    loginUserInfo.TenantName = tenant?.Name;
                    loginUserInfo.Email = user.Email;
                    return await _rioDatabase.UpdateOrCreateLoginInfoAsync(loginUserInfo);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        public async Task<Tenant> GetTenantInfo(string tenantId)
        {
            try
            {
                return await clarosSDKManager.GetCoreApi().GetTenantAsync(tenantId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<Feature>> RetrieveUserFeaturesByUserId(string userId)
        {
            try
            {
                return await clarosSDKManager.GetCoreApi().GetUserFeaturesAsync(userId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Offline, access is granted without any check. Online, the user needs a feature whose
        /// I18NKeyName equals MOBILE_ACCESS_KEY, and a null feature list counts as no access.
        /// </summary>
        public async Task<bool> HasMobileAccess(string userId)
        {
            try
            {
                if (_essentialService.IsOfflineMode())
                {
                    return true;
                }

                var features = await RetrieveUserFeaturesByUserId(userId);
                if (features == null)
                {
                    return false;
                }
                return features.Any(x => x.I18NKeyName == AppConstants.MOBILE_ACCESS_KEY);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> AcceptTermsOfUseAysnc()
        {
            try
            {
                _ = clarosSDKManager.GetAuthenticationApi().User.Email;
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Logs out of the SDK only when online; offline, the SDK session is left as it is.
        /// </summary>
        public void ResetClient()
        {
            try
            {
                if (!_essentialService.IsOfflineMode())
                {
                    clarosSDKManager.GetAuthenticationApi().Logout();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
