/*
 * Holds a color as four public bytes and converts it both ways with System.Drawing.Color. FromHSLA
 * builds one from hue, saturation, lightness and alpha given in 0..1. The H, S and L properties
 * read those values back by converting to Color on each access, so they always reflect the current
 * byte fields.
 */
using System;
using System.Drawing;

namespace WelleZa.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public Byte R;
        public Byte G;
        public Byte B;
        public Byte A;

        /// <summary>
        /// The parameterless constructor gives opaque white, and FromHSLA starts from it before
        /// overwriting all four channels.
        /// </summary>
        public ColorRGB()
        {
            this.R = 255;
            this.G = 255;
            this.B = 255;
            this.A = 255;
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
            Color c = Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
            return c;
        }
        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }
        public static ColorRGB FromHSL(Double H, Double S, Double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }
        public static ColorRGB FromHSLA(Double H, Double S, Double L, Double A)
        {
            // check ranges
            if (A > 1.0)
            {
                A = 1.0;
            }
            Double r = L, g = L, b = L;
            // v is the largest channel and m the smallest. When L is 0, v is 0 and the result
            // stays black.
            Double v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            if (v > 0)
            {
                Double m, sv, fract, vsf, mid1, mid2;
                int sextant;
                m = L + L - v;
                sv = (v - m) / v;
                H *= 6.0;
                // Hue is scaled to six sextants of 60 degrees each. For example, H=0, S=1, L=0.5
                // gives v=1, m=0, sextant 0 and fract 0, so r=1, g=0, b=0, which is red. An H of
                // 1.0 gives sextant 6, which matches no case, so r, g and b stay at L.
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;
                switch (sextant)
                {
                    case 0: r = v; g = mid1;  b = m; break;
                    case 1: r = mid2; g = v;  b = m; break;
                    case 2: r = m;  g = v;    b = mid1; break;
                    case 3: r = m;  g = mid2; b = v; break;
                    case 4: r = mid1; g = m;  b = v; break;
                    case 5: r = v;  g = m;    b = mid2; break;
                }
            }
            // Convert.ToByte rounds to the nearest integer and throws OverflowException outside
            // 0..255, so each channel and alpha must land in 0..1.
            return new ColorRGB()
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        /// <summary>
        /// GetHue returns degrees in 0..360, divided here to the 0..1 scale that FromHSL takes.
        /// GetBrightness is the HSL lightness.
        /// </summary>
        public float H { get { return ((Color)this).GetHue() / 360.0f; } }
        public float S { get { return ((Color)this).GetSaturation(); } }
        public float L { get { return ((Color)this).GetBrightness(); } }
    }
}
