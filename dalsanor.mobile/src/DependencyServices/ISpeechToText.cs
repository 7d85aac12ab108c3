namespace dalsanor.mobile.DependencyServices
{
    /// <summary>
    /// The phone's speech recognizer. It sends each recognized text as MessagingCenter "STT" and
    /// the end of listening as "Final".
    /// </summary>
    public interface ISpeechToText
    {
        void StartSpeechToText();
        void StopSpeechToText();
    }
}
