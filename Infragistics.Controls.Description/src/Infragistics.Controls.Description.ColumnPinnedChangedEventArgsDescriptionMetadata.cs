/*
 * Lazily builds the type metadata for ColumnPinnedChangedEventArgs descriptions. Register adds it
 * to the given context along with a factory for ColumnPinnedChangedEventArgsDescription.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides metadata for the ColumnPinnedChangedEventArgs description
	/// </summary>
	public class ColumnPinnedChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Registered once, right after this dictionary is filled, because the Column entry
				// names that type.
				ColumnDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Column"] = "ExportedType:Column";
			// Pinned is a string on the description but is described as the exported
			// PinnedPositions type.
			metadata["Pinned"] = "ExportedType:string:PinnedPositions";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnPinnedChangedEventArgs", () => { return new ColumnPinnedChangedEventArgsDescription(); });
			context.Register("ColumnPinnedChangedEventArgs", _metadata);
		}
	}
}
