/*
 * Adds an integer ValueCount to the contour value resolver description and names the type
 * LinearContourValueResolver for registration.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class LinearContourValueResolverDescription : ContourValueResolverDescription
	{
		private int _valueCount;
		public override string Type
		{
			get
			{
				return "LinearContourValueResolver";
			}
		}

		public LinearContourValueResolverDescription()
			: base()
		{
		}
		
		[ClientName("valueCount")]
		public int ValueCount
		{
			get
			{
				return _valueCount;
			}
			// There is no range check: zero or negative counts are stored and marked as given.
			set
			{
				_valueCount = value;
				MarkDirty("ValueCount");
			}
		}
	}
}
