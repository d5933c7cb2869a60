/*
 * Holds the serializable state of a custom-palette color scale. Each setter stores its value and
 * calls MarkDirty with the property's own name, the same string used as the key in
 * CustomPaletteColorScaleDescriptionMetadata. Fields keep their defaults (0, 0, null, null) until
 * a setter runs. A property that is never assigned is never marked dirty.
 */
using System;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a wrapper around the CustomPaletteColorScale type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class CustomPaletteColorScaleDescription : ColorScaleDescription
    {
        private double _minimumValue;
        private double _maximumValue;
        private String[] _palette;
        private String _interpolationMode;

        /// <summary>
        /// Returns the same name that CustomPaletteColorScaleDescriptionMetadata passes to
        /// RegisterDescriptionConstructor and Register.
        /// </summary>
        public override String Type
        {
            get
            {
                return "CustomPaletteColorScale";
            }
        }

        [System.Runtime.CompilerServices.ClientName("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return this._minimumValue;
            }

            // The new value is not compared with the old one, so assigning the current value again
            // still marks the property dirty.
            set
            {
                this._minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }

        [System.Runtime.CompilerServices.ClientName("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return this._maximumValue;
            }

            set
            {
                this._maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }

        [System.Runtime.CompilerServices.ClientName("palette")]
        public String[] Palette
        {
            get
            {
                return this._palette;
            }

            // Only the array reference is stored. Changing its elements afterwards does not call
            // MarkDirty, so assign a new array when the palette changes.
            set
            {
                this._palette = value;
                MarkDirty("Palette");
            }
        }

        [System.Runtime.CompilerServices.ClientName("interpolationMode")]
        public String InterpolationMode
        {
            get
            {
                return this._interpolationMode;
            }

            set
            {
                this._interpolationMode = value;
                MarkDirty("InterpolationMode");
            }
        }

    }

}
