using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides registration methods and metadata for serializing the <see cref="GeographicMapSeriesHostDescription"/> class.
	/// </summary>
	public class GeographicMapSeriesHostDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		// Static methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// This type registers no dependent types, so the first call only builds and fills the
			// dictionary.
			if (_metadata == null)
			{
				// Initialize the members that are of a complex type. This is used to make it easier to register metadata 
				// ahead of time which is important for performance.
				
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context,  Dictionary<string, string> metadata)
		{
			// Base series entries go in first, so a key set below with the same name overwrites
			// the inherited entry.
			SeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["VisibleFromScale"] = "Number:double";
			// The parenthesised prefix maps the property to CoercionMethods on the w and wf
			// targets before the DataRef kind.
			metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
		}
		// Registration
		/// <summary>
		/// Registers the GeographicMapSeriesHostDescription type with the specified context enabling the serialization of those objects.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// There is no constructor registration here because the host description is abstract.
			context.Register("GeographicMapSeriesHost", _metadata);
		}
	}
}
