// Stand-in for the enumerations of DevExpress.XamarinForms.Editors that the editors' Android wrappers map to their native values.
namespace DevExpress.XamarinForms.Editors
{
    public enum BoxMode { Box, Outlined }

    public enum CornerMode { Fixed, Adaptive }

    public enum IconVisibility { Always, Never, WhenInvalid }

    public enum CharacterCasing { Normal, Upper, Lower }

    public enum CheckBoxPosition { Default, Before, After, Auto }

    public enum IconHorizontalPosition { Left, Right }

    public enum OverflowMode { LimitInput }

    public enum LoadingProgressMode { Static }

    public enum AutoCompleteEditTextChangeReason { Default, TextInput, User }

    public enum UpDownIconAlignment { Default, Left, Right }

    public enum TimeFormatMode { Auto, Time, TimeSpan }

    /// <summary>
    /// This enum has no members, so only the default value 0 exists; the library's calendar view
    /// type has day, month and year values.
    /// </summary>
    public enum DXCalendarViewType { }

    public enum IconType { Start, End, Error, Clear, DateIcon, TimeIcon, Up, Down, Submit, DropDown, DropUp, ShowPasswordIcon, HidePasswordIcon }

    public enum PasswordAutofillContentType { None, Password }

    public enum DateAutofillContentType { None, Birthday, PaymentCardExpirationDate }

    public enum AutofillContentType
    {
        None, Username, Email, PaymentCardNumber, PersonName, PersonMiddleName, PersonLastName, PersonFirstName, PersonPrefix, PersonSuffix,
        PhoneNumber, OneTimeCode, PostalCode, StreetAddressLine1, AddressCity, AddressState, AddressCountry, Birthday, BirthdayDay, BirthdayMonth,
        BirthdayYear, PaymentCardExpirationDate, PaymentCardExpirationDay, PaymentCardExpirationMonth, PaymentCardExpirationYear,
        PaymentCardSecurityCode, Gender, NewUsername, PersonMiddleInitial, PhoneCountryCode, PhoneNational, PhoneNumberDevice, PostalAddress,
        PostalAddressExtended, PostalAddressExtendedPostalCode,
    }
}
