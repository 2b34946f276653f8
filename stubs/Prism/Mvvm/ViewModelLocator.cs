// Stand-in for Prism (Prism.Forms), which no registry here serves: sets a view's BindingContext
// to its view model, made by the container, as soon as the attached property is set (so while
// the XAML loads).
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null,
                propertyChanged: OnAutowireViewModelChanged);

        private static readonly Dictionary<Type, Type> _viewModels = new Dictionary<Type, Type>();

        /// <summary>Makes the view model for a view; set by PrismApplication.</summary>
        internal static Func<BindableObject, Type, object> ViewModelFactory { get; set; }

        public static bool? GetAutowireViewModel(BindableObject bindable)
        {
            return (bool?)bindable.GetValue(AutowireViewModelProperty);
        }

        public static void SetAutowireViewModel(BindableObject bindable, bool? value)
        {
            bindable.SetValue(AutowireViewModelProperty, value);
        }

        internal static void Register(Type viewType, Type viewModelType)
        {
            _viewModels[viewType] = viewModelType;
        }

        /// <summary>
        /// The registered view model, else by name: X.Views.Y.FooPage -> X.ViewModels.Y.FooPageViewModel
        /// or, failing that, FooViewModel; X.Views.Y.FooView -> X.ViewModels.Y.FooViewModel. Null if none.
        /// </summary>
        internal static Type GetViewModelType(Type viewType)
        {
            if (_viewModels.TryGetValue(viewType, out var registered))
                return registered;

            var name = viewType.FullName.Replace(".Views.", ".ViewModels.");
            if (name.EndsWith("View"))
                return viewType.Assembly.GetType(name + "Model");

            return viewType.Assembly.GetType(name + "ViewModel")
                ?? (name.EndsWith("Page") ? viewType.Assembly.GetType(name.Substring(0, name.Length - 4) + "ViewModel") : null);
        }

        private static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bool?)newValue != true)
                return;

            var viewModelType = GetViewModelType(bindable.GetType());
            if (viewModelType == null)
                return;

            if (ViewModelFactory == null)
                throw new InvalidOperationException("View models are made by the PrismApplication's container; none has been created.");
            bindable.BindingContext = ViewModelFactory(bindable, viewModelType);
        }
    }
}
