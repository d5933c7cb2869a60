/*
 * Abstract base for straight numeric axis descriptions that adds a string ScaleMode to the numeric
 * axis base properties; its setter stores the value and calls MarkDirty("ScaleMode").
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class StraightNumericAxisBaseDescription : NumericAxisBaseDescription
	{
		#region Type

		public override string Type { get { return "StraightNumericAxisBase"; } }

		#endregion // "Type"

		#region "ScaleMode"

		string _scaleMode;

		[System.Runtime.CompilerServices.ClientName( "scaleMode" )]
		public string ScaleMode
		{
			get
			{
				return _scaleMode;
			}
			set
			{
				_scaleMode = value;
				this.MarkDirty( "ScaleMode" );
			}
		}

		#endregion // "ScaleMode"
	}
}
