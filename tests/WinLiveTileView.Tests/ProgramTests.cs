/*
 * xUnit checks on the generated resource and settings classes and on the main form's tiles.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinLiveTileView.Properties;
using Xunit;

namespace WinLiveTileView.Tests {
    public class ProgramTests {
        [Fact]
        public void EveryResourceReturnsItsBitmapAlsoWithCultureSet() {
            // The NonPublic flag finds the internal static resource properties, and the Bitmap
            // type filter leaves only the images.
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            Assert.Equal(17, properties.Count);
            try {
                // A null culture uses the current UI culture, and fr-FR takes the culture-specific
                // lookup path, which must still return a Bitmap.
                foreach (var culture in new[] { null, new CultureInfo("fr-FR") }) {
                    Resources.Culture = culture;
                    Assert.All(properties, p => Assert.IsType<Bitmap>(p.GetValue(null)));
                }
            } finally {
                // Culture is static, so resetting it stops later tests from inheriting fr-FR.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void SettingsDefaultIsOneSynchronizedInstance() {
            Assert.Same(Settings.Default, Settings.Default);
            Assert.True(Settings.Default.IsSynchronized);
        }

        [Fact]
        public void MainFormShowsOneTilePerBitmap() {
            // Disposing the form also disposes its panel and picture boxes.
            using (var form = new MainForm()) {
                var tiles = form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>().ToList();
                // This count must match the number of bitmap properties checked above.
                Assert.Equal(17, tiles.Count);
                Assert.All(tiles, tile => Assert.NotNull(tile.Image));
            }
        }
    }
}
