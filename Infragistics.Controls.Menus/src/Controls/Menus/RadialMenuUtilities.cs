/*
 * Provides shared radial menu helpers: drawing-order constants, color brightening and darkening,
 * contrast-based foreground choice, placing a rectangle around an anchor point by alignment,
 * building item containers from templates, and checking animators. The static constructor reads
 * every visible color from Colors once into a ColorNameCalculator, splitting each property name
 * into words. GetColorName on that calculator finds the nearest named color by squared CIE L*a*b*
 * distance and caches the answer per color. Contrast choices compare brightness values from
 * CalculateSRgbBrightness using the (lighter + 0.05) / (darker + 0.05) ratio.
 */
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Menus
{
    internal static class RadialMenuUtilities
    {
        /// <summary>
        /// Z-index layers for menu parts, where a higher value draws on top. The order runs from
        /// the menu through the outer rings and wedge parts to the inner ring, its focus, and
        /// finally the center button.
        /// </summary>
        internal const int ZIndexMenu = 0;
        internal const int ZIndexMenuOuterRing = 100;
        internal const int ZIndexWedgeOuterRing = 200;
        internal const int ZIndexWedgeOuterRingArrow = 300;
        internal const int ZIndexWedgeToolArea = 500;
        internal const int ZIndexWedgeColorWell = 600;
        internal const int ZIndexWedgeToolCheckmark = 700;
        internal const int ZIndexWedgeToolHighlight = 800;
        internal const int ZIndexMenuInnerRing = 900;
        internal const int ZIndexMenuInnerRingFocus = 1000;
        internal const int ZIndexCenterButton = 1100;

        #region members

        private static readonly Color Transparent = Colors.Transparent;
        private static readonly Color Black = Colors.Black;
        private static readonly Color White = Colors.White;

        internal static readonly Brush TransparentBrush = Brushes.Transparent;

        /// <summary>
        /// Assigned once by the static constructor, so the named-color table is filled before any
        /// caller reads ColorNameCalculator.
        /// </summary>
        private static ColorNameCalculator _colorCalculator;

        #endregion // members

        #region Methods

        #region Public

        /// <summary>
        /// Adds the same offset to R, G and B, clamps each to 0..255, and keeps alpha. For example,
        /// R=250 with +20 gives 270, which clamps to 255, and R=10 with -30 clamps to 0.
        /// </summary>
        public static Color AdjustRgb(Color color, int rgbAdjustment)
        {
            //Darken and lighten
            Color newColor = Color.FromArgb(
                color.A,
                (byte)Math.Min(Math.Max(color.R + rgbAdjustment, 0), 255),
                (byte)Math.Min(Math.Max(color.G + rgbAdjustment, 0), 255),
                (byte)Math.Min(Math.Max(color.B + rgbAdjustment, 0), 255));

            return newColor;
        }
        #endregion Public

        #region Internal

        /// <summary>
        /// The min test runs before the max test, so a value below min returns min without looking
        /// at max.
        /// </summary>
        internal static double Clamp(double value, double min, double max)
        {
            if (value < min)
                return min;

            if (value > max)
                return max;

            return value;
        }

        /// <summary>
        /// Returns the candidate with the highest contrast ratio against the background. Every
        /// ratio is at least 1, so the -1 start accepts the first candidate, and ties keep the
        /// earlier one. An empty array returns Transparent. For example, a white background (1.0)
        /// against black (0.0) gives 1.05 / 0.05 = 21.
        /// </summary>
        internal static Color CalculateForeground(Color background, params Color[] foregroundColors)
        {
            double brightnessX = RadialMenuUtilities.CalculateSRgbBrightness(background);
            double bestRatio = -1;
            Color bestColor = Transparent;

            foreach (Color foregroundColor in foregroundColors)
            {
                double brightnessY = RadialMenuUtilities.CalculateSRgbBrightness(foregroundColor);
                double ratio = 
                    brightnessY > brightnessX ?
                    (brightnessY + 0.05) / (brightnessX + 0.05) :
                    (brightnessX + 0.05) / (brightnessY + 0.05);

                if (ratio > bestRatio) { bestRatio = ratio; bestColor = foregroundColor; }
            }

            return bestColor;
        }

        /// <summary>
        /// Compares contrast against white, whose brightness is 1, with contrast against black,
        /// whose brightness is 0. For example, a background brightness of 0.2 gives 5 for black and
        /// 4.2 for white, so Black wins. The switch happens near 0.179, and exact ties return
        /// White.
        /// </summary>
        internal static Color CalculateForeground(Color background)
        {
            double brightnessBackground = RadialMenuUtilities.CalculateSRgbBrightness(background);

            double ratioFront = (1.05) / (brightnessBackground + 0.05);

            if ((brightnessBackground + 0.05) / 0.05 > ratioFront)
                return Black;

            return White;
        }

        /// <summary>
        /// Treats pt as the anchor that the given alignment refers to, and Stretch is placed like
        /// Left or Top. For example, a Center alignment with width 40 at X=100 gives a left edge of
        /// 80.
        /// </summary>
        internal static LiteRect CalculateRect(Point pt, Size size, HorizontalAlignment hAlign, VerticalAlignment vAlign)
        {
            LiteRect rect = new LiteRect(0, 0, size.Width, size.Height);

            switch (hAlign)
            {
                case HorizontalAlignment.Left:
                case HorizontalAlignment.Stretch:
                    rect.X = pt.X;
                    break;
                case HorizontalAlignment.Right:
                    rect.X = pt.X - size.Width;
                    break;
                case HorizontalAlignment.Center:
                    rect.X = pt.X - size.Width / 2.0;
                    break;
            }

            switch (vAlign)
            {
                case VerticalAlignment.Top:
                case VerticalAlignment.Stretch:
                    rect.Y = pt.Y;
                    break;
                case VerticalAlignment.Bottom:
                    rect.Y = pt.Y - size.Height;
                    break;
                case VerticalAlignment.Center:
                    rect.Y = pt.Y - size.Height / 2.0;
                    break;
            }

            return rect;
        }

        /// <summary>
        /// Raises each channel fraction to the power 2.2 and weights it 0.2126, 0.7152 and 0.0722.
        /// Black gives 0 and white gives 1.
        /// </summary>
        internal static double CalculateSRgbBrightness(Color color)
        {
            //http://www.w3.org/TR/WCAG20/#relativeluminancedef

            return
                #region Relative brightness

                Math.Pow((double)color.R / 255, 2.2) * 0.2126
                + Math.Pow((double)color.G / 255, 2.2) * 0.7152
                + Math.Pow((double)color.B / 255, 2.2) * 0.0722;

            #endregion //Relative brightness
        }

        internal static ColorNameCalculator ColorNameCalculator { get { return _colorCalculator; } }

        public static Brush CreateBrush(Color color)
        {
            return new SolidColorBrush { Color = color };
        }

        /// <summary>
        /// Precedence is as follows: the first definition whose non-null Condition matches the
        /// item, then the default template factory, then the fallback factory. The result is null
        /// when none of these yields a T.
        /// </summary>
        internal static T CreateContainer<T>(object item, IList<ItemContainerDefinition> containerDefinitions,
                                             Func<DataTemplate> defaultItemsContainer, Func<T> fallback) where T : class
        {
            T container = default(T);
            DataTemplate dataTemplate = null;

            if (containerDefinitions != null)
            {
                foreach (var containerDefinition in containerDefinitions)
                {
                    var condition = containerDefinition.Condition;
                    if (condition != null)
                    {
                        if (condition.IsMatch(item))
                        {
                            dataTemplate = containerDefinition.ItemContainerTemplate;
                            break;
                        }
                    }
                }
            }

            // The default factory runs only when no definition matched.
            if (dataTemplate == null && defaultItemsContainer != null)
                dataTemplate = defaultItemsContainer();

            if (dataTemplate != null)
            {
                // The as cast gives null when the template's root is not a T, which lets the
                // fallback run.
                container = dataTemplate.LoadContent() as T;
            }

            if (container == null && fallback != null)
                container = fallback();

            return container;
        }

        internal static bool Equals(Color colorX, Color colorY)
        {
            return colorX == colorY;
        }

        /// <summary>
        /// True only while the animator runs and its elapsed time is still under
        /// IntervalMilliseconds.
        /// </summary>
        internal static bool IsAnimatorActive(DoubleAnimator animator)
        {
            return animator != null && animator.AnimationActive() && animator.GetElapsedMilliseconds() < animator.IntervalMilliseconds;
        }

        #endregion // Internal

        #endregion // Methods

        static RadialMenuUtilities()
        {
            ColorNameCalculator colorNames = new ColorNameCalculator();

            var colorProperties = typeof(Colors).GetProperties();
            StringBuilder builder = new StringBuilder();

            foreach (var colorProperty in colorProperties)
            {
                // Skips properties that cannot be read or that are not of type Color.
                if (!colorProperty.CanRead || colorProperty.PropertyType != typeof(Color)) continue;
                
                Color colorInstance = (Color)colorProperty.GetValue(null, null);
                // Skips fully transparent entries so that one never wins as a nearest name.
                if (colorInstance.A == 0) continue;

                string name = colorProperty.Name;

                int length = name.Length;
                // Puts a space before each uppercase letter after the first, so that "AliceBlue"
                // becomes "Alice Blue".
                for (var i = 0; i < length; i++)
                {
                    if (char.IsUpper(name[i]) && i != 0)
                        builder.Append(' ');

                    builder.Append(name[i]);
                }
                // When no space was added, the builder length equals the name length, so the
                // original string is reused. Because AddNamedColor assigns by indexer, colors that
                // share a value keep whichever name was added last.
                colorNames.AddNamedColor(colorInstance, builder.Length == length ? name : builder.ToString());
                // Clears the builder for the next name, which it would otherwise append to.
                builder.Clear();
            }
            _colorCalculator = colorNames;
        }
    }

    /// <summary>
    /// Holds the exact named colors and a cache of nearest-name results. The cache gets a new entry
    /// for each distinct color queried.
    /// </summary>
    internal class ColorNameCalculator
    {
        private Dictionary<Color, string> _colorNames;
        private Dictionary<Color, string> _closestColorNames;

        internal ColorNameCalculator()
        {
            this._colorNames = new Dictionary<Color, string>();
            this._closestColorNames = new Dictionary<Color, string>();
        }

        public void AddNamedColor(Color color, string name)
        {
            this._colorNames[color] = name;
        }

        public string GetColorName(Color color)
        {
            string colorName;
            if (!this._closestColorNames.TryGetValue(color, out colorName))
            {
                // With no named colors this stores and returns null.
                this._closestColorNames[color] = colorName = this.CalculateColorName(color);
            }
            return colorName;
        }

        /// <summary>
        /// Scans every named color linearly and keeps the strictly smallest distance. Ties go to
        /// the entry enumerated first, and an exact match scores 0.
        /// </summary>
        public string CalculateColorName(Color color)
        {
            double currentComparisonValue = Double.MaxValue;
            string colorName = null;

            foreach (var namedColor in this._colorNames)
            {
                double compariosnValue = ColorNameCalculator.GetColorDifference(namedColor.Key, color);

                if (compariosnValue < currentComparisonValue)
                {
                    currentComparisonValue = compariosnValue;
                    colorName = namedColor.Value;
                }
            }

            return colorName;
        }

        /// <summary>
        /// Returns the squared Euclidean distance in L*a*b*. Leaving out the square root does not
        /// change which color is nearest.
        /// </summary>
        internal static double GetColorDifference(Color baseColor, Color color)
        {
            double l1, a1, b1, l2, a2, b2;

            ColorNameCalculator.RGBToCIELAB(baseColor, out l1, out a1, out b1);
            ColorNameCalculator.RGBToCIELAB(color, out l2, out a2, out b2);

            return Math.Pow(l1 - l2, 2) + Math.Pow(a1 - a2, 2) + Math.Pow(b1 - b2, 2);
        }

        /// <summary>
        /// Feeds the channel fractions straight into the RGB-to-XYZ matrix, then scales by the
        /// reference white. For example, white gives x≈0.9505, y=1.0, z≈1.0888, all near 1 after
        /// scaling, which yields L=100 and a≈b≈0.
        /// </summary>
        private static void RGBToCIELAB(Color color, out double l, out double a, out double b)
        {
            //http://www.easyrgb.com/index.php?X=MATH&H=15#text15

            double r = (double)color.R / 255;
            double g = (double)color.G / 255;
            double bb = (double)color.B / 255;
            double x = r * 0.412453 + g * 0.357580 + bb * 0.180423;
            double y = r * 0.212671 + g * 0.715160 + bb * 0.072169;
            double z = r * 0.019334 + g * 0.119193 + bb * 0.950227;

            double var_X = ColorNameCalculator.RGBToCIELABHelper(x / 0.95047);
            double var_Y = ColorNameCalculator.RGBToCIELABHelper(y / 1.00000);
            double var_Z = ColorNameCalculator.RGBToCIELABHelper(z / 1.08883);

            l = (116 * var_Y) - 16;
            a = 500 * (var_X - var_Y);
            b = 200 * (var_Y - var_Z);
        }

        private static double RGBToCIELABHelper(double value)
        {
            if (value > 0.008856)
                return Math.Pow(value, 1.0 / 3.0);

            return (7.787 * value) + (16.0 / 116);
        }
    }
}
