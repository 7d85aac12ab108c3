// Stand-in for Xamarin.Forms.OpenWhatsApp Chat: prints the chat a phone would open in WhatsApp.
using System;

namespace Xamarin.Forms.OpenWhatsApp
{
    public static class Chat
    {
        public static void Open(string number, string message)
        {
            Console.WriteLine("WhatsApp: https://wa.me/" + number.TrimStart('+') + (message == null ? "" : "?text=" + Uri.EscapeDataString(message)));
        }
    }
}
