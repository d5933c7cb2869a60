/*
 * Converts between a sort description collection and text such as "Name,Start:Descending", where
 * entries are comma-separated and each is a column key optionally followed by its direction after
 * a colon. Two list parsers share the work: the outer one splits and joins the entries, the inner
 * one splits and joins a key and its direction. The conversion is chosen by target type alone, so
 * Convert and ConvertBack behave the same.
 */
namespace Infragistics.Controls.Schedules
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;

	/// <summary>
	/// Converts to and from a string to <see cref="ProjectColumnSortDescriptionCollection"/>.
	/// </summary>
	internal class ProjectColumnSortDescriptionCollectionConverter : IValueConverter
    {
        #region Mmebers Variables

        ListParser _listParser = ListParser.CreateDefault(',');
        /// <summary>
        /// Parses and builds a single entry, split at ':'.
        /// </summary>
        ListParser _itemParser = new ListParser(new char[] { '\'', '"' }, new char[] { '\'', '"' }, '\\', ':');

        const string ASCENDING = "Ascending";
        const string DESCENDING = "Descending";
        const char SEPARATOR = ':';

        #endregion // Members Variables

        #region Methods

        /// <summary>
        /// Ascending is written as the bare key, so only Descending adds a second part; a null key
        /// becomes empty. Example: "Start" with Descending gives "Start:Descending", with Ascending
        /// just "Start".
        /// </summary>
        private string ToString(ProjectColumnSortDescription item )
        {
            List<string> items = new List<string>();
            items.Add( item.ColumnKey != null ? item.ColumnKey : string.Empty );
            if ( ListSortDirection.Descending == item.Direction )
                items.Add( DESCENDING );

            return _itemParser.ConstructList( items.ToArray(), false );
        }

        /// <summary>
        /// Any second part other than "Descending", compared case-insensitively, and any entry with
        /// more than two parts, gives Ascending. Example: "start:DESCENDING" gives Descending,
        /// "start:Up" gives Ascending.
        /// </summary>
        private ProjectColumnSortDescription ParseItem( string itemStr )
        {
            string column = null;
            var direction = ListSortDirection.Ascending;

            var items = _itemParser.ParseList( itemStr, true );
            column = items[0];

            if ( 2 == items.Count && StringComparer.InvariantCultureIgnoreCase.Equals( DESCENDING, items[1] ) )
                direction = ListSortDirection.Descending;

            return new ProjectColumnSortDescription() { ColumnKey = column, Direction = direction };
        }

        private string ToString(ProjectColumnSortDescriptionCollection coll )
        {
            return _listParser.ConstructList(coll.Select(ii => ToString(ii)), true);
        }

        /// <summary>
        /// Each parsed entry becomes one description, kept in text order.
        /// </summary>
        private ProjectColumnSortDescriptionCollection ParseCollection(string text )
        {
            ProjectColumnSortDescriptionCollection coll = new ProjectColumnSortDescriptionCollection();
            var items = _listParser.ParseList(text, true);
            coll.AddRange(
                items
                    .Select(ii => new { str = ii, sd = ParseItem( ii ) })
                    .Where( a => a.sd != null )
                    .Select( a => a.sd ) );
            return coll;
        }

        /// <summary>
        /// Returns null when the target type is neither string nor the collection type, or when a
        /// value that is not a collection is converted to string; null input for the collection
        /// target is parsed as null text.
        /// </summary>
        private object ConvertHelper(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture, bool isConvertingBack)
        {
            if (typeof(string) == targetType)
            {
                ProjectColumnSortDescriptionCollection coll = value as ProjectColumnSortDescriptionCollection;
                if (coll != null)
                    return this.ToString( coll );
            }
            else if (typeof(ProjectColumnSortDescriptionCollection) == targetType)
            {
                string str = value != null ? value.ToString() : null;
                return this.ParseCollection( str );
            }

            return null;
        }

        #endregion Methods

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return this.ConvertHelper(value, targetType, parameter, culture, false);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return this.ConvertHelper(value, targetType, parameter, culture, true);
        }

        #endregion IValueConverter Members       
    }
}
