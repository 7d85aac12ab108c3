// Stand-in for the phone's start (Forms.Init in MainActivity): platform services, dialogs and the phone's DependencyService classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using dalsanor.mobile.DependencyServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public static class Phone
    {
        static bool _initialized;

        /// <summary>Buttons the user will tap in the next dialogs, in order; an empty queue taps the first button.</summary>
        public static readonly Queue<string> Answers = new Queue<string>();

        /// <summary>Every dialog shown, as "title | message | buttons".</summary>
        public static readonly List<string> Dialogs = new List<string>();

        /// <summary>The text the next speech recognition hears; null hears nothing.</summary>
        public static string NextSpeechText { get; set; }

        /// <summary>Where ISave writes files: &lt;LocalApplicationData&gt;/output.</summary>
        public static string OutputFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "output");

        /// <summary>The phone's main thread: what the app posts to it waits here until Run takes it.</summary>
        static readonly MainThread Main = new MainThread();

        class MainThread : SynchronizationContext
        {
            public readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state) => Work.Add(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>
        /// Runs the main thread's work on this thread until done holds (true) or the time is up (false);
        /// done is asked, as the user looks, only when no work is ready.
        /// </summary>
        public static bool Run(Func<bool> done, TimeSpan time)
        {
            var end = DateTime.Now + time;
            while (true)
            {
                while (Main.Work.TryTake(out var ready))
                    ready();
                if (done())
                    return true;
                if (DateTime.Now > end)
                    return false;
                if (Main.Work.TryTake(out var work, 20))
                    work();
            }
        }

        /// <summary>Runs an action on the main thread (later, when Run takes it).</summary>
        internal static void Post(Action action) => Main.Work.Add(action);

        public static void Init()
        {
            if (_initialized)
                return;
            _initialized = true;
            Device.PlatformServices = new PlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<ISave, PhoneSave>();
            DependencyService.Register<IDeviceOrientation, PhoneDeviceOrientation>();
            DependencyService.Register<ISpeechToText, PhoneSpeechToText>();
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Phone), Page.AlertSignalName, (page, args) =>
            {
                var buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
                var answer = Show(args.Title, args.Message, buttons);
                args.SetResult(args.Cancel == null || answer == args.Accept);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Phone), Page.ActionSheetSignalName, (page, args) =>
            {
                var buttons = (args.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { args.Destruction, args.Cancel }).Where(b => b != null).ToList();
                args.SetResult(Show(args.Title, null, buttons));
            });
        }

        /// <summary>
        /// Shows the app as the phone's screen does (LoadApplication): sets Application.Current, sends
        /// Start, and from then on makes each page shown live (its dialogs answered) and sends it Appearing.
        /// </summary>
        public static void Start(Application app)
        {
            // This thread becomes the main thread; what the previous app left waiting, answers and dialogs are dropped.
            SynchronizationContext.SetSynchronizationContext(Main);
            while (Main.Work.TryTake(out _))
            {
            }
            Answers.Clear();
            Dialogs.Clear();
            Application.Current = app;
            app.PropertyChanging += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    app.MainPage?.SendDisappearing();
            };
            app.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    Show(app.MainPage);
            };
            app.ModalPushed += (s, e) => Show(e.Modal);
            app.ModalPopped += (s, e) =>
            {
                e.Modal.SendDisappearing();
                (app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage).SendAppearing();
            };
            app.DescendantAdded += (s, e) =>
            {
                if (e.Element is Page page)
                {
                    Enable(page);
                    if (page.Parent is FlyoutPage)
                        page.SendAppearing();
                }
            };
            if (app.MainPage != null)
                Show(app.MainPage);
            app.SendStart();
        }

        static void Show(Page page)
        {
            Enable(page);
            page.SendAppearing();
        }

        static void Enable(Element element)
        {
            if (element is NavigationPage navigation && !navigation.IsPlatformEnabled)
            {
                navigation.Pushed += (s, e) =>
                {
                    var stack = navigation.Navigation.NavigationStack;
                    if (stack.Count > 1)
                        stack[stack.Count - 2].SendDisappearing();
                    Show(e.Page);
                };
                navigation.Popped += (s, e) =>
                {
                    e.Page.SendDisappearing();
                    navigation.CurrentPage.SendAppearing();
                };
            }
            if (element is Page page)
                page.IsPlatformEnabled = true;
            foreach (var child in ((IElementController)element).LogicalChildren)
                Enable(child);
        }

        static string Show(string title, string message, List<string> buttons)
        {
            var text = title + " | " + message + " | " + string.Join(", ", buttons);
            Dialogs.Add(text);
            var answer = Answers.Count > 0 ? Answers.Dequeue() : buttons.FirstOrDefault();
            Console.WriteLine("Dialog: " + text + " -> " + answer);
            return answer;
        }

        /// <summary>The page on screen: the top modal page, else the main page's current page.</summary>
        public static Page Shown()
        {
            var app = Application.Current;
            Page page = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            while (true)
            {
                if (page is NavigationPage navigation)
                    page = navigation.CurrentPage;
                else if (page is FlyoutPage flyout)
                    page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                else
                    return page;
            }
        }

        static IEnumerable<Element> Elements(Element element)
        {
            yield return element;
            if (element is Page page && NavigationPage.GetTitleView(page) is View title)
                foreach (var e in Elements(title))
                    yield return e;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var e in Elements(child))
                    yield return e;
        }

        /// <summary>The page shown, under the title views of the pages around it (a drawer page's bar).</summary>
        static IEnumerable<Element> OnScreen()
        {
            var page = Shown();
            for (var p = page.Parent; p is Page; p = p.Parent)
                if (NavigationPage.GetTitleView(p) is View title)
                    foreach (var e in Elements(title))
                        yield return e;
            foreach (var e in Elements(page))
                yield return e;
        }

        /// <summary>The master-detail page whose menu icon the shown page's bar holds (the page is its detail, or the detail's first page).</summary>
        static FlyoutPage Drawer(Page page) => (page.Parent is NavigationPage navigation && navigation.RootPage == page ? navigation.Parent : page.Parent) as FlyoutPage;

        /// <summary>An icon's file name: the file, or the last two parts of an embedded resource's name.</summary>
        static string IconOf(ImageSource source) => source is FileImageSource file ? file.File
            : Resource((source as StreamImageSource)?.Stream?.Target) is string name ? string.Join(".", name.Split('.').TakeLast(2)) : null;

        static string Resource(object closure) => closure?.GetType().GetFields().Select(f => f.GetValue(closure)).Select(v => v as string ?? Resource((v as Delegate)?.Target)).FirstOrDefault(v => v != null);

        /// <summary>"TEXT#N" names the N-th control showing TEXT; the name is left as TEXT.</summary>
        static int Nth(ref string name)
        {
            var hash = name.LastIndexOf('#');
            if (hash <= 0 || !int.TryParse(name.Substring(hash + 1), out var n))
                return 1;
            name = name.Substring(0, hash);
            return n;
        }

        /// <summary>
        /// Taps the N-th ("TEXT#N", else the first) control showing this text or icon (its file name): a button, toolbar
        /// item, the menu icon, a tappable label or what holds it, a list or tree row; "Switch" and "CheckBox" toggle one.
        /// </summary>
        public static bool Tap(string text)
        {
            var n = Nth(ref text);
            var tap = Taps(Shown(), text).Skip(n - 1).FirstOrDefault();
            tap?.Invoke();
            return tap != null;
        }

        static IEnumerable<Action> Taps(Page page, string text)
        {
            foreach (var item in page.ToolbarItems.Where(t => (t.Text ?? IconOf(t.IconImageSource)) == text))
                yield return ((IMenuItemController)item).Activate;
            if (Drawer(page) is FlyoutPage drawer && IconOf(drawer.Flyout?.IconImageSource) == text)
                yield return () => drawer.IsPresented = !drawer.IsPresented;
            foreach (var e in OnScreen())
            {
                if (e is Button button && button.Text == text && button.IsEnabled || e is ImageButton image && IconOf(image.Source) == text && image.IsEnabled)
                    yield return () => Press((IButtonController)e);
                else if (e is Switch toggle && text == "Switch")
                    yield return () => toggle.IsToggled = !toggle.IsToggled;
                else if (e is CheckBox box && text == "CheckBox")
                    yield return () => box.IsChecked = !box.IsChecked;
                else if (e is Label label && label.Text == text)
                {
                    // The label, or the first view holding it with a tap gesture, or the list or tree row showing it.
                    for (Element p = label; p != null; p = p.Parent)
                    {
                        if ((p as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                            yield return () => tap.SendTapped((View)p);
                        else if (p is Syncfusion.ListView.XForms.SfListView list)
                            yield return () => list.TapItem(label.BindingContext);
                        else if (p is Syncfusion.XForms.TreeView.SfTreeView tree)
                            yield return () => tree.TapNode(label.BindingContext);
                        else
                            continue;
                        break;
                    }
                }
            }
        }

        /// <summary>A finger on a button: pressed, released, clicked.</summary>
        static void Press(IButtonController button)
        {
            button.SendPressed();
            button.SendReleased();
            button.SendClicked();
        }

        /// <summary>The phone's back button: the top modal page, else the main page, is asked; false when none took it.</summary>
        public static bool Back()
        {
            var app = Application.Current;
            return (app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage).SendBackButtonPressed();
        }

        /// <summary>
        /// Types into the N-th ("HINT#N") entry or editor whose placeholder, input layout's hint or kind ("Editor") is this
        /// text, and presses Done; or sets such a date or time picker ("DatePicker") to the value, written as it shows it.
        /// </summary>
        public static bool Type(string hint, string value)
        {
            var n = Nth(ref hint);
            var view = OnScreen().OfType<View>().Where(v => (v is InputView || v is DatePicker || v is TimePicker)
                && ((v as InputView)?.Placeholder == hint || HintOf(v) == hint || v.GetType().Name == hint)).Skip(n - 1).FirstOrDefault();
            if (view is DatePicker date)
                date.Date = DateTime.ParseExact(value, date.Format, null);
            else if (view is TimePicker time)
                time.Time = DateTime.ParseExact(value, time.Format, null).TimeOfDay;
            else if (view is InputView input)
            {
                input.Text = value;
                (input as Entry)?.SendCompleted();
                (input as Editor)?.SendCompleted();
            }
            return view != null;
        }

        /// <summary>The hint of the input layout around this view, if any.</summary>
        static string HintOf(Element e)
        {
            for (var p = e.Parent; p != null; p = p.Parent)
            {
                var hint = p.GetType().GetProperty("Hint");
                if (hint != null)
                    return hint.GetValue(p) as string;
            }
            return null;
        }

        /// <summary>Picks item n of the N-th ("HINT#N") picker whose title, input layout's hint or kind ("Picker") is this text.</summary>
        public static bool Pick(string hint, int n)
        {
            var nth = Nth(ref hint);
            var picker = OnScreen().OfType<Picker>().Where(p => p.Title == hint || HintOf(p) == hint || hint == "Picker").Skip(nth - 1).FirstOrDefault();
            if (picker == null)
                return false;
            picker.SelectedIndex = n;
            return true;
        }

        /// <summary>The texts of the page on screen (the top modal page, else the main page's current page), icons by file name.</summary>
        public static List<string> ShownTexts()
        {
            var texts = new List<string>();
            Add(texts, "Menu", IconOf(Drawer(Shown())?.Flyout?.IconImageSource));
            foreach (var element in OnScreen())
                AddTexts(element, texts);
            return texts;
        }

        static void AddTexts(Element element, List<string> texts)
        {
            if (element is Page page)
            {
                Add(texts, "Title", page.Title);
                foreach (var item in page.ToolbarItems)
                    Add(texts, "ToolbarItem", item.Text ?? IconOf(item.IconImageSource));
            }
            else if (element is Label label)
                Add(texts, "Label", label.Text);
            else if (element is Entry entry)
            {
                Add(texts, "Entry.Placeholder", entry.Placeholder);
                Add(texts, "Entry", entry.Text);
            }
            else if (element is Editor editor)
                Add(texts, "Editor", editor.Text);
            else if (element is Button button)
                Add(texts, "Button", button.Text);
            else if (element is ImageButton image)
                Add(texts, "ImageButton", IconOf(image.Source));
            else if (element is Picker picker)
                Add(texts, "Picker", picker.Title + " [" + string.Join(", ", picker.Items) + "] " + (picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : ""));
            else if (element is DatePicker date)
                Add(texts, "DatePicker", date.Date.ToString(date.Format));
            else if (element is TimePicker time)
                Add(texts, "TimePicker", DateTime.Today.Add(time.Time).ToString(time.Format));
            else if (element is Switch toggle)
                Add(texts, "Switch", toggle.IsToggled ? "on" : "off");
            else if (element is CheckBox box)
                Add(texts, "CheckBox", box.IsChecked ? "on" : "off");
        }

        static void Add(List<string> texts, string kind, string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
                texts.Add(kind + ": " + text);
        }
    }
}
