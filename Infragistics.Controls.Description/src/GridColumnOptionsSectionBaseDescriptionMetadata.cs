/*
 * Builds and caches the property-to-type table for the abstract section base description and
 * registers it with a context under "GridColumnOptionsSectionBase". The table is filled once by
 * chaining to the options base metadata, and derived section metadata classes call FillMetadata
 * here to inherit these entries. No description constructor is registered, which matches the
 * abstract description class.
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
	public class GridColumnOptionsSectionBaseDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// One table shared by every context; it stays null until the first Register call.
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
            // Adds no entries of its own, so this table holds exactly what the base fill writes.
            GridColumnOptionsBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Must run first so that the context below never receives a null table.
			EnsureMetadata(context);
			context.Register("GridColumnOptionsSectionBase", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
