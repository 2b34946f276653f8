// The host that plays the phone: the phone itself. It starts the app, shows its screen as text,
// answers alerts and carries out the user's commands (see Do).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace LorlaNor.Host
{
    public sealed class Phone
    {
        static Phone last;
        readonly List<AlertArguments> alerts = new List<AlertArguments>();

        public MainLoop Loop { get; }
        public Application App { get; private set; }
        public Screen Screen { get; private set; }
        /// <summary>Where alerts, toasts and opened links are written as they happen.</summary>
        public TextWriter Out { get; }

        Phone(TextWriter output)
        {
            Out = output;
            Loop = new MainLoop { Error = e => Print("! error: " + e), WaitingForUser = () => alerts.Count > 0 };
        }

        /// <summary>Sets the platform up, makes the calling thread the phone's main thread, creates the
        /// app, starts it (Application.SendStart, as the phone's activity does) and lets it settle.</summary>
        public static Phone Start(Func<Application> create, TextWriter output = null)
        {
            Platform.Init();
            last?.Stop();
            // Each start is a launch of its own (a restart in the same process too).
            Xamarin.Essentials.VersionTracking.Track();
            var phone = last = new Phone(output ?? Console.Out);
            Platform.UriOpened = uri => phone.Print("* browser: " + uri);
            HostInitializer.Print = phone.Print;
            Hooks.Listen(phone.Print);
            MessagingCenter.Subscribe<Page, AlertArguments>(phone, Page.AlertSignalName, (page, args) => phone.Alert(args));
            phone.App = create();
            phone.Screen = new Screen(phone.App) { Popups = Hooks.Popups };
            phone.Loop.Idle = phone.Screen.Render;
            phone.App.SendStart();
            phone.Loop.RunUntilIdle();
            return phone;
        }

        /// <summary>Closes the app as the phone does (its pages disappear, it sleeps) and stops listening
        /// for alerts (done by the next Start); the Xamarin.Forms platform stays set up.</summary>
        public void Stop()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            Screen.Close();
            App.SendSleep();
        }

        void Print(string line) => Out.WriteLine(line);

        void Alert(AlertArguments args)
        {
            var buttons = args.Accept == null ? args.Cancel : args.Accept + "/" + args.Cancel;
            Print("! alert " + (string.IsNullOrEmpty(args.Title) ? "" : "\"" + args.Title + "\" ") + args.Message + " [" + buttons + "]");
            if (args.Accept == null) Loop.Invoke(() => args.SetResult(false));
            else alerts.Add(args);
        }

        /// <summary>The screen as text (see Screen.Read), and what waits for an answer.</summary>
        public string Show()
        {
            var text = new StringBuilder(Screen.Read());
            if (alerts.Count > 0) text.Append("! alert waiting: yes = " + alerts[0].Accept + ", no = " + alerts[0].Cancel + "\n");
            if (Screen.Focused is DatePicker || Screen.Focused is TimePicker) text.Append("! date dialog open: date 0 YYYY-MM-DD [HH:MM]\n");
            return text.ToString();
        }

        /// <summary>Carries out one command line (show, tap N, type N TEXT, pick N INDEX, check N,
        /// date N YYYY-MM-DD [HH:MM], back, menu, yes, no, net on|off, finger ok|fail|none, gps LAT LON|none), lets the
        /// app settle and returns the screen; a line starting with "?" when the command can't be done.</summary>
        public string Do(string command)
        {
            var words = (command ?? "").Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return "";
            try
            {
                var problem = Execute(words[0].ToLowerInvariant(), words.Skip(1).ToArray());
                if (problem != null) return "? " + problem + "\n";
            }
            catch (Exception e) { Loop.Error(e); }
            Loop.RunUntilIdle();
            return Show();
        }

        string Execute(string verb, string[] args)
        {
            object target = null;
            if (verb == "tap" || verb == "type" || verb == "pick" || verb == "check" || (verb == "date" && args.Length > 0 && args[0] != "0"))
            {
                if (args.Length == 0 || !int.TryParse(args[0], out var n) || n < 1 || n > Screen.Targets.Count) return "no such number";
                target = Screen.Targets[n - 1];
                if (target is VisualElement v && !v.IsEnabled) return "it is disabled";
            }
            var rest = args.Length > 1 ? args[1] + (args.Length > 2 ? " " + args[2] : "") : null;
            switch (verb)
            {
                case "show": return null;
                case "tap": return Tap(target);
                case "type": return Type(target, rest ?? "");
                case "pick":
                    if (!(target is Picker p)) return "not a picker";
                    if (!int.TryParse(rest, out var index) || index < -1 || index >= p.Items.Count) return "no such item";
                    Screen.Focus(p, true);
                    p.SelectedIndex = index;
                    Screen.Focus(p, false);
                    return null;
                case "check":
                    if (target is CheckBox || target is Switch || target is RadioButton) return Tap(target);
                    return "not a check box or switch";
                case "date": return Date(target, rest);
                case "back": return Back();
                case "menu":
                    var f = Screen.Flyout;
                    if (f == null) return "no menu here";
                    f.IsPresented = !f.IsPresented;
                    return null;
                case "yes":
                case "no":
                    if (alerts.Count == 0) return "no alert";
                    var alert = alerts[0];
                    alerts.RemoveAt(0);
                    alert.SetResult(verb == "yes");
                    return null;
                case "net":
                    if (args.Length != 1 || (args[0] != "on" && args[0] != "off")) return "net on|off";
                    Hooks.Network(args[0] == "on");
                    return null;
                case "finger":
                    if (args.Length != 1 || (args[0] != "ok" && args[0] != "fail" && args[0] != "none")) return "finger ok|fail|none";
                    Hooks.Finger(args[0]);
                    return null;
                case "gps":
                    if (args.Length == 1 && args[0] == "none") Hooks.Gps(null);
                    else if (args.Length == 2 && double.TryParse(args[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                        && double.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lon)) Hooks.Gps(new Xamarin.Essentials.Location(lat, lon));
                    else return "gps LAT LON|none";
                    return null;
                default: return "unknown command";
            }
        }

        string Tap(object target)
        {
            switch (target)
            {
                case Button b: b.SendClicked(); break;
                case ImageButton ib: ib.SendClicked(); break;
                case ToolbarItem t: ((IMenuItemController)t).Activate(); break;
                case CheckBox c: c.IsChecked = !c.IsChecked; break;
                case Switch s: s.IsToggled = !s.IsToggled; break;
                case RadioButton r: // a tap lands on its control template's views first
                    foreach (var g in TapsIn(r)) g.Item1.SendTapped(g.Item2);
                    r.IsChecked = true;
                    break;
                case InputView _: case Picker _: case DatePicker _: case TimePicker _: Screen.Focus((VisualElement)target, true); break;
                case Screen.Item item when item.List is ListView lv:
                    if (item.Group >= 0) lv.NotifyRowTapped(item.Group, item.Index, item.Cell);
                    else lv.NotifyRowTapped(item.Index, item.Cell);
                    break;
                case Screen.Item item when item.List is SelectableItemsView list:
                    if (list.SelectionMode == SelectionMode.Multiple)
                    {
                        if (!list.SelectedItems.Remove(item.Value)) list.SelectedItems.Add(item.Value);
                    }
                    else list.SelectedItem = item.Value;
                    break;
                case View v:
                    foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>().Where(g => g.NumberOfTapsRequired <= 1).ToList()) g.SendTapped(v);
                    break;
                default: return "can't tap that";
            }
            return null;
        }

        static IEnumerable<(TapGestureRecognizer, View)> TapsIn(Element e) =>
            ((IElementController)e).LogicalChildren.SelectMany(c => (c is View v ? v.GestureRecognizers.OfType<TapGestureRecognizer>().Select(g => (g, v)) : Enumerable.Empty<(TapGestureRecognizer, View)>()).Concat(TapsIn(c))).ToList();

        string Type(object target, string text)
        {
            if (!(target is Entry || target is Editor || target is SearchBar)) return "not a text field";
            var input = (InputView)target;
            Screen.Focus(input, true);
            input.Text = text;
            Screen.Focus(input, false);
            if (target is Entry entry) entry.SendCompleted(); // the keyboard's return key
            else if (target is Editor editor) editor.SendCompleted(); // an editor completes when left
            else ((SearchBar)target).OnSearchButtonPressed();
            return null;
        }

        // The date and time dialogs: the target's own, or those that tapping it opens; "date 0" answers the open one.
        string Date(object target, string when)
        {
            var parts = (when ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || !DateTime.TryParseExact(parts[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)) return "date N YYYY-MM-DD [HH:MM]";
            TimeSpan? time = null;
            if (parts.Length > 1)
            {
                if (!TimeSpan.TryParseExact(parts[1], "hh\\:mm", CultureInfo.InvariantCulture, out var t)) return "date N YYYY-MM-DD [HH:MM]";
                time = t;
            }
            if (target is DatePicker || target is TimePicker) Screen.Focus((VisualElement)target, true);
            else if (target != null) { var problem = Tap(target); if (problem != null) return problem; }
            Loop.RunUntilIdle();
            var answered = false;
            for (var round = 0; round < 2; round++)
            {
                if (Screen.Focused is DatePicker dp) { dp.Date = date; Screen.Focus(dp, false); }
                else if (Screen.Focused is TimePicker tp) { if (time != null) tp.Time = time.Value; Screen.Focus(tp, false); }
                else break;
                answered = true;
                Loop.RunUntilIdle();
            }
            return answered ? null : "no date dialog opened";
        }

        // The hardware back button: a popup takes it first, then the flyout, a modal page, the page itself.
        string Back()
        {
            Hooks.Back(() =>
            {
                var f = Screen.Flyout;
                var modal = App.MainPage?.Navigation.ModalStack.LastOrDefault();
                if (f != null && f.IsPresented) f.IsPresented = false;
                else if (modal != null) { if (!modal.SendBackButtonPressed()) App.MainPage.Navigation.PopModalAsync(); }
                else if (App.MainPage == null || !App.MainPage.SendBackButtonPressed()) Print("* back: nothing to go back to (the phone would leave the app)");
            });
            return null;
        }
    }
}
