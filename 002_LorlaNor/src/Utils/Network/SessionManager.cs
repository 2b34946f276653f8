namespace LorlaNor.Utils.Network
{
    /// <summary>
    /// The instance field is not static, so getInstance needs an existing object and each object
    /// keeps its own instance.
    /// </summary>
    public class SessionManager
    {
        private LoginAccessTokenModel loginAccessToken;
        private SessionManager _instance;

        private SessionManager()
        {
        }

        public SessionManager getInstance()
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

        /// <summary>
        /// Only drops the stored token; nothing else is cleared.
        /// </summary>
        public void Logout()
        {
            loginAccessToken = null;
        }
    }
}
