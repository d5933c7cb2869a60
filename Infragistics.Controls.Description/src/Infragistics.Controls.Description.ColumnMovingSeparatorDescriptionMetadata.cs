/*
 * Registers ColumnMovingSeparator metadata with a context. Its dictionary combines the
 * DefinitionBase entries with SeparatorWidth and is built once, on the first Register call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides metadata for the ColumnMovingSeparator description
	/// </summary>
	public class ColumnMovingSeparatorDescriptionMetadata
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
			// The base entries go in first. The SeparatorWidth assignment then adds its own entry,
			// or overwrites a base entry with the same key, since the indexer replaces existing
			// values.
			DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
			metadata["SeparatorWidth"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnMovingSeparator", () => { return new ColumnMovingSeparatorDescription(); });
			context.Register("ColumnMovingSeparator", _metadata);
		}
	}
}
