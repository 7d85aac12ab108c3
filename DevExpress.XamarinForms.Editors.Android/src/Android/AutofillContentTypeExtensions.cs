/*
 * Maps the editors' autofill content-type enums to Android autofill hint strings, which tell a
 * native view what kind of data it holds. Each of the three overloads is a plain switch. None, and
 * any value without a case, return the shared empty hint instead of throwing, so callers always
 * get a non-null string.
 */
namespace DevExpress.XamarinForms.Editors.Android {
	internal static class AutofillContentTypeExtensions {
		/// <summary>
		/// Shared result for None and for every value that has no case of its own.
		/// </summary>
		static string emptyHint = string.Empty;
		/// <summary>
		/// Several hints differ from the enum member name: PersonLastName becomes personFamilyName,
		/// and StreetAddressLine1 becomes streetAddress. Editing a string here changes what the
		/// platform receives.
		/// </summary>
		public static string ToAutofillHints(this AutofillContentType contentType)
		 {
			switch (contentType)
			{
				case AutofillContentType.None:
					return emptyHint;
				case AutofillContentType.Username:
					return "username";
				case AutofillContentType.Email:
					return "emailAddress";
				case AutofillContentType.PaymentCardNumber:
					return "creditCardNumber";
				case AutofillContentType.PersonName:
					return "personName";
				case AutofillContentType.PersonMiddleName:
					return "personMiddleName";
				case AutofillContentType.PersonLastName:
					return "personFamilyName";
				case AutofillContentType.PersonFirstName:
					return "personGivenName";
				case AutofillContentType.PersonPrefix:
					return "personNamePrefix";
				case AutofillContentType.PersonSuffix:
					return "personNameSuffix";
				case AutofillContentType.PhoneNumber:
					return "phoneNumber";
				case AutofillContentType.OneTimeCode:
					return "smsOTPCode";
				case AutofillContentType.PostalCode:
					return "postalCode";
				case AutofillContentType.StreetAddressLine1:
					return "streetAddress";
				case AutofillContentType.AddressCity:
					return "addressLocality";
				case AutofillContentType.AddressState:
					return "addressRegion";
				case AutofillContentType.AddressCountry:
					return "addressCountry";
				case AutofillContentType.Birthday:
					return "birthDateFull";
				case AutofillContentType.BirthdayDay:
					return "birthDateDay";
				case AutofillContentType.BirthdayMonth:
					return "birthDateMonth";
				case AutofillContentType.BirthdayYear:
					return "birthDateYear";
				case AutofillContentType.PaymentCardExpirationDate:
					return "creditCardExpirationDate";
				case AutofillContentType.PaymentCardExpirationDay:
					return "creditCardExpirationDay";
				case AutofillContentType.PaymentCardExpirationMonth:
					return "creditCardExpirationMonth";
				case AutofillContentType.PaymentCardExpirationYear:
					return "creditCardExpirationYear";
				case AutofillContentType.PaymentCardSecurityCode:
					return "creditCardSecurityCode";
				case AutofillContentType.Gender:
					return "gender";
				case AutofillContentType.NewUsername:
					return "newUsername";
				case AutofillContentType.PersonMiddleInitial:
					return "personMiddleInitial";
				case AutofillContentType.PhoneCountryCode:
					return "phoneCountryCode";
				case AutofillContentType.PhoneNational:
					return "phoneNational";
				case AutofillContentType.PhoneNumberDevice:
					return "phoneNumberDevice";
				case AutofillContentType.PostalAddress:
					return "postalAddress";
				case AutofillContentType.PostalAddressExtended:
					return "extendedAddress";
				case AutofillContentType.PostalAddressExtendedPostalCode:
					return "extendedPostalCode";
			}
			// Reached for enum values with no case, including integers cast to the enum that lie
			// outside its members.
			return emptyHint;
		}
		/// <summary>
		/// Password fields have a single hint, so any value other than Password gives the empty
		/// hint.
		/// </summary>
		public static string ToAutofillHints(this PasswordAutofillContentType contentType)
		{
			switch (contentType)
			{
				case PasswordAutofillContentType.None:
					return emptyHint;
				case PasswordAutofillContentType.Password:
					return "password";
			}
			return emptyHint;
		}
		/// <summary>
		/// Uses the same strings as the Birthday and PaymentCardExpirationDate cases of
		/// AutofillContentType, so the two mappings should be kept in step.
		/// </summary>
		public static string ToAutofillHints(this DateAutofillContentType contentType)
		{
			switch (contentType)
			{
				case DateAutofillContentType.None:
					return emptyHint;
				case DateAutofillContentType.Birthday:
					return "birthDateFull";
				case DateAutofillContentType.PaymentCardExpirationDate:
					return "creditCardExpirationDate";
			}
			return emptyHint;
		}
	}
}
