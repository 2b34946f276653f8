// Stand-in for Prism (Prism.Forms), which no registry here serves: finding the page on screen.
using System.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Common
{
    public static class PageUtilities
    {
        /// <summary>
        /// The innermost page that page shows: through a MasterDetailPage's (FlyoutPage's) Detail and a
        /// NavigationPage's CurrentPage (or TabbedPage/CarouselPage current page).
        /// </summary>
        public static Page GetCurrentPage(Page page)
        {
            while (true)
            {
                if (page is FlyoutPage flyout && flyout.Detail != null)
                    page = flyout.Detail;
                else if (page is IPageContainer<Page> container && container.CurrentPage != null)
                    page = container.CurrentPage;
                else
                    return page;
            }
        }

        /// <summary>The page the user sees: the top popup, else the current page of the MainPage.</summary>
        public static Page GetVisiblePage()
        {
            return (Page)PopupNavigation.Instance.PopupStack.LastOrDefault()
                ?? GetCurrentPage(Application.Current?.MainPage);
        }
    }
}
