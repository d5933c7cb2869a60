/*
 * Describes a Stacked100SplineAreaSeries and adds no properties. It only overrides Type, whose
 * string must equal the key its metadata class registers under.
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
	public class Stacked100SplineAreaSeriesDescription : StackedSplineAreaSeriesDescription
	{ 
		public override string Type
		{ 
			get
			{
				return "Stacked100SplineAreaSeries";
			}
		}
    }

}
