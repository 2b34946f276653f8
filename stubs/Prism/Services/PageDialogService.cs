// Stand-in for Prism (Prism.Forms), which no registry here serves: alerts shown on the page the
// user sees (the top popup, else the current page).
using System;
using System.Threading.Tasks;
using Prism.Common;
using Xamarin.Forms;

namespace Prism.Services
{
    public interface IPageDialogService
    {
        Task DisplayAlertAsync(string title, string message, string cancelButton);

        /// <summary>True when the user picks acceptButton.</summary>
        Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton);
    }

    public class PageDialogService : IPageDialogService
    {
        public Task DisplayAlertAsync(string title, string message, string cancelButton)
        {
            return GetPage().DisplayAlert(title, message, cancelButton);
        }

        public Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton)
        {
            return GetPage().DisplayAlert(title, message, acceptButton, cancelButton);
        }

        private static Page GetPage()
        {
            return PageUtilities.GetVisiblePage() ?? throw new InvalidOperationException("No page is shown to display the alert on.");
        }
    }
}
