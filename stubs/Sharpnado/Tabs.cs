// Stand-in for Sharpnado.Tabs (a tab bar and the view switcher under it), which no registry here
// serves: tapping a tab in TabHostView selects it; ViewSwitcher shows only its child at
// SelectedIndex; LazyView<T> creates its view the first time the switcher shows it.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Sharpnado.Tabs
{
    public static class Initializer
    {
        public static bool LoggerEnabled { get; private set; }

        public static bool DebugLogEnabled { get; private set; }

        /// <summary>
        /// Only records the two flags here, and nothing in this stub reads them; Sharpnado uses
        /// them to turn its internal logging on.
        /// </summary>
        public static void Initialize(bool loggerEnable, bool debugLogEnable)
        {
            LoggerEnabled = loggerEnable;
            DebugLogEnabled = debugLogEnable;
        }
    }

    public enum TabType
    {
        Fixed,
        Scrollable,
    }

    public class TabItem : ContentView
    {
        public static readonly BindableProperty SelectedTabColorProperty =
            BindableProperty.Create(nameof(SelectedTabColor), typeof(Color), typeof(TabItem), Color.Default);

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabItem), false);

        public Color SelectedTabColor
        {
            get => (Color)GetValue(SelectedTabColorProperty);
            set => SetValue(SelectedTabColorProperty, value);
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }
    }

    public class TabTextItem : TabItem
    {
        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(TabTextItem), null);

        public static readonly BindableProperty LabelSizeProperty =
            BindableProperty.Create(nameof(LabelSize), typeof(double), typeof(TabTextItem), 14d);

        public static readonly BindableProperty FontFamilyProperty =
            BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(TabTextItem), null);

        public static readonly BindableProperty UnselectedLabelColorProperty =
            BindableProperty.Create(nameof(UnselectedLabelColor), typeof(Color), typeof(TabTextItem), Color.Default);

        protected readonly Xamarin.Forms.Label LabelView;

        public TabTextItem()
        {
            LabelView = new Xamarin.Forms.Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            LabelView.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding(nameof(Label), source: this));
            LabelView.SetBinding(Xamarin.Forms.Label.FontSizeProperty, new Binding(nameof(LabelSize), source: this));
            LabelView.SetBinding(Xamarin.Forms.Label.FontFamilyProperty, new Binding(nameof(FontFamily), source: this));
            Content = LabelView;
            UpdateColors();
        }

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public double LabelSize
        {
            get => (double)GetValue(LabelSizeProperty);
            set => SetValue(LabelSizeProperty, value);
        }

        public string FontFamily
        {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        public Color UnselectedLabelColor
        {
            get => (Color)GetValue(UnselectedLabelColorProperty);
            set => SetValue(UnselectedLabelColorProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsSelected) || propertyName == nameof(SelectedTabColor)
                || propertyName == nameof(UnselectedLabelColor))
            {
                UpdateColors();
            }
        }

        protected virtual void UpdateColors()
        {
            if (LabelView != null)
            {
                LabelView.TextColor = IsSelected ? SelectedTabColor : UnselectedLabelColor;
            }
        }
    }

    public class UnderlinedTabItemBase : TabTextItem
    {
        public static readonly BindableProperty UnderlineAllTabProperty =
            BindableProperty.Create(nameof(UnderlineAllTab), typeof(bool), typeof(UnderlinedTabItemBase), false);

        private readonly BoxView _underline;

        public UnderlinedTabItemBase()
        {
            _underline = new BoxView { HeightRequest = 3, VerticalOptions = LayoutOptions.End };
            var grid = new Grid();
            Content = grid;
            grid.Children.Add(LabelView);
            grid.Children.Add(_underline);
            UpdateColors();
        }

        // True: the underline spans the whole tab; false: it is centred under the text.
        public bool UnderlineAllTab
        {
            get => (bool)GetValue(UnderlineAllTabProperty);
            set => SetValue(UnderlineAllTabProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(UnderlineAllTab))
            {
                UpdateColors();
            }
        }

        protected override void UpdateColors()
        {
            base.UpdateColors();
            if (_underline != null)
            {
                _underline.IsVisible = IsSelected;
                _underline.Color = SelectedTabColor;
                _underline.HorizontalOptions = UnderlineAllTab ? LayoutOptions.Fill : LayoutOptions.Center;
            }
        }
    }

    public class UnderlinedTabItem : UnderlinedTabItemBase
    {
    }

    /// <summary>
    /// The tabs side by side, one column each. Tapping a tab sets SelectedIndex, which the page
    /// binds to its ViewSwitcher.
    /// </summary>
    public class TabHostView : Grid
    {
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(TabHostView), 0, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((TabHostView)bindable).UpdateSelection());

        public TabHostView()
        {
            ColumnSpacing = 0;
            Tabs.CollectionChanged += OnTabsChanged;
        }

        public ObservableCollection<TabItem> Tabs { get; } = new ObservableCollection<TabItem>();

        // Scrollable tabs are laid out like fixed ones: there is no screen to scroll.
        public TabType TabType { get; set; }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        private void OnTabsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (TabItem tab in e.NewItems)
                {
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, args) => SelectedIndex = Tabs.IndexOf(tab);
                    tab.GestureRecognizers.Add(tap);
                }
            }

            Children.Clear();
            ColumnDefinitions.Clear();
            for (int i = 0; i < Tabs.Count; i++)
            {
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                SetColumn(Tabs[i], i);
                Children.Add(Tabs[i]);
            }
            UpdateSelection();
        }

        private void UpdateSelection()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Tabs[i].IsSelected = i == SelectedIndex;
            }
        }
    }

    /// <summary>
    /// Its children share one cell; only the child at SelectedIndex is visible, and a LazyView
    /// child creates its view when it is first shown.
    /// </summary>
    public class ViewSwitcher : Grid
    {
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(ViewSwitcher), 0, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((ViewSwitcher)bindable).ShowSelected());

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        // Kept for the page's settings; switching is immediate without a screen.
        public bool Animate { get; set; }

        protected override void OnAdded(View view)
        {
            base.OnAdded(view);
            ShowSelected();
        }

        private void ShowSelected()
        {
            for (int i = 0; i < Children.Count; i++)
            {
                var child = Children[i];
                child.IsVisible = i == SelectedIndex;
                if (child.IsVisible && child is LazyView lazyView)
                {
                    lazyView.LoadView();
                }
            }
        }
    }

    public abstract class LazyView : ContentView
    {
        public bool IsLoaded { get; private set; }

        public void LoadView()
        {
            if (IsLoaded)
            {
                return;
            }
            IsLoaded = true;
            Content = CreateView();
        }

        protected abstract View CreateView();
    }

    public class LazyView<TView> : LazyView where TView : View, new()
    {
        protected override View CreateView() => new TView();
    }
}
