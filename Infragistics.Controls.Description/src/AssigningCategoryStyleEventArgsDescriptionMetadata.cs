/*
 * Builds the style argument map once from the base argument entries plus three number entries,
 * then registers a factory and that map under the AssigningCategoryStyleEventArgs key.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class AssigningCategoryStyleEventArgsDescriptionMetadata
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
			// The base fill also registers HighlightingInfo on the context passed here, which
			// happens only while this map is first built.
			AssigningCategoryStyleEventArgsBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["StrokeThickness"] = "Number:double";
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AssigningCategoryStyleEventArgs", () => new AssigningCategoryStyleEventArgsDescription());
			context.Register("AssigningCategoryStyleEventArgs", _metadata);
		}
	}
}
