/*
 * Supplies the metadata and factory for the column width changed event args description. Unlike
 * the option sections, its table starts empty rather than from a base fill and holds only Column
 * and OldWidth. The first Register also registers the Column and ColumnWidth description metadata,
 * which the two entries refer to.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class that provides some of the implementation for the data metadata collection.
	/// </summary>
	public class GridColumnWidthChangedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Null until the first Register; after that it is reused for every context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);

                // These nested registrations sit inside the null check, so they run only on the
                // first call. A later, different context passed here gets only this type's entries
                // and factory.
                ColumnDescriptionMetadata.Register(context);
                ColumnWidthDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Keys match the names the description passes to MarkDirty, "Column" and "OldWidth".
            metadata["Column"] = "ExportedType:Column";
            metadata["OldWidth"] = "ExportedType:ColumnWidth";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Fills the table, and on the first call registers the referenced metadata, before
			// anything reaches the context below.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridColumnWidthChangedEventArgs",	() => { return new GridColumnWidthChangedEventArgsDescription();} );
			context.Register("GridColumnWidthChangedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
