/*
 * Provides metadata and a factory for the data committed event args description, covering CommitID
 * and the Changes array. The first Register fills the cached table and then registers the
 * aggregated result description metadata that Changes refers to. Later calls reuse the table and
 * skip that nested step.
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
	public class GridDataCommittedEventArgsDescriptionMetadata
	{
		#region Fields

		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			// The null check makes both the fill and the nested registration one-time work.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);

				// Runs after the fill and only inside the null check, so this registration happens
				// at most once from here.
				DataSourceAggregatedResultDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // CommitID is an int on the description and is tagged as an int number; a new instance
            // reports 0.
            metadata["CommitID"] = "Number:int";
            metadata["Changes"] = "Array:DataSourceAggregatedResultDescription:DataSourceAggregatedResult";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridDataCommittedEventArgs",	() => { return new GridDataCommittedEventArgsDescription();} );
			context.Register("GridDataCommittedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
