/*
 * Registers SelectAllCheckboxChangedEventArgsDescription under "SelectAllCheckboxChangedEventArgs"
 * with a factory and a one-entry map typing IsChecked as Boolean. The map is built once into a
 * static field and reused by later Register calls.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a SelectAllCheckboxChangedEventArgsDescription.
	/// </summary>
	public class SelectAllCheckboxChangedEventArgsDescriptionMetadata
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
            // The key must equal the name the IsChecked setter passes to MarkDirty.
            metadata["IsChecked"] = "Boolean"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the SelectAllCheckboxChangedEventArgsDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            // Runs first so that _metadata is non-null when it is passed to the context below.
            EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "SelectAllCheckboxChangedEventArgs", () => { return new SelectAllCheckboxChangedEventArgsDescription(); } );
			context.Register( "SelectAllCheckboxChangedEventArgs", _metadata );
		}
		#endregion // Register
	}
}
