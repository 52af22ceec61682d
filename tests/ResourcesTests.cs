/*
 * Checks Resources' Bitmap properties by reflection: their count, that each yields a Bitmap, and
 * that this still holds with de-DE set.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using App.Properties;
using Xunit;

namespace App.Tests
{
    public class ResourcesTests
    {
        private static PropertyInfo[] BitmapProperties()
        {
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
        }

        [Fact]
        public void EveryImagePropertyReturnsABitmap()
        {
            // Adding or removing an image in Resources changes this count and fails the test.
            Assert.Equal(19, BitmapProperties().Length);
            Assert.All(BitmapProperties(), p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }

        [Fact]
        public void CultureWithoutImagesOfItsOwnFallsBackToTheNeutralImages()
        {
            Resources.Culture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new CultureInfo("de-DE"), Resources.Culture);
                Assert.All(BitmapProperties(), p => Assert.IsType<Bitmap>(p.GetValue(null)));
            }
            finally
            {
                // Culture is shared static state, so finally clears it even if an assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
