using System;
using Infragistics.Olap;
using System.Windows.Data;
using System.Windows;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Converts a HierarchicalItem to its deepest data object.
	/// </summary>
    public class ObjectTypeToDataObjectConverter : IValueConverter
    {
		#region IValueConverter Members

        /// <summary>
        /// Converts a HierarchicalItem into a deepest data object.
        /// </summary>
        /// <param name="value">The HierarchicalItem to convert.</param>
        /// <param name="targetType">The type of data - Object.</param>
        /// <param name="parameter">A parameter - unused.</param>
        /// <param name="culture">The culture - unused.</param>
		public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			// Any value that is not a HierarchicalItem, including null, yields UnsetValue, so the
			// binding falls back to its default.
			HierarchicalItem item = value as HierarchicalItem;
			if ( item != null )
			{
				switch ( item.ItemType )
				{
					case Olap.ItemTypes.Member:
						// The walk follows only first children and stops at the first child that
						// has a data object, which is then returned.
						while ( item.Items.Count > 0 && item.Items[0].DataObject == null )
							item = item.Items[0];

						// A member with no child that has a data object yields UnsetValue rather
						// than null.
						if ( item.Items.Count > 0 )
							return item.Items[0].DataObject;

						return DependencyProperty.UnsetValue;

					case Olap.ItemTypes.Total:
						// A total always goes down to the leaf on the first-child path and returns
						// that leaf's data object, which may be null.
						while ( item.Items.Count > 0 )
							item = item.Items[0];

						return item.DataObject;

					default:
						return item.DataObject;
				}
			}

            return DependencyProperty.UnsetValue;
		}

		/// <summary>
		/// Unused.
		/// </summary>
		public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
            return DependencyProperty.UnsetValue;
		}

		#endregion
	}
}
