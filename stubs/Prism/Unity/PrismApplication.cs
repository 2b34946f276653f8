// Stand-in for Prism (Prism.Unity.Forms), which no registry here serves: the application base
// that builds the Unity container, lets the platform and the app register into it, and starts
// the app's navigation.
using System;
using Prism.AppModel;
using Prism.Common;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Unity;
using Unity.Exceptions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Prism.Unity
{
    public abstract class PrismApplication : Application
    {
        /// <summary>
        /// Builds the container, runs platformInitializer's then the app's RegisterTypes, lets
        /// DependencyService build its implementations through the container when
        /// setFormsDependencyResolver is true, then calls OnInitialized.
        /// </summary>
        protected PrismApplication(IPlatformInitializer platformInitializer, bool setFormsDependencyResolver)
        {
            var container = new UnityContainerExtension(new UnityContainer());
            Container = container;
            container.RegisterInstance<IContainerProvider>(container);
            container.Register<INavigationService, PageNavigationService>();
            container.RegisterSingleton<IPageDialogService, PageDialogService>();
            ViewModelLocator.ViewModelFactory = (view, type) =>
                container.Resolve(type, typeof(INavigationService), new PageNavigationService(container) { Page = view as Page });

            platformInitializer?.RegisterTypes(container);
            RegisterTypes(container);

            if (setFormsDependencyResolver)
                DependencyResolver.ResolveUsing((type, args) => ResolveForForms(container, type, args));

            NavigationService = new PageNavigationService(container);
            OnInitialized();
        }

        /// <summary>The container the platform and the app registered into.</summary>
        public IContainerProvider Container { get; }

        /// <summary>Navigates from the app itself: a relative name replaces MainPage too.</summary>
        protected INavigationService NavigationService { get; }

        protected virtual void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }

        protected abstract void OnInitialized();

        protected override void OnResume()
        {
            base.OnResume();
            PageNavigationService.Invoke<IApplicationLifecycleAware>(PageUtilities.GetCurrentPage(MainPage), x => x.OnResume());
        }

        protected override void OnSleep()
        {
            base.OnSleep();
            PageNavigationService.Invoke<IApplicationLifecycleAware>(PageUtilities.GetCurrentPage(MainPage), x => x.OnSleep());
        }

        // Null lets Xamarin.Forms make the type itself (with its constructor arguments, if any).
        private static object ResolveForForms(UnityContainerExtension container, Type type, object[] args)
        {
            if (args != null && args.Length > 0)
                return null;
            try
            {
                return container.Resolve(type);
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }
    }
}
