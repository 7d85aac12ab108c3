namespace dalsanor.mobile.DependencyServices
{
    /// <summary>
    /// Sender type of the platform's MessagingCenter "STT" messages that do not come from ISpeechToText.
    /// </summary>
    public interface IMessageSender
    {
    }
}
