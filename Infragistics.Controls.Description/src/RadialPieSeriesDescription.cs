/*
 * Describes a radial pie series as an anchored radial series plus two doubles, RadiusX and
 * RadiusY. Each setter stores its value and passes its property name to MarkDirty, and those names
 * match the metadata keys.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;

    [DontHide]
    [DontObfuscate]
    public class RadialPieSeriesDescription : 
        Infragistics.Controls.Description.AnchoredRadialSeriesDescription
    {
        
        /// <summary>
        /// Both radii default to 0 and accept any double without a check.
        /// </summary>
        private System.Double _radiusX;
        
        private System.Double _radiusY;
        
        /// <summary>
        /// Returns the key used by RadialPieSeriesDescriptionMetadata.Register.
        /// </summary>
        public override System.String Type
        {
            get
            {
                return @"RadialPieSeries";
            }
        }

        public RadialPieSeriesDescription() : 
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
