/*
 * Maps each RippleDescription property name to a type string and registers the map and a factory
 * under "Ripple". Colors are typed as Brush, RippleDuration as a double number, the flags as
 * Boolean, and EventSourceRef as a data reference. Unlike the popup and shape data source
 * metadata, it registers no event-argument types during its first build.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a RippleDescription.
	/// </summary>
	public class RippleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata
		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
			}
		}
		#endregion // EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
            // The parenthesized prefix names EventSource, which is the property name without its
            // Ref suffix.
            metadata["EventSourceRef"] = "(w:EventSource,wf:EventSource)DataRef"; 
            metadata["RippleColor"] = "Brush"; 
            metadata["HoverColor"] = "Brush"; 
            metadata["ActualHoverColor"] = "Brush"; 
            metadata["ActualRippleColor"] = "Brush"; 
            // Typed as double to match the Double field in RippleDescription, whereas int
            // properties elsewhere use Number:int.
            metadata["RippleDuration"] = "Number:double"; 
            metadata["IsDisabled"] = "Boolean"; 
            metadata["IsCentered"] = "Boolean"; 
            metadata["IsHoverEnabled"] = "Boolean"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the RippleDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			// The factory creates a new RippleDescription on each call.
			context.RegisterDescriptionConstructor( "Ripple", () => { return new RippleDescription(); } );
			context.Register( "Ripple", _metadata );
		}
		#endregion // Register
	}
}
