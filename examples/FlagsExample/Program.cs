using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace App.Flags.Example {
    // Saves the flag of each country named on the command line (germany, great_britain, ...) as <name>.png.
    internal static class Program {
        private static void Main(string[] args) {
            foreach (string name in args) {
                Bitmap flag = FlagResources.ResourceManager.GetObject("flag_" + name, FlagResources.Culture) as Bitmap;
                if (flag == null) {
                    Console.WriteLine("{0}: no flag", name);
                    continue;
                }
                string file = name + ".png";
                flag.Save(file, ImageFormat.Png);
                Console.WriteLine("{0}: {1}x{2}", file, flag.Width, flag.Height);
            }
        }
    }
}
