/*
 * Describes a StackedColumnSeries on the horizontal stacked base, adding RadiusX and RadiusY as
 * doubles. Each setter stores its value, then calls MarkDirty with the property name. The metadata
 * class uses the same names as its keys.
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
	public class StackedColumnSeriesDescription : HorizontalStackedSeriesBaseDescription
	{ 
		public override string Type
		{ 
			get
			{
				return "StackedColumnSeries";
			}
		}
        
        /// <summary>
        /// Default 0. Any double is stored as given, and MarkDirty runs on every assignment,
        /// including one that repeats the current value.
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
        /// Independent of RadiusX; setting one never touches the other's field or dirty mark.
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
