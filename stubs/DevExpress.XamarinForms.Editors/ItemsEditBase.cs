// Stand-in for DevExpress ItemsEditBase, ComboBoxEdit and AutoCompleteEdit: the items editors' members that the editors' Android wrappers read.
using System;
using System.Collections;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    public class ItemsEditBase : EditBase
    {
        public static readonly BindableProperty IsDropDownOpenProperty = BindableProperty.Create(nameof(IsDropDownOpen), typeof(bool), typeof(ItemsEditBase), false);

        public bool IsDropDownOpen
        {
            get => (bool)GetValue(IsDropDownOpenProperty);
            set => SetValue(IsDropDownOpenProperty, value);
        }

        /// <summary>
        /// ItemsSource and ItemTemplate are plain properties that fill no drop-down and cannot be
        /// binding targets, while the library lists the items in its drop-down.
        /// </summary>
        public IEnumerable ItemsSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate CustomInternalEditorTemplate { get; set; }
        public bool ApplyItemTemplateToCustomInternalEditor { get; set; }
        public bool KeepFocusOnItemSelection { get; set; }
        public bool HasEmptyItem { get; }
        public Color DropDownBackgroundColor { get; set; }
        public ItemFormatter ItemFormatter { get; }
        public CollectionView CollectionView { get; }
        public CollectionWrapper CollectionWrapper { get; }
        public ItemsDataProvider DataProvider { get; }

        public event EventHandler ItemFormatterChanged;

        public void UpdateCollectionViewItemTemplate(bool force) { }
        public DataTemplate GetActualCustomInternalEditorTemplate() => null;
        public void EnsureCollectionView() { }
        public void EnsureSelectionVisible() { }
    }

    public class ComboBoxEdit : ItemsEditBase, IComboBoxEditController
    {
        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Create(nameof(SelectedValue), typeof(object), typeof(ComboBoxEdit), null);
        public static readonly BindableProperty DropDownIconColorProperty = BindableProperty.Create(nameof(DropDownIconColor), typeof(Color), typeof(ComboBoxEdit), Color.Default);
        public static readonly BindablePropertyKey SearchTextPropertyKey = BindableProperty.CreateReadOnly("SearchText", typeof(string), typeof(ComboBoxEdit), null);

        public object SelectedValue
        {
            get => GetValue(SelectedValueProperty);
            set => SetValue(SelectedValueProperty, value);
        }

        public Color DropDownIconColor
        {
            get => (Color)GetValue(DropDownIconColorProperty);
            set => SetValue(DropDownIconColorProperty, value);
        }

        /// <summary>
        /// SelectedItem has no link to SelectedValue here, and SelectionChanged is never raised; in
        /// the library, choosing an item updates the selection and raises SelectionChanged.
        /// </summary>
        public object SelectedItem { get; set; }
        public bool IsFilterEnabled { get; set; }
        public bool IsDropDownIconVisible { get; set; }
        public ImageSource DropDownIcon { get; set; }
        public ImageSource DropUpIcon { get; set; }

        public event EventHandler SelectionChanged;

        public bool IsCustomEditorTemplateDependentOnData() => false;
    }

    public class AutoCompleteEdit : ItemsEditBase, IAutoCompleteEditController
    {
        public static readonly BindableProperty SubmitIconColorProperty = BindableProperty.Create(nameof(SubmitIconColor), typeof(Color), typeof(AutoCompleteEdit), Color.Default);
        public static readonly BindablePropertyKey ChosenSuggestionPropertyKey = BindableProperty.CreateReadOnly(nameof(ChosenSuggestion), typeof(object), typeof(AutoCompleteEdit), null);

        public Color SubmitIconColor
        {
            get => (Color)GetValue(SubmitIconColorProperty);
            set => SetValue(SubmitIconColorProperty, value);
        }

        public object ChosenSuggestion => GetValue(ChosenSuggestionPropertyKey.BindableProperty);

        public string NoSuggestionsText { get; set; }
        public Color DropDownItemTextColor { get; set; }
        public Color DropDownSelectedItemTextColor { get; set; }
        public double DropDownItemFontSize { get; set; }
        public FontAttributes DropDownItemFontAttributes { get; set; }
        public string DropDownItemFontFamily { get; set; }
        public Thickness DropDownItemPadding { get; set; }
        public bool IsLoadingInProgress { get; set; }
        public LoadingProgressMode LoadingProgressMode { get; set; }
        public ImageSource SubmitIcon { get; set; }
        public IconVisibility SubmitIconVisibility { get; set; }
        public Color WaitIndicatorColor { get; set; }

        public event EventHandler SuggestedItemChanged;

        void IAutoCompleteEditController.SendTextChanged(AutoCompleteEditTextChangeReason reason) { }
        void IAutoCompleteEditController.SendQuerySubmited() { }
        bool IAutoCompleteEditController.IsDropDownItemPaddingSet() => false;
    }
}
