using System;
using Xamarin.Forms;

namespace PhoneHost
{
    /// <summary>
    /// Starts an app as the phone would: "mobile" runs dalsanor.mobile, "dalvetia" the loyalty app.
    /// Prints the texts of the page shown, then exits.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Phone.Init();
            Application app;
            if (args.Length > 0 && args[0] == "mobile")
                app = new dalsanor.mobile.App();
            else if (args.Length > 0 && args[0] == "dalvetia")
                app = new dalsanor.dalvetia.App();
            else
            {
                Console.WriteLine("usage: PhoneHost mobile|dalvetia");
                return 1;
            }
            Phone.Start(app);
            foreach (var text in Phone.ShownTexts())
                Console.WriteLine(text);
            return 0;
        }
    }
}
