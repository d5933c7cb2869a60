/*
 * Describes a range column series as the horizontal range category series settings plus two
 * doubles, RadiusX and RadiusY. Each setter stores its value and passes the property name to
 * MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;

    [DontHide]
    [DontObfuscate]
    public class RangeColumnSeriesDescription : 
        Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescription
    {
        
        /// <summary>
        /// Same radius pair as in RadialPieSeriesDescription, declared again here because the two
        /// classes have different base types.
        /// </summary>
        private System.Double _radiusX;
        
        private System.Double _radiusY;
        
        /// <summary>
        /// Returns the key used by RangeColumnSeriesDescriptionMetadata.Register.
        /// </summary>
        public override System.String Type
        {
            get
            {
                return @"RangeColumnSeries";
            }
        }

        public RangeColumnSeriesDescription() : 
                base()
        {
        }
        
        [ClientName("radiusX")]
        public System.Double RadiusX
        {
            get
            {
                return _radiusX;
            }
            set
            {
                _radiusX = value;
                this.MarkDirty("RadiusX");
            }
        }
        
        [ClientName("radiusY")]
        public System.Double RadiusY
        {
            get
            {
                return _radiusY;
            }
            set
            {
                _radiusY = value;
                this.MarkDirty("RadiusY");
            }
        }
    }
}
