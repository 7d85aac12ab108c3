// Stand-in for the phone's ISpeechToText: "hears" Phone.NextSpeechText and sends it as the recognizer would.
using dalsanor.mobile.DependencyServices;
using Xamarin.Forms;

namespace PhoneHost
{
    public class PhoneSpeechToText : ISpeechToText
    {
        public void StartSpeechToText()
        {
            if (Phone.NextSpeechText != null)
                MessagingCenter.Send<ISpeechToText, string>(this, "STT", Phone.NextSpeechText);
            MessagingCenter.Send<ISpeechToText>(this, "Final");
        }

        public void StopSpeechToText()
        {
        }
    }
}
