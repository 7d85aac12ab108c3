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
                else if (page is FlyoutPage flyout && !flyout.IsPresented)
                    page = flyout.Detail;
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

        /// <summary>Taps the button, toolbar item or tappable label showing this text.</summary>
        public static bool Tap(string text)
        {
            var page = Shown();
            var item = page.ToolbarItems.FirstOrDefault(t => t.Text == text);
            if (item != null)
            {
                ((IMenuItemController)item).Activate();
                return true;
            }
            foreach (var e in Elements(page))
            {
                if (e is Button button && button.Text == text && button.IsEnabled)
                {
                    ((IButtonController)button).SendClicked();
                    return true;
                }
                if (e is Label label && label.Text == text && label.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    tap.SendTapped(label);
                    return true;
                }
                // A row of a list or tree showing the text: the row is tapped.
                for (var p = (e as Label)?.Text == text ? e.Parent : null; p != null; p = p.Parent)
                {
                    if (p is Syncfusion.ListView.XForms.SfListView list)
                        list.TapItem(e.BindingContext);
                    else if (p is Syncfusion.XForms.TreeView.SfTreeView tree)
                        tree.TapNode(e.BindingContext);
                    else
                        continue;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Types into the entry whose placeholder, or whose input layout's hint, is this text, and presses Done.</summary>
        public static bool Type(string hint, string value)
        {
            var entry = Elements(Shown()).OfType<Entry>().FirstOrDefault(e => e.Placeholder == hint || HintOf(e) == hint);
            if (entry == null)
                return false;
            entry.Text = value;
            entry.SendCompleted();
            return true;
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

        /// <summary>Picks item n of the picker whose title, or whose input layout's hint, is this text.</summary>
        public static bool Pick(string hint, int n)
        {
            var picker = Elements(Shown()).OfType<Picker>().FirstOrDefault(p => p.Title == hint || HintOf(p) == hint);
            if (picker == null)
                return false;
            picker.SelectedIndex = n;
            return true;
        }

        /// <summary>The texts of the page on screen: the top modal page, else the main page's current page.</summary>
        public static List<string> ShownTexts()
        {
            var texts = new List<string>();
            AddTexts(Shown(), texts);
            return texts;
        }

        static void AddTexts(Element element, List<string> texts)
        {
            if (element is NavigationPage navigation)
            {
                AddTexts(navigation.CurrentPage, texts);
                return;
            }
            if (element is Page page)
            {
                Add(texts, "Title", page.Title);
                foreach (var item in page.ToolbarItems)
                    Add(texts, "ToolbarItem", item.Text);
            }
            else if (element is Label label)
                Add(texts, "Label", label.Text);
            else if (element is Entry entry)
            {
                Add(texts, "Entry.Placeholder", entry.Placeholder);
                Add(texts, "Entry", entry.Text);
            }
            else if (element is Button button)
                Add(texts, "Button", button.Text);
            else if (element is Picker picker)
                Add(texts, "Picker", picker.Title + " [" + string.Join(", ", picker.Items) + "] " + (picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : ""));
            foreach (var child in ((IElementController)element).LogicalChildren)
                AddTexts(child, texts);
        }

        static void Add(List<string> texts, string kind, string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
                texts.Add(kind + ": " + text);
        }
    }
}
