/*
 * Registers the columns changed event args description under "GridColumnsChangedEventArgs", with a
 * one-entry metadata table for its Columns array plus a factory. The table is built on the first
 * Register and reused afterwards. Unlike the width changed metadata, it registers no column
 * metadata of its own.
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
	public class GridColumnsChangedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Shared by every context; built once.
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
            // The Columns property is a ColumnDescription array, described here as a collection of
            // Column items.
            metadata["Columns"] = "Collection:Column:GridColumnCollection:Column";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory is registered after the table is filled and before it is passed on, so
			// both exist once Register returns.
			context.RegisterDescriptionConstructor("GridColumnsChangedEventArgs",	() => { return new GridColumnsChangedEventArgsDescription();} );
			context.Register("GridColumnsChangedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
