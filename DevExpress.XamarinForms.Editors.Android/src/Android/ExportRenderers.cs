// Registers each renderer of this assembly for its Forms element, so that Forms.Init finds them.
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Popup;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(TextEdit), typeof(TextEditRenderer))]
[assembly: ExportRenderer(typeof(PasswordEdit), typeof(PasswordEditRenderer))]
[assembly: ExportRenderer(typeof(MultilineEdit), typeof(MultilineEditRenderer))]
[assembly: ExportRenderer(typeof(NumericEdit), typeof(NumericEditRenderer))]
[assembly: ExportRenderer(typeof(ComboBoxEdit), typeof(ComboBoxEditRenderer))]
[assembly: ExportRenderer(typeof(AutoCompleteEdit), typeof(AutoCompleteEditRenderer))]
[assembly: ExportRenderer(typeof(DateEdit), typeof(DateEditRenderer))]
[assembly: ExportRenderer(typeof(TimeEdit), typeof(TimeEditRenderer))]
[assembly: ExportRenderer(typeof(CheckEdit), typeof(CheckEditRenderer))]
[assembly: ExportRenderer(typeof(SimpleButton), typeof(SimpleButtonRenderer))]
[assembly: ExportRenderer(typeof(Chip), typeof(ChipRenderer))]
[assembly: ExportRenderer(typeof(ChipGroup), typeof(BaseChipGroupRenderer<ChipGroup>))]
[assembly: ExportRenderer(typeof(InputChipGroup), typeof(InputChipGroupRenderer))]
[assembly: ExportRenderer(typeof(DXCalendar), typeof(DXCalendarRenderer))]
[assembly: ExportRenderer(typeof(DXPopup), typeof(DXPopupRenderer))]
[assembly: ExportRenderer(typeof(DataFormView), typeof(DataFormRenderer))]
