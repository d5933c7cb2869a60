/*
 * Describes a radial line series by adding one string setting, UnknownValuePlotting, to the
 * anchored radial series description it extends; the setter stores the value and passes the name
 * to MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class RadialLineSeriesDescription : 
        Infragistics.Controls.Description.AnchoredRadialSeriesDescription
    {
        
        private System.String _unknownValuePlotting;
        
        /// <summary>
        /// Replaces the inherited type name with the key
        /// RadialLineSeriesDescriptionMetadata.Register uses.
        /// </summary>
        public override System.String Type
        {
            get
            {
                return @"RadialLineSeries";
            }
        }

        public RadialLineSeriesDescription() : 
                base()
        {
        }
        
        [ClientName("unknownValuePlotting")]
        public System.String UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                _unknownValuePlotting = value;
                this.MarkDirty("UnknownValuePlotting");
            }
        }
    }
}
