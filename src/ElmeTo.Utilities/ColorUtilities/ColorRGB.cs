/*
 * A mutable ARGB color that converts to and from System.Drawing.Color and can be built from hue,
 * saturation and lightness given in the 0..1 range. Its H, S and L properties read back through
 * Color, with H scaled to 0..1 so it matches what FromHSLA takes.
 */
using System.Drawing;

namespace ElmeTo.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        /// <summary>
        /// The default color is opaque white, with every channel at 255.
        /// </summary>
        public ColorRGB()
        {
            R=255;
            G=255;
            B=255;
            A=255;
        }

        public ColorRGB(Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// H, S, L and A are expected in 0..1. Only A is clamped, and only from above. Any channel
        /// value outside 0..255 after scaling makes Convert.ToByte throw OverflowException, and
        /// in-range values are rounded to the nearest byte.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0) A = 1.0;

            var r = L;
            var g = L;
            var b = L;

            double fMax;
            // fMax is the largest channel. For L=0.5 and S=1, fMax is 1, fMin is 0 and fChroma is
            // 1.
            if (L <= .5d) fMax = L * (1.0 + S);
            else fMax = L + S - (L * S);

            // fMax is 0 only when L is 0, and then all channels stay at L, giving black.
            if (fMax > 0)
            {
                var fMin = L + L - fMax;
                var fChroma = (fMax - fMin) / fMax;

                // H is expected in 0..1; scaling by 6 picks one of six hue sectors. H=1.0 is the
                // same hue as 0 and wraps to sector 0.
                H = H % 1.0 * 6.0;
                // A negative H stays negative after %, so no case matches and the result is gray
                // at level L.
                var sector = (int)H;
                // The fraction within the sector moves one channel between fMin and fMax. For
                // H=0.5, H becomes 3.0, sector is 3 and fmod is 0, so at L=0.5 and S=1 the result
                // is r=0, g=255, b=255.
                var fmod = H - sector;
                var fTemp = fMax * fChroma * fmod;
                var mid1 = fMin + fTemp;
                var mid2 = fMax - fTemp;

                switch (sector)
                {
                    case 0:
                        r = fMax;
                        g = mid1;
                        b = fMin;
                        break;
                    case 1:
                        r = mid2;
                        g = fMax;
                        b = fMin;
                        break;
                    case 2:
                        r = fMin;
                        g = fMax;
                        b = mid1;
                        break;
                    case 3:
                        r = fMin;
                        g = mid2;
                        b = fMax;
                        break;
                    case 4:
                        r = mid1;
                        g = fMin;
                        b = fMax;
                        break;
                    case 5:
                        r = fMax;
                        g = fMin;
                        b = mid2;
                        break;
                }
            }

            return new ColorRGB
            {
                R = System.Convert.ToByte(r * 255),
                G = System.Convert.ToByte(g * 255),
                B = System.Convert.ToByte(b * 255),
                A = System.Convert.ToByte(A * 255)
            };
        }
        
        public float H
        {
            // GetHue returns degrees in 0..360, so dividing by 360 gives the 0..1 scale FromHSLA
            // takes.
            get => ((Color)this).GetHue() / 360f;
        }

        public float S
        {
            get => ((Color)this).GetSaturation();
        }

        public float L
        {
            get => ((Color)this).GetBrightness();
        }

        /// <summary>
        /// The channels are plain public fields. Changing them changes the Color produced by the
        /// next conversion.
        /// </summary>
        public byte R;
        public byte G;
        public byte B;
        public byte A;
    }
}
