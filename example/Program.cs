/*
 * Lists each static non-public Bitmap property of Resources with its width and height, first
 * applying the culture named by an optional first argument.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using App.Properties;

namespace Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // An unknown culture name makes the CultureInfo constructor throw before anything
                // prints.
                Resources.Culture = new CultureInfo(args[0]);
            }
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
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
