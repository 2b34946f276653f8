/*
 * Keeps the login token reply for the app in one instance, created on the first getInstance call;
 * SetLoginAccessToken stores a reply and Logout sets it back to null. No member of this class
 * reads the stored token back.
 */
namespace LorlaNor.Utils.Network
{
    /// <summary>
    /// The instance field is static, so getInstance returns the one shared instance.
    /// </summary>
    public class SessionManager
    {
        private LoginAccessTokenModel loginAccessToken;
        private static SessionManager _instance;

        private SessionManager()
        {
        }

        /// <summary>
        /// Because the constructor is private, this method is the only way to get an instance.
        /// </summary>
        public static SessionManager getInstance()
        {
            if (_instance == null)
            {
                _instance = new SessionManager();
            }

            return _instance;
        }

        public void SetLoginAccessToken(LoginAccessTokenModel loginAccessToken)
        {
            this.loginAccessToken = loginAccessToken;
        }

        public void Logout()
        {
            loginAccessToken = null;
        }
    }
}
