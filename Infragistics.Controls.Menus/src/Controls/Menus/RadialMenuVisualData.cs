using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuVisualData: IVisualData
    {
        /// <summary>
        /// Gets or sets the viewport for the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public Rect Viewport { get; set; }
        /// <summary>
        /// Gets or sets the menu area of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public PrimitiveVisualData MenuArea { get; set; }
        /// <summary>
        /// Gets or sets the outer ring of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public PrimitiveVisualData OuterRing { get; set; }
        /// <summary>
        /// Gets or sets the inner ring of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public PrimitiveVisualData InnerRing { get; set; }
        /// <summary>
        /// Gets or sets the inner ring focus of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public PrimitiveVisualData InnerRingFocus { get; set; }
        /// <summary>
        /// Gets or sets the items of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public RadialMenuItemVisualDataList Items { get; set; }
        /// <summary>
        /// Gets or sets the color well previews of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public ColorWellPreviewDataList ColorWellPreviews { get; set; }
        /// <summary>
        /// Gets or sets the opacity of the items within the <see cref="XamRadialMenu"/>.
        /// </summary>
        public double ItemOpacity { get; set; }
        /// <summary>
        /// Gets or sets the opacity of the whole menu areas of the <see cref="XamRadialMenu"/>.
        /// </summary>
        public double OuterPathOpacity { get; set; }
        /// <summary>
        /// Gets or sets the key tips of the <see cref="XamRadialMenu"/> instance.
        /// </summary>
        public KeyTipVisualDataList KeyTips { get; set; }
        public RadialMenuItemToolTipVisualData ItemToolTip { get; set; }

        /// <summary>
        /// Produces object-literal-like text for tests. Viewport and opacities are always written
        /// first, so hasAdded starts true and every later entry is preceded by a comma separator.
        /// Numbers use the current culture's formatting.
        /// </summary>
        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            var hasAdded = false;

            sb.AppendLine(
                "viewPort: { left: " + this.Viewport.Left + ", top: " + this.Viewport.Top + ", width: " + this.Viewport.Width + ", height: " +
                this.Viewport.Height + "}");
            sb.AppendLine(", itemOpacity: " + this.ItemOpacity);
            sb.AppendLine(", outerPathOpacity: " + this.OuterPathOpacity);
            hasAdded = true;

            // Each helper call returns whether it wrote anything. OR-ing that with the previous
            // value keeps hasAdded true once set, so no later entry is written without its
            // separator.
            hasAdded = AppearanceHelper.SerializeItem(sb, "menuArea", this.MenuArea, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "outerRing", this.OuterRing, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "innerRing", this.InnerRing, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "innerRingFocus", this.InnerRingFocus, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItems(sb, "items", this.Items, !hasAdded)||hasAdded;
            hasAdded = AppearanceHelper.SerializeItems(sb, "colorWellPreviews", this.ColorWellPreviews, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItems(sb, "keyTips", this.KeyTips, !hasAdded) || hasAdded;
            sb.AppendLine("}");

            return sb.ToString();
        }
    }

	[DontObfuscate()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class RadialMenuItemVisualDataList : List<RadialMenuItemVisualData> { }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuItemVisualData : IVisualData
    {
        public PrimitiveVisualData OuterRingPath { get; set; }
        public PrimitiveVisualData OuterRingArrowPath { get; set; }
        public PrimitiveVisualData ToolAreaPath { get; set; }
        public PrimitiveVisualData CheckmarkPath { get; set; }
        public PrimitiveVisualData HighlightPath { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The outer braces are written here while SerializeImpl writes only the fields, so
        /// subclasses can append fields inside the same object.
        /// </summary>
        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            this.SerializeImpl(sb, false);
            sb.AppendLine("}");

            return sb.ToString();
        }

        /// <summary>
        /// hasAdded tells whether a field has already been written to sb, in which case a separator
        /// is needed first. Name and type are always written, so the path entries always follow
        /// with a separator. Returns true so overrides can keep chaining.
        /// </summary>
        protected virtual bool SerializeImpl(StringBuilder sb, bool hasAdded)
        {
            if (hasAdded)
                sb.AppendLine(", ");

            // Names and types are placed between single quotes without escaping, so a quote inside
            // a value ends the string early.
            sb.AppendLine("name: '" + this.Name + "'");
            sb.AppendLine(", type: '" + this.Type + "'");
            hasAdded = true;

            hasAdded = AppearanceHelper.SerializeItem(sb, "outerRingPath", this.OuterRingPath, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "outerRingArrowPath", this.OuterRingArrowPath, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "toolAreaPath", this.ToolAreaPath, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "checkmarkPath", this.CheckmarkPath, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "highlightPath", this.HighlightPath, !hasAdded) || hasAdded;

            return hasAdded;
        }
    }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuItemToolTipVisualData : IVisualData
    {
        public string ItemType { get; set; }
        public string ItemName { get; set; }
        public string ToolTipText { get; set; }

        public double RelativeTop { get; set; }
        public double RelativeLeft { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public string Serialize()
        {
            var sb = new StringBuilder();

            sb.AppendLine("{");
            sb.AppendLine("itemName: '" + this.ItemName + "'");
            sb.AppendLine(", itemType: '" + this.ItemType + "'");
            sb.AppendLine(", toolTipText: '" + this.ToolTipText + "'");
            sb.AppendLine(", relativeTop: " + this.RelativeTop);
            sb.AppendLine(", relativeLeft: " + this.RelativeLeft);
            sb.AppendLine(", width: " + this.Width);
            sb.AppendLine(", height: " + this.Height);
            sb.AppendLine("}");

            return sb.ToString();
        }
    }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuNumericGaugeVisualData : RadialMenuItemVisualData
    {
        public RadialMenuNumericGaugeTickmarkDataList Tickmarks { get; set; }
        public RadialMenuNumericGaugeNeedleData ValueNeedle { get; set; }
        public RadialMenuNumericGaugeNeedleData EditValueNeedle { get; set; }
        public PrimitiveVisualData ValueTickLine { get; set; }

        public PrimitiveVisualDataList TrackArcs { get; set; }

        /// <summary>
        /// Writes the base item fields first, then the gauge-specific ones, all inside the single
        /// object opened by the base Serialize.
        /// </summary>
        protected override bool SerializeImpl(StringBuilder sb, bool hasAdded)
        {
            hasAdded = base.SerializeImpl(sb, hasAdded) || hasAdded;

            hasAdded = AppearanceHelper.SerializeItem(sb, "valueNeedle", this.ValueNeedle, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "valueTickLine", this.ValueTickLine, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItem(sb, "editValueNeedle", this.EditValueNeedle, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItems(sb, "tickmarks", this.Tickmarks, !hasAdded) || hasAdded;
            hasAdded = AppearanceHelper.SerializeItems(sb, "trackArcs", this.TrackArcs, !hasAdded) || hasAdded;

            return hasAdded;
        }
    }

    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuNumericGaugeTickmarkDataList : List<RadialMenuNumericGaugeTickmarkData> { }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuNumericGaugeTickmarkData: IVisualData
    {
        public PathVisualData TickPath { get; set; }
        public LabelAppearanceData Label { get; set; }
        public double LabelLeft { get; set; }
        public double LabelTop { get; set; }
        public double LabelWidth { get; set; }
        public double LabelHeight { get; set; }

        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("labelLeft: " + this.LabelLeft);
            sb.AppendLine(", labelTop: " + this.LabelTop);
            sb.AppendLine(", labelWidth: " + this.LabelWidth);
            sb.AppendLine(", labelHeight: " + this.LabelHeight);

            // Passed false because the label values are always written before these entries, so a
            // separator is always needed.
            AppearanceHelper.SerializeItem(sb, "tickPath", this.TickPath, false);
            AppearanceHelper.SerializeItem(sb, "label", this.Label, false);

            sb.AppendLine("}");

            return sb.ToString();
        }
    }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RadialMenuNumericGaugeNeedleData : IVisualData
    {
        public PathVisualData NeedlePath { get; set; }

        public LabelAppearanceData Label { get; set; }

        /// <summary>
        /// Writes only the parts that are present. With both missing the result is "{}", which
        /// keeps the output valid without a null literal.
        /// </summary>
        public string Serialize()
        {
            if (this.Label == null)
            {
                if (this.NeedlePath == null)
                    return "{}";

                // The cast selects the PrimitiveVisualData serialization for the path.
                return "{ needlePath: " + ((PrimitiveVisualData)this.NeedlePath).Serialize() + "}";
            }

            if (this.NeedlePath == null)
            {
                return "{ label: " + this.Label.Serialize() + "}";                
            }

            return "{ needlePath: " + ((PrimitiveVisualData)this.NeedlePath).Serialize() + ", label: " + this.Label.Serialize() + "}";
        }
    }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ColorWellPreviewDataList : List<ColorWellPreviewData> { }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ColorWellPreviewData : IVisualData
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public ColorData ColorValue { get; set; }
        public PathVisualData PreviewPath { get; set; }

        public string Serialize()
        {
            var sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("name: '" + this.Name + "'");
            sb.AppendLine(", type: '" + this.Type + "'");
            // A missing colour is written as the literal null so the key is always present.
            sb.AppendLine(", colorValue: " + (this.ColorValue != null ? this.ColorValue.Serialize() : "null"));
            AppearanceHelper.SerializeItem(sb, "previewPath", this.PreviewPath, false);
            sb.AppendLine("}");

            return sb.ToString();
        }
    }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class KeyTipVisualDataList : List<KeyTipVisualData> { }

    /// <summary>
    /// Used by the test framework to validate appearance information
    /// </summary>
    [DontObfuscate]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class KeyTipVisualData : IVisualData
    {
        public string KeyTip { get; set; }

        public double RelativeTop { get; set; }
        public double RelativeLeft { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public string Serialize()
        {
            var sb = new StringBuilder();

            sb.AppendLine("{");
            sb.AppendLine("keyTip: '" + this.KeyTip + "'");
            sb.AppendLine(", relativeTop: " + this.RelativeTop);
            sb.AppendLine(", relativeLeft: " + this.RelativeLeft);
            sb.AppendLine(", width: " + this.Width);
            sb.AppendLine(", height: " + this.Height);
            sb.AppendLine("}");

            return sb.ToString();
        }
    }
}
