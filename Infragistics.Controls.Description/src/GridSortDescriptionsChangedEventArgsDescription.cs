/*
 * Describes the arguments of a grid sort-change event as a Description holding one array of
 * ColumnSortDescriptionDescription items. The metadata class builds its property-to-type table
 * once. Register then hands the context both a factory that creates new descriptions and that
 * shared table, under the name GridSortDescriptionsChangedEventArgs.
 */
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Media.Animation;
	using Infragistics.JSProxy;
	using Infragistics.Controls.Maps.Internal;
	using Infragistics.Controls;
	using Infragistics.Controls.Charts;
	using Infragistics.Controls.Charts.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Gauges.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Maps;
	using Infragistics.Controls.Grids.Primitives;
	using Infragistics.Controls.Grids;
	using Infragistics.Controls.Editors;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class GridSortDescriptionsChangedEventArgsDescription : Description
	{
		#region Fields

		private ColumnSortDescriptionDescription[] _sortDescriptions;

		#endregion

		#region Properties

		public virtual String Type
		{
			// Returns the same string that the metadata Register call uses as the type name.
			get { return "GridSortDescriptionsChangedEventArgs"; }
		}

		[ClientName("sortDescriptions")]
		public ColumnSortDescriptionDescription[] SortDescriptions
		{
			get
			{
				return this._sortDescriptions;
			}
			set
			{
				// Stores the array reference as given, without copying it, so later changes to its
				// elements never reach MarkDirty.
				this._sortDescriptions = value;
				MarkDirty("SortDescriptions");
			}
		}

		#endregion
	}

	public class GridSortDescriptionsChangedEventArgsDescriptionMetadata
	{
		#region Fields

		private static Dictionary<String, String> _metadata;

		#endregion

		#region Methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
		{
			// The entry begins with Collection and names ColumnSortDescription and
			// ColumnSortDescriptionCollection. It is keyed by the C# property name, not by the
			// client name sortDescriptions.
			metadata["SortDescriptions"] = "Collection:ColumnSortDescription:ColumnSortDescriptionCollection:ColumnSortDescription";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GridSortDescriptionsChangedEventArgs", () => { return new GridSortDescriptionsChangedEventArgsDescription(); });
			context.Register("GridSortDescriptionsChangedEventArgs", _metadata);
		}

		#endregion
	}
}
