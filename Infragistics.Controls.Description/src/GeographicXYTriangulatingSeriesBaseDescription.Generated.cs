using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class GeographicXYTriangulatingSeriesBaseDescription : GeographicMapSeriesHostDescription
	{
		/// <summary>
		/// This name must match the key passed to Register in the metadata class, or lookups by
		/// type will miss.
		/// </summary>
		public override string Type
		{
			get { return "GeographicXYTriangulatingSeriesBase"; }
		}

	}
}
