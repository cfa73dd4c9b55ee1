/*
 * Holds a colour as four byte channels and converts it to and from System.Drawing.Color, so it can
 * be used wherever a Color is expected. FromHSL and FromHSLA build a colour from hue, saturation
 * and lightness on a 0–1 scale. The H, S and L properties read those components back through Color
 * on the same scale.
 */
using System;
using System.Drawing;

namespace VelraVio.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;
        /// <summary>
        /// The default colour is opaque white, with all four channels at 255.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }
        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return System.Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }
        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }
        /// <param name="H">Hue (0-1)</param>
        /// <param name="S">Saturation (0-1)</param>
        /// <param name="L">Luminosity (0-1)</param>
        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return ColorRGB.FromHSLA(H, S, L, 1d);
        }
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only alpha above 1 is clamped. Each channel passes through Convert.ToByte, which
            // rounds and throws OverflowException for results outside 0–255, so L, S and A must
            // stay within 0–1.
            if (A > 1d)
                A = 1d;

            double r = L, g = L, b = L;
            // v is the largest channel and m the smallest. When S = 0, v and m both equal L and sv
            // is 0, so all three channels stay at L and the result is grey. L = 0 skips the branch
            // and gives black. For example, H = 0, S = 1 and L = 0.5 give v = 1, m = 0, sextant 0
            // and fract 0, which yields R = 255, G = 0 and B = 0.
            double v = (L <= 0.5d) ? (L * (1.0d + S)) : (L + S - L * S);
            if (v > 0)
            {
                double m = L + L - v;
                double sv = (v - m) / v;
                H = H * 6.0d % 6.0d;
                int sextant = (int)H;
                // Hue times 6 splits the colour wheel into six sextants; the whole part picks the
                // sextant and the fraction is the position inside it. The wheel wraps, so H = 1.0
                // is sextant 0 (red), the same as H = 0.
                double fract = H - sextant;
                double vsf = v * sv * fract;
                double rising = m + vsf;
                double falling = v - vsf;
                // In each sextant one channel sits at v and one at m, while the third moves
                // between them, rising or falling with fract.
                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = rising;
                        b = m;
                        break;
                    case 1:
                        r = falling;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = rising;
                        break;
                    case 3:
                        r = m;
                        g = falling;
                        b = v;
                        break;
                    case 4:
                        r = rising;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = falling;
                        break;
                }
            }
            return new ColorRGB()
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        public float H
        {
            get
            {
                // GetHue reports degrees from 0 to 360, so dividing by 360 brings it to the 0–1
                // scale that FromHSL takes. GetBrightness, used for L below, is the HSL lightness.
                return ((Color)this).GetHue() / 360.0f;
            }
        }

        public float S
        {
            get { return ((Color)this).GetSaturation(); }
        }

        public float L
        {
            get { return ((Color)this).GetBrightness(); }
        }
    }
}
