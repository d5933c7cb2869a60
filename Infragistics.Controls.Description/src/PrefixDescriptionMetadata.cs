/*
 * Builds the property type map for PrefixDescription and registers it under "Prefix". The map
 * starts from the entries InputGroupItemDescriptionMetadata supplies and adds four of its own. It
 * is built once into a static field and reused by every later Register call.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a PrefixDescription.
	/// </summary>
	public class PrefixDescriptionMetadata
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
            // Base entries go in first; the indexer assignments below replace any base entry with
            // the same key instead of throwing, so these four win on a clash.
            Infragistics.Controls.Description.InputGroupItemDescriptionMetadata.FillMetadata( context, metadata );

            metadata["Id"] = "String"; 
            metadata["AriaLabel"] = "String"; 
            metadata["IsHover"] = "Boolean"; 
            // Unlike the other entries, this one carries a parenthesized prefix naming IsDisabled
            // ahead of the Boolean type.
            metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the PrefixDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			// Each call to the registered factory yields a new PrefixDescription.
			context.RegisterDescriptionConstructor( "Prefix", () => { return new PrefixDescription(); } );
			context.Register( "Prefix", _metadata );
		}
		#endregion // Register
	}
}
