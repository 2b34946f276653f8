/*
 * Declares login, user-record and account-help operations. IsAuthenticated and ResetClient are
 * synchronous; the rest return Tasks.
 */
using ONE.Models.CSharp;

using LorlaNor.Database.Models;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Services.Interface
{
    public interface IAuthenticationService
    {
        bool IsAuthenticated();
        Task<UserRecord> GetUserRecordByConfigurationUserId(string configurationUserId);
        Task<bool> AddUserRecords();
        Task<List<UserRecord>> GetAllUserRecords();
        /// <summary>
        /// Silent login needs only a user id; LoginAsync below needs a username, a password and an
        /// environment name.
        /// </summary>
        Task<LoginUserInfo> SilentLoginAsync(string userId);
        Task<LoginUserInfo> LoginAsync(string username, string password, string environmentName);
        Task<bool> GetLatestUserInfo();
        /// <summary>
        /// Features and mobile access are both looked up by user id.
        /// </summary>
        Task<List<Feature>> RetrieveUserFeaturesByUserId(string userId);
        Task<bool> HasMobileAccess(string userId);
        Task<bool> SendLoggedInUserNameToEmailAsync();
        Task<bool> SendUserNameToEmailAsync(string email);
        Task<bool> LoggedInUserRequestPasswordResetAsync();
        Task<bool> UserRequestPasswordResetAsync(string username);
        /// <summary>
        /// Accepts the terms of use for the current session; it takes no user argument.
        /// </summary>
        Task<bool> AcceptTermsOfUseAysnc();
        void ResetClient();
    }
}
