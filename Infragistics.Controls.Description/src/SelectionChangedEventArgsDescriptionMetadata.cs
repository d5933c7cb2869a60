/*
 * Registers SelectionChangedEventArgsDescription under "SelectionChangedEventArgs" with a factory
 * and a one-entry property map. EnsureMetadata fills the map once into a static field, and
 * Register hands that same dictionary to the context on every call.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a SelectionChangedEventArgsDescription.
	/// </summary>
	public class SelectionChangedEventArgsDescriptionMetadata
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
            // Typed as Date, matching the DateTime SelectedDate property.
            metadata["SelectedDate"] = "Date"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the SelectionChangedEventArgsDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "SelectionChangedEventArgs", () => { return new SelectionChangedEventArgsDescription(); } );
			// Uses the same registration name as the Type property returns.
			context.Register( "SelectionChangedEventArgs", _metadata );
		}
		#endregion // Register
	}
}
