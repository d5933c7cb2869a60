/*
 * Provides metadata and a factory for the data committing event args description. Its two entries
 * are the same as the committed event's, written in the opposite order, and dictionary lookup does
 * not depend on that order. The first Register also registers the aggregated result metadata used
 * by Changes.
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
	public class GridDataCommittingEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Kept apart from the committed event's cache, so each type fills its own table once.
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

				// Skipped on every call after the first, because the cache is then non-null.
				DataSourceAggregatedResultDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Changes is a DataSourceAggregatedResultDescription array, described as an array of
            // that result type.
            metadata["Changes"] = "Array:DataSourceAggregatedResultDescription:DataSourceAggregatedResult";
            metadata["CommitID"] = "Number:int";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registered under its own key, so it never replaces the committed event's factory.
			context.RegisterDescriptionConstructor("GridDataCommittingEventArgs",	() => { return new GridDataCommittingEventArgsDescription();} );
			context.Register("GridDataCommittingEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
