/*
 * Checks ColorRGB's HSL conversions, its round trip and its alpha clamping.
 */
using System.Drawing;
using ElmeTo.Utilities.ColorUtilities;
using Xunit;

namespace ElmeTo.Tests
{
    public class ColorRGBTests
    {
        /// <summary>
        /// Hue is a fraction of the circle, with 1.0 wrapping back to red; 1/12 lies halfway from
        /// red to yellow, where green 127.5 rounds to 128.
        /// </summary>
        [Theory]
        [InlineData(0.0, 255, 0, 0)]
        [InlineData(1 / 6.0, 255, 255, 0)]
        [InlineData(2 / 6.0, 0, 255, 0)]
        [InlineData(3 / 6.0, 0, 255, 255)]
        [InlineData(4 / 6.0, 0, 0, 255)]
        [InlineData(5 / 6.0, 255, 0, 255)]
        [InlineData(1 / 12.0, 255, 128, 0)]
        [InlineData(1.0, 255, 0, 0)]
        public void FromHSL_GivesTheColourOfEachHueSector(double hue, int r, int g, int b)
        {
            Color color = ColorRGB.FromHSL(hue, 1, 0.5);
            Assert.Equal(Color.FromArgb(255, r, g, b), color);
        }

        [Fact]
        public void HSL_RoundTripsAndClampsAlpha()
        {
            var rgb = new ColorRGB(Color.FromArgb(255, 51, 102, 153));
            // Alpha 2.0 is clamped, giving an opaque 255.
            Color back = ColorRGB.FromHSLA(rgb.H, rgb.S, rgb.L, 2.0);

            Assert.Equal(Color.FromArgb(255, 51, 102, 153), back);
            // Saturation 0 gives grey at lightness × 255, whatever the hue: 0.25 × 255 = 63.75,
            // which rounds to 64.
            Assert.Equal(Color.FromArgb(255, 64, 64, 64), (Color)ColorRGB.FromHSL(0.3, 0, 0.25));
        }
    }
}
