/*
 * Builds a map identical to the base event-argument map, since FillMetadata adds nothing of its
 * own, and registers a factory and that map under the marker style key.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AssigningCategoryMarkerStyleEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The base fill also registers the HighlightingInfo type on this context as a side
			// effect.
			AssigningCategoryStyleEventArgsBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AssigningCategoryMarkerStyleEventArgs", () => new AssigningCategoryMarkerStyleEventArgsDescription());
			context.Register("AssigningCategoryMarkerStyleEventArgs", _metadata);
		}
	}
}
