/*
 * Dashboard model holding a limit error or warning icon string; setting it raises change
 * notification through BaseModel's SetPropertyValue.
 */
using LorlaNor.UIModels.Base;

namespace LorlaNor.UIModels.Dashboard
{
    public class LimitIconModel : BaseModel
    {
        #region Private Properties

        private string _errorOrWarningIcon;

        #endregion

        #region Public Properties
        public string ErrorOrWarningIcon
        {
            get { return _errorOrWarningIcon; }
            set => SetPropertyValue(ref _errorOrWarningIcon, value);
        }
        #endregion
    }
}
