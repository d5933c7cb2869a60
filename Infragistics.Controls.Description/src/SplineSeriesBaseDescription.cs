/*
 * Abstract base for spline series descriptions that adds one string property, SplineType, to the
 * horizontal anchored category series properties; its setter stores the value and calls
 * MarkDirty("SplineType").
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class SplineSeriesBaseDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Type

		public override string Type { get { return "SplineSeriesBase"; } }

		#endregion // "Type"

		#region "SplineType"

		string _splineType;

		[System.Runtime.CompilerServices.ClientName( "splineType" )]
		public string SplineType
		{
			get
			{
				return _splineType;
			}
			set
			{
				_splineType = value;
				this.MarkDirty( "SplineType" );
			}
		}

		#endregion // "SplineType"
	}
}
