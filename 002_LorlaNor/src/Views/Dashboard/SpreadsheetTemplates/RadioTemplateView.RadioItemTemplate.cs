/*
 * Builds a radio-option row in code: a rounded frame around a grid holding a checkmark, a
 * single-line name label and a cloud icon. Each part binds through TemplateBinding to the
 * templated item's BindingContext. Tapping the row runs a selection command taken from the
 * parent's binding context and passes the item itself. GetResource supplies sizes and margins,
 * looking first in this view's resources and then in the application's.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace LorlaNor.Views.Dashboard.SpreadsheetTemplates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RadioTemplateView : ContentView
	{
		public RadioTemplateView()
		{
			InitializeComponent();
		}

		private View LoadRadioItemTemplate()
		{
			var checkmark = new SvgCachedImage
			{
				StyleId = "checkmark",
				Margin = new Thickness(0),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = GetResource<double>("font14"),
				WidthRequest = GetResource<double>("font14")
			};
			Grid.SetRow(checkmark, 1);
			Grid.SetColumn(checkmark, 0);
			// The checkmark appears only while the item's IsChecked is true.
			checkmark.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("BindingContext.IsChecked"));
			checkmark.SetBinding(CachedImage.SourceProperty, new TemplateBinding("BindingContext.CheckmarkIcon"));

			var content = new Label
			{
				StyleId = "content",
				FontAttributes = FontAttributes.None,
				FontFamily = "PoppinsRegular",
				LineBreakMode = LineBreakMode.TailTruncation,
				MaxLines = 1,
				FontSize = GetResource<double>("font14")
			};
			Grid.SetRow(content, 1);
			Grid.SetColumn(content, 1);
			// The label's text color is bound to the same BorderColor as the frame border, so both
			// change together.
			content.SetBinding(Label.TextColorProperty, new TemplateBinding("BindingContext.BorderColor"));
			content.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.Name"));

			var cloudIcon = new SvgCachedImage
			{
				Margin = new Thickness(0),
				HeightRequest = GetResource<double>("Height24"),
				WidthRequest = GetResource<double>("Height24"),
				HorizontalOptions = LayoutOptions.End,
				IsVisible = false
			};
			Grid.SetRow(cloudIcon, 1);
			Grid.SetColumn(cloudIcon, 2);
			// The icon source comes from the parent's binding context, not from the item, so every
			// row shows the same icon.
			cloudIcon.SetBinding(CachedImage.SourceProperty, new TemplateBinding("Parent.BindingContext.CloudIconSource"));

			// The icon shows only when both conditions hold: the parent's IsCloudIconVisible is
			// true and this item is checked. Otherwise IsVisible stays false from the initializer.
			var cloudIconTrigger = new MultiTrigger(typeof(SvgCachedImage));
			cloudIconTrigger.Conditions.Add(new BindingCondition
			{
				Binding = new TemplateBinding("Parent.BindingContext.IsCloudIconVisible"),
				Value = "True"
			});
			cloudIconTrigger.Conditions.Add(new BindingCondition
			{
				Binding = new TemplateBinding("BindingContext.IsChecked"),
				Value = "True"
			});
			cloudIconTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
			cloudIcon.Triggers.Add(cloudIconTrigger);

			// The Auto middle row between two Star rows centers the content vertically. The Star
			// middle column gives the label the width left over by the checkmark and the icon.
			var grid = new Grid
			{
				Margin = GetResource<Thickness>("MarginLeftRight10"),
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Auto },
					new ColumnDefinition { Width = GridLength.Star },
					new ColumnDefinition { Width = GridLength.Auto }
				},
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Star },
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Star }
				}
			};

			var tapGesture = new TapGestureRecognizer();
			// The command uses a plain Binding with parentGrid as its source, while the parameter
			// is the item's own BindingContext.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Parent.BindingContext.RadioItemSelectedCommand", source: parentGrid));
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new TemplateBinding("BindingContext"));
			grid.GestureRecognizers.Add(tapGesture);

			grid.Children.Add(checkmark);
			grid.Children.Add(content);
			grid.Children.Add(cloudIcon);

			var frame = new Frame
			{
				Padding = new Thickness(0),
				Margin = GetResource<Thickness>("MarginTop4"),
				HasShadow = false,
				CornerRadius = 20f,
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = GetResource<double>("Height40"),
				Content = grid
			};
			frame.SetBinding(VisualElement.BackgroundColorProperty, new TemplateBinding("BindingContext.BackgroundColor"));
			frame.SetBinding(Frame.BorderColorProperty, new TemplateBinding("BindingContext.BorderColor"));

			// Only checkmark and content are registered in the frame's name scope, so cloudIcon
			// cannot be found by name.
			INameScope nameScope = new NameScope();
			NameScope.SetNameScope(frame, nameScope);
			nameScope.RegisterName("checkmark", checkmark);
			nameScope.RegisterName("content", content);

			return frame;
		}

		private T GetResource<T>(string key)
		{
			// A key defined only at app level, such as "font14", falls through to
			// Application.Current. A missing key returns default(T), which is 0 for double. A
			// stored value of a different type makes the cast throw.
			if (Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value))
			{
				return (T)value;
			}

			return default(T);
		}
	}
}
