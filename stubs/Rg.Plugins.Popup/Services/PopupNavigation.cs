// Stand-in for Rg.Plugins.Popup, which no registry here serves: the popup stack drawn over
// Application.Current.MainPage. The app reaches it only through the Prism stand-in's navigation.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigationEventArgs : EventArgs
    {
        public PopupNavigationEventArgs(PopupPage page)
        {
            Page = page;
        }

        public PopupPage Page { get; }
    }

    public interface IPopupNavigation
    {
        /// <summary>Popups shown, bottom first; the last one is on top.</summary>
        IReadOnlyList<PopupPage> PopupStack { get; }

        event EventHandler<PopupNavigationEventArgs> Popped;

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }

    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }

    internal class PopupNavigationImpl : IPopupNavigation
    {
        private readonly List<PopupPage> _stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => _stack.AsReadOnly();

        public event EventHandler<PopupNavigationEventArgs> Popped;

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (_stack.Contains(page))
                throw new InvalidOperationException("The popup is already shown.");

            // The page below gets no Disappearing: it stays on screen under the popup.
            _stack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            if (_stack.Count == 0)
                throw new InvalidOperationException("No popup is shown.");
            return RemovePageAsync(_stack[_stack.Count - 1], animate);
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!_stack.Remove(page))
                throw new InvalidOperationException("The popup is not shown.");

            page.SendDisappearing();
            Popped?.Invoke(this, new PopupNavigationEventArgs(page));
            return Task.CompletedTask;
        }
    }
}
