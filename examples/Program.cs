using System;
using System.Drawing;
using System.Reflection;

namespace ChargeMaster3
{
    /// <summary>
    /// Does what the program's forms do with the library: stores the cell settings in ChargeData,
    /// reads them back, and loads the window bitmaps from ResourceImage.
    /// Usage: Example.exe TYPE CELLS (TYPE 0: none, 1: Li, 2: NiMH).
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            ChargeData.Type = int.Parse(args[0]);
            ChargeData.Caps = int.Parse(args[1]) - 1;
            ChargeData.bcharge = true;
            Console.WriteLine("Type {0}, Caps {1} ({2} cells), {3}, sendCmdStatus {4}, MaxPower {5}",
                ChargeData.Type, ChargeData.Caps, ChargeData.Caps + 1,
                ChargeData.bcharge ? "charge" : "discharge", ChargeData.sendCmdStatus, ChargeData.MaxPower);
            foreach (PropertyInfo property in typeof(ResourceImage).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType == typeof(Bitmap))
                {
                    Bitmap image = (Bitmap)property.GetValue(null);
                    Console.WriteLine("{0}: {1} x {2}", property.Name, image.Width, image.Height);
                }
            }
        }
    }
}
