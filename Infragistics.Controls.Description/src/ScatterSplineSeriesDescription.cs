/*
 * Describes a scatter spline series by adding a Stiffness number to the scatter base description;
 * its Type string matches the name the metadata class registers.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class ScatterSplineSeriesDescription : ScatterBaseDescription
    {
        private double _stiffness;

        public override string Type
        {
            get
            {
                return "ScatterSplineSeries";
            }
        }

        [ClientName("stiffness")]
        public double Stiffness
        {
            get
            {
                return _stiffness;
            }
            set
            {
                // The name passed to MarkDirty equals the "Stiffness" metadata key.
                _stiffness = value;
                MarkDirty("Stiffness");
            }
        }
    }
}
