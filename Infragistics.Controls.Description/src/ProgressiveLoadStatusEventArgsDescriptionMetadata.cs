/*
 * Registers ProgressiveLoadStatusEventArgsDescription under "ProgressiveLoadStatusEventArgs" with
 * a factory and a one-entry map that types CurrentStatus as an int number. EnsureMetadata builds
 * that map into a static field on the first call only. Register must run it before handing the map
 * to the context, or null would be passed.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a ProgressiveLoadStatusEventArgsDescription.
	/// </summary>
	public class ProgressiveLoadStatusEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Once built, this stays non-null, so the map is never refilled.
		/// </summary>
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
            metadata["CurrentStatus"] = "Number:int"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the ProgressiveLoadStatusEventArgsDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			// The factory relies on the parameterless constructor the class gets by default, since
			// it declares none.
			context.RegisterDescriptionConstructor( "ProgressiveLoadStatusEventArgs", () => { return new ProgressiveLoadStatusEventArgsDescription(); } );
			context.Register( "ProgressiveLoadStatusEventArgs", _metadata );
		}
		#endregion // Register
	}
}
