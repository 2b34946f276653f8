/*
 * Models one selectable dropdown entry whose Name is read from the JSON key "value". Its border,
 * background and checkmark icon have no setters and are worked out from IsChecked and IsLocked on
 * every read, with colours taken from app resources through AppUtils.GetResourceValue.
 */
using Newtonsoft.Json;
using LorlaNor.Constants;
using LorlaNor.UIModels.Base;
using LorlaNor.Utils;
using Xamarin.Forms;

namespace LorlaNor.UIModels.Dashboard
{
    public class DropDownItemModel : BaseModel
    {
        public int SortOrder { get; set; }

        [JsonProperty("value")] public string Name { get; set; }

        private bool _isLocked;

        public bool IsLocked
        {
            get => _isLocked;
            set => SetPropertyValue(ref _isLocked, value);
        }

        private bool _isChecked;

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                SetPropertyValue(ref _isChecked, value);
                // The three derived properties depend on this value, so they are announced as
                // changed too; without these calls a bound view would keep the old colours and
                // icon.
                OnPropertyChanged(nameof(BorderColor));
                OnPropertyChanged(nameof(BackgroundColor));
                OnPropertyChanged(nameof(CheckmarkIcon));
            }
        }

        public Color BorderColor
        {
            get
            {
                // Later checks win, so lock beats check: checked and locked gives FadedGreyColor,
                // checked only gives SecondaryColor, and neither gives LightBlackColor.
                var resourceKey = "LightBlackColor";
                if (IsChecked)
                {
                    resourceKey = "SecondaryColor";
                }

                if (IsLocked)
                {
                    resourceKey = "FadedGreyColor";
                }

                return (Color) AppUtils.GetResourceValue(resourceKey);
            }
        }

        public Color BackgroundColor
        {
            get
            {
                // Only an unlocked, checked item gets a fill; a locked item stays transparent even
                // when checked.
                if (!IsLocked && IsChecked)
                {
                    return (Color) AppUtils.GetResourceValue("LightBlueColor");
                }

                return Color.Transparent;
            }
        }

        public string CheckmarkIcon
        {
            get
            {
                // A locked item shows the grey checkmark whether or not it is checked.
                if (IsLocked)
                {
                    return ImageConstants.GreyCheckmarkIcon;
                }

                return ImageConstants.CheckmarkIcon;
            }
        }
    }
}
