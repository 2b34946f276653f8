/*
 * Builds a RadioButton for a data template in code and wires its enabled state, its checked state
 * and a CheckedChanged command through bindings relative to root's "parentGrid". Resources are
 * looked up in parentValues first, then in the application. root must be set before
 * LoadDataTemplate runs.
 */
using System.Collections.Generic;
using Prism.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
	public partial class RadioTemplateView : global::Xamarin.Forms.ContentView
	{
		private sealed class RadioButtonItemTemplateLoader
		{
			internal object[] parentValues;
			internal RadioTemplateView root;
			public RadioButtonItemTemplateLoader() {}

			internal object LoadDataTemplate()
			{
				var radioButton = new RadioButton();
				// Each created button gets its own, separate name scope.
				NameScope.SetNameScope(radioButton, new NameScope());

				var parentGrid = root.FindByName<object>("parentGrid");

				// IsEnabled is the inverse of the row context's IsLocked, so IsLocked true
				// disables the button.
				radioButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("Parent.BindingContext.IsLocked", converter: (IValueConverter)FindResource("InverseBoolConverter"), source: parentGrid));
				// No source is given here, so this binds to the item's own BindingContext.
				radioButton.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsChecked"));
				radioButton.ControlTemplate = (ControlTemplate)FindResource("RadioButtonTemplate");

				var checkedChangedBehavior = new EventToCommandBehavior();
				checkedChangedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "CheckedChanged");
				// Two levels up from parentGrid reaches the page context that owns the command;
				// the row (parentGrid's parent context), not the item, is passed as the parameter.
				checkedChangedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("Parent.Parent.BindingContext.RadioButtonCheckChangedCommand", source: parentGrid));
				checkedChangedBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding("Parent.BindingContext", source: parentGrid));
				radioButton.Behaviors.Add(checkedChangedBehavior);

				return radioButton;
			}

			/// <summary>
			/// The first VisualElement in parentValues whose Resources hold the key wins, and other
			/// entries are skipped. A null array goes straight to application resources, and a key
			/// found nowhere throws.
			/// </summary>
			private object FindResource(string key)
			{
				if (parentValues != null)
				{
					foreach (var value in parentValues)
					{
						if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
						{
							return resource;
						}
					}
				}
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationResource))
				{
					return applicationResource;
				}
				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}
		}
	}
}
