// Stand-in for Xamarin.Essentials PhoneDialer: prints the number a phone would dial.
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            Console.WriteLine("PhoneDialer: " + number);
        }
    }
}
