// Stand-in for Prism (Prism.Unity.Forms), which no registry here serves: IContainerRegistry and
// IContainerProvider over the served Unity container.
using System;
using Prism.Ioc;
using Prism.Mvvm;
using Unity;
using Unity.Injection;
using Unity.Lifetime;
using Unity.Resolution;
using Xamarin.Forms;

namespace Prism.Unity
{
    public class UnityContainerExtension : IContainerRegistry, IContainerProvider
    {
        public UnityContainerExtension(IUnityContainer container)
        {
            Instance = container;
        }

        public IUnityContainer Instance { get; }

        public IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom
        {
            Instance.RegisterType<TFrom, TTo>();
            return this;
        }

        public IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom
        {
            Instance.RegisterType<TFrom, TTo>(new ContainerControlledLifetimeManager());
            return this;
        }

        public IContainerRegistry RegisterSingleton<T>()
        {
            Instance.RegisterType<T>(new ContainerControlledLifetimeManager());
            return this;
        }

        public IContainerRegistry RegisterInstance<T>(T instance)
        {
            Instance.RegisterInstance(instance);
            return this;
        }

        public IContainerRegistry RegisterForNavigation<TView>(string name = null) where TView : Page
        {
            // A page with a parameterless constructor is made with it (Unity would otherwise pick
            // NavigationPage(Page root) and make an empty root page).
            var members = typeof(TView).GetConstructor(Type.EmptyTypes) != null
                ? new InjectionMember[] { new InjectionConstructor() }
                : new InjectionMember[0];
            // Only the container gets the navigation name here; Prism also records the page type
            // under it in its page-name registry.
            Instance.RegisterType(typeof(object), typeof(TView), name ?? typeof(TView).Name, members);
            return this;
        }

        public IContainerRegistry RegisterForNavigation<TView, TViewModel>(string name = null) where TView : Page
        {
            ViewModelLocator.Register(typeof(TView), typeof(TViewModel));
            return RegisterForNavigation<TView>(name);
        }

        public T Resolve<T>() => Instance.Resolve<T>();

        public object Resolve(Type type) => Instance.Resolve(type);

        /// <summary>The page registered under the navigation name, made anew.</summary>
        internal Page ResolvePage(string name)
        {
            if (!Instance.IsRegistered(typeof(object), name))
                throw new InvalidOperationException($"No page is registered for navigation under the name '{name}'.");
            return (Page)Instance.Resolve(typeof(object), name);
        }

        internal object Resolve(Type type, Type overrideType, object overrideValue)
        {
            return Instance.Resolve(type, new DependencyOverride(overrideType, overrideValue));
        }
    }
}
