/*
 * Color helpers for the rich-text model. They tint through an integer hue-lightness-saturation
 * form on a 0–240 scale, test closeness and brightness, compute a luma value, map system color
 * kinds to SystemColors values, and convert between the highlight palette and colors in both
 * directions. ApplyTint and IsColorLight go through ConvertRGBToHLS, and ApplyTint comes back
 * through ConvertHLSToRGB and HueToRGB. The reverse highlight lookup uses a static dictionary
 * built once from ResolveHighlightColor when the type is initialized.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
    internal static class ColorUtilities
    {
        private const int HLSMAX = 240; // maximum HLS value
        private const int RGBMAX = 255; // maximum RGB value
        private const int UNDEFINED = 160; // constant value defined by Microsoft

        /// <summary>
        /// Changes only the lightness of baseColor and keeps hue and saturation; a tint of exactly
        /// 0 returns baseColor unchanged. Every tinted result has alpha 255, because
        /// ConvertHLSToRGB always builds an opaque color.
        /// </summary>
        public static Color ApplyTint(Color baseColor, double tint)
        {
            Color result = baseColor;
            if (tint != 0.0)
            {
                // Convert RGB to HLS in order to treat the color as brightness
                // saturation, and hue
                int Hdist, L, S;
                // Hdist is passed back untouched. For a gray input it holds UNDEFINED, which
                // ConvertHLSToRGB ignores because saturation is then 0.
                ConvertRGBToHLS(baseColor, out Hdist, out L, out S);

                // The math for this calculation is complicated
                // The purpose here is to adjust the luminance component by whatever
                // the value of the tint is
                // Lum = the luminance component after tinting is applied
                int Lum = L;
                // Darkening computes L * (1 + tint) and lightening L + tint * (240 - L), each
                // truncated toward zero. For L = 120, tint -0.5 gives 60, and tint 0.5 gives 60 +
                // (240 - 120) = 180.
                if (tint < 0.0)
                {
                    // a negative tint makes the color darker in a linear manner
                    Lum = (int)Truncate(L * (1.0 + tint));
                }
                else if (tint > 0.0)
                {
                    // a positive tint makes the color lighter in a linear manner
                    Lum = (int)Truncate(L * (1.0 - tint)) + (HLSMAX - (int)Truncate(HLSMAX * (1.0 - tint)));
                }

                // convert the tinted HLS color back to RGB
                result = ConvertHLSToRGB(Hdist, Lum, S);
            }

            return result;
        }

        /// <summary>
        /// Alpha must match exactly, while each of R, G and B may differ by at most 2. So
        /// (10,20,30) and (12,18,30) are close, but (10,20,30) and (13,20,30) are not.
        /// </summary>
        public static bool AreClose(Color color1, Color color2)
        {
            // tolerance is chosen to be a 'stretch' factor, where 1 is the smallest factor with visible results with some colors
            // a tolerance of 2 makes the resulting color detection more robust without causing undesired false positive matches
            const int tolerance = 2;

            // the alpha component has to match
            if (color1.A != color2.A)
                return false;

            // the difference between each rgb componet can be two or less (i.e. 0 = 0, 0 = 1, 0 = 2, 0 = 3(false)
            if (tolerance < Math.Abs(color1.R - color2.R))
                return false;
            if (tolerance < Math.Abs(color1.G - color2.G))
                return false;
            if (tolerance < Math.Abs(color1.B - color2.B))
                return false;

            // the colors are 'close'
            return true;
        }

        /// <summary>
        /// Normalizes each channel to 0..1 and weights them 0.299, 0.587 and 0.114, ignoring alpha.
        /// The weights sum to 1, so black gives 0, white gives 1 and pure green gives about 0.587.
        /// </summary>
        public static double CalculateYiqYValue(Color color)
        {
            double rn = color.R / 255.0;
            double gn = color.G / 255.0;
            double bn = color.B / 255.0;

            return 0.299 * rn + 0.587 * gn + 0.114 * bn;
        }

        /// <summary>
        /// Maps each listed SystemColorType to the matching SystemColors value; any value without a
        /// case falls through to WindowTextColor.
        /// </summary>
        public static Color ColorFromSystemColorType(SystemColorType systemColorType)
        {
            switch (systemColorType)
            {
                case SystemColorType.ActiveBorder:
                    return System.Windows.SystemColors.ActiveBorderColor;
                case SystemColorType.ActiveCaption:
                    return System.Windows.SystemColors.ActiveCaptionColor;
                case SystemColorType.ActiveCaptionText:
                    return System.Windows.SystemColors.ActiveCaptionTextColor;
                case SystemColorType.AppWorkspace:
                    return System.Windows.SystemColors.AppWorkspaceColor;
                case SystemColorType.Control:
                    return System.Windows.SystemColors.ControlColor;
                case SystemColorType.ControlDark:
                    return System.Windows.SystemColors.ControlDarkColor;
                case SystemColorType.ControlDarkDark:
                    return System.Windows.SystemColors.ControlDarkDarkColor;
                case SystemColorType.ControlLight:
                    return System.Windows.SystemColors.ControlLightColor;
                case SystemColorType.ControlLightLight:
                    return System.Windows.SystemColors.ControlLightLightColor;
                case SystemColorType.ControlText:
                    return System.Windows.SystemColors.ControlTextColor;
                case SystemColorType.Desktop:
                    return System.Windows.SystemColors.DesktopColor;
                case SystemColorType.GrayText:
                    return System.Windows.SystemColors.GrayTextColor;
                case SystemColorType.Highlight:
                    return System.Windows.SystemColors.HighlightColor;
                case SystemColorType.HighlightText:
                    return System.Windows.SystemColors.HighlightTextColor;
                case SystemColorType.InactiveBorder:
                    return System.Windows.SystemColors.InactiveBorderColor;
                case SystemColorType.InactiveCaption:
                    return System.Windows.SystemColors.InactiveCaptionColor;
                case SystemColorType.InactiveCaptionText:
                    return System.Windows.SystemColors.InactiveCaptionTextColor;
                case SystemColorType.Info:
                    return System.Windows.SystemColors.InfoColor;
                case SystemColorType.InfoText:
                    return System.Windows.SystemColors.InfoTextColor;
                case SystemColorType.Menu:
                    return System.Windows.SystemColors.MenuColor;
                case SystemColorType.MenuText:
                    return System.Windows.SystemColors.MenuTextColor;
                case SystemColorType.ScrollBar:
                    return System.Windows.SystemColors.ScrollBarColor;
                case SystemColorType.Window:
                    return System.Windows.SystemColors.WindowColor;
                case SystemColorType.WindowFrame:
                    return System.Windows.SystemColors.WindowFrameColor;
                case SystemColorType.WindowText:
                    return System.Windows.SystemColors.WindowTextColor;
                case SystemColorType.GradientActiveCaption:
                    return System.Windows.SystemColors.GradientActiveCaptionColor;
                case SystemColorType.GradientInactiveCaption:
                    return System.Windows.SystemColors.GradientInactiveCaptionColor;
                case SystemColorType.HotTrack:
                    return System.Windows.SystemColors.HotTrackColor;
                case SystemColorType.MenuBar:
                    return System.Windows.SystemColors.MenuBarColor;
                case SystemColorType.MenuHighlight:
                    return System.Windows.SystemColors.MenuHighlightColor;
            }

            return System.Windows.SystemColors.WindowTextColor;
        }

        /// <summary>
        /// Reverses ConvertRGBToHLS on the same 0..240 scale, rounding integer divisions by adding
        /// half the divisor first. With saturation 0 the hue is ignored and every channel is l *
        /// 255 / 240, truncated, so l = 120 gives 127. Otherwise Magic2 and Magic1 are the upper
        /// and lower channel bounds, and HueToRGB places each channel between them, with the hue
        /// shifted by +80 for red and -80 for blue. Example: h 0, l 120, s 240 gives Magic2 240,
        /// Magic1 0 and opaque (255, 0, 0).
        /// </summary>
        private static Color ConvertHLSToRGB(int h, int l, int s)
        {
            int R, G, B; /* RGB component values */
            int Magic1, Magic2; /* calculated magic numbers (really!) */

            if (0 == s)
            {
                int lRGB = (l * RGBMAX) / HLSMAX;
                R = lRGB;
                G = lRGB;
                B = lRGB;
            }
            else
            {
                // calculate the magic numbers (really!)
                if (l <= (HLSMAX / 2.0))
                    Magic2 = ((l * (HLSMAX + s)) + (HLSMAX / 2)) / HLSMAX;
                else
                    Magic2 = l + s - ((l * s) + (HLSMAX / 2)) / HLSMAX;

                Magic1 = (2 * l - Magic2);

                // get RGB, change units from HLSMAX to RGBMAX
                R = (HueToRGB(Magic1, Magic2, h + (HLSMAX / 3)) * RGBMAX + (HLSMAX / 2)) / HLSMAX;
                G = (HueToRGB(Magic1, Magic2, h) * RGBMAX + (HLSMAX / 2)) / HLSMAX;
                B = (HueToRGB(Magic1, Magic2, h - (HLSMAX / 3)) * RGBMAX + (HLSMAX / 2)) / HLSMAX;
            }

            return Color.FromArgb((byte)RGBMAX, (byte)R, (byte)G, (byte)B);
        }

        /// <summary>
        /// Lightness is the mid-range of the largest and smallest channel, scaled to 0..240. When
        /// all channels are equal, saturation is 0 and hue is UNDEFINED. Otherwise saturation
        /// divides the channel spread by their sum when lightness is at most 120, and by the room
        /// left below 510 when it is higher. Example: pure red (255, 0, 0) gives l 120, s 240 and h
        /// 0.
        /// </summary>
        private static void ConvertRGBToHLS(Color rgb, out int h, out int l, out int s)
        {
            /* calculate lightness */
            int cMax = Math.Max(Math.Max(rgb.R, rgb.G), rgb.B);
            int cMin = Math.Min(Math.Min(rgb.R, rgb.G), rgb.B);
            // Adding RGBMAX rounds the division by 2 * RGBMAX to nearest; white gives 240 and
            // black gives 0.
            l = (((cMax + cMin) * HLSMAX) + RGBMAX) / (2 * RGBMAX);

            if (cMax == cMin)
            { /* r=g=b --> achromatic case */
                s = 0;/* saturation */
                h = UNDEFINED;/* hue */
            }
            else
            {
                /* chromatic case */
                /* saturation */
                if (l <= (HLSMAX / 2))
                    s = (((cMax - cMin) * HLSMAX) + ((cMax + cMin) / 2)) / (cMax + cMin);
                else
                    s = (((cMax - cMin) * HLSMAX) + ((2 * RGBMAX - cMax - cMin) / 2)) / (2 * RGBMAX - cMax - cMin);

                /* hue */
                int Rdelta = (((cMax - rgb.R) * (HLSMAX / 6)) + ((cMax - cMin) / 2)) / (cMax - cMin);
                int Gdelta = (((cMax - rgb.G) * (HLSMAX / 6)) + ((cMax - cMin) / 2)) / (cMax - cMin);
                int Bdelta = (((cMax - rgb.B) * (HLSMAX / 6)) + ((cMax - cMin) / 2)) / (cMax - cMin);

                // Hue starts at 0, 80 or 160 for a red, green or blue maximum and is shifted by
                // the other channels' distances from the maximum, scaled to 40 per sixth. When
                // channels tie for the maximum, red wins over green and green over blue.
                if (rgb.R == cMax)
                    h = Bdelta - Gdelta;
                else if (rgb.G == cMax)
                    h = (HLSMAX / 3) + Rdelta - Bdelta;
                else /* B == cMax */
                    h = ((2 * HLSMAX) / 3) + Gdelta - Rdelta;

                // Wraps hue into 0..240. For example, a red maximum with blue above green makes
                // Bdelta smaller than Gdelta, giving a negative value that moves up by 240.
                if (h < 0)
                    h = h + HLSMAX;

                if (h > HLSMAX)
                    h = h - HLSMAX;
            }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method exist only when the DEBUG
        /// symbol is defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private static void DebugFail(string message)
        {
            Debug.Fail(message);
        }

        /// <summary>
        /// Reverses ResolveHighlightColor: returns the palette entry whose resolved color equals
        /// colorInfo under ColorInfo's equality. It returns null for a null colorInfo or a color
        /// outside the palette. Matching is exact, with no AreClose tolerance, and None is never
        /// returned because it has no entry.
        /// </summary>
        public static HighlightColor? GetHighlightColor(ColorInfo colorInfo)
        {
            HighlightColor highlightColor;
            return (colorInfo != null && _highlightColorMap.TryGetValue(colorInfo, out highlightColor))
                ? (HighlightColor?)highlightColor
                : null;
        }

        /// <summary>
        /// First wraps hue by one full turn if the ±80 offset pushed it below 0 or above 240. It
        /// then ramps from n1 to n2 over 0..39, holds n2 over 40..119, ramps back toward n1 over
        /// 120..159 and returns n1 beyond that. The HLSMAX / 12 term rounds the ramp division.
        /// </summary>
        private static int HueToRGB(int n1, int n2, int hue)
        {
            /* range check: note values passed add/subtract thirds of range */
            if (hue < 0)
                hue += HLSMAX;

            if (hue > HLSMAX)
                hue -= HLSMAX;

            /* return r,g, or b value from this tridrant */
            if (hue < (HLSMAX / 6))
                return (n1 + (((n2 - n1) * hue + (HLSMAX / 12)) / (HLSMAX / 6)));

            if (hue < (HLSMAX / 2))
                return (n2);

            if (hue < ((HLSMAX * 2) / 3))
                return (n1 + (((n2 - n1) * (((HLSMAX * 2) / 3) - hue) + (HLSMAX / 12)) / (HLSMAX / 6)));

            return n1;
        }

        /// <summary>
        /// The exact complement of IsColorLight, so every color counts as either light or dark.
        /// </summary>
        internal static bool IsColorDark(Color color)
        {
            return !IsColorLight(color);
        }

        /// <summary>
        /// Uses HLS lightness alone, with the threshold at 120 of 240. Pure red (l 120) therefore
        /// counts as light and black (l 0) as dark.
        /// </summary>
        internal static bool IsColorLight(Color color)
        {
            int h, l, s;
            ColorUtilities.ConvertRGBToHLS(color, out h, out l, out s);
            return l >= (HLSMAX / 2);
        }

        /// <summary>
        /// Maps each palette entry to an opaque color built from channel values 0, 128, 192 and
        /// 255. A null argument, None and any enum value without a case give null.
        /// </summary>
        public static Color? ResolveHighlightColor(HighlightColor? highlightColor)
        {
            if (highlightColor == null)
                return null;

            switch (highlightColor.Value)
            {
                case HighlightColor.None:
                    return null;
                case HighlightColor.Black:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)0, (byte)0);
                case HighlightColor.Blue:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)0, (byte)RGBMAX);
                case HighlightColor.Cyan:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)RGBMAX, (byte)RGBMAX);
                case HighlightColor.Green:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)RGBMAX, (byte)0);
                case HighlightColor.Magenta:
                    return Color.FromArgb((byte)RGBMAX, (byte)RGBMAX, (byte)0, (byte)RGBMAX);
                case HighlightColor.Red:
                    return Color.FromArgb((byte)RGBMAX, (byte)RGBMAX, (byte)0, (byte)0);
                case HighlightColor.Yellow:
                    return Color.FromArgb((byte)RGBMAX, (byte)RGBMAX, (byte)RGBMAX, (byte)0);
                case HighlightColor.White:
                    return Color.FromArgb((byte)RGBMAX, (byte)RGBMAX, (byte)RGBMAX, (byte)RGBMAX);
                case HighlightColor.DarkBlue:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)0, (byte)128);
                case HighlightColor.DarkCyan:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)128, (byte)128);
                case HighlightColor.DarkGreen:
                    return Color.FromArgb((byte)RGBMAX, (byte)0, (byte)128, (byte)0);
                case HighlightColor.DarkMagenta:
                    return Color.FromArgb((byte)RGBMAX, (byte)128, (byte)0, (byte)128);
                case HighlightColor.DarkRed:
                    return Color.FromArgb((byte)RGBMAX, (byte)128, (byte)0, (byte)0);
                case HighlightColor.DarkYellow:
                    return Color.FromArgb((byte)RGBMAX, (byte)128, (byte)128, (byte)0);
                case HighlightColor.DarkGray:
                    return Color.FromArgb((byte)RGBMAX, (byte)128, (byte)128, (byte)128);
                case HighlightColor.LightGray:
                    return Color.FromArgb((byte)RGBMAX, (byte)192, (byte)192, (byte)192);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Rounds toward zero, so negative values move up, for example -2.7 becomes -2.
        /// </summary>
        private static double Truncate(double value)
        {
            return Math.Truncate(value);
        }

        /// <summary>
        /// Built once when the type is initialized; the builder reads only constants through
        /// ResolveHighlightColor.
        /// </summary>
        private static readonly Dictionary<ColorInfo, HighlightColor> _highlightColorMap = CreateHighlightColorMap();

        /// <summary>
        /// Walks every HighlightColor value and skips None and any value that ResolveHighlightColor
        /// maps to null; each remaining entry is keyed by its resolved color. Dictionary.Add throws
        /// on a repeated key, so two entries resolving to equal colors would make type
        /// initialization fail.
        /// </summary>
        private static Dictionary<ColorInfo, HighlightColor> CreateHighlightColorMap()
        {
            var dictionary = new Dictionary<ColorInfo, HighlightColor>();

            foreach (var highlightColor in Serialization.SerializationUtilities.GetEnumValues<HighlightColor>())
            {
                if (highlightColor != HighlightColor.None)
                {
                    var color = ColorUtilities.ResolveHighlightColor(highlightColor);

                    if (color != null)
                        dictionary.Add(color, highlightColor);
                }
            }

            return dictionary;
        }
    }
}
