// Stand-in for Xamarin.CommunityToolkit (toasts, snackbars and its init), which no registry here
// serves: a toast or snackbar hands its text to whoever shows the screen through ToastDisplay.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static bool IsInitialized { get; private set; }

        public static void Init() => IsInitialized = true;
    }
}

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class MessageOptions
    {
        public string Message { get; set; }

        public Thickness Padding { get; set; }

        public Color Foreground { get; set; }

        public Font Font { get; set; }
    }

    public class ToastOptions
    {
        public Color BackgroundColor { get; set; }

        public TimeSpan Duration { get; set; }

        public MessageOptions MessageOptions { get; set; }
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    /// <summary>
    /// What toasts and snackbars showed, oldest first. The host subscribes to Shown and prints
    /// each text as a line; tests read Messages.
    /// </summary>
    public static class ToastDisplay
    {
        public static readonly List<string> Messages = new List<string>();

        public static event Action<string> Shown;

        internal static void Show(string text)
        {
            lock (Messages)
            {
                Messages.Add(text);
            }
            Shown?.Invoke(text);
        }
    }

    public static class ToastExtensions
    {
        public static Task DisplayToastAsync(this VisualElement element, string message, int durationMilliseconds = 3000)
        {
            ToastDisplay.Show(message);
            return Task.CompletedTask;
        }

        public static Task DisplayToastAsync(this VisualElement element, ToastOptions options)
        {
            ToastDisplay.Show(options?.MessageOptions?.Message);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Shows the message with its action button text. Nobody can tap the button on this
        /// host, so the action is not run and the result is false (closed by its timeout).
        /// </summary>
        public static Task<bool> DisplaySnackBarAsync(this VisualElement element, string message, string actionButtonText,
            Func<Task> action, TimeSpan? duration = null)
        {
            ToastDisplay.Show($"{message} [{actionButtonText}]");
            return Task.FromResult(false);
        }
    }
}
