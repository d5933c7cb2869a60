/*
 * Describes a StackedBarSeries on top of the vertical stacked base, adding the double properties
 * RadiusX and RadiusY. Each setter stores the value and then calls MarkDirty with the property's
 * name. That name is also the key StackedBarSeriesDescriptionMetadata uses for these properties.
 */
using System;
using System.Windows;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Shared;
using Infragistics.Controls.Description;
using System.ComponentModel;
using System.Windows.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
	[DontObfuscate]
	public class StackedBarSeriesDescription : VerticalStackedSeriesBaseDescription
	{ 
		public override string Type
		{ 
			get
			{
				return "StackedBarSeries";
			}
		}
        
        /// <summary>
        /// Reads 0 until set. The setter accepts any double without a range check, and it marks
        /// RadiusX dirty even when the value is unchanged.
        /// </summary>
        double _radiusX;
        [ClientName("radiusX")]
        public double RadiusX
        {
            get
            { 
                return this._radiusX;
            }
            set
            {
                this._radiusX = value;
                this.MarkDirty("RadiusX");
            }
        }
        
        /// <summary>
        /// Same store-then-mark pattern as RadiusX, kept in its own field and independent of it.
        /// </summary>
        double _radiusY;
        [ClientName("radiusY")]
        public double RadiusY
        {
            get
            { 
                return this._radiusY;
            }
            set
            {
                this._radiusY = value;
                this.MarkDirty("RadiusY");
            }
        }

    }

}
