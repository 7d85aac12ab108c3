/*
 * Converts a Forms CharacterCasing value into the native editor's DXCharacterCasing value through
 * a switch-based extension method.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using FormsColor = Xamarin.Forms.Color;

namespace DevExpress.XamarinForms.Editors.Android {
    static class ToNativeConverters {
        /// <summary>
        /// Maps casing one to one; any other value throws InvalidEnumArgumentException.
        /// </summary>
        public static DXCharacterCasing ToAndroid(this CharacterCasing characterCasing) {
            switch (characterCasing) {
                case CharacterCasing.Normal:
                    return DXCharacterCasing.Normal;
                case CharacterCasing.Upper:
                    return DXCharacterCasing.Upper;
                case CharacterCasing.Lower:
                    return DXCharacterCasing.Lower;
            }
            // Only values outside the three named members, such as an integer cast to the enum,
            // reach this line, because each named case returns before it.
            throw new InvalidEnumArgumentException("Cannot convert the specified 'characterCasing value'.");
        }
    }
}
