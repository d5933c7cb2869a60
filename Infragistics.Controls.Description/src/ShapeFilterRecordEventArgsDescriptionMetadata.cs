/*
 * Registers ShapeFilterRecordEventArgsDescription under "ShapeFilterRecordEventArgs" with a
 * factory and a map typing Record as an exported ShapefileRecord and ShouldInclude as Boolean. The
 * first build also registers the ShapefileRecord metadata that the Record entry names.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a ShapeFilterRecordEventArgsDescription.
	/// </summary>
	public class ShapeFilterRecordEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata
		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
                // Happens only on the first build, with whichever context was passed first.
                Infragistics.Controls.Description.ShapefileRecordDescriptionMetadata.Register( context );
			}
		}
		#endregion // EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
            // The name after the colon matches the "ShapefileRecord" name that
            // ShapefileRecordDescriptionMetadata registers.
            metadata["Record"] = "ExportedType:ShapefileRecord"; 
            metadata["ShouldInclude"] = "Boolean"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the ShapeFilterRecordEventArgsDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "ShapeFilterRecordEventArgs", () => { return new ShapeFilterRecordEventArgsDescription(); } );
			context.Register( "ShapeFilterRecordEventArgs", _metadata );
		}
		#endregion // Register
	}
}
