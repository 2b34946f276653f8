// Stand-in for Rg.Plugins.Popup, which no registry here serves: the hook the platform's
// hardware back button calls first, so a shown popup takes the press.
using System;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// Returns false when no popup is shown (after calling backPressedHandler, the platform's
        /// own back). Otherwise the top popup gets the press and is closed unless it handles it.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var stack = PopupNavigation.Instance.PopupStack;
            if (stack.Count == 0)
            {
                backPressedHandler?.Invoke();
                return false;
            }

            if (!stack[stack.Count - 1].SendBackButtonPressed())
                PopupNavigation.Instance.PopAsync();
            return true;
        }
    }
}
