/*
 * These tests check that the environment-variable snapshot matches the process's own variables.
 * They also check ColorRGB conversions from HSL and HSLA, and the conversions to and from
 * System.Drawing.Color.
 */
using System;
using System.Drawing;
using VelraVio.Utilities.AppDomainUtils;
using VelraVio.Utilities.ColorUtilities;
using Xunit;

namespace VelraVio.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void GetEnvironmentVariables_HoldsTheProcessVariables()
        {
            // The variable is set in this process so the snapshot can be checked for a known name
            // and value.
            Environment.SetEnvironmentVariable("VELRAVIO_TESTS_VARIABLE", "on");

            var variables = EnviromentVariables.GetEnvironmentVariables();

            Assert.Equal("on", variables["VELRAVIO_TESTS_VARIABLE"]);
            Assert.Equal(Environment.GetEnvironmentVariables().Count, variables.Count);
        }

        /// <summary>
        /// Gives the channels as one tuple in R, G, B, A order, so each colour is compared in a
        /// single assert.
        /// </summary>
        private static (byte, byte, byte, byte) Bytes(ColorRGB c) => (c.R, c.G, c.B, c.A);

        [Fact]
        public void FromHSL_GivesTheKnownColours()
        {
            Assert.Equal(((byte)255, (byte)0, (byte)0, (byte)255), Bytes(ColorRGB.FromHSL(0, 1, 0.5)));
            Assert.Equal(((byte)0, (byte)255, (byte)255, (byte)255), Bytes(ColorRGB.FromHSL(0.5, 1, 0.5)));
            // Lightness 0 gives black whatever the hue.
            Assert.Equal(((byte)0, (byte)0, (byte)0, (byte)255), Bytes(ColorRGB.FromHSL(0.3, 1, 0)));
            // The hue wheel wraps: H = 1 is red, as H = 0 is.
            Assert.Equal(((byte)255, (byte)0, (byte)0, (byte)255), Bytes(ColorRGB.FromHSL(1, 1, 0.5)));
            // An alpha above 1, here 2, ends at 255.
            Assert.Equal((byte)255, ColorRGB.FromHSLA(0, 1, 0.5, 2).A);
            // 0.25 × 255 is 63.75, and the result is 64.
            Assert.Equal((byte)64, ColorRGB.FromHSLA(0, 1, 0.5, 0.25).A);
        }

        [Fact]
        public void ColorConversions_KeepChannelsAndHsl()
        {
            Color color = ColorRGB.FromHSLA(0.5, 1, 0.5, 1);
            Assert.Equal(Color.FromArgb(255, 0, 255, 255), color);
            // Color.FromArgb takes alpha first, so 10 lands in A and 20, 30, 40 in R, G, B.
            Assert.Equal(((byte)20, (byte)30, (byte)40, (byte)10), Bytes((ColorRGB)Color.FromArgb(10, 20, 30, 40)));

            var cyan = ColorRGB.FromHSL(0.5, 1, 0.5);
            // The last argument is the number of decimal places compared; lightness is checked to
            // two places only.
            Assert.Equal(0.5f, cyan.H, 3);
            Assert.Equal(1f, cyan.S, 3);
            Assert.Equal(0.5f, cyan.L, 2);
        }
    }
}
