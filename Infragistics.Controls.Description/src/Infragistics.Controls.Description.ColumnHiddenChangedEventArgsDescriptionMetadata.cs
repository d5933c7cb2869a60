/*
 * Lazily builds the type metadata for ColumnHiddenChangedEventArgs descriptions, made of a Column
 * entry and a Boolean IsHidden entry. Register then adds it to the given context together with a
 * factory for ColumnHiddenChangedEventArgsDescription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides metadata for the ColumnHiddenChangedEventArgs description
	/// </summary>
	public class ColumnHiddenChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// The Column entry names the exported Column type, so that type's metadata is
				// registered too, but only when this dictionary is first built.
				ColumnDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Column"] = "ExportedType:Column";
			metadata["IsHidden"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Guarantees the dictionary exists before it is handed to the context.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnHiddenChangedEventArgs", () => { return new ColumnHiddenChangedEventArgsDescription(); });
			context.Register("ColumnHiddenChangedEventArgs", _metadata);
		}
	}
}
