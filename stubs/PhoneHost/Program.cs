// Stand-in for the phone (Android and the missing MainActivity): starts an app and lets the console drive its screen.
using System;
using System.Linq;
using Xamarin.Forms;

namespace PhoneHost
{
    /// <summary>
    /// Starts an app as the phone would: "mobile" runs dalsanor.mobile, "dalvetia" the loyalty app.
    /// Prints the texts of the page shown; then each line read from the console is what the user
    /// does on the screen (the README lists the commands): "tap TEXT", "type HINT=VALUE",
    /// "pick HINT=N", "scan TEXT", "answer TEXT", "back". The screen is printed after each line;
    /// the program ends with the input.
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
            Print();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var space = line.IndexOf(' ');
                var verb = space < 0 ? line : line.Substring(0, space);
                var rest = space < 0 ? "" : line.Substring(space + 1);
                var eq = rest.IndexOf('=');
                var name = eq < 0 ? rest : rest.Substring(0, eq);
                var value = eq < 0 ? "" : rest.Substring(eq + 1);
                var found = verb switch
                {
                    "tap" => Phone.Tap(rest),
                    "type" => Phone.Type(name, value),
                    "pick" => Phone.Pick(name, int.Parse(value)),
                    "scan" => Scan(rest),
                    "answer" => Answer(rest),
                    "back" => Back(),
                    _ => false
                };
                if (!found)
                    Console.WriteLine("not on the screen: " + line);
                Settle();
                Print();
            }
            return 0;
        }

        static bool Scan(string text)
        {
            ZXing.Net.Mobile.Forms.ZXingScannerPage.NextScanText = text;
            return true;
        }

        static bool Back()
        {
            if (!Phone.Back())
                Console.WriteLine("Back: no page took it; the phone leaves the app");
            return true;
        }

        static bool Answer(string text)
        {
            Phone.Answers.Enqueue(text);
            return true;
        }

        // Waits until what the app started on its own (service calls) has come back: the screen
        // and the dialogs stay the same for a while.
        static void Settle()
        {
            string last = null;
            for (int i = 0, same = 0; i < 100 && same < 5; i++)
            {
                Phone.Run(() => false, TimeSpan.FromMilliseconds(200));
                var now = string.Join("\n", Phone.ShownTexts()) + Phone.Dialogs.Count;
                same = now == last ? same + 1 : 0;
                last = now;
            }
        }

        static void Print()
        {
            Console.WriteLine("----");
            foreach (var text in Phone.ShownTexts())
                Console.WriteLine(text);
        }
    }
}
