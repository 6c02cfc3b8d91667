/*
 * Prints three resource strings in the culture named by the first argument, if one is given, then
 * prints the string stored under each further argument as a key.
 */
using System;
using System.Globalization;
using RcData.Properties;

namespace RcDataRes.Example {
    public static class Program {
        public static void Main(string[] args) {
            if (args.Length > 0) {
                Resources.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine(Resources.StrPluginDisplayName);
            Console.WriteLine(Resources.StrDataDiscTaskTitle);
            Console.WriteLine(Resources.EN_StrDataDiscTaskTitle);
            for (int index = 1; index < args.Length; index++) {
                string text = Resources.ResourceManager.GetString(args[index], Resources.Culture);
                // GetString returns null for a key it cannot find, so a message naming the key is
                // printed instead.
                Console.WriteLine(text ?? "There is no string named " + args[index] + ".");
            }
        }
    }
}
