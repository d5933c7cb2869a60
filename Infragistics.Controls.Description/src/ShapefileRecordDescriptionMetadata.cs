/*
 * Registers ShapefileRecordDescription under "ShapefileRecord" with a factory and a two-entry map.
 * FieldValuesRef is typed as a data reference and Bounds as Rect. The map is built once into a
 * static field.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a ShapefileRecordDescription.
	/// </summary>
	public class ShapefileRecordDescriptionMetadata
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
            // The prefix names FieldValues, the property name without Ref, following the same
            // pattern RippleDescriptionMetadata uses for EventSourceRef.
            metadata["FieldValuesRef"] = "(w:FieldValues,wf:FieldValues)DataRef"; 
            metadata["Bounds"] = "Rect"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the ShapefileRecordDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			// The factory creates a new ShapefileRecordDescription each time it is invoked.
			context.RegisterDescriptionConstructor( "ShapefileRecord", () => { return new ShapefileRecordDescription(); } );
			context.Register( "ShapefileRecord", _metadata );
		}
		#endregion // Register
	}
}
