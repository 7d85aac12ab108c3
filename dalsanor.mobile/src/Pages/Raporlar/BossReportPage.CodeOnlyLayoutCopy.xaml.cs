/*
 * Builds the report page's view tree in code. Five SfListView fields are registered by name,
 * converters go into the page resources, a bound title view and two toolbar commands are added,
 * and each list gets a titled, framed section inside one scrolling stack. For each list,
 * CreateSection wires bindings, then a loader receives the page as root plus the array from
 * TemplateParents, and its LoadDataTemplate becomes the item template. Resources must be filled
 * before CreateSection reads the tap converter from them, and TemplateParents must run after
 * CreateSection has parented the list.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Behaviors;
using dalsanor.architecture.Converters;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Raporlar
{
    public partial class BossReportPage : ContentPage
    {
        /// <summary>
        /// Holds the page itself, registered under "BossReport" so row templates can bind to the
        /// page's BindingContext by name.
        /// </summary>
        private BossReportPage BossReport;
        private SfListView LstStokMaliyet;
        private SfListView LstIrsaliyeBakiye;
        private SfListView LstCariBakiye;
        private SfListView LstKasaBakiye;
        private SfListView LstBankaBakiye;

        /// <summary>
        /// The page reuses any name scope it already has, so the names registered below share that
        /// scope.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);

            BossReport = this;
            LstStokMaliyet = new SfListView();
            LstIrsaliyeBakiye = new SfListView();
            LstCariBakiye = new SfListView();
            LstKasaBakiye = new SfListView();
            LstBankaBakiye = new SfListView();

            RegisterName(nameScope, "BossReport", this);
            RegisterName(nameScope, "LstStokMaliyet", LstStokMaliyet);
            RegisterName(nameScope, "LstIrsaliyeBakiye", LstIrsaliyeBakiye);
            RegisterName(nameScope, "LstCariBakiye", LstCariBakiye);
            RegisterName(nameScope, "LstKasaBakiye", LstKasaBakiye);
            RegisterName(nameScope, "LstBankaBakiye", LstBankaBakiye);

            Resources = new ResourceDictionary
            {
                { "ItemTappedConverter", new ItemTappedEventArgsConverter() },
                { "PickerSelectedIndexEventArgsConverter", new PickerSelectedIndexEventArgsConverter() },
                { "TabViewSelectionChangedEvenetArgsConverter", new TabViewSelectionChangedEvenetArgsConverter() },
                { "SyncFusionListItemTappedEventArgsConverter", new SyncFusionListItemTappedEventArgsConverter() },
                { "DecimalPlaceStringFormatConverter", new DecimalPlaceStringFormatConverter() },
                { "EntryCompletedEventArgsConverter", new EntryCompletedEventArgsConverter() }
            };

            SetValue(ViewModelLocator.AutoWireViewModelProperty, true);
            BackgroundColor = Color.WhiteSmoke;

            var titleLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.White
            };
            titleLabel.SetBinding(Label.TextProperty, "LangView.PageTitle");
            NavigationPage.SetTitleView(this, titleLabel);

            var menuTarih = new ToolbarItem
            {
                Name = "MenuTarih",
                Order = ToolbarItemOrder.Primary,
                Icon = "date32.png",
                Text = "Tarih",
                Priority = 0
            };
            menuTarih.SetBinding(MenuItem.CommandProperty, "MnuTarihCommand");
            ToolbarItems.Add(menuTarih);

            var menuGuncelle = new ToolbarItem
            {
                Name = "MenuGuncelle",
                Order = ToolbarItemOrder.Primary,
                Icon = "refresh32.png",
                Text = "Güncelle",
                Priority = 0
            };
            menuGuncelle.SetBinding(MenuItem.CommandProperty, "MenuRefreshCommand");
            ToolbarItems.Add(menuGuncelle);

            var scrollView = new ScrollView();
            var content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Padding = SectionPadding()
            };

            content.Children.Add(CreateSection("LangView.StokMaliyetTitle", LstStokMaliyet, "MyBossReport.StokMaliyets", "LstStokMaliyetHeight", true));
            var stokMaliyetLoader = new StokMaliyetTemplate { root = this };
            var stokMaliyetTemplate = new DataTemplate(stokMaliyetLoader.LoadDataTemplate);
            stokMaliyetLoader.parentValues = TemplateParents(stokMaliyetTemplate, LstStokMaliyet, content, scrollView);
            LstStokMaliyet.ItemTemplate = stokMaliyetTemplate;

            content.Children.Add(CreateSection("LangView.IrsaliyeBakiyeTitle", LstIrsaliyeBakiye, "MyBossReport.CariIrsaliyeBakiye", "LstIrsaliyeBakiyeHeight", true));
            var irsaliyeBakiyeLoader = new IrsaliyeBakiyeTemplate { root = this };
            var irsaliyeBakiyeTemplate = new DataTemplate(irsaliyeBakiyeLoader.LoadDataTemplate);
            irsaliyeBakiyeLoader.parentValues = TemplateParents(irsaliyeBakiyeTemplate, LstIrsaliyeBakiye, content, scrollView);
            LstIrsaliyeBakiye.ItemTemplate = irsaliyeBakiyeTemplate;

            content.Children.Add(CreateSection("LangView.CariBakiyeTitle", LstCariBakiye, "MyBossReport.CariBakiyeDurum", "LstCariBakiyeHeight", false));
            var cariBakiyeLoader = new CariBakiyeTemplate { root = this };
            var cariBakiyeTemplate = new DataTemplate(cariBakiyeLoader.LoadDataTemplate);
            cariBakiyeLoader.parentValues = TemplateParents(cariBakiyeTemplate, LstCariBakiye, content, scrollView);
            LstCariBakiye.ItemTemplate = cariBakiyeTemplate;

            content.Children.Add(CreateSection("LangView.KasaBakiyeTitle", LstKasaBakiye, "MyBossReport.KasaBakiyeDurums", "LstKasaBakiyeHeight", true));
            var kasaBakiyeLoader = new KasaBakiyeTemplate { root = this };
            var kasaBakiyeTemplate = new DataTemplate(kasaBakiyeLoader.LoadDataTemplate);
            kasaBakiyeLoader.parentValues = TemplateParents(kasaBakiyeTemplate, LstKasaBakiye, content, scrollView);
            LstKasaBakiye.ItemTemplate = kasaBakiyeTemplate;

            content.Children.Add(CreateSection("LangView.BankaBakiyeTitle", LstBankaBakiye, "MyBossReport.BankaBakiyeDurums", "LstBankaBakiyeHeight", true));
            var bankaBakiyeLoader = new BankaBakiyeTemplate { root = this };
            var bankaBakiyeTemplate = new DataTemplate(bankaBakiyeLoader.LoadDataTemplate);
            bankaBakiyeLoader.parentValues = TemplateParents(bankaBakiyeTemplate, LstBankaBakiye, content, scrollView);
            LstBankaBakiye.ItemTemplate = bankaBakiyeTemplate;

            scrollView.Content = content;
            Content = scrollView;
        }

        private static void RegisterName(INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            // An existing StyleId is kept, and only an empty one takes the registered name.
            if (element.StyleId == null)
            {
                element.StyleId = name;
            }
        }

        private static Thickness SectionPadding()
        {
            // Android gets a 5-unit top inset, iOS gets none, and other platforms get no padding
            // at all.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    return new Thickness(5, 5, 5, 0);
                case Device.iOS:
                    return new Thickness(5, 0, 5, 0);
                default:
                    return new Thickness(0);
            }
        }

        /// <summary>
        /// Each call changes the given list in place, setting its bindings and possibly adding a
        /// tap behavior. It returns a new stack with the bound title above a frame that wraps the
        /// list.
        /// </summary>
        private StackLayout CreateSection(string titlePath, SfListView listView, string itemsPath, string heightPath, bool handlesTap)
        {
            var section = new StackLayout();

            var title = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = Color.Black
            };
            title.SetBinding(Label.TextProperty, titlePath);
            section.Children.Add(title);

            var frame = new Frame
            {
                BackgroundColor = Color.WhiteSmoke,
                BorderColor = Color.LightGray,
                HasShadow = true,
                CornerRadius = 10f,
                Padding = new Thickness(5, 10, 5, 10)
            };

            // The paths, such as "MyBossReport.StokMaliyets", resolve against the page's
            // BindingContext, not against any row item.
            listView.SetBinding(SfListView.ItemsSourceProperty, itemsPath);
            listView.IsStickyGroupHeader = false;
            listView.AllowSwiping = false;
            listView.AutoFitMode = AutoFitMode.DynamicHeight;
            listView.SelectionBackgroundColor = Color.FloralWhite;
            // With no selection, a tap raises ItemTapped without leaving any row marked as
            // selected.
            listView.SelectionMode = Syncfusion.ListView.XForms.SelectionMode.None;
            listView.SelectionGesture = TouchGesture.Tap;
            // The height comes from a view model property per list, because each list sits inside
            // one shared ScrollView.
            listView.SetBinding(VisualElement.HeightRequestProperty, heightPath);

            // Only the customer balance section passes false, so tapping its rows never runs
            // ListViewSelectedItemCommand.
            if (handlesTap)
            {
                var behavior = new EventToCommandBehavior();
                behavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
                behavior.SetBinding(EventToCommandBehavior.CommandProperty, "ListViewSelectedItemCommand");
                // The list view itself is the command parameter, so the one shared command can
                // tell which of the five lists was tapped.
                behavior.SetValue(EventToCommandBehavior.CommandParameterProperty, listView);
                // The resource indexer runs now, so this key must already be in Resources or the
                // lookup throws.
                behavior.SetValue(EventToCommandBehavior.EventArgsConverterParameterProperty, Resources["SyncFusionListItemTappedEventArgsConverter"]);
                listView.Behaviors.Add(behavior);
            }

            // Setting Content makes the frame the list's Parent, and TemplateParents reads that
            // Parent to find the frame.
            frame.Content = listView;
            // Adding the frame to the section sets the frame's Parent, which TemplateParents reads
            // as the section slot.
            section.Children.Add(frame);
            return section;
        }

        /// <summary>
        /// Call this only after CreateSection has put the list inside its frame and section. Before
        /// that, listView.Parent is null and the frame and section slots come back null. The array
        /// runs from the template outward to the page: template, list, frame, section, content,
        /// scroll view, page.
        /// </summary>
        private object[] TemplateParents(DataTemplate template, SfListView listView, StackLayout content, ScrollView scrollView)
        {
            var frame = listView.Parent;
            var section = frame?.Parent;
            // The slots are typed object, so callers must cast each entry or test it with "is"
            // before using it.
            return new object[] { template, listView, frame, section, content, scrollView, this };
        }
    }
}
