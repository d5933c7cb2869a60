/*
 * Converts between RGB and an integer hue/luminance/saturation model scaled to 0..240, and uses it
 * to tint colors and to classify them as light or dark. ApplyTint and IsColorLight both go through
 * ConvertRGBToHLS, and ApplyTint converts back with ConvertHLSToRGB, which calls HueToRGB once per
 * channel. A static map built at type initialization from ResolveHighlightColor lets
 * GetHighlightColor turn a color back into its highlight enum value. The remaining helpers compare
 * colors within a small tolerance, compute a luma weight and map system color kinds to WPF system
 * colors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Utilities for working with colors.
    /// </summary>
    internal static class ColorUtilities
    {
        #region Constants

        /// <summary>
        /// Hue, luminance and saturation all run from 0 to HLSMAX, while RGB channels run from 0 to
        /// RGBMAX.
        /// </summary>
        private const int HLSMAX = 240;
        private const int RGBMAX = 255;
        /// <summary>
        /// Evaluates to 160. It is the hue given to grays, and it is also the two-thirds point at
        /// which HueToRGB's falling segment ends.
        /// </summary>
        private const int UNDEFINED = HLSMAX * 2 / 3;

        #endregion // Constants

        #region Member Variables

        /// <summary>
        /// Filled once at type initialization and afterwards only read by GetHighlightColor. The
        /// builder uses only constants, so it does not depend on the order of other static
        /// initializers.
        /// </summary>
        private static readonly Dictionary<ColorInfo, HighlightColor> _highlightColorMap = CreateHighlightColorMap();

        #endregion // Member Variables

        #region Methods

        #region CreateHighlightColorMap

        private static Dictionary<ColorInfo, HighlightColor> CreateHighlightColorMap()
        {
            Dictionary<ColorInfo, HighlightColor> result = new Dictionary<ColorInfo, HighlightColor>();

            var enumValues = SerializationUtilities.GetEnumValues<HighlightColor>();
            foreach (var enumValue in enumValues)
            {
                // None is skipped, and so is any enum value that ResolveHighlightColor maps to
                // null.
                if (enumValue == HighlightColor.None)
                    continue;

                var color = ColorUtilities.ResolveHighlightColor(enumValue);
                if (color == null)
                    continue;

                // Add throws on a duplicate key. The sixteen colors in ResolveHighlightColor are
                // pairwise distinct, so a new case that reused one of them would make type
                // initialization fail.
                result.Add(color, enumValue);
            }

            return result;
        }

        #endregion // CreateHighlightColorMap

        #region ApplyTint

        /// <summary>
        /// Applies a tint and returns the resulting color.
        /// </summary>
        /// <param name="baseColor">The base color.</param>
        /// <param name="tint">The tint.</param>
        /// <returns>The result.</returns>
        public static Color ApplyTint(Color baseColor, double tint)
        {
            // A zero tint returns the input unchanged, alpha included. Every other path ends in
            // ConvertHLSToRGB, which always produces alpha 255.
            if (tint == 0)
                return baseColor;

            int h, s, l;
            ConvertRGBToHLS(baseColor, out h, out l, out s);

            int luminance = l;

            // A negative tint scales luminance toward 0. For example, l=120 with tint=-0.25 gives
            // 120*0.75 = 90.
            if (tint < 0)
            {
                luminance = (int)Truncate(l * (1 + tint));
            }
            else if (tint > 0)
            {
                // A positive tint moves luminance toward 240 by the tint fraction of the remaining
                // distance. For example, l=120 with tint=0.25 gives 90 + (240 - 180) = 150. For
                // any tint in -1..1 the result stays within 0..240.
                luminance = (int)Truncate(l * (1 - tint)) + (HLSMAX - (int)Truncate(240 * (1 - tint)));
            }

            return ConvertHLSToRGB(h, luminance, s);
        }
        #endregion // ApplyTint

        #region AreClose

        public static bool AreClose(Color color1, Color color2)
        {
            // Alpha must match exactly; only the color channels get a tolerance.
            if (color1.A != color2.A)
                return false;

            // Each channel may differ by at most 2. For example, (100,100,100) and (102,99,100)
            // are close, but a red of 103 against 100 is not.
            const int PERCENT = 2;

            // compare each component and see how close they are according to the 
            // PERCENT arbitrary number.
            int cr1 = color1.R;
            int cr2 = color2.R;
            if (PERCENT < Math.Abs(cr1 - cr2))
                return false;

            int cg1 = color1.G;
            int cg2 = color2.G;
            if (PERCENT < Math.Abs(cg1 - cg2))
                return false;


            int cb1 = color1.B;
            int cb2 = color2.B;
            if (PERCENT < Math.Abs(cb1 - cb2))
                return false;

            return true;
        }
        #endregion // AreClose

        #region CalculateYiqYValue

        public static double CalculateYiqYValue(Color color)
        {
            double r = (double)color.R / (double)RGBMAX;
            double g = (double)color.G / (double)RGBMAX;
            double b = (double)color.B / (double)RGBMAX;
            // The weights sum to 1, so the result runs from 0 to 1. Pure white gives 1.0 and pure
            // red gives 0.299.
            return (r * 0.299) + (g * 0.587) + (b * 0.114);
        }
        #endregion // CalculateYiqYValue

        #region ColorFromSystemColorType

        public static Color ColorFromSystemColorType(SystemColorType systemColorType)
        {
            switch (systemColorType)
            {
                case SystemColorType.ActiveBorder:
                    return SystemColors.ActiveBorderColor;
                case SystemColorType.ActiveCaption:
                    return SystemColors.ActiveCaptionColor;
                case SystemColorType.ActiveCaptionText:
                    return SystemColors.ActiveCaptionTextColor;
                case SystemColorType.AppWorkspace:
                    return SystemColors.AppWorkspaceColor;
                case SystemColorType.Control:
                    return SystemColors.ControlColor;
                case SystemColorType.ControlDark:
                    return SystemColors.ControlDarkColor;
                case SystemColorType.ControlDarkDark:
                    return SystemColors.ControlDarkDarkColor;
                case SystemColorType.ControlLight:
                    return SystemColors.ControlLightColor;
                case SystemColorType.ControlLightLight:
                    return SystemColors.ControlLightLightColor;
                case SystemColorType.ControlText:
                    return SystemColors.ControlTextColor;
                case SystemColorType.Desktop:
                    return SystemColors.DesktopColor;
                case SystemColorType.GradientActiveCaption:
                    return SystemColors.GradientActiveCaptionColor;
                case SystemColorType.GradientInactiveCaption:
                    return SystemColors.GradientInactiveCaptionColor;
                case SystemColorType.GrayText:
                    return SystemColors.GrayTextColor;
                case SystemColorType.Highlight:
                    return SystemColors.HighlightColor;
                case SystemColorType.HighlightText:
                    return SystemColors.HighlightTextColor;
                case SystemColorType.HotTrack:
                    return SystemColors.HotTrackColor;
                case SystemColorType.InactiveBorder:
                    return SystemColors.InactiveBorderColor;
                case SystemColorType.InactiveCaption:
                    return SystemColors.InactiveCaptionColor;
                case SystemColorType.InactiveCaptionText:
                    return SystemColors.InactiveCaptionTextColor;
                case SystemColorType.Info:
                    return SystemColors.InfoColor;
                case SystemColorType.InfoText:
                    return SystemColors.InfoTextColor;
                case SystemColorType.Menu:
                    return SystemColors.MenuColor;
                case SystemColorType.MenuBar:
                    return SystemColors.MenuBarColor;
                case SystemColorType.MenuHighlight:
                    return SystemColors.MenuHighlightColor;
                case SystemColorType.MenuText:
                    return SystemColors.MenuTextColor;
                case SystemColorType.ScrollBar:
                    return SystemColors.ScrollBarColor;
                case SystemColorType.Window:
                    return SystemColors.WindowColor;
                case SystemColorType.WindowFrame:
                    return SystemColors.WindowFrameColor;
                case SystemColorType.WindowText:
                    return SystemColors.WindowTextColor;
                // Values without a case fall back to the window text color, the same result as
                // WindowText.
                default:
                    return SystemColors.WindowTextColor;
            }
        }
        #endregion // ColorFromSystemColorType

        #region ConvertHLSToRGB

        private static Color ConvertHLSToRGB(int h, int l, int s)
        {
            int r, g, b;

            // Zero saturation is a gray, so luminance is rescaled directly to each channel. For
            // example, l=120 gives 120*255/240 = 127.
            if (s == 0)
            {
                int value = l * RGBMAX / HLSMAX;
                b = value;
                g = value;
                r = value;
            }
            else
            {
                int magic2;
                // magic2 is the upper channel bound and magic1 = 2l - magic2 is the lower one, so
                // the two average to l. For pure red (h=0, l=120, s=240), magic2 = 57720/240 = 240
                // and magic1 = 0.
                if (l <= (HLSMAX / 2))
                    magic2 = (l * (HLSMAX + s) + (HLSMAX / 2)) / HLSMAX;
                else
                    magic2 = l + s - ((l * s) + (HLSMAX / 2)) / HLSMAX;
                int magic1 = 2 * l - magic2;

                // Each channel samples the hue shifted by a third of the range (±80) and is scaled
                // back to 0..255, rounded by adding HLSMAX/2 before dividing. For pure red, r =
                // 61320/240 = 255, and g and b come out 0.
                r = (HueToRGB(magic1, magic2, h + (HLSMAX / 3)) * RGBMAX + (HLSMAX / 2)) / HLSMAX;
                g = (HueToRGB(magic1, magic2, h) * RGBMAX + (HLSMAX / 2)) / HLSMAX;
                b = (HueToRGB(magic1, magic2, h - (HLSMAX / 3)) * RGBMAX + (HLSMAX / 2)) / HLSMAX;
            }

            return Color.FromArgb((byte)RGBMAX, (byte)r, (byte)g, (byte)b);
        }
        #endregion // ConvertHLSToRGB

        #region ConvertRGBToHLS

        private static void ConvertRGBToHLS(Color rgb, out int h, out int l, out int s)
        {
            int max = Math.Max(Math.Max(rgb.R, rgb.G), rgb.B);
            int min = Math.Min(Math.Min(rgb.R, rgb.G), rgb.B);

            // Luminance is the midpoint of max and min rescaled to 0..240 and rounded. For
            // (255,0,0) this is 61455/510 = 120.
            l = ((max + min) * HLSMAX + RGBMAX) / (2 * RGBMAX);

            // Equal channels mean a gray, which gets saturation 0 and hue UNDEFINED. This branch
            // also keeps the divisions by max - min below from seeing zero.
            if (max == min)
            {
                s = 0;
                h = UNDEFINED;
            }
            else
            {
                // Both denominators are nonzero here: max > min gives max + min ≥ 1, and min ≤ 254
                // gives 510 - max - min ≥ 1.
                if (l <= (HLSMAX / 2))
                    s = ((max - min) * HLSMAX + ((max + min) / 2)) / (max + min);
                else
                    s = ((max - min) * HLSMAX + ((2 * RGBMAX - max - min) / 2)) / (2 * RGBMAX - max - min);

                // Each value is that channel's distance from max, scaled to a sixth of the hue
                // range (40) and rounded.
                int magic1 = (((max - rgb.R) * (HLSMAX / 6)) + ((max - min) / 2)) / (max - min);
                int magic2 = (((max - rgb.G) * (HLSMAX / 6)) + ((max - min) / 2)) / (max - min);
                int magic3 = (((max - rgb.B) * (HLSMAX / 6)) + ((max - min) / 2)) / (max - min);

                // The largest channel picks the sector: red near 0, green near 80, blue near 160.
                // For pure red, magic2 = magic3 = 40, so h = 0.
                if (rgb.R == max)
                    h = magic3 - magic2;
                else if (rgb.G == max)
                    h = (HLSMAX / 3) + magic1 - magic3;
                else
                    h = (2 * HLSMAX / 3) + magic2 - magic1;

                // The hue is wrapped into 0..240. A negative hue arises when red is the largest
                // channel and blue exceeds green.
                if (h < 0)
                    h = h + HLSMAX;
                if (h > HLSMAX)
                    h = h - HLSMAX;
            }
        }
        #endregion // ConvertRGBToHLS

        #region DebugFail

        [Conditional("DEBUG")]
        private static void DebugFail(string message)
        {
            Debug.Fail(message);
        }
        #endregion // DebugFail

        #region GetHighlightColor

        public static HighlightColor? GetHighlightColor(ColorInfo colorInfo)
        {
            HighlightColor version;
            // Returns null for a null argument or for a color with no entry in the map.
            if (null == colorInfo || false == _highlightColorMap.TryGetValue(colorInfo, out version))
                return null;

            return version;
        }
        #endregion // GetHighlightColor

        #region HueToRGB

        private static int HueToRGB(int n1, int n2, int hue)
        {
            // One wrap is enough because callers pass a hue in 0..240 shifted by at most 80.
            if (hue < 0)
                hue = hue + HLSMAX;
            if (hue > HLSMAX)
                hue = hue - HLSMAX;

            // The curve rises from n1 to n2 over 0..40, with rounding by HLSMAX/12 (half of 40).
            // It holds at n2 up to 120, falls back over 120..160, and is n1 after that.
            if (hue < (HLSMAX / 6))
                return (n1 + (((n2 - n1) * hue + (HLSMAX / 12)) / (HLSMAX / 6)));
            if (hue < (HLSMAX / 2))
                return (n2);
            if (hue < UNDEFINED)
                return (n1 + (((n2 - n1) * (UNDEFINED - hue) + (HLSMAX / 12)) / (HLSMAX / 6)));
            return (n1);
        }
        #endregion // HueToRGB

        #region IsColorDark
        internal static bool IsColorDark(Color color)
        {
            // This is the negation of IsColorLight, so a color exactly at the threshold counts as
            // light.
            return false == IsColorLight(color);
        }
        #endregion // IsColorDark

        #region IsColorLight
        internal static bool IsColorLight(Color color)
        {
            int hue;
            int luminance;
            int saturation;
            ColorUtilities.ConvertRGBToHLS(color, out hue, out luminance, out saturation);
            // The threshold 120 is half of HLSMAX. Gray 127 gives luminance 120 and is light; gray
            // 126 gives 119 and is dark.
            return luminance >= 120;
        }
        #endregion // IsColorLight

        #region ResolveHighlightColor

        public static Color? ResolveHighlightColor(HighlightColor? highlightColor)
        {
            // Null and None both yield null, as does any enum value without a case. Every returned
            // color is opaque.
            if (highlightColor == null)
                return null;

            switch (highlightColor.Value)
            {
                case HighlightColor.None:
                    return null;
                case HighlightColor.Black:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0x00, (byte)0x00);
                case HighlightColor.Blue:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0x00, (byte)0xFF);
                case HighlightColor.Cyan:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0xFF, (byte)0xFF);
                case HighlightColor.Green:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0xFF, (byte)0x00);
                case HighlightColor.Magenta:
                    return Color.FromArgb((byte)RGBMAX, (byte)0xFF, (byte)0x00, (byte)0xFF);
                case HighlightColor.Red:
                    return Color.FromArgb((byte)RGBMAX, (byte)0xFF, (byte)0x00, (byte)0x00);
                case HighlightColor.Yellow:
                    return Color.FromArgb((byte)RGBMAX, (byte)0xFF, (byte)0xFF, (byte)0x00);
                case HighlightColor.White:
                    return Color.FromArgb((byte)RGBMAX, (byte)0xFF, (byte)0xFF, (byte)0xFF);
                case HighlightColor.BlueDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0x00, (byte)0x80);
                case HighlightColor.CyanDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0x80, (byte)0x80);
                case HighlightColor.GreenDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x00, (byte)0x80, (byte)0x00);
                case HighlightColor.MagentaDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x80, (byte)0x00, (byte)0x80);
                case HighlightColor.RedDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x80, (byte)0x00, (byte)0x00);
                case HighlightColor.YellowDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x80, (byte)0x80, (byte)0x00);
                case HighlightColor.GrayDark:
                    return Color.FromArgb((byte)RGBMAX, (byte)0x80, (byte)0x80, (byte)0x80);
                case HighlightColor.GrayLight:
                    return Color.FromArgb((byte)RGBMAX, (byte)0xC0, (byte)0xC0, (byte)0xC0);
                default:
                    return null;
            }
        }
        #endregion // ResolveHighlightColor

        #region Truncate
        private static double Truncate(double value)
        {
            // Truncates toward zero. ApplyTint with a tint in -1..1 passes only non-negative
            // values here, so this matches flooring.
            return Math.Truncate(value);
        }
        #endregion // Truncate

        #endregion // Methods
    }
}
