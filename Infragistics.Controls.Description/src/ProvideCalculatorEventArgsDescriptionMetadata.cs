/*
 * Registers ProvideCalculatorEventArgsDescription under "ProvideCalculatorEventArgs" together with
 * a factory and a property map. EnsureMetadata creates the map once. The map stays empty because
 * FillMetadata adds nothing.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a ProvideCalculatorEventArgsDescription.
	/// </summary>
	public class ProvideCalculatorEventArgsDescriptionMetadata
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
		/// <summary>
		/// Adds no entries, so the registered map is empty but never null.
		/// </summary>
		internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the ProvideCalculatorEventArgsDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            // Creates the static map on first use so that the Register call below passes a
            // dictionary rather than null.
            EnsureMetadata( context );
			// The factory uses the default constructor, as the description class declares none.
			context.RegisterDescriptionConstructor( "ProvideCalculatorEventArgs", () => { return new ProvideCalculatorEventArgsDescription(); } );
			context.Register( "ProvideCalculatorEventArgs", _metadata );
		}
		#endregion // Register
	}
}
