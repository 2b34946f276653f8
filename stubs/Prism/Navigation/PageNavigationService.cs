// Stand-in for Prism (Prism.Forms with its popup plugin), which no registry here serves:
// navigation by registered page name. "A/B" pushes from the service's page, "../A" pushes and
// drops that page, "/A/NavigationPage/B" (or navigating from the app itself) replaces MainPage,
// a FlyoutPage (MasterDetailPage) takes the next page as Detail, a PopupPage is shown on the
// popup stack. Each new page and its view model get Initialize before they are shown, the page
// left gets OnNavigatedFrom, the new pages OnNavigatedTo, pages gone for good Destroy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.AppModel;
using Prism.Common;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Unity;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public class PageNavigationService : INavigationService
    {
        /// <summary>Pages this service pops itself, so the Popped handlers leave them alone.</summary>
        private static readonly HashSet<Page> _poppingHere = new HashSet<Page>();

        private readonly UnityContainerExtension _container;

        static PageNavigationService()
        {
            // A popup closed by the hardware back button, not by GoBackAsync.
            PopupNavigation.Instance.Popped += (s, e) => OnPoppedElsewhere(e.Page);
        }

        public PageNavigationService(IContainerProvider container)
        {
            _container = (UnityContainerExtension)container;
        }

        /// <summary>The page whose view model uses this service; null for the app's own service.</summary>
        internal Page Page { get; set; }

        public Task<INavigationResult> NavigateAsync(string name) => NavigateAsync(name, null);

        public async Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters)
        {
            try
            {
                var p = (NavigationParameters)parameters ?? new NavigationParameters();
                p.Mode = NavigationMode.New;
                var segments = new Queue<string>(name.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
                if (segments.Count == 0)
                    throw new ArgumentException($"'{name}' names no page.", nameof(name));

                if (name.StartsWith("/") || Page == null)
                    await NavigateFromRootAsync(segments, p);
                else
                    await NavigateFromPageAsync(segments, p);
                return new NavigationResult { Success = true };
            }
            catch (Exception e)
            {
                return new NavigationResult { Exception = e };
            }
        }

        public Task<INavigationResult> GoBackAsync() => GoBackAsync(null);

        public async Task<INavigationResult> GoBackAsync(INavigationParameters parameters)
        {
            try
            {
                var p = (NavigationParameters)parameters ?? new NavigationParameters();
                p.Mode = NavigationMode.Back;
                var page = Page ?? PageUtilities.GetVisiblePage();

                Page popped;
                if (page is PopupPage popup && PopupNavigation.Instance.PopupStack.Contains(popup))
                {
                    popped = popup;
                    _poppingHere.Add(popped);
                    await PopupNavigation.Instance.RemovePageAsync(popup);
                }
                else
                {
                    var navigationPage = page?.Parent as NavigationPage;
                    if (navigationPage == null || navigationPage.StackDepth < 2)
                        throw new InvalidOperationException("There is no page to go back to.");
                    popped = navigationPage.CurrentPage;
                    _poppingHere.Add(popped);
                    await navigationPage.PopAsync(false);
                }
                _poppingHere.Remove(popped);

                AfterPop(popped, p);
                return new NavigationResult { Success = true };
            }
            catch (Exception e)
            {
                return new NavigationResult { Exception = e };
            }
        }

        private async Task NavigateFromRootAsync(Queue<string> segments, NavigationParameters p)
        {
            var created = new List<Page>();
            var root = CreatePage(segments.Dequeue(), p, created);
            if (root is PopupPage)
                throw new InvalidOperationException("A popup cannot be the main page.");
            var popup = await AddPagesAsync(root, segments, p, created);

            var app = Application.Current;
            var oldMainPage = app.MainPage;
            var oldPopups = PopupNavigation.Instance.PopupStack.Reverse().ToList();
            Invoke<INavigatedAware>(PageUtilities.GetVisiblePage(), x => x.OnNavigatedFrom(p));

            foreach (var oldPopup in oldPopups)
            {
                _poppingHere.Add(oldPopup);
                await PopupNavigation.Instance.RemovePageAsync(oldPopup);
                _poppingHere.Remove(oldPopup);
            }
            app.MainPage = root;
            if (popup != null)
                await PopupNavigation.Instance.PushAsync(popup);

            var destroyed = new HashSet<object>();
            foreach (var oldPopup in oldPopups)
                DestroyTree(oldPopup, destroyed);
            DestroyTree(oldMainPage, destroyed);

            foreach (var page in created)
                Invoke<INavigatedAware>(page, x => x.OnNavigatedTo(p));
        }

        private async Task NavigateFromPageAsync(Queue<string> segments, NavigationParameters p)
        {
            // "../" drops the page the navigation starts from once the new page is on top.
            var dropped = 0;
            while (segments.Count > 0 && segments.Peek() == "..")
            {
                segments.Dequeue();
                dropped++;
            }

            var from = Page is PopupPage ? PageUtilities.GetCurrentPage(Application.Current.MainPage) : Page;
            var navigationPage = from.Parent as NavigationPage
                ?? throw new InvalidOperationException($"{from.GetType().Name} is not in a NavigationPage to push onto.");
            var toDrop = navigationPage.Navigation.NavigationStack.Reverse().SkipWhile(x => x != from).Take(dropped).ToList();
            var left = PageUtilities.GetVisiblePage();

            var created = new List<Page>();
            var popup = await AddPagesAsync(navigationPage, segments, p, created);

            Invoke<INavigatedAware>(left, x => x.OnNavigatedFrom(p));
            if (popup != null)
                await PopupNavigation.Instance.PushAsync(popup);

            var destroyed = new HashSet<object>();
            foreach (var page in toDrop)
            {
                navigationPage.Navigation.RemovePage(page);
                DestroyTree(page, destroyed);
            }

            foreach (var page in created)
                Invoke<INavigatedAware>(page, x => x.OnNavigatedTo(p));
        }

        /// <summary>
        /// Makes the pages named by segments and puts each into container: a FlyoutPage's Detail,
        /// else pushed onto the NavigationPage. Returns a trailing popup, made but not yet shown.
        /// </summary>
        private async Task<PopupPage> AddPagesAsync(Page container, Queue<string> segments, NavigationParameters p, List<Page> created)
        {
            while (segments.Count > 0)
            {
                var segment = segments.Dequeue();
                var page = CreatePage(segment, p, created);
                if (page is PopupPage popup)
                {
                    if (segments.Count > 0)
                        throw new InvalidOperationException($"Nothing can follow the popup '{segment}'.");
                    return popup;
                }

                if (container is FlyoutPage flyout)
                {
                    flyout.Detail = page;
                    container = page;
                }
                else if (container is NavigationPage navigationPage && !(page is NavigationPage) && !(page is FlyoutPage))
                {
                    await navigationPage.PushAsync(page, false);
                }
                else
                {
                    throw new InvalidOperationException($"'{segment}' cannot be shown in {container.GetType().Name}.");
                }
            }
            return null;
        }

        private Page CreatePage(string name, NavigationParameters p, List<Page> created)
        {
            var page = _container.ResolvePage(name);
            if (ViewModelLocator.GetAutowireViewModel(page) == null)
                ViewModelLocator.SetAutowireViewModel(page, true);

            page.Appearing += (s, e) => Invoke<IPageLifecycleAware>(page, x => x.OnAppearing());
            page.Disappearing += (s, e) => Invoke<IPageLifecycleAware>(page, x => x.OnDisappearing());
            if (page is NavigationPage navigationPage)
            {
                // The hardware back button pops without this service.
                navigationPage.Popped += (s, e) => OnPoppedElsewhere(e.Page);
            }

            Invoke<IInitialize>(page, x => x.Initialize(p));
            created.Add(page);
            return page;
        }

        private static void OnPoppedElsewhere(Page page)
        {
            if (!_poppingHere.Contains(page))
                AfterPop(page, new NavigationParameters { Mode = NavigationMode.Back });
        }

        private static void AfterPop(Page popped, NavigationParameters p)
        {
            Invoke<INavigatedAware>(popped, x => x.OnNavigatedFrom(p));
            Invoke<INavigatedAware>(PageUtilities.GetVisiblePage(), x => x.OnNavigatedTo(p));
            DestroyTree(popped, new HashSet<object>());
        }

        /// <summary>Destroy on page, the pages it holds (top first) and their view models, each once.</summary>
        private static void DestroyTree(Page page, HashSet<object> destroyed)
        {
            if (page == null)
                return;
            if (page is FlyoutPage flyout)
            {
                DestroyTree(flyout.Detail, destroyed);
                DestroyTree(flyout.Flyout, destroyed);
            }
            else if (page is NavigationPage navigationPage)
            {
                foreach (var child in navigationPage.Navigation.NavigationStack.Reverse().ToList())
                    DestroyTree(child, destroyed);
            }
            Invoke<IDestructible>(page, x =>
            {
                if (destroyed.Add(x))
                    x.Destroy();
            });
        }

        /// <summary>
        /// Calls action on the page and on its own view model (not one inherited from its parent,
        /// which gets the call as that parent's), when they implement T.
        /// </summary>
        internal static void Invoke<T>(Page page, Action<T> action) where T : class
        {
            if (page == null)
                return;
            if (page is T view)
                action(view);
            if (page.BindingContext is T viewModel && !ReferenceEquals(viewModel, page)
                && !ReferenceEquals(viewModel, page.Parent?.BindingContext))
                action(viewModel);
        }
    }
}
