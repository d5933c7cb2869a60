/*
 * Describes a Stacked100SplineSeries with no added properties. Its Type string must match the name
 * Stacked100SplineSeriesDescriptionMetadata uses when registering the constructor and table.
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
	public class Stacked100SplineSeriesDescription : StackedSplineSeriesDescription
	{ 
		public override string Type
		{ 
			get
			{
				return "Stacked100SplineSeries";
			}
		}
    }

}
