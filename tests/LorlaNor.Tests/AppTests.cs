/*
 * Checks the app's wiring after a fresh start. The Unity container behind the running App must
 * know each concrete page type under its type name and must build each view model type. The first
 * screen's button must lead to region selection.
 */
using System.Linq;
using LorlaNor.ViewModels.Base;
using Prism.Unity;
using Unity;
using Xamarin.Forms;
using Xunit;

namespace LorlaNor.Tests
{
    public class AppTests : PhoneTest
    {
        [Fact]
        public void EveryPageIsRegisteredAndEveryViewModelResolves()
        {
            var container = ((UnityContainerExtension)((App)Phone.App).Container).Instance;
            var types = typeof(App).Assembly.GetTypes().Where(t => !t.IsAbstract).ToList();
            // The drawer's menu page is a part of MainNavigationPage, never navigated to by name.
            var pages = types.Where(t => typeof(Page).IsAssignableFrom(t) && t != typeof(Views.Dashboard.MainNavigationMenuItemsPage));
            // Each page is looked up as a named registration of object, keyed by its class name,
            // which is the key a navigation by name would use.
            foreach (var page in pages)
                Assert.True(container.IsRegistered(typeof(object), page.Name), page.Name + " is not registered for navigation");
            foreach (var viewModel in types.Where(t => typeof(ViewModelBase).IsAssignableFrom(t)))
                Assert.NotNull(container.Resolve(viewModel));
        }

        [Fact]
        public void GetStartedOpensRegionSelection()
        {
            Assert.Contains("GetStartedPage", Screen);
            Tap("GET STARTED");
            Assert.Contains("RegionSelectionPage", Screen);
        }
    }
}
