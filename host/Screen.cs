// The host that plays the phone: its screen. It does the renderers' part (pages appear and
// disappear, views get focus) and reads what is shown as numbered text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace LorlaNor.Host
{
    /// <summary>
    /// Keeps which pages have appeared and which view has focus, and turns the page tree into
    /// indented text in which every actionable control gets a number; Read must run before Targets
    /// means anything.
    /// </summary>
    public sealed class Screen
    {
        /// <summary>A list row as shown: its list, item, and index (group, index for grouped ListViews).</summary>
        public sealed class Item { public Element List; public object Value; public Cell Cell; public int Group = -1, Index; }

        readonly Application app;
        /// <summary>
        /// Marks each VisualElement already set up, so it is set up once; the table holds its keys
        /// weakly and keeps no element alive.
        /// </summary>
        readonly ConditionalWeakTable<VisualElement, object> attached = new ConditionalWeakTable<VisualElement, object>();
        /// <summary>
        /// Views made from item, header, group or empty templates during a Read, with the list they
        /// were added to; the next Read detaches them.
        /// </summary>
        readonly List<(ItemsView List, View View)> made = new List<(ItemsView, View)>();
        /// <summary>
        /// Pages that have been sent Appearing, in the order Render added them.
        /// </summary>
        List<Page> shown = new List<Page>();
        StringBuilder text;
        /// <summary>
        /// Indentation level of the Read in progress; each level is two spaces.
        /// </summary>
        int depth;

        /// <summary>The popups on screen, bottom first.</summary>
        public Func<IReadOnlyList<Page>> Popups = () => Array.Empty<Page>();
        /// <summary>What the numbers of the last Read stand for (index 0 is number 1).</summary>
        public List<object> Targets { get; } = new List<object>();
        /// <summary>
        /// At most one view at a time; Focus moves it.
        /// </summary>
        public VisualElement Focused { get; private set; }

        public Screen(Application app) => this.app = app;

        /// <summary>The page under the popups: the top modal page, else MainPage.</summary>
        public Page Root => app.MainPage?.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;

        /// <summary>The flyout page on screen, if any.</summary>
        public FlyoutPage Flyout
        {
            get
            {
                // Only NavigationPage current pages are followed down from Root, so a FlyoutPage
                // under a tab or a flyout's Detail is not found.
                for (var p = Root; p != null; p = (p as NavigationPage)?.CurrentPage)
                    if (p is FlyoutPage f) return f;
                return null;
            }
        }

        /// <summary>The page the user looks at, popups aside: the Detail's and NavigationPage's current page.</summary>
        public Page Current
        {
            get
            {
                var p = Root;
                while (true)
                {
                    // Descends through flyout details and navigation and tab current pages; a
                    // FlyoutPage with a null Detail yields null.
                    if (p is FlyoutPage f) p = f.Detail;
                    else if (p is NavigationPage n && n.CurrentPage != null) p = n.CurrentPage;
                    else if (p is TabbedPage t && t.CurrentPage != null) p = t.CurrentPage;
                    else return p;
                }
            }
        }

        /// <summary>The renderers' pass: shown pages appear, hidden ones disappear, views get the platform. True when a page appeared or disappeared.</summary>
        public bool Render()
        {
            // Root comes first, then the pages nested in it, with the popups last.
            var now = new List<Page>();
            void Add(Page p)
            {
                if (p == null) return;
                now.Add(p);
                if (p is FlyoutPage f) { Add(f.Flyout); Add(f.Detail); }
                else if (p is NavigationPage n) Add(n.CurrentPage);
                else if (p is TabbedPage t) Add(t.CurrentPage);
            }
            Add(Root);
            foreach (var popup in Popups()) Add(popup);
            // Runs on every pass, so children added since the last pass are also set up.
            foreach (var p in now) Attach(p);
            // Set differences: when shown is [Nav, A] and now is [Nav, B], gone is [A] and come is
            // [B]; gone is reversed so inner pages disappear before their containers.
            var gone = shown.Except(now).Reverse().ToList();
            var come = now.Except(shown).ToList();
            // The new list is stored before the page events are sent, so a Render those events
            // cause compares against it.
            shown = now;
            foreach (var p in gone) p.SendDisappearing();
            foreach (var p in come) p.SendAppearing();
            return gone.Count + come.Count > 0;
        }

        /// <summary>The app leaves the screen: every shown page disappears.</summary>
        public void Close()
        {
            // Reversed, so nested pages and popups disappear before the pages that hold them.
            foreach (var p in Enumerable.Reverse(shown)) p.SendDisappearing();
            shown.Clear();
        }

        void Attach(Element e)
        {
            // Each element is set up once: it counts as rendered, and its own focus requests
            // (Focus() and Unfocus() in app code) are answered here.
            if (e is VisualElement v && !attached.TryGetValue(v, out _))
            {
                attached.Add(v, null);
                v.IsPlatformEnabled = true;
                // Result = true reports the request as handled.
                v.FocusChangeRequested += (s, a) => { a.Result = true; Focus(v, a.Focus); };
            }
            // Children are copied into a list first, and the recursion covers the whole logical
            // tree.
            foreach (var child in ((IElementController)e).LogicalChildren.ToList()) Attach(child);
        }

        /// <summary>Gives or takes the focus, as touching a view or leaving it does.</summary>
        public void Focus(VisualElement v, bool focus)
        {
            // Focusing another view first takes the focus from the one holding it, so only one
            // view is ever focused.
            if (focus && Focused != null && Focused != v) Focus(Focused, false);
            if (focus) Focused = v;
            else if (Focused == v) Focused = null;
            // IsFocused is read-only for the app, so it is set through its property key, and only
            // when it differs.
            if (v.IsFocused != focus) ((IElementController)v).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focus);
        }

        /// <summary>The screen as text, every control numbered; Targets then holds what each number stands for.</summary>
        public string Read()
        {
            // Render runs first, so pages appear or disappear before they are read.
            Render();
            // Template views from the previous Read leave their lists before new ones are made.
            foreach (var (list, view) in made) list.RemoveLogicalChild(view);
            made.Clear();
            // Numbers restart at 1 on every Read, so a number only holds until the next Read.
            Targets.Clear();
            text = new StringBuilder();
            depth = 0;
            var popup = Popups().LastOrDefault();
            // The top popup hides everything beneath it; without one, an open flyout menu is read
            // before the page, so its controls take the first numbers.
            if (popup != null) ShowPage(popup, "popup");
            else
            {
                var f = Flyout;
                if (f != null && f.IsPresented) ShowPage(f.Flyout, "menu");
                ShowPage(Current, null);
            }
            return text.ToString();
        }

        void Line(string s) => text.Append(' ', 2 * depth).Append(s).Append('\n');

        string Number(object target)
        {
            Targets.Add(target);
            // Numbers are 1-based positions in Targets: the third target is shown as "[3] ".
            return "[" + Targets.Count + "] ";
        }

        void ShowPage(Page page, string kind)
        {
            while (page is NavigationPage n && n.CurrentPage != null) page = n.CurrentPage;
            if (page == null) { Line("(no page)"); return; }
            var title = string.IsNullOrWhiteSpace(page.Title) ? "" : " \"" + page.Title + "\"";
            Line("--- " + (kind != null ? kind + " " : "") + page.GetType().Name + title + " ---");
            // Toolbar items are numbered before the page's content.
            foreach (var t in page.ToolbarItems) Line(Number(t) + "toolbar \"" + t.Text + "\"");
            foreach (var child in ((IElementController)page).LogicalChildren.ToList()) Show(child);
        }

        static string Quote(string s) => "\"" + (s ?? "") + "\"";

        void Show(Element e)
        {
            // An invisible element is skipped along with all its children.
            if (e is VisualElement ve && !ve.IsVisible) return;
            var off = e is VisualElement ve2 && !ve2.IsEnabled ? " (disabled)" : "";
            var tap = e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
            string line = null;
            // Whether the element's children are read as well; a layout keeps true and adds no
            // line, so its children stay at the same depth.
            var inside = true;
            switch (e)
            {
                case Label l:
                    line = l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text;
                    // A label without text is left out unless it can be tapped.
                    if (string.IsNullOrWhiteSpace(line) && !tap) return;
                    inside = false; break;
                case Button b: line = Number(b) + "button " + Quote(b.Text); inside = false; break;
                case ImageButton ib: line = Number(ib) + "image button " + Source(ib.Source); inside = false; break;
                // A password is shown as one star per character: "abc" becomes "***".
                case Entry en: line = Number(en) + "entry " + Quote(en.IsPassword ? new string('*', (en.Text ?? "").Length) : en.Text) + Hint(en.Placeholder); inside = false; break;
                case Editor ed: line = Number(ed) + "editor " + Quote(ed.Text) + Hint(ed.Placeholder); inside = false; break;
                case SearchBar sb: line = Number(sb) + "search " + Quote(sb.Text) + Hint(sb.Placeholder); inside = false; break;
                case Picker p: ShowPicker(p, off); return;
                case CheckBox c: line = Number(c) + "check " + (c.IsChecked ? "[x]" : "[ ]"); inside = false; break;
                case Switch s: line = Number(s) + "switch " + (s.IsToggled ? "on" : "off"); inside = false; break;
                case DatePicker d: line = Number(d) + "date " + d.Date.ToString("yyyy-MM-dd"); inside = false; break;
                // The TimeSpan is formatted through a DateTime of the same ticks, so 13:05 reads
                // "13:05" and a span of 25 hours reads "01:00".
                case TimePicker t: line = Number(t) + "time " + new DateTime(t.Time.Ticks).ToString("HH:mm"); inside = false; break;
                // Text content is shown directly; otherwise the template's label texts are shown,
                // and children are read only when Content is a View.
                case RadioButton r: line = Number(r) + "radio " + (r.IsChecked ? "(o) " : "( ) ") + (r.Content as string ?? TemplateText(r)); inside = r.Content is View; break;
                // A chart without a Chart object reads as 0 points.
                case Microcharts.Forms.ChartView cv: line = (cv.Chart is Microcharts.LineChart ? "line chart: " : "chart: ") + (cv.Chart?.Entries.Count() ?? 0) + " points"; inside = false; break;
                case ActivityIndicator a: if (!a.IsRunning) return; line = "(busy)"; inside = false; break;
                // An image whose source gives no name is left out unless it can be tapped.
                case Image i: line = "image " + Source(i.Source); if (!tap && line == "image ") return; inside = false; break;
                case ListView lv: ShowList(lv); return;
                case ItemsView iv: ShowItems(iv); return;
            }
            // A tappable element without a line of its own, or a tappable label or image, gets a
            // number: a tappable label "Hi" reads "[4] tap: Hi", and a tappable layout reads "[5]
            // tap" with its children indented below it.
            if (tap && (line == null || e is Label || e is Image)) line = Number(e) + "tap" + (line != null ? ": " + line : "");
            // The children of a line are indented one level under it.
            if (line != null) { Line(line + off); depth++; }
            if (inside) foreach (var child in ((IElementController)e).LogicalChildren.ToList()) Show(child);
            if (line != null) depth--;
        }

        // A radio button drawn by its control template: the texts of the template's labels.
        static string TemplateText(Element e) =>
            string.Join(" ", ((IElementController)e).LogicalChildren.Select(c => c is Label l ? l.Text : TemplateText(c)).Where(t => !string.IsNullOrEmpty(t)));

        static string Hint(string placeholder) => string.IsNullOrEmpty(placeholder) ? "" : " (" + placeholder + ")";

        // An image by its file name: "resource://A.B.logo.svg" -> (logo).
        static string Source(ImageSource s)
        {
            // The file name or the URI's original text is used, with any trailing slash removed;
            // other sources give no name.
            var name = (s is FileImageSource f ? f.File : s is UriImageSource u ? u.Uri?.OriginalString : null)?.TrimEnd('/');
            if (string.IsNullOrEmpty(name)) return "";
            var dot = name.LastIndexOf('.');
            // An extension of at most four characters after the last dot is removed:
            // "images/cat.jpeg" becomes "images/cat".
            if (dot > 0 && name.Length - dot <= 5) name = name.Substring(0, dot);
            // Only the text after the last dot or slash stays, so "images/cat" gives "(cat)" and
            // "archive.tar.gz" gives "(tar)".
            return "(" + name.Substring(Math.Max(name.LastIndexOf('.'), name.LastIndexOf('/')) + 1) + ")";
        }

        void ShowPicker(Picker p, string off)
        {
            // An index outside the items, such as -1, reads "(none)".
            var chosen = p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? Quote(p.Items[p.SelectedIndex]) : "(none)";
            Line(Number(p) + "picker" + (string.IsNullOrEmpty(p.Title) ? "" : " " + Quote(p.Title)) + ": " + chosen + off);
            // Items are listed unnumbered, with their 0-based indexes.
            for (var i = 0; i < p.Items.Count; i++) Line("    " + i + ": " + p.Items[i]);
        }

        void ShowList(ListView lv)
        {
            // TemplatedItems gives the cells the ListView has made for its rows.
            ITemplatedItemsList<Cell> rows = lv.TemplatedItems;
            if (lv.IsGroupingEnabled)
                for (var g = 0; g < rows.Count; g++)
                {
                    var group = rows.GetGroup(g);
                    // A group header is shown without a number; its rows carry the group and row
                    // indexes that NotifyRowTapped expects.
                    ShowCell(group.HeaderContent, null);
                    for (var i = 0; i < group.Count; i++) ShowCell(group[i], new Item { List = lv, Value = group[i].BindingContext, Cell = group[i], Group = g, Index = i });
                }
            else
                for (var i = 0; i < rows.Count; i++) ShowCell(rows[i], new Item { List = lv, Value = rows[i].BindingContext, Cell = rows[i], Index = i });
        }

        void ShowCell(Cell cell, Item item)
        {
            if (cell == null) return;
            if (item != null) { Line(Number(item) + "item"); depth++; }
            switch (cell)
            {
                // A view cell's view is set up before it is read, so it counts as rendered and
                // handles focus.
                case ViewCell vc when vc.View != null: Attach(vc.View); Show(vc.View); break;
                // Only text, switch and entry cells get a text line; any other cell shows just its
                // item number.
                case TextCell tc: Line(tc.Text + (string.IsNullOrEmpty(tc.Detail) ? "" : " / " + tc.Detail)); break;
                case SwitchCell sc: Line(sc.Text + ": " + (sc.On ? "on" : "off")); break;
                case EntryCell ec: Line(ec.Label + ": " + ec.Text); break;
            }
            if (item != null) depth--;
        }

        void ShowItems(ItemsView iv)
        {
            // Only structured views have a header and a footer.
            var structured = iv as StructuredItemsView;
            if (structured != null) ShowExtra(iv, structured.Header, structured.HeaderTemplate);
            // A null ItemsSource counts as empty, so the empty view is shown.
            var items = iv.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var grouped = iv is GroupableItemsView gv && gv.IsGrouped;
            // The index runs on across groups: groups of 2 and 3 items give the indexes 0 to 4.
            var index = 0;
            foreach (var entry in items)
            {
                if (grouped)
                {
                    var gv2 = (GroupableItemsView)iv;
                    // A group header is drawn only when a group header template exists, with the
                    // group itself as its value.
                    ShowExtra(iv, gv2.GroupHeaderTemplate != null ? entry : null, gv2.GroupHeaderTemplate);
                    // Each group is expected to enumerate its items.
                    foreach (var value in (IEnumerable)entry) ShowItem(iv, value, index++);
                }
                else ShowItem(iv, entry, index++);
            }
            if (items.Count == 0) ShowExtra(iv, iv.EmptyView, iv.EmptyViewTemplate);
            if (structured != null) ShowExtra(iv, structured.Footer, structured.FooterTemplate);
        }

        void ShowItem(ItemsView iv, object value, int index)
        {
            // Without selection an item gets no number; "(selected)" is shown only in multiple
            // selection mode.
            var selectable = iv is SelectableItemsView s && s.SelectionMode != SelectionMode.None;
            var chosen = iv is SelectableItemsView m && m.SelectionMode == SelectionMode.Multiple && m.SelectedItems.Contains(value) ? " (selected)" : "";
            if (selectable) { Line(Number(new Item { List = iv, Value = value, Index = index }) + "item" + chosen); depth++; }
            ShowExtra(iv, value, iv.ItemTemplate);
            if (selectable) depth--;
        }

        // Draws value through template (or as itself: a view, or text) inside the list.
        void ShowExtra(ItemsView iv, object value, DataTemplate template)
        {
            // A view value is read as it stands; otherwise a template, after any selector chooses
            // one, makes a new view on each Read.
            if (value == null && template == null) return;
            View view = value as View;
            if (view == null && template != null)
            {
                if (template is DataTemplateSelector selector) template = selector.SelectTemplate(value, iv);
                var content = template.CreateContent();
                // A template that makes a ViewCell is unwrapped to its view, and a template that
                // makes neither a view nor a view cell shows nothing.
                view = content as View ?? (content as ViewCell)?.View;
                if (view == null) return;
                view.BindingContext = value;
            }
            // Without a template, a value that is not a view is shown through ToString.
            if (view == null) { if (value != null) Line(value.ToString()); return; }
            // Only views without a parent are added to the list as logical children and recorded,
            // so the next Read detaches just these.
            if (view.Parent == null) { iv.AddLogicalChild(view); made.Add((iv, view)); }
            Attach(view);
            Show(view);
        }
    }
}
