/*
 * Translates between the package schema types (the CT_, ST_ and EG_ classes) and the workbook's
 * own model when spreadsheets are read and written. Colors go through two visitors.
 * ToWorkbookColorInfo hands a color choice or fill to the WorkbookColorInfoCreator singleton,
 * which builds a base color. That singleton then either keeps simple luminance transforms on a
 * theme color, or resolves the color against the workbook and runs each transform through the
 * ColorTransformsApplicator singleton. Other helpers convert shape bounds from twips to EMU
 * transforms, decode images and cache them on ImageData.Tag, turn anchor markers into cell
 * positions, and map enum values both ways with a fixed fallback for unrecognized input.
 */
using Infragistics.Documents.Core;
using Infragistics.Documents.Core.CSS;
using Infragistics.Documents.Excel.Charting;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Pivot;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel.Sorting;
using Infragistics.Documents.OfficeOpenXml.Core;
using Infragistics.Documents.OfficeOpenXml.Excel;
using Infragistics.Imaging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Point = System.Windows.Point;
using ImageFormat = Infragistics.Imaging.ImageFormat;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Static helpers, most of them extension methods. The shared objects are the two field-less
    /// visitor singletons and the ImageHolder cached on each ImageData's Tag.
    /// </summary>
    internal static class XlsxUtilities
    {
        #region ColorTransformsApplicator

        /// <summary>
        /// Applies one color transform to a color and returns the new color; the transform element
        /// calls back into the matching Visit method through Accept. The set, Mod and Off variants
        /// read the transform's Value as a percentage: set maps it onto the channel's full range,
        /// Mod multiplies the current channel by it, and Off adds that share of the full range. RGB
        /// channels use 0–255 and HSL ones use the 0–240 scale of Utilities.ConvertRGBToHLS. An
        /// exception inside a transform leaves the color unchanged.
        /// </summary>
        private class ColorTransformsApplicator : IEG_ColorTransformVisitor<Color, Color>
        {
            #region Constructors

            /// <summary>
            /// Private so that Instance is the only object; the visitor has no fields, so one
            /// object can serve every transform.
            /// </summary>
            private ColorTransformsApplicator()
            {
            }

            #endregion

            #region Instance

            /// <summary>
            /// Passed by ApplyColorTransforms to each transform's Accept, together with the color
            /// built so far.
            /// </summary>
            public static readonly ColorTransformsApplicator Instance = new ColorTransformsApplicator();

            #endregion

            #region IEG_ColorTransformVisitor<Color,Color> Members

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Alpha(ColorTransform_Alpha value, Color color)
            {
                // Sets alpha outright from the percentage. Value 50 gives 0.5 × 255 = 127.5, which
                // UpdateChannel rounds away from zero to 128. Values outside 0–100 are clamped
                // there to 0 or 255.
                return UpdateChannel(color, ColorChannelRGB.A, new Func<double>(() => (double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_AlphaMod(ColorTransform_AlphaMod value, Color color)
            {
                // Scales the current alpha: with A = 200 and Value 50 the lambda yields 100.
                // Convert.ToInt32 rounds half to even before UpdateChannel rounds again, so 0.5 ×
                // 45 = 22.5 becomes 22, not 23.
                return UpdateChannel(color, ColorChannelRGB.A, () => Convert.ToInt32((double)value.Value / 100.0 * (double)color.A));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_AlphaOff(ColorTransform_AlphaOff value, Color color)
            {
                // Adds a share of the full 0–255 range to the current alpha. A = 200 with Value 20
                // adds 51 for 251. Value 40 adds 102, giving 302, which UpdateChannel clamps to
                // 255. A negative Value lowers alpha and stops at 0.
                return UpdateChannel(color, ColorChannelRGB.A, () => (byte)color.A + Convert.ToInt32((double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Blue(ColorTransform_Blue value, Color color)
            {
                // Same percentage-to-0–255 mapping as the alpha setter, applied to blue only;
                // alpha, red and green keep their values.
                return UpdateChannel(color, ColorChannelRGB.B, new Func<double>(() => (double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_BlueMod(ColorTransform_BlueMod value, Color color)
            {
                // Blue counterpart of AlphaMod. B = 80 with Value 150 gives 120, so Mod values
                // above 100 brighten the channel up to the 255 clamp.
                return UpdateChannel(color, ColorChannelRGB.B, () => Convert.ToInt32((double)value.Value / 100.0 * (double)color.B));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_BlueOff(ColorTransform_BlueOff value, Color color)
            {
                // Blue counterpart of AlphaOff. The offset is taken from the full range, not from
                // the current blue: B = 10 with Value 10 adds Convert.ToInt32(25.5) = 26, for 36.
                return UpdateChannel(color, ColorChannelRGB.B, () => (byte)color.B + Convert.ToInt32((double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Comp(ColorTransform_Comp value, Color color)
            {
                // Complements each RGB channel by subtracting it from 255 and keeps alpha, so (10,
                // 200, 255) becomes (245, 55, 0). The result is the same as the Inv visit.
                return Color.FromArgb(
                    a: color.A,
                    r: (byte)(255 - color.R),
                    g: (byte)(255 - color.G),
                    b: (byte)(255 - color.B));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Gray(ColorTransform_Gray value, Color color)
            {
                // Weighted sum of the channels with weights 0.3, 0.59 and 0.11, which total 1.0,
                // so the result never exceeds 255. The int cast truncates: R 100, G 200, B 50
                // gives 30 + 118 + 5.5 = 153.5, stored as 153.
                int gray = (int)((double)color.R * 0.3 + (double)color.G * 0.59 + (double)color.B * 0.11);
                // Alpha is forced to fully opaque, so any alpha set by an earlier transform in the
                // same list is lost at this step.
                return Color.FromArgb(
                    a: 0xFF,
                    r: (byte)gray,
                    g: (byte)gray,
                    b: (byte)gray);
            }

            /// <summary>
            /// Sets green outright from the percentage; Value 100 gives 255 and Value 0 gives 0.
            /// </summary>
            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Green(ColorTransform_Green value, Color color)
            {
                return UpdateChannel(color, ColorChannelRGB.G, new Func<double>(() => (double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_GreenMod(ColorTransform_GreenMod value, Color color)
            {
                // Green counterpart of AlphaMod; a Value of 0 zeroes the channel and 100 leaves it
                // as it is.
                return UpdateChannel(color, ColorChannelRGB.G, () => Convert.ToInt32((double)value.Value / 100.0 * (double)color.G));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_GreenOff(ColorTransform_GreenOff value, Color color)
            {
                // Green counterpart of AlphaOff. The sum is clamped to 0–255 by UpdateChannel, so
                // repeated offsets saturate rather than wrap around.
                return UpdateChannel(color, ColorChannelRGB.G, () => (byte)color.G + Convert.ToInt32((double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Hue(ColorTransform_Hue value, Color color)
            {
                // Sets hue outright and ignores the current hue. The angle is rescaled from
                // degrees onto the 0–240 hue scale, so 180° gives 120 and 90° gives 60. An angle
                // past 360° is clamped to 240 rather than wrapped.
                return UpdateChannel(color, ColorChannelHSL.H, (int h) => 240.0 * ((double)value.Value.ToDegrees() / 360.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_HueMod(ColorTransform_HueMod value, Color color)
            {
                // Scales the current hue by the percentage: h = 100 with Value 50 gives 50. The
                // hue is multiplied, not rotated.
                return UpdateChannel(color, ColorChannelHSL.H, (int h) => (double)h * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_HueOff(ColorTransform_HueOff value, Color color)
            {
                // Shifts hue by an angle rescaled to the 240 scale, and the sum is clamped rather
                // than wrapped. h = 200 plus 90° (60) gives 260, which is stored as 240; a
                // negative result stops at 0.
                return UpdateChannel(color, ColorChannelHSL.H, (int h) => (double)h + 240.0 * ((double)value.Value.ToDegrees() / 360.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Inv(ColorTransform_Inv value, Color color)
            {
                // Inverts RGB with alpha unchanged: (0, 128, 255) becomes (255, 127, 0).
                return Color.FromArgb(
                    a: color.A,
                    r: (byte)(255 - color.R),
                    g: (byte)(255 - color.G),
                    b: (byte)(255 - color.B));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Lum(ColorTransform_Lum value, Color color)
            {
                // Sets luminance outright on the 240 scale. Value 50 gives 120 whatever the
                // current luminance; hue and saturation are carried over from the converted color.
                return UpdateChannel(color, ColorChannelHSL.L, (int l) => 240.0 * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_LumMod(ColorTransform_LumMod value, Color color)
            {
                // Scales luminance: l = 120 with Value 75 gives 90, with hue and saturation passed
                // back unchanged.
                return UpdateChannel(color, ColorChannelHSL.L, (int l) => (double)l * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_LumOff(ColorTransform_LumOff value, Color color)
            {
                // Adds a share of the 240 range: l = 120 with Value 25 adds 60, for 180. When
                // LumOff and LumMod appear in one list their order matters, because each sees the
                // previous result.
                return UpdateChannel(color, ColorChannelHSL.L, (int l) => (double)l + 240.0 * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Red(ColorTransform_Red value, Color color)
            {
                return UpdateChannel(color, ColorChannelRGB.R, new Func<double>(() => (double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_RedMod(ColorTransform_RedMod value, Color color)
            {
                return UpdateChannel(color, ColorChannelRGB.R, () => Convert.ToInt32((double)value.Value / 100.0 * (double)color.R));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_RedOff(ColorTransform_RedOff value, Color color)
            {
                return UpdateChannel(color, ColorChannelRGB.R, () => (byte)color.R + Convert.ToInt32((double)value.Value / 100.0 * 255.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Sat(ColorTransform_Sat value, Color color)
            {
                // Sets saturation outright on the 240 scale: Value 0 gives 0 and Value 100 gives
                // 240.
                return UpdateChannel(color, ColorChannelHSL.S, (int s) => 240.0 * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_SatMod(ColorTransform_SatMod value, Color color)
            {
                // Scales saturation: s = 200 with Value 50 gives 100. Values over 100 raise it up
                // to the 240 clamp.
                return UpdateChannel(color, ColorChannelHSL.S, (int s) => (double)s * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_SatOff(ColorTransform_SatOff value, Color color)
            {
                // Adds a share of the 240 range to saturation: s = 100 with Value 50 adds 120, for
                // 220.
                return UpdateChannel(color, ColorChannelHSL.S, (int s) => (double)s + 240.0 * ((double)value.Value / 100.0));
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Shade(ColorTransform_Shade value, Color color)
            {
                // Shade hands the fraction Value/100 straight to Utilities.ApplyShade, so Value 40
                // passes 0.4. The empty catch makes an exception there return the incoming color
                // instead of aborting the rest of the transform list.
                try
                {
                    color = Utilities.ApplyShade(color, (double)value.Value / 100.0);
                }
                catch (Exception)
                {
                }

                return color;
            }

            Color IEG_ColorTransformVisitor<Color, Color>.VisitColorTransform_Tint(ColorTransform_Tint value, Color color)
            {
                try
                {
                    // ApplyTint receives the complement of the percentage, 1 − Value/100, so Value
                    // 25 passes 0.75 and Value 100 passes 0. As with Shade, an exception leaves
                    // the color as it came in.
                    color = Utilities.ApplyTint(
                        color,
                        1 - (double)value.Value / 100.0);
                }
                catch (Exception)
                {
                }

                return color;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Computes a new value for one ARGB channel and copies the other three. The lambda is
            /// evaluated inside the try, so an exception from it, such as Convert.ToInt32
            /// overflowing on a non-finite product, returns the input color unchanged.
            /// </summary>
            private static Color UpdateChannel(Color color, ColorChannelRGB channel, Func<double> getNewValue)
            {
                try
                {
                    // Rounds first, then clamps to 0–255, so the byte cast never wraps. −3.2
                    // rounds to −3 and becomes 0, 255.5 rounds to 256 and becomes 255, and 127.5
                    // becomes 128.
                    byte newValue = (byte)Math.Max(0, Math.Min(MathUtilities.MidpointRoundingAwayFromZero(getNewValue()), 255));
                    switch (channel)
                    {
                        case ColorChannelRGB.A: return Color.FromArgb(newValue, color.R, color.G, color.B);
                        case ColorChannelRGB.R: return Color.FromArgb(color.A, newValue, color.G, color.B);
                        case ColorChannelRGB.G: return Color.FromArgb(color.A, color.R, newValue, color.B);
                        // B has no case of its own; the default branch writes blue, and it would
                        // do the same for any other enum value.
                        default: return Color.FromArgb(color.A, color.R, color.G, newValue);
                    }
                }
                catch (Exception)
                {
                    return color;
                }
            }

            /// <summary>
            /// HSL counterpart of the method above. It converts the color to hue, luminance and
            /// saturation, and the lambda derives a new value from the chosen component's current
            /// value. That value is clamped to 0–240 and converted back with the other two
            /// components unchanged. The input alpha is not passed to ConvertHLSToRGB, so the
            /// result's alpha comes from that method. Any exception returns the input color.
            /// </summary>
            private static Color UpdateChannel(Color color, ColorChannelHSL channel, Func<int, double> getNewValueFromOriginal)
            {
                try
                {
                    int h, l, s;
                    // The out parameters come in H, L, S order, which differs from the H, S, L
                    // order of ColorChannelHSL.
                    Utilities.ConvertRGBToHLS(color, out h, out l, out s);
                    // Any channel other than H and S falls to luminance.
                    int currentValue = channel == ColorChannelHSL.H
                        ? h
                        : channel == ColorChannelHSL.S
                            ? s
                            : l;
                    // Same round-then-clamp rule as the RGB overload, but against 240: a computed
                    // 260.4 becomes 240 and −0.6 becomes 0.
                    int newValue = (int)Math.Max(0, Math.Min(MathUtilities.MidpointRoundingAwayFromZero(getNewValueFromOriginal(currentValue)), 240));
                    // ConvertHLSToRGB takes hue, luminance and saturation in that order. The new
                    // value therefore goes in the first slot for H, the third for S and the second
                    // for L; putting it in another slot would change the wrong component.
                    return channel == ColorChannelHSL.H
                        ? Utilities.ConvertHLSToRGB(newValue, l, s)
                        : channel == ColorChannelHSL.S
                            ? Utilities.ConvertHLSToRGB(h, l, newValue)
                            : Utilities.ConvertHLSToRGB(h, newValue, s);
                }
                catch (Exception)
                {
                    return color;
                }
            }

            #endregion

            #region Nested Types

            /// <summary>
            /// Chooses the component that the HSL overload of UpdateChannel rewrites; only the
            /// member names matter, not their numeric order.
            /// </summary>
            public enum ColorChannelHSL
            {
                H,
                S,
                L
            }


            /// <summary>
            /// Chooses the ARGB channel that the RGB overload rewrites; B is reached through the
            /// default switch branch.
            /// </summary>
            public enum ColorChannelRGB
            {
                A,
                R,
                G,
                B
            }

            #endregion
        }

        #endregion
        #region WorkbookColorInfoCreator

        /// <summary>
        /// Builds a WorkbookColorInfo from a color choice or a fill properties element. All four
        /// color-choice visits share VisitColorChoice. Of the fills, only a solid fill gives a
        /// color, by visiting its inner color choice; picture, group and no-fill give null.
        /// </summary>
        private class WorkbookColorInfoCreator : IEG_ColorChoiceVisitor<Workbook, WorkbookColorInfo>, IEG_FillPropertiesVisitor<Workbook, WorkbookColorInfo>
        {
            #region Constructors

            /// <summary>
            /// Private so that only Instance exists; with no fields, the object keeps nothing
            /// between calls.
            /// </summary>
            private WorkbookColorInfoCreator()
            {
            }

            #endregion

            #region Methods

            /// <summary>
            /// Builds the base color from the choice's runtime type, then applies the choice's
            /// transforms. Scheme colors stay linked to a theme color type, sRGB colors become
            /// explicit colors, and system colors take the value ToColor gives. Preset colors go
            /// through From_ST_PresetColorVal. Any other type yields default, which is null since
            /// the methods below return null for this type.
            /// </summary>
            private static WorkbookColorInfo VisitColorChoice(EG_ColorChoice value, Workbook workbook)
            {
                // The plain window system color with no transforms is read as the Automatic color.
                // The same color with any transform takes the general path and becomes a concrete
                // color.
                if (value is CT_SysColor && ((CT_SysColor)value).Value == ST_SystemColorVal.window && ((CT_SysColor)value).ColorTransforms.Count == 0)
                {
                    return WorkbookColorInfo.Automatic;
                }

                WorkbookColorInfo color = value is CT_SchemeColor
                    ? new WorkbookColorInfo(((CT_SchemeColor)value).Value.ToWorkbookThemeColorType())
                    : value is CT_SRgbColor
                        ? new WorkbookColorInfo((System.Windows.Media.Color)((CT_SRgbColor)value).Value)
                        : value is CT_SysColor
                            ? new WorkbookColorInfo(((CT_SysColor)value).Value.ToColor())
                            : value is CT_PresetColor_Core
                                ? new WorkbookColorInfo(From_ST_PresetColorVal(((CT_PresetColor_Core)value).Value))
                                : default;

                // Passed by ref because the transforms may replace the object. A theme color with
                // a plain luminance transform gets a copy that carries it; anything else with
                // transforms becomes a resolved RGB color.
                ApplyColorTransforms(value, workbook, ref color);

                return color;
            }

            #endregion

            #region Instance

            /// <summary>
            /// Shared object handed to Accept by both ToWorkbookColorInfo overloads.
            /// </summary>
            public static readonly WorkbookColorInfoCreator Instance = new WorkbookColorInfoCreator();

            #endregion

            #region Methods

            /// <summary>
            /// Keeps the theme link when the transforms fit a WorkbookColorTransform: exactly one
            /// LumMod, or exactly one LumMod plus one LumOff in either order, on a theme color with
            /// no tint. In every other case the color is resolved against the workbook and each
            /// transform is applied in list order through ColorTransformsApplicator. The result is
            /// then stored as a plain RGB color without its theme reference.
            /// </summary>
            private static void ApplyColorTransforms(EG_ColorChoice colorChoice, Workbook workbook, ref WorkbookColorInfo color)
            {
                if (colorChoice.ColorTransforms.Count == 0)
                {
                    return;
                }

                // A tinted theme color, or a color that isn't a theme color, skips the luminance
                // shortcut.
                if (color.ThemeColorType != null && color.Tint == null)
                {
                    // A single transform of any other kind, such as LumOff alone, falls through to
                    // full resolution.
                    if (colorChoice.ColorTransforms.Count == 1)
                    {
                        if (colorChoice.ColorTransforms[0] is ColorTransform_LumMod lumMod)
                        {
                            // Percentages become fractions: a LumMod of 75 is stored as 0.75 in
                            // the second slot of the transform.
                            color = color.WithTransform(new WorkbookColorTransform(null, (double)lumMod.Value / 100.0, null, null));
                            return;
                        }
                    }
                    else if (colorChoice.ColorTransforms.Count == 2)
                    {
                        // The ?? lets either position hold either transform. Two LumMods leave
                        // lumOff null and two LumOffs leave lumMod null, so those pairs take the
                        // resolution path.
                        ColorTransform_LumMod lumMod = colorChoice.ColorTransforms[0] as ColorTransform_LumMod ?? colorChoice.ColorTransforms[1] as ColorTransform_LumMod;
                        ColorTransform_LumOff lumOff = colorChoice.ColorTransforms[0] as ColorTransform_LumOff ?? colorChoice.ColorTransforms[1] as ColorTransform_LumOff;
                        if (lumMod != null && lumOff != null)
                        {
                            // lumMod 75 with lumOff 25 is stored as (null, 0.75, 0.25, null), and
                            // the theme color type stays on the result.
                            color = color.WithTransform(
                                new WorkbookColorTransform(
                                    null,
                                    (double)lumMod.Value / 100.0,
                                    (double)lumOff.Value / 100.0,
                                    null));
                            return;
                        }
                    }
                }

                // Transforms run in list order and each one sees the previous result, so order
                // changes the outcome. From luminance 120, LumOff 25 then LumMod 50 gives 180 and
                // then 90; LumMod 50 then LumOff 25 gives 60 and then 120.
                Color resolvedColor = color.GetResolvedColor(workbook);
                foreach (IEG_ColorTransform colorTransform in colorChoice.ColorTransforms)
                    resolvedColor = colorTransform.Accept(ColorTransformsApplicator.Instance, resolvedColor);
                // The new object holds only the computed color; the theme color type and any
                // earlier transform are dropped.
                color = new WorkbookColorInfo(resolvedColor);
            }

            #endregion

            #region IEG_ColorChoiceVisitor<Workbook,WorkbookColorInfo> Members

            /// <summary>
            /// Each of the four choice visits delegates to VisitColorChoice, so the Automatic
            /// special case and transform handling work the same way for every choice type.
            /// </summary>
            WorkbookColorInfo IEG_ColorChoiceVisitor<Infragistics.Documents.Excel.Workbook, Infragistics.Documents.Excel.WorkbookColorInfo>.VisitCT_SchemeColor(CT_SchemeColor value, Workbook workbook)
            {
                return WorkbookColorInfoCreator.VisitColorChoice(value, workbook);
            }

            WorkbookColorInfo IEG_ColorChoiceVisitor<Infragistics.Documents.Excel.Workbook, Infragistics.Documents.Excel.WorkbookColorInfo>.VisitCT_SRgbColor(CT_SRgbColor value, Workbook workbook)
            {
                return WorkbookColorInfoCreator.VisitColorChoice(value, workbook);
            }

            WorkbookColorInfo IEG_ColorChoiceVisitor<Infragistics.Documents.Excel.Workbook, Infragistics.Documents.Excel.WorkbookColorInfo>.VisitCT_SysColor(CT_SysColor value, Workbook workbook)
            {
                return WorkbookColorInfoCreator.VisitColorChoice(value, workbook);
            }

            WorkbookColorInfo IEG_ColorChoiceVisitor<Infragistics.Documents.Excel.Workbook, Infragistics.Documents.Excel.WorkbookColorInfo>.VisitCT_PresetColor(CT_PresetColor_Core value, Workbook workbook)
            {
                return WorkbookColorInfoCreator.VisitColorChoice(value, workbook);
            }

            #endregion

            #region IEG_FillPropertiesVisitor<Workbook,WorkbookColorInfo> Members

            /// <summary>
            /// A picture fill has no single color, so null is returned; callers get null rather
            /// than Automatic.
            /// </summary>
            WorkbookColorInfo IEG_FillPropertiesVisitor<Workbook, WorkbookColorInfo>.VisitCT_BlipFillProperties(CT_BlipFillProperties value, Workbook state)
            {
                return null;
            }

            /// <summary>
            /// A group fill yields null, the same as a picture fill.
            /// </summary>
            WorkbookColorInfo IEG_FillPropertiesVisitor<Workbook, WorkbookColorInfo>.VisitCT_GroupFillProperties(CT_GroupFillProperties value, Workbook state)
            {
                return null;
            }

            /// <summary>
            /// No fill also yields null, so a null result can't tell no fill apart from a picture
            /// or group fill.
            /// </summary>
            WorkbookColorInfo IEG_FillPropertiesVisitor<Workbook, WorkbookColorInfo>.VisitCT_NoFillProperties(CT_NoFillProperties value, Workbook state)
            {
                return null;
            }

            /// <summary>
            /// The only fill kind with a color. It recurses into the color held in Value through
            /// ToWorkbookColorInfo, so that choice's transforms are applied too.
            /// </summary>
            WorkbookColorInfo IEG_FillPropertiesVisitor<Workbook, WorkbookColorInfo>.VisitCT_SolidFillProperties(CT_SolidFillProperties value, Workbook workbook)
            {
                return XlsxUtilities.ToWorkbookColorInfo(value.Value, workbook);
            }

            #endregion
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a group transform from the group's bounds. Each twip coordinate is converted to
        /// EMU and truncated to a whole number by the long cast. The child offset and child extents
        /// repeat the group's own offset and extents, so children share the group's coordinate
        /// space and are not scaled. Rotation is passed in degrees to ST_Angle.FromDegrees.
        /// </summary>
        public static CT_GroupTransform2D GetCT_GroupTransform2D(this WorksheetShapeGroup shape)
        {
            Rect bounds = shape.GetBoundsInTwips();
            return new CT_GroupTransform2D
            {
                Rotation = ST_Angle.FromDegrees(shape.Rotation),
                HorizontalFlip = shape.FlippedHorizontally,
                VerticalFlip = shape.FlippedVertically,
                Offset = new CT_Point2D
                {
                    X = new ST_Coordinate((ST_CoordinateUnqualified)(long)Utilities.TwipsToEMU(bounds.X)),
                    Y = new ST_Coordinate((ST_CoordinateUnqualified)(long)Utilities.TwipsToEMU(bounds.Y)),
                },
                Extents = new CT_PositiveSize2D
                {
                    CX = new ST_PositiveCoordinate((long)Utilities.TwipsToEMU(bounds.Width)),
                    CY = new ST_PositiveCoordinate((long)Utilities.TwipsToEMU(bounds.Height)),
                },
                ChildOffset = new CT_Point2D
                {
                    X = new ST_Coordinate((ST_CoordinateUnqualified)(long)Utilities.TwipsToEMU(bounds.X)),
                    Y = new ST_Coordinate((ST_CoordinateUnqualified)(long)Utilities.TwipsToEMU(bounds.Y)),
                },
                ChildExtents = new CT_PositiveSize2D
                {
                    CX = new ST_PositiveCoordinate((long)Utilities.TwipsToEMU(bounds.Width)),
                    CY = new ST_PositiveCoordinate((long)Utilities.TwipsToEMU(bounds.Height)),
                },
            };
        }

        /// <summary>
        /// Same conversion as the group version, without the child offset and extents; the rotation
        /// and flip flags are copied straight from the shape.
        /// </summary>
        public static CT_Transform2D GetCT_Transform2D(this WorksheetShape shape)
        {
            Rect bounds = shape.GetBoundsInTwips();
            return new CT_Transform2D
            {
                Rotation = ST_Angle.FromDegrees(shape.Rotation),
                HorizontalFlip = shape.FlippedHorizontally,
                VerticalFlip = shape.FlippedVertically,
                Offset = new CT_Point2D
                {
                    X = new ST_Coordinate((ST_CoordinateUnqualified)(long)Utilities.TwipsToEMU(bounds.X)),
                    Y = new ST_Coordinate((ST_CoordinateUnqualified)(long)Utilities.TwipsToEMU(bounds.Y)),
                },
                Extents = new CT_PositiveSize2D
                {
                    CX = new ST_PositiveCoordinate((long)Utilities.TwipsToEMU(bounds.Width)),
                    CY = new ST_PositiveCoordinate((long)Utilities.TwipsToEMU(bounds.Height)),
                },
            };
        }

        /// <summary>
        /// Prefixes the fixed root namespace to form the manifest resource name, so callers pass
        /// the rest of the dotted name, e.g. "Folder.File.xml". GetManifestResourceStream returns
        /// null when no resource has that name, so the result must be checked for null. The caller
        /// disposes the returned stream.
        /// </summary>
        public static Stream GetEmbeddedResourceStream(string relativePath)
        {
            const string rootEmbeddedResourcePath = "Infragistics.Documents.Excel.";
            var fullResourcePath = rootEmbeddedResourcePath + relativePath;
            return Utilities.GetCurrentAssembly().GetManifestResourceStream(fullResourcePath);
        }

        /// <summary>
        /// Decodes the image bytes once and caches the holder in Tag, so later calls return the
        /// same object. If Tag holds something other than an ImageHolder, the as cast yields null;
        /// the image is then decoded again and Tag is overwritten.
        /// </summary>
        public static ImageHolder GetImageHolder(this ImageData imageData)
        {
            var imageHolder = imageData.Tag as ImageHolder;
            if (imageHolder == null)
            {
                // The stream can be disposed right after decoding because the private overload
                // returns a copy. A System.Drawing bitmap built directly on a stream needs that
                // stream open for its whole life.
                using (var ms = new MemoryStream(imageData.Data))
                {
                    imageHolder = GetImageHolder(ms, imageData.Format);
                }

                imageData.Tag = imageHolder;
            }

            return imageHolder;
        }

        /// <summary>
        /// Decodes the stream and returns a copy that doesn't depend on it. The copy comes from
        /// Utilities.DeepCopyBitmap, or, when that returns null, from a fallback chosen by pixel
        /// format. Either way the holder gets the decoded image's RawFormat, so the source encoding
        /// stays recorded.
        /// </summary>
        private static ImageHolder GetImageHolder(Stream imageStream, ImageFormat format)
        {
            ImageHolder imageToReturn;
            // The decoded image is disposed at the end of this block, which is why only a copy may
            // be returned.
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(imageStream))
            {
                var bmp = Utilities.DeepCopyBitmap(image);

                if (bmp != null)
                    imageToReturn = new ImageHolder(bmp, image.RawFormat);
                else
                {
                    // Fallback path. Graphics.FromImage throws for indexed pixel formats, so the
                    // formats listed below are copied with the Bitmap(Image) constructor instead
                    // of being drawn.
                    PixelFormat pxFormat = image.PixelFormat;
                    switch (pxFormat)
                    {
                        case PixelFormat.Format16bppGrayScale:
                        case PixelFormat.Format16bppArgb1555:
                        case PixelFormat.Format8bppIndexed:
                        case PixelFormat.Format4bppIndexed:
                        case PixelFormat.Format1bppIndexed:
                        case PixelFormat.Undefined:
                            bmp = new Bitmap(image);
                            break;
                        default:
                            {
                                // Other formats get a new bitmap of the same size and pixel
                                // format, and the image is drawn into it.
                                bmp = new Bitmap(image.Width, image.Height, image.PixelFormat);
                                using (Graphics graphics = Graphics.FromImage(bmp))
                                {
                                    Rectangle bounds = new Rectangle(System.Drawing.Point.Empty, image.Size);
                                    // Source and destination are the same pixel rectangle with
                                    // GraphicsUnit.Pixel, so the copy is 1:1 and is not rescaled
                                    // by the image's resolution.
                                    graphics.DrawImage(image, bounds, bounds, GraphicsUnit.Pixel);
                                }
                            }
                            break;
                    }

                    // Metadata property items are copied onto the new bitmap on this fallback path
                    // only; the DeepCopyBitmap path gets whatever that method copies.
                    foreach (var item in image.PropertyItems)
                    {
                        bmp.SetPropertyItem(item);
                    }

                    imageToReturn = new ImageHolder(bmp, image.RawFormat);
                }
            }

            return imageToReturn;
        }

        /// <summary>
        /// Unrecognized calculation modes read as Automatic, the same default ToST_CalcMode uses in
        /// the other direction.
        /// </summary>
        public static CalculationMode ToCalculationMode(this ST_CalcMode calcMode) => calcMode switch
        {
            ST_CalcMode.auto => CalculationMode.Automatic,
            ST_CalcMode.autoNoTable => CalculationMode.AutomaticExceptForDataTables,
            ST_CalcMode.manual => CalculationMode.Manual,
            _ => CalculationMode.Automatic,
        };

        /// <summary>
        /// Maps each of the fourteen listed calendars one to one, and anything else becomes None;
        /// ToST_CalendarType is the exact inverse for the same members.
        /// </summary>
        public static CalendarType ToCalendarType(this ST_CalendarType calcMode) => calcMode switch
        {
            ST_CalendarType.gregorian => CalendarType.Gregorian,
            ST_CalendarType.gregorianArabic => CalendarType.GregorianArabic,
            ST_CalendarType.gregorianMeFrench => CalendarType.GregorianMeFrench,
            ST_CalendarType.gregorianUs => CalendarType.GregorianUs,
            ST_CalendarType.gregorianXlitEnglish => CalendarType.GregorianXlitEnglish,
            ST_CalendarType.gregorianXlitFrench => CalendarType.GregorianXlitFrench,
            ST_CalendarType.hebrew => CalendarType.Hebrew,
            ST_CalendarType.hijri => CalendarType.Hijri,
            ST_CalendarType.japan => CalendarType.Japan,
            ST_CalendarType.korea => CalendarType.Korea,
            ST_CalendarType.none => CalendarType.None,
            ST_CalendarType.saka => CalendarType.Saka,
            ST_CalendarType.taiwan => CalendarType.Taiwan,
            ST_CalendarType.thai => CalendarType.Thai,
            _ => CalendarType.None,
        };

        /// <summary>
        /// Names differ only for slantDashDot, which becomes SlantedDashDot; an unknown style reads
        /// as None. ToST_BorderStyle writes back the same schema value for every listed member.
        /// </summary>
        public static CellBorderLineStyle ToCellBorderLineStyle(this ST_BorderStyle borderStyle) => borderStyle switch
        {
            ST_BorderStyle.dashDot => CellBorderLineStyle.DashDot,
            ST_BorderStyle.dashDotDot => CellBorderLineStyle.DashDotDot,
            ST_BorderStyle.dashed => CellBorderLineStyle.Dashed,
            ST_BorderStyle.dotted => CellBorderLineStyle.Dotted,
            ST_BorderStyle.@double => CellBorderLineStyle.Double,
            ST_BorderStyle.hair => CellBorderLineStyle.Hair,
            ST_BorderStyle.medium => CellBorderLineStyle.Medium,
            ST_BorderStyle.mediumDashDot => CellBorderLineStyle.MediumDashDot,
            ST_BorderStyle.mediumDashDotDot => CellBorderLineStyle.MediumDashDotDot,
            ST_BorderStyle.mediumDashed => CellBorderLineStyle.MediumDashed,
            ST_BorderStyle.none => CellBorderLineStyle.None,
            ST_BorderStyle.slantDashDot => CellBorderLineStyle.SlantedDashDot,
            ST_BorderStyle.thick => CellBorderLineStyle.Thick,
            ST_BorderStyle.thin => CellBorderLineStyle.Thin,
            _ => CellBorderLineStyle.None,
        };

        /// <summary>
        /// Unknown reference modes read as A1.
        /// </summary>
        public static CellReferenceMode ToCellReferenceMode(this ST_RefMode refMode) => refMode switch
        {
            ST_RefMode.A1 => CellReferenceMode.A1,
            ST_RefMode.R1C1 => CellReferenceMode.R1C1,
            _ => CellReferenceMode.A1,
        };

        /// <summary>
        /// Unrecognized error styles read as Information, matching the fallback of the writing
        /// side.
        /// </summary>
        public static DataValidationErrorStyle ToDataValidationErrorStyle(this ST_DataValidationErrorStyle dataValidationErrorStyle) => dataValidationErrorStyle switch
        {
            ST_DataValidationErrorStyle.information => DataValidationErrorStyle.Information,
            ST_DataValidationErrorStyle.stop => DataValidationErrorStyle.Stop,
            ST_DataValidationErrorStyle.warning => DataValidationErrorStyle.Warning,
            _ => DataValidationErrorStyle.Information,
        };

        /// <summary>
        /// Unknown operators read as Equal; both directions cover the same eight operators.
        /// </summary>
        public static DataValidationOperatorType ToDataValidationOperatorType(this ST_DataValidationOperator dataValidationOperator) => dataValidationOperator switch
        {
            ST_DataValidationOperator.between => DataValidationOperatorType.Between,
            ST_DataValidationOperator.equal => DataValidationOperatorType.Equal,
            ST_DataValidationOperator.greaterThan => DataValidationOperatorType.GreaterThan,
            ST_DataValidationOperator.greaterThanOrEqual => DataValidationOperatorType.GreaterThanOrEqual,
            ST_DataValidationOperator.lessThan => DataValidationOperatorType.LessThan,
            ST_DataValidationOperator.lessThanOrEqual => DataValidationOperatorType.LessThanOrEqual,
            ST_DataValidationOperator.notBetween => DataValidationOperatorType.NotBetween,
            ST_DataValidationOperator.notEqual => DataValidationOperatorType.NotEqual,
            _ => DataValidationOperatorType.Equal,
        };

        /// <summary>
        /// The schema's none becomes AnyValue and custom becomes Formula. ToST_DataValidationType
        /// reverses both, so the round trip is exact for the listed values.
        /// </summary>
        public static DataValidationType ToDataValidationType(this ST_DataValidationType dataValidationType) => dataValidationType switch
        {
            ST_DataValidationType.none => DataValidationType.AnyValue,
            ST_DataValidationType.date => DataValidationType.Date,
            ST_DataValidationType.@decimal => DataValidationType.Decimal,
            ST_DataValidationType.custom => DataValidationType.Formula,
            ST_DataValidationType.list => DataValidationType.List,
            ST_DataValidationType.textLength => DataValidationType.TextLength,
            ST_DataValidationType.time => DataValidationType.Time,
            ST_DataValidationType.whole => DataValidationType.WholeNumber,
            _ => DataValidationType.AnyValue,
        };

        /// <summary>
        /// A missing value becomes Default rather than False, which keeps "not specified" apart
        /// from an explicit false.
        /// </summary>
        public static ExcelDefaultableBoolean ToExcelDefaultableBoolean(this bool? value) => value == null ? ExcelDefaultableBoolean.Default : ToExcelDefaultableBoolean(value.Value);

        public static ExcelDefaultableBoolean ToExcelDefaultableBoolean(this bool value) => value ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;

        /// <summary>
        /// Null passes through as null; otherwise the non-nullable overload maps the value.
        /// </summary>
        public static FillPatternStyle? ToFillPatternStyle(this ST_PatternType? patternType) => patternType == null ? (FillPatternStyle?)null : patternType.Value.ToFillPatternStyle();

        /// <summary>
        /// Pattern names differ between the two models: mediumGray is Gray50percent, darkGrid is
        /// DiagonalCrosshatch and lightGrid is ThinHorizontalCrosshatch. ToST_PatternType is the
        /// exact inverse, and an unknown pattern reads as None.
        /// </summary>
        public static FillPatternStyle ToFillPatternStyle(this ST_PatternType patternType) => patternType switch
        {
            ST_PatternType.none => FillPatternStyle.None,
            ST_PatternType.solid => FillPatternStyle.Solid,
            ST_PatternType.mediumGray => FillPatternStyle.Gray50percent,
            ST_PatternType.darkGray => FillPatternStyle.Gray75percent,
            ST_PatternType.lightGray => FillPatternStyle.Gray25percent,
            ST_PatternType.darkHorizontal => FillPatternStyle.HorizontalStripe,
            ST_PatternType.darkVertical => FillPatternStyle.VerticalStripe,
            ST_PatternType.darkDown => FillPatternStyle.ReverseDiagonalStripe,
            ST_PatternType.darkUp => FillPatternStyle.DiagonalStripe,
            ST_PatternType.darkGrid => FillPatternStyle.DiagonalCrosshatch,
            ST_PatternType.darkTrellis => FillPatternStyle.ThickDiagonalCrosshatch,
            ST_PatternType.lightHorizontal => FillPatternStyle.ThinHorizontalStripe,
            ST_PatternType.lightVertical => FillPatternStyle.ThinVerticalStripe,
            ST_PatternType.lightDown => FillPatternStyle.ThinReverseDiagonalStripe,
            ST_PatternType.lightUp => FillPatternStyle.ThinDiagonalStripe,
            ST_PatternType.lightGrid => FillPatternStyle.ThinHorizontalCrosshatch,
            ST_PatternType.lightTrellis => FillPatternStyle.ThinDiagonalCrosshatch,
            ST_PatternType.gray125 => FillPatternStyle.Gray12percent,
            ST_PatternType.gray0625 => FillPatternStyle.Gray6percent,
            _ => FillPatternStyle.None,
        };

        /// <summary>
        /// Baseline reads as None, not Default, so writing it back gives baseline again.
        /// </summary>
        public static FontSuperscriptSubscriptStyle ToFontSuperscriptSubscriptStyle(this ST_VerticalAlignRun verticalAlignRun) => verticalAlignRun switch
        {
            ST_VerticalAlignRun.baseline => FontSuperscriptSubscriptStyle.None,
            ST_VerticalAlignRun.superscript => FontSuperscriptSubscriptStyle.Superscript,
            ST_VerticalAlignRun.subscript => FontSuperscriptSubscriptStyle.Subscript,
            _ => FontSuperscriptSubscriptStyle.None,
        };

        /// <summary>
        /// Cell-font underline: each of the five schema values has a direct counterpart, and an
        /// unknown value reads as None.
        /// </summary>
        public static FontUnderlineStyle ToFontUnderlineStyle(this ST_UnderlineValues underlineValues) => underlineValues switch
        {
            ST_UnderlineValues.none => FontUnderlineStyle.None,
            ST_UnderlineValues.single => FontUnderlineStyle.Single,
            ST_UnderlineValues.@double => FontUnderlineStyle.Double,
            ST_UnderlineValues.singleAccounting => FontUnderlineStyle.SingleAccounting,
            ST_UnderlineValues.doubleAccounting => FontUnderlineStyle.DoubleAccounting,
            _ => FontUnderlineStyle.None,
        };

        /// <summary>
        /// Text-run underline: only none, sng and dbl are recognized. Every other underline type
        /// reads as Single, unlike the other mappings here, whose fallback is None.
        /// </summary>
        public static FontUnderlineStyle ToFontUnderlineStyle(this ST_TextUnderlineType textUnderlineType) => textUnderlineType switch
        {
            ST_TextUnderlineType.none => FontUnderlineStyle.None,
            ST_TextUnderlineType.sng => FontUnderlineStyle.Single,
            ST_TextUnderlineType.dbl => FontUnderlineStyle.Double,
            _ => FontUnderlineStyle.Single,
        };

        /// <summary>
        /// Null, meaning no alignment was given, reads as Default; ToST_HorizontalAlignment turns
        /// Default back into null.
        /// </summary>
        public static HorizontalCellAlignment ToHorizontalCellAlignment(this ST_HorizontalAlignment? horizontalAlignment) => horizontalAlignment == null ? HorizontalCellAlignment.Default : horizontalAlignment.Value.ToHorizontalCellAlignment();

        /// <summary>
        /// centerContinuous corresponds to CenterAcrossSelection; unknown values read as General.
        /// </summary>
        public static HorizontalCellAlignment ToHorizontalCellAlignment(this ST_HorizontalAlignment horizontalAlignment) => horizontalAlignment switch
        {
            ST_HorizontalAlignment.general => HorizontalCellAlignment.General,
            ST_HorizontalAlignment.left => HorizontalCellAlignment.Left,
            ST_HorizontalAlignment.center => HorizontalCellAlignment.Center,
            ST_HorizontalAlignment.right => HorizontalCellAlignment.Right,
            ST_HorizontalAlignment.fill => HorizontalCellAlignment.Fill,
            ST_HorizontalAlignment.justify => HorizontalCellAlignment.Justify,
            ST_HorizontalAlignment.centerContinuous => HorizontalCellAlignment.CenterAcrossSelection,
            ST_HorizontalAlignment.distributed => HorizontalCellAlignment.Distributed,
            _ => HorizontalCellAlignment.General,
        };

        /// <summary>
        /// Unknown text alignment reads as Left; ToST_TextAlignType covers the same seven values.
        /// </summary>
        public static HorizontalTextAlignment ToHorizontalTextAlignment(this ST_TextAlignType textAlignType) => textAlignType switch
        {
            ST_TextAlignType.ctr => HorizontalTextAlignment.Center,
            ST_TextAlignType.just => HorizontalTextAlignment.Justified,
            ST_TextAlignType.justLow => HorizontalTextAlignment.JustifiedLow,
            ST_TextAlignType.l => HorizontalTextAlignment.Left,
            ST_TextAlignType.r => HorizontalTextAlignment.Right,
            ST_TextAlignType.thaiDist => HorizontalTextAlignment.ThaiDistributed,
            ST_TextAlignType.dist => HorizontalTextAlignment.Distributed,
            _ => HorizontalTextAlignment.Left,
        };

        /// <summary>
        /// Unknown panes read as TopLeft.
        /// </summary>
        public static PaneLocation ToPaneLocation(this ST_Pane pane) => pane switch
        {
            ST_Pane.topLeft => PaneLocation.TopLeft,
            ST_Pane.topRight => PaneLocation.TopRight,
            ST_Pane.bottomLeft => PaneLocation.BottomLeft,
            ST_Pane.bottomRight => PaneLocation.BottomRight,
            _ => PaneLocation.TopLeft,
        };

        /// <summary>
        /// The schema's none means HideAll; unknown values read as ShowAll.
        /// </summary>
        public static ObjectDisplayStyle ToObjectDisplayStyle(this ST_Objects objects) => objects switch
        {
            ST_Objects.none => ObjectDisplayStyle.HideAll,
            ST_Objects.all => ObjectDisplayStyle.ShowAll,
            ST_Objects.placeholders => ObjectDisplayStyle.ShowPlaceholders,
            _ => ObjectDisplayStyle.ShowAll,
        };

        /// <summary>
        /// The schema's default orientation maps to Default, and unknown values do too.
        /// </summary>
        public static Orientation ToOrientation(this ST_Orientation orientation) => orientation switch
        {
            ST_Orientation.@default => Orientation.Default,
            ST_Orientation.landscape => Orientation.Landscape,
            ST_Orientation.portrait => Orientation.Portrait,
            _ => Orientation.Default,
        };

        /// <summary>
        /// Unknown page orders read as OverThenDown, as in the reverse mapping.
        /// </summary>
        public static PageOrder ToPageOrder(this ST_PageOrder pageOrder) => pageOrder switch
        {
            ST_PageOrder.downThenOver => PageOrder.DownThenOver,
            ST_PageOrder.overThenDown => PageOrder.OverThenDown,
            _ => PageOrder.OverThenDown,
        };

        /// <summary>
        /// blank reads as DontPrint and NA as PrintAsNA; unknown values read as PrintAsDisplayed.
        /// </summary>
        public static PrintErrors ToPrintErrors(this ST_PrintError printError) => printError switch
        {
            ST_PrintError.blank => PrintErrors.DontPrint,
            ST_PrintError.dash => PrintErrors.PrintAsDashes,
            ST_PrintError.displayed => PrintErrors.PrintAsDisplayed,
            ST_PrintError.NA => PrintErrors.PrintAsNA,
            _ => PrintErrors.PrintAsDisplayed,
        };

        /// <summary>
        /// atEnd reads as PrintAtEndOfSheet; unknown values read as DontPrint.
        /// </summary>
        public static PrintNotes ToPrintNotes(this ST_CellComments cellComments) => cellComments switch
        {
            ST_CellComments.none => PrintNotes.DontPrint,
            ST_CellComments.asDisplayed => PrintNotes.PrintAsDisplayed,
            ST_CellComments.atEnd => PrintNotes.PrintAtEndOfSheet,
            _ => PrintNotes.DontPrint,
        };

        /// <summary>
        /// absolute, twoCell and oneCell map to not moving, moving and sizing, and moving only;
        /// unknown values read as DontMoveOrSizeWithCells.
        /// </summary>
        public static ShapePositioningMode ToShapePositioningMode(this ST_EditAs editAs) => editAs switch
        {
            ST_EditAs.absolute => ShapePositioningMode.DontMoveOrSizeWithCells,
            ST_EditAs.twoCell => ShapePositioningMode.MoveAndSizeWithCells,
            ST_EditAs.oneCell => ShapePositioningMode.MoveWithCells,
            _ => ShapePositioningMode.DontMoveOrSizeWithCells,
        };

        /// <summary>
        /// Default and None both write none, so Default comes back as None after a round trip
        /// through ToCellBorderLineStyle.
        /// </summary>
        public static ST_BorderStyle ToST_BorderStyle(this CellBorderLineStyle cellBorderLineStyle) => cellBorderLineStyle switch
        {
            CellBorderLineStyle.DashDot => ST_BorderStyle.dashDot,
            CellBorderLineStyle.DashDotDot => ST_BorderStyle.dashDotDot,
            CellBorderLineStyle.Dashed => ST_BorderStyle.dashed,
            CellBorderLineStyle.Dotted => ST_BorderStyle.dotted,
            CellBorderLineStyle.Double => ST_BorderStyle.@double,
            CellBorderLineStyle.Hair => ST_BorderStyle.hair,
            CellBorderLineStyle.Medium => ST_BorderStyle.medium,
            CellBorderLineStyle.MediumDashDot => ST_BorderStyle.mediumDashDot,
            CellBorderLineStyle.MediumDashDotDot => ST_BorderStyle.mediumDashDotDot,
            CellBorderLineStyle.MediumDashed => ST_BorderStyle.mediumDashed,
            CellBorderLineStyle.Default or CellBorderLineStyle.None => ST_BorderStyle.none,
            CellBorderLineStyle.SlantedDashDot => ST_BorderStyle.slantDashDot,
            CellBorderLineStyle.Thick => ST_BorderStyle.thick,
            CellBorderLineStyle.Thin => ST_BorderStyle.thin,
            _ => ST_BorderStyle.none,
        };

        /// <summary>
        /// Unknown error styles write information.
        /// </summary>
        public static ST_DataValidationErrorStyle ToST_DataValidationErrorStyle(this DataValidationErrorStyle dataValidationErrorStyle) => dataValidationErrorStyle switch
        {
            DataValidationErrorStyle.Information => ST_DataValidationErrorStyle.information,
            DataValidationErrorStyle.Stop => ST_DataValidationErrorStyle.stop,
            DataValidationErrorStyle.Warning => ST_DataValidationErrorStyle.warning,
            _ => ST_DataValidationErrorStyle.information,
        };

        /// <summary>
        /// Unknown operators write equal, matching the reading side.
        /// </summary>
        public static ST_DataValidationOperator ToST_DataValidationOperator(this DataValidationOperatorType dataValidationOperatorType) => dataValidationOperatorType switch
        {
            DataValidationOperatorType.Between => ST_DataValidationOperator.between,
            DataValidationOperatorType.Equal => ST_DataValidationOperator.equal,
            DataValidationOperatorType.GreaterThan => ST_DataValidationOperator.greaterThan,
            DataValidationOperatorType.GreaterThanOrEqual => ST_DataValidationOperator.greaterThanOrEqual,
            DataValidationOperatorType.LessThan => ST_DataValidationOperator.lessThan,
            DataValidationOperatorType.LessThanOrEqual => ST_DataValidationOperator.lessThanOrEqual,
            DataValidationOperatorType.NotBetween => ST_DataValidationOperator.notBetween,
            DataValidationOperatorType.NotEqual => ST_DataValidationOperator.notEqual,
            _ => ST_DataValidationOperator.equal,
        };

        /// <summary>
        /// AnyValue writes none and Formula writes custom, the inverses of the reading map.
        /// </summary>
        public static ST_DataValidationType ToST_DataValidationType(this DataValidationType dataValidationType) => dataValidationType switch
        {
            DataValidationType.AnyValue => ST_DataValidationType.none,
            DataValidationType.Date => ST_DataValidationType.date,
            DataValidationType.Decimal => ST_DataValidationType.@decimal,
            DataValidationType.Formula => ST_DataValidationType.custom,
            DataValidationType.List => ST_DataValidationType.list,
            DataValidationType.TextLength => ST_DataValidationType.textLength,
            DataValidationType.Time => ST_DataValidationType.time,
            DataValidationType.WholeNumber => ST_DataValidationType.whole,
            _ => ST_DataValidationType.none,
        };

        /// <summary>
        /// Unknown modes write auto.
        /// </summary>
        public static ST_CalcMode ToST_CalcMode(this CalculationMode calculationMode) => calculationMode switch
        {
            CalculationMode.Automatic => ST_CalcMode.auto,
            CalculationMode.AutomaticExceptForDataTables => ST_CalcMode.autoNoTable,
            CalculationMode.Manual => ST_CalcMode.manual,
            _ => ST_CalcMode.auto,
        };

        /// <summary>
        /// Unknown calendars write none.
        /// </summary>
        public static ST_CalendarType ToST_CalendarType(this CalendarType calendarType) => calendarType switch
        {
            CalendarType.Gregorian => ST_CalendarType.gregorian,
            CalendarType.GregorianArabic => ST_CalendarType.gregorianArabic,
            CalendarType.GregorianMeFrench => ST_CalendarType.gregorianMeFrench,
            CalendarType.GregorianUs => ST_CalendarType.gregorianUs,
            CalendarType.GregorianXlitEnglish => ST_CalendarType.gregorianXlitEnglish,
            CalendarType.GregorianXlitFrench => ST_CalendarType.gregorianXlitFrench,
            CalendarType.Hebrew => ST_CalendarType.hebrew,
            CalendarType.Hijri => ST_CalendarType.hijri,
            CalendarType.Japan => ST_CalendarType.japan,
            CalendarType.Korea => ST_CalendarType.korea,
            CalendarType.None => ST_CalendarType.none,
            CalendarType.Saka => ST_CalendarType.saka,
            CalendarType.Taiwan => ST_CalendarType.taiwan,
            CalendarType.Thai => ST_CalendarType.thai,
            _ => ST_CalendarType.none,
        };

        /// <summary>
        /// Unknown note settings write none.
        /// </summary>
        public static ST_CellComments ToST_CellComments(this PrintNotes printNotes) => printNotes switch
        {
            PrintNotes.DontPrint => ST_CellComments.none,
            PrintNotes.PrintAsDisplayed => ST_CellComments.asDisplayed,
            PrintNotes.PrintAtEndOfSheet => ST_CellComments.atEnd,
            _ => ST_CellComments.none,
        };

        /// <summary>
        /// Unknown modes write absolute, the same as DontMoveOrSizeWithCells.
        /// </summary>
        public static ST_EditAs ToST_EditAs(this ShapePositioningMode shapePositioningMode) => shapePositioningMode switch
        {
            ShapePositioningMode.DontMoveOrSizeWithCells => ST_EditAs.absolute,
            ShapePositioningMode.MoveAndSizeWithCells => ST_EditAs.twoCell,
            ShapePositioningMode.MoveWithCells => ST_EditAs.oneCell,
            _ => ST_EditAs.absolute,
        };

        /// <summary>
        /// Default writes null so that no alignment is written; an unknown value writes general
        /// rather than null.
        /// </summary>
        public static ST_HorizontalAlignment? ToST_HorizontalAlignment(this HorizontalCellAlignment horizontalCellAlignment) => horizontalCellAlignment switch
        {
            HorizontalCellAlignment.Default => (ST_HorizontalAlignment?)null,
            HorizontalCellAlignment.General => ST_HorizontalAlignment.general,
            HorizontalCellAlignment.Left => ST_HorizontalAlignment.left,
            HorizontalCellAlignment.Center => ST_HorizontalAlignment.center,
            HorizontalCellAlignment.Right => ST_HorizontalAlignment.right,
            HorizontalCellAlignment.Fill => ST_HorizontalAlignment.fill,
            HorizontalCellAlignment.Justify => ST_HorizontalAlignment.justify,
            HorizontalCellAlignment.CenterAcrossSelection => ST_HorizontalAlignment.centerContinuous,
            HorizontalCellAlignment.Distributed => ST_HorizontalAlignment.distributed,
            _ => ST_HorizontalAlignment.general,
        };

        /// <summary>
        /// HideAll writes none; unknown values write all.
        /// </summary>
        public static ST_Objects ToST_Objects(this ObjectDisplayStyle objectDisplayStyle) => objectDisplayStyle switch
        {
            ObjectDisplayStyle.HideAll => ST_Objects.none,
            ObjectDisplayStyle.ShowAll => ST_Objects.all,
            ObjectDisplayStyle.ShowPlaceholders => ST_Objects.placeholders,
            _ => ST_Objects.all,
        };

        /// <summary>
        /// Unknown orientations write default.
        /// </summary>
        public static ST_Orientation ToST_Orientation(this Orientation orientation) => orientation switch
        {
            Orientation.Default => ST_Orientation.@default,
            Orientation.Landscape => ST_Orientation.landscape,
            Orientation.Portrait => ST_Orientation.portrait,
            _ => ST_Orientation.@default,
        };

        /// <summary>
        /// Unknown page orders write overThenDown.
        /// </summary>
        public static ST_PageOrder ToST_PageOrder(this PageOrder pageOrder) => pageOrder switch
        {
            PageOrder.DownThenOver => ST_PageOrder.downThenOver,
            PageOrder.OverThenDown => ST_PageOrder.overThenDown,
            _ => ST_PageOrder.overThenDown,
        };

        /// <summary>
        /// Unknown pane locations write topLeft.
        /// </summary>
        public static ST_Pane ToST_Pane(this PaneLocation paneLocation) => paneLocation switch
        {
            PaneLocation.TopLeft => ST_Pane.topLeft,
            PaneLocation.TopRight => ST_Pane.topRight,
            PaneLocation.BottomLeft => ST_Pane.bottomLeft,
            PaneLocation.BottomRight => ST_Pane.bottomRight,
            _ => ST_Pane.topLeft,
        };

        /// <summary>
        /// Null stays null; otherwise the non-nullable overload maps the value.
        /// </summary>
        public static ST_PatternType? ToST_PatternType(this FillPatternStyle? fillPatternStyle) => fillPatternStyle == null ? (ST_PatternType?)null : fillPatternStyle.Value.ToST_PatternType();

        /// <summary>
        /// Exact inverse of ToFillPatternStyle for the nineteen listed styles; anything else writes
        /// none.
        /// </summary>
        public static ST_PatternType ToST_PatternType(this FillPatternStyle fillPatternStyle) => fillPatternStyle switch
        {
            FillPatternStyle.None => ST_PatternType.none,
            FillPatternStyle.Solid => ST_PatternType.solid,
            FillPatternStyle.Gray50percent => ST_PatternType.mediumGray,
            FillPatternStyle.Gray75percent => ST_PatternType.darkGray,
            FillPatternStyle.Gray25percent => ST_PatternType.lightGray,
            FillPatternStyle.HorizontalStripe => ST_PatternType.darkHorizontal,
            FillPatternStyle.VerticalStripe => ST_PatternType.darkVertical,
            FillPatternStyle.ReverseDiagonalStripe => ST_PatternType.darkDown,
            FillPatternStyle.DiagonalStripe => ST_PatternType.darkUp,
            FillPatternStyle.DiagonalCrosshatch => ST_PatternType.darkGrid,
            FillPatternStyle.ThickDiagonalCrosshatch => ST_PatternType.darkTrellis,
            FillPatternStyle.ThinHorizontalStripe => ST_PatternType.lightHorizontal,
            FillPatternStyle.ThinVerticalStripe => ST_PatternType.lightVertical,
            FillPatternStyle.ThinReverseDiagonalStripe => ST_PatternType.lightDown,
            FillPatternStyle.ThinDiagonalStripe => ST_PatternType.lightUp,
            FillPatternStyle.ThinHorizontalCrosshatch => ST_PatternType.lightGrid,
            FillPatternStyle.ThinDiagonalCrosshatch => ST_PatternType.lightTrellis,
            FillPatternStyle.Gray12percent => ST_PatternType.gray125,
            FillPatternStyle.Gray6percent => ST_PatternType.gray0625,
            _ => ST_PatternType.none,
        };

        /// <summary>
        /// DontPrint writes blank; unknown values write displayed.
        /// </summary>
        public static ST_PrintError ToST_PrintError(this PrintErrors printErrors) => printErrors switch
        {
            PrintErrors.DontPrint => ST_PrintError.blank,
            PrintErrors.PrintAsDashes => ST_PrintError.dash,
            PrintErrors.PrintAsDisplayed => ST_PrintError.displayed,
            PrintErrors.PrintAsNA => ST_PrintError.NA,
            _ => ST_PrintError.displayed,
        };

        /// <summary>
        /// Only A1 writes A1. Every other value, including any not listed, writes R1C1, whereas the
        /// reading side falls back to A1.
        /// </summary>
        public static ST_RefMode ToST_RefMode(this CellReferenceMode cellReferenceMode) => cellReferenceMode switch
        {
            CellReferenceMode.A1 => ST_RefMode.A1,
            _ => ST_RefMode.R1C1,
        };

        /// <summary>
        /// Writes dk1, dk2, lt1 and lt2 for the dark and light types, never tx1, tx2, bg1 or bg2.
        /// ToWorkbookThemeColorType folds those four onto the same types, so a tx1 read in is
        /// written back as dk1. Unknown types write accent1.
        /// </summary>
        public static ST_SchemeColorVal ToST_SchemeColorVal(this WorkbookThemeColorType workbookThemeColorType) => workbookThemeColorType switch
        {
            WorkbookThemeColorType.Accent1 => ST_SchemeColorVal.accent1,
            WorkbookThemeColorType.Accent2 => ST_SchemeColorVal.accent2,
            WorkbookThemeColorType.Accent3 => ST_SchemeColorVal.accent3,
            WorkbookThemeColorType.Accent4 => ST_SchemeColorVal.accent4,
            WorkbookThemeColorType.Accent5 => ST_SchemeColorVal.accent5,
            WorkbookThemeColorType.Accent6 => ST_SchemeColorVal.accent6,
            WorkbookThemeColorType.Dark1 => ST_SchemeColorVal.dk1,
            WorkbookThemeColorType.Dark2 => ST_SchemeColorVal.dk2,
            WorkbookThemeColorType.FollowedHyperlink => ST_SchemeColorVal.folHlink,
            WorkbookThemeColorType.Hyperlink => ST_SchemeColorVal.hlink,
            WorkbookThemeColorType.Light1 => ST_SchemeColorVal.lt1,
            WorkbookThemeColorType.Light2 => ST_SchemeColorVal.lt2,
            _ => ST_SchemeColorVal.accent1,
        };

        /// <summary>
        /// StrongHidden writes veryHidden; unknown values write visible.
        /// </summary>
        public static ST_SheetState ToST_SheetState(this WorksheetVisibility worksheetVisibility) => worksheetVisibility switch
        {
            WorksheetVisibility.Hidden => ST_SheetState.hidden,
            WorksheetVisibility.StrongHidden => ST_SheetState.veryHidden,
            WorksheetVisibility.Visible => ST_SheetState.visible,
            _ => ST_SheetState.visible,
        };

        /// <summary>
        /// Unknown views write normal.
        /// </summary>
        public static ST_SheetViewType ToST_SheetViewType(this WorksheetView worksheetView) => worksheetView switch
        {
            WorksheetView.Normal => ST_SheetViewType.normal,
            WorksheetView.PageBreakPreview => ST_SheetViewType.pageBreakPreview,
            WorksheetView.PageLayout => ST_SheetViewType.pageLayout,
            _ => ST_SheetViewType.normal,
        };

        /// <summary>
        /// Default writes none, and so do unknown methods.
        /// </summary>
        public static ST_SortMethod ToST_SortMethod(this SortMethod sortMethod) => sortMethod switch
        {
            SortMethod.Default => ST_SortMethod.none,
            SortMethod.PinYin => ST_SortMethod.pinYin,
            SortMethod.Stroke => ST_SortMethod.stroke,
            _ => ST_SortMethod.none,
        };

        /// <summary>
        /// Returns the schema name of a system color, or null when Utilities.ColorIsSystem rejects
        /// the value or no entry matches. The checks compare against SystemColorsInternal values in
        /// a fixed order and return on the first match, so if two entries compare equal the earlier
        /// one wins. Reordering them changes which name is written. The entries are the same 27
        /// that ToColor maps the other way.
        /// </summary>
        public static ST_SystemColorVal? ToST_SystemColorVal(this System.Windows.Media.Color value)
        {
            if (!Utilities.ColorIsSystem(value))
            {
                return null;
            }

            if (value.Equals(SystemColorsInternal.ActiveBorderColor))
            {
                return ST_SystemColorVal.activeBorder;
            }

            if (value.Equals(SystemColorsInternal.ActiveCaptionColor))
            {
                return ST_SystemColorVal.activeCaption;
            }

            if (value.Equals(SystemColorsInternal.AppWorkspaceColor))
            {
                return ST_SystemColorVal.appWorkspace;
            }

            // DesktopColor is written as background.
            if (value.Equals(SystemColorsInternal.DesktopColor))
            {
                return ST_SystemColorVal.background;
            }

            if (value.Equals(SystemColorsInternal.ButtonFaceColor))
            {
                return ST_SystemColorVal.btnFace;
            }

            if (value.Equals(SystemColorsInternal.ButtonHighlightColor))
            {
                return ST_SystemColorVal.btnHighlight;
            }

            // ControlTextColor is written as btnText, and ControlDarkColor below as btnShadow.
            if (value.Equals(SystemColorsInternal.ControlTextColor))
            {
                return ST_SystemColorVal.btnText;
            }

            if (value.Equals(SystemColorsInternal.ActiveCaptionTextColor))
            {
                return ST_SystemColorVal.captionText;
            }

            if (value.Equals(SystemColorsInternal.ControlDarkColor))
            {
                return ST_SystemColorVal.btnShadow;
            }

            if (value.Equals(SystemColorsInternal.GradientActiveCaptionColor))
            {
                return ST_SystemColorVal.gradientActiveCaption;
            }

            if (value.Equals(SystemColorsInternal.GradientInactiveCaptionColor))
            {
                return ST_SystemColorVal.gradientInactiveCaption;
            }

            if (value.Equals(SystemColorsInternal.GrayTextColor))
            {
                return ST_SystemColorVal.grayText;
            }

            if (value.Equals(SystemColorsInternal.HighlightColor))
            {
                return ST_SystemColorVal.highlight;
            }

            if (value.Equals(SystemColorsInternal.HighlightTextColor))
            {
                return ST_SystemColorVal.highlightText;
            }

            // HotTrackColor is written as hotLight.
            if (value.Equals(SystemColorsInternal.HotTrackColor))
            {
                return ST_SystemColorVal.hotLight;
            }

            if (value.Equals(SystemColorsInternal.InactiveBorderColor))
            {
                return ST_SystemColorVal.inactiveBorder;
            }

            if (value.Equals(SystemColorsInternal.InactiveCaptionTextColor))
            {
                return ST_SystemColorVal.inactiveCaptionText;
            }

            if (value.Equals(SystemColorsInternal.InfoColor))
            {
                return ST_SystemColorVal.infoBk;
            }

            // ControlLightColor is written as _3dLight.
            if (value.Equals(SystemColorsInternal.ControlLightColor))
            {
                return ST_SystemColorVal._3dLight;
            }

            if (value.Equals(SystemColorsInternal.MenuColor))
            {
                return ST_SystemColorVal.menu;
            }

            if (value.Equals(SystemColorsInternal.MenuBarColor))
            {
                return ST_SystemColorVal.menuBar;
            }

            if (value.Equals(SystemColorsInternal.MenuHighlightColor))
            {
                return ST_SystemColorVal.menuHighlight;
            }

            if (value.Equals(SystemColorsInternal.MenuTextColor))
            {
                return ST_SystemColorVal.menuText;
            }

            if (value.Equals(SystemColorsInternal.ScrollBarColor))
            {
                return ST_SystemColorVal.scrollBar;
            }

            // When read back through VisitColorChoice with no transforms, window becomes
            // WorkbookColorInfo.Automatic rather than an explicit window color.
            if (value.Equals(SystemColorsInternal.WindowColor))
            {
                return ST_SystemColorVal.window;
            }

            if (value.Equals(SystemColorsInternal.WindowFrameColor))
            {
                return ST_SystemColorVal.windowFrame;
            }

            if (value.Equals(SystemColorsInternal.WindowTextColor))
            {
                return ST_SystemColorVal.windowText;
            }
            // Reached when ColorIsSystem accepts the color but none of the listed values equals
            // it.
            return null;
        }

        /// <summary>
        /// Casts by numeric value, so both enums must list matching areas at the same underlying
        /// values. Adding or reordering a member in either one shifts the mapping without any
        /// compile error.
        /// </summary>
        public static ST_TableStyleType ToST_TableStyleType(this WorksheetTableStyleArea tableStyleArea) => (ST_TableStyleType)tableStyleArea;

        /// <summary>
        /// Exact inverse of ToHorizontalTextAlignment for the seven listed values; unknown values
        /// write l.
        /// </summary>
        public static ST_TextAlignType ToST_TextAlignType(this HorizontalTextAlignment horizontalTextAlignment) => horizontalTextAlignment switch
        {
            HorizontalTextAlignment.Center => ST_TextAlignType.ctr,
            HorizontalTextAlignment.Justified => ST_TextAlignType.just,
            HorizontalTextAlignment.JustifiedLow => ST_TextAlignType.justLow,
            HorizontalTextAlignment.Left => ST_TextAlignType.l,
            HorizontalTextAlignment.Right => ST_TextAlignType.r,
            HorizontalTextAlignment.Distributed => ST_TextAlignType.dist,
            HorizontalTextAlignment.ThaiDistributed => ST_TextAlignType.thaiDist,
            _ => ST_TextAlignType.l,
        };

        /// <summary>
        /// just and dist read in as Bottom (see ToVerticalTextAlignment), so they are written back
        /// as b, as are unknown values.
        /// </summary>
        public static ST_TextAnchoringType ToST_TextAnchoringType(this VerticalTextAlignment verticalTextAlignment) => verticalTextAlignment switch
        {
            VerticalTextAlignment.Bottom => ST_TextAnchoringType.b,
            VerticalTextAlignment.Center => ST_TextAnchoringType.ctr,
            VerticalTextAlignment.Top => ST_TextAnchoringType.t,
            _ => ST_TextAnchoringType.b,
        };

        /// <summary>
        /// Text runs have no accounting underline, so SingleAccounting writes sng and
        /// DoubleAccounting writes dbl, and the accounting distinction is lost.
        /// </summary>
        public static ST_TextUnderlineType ToST_TextUnderlineType(this FontUnderlineStyle fontUnderlineStyle) => fontUnderlineStyle switch
        {
            FontUnderlineStyle.Default or FontUnderlineStyle.None => ST_TextUnderlineType.none,
            FontUnderlineStyle.Single or FontUnderlineStyle.SingleAccounting => ST_TextUnderlineType.sng,
            FontUnderlineStyle.Double or FontUnderlineStyle.DoubleAccounting => ST_TextUnderlineType.dbl,
            _ => ST_TextUnderlineType.none,
        };

        /// <summary>
        /// Cell fonts keep all four underline kinds; Default and None both write none.
        /// </summary>
        public static ST_UnderlineValues ToST_UnderlineValues(this FontUnderlineStyle fontUnderlineStyle) => fontUnderlineStyle switch
        {
            FontUnderlineStyle.Default or FontUnderlineStyle.None => ST_UnderlineValues.none,
            FontUnderlineStyle.Single => ST_UnderlineValues.single,
            FontUnderlineStyle.Double => ST_UnderlineValues.@double,
            FontUnderlineStyle.SingleAccounting => ST_UnderlineValues.singleAccounting,
            FontUnderlineStyle.DoubleAccounting => ST_UnderlineValues.doubleAccounting,
            _ => ST_UnderlineValues.none,
        };

        /// <summary>
        /// Default writes null; an unknown value writes bottom.
        /// </summary>
        public static ST_VerticalAlignment? ToST_VerticalAlignment(this VerticalCellAlignment verticalCellAlignment) => verticalCellAlignment switch
        {
            VerticalCellAlignment.Default => (ST_VerticalAlignment?)null,
            VerticalCellAlignment.Top => ST_VerticalAlignment.top,
            VerticalCellAlignment.Center => ST_VerticalAlignment.center,
            VerticalCellAlignment.Bottom => ST_VerticalAlignment.bottom,
            VerticalCellAlignment.Justify => ST_VerticalAlignment.justify,
            VerticalCellAlignment.Distributed => ST_VerticalAlignment.distributed,
            _ => ST_VerticalAlignment.bottom,
        };

        /// <summary>
        /// Default and None both write baseline.
        /// </summary>
        public static ST_VerticalAlignRun ToST_VerticalAlignRun(this FontSuperscriptSubscriptStyle fontSuperscriptSubscriptStyle) => fontSuperscriptSubscriptStyle switch
        {
            FontSuperscriptSubscriptStyle.Default or FontSuperscriptSubscriptStyle.None => ST_VerticalAlignRun.baseline,
            FontSuperscriptSubscriptStyle.Superscript => ST_VerticalAlignRun.superscript,
            FontSuperscriptSubscriptStyle.Subscript => ST_VerticalAlignRun.subscript,
            _ => ST_VerticalAlignRun.baseline,
        };

        /// <summary>
        /// Reading side of ToST_SystemColorVal: each of the 27 names maps to its
        /// SystemColorsInternal value, and any other name gives ColorsInternal.Empty.
        /// VisitColorChoice calls this for system colors after it has already turned the
        /// window-without-transforms case into Automatic.
        /// </summary>
        public static Color ToColor(this ST_SystemColorVal value) => value switch
        {
            ST_SystemColorVal.activeBorder => SystemColorsInternal.ActiveBorderColor,
            ST_SystemColorVal.activeCaption => SystemColorsInternal.ActiveCaptionColor,
            ST_SystemColorVal.appWorkspace => SystemColorsInternal.AppWorkspaceColor,
            ST_SystemColorVal.background => SystemColorsInternal.DesktopColor,
            ST_SystemColorVal.btnFace => SystemColorsInternal.ButtonFaceColor,
            ST_SystemColorVal.btnHighlight => SystemColorsInternal.ButtonHighlightColor,
            ST_SystemColorVal.btnText => SystemColorsInternal.ControlTextColor,
            ST_SystemColorVal.captionText => SystemColorsInternal.ActiveCaptionTextColor,
            ST_SystemColorVal.btnShadow => SystemColorsInternal.ControlDarkColor,
            ST_SystemColorVal.gradientActiveCaption => SystemColorsInternal.GradientActiveCaptionColor,
            ST_SystemColorVal.gradientInactiveCaption => SystemColorsInternal.GradientInactiveCaptionColor,
            ST_SystemColorVal.grayText => SystemColorsInternal.GrayTextColor,
            ST_SystemColorVal.highlight => SystemColorsInternal.HighlightColor,
            ST_SystemColorVal.highlightText => SystemColorsInternal.HighlightTextColor,
            ST_SystemColorVal.hotLight => SystemColorsInternal.HotTrackColor,
            ST_SystemColorVal.inactiveBorder => SystemColorsInternal.InactiveBorderColor,
            ST_SystemColorVal.inactiveCaptionText => SystemColorsInternal.InactiveCaptionTextColor,
            ST_SystemColorVal.infoBk => SystemColorsInternal.InfoColor,
            ST_SystemColorVal._3dLight => SystemColorsInternal.ControlLightColor,
            ST_SystemColorVal.menu => SystemColorsInternal.MenuColor,
            ST_SystemColorVal.menuBar => SystemColorsInternal.MenuBarColor,
            ST_SystemColorVal.menuHighlight => SystemColorsInternal.MenuHighlightColor,
            ST_SystemColorVal.menuText => SystemColorsInternal.MenuTextColor,
            ST_SystemColorVal.scrollBar => SystemColorsInternal.ScrollBarColor,
            ST_SystemColorVal.window => SystemColorsInternal.WindowColor,
            ST_SystemColorVal.windowFrame => SystemColorsInternal.WindowFrameColor,
            ST_SystemColorVal.windowText => SystemColorsInternal.WindowTextColor,
            _ => ColorsInternal.Empty,
        };

        /// <summary>
        /// Null reads as Default, mirroring ToST_VerticalAlignment.
        /// </summary>
        public static VerticalCellAlignment ToVerticalCellAlignment(this ST_VerticalAlignment? verticalAlignment) => verticalAlignment == null ? VerticalCellAlignment.Default : verticalAlignment.Value.ToVerticalCellAlignment();

        /// <summary>
        /// Unknown values read as Bottom.
        /// </summary>
        public static VerticalCellAlignment ToVerticalCellAlignment(this ST_VerticalAlignment verticalAlignment) => verticalAlignment switch
        {
            ST_VerticalAlignment.top => VerticalCellAlignment.Top,
            ST_VerticalAlignment.center => VerticalCellAlignment.Center,
            ST_VerticalAlignment.bottom => VerticalCellAlignment.Bottom,
            ST_VerticalAlignment.justify => VerticalCellAlignment.Justify,
            ST_VerticalAlignment.distributed => VerticalCellAlignment.Distributed,
            _ => VerticalCellAlignment.Bottom,
        };

        /// <summary>
        /// just and dist have no counterpart and read as Bottom, as do unknown values.
        /// </summary>
        public static VerticalTextAlignment ToVerticalTextAlignment(this ST_TextAnchoringType textAnchoringType) => textAnchoringType switch
        {
            ST_TextAnchoringType.b => VerticalTextAlignment.Bottom,
            ST_TextAnchoringType.ctr => VerticalTextAlignment.Center,
            ST_TextAnchoringType.just => VerticalTextAlignment.Bottom,
            ST_TextAnchoringType.dist => VerticalTextAlignment.Bottom,
            ST_TextAnchoringType.t => VerticalTextAlignment.Top,
            _ => VerticalTextAlignment.Bottom,
        };

        /// <summary>
        /// Dispatches on the choice's runtime type through Accept to WorkbookColorInfoCreator. The
        /// workbook is passed along for resolving theme colors when transforms must be applied to a
        /// concrete color.
        /// </summary>
        public static WorkbookColorInfo ToWorkbookColorInfo(this EG_ColorChoice colorChoice, Workbook workbook) => colorChoice.Accept(WorkbookColorInfoCreator.Instance, workbook);

        /// <summary>
        /// Fill entry point: returns null for picture, group and no-fill, and the color of a solid
        /// fill.
        /// </summary>
        public static WorkbookColorInfo ToWorkbookColorInfo(this IEG_FillProperties fillProperties, Workbook workbook) => fillProperties.Accept(WorkbookColorInfoCreator.Instance, workbook);

        /// <summary>
        /// bg1 and bg2 fold onto Light1 and Light2, and tx1 and tx2 onto Dark1 and Dark2; unknown
        /// values read as Accent1.
        /// </summary>
        public static WorkbookThemeColorType ToWorkbookThemeColorType(this ST_SchemeColorVal schemeColorVal) => schemeColorVal switch
        {
            ST_SchemeColorVal.accent1 => WorkbookThemeColorType.Accent1,
            ST_SchemeColorVal.accent2 => WorkbookThemeColorType.Accent2,
            ST_SchemeColorVal.accent3 => WorkbookThemeColorType.Accent3,
            ST_SchemeColorVal.accent4 => WorkbookThemeColorType.Accent4,
            ST_SchemeColorVal.accent5 => WorkbookThemeColorType.Accent5,
            ST_SchemeColorVal.accent6 => WorkbookThemeColorType.Accent6,
            ST_SchemeColorVal.dk1 => WorkbookThemeColorType.Dark1,
            ST_SchemeColorVal.dk2 => WorkbookThemeColorType.Dark2,
            ST_SchemeColorVal.folHlink => WorkbookThemeColorType.FollowedHyperlink,
            ST_SchemeColorVal.hlink => WorkbookThemeColorType.Hyperlink,
            ST_SchemeColorVal.lt1 => WorkbookThemeColorType.Light1,
            ST_SchemeColorVal.lt2 => WorkbookThemeColorType.Light2,
            ST_SchemeColorVal.bg1 => WorkbookThemeColorType.Light1,
            ST_SchemeColorVal.bg2 => WorkbookThemeColorType.Light2,
            ST_SchemeColorVal.tx1 => WorkbookThemeColorType.Dark1,
            ST_SchemeColorVal.tx2 => WorkbookThemeColorType.Dark2,
            _ => WorkbookThemeColorType.Accent1,
        };

        /// <summary>
        /// Turns an anchor marker into its cell and the offset inside that cell, as a percentage of
        /// the cell's width and height. With a column 1000 twips wide and a column offset of 250
        /// twips, X is 250 × 100 / 1000 = 25. A zero width or height gives 0 on that axis instead
        /// of dividing by zero. The percentage is not limited to 0–100 when the offset exceeds the
        /// cell.
        /// </summary>
        public static Tuple<WorksheetCellAddress, Point> ToWorksheetCellAndPosition(this CT_Marker marker, Worksheet worksheet)
        {
            // The column is narrowed to short for the address; the row is used as it is.
            WorksheetCellAddress cellAddress = new WorksheetCellAddress(marker.Row, (short)marker.Col);
            int width = worksheet.GetColumnWidthInTwips(marker.Col, true);
            int height = worksheet.GetRowHeightInTwips(marker.Row, true);

            double offsetTwipsX = marker.ColOff.GetTwips();
            double offsetTwipsY = marker.RowOff.GetTwips();
            // Each percentage passes through float before it is stored as a double in the Point.
            Point positionInCell = new Point(width == 0 ? 0 : (float)(offsetTwipsX * 100 / width), height == 0 ? 0 : (float)(offsetTwipsY * 100 / height));

            return Tuple.Create(cellAddress, positionInCell);
        }

        /// <summary>
        /// Unknown view types read as Normal.
        /// </summary>
        public static WorksheetView ToWorksheetView(this ST_SheetViewType sheetViewType) => sheetViewType switch
        {
            ST_SheetViewType.normal => WorksheetView.Normal,
            ST_SheetViewType.pageBreakPreview => WorksheetView.PageBreakPreview,
            ST_SheetViewType.pageLayout => WorksheetView.PageLayout,
            _ => WorksheetView.Normal,
        };

        /// <summary>
        /// veryHidden reads as StrongHidden; unknown states read as Visible.
        /// </summary>
        public static WorksheetVisibility ToWorksheetVisibility(this ST_SheetState visibility) => visibility switch
        {
            ST_SheetState.hidden => WorksheetVisibility.Hidden,
            ST_SheetState.veryHidden => WorksheetVisibility.StrongHidden,
            ST_SheetState.visible => WorksheetVisibility.Visible,
            _ => WorksheetVisibility.Visible,
        };

        /// <summary>
        /// Turns a preset color name into a CSS color name and parses it. Only the first matching
        /// prefix is expanded: dk to dark, lt to light, med to medium. A name such as dkBlue
        /// becomes darkBlue and medSeaGreen becomes mediumSeaGreen, while names without those
        /// prefixes pass through unchanged. If CSSUtilities.TryParseColor rejects the name, opaque
        /// black is returned.
        /// </summary>
        internal static Color From_ST_PresetColorVal(ST_PresetColorVal value)
        {
            // Relies on the enum member names themselves, so renaming a member changes the color
            // that is looked up.
            string colorName = value.ToString();
            if (colorName.StartsWith("dk"))
            {
                colorName = "dark" + colorName.Substring(2);
            }
            else if (colorName.StartsWith("lt"))
            {
                colorName = "light" + colorName.Substring(2);
            }
            else if (colorName.StartsWith("med"))
            {
                colorName = "medium" + colorName.Substring(3);
            }

            Color color = default;
            if (!CSSUtilities.TryParseColor(colorName, ref color))
            {
                // The fallback is opaque black, never an empty or transparent color.
                color = Color.FromArgb(0xFF, 0, 0, 0);
            }

            return color;
        }
        #endregion
    }
}
