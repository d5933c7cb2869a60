using System;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a NumericRadiusAxis.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class NumericRadiusAxisDescription : NumericAxisBaseDescription
    {
        private double _radiusExtentScale;

        private double _innerRadiusExtentScale;

        public override string Type { get { return "NumericRadiusAxis"; } }
        [ClientName("radiusExtentScale")]
        public double RadiusExtentScale { 
            get { return _radiusExtentScale; } 
            set 
            { 
                _radiusExtentScale = value; 
                MarkDirty("RadiusExtentScale"); 
            } 
        }
        [ClientName("innerRadiusExtentScale")]
        public double InnerRadiusExtentScale { 
            get { return _innerRadiusExtentScale; } 
            set 
            { 
                _innerRadiusExtentScale = value; 
                MarkDirty("InnerRadiusExtentScale"); 
            } 
        }
    }
}
