/*
 * Builds the map from PopupDescription property names to type strings, once, into a static field,
 * and registers it with a factory under "Popup" in a TypeDescriptionContext. Register calls
 * EnsureMetadata first so the map exists before it is handed to the context. The first build also
 * registers metadata for the two event-argument types that the popup events use.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a PopupDescription.
	/// </summary>
	public class PopupDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call; after that, the same dictionary is shared by
		/// every Register call, whatever context is passed.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata
		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
                // Runs only on the first build, so these registrations reach only the context
                // passed on that first call; later contexts skip them.
                Infragistics.Controls.Description.OnClosedEventArgsDescriptionMetadata.Register( context );
                Infragistics.Controls.Description.OnPopupEventArgsDescriptionMetadata.Register( context );
			}
		}
		#endregion // EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
            metadata["AnimationDuration"] = "Number:int"; 
            metadata["AnimationEnabled"] = "Boolean"; 
            metadata["Elevation"] = "Number:int"; 
            metadata["ActualElevation"] = "Number:int"; 
            metadata["ActualUmbraShadowColor"] = "Brush"; 
            metadata["ActualPenumbraShadowColor"] = "Brush"; 
            metadata["ActualAmbientShadowColor"] = "Brush"; 
            // Each event entry pairs a Ref property with a client event name after the double
            // colon, e.g. OnClosedRef with onClosed.
            metadata["OnClosedRef"] = "EventRef::onClosed"; 
            metadata["OnPopupRef"] = "EventRef::onPopup"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the PopupDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			// The factory returns a new PopupDescription on every call.
			context.RegisterDescriptionConstructor( "Popup", () => { return new PopupDescription(); } );
			context.Register( "Popup", _metadata );
		}
		#endregion // Register
	}
}
