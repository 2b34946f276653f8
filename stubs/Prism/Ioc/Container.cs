// Stand-in for Prism (Prism.Core/Prism.Forms), which no registry here serves: registration and
// resolution the app and its platform do through the container behind PrismApplication.
using System;
using Xamarin.Forms;

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
        /// <summary>A new TTo for every resolution of TFrom.</summary>
        IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom;

        /// <summary>One TTo, made on first use, for every resolution of TFrom.</summary>
        IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom;

        /// <summary>One T, made on first use.</summary>
        IContainerRegistry RegisterSingleton<T>();

        IContainerRegistry RegisterInstance<T>(T instance);

        /// <summary>
        /// Makes TView reachable by name (default: its class name); its view model follows the
        /// Views -> ViewModels naming convention.
        /// </summary>
        IContainerRegistry RegisterForNavigation<TView>(string name = null) where TView : Page;

        /// <summary>As RegisterForNavigation&lt;TView&gt;, with TViewModel as the view's view model.</summary>
        IContainerRegistry RegisterForNavigation<TView, TViewModel>(string name = null) where TView : Page;
    }

    public interface IContainerProvider
    {
        T Resolve<T>();

        object Resolve(Type type);
    }

    /// <summary>Registers the platform's own services before the app registers its types.</summary>
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }
}
