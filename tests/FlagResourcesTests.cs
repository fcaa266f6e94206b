/*
 * Checks through reflection and direct calls that FlagResources exposes 38 non-public flag_
 * bitmaps of 16x11 pixels, reuses one ResourceManager that returns null for unknown names, and
 * still returns flags with its static Culture set to fr-FR.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace App.Flags.Tests {
    public class FlagResourcesTests {

        [Fact]
        public void EveryFlagPropertyReturnsItsBitmap() {
            PropertyInfo[] flags = typeof(FlagResources)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.Name.StartsWith("flag_")).ToArray();
            Assert.Equal(38, flags.Length);
            foreach (PropertyInfo flag in flags) {
                Bitmap bitmap = (Bitmap)flag.GetValue(null);
                Assert.True(bitmap != null, flag.Name + " has no bitmap");
                Assert.Equal(new Size(16, 11), bitmap.Size);
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksFlagsUpByName() {
            Assert.Same(FlagResources.ResourceManager, FlagResources.ResourceManager);
            Assert.IsType<Bitmap>(FlagResources.ResourceManager.GetObject("flag_japan"));
            Assert.Null(FlagResources.ResourceManager.GetObject("flag_atlantis"));
        }

        [Fact]
        public void CultureWithoutLocalizedSetFallsBackToNeutralFlags() {
            FlagResources.Culture = new CultureInfo("fr-FR");
            try {
                Assert.NotNull(FlagResources.flag_germany);
            } finally {
                // Culture is static state shared by every test, so it is reset to null even when
                // the assertion throws.
                FlagResources.Culture = null;
            }
        }
    }
}
