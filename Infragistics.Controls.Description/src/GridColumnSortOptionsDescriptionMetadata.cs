/*
 * Builds the sort options section metadata and registers it under "GridColumnSortOptions",
 * together with a factory for GridColumnSortOptionsDescription. Entries are inherited through the
 * simple section base chain, then the two direction captions and the sort direction are added. The
 * dictionary is built on the first Register and reused afterwards.
 */
using System;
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
	public class GridColumnSortOptionsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Static, so every context shares the one table built on the first call.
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
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Inherited entries go in first; a repeated key below would overwrite them.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(context, metadata);
            metadata["AscendingCaption"] = "String";
            metadata["DescendingCaption"] = "String";
            // The description keeps SortDirection as a string; this is the only entry here that is
            // not a plain "String".
            metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Uses the same key as the metadata registration on the next line, tying both to one
			// type name.
			context.RegisterDescriptionConstructor("GridColumnSortOptions",	() => { return new GridColumnSortOptionsDescription();} );
			context.Register("GridColumnSortOptions", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
