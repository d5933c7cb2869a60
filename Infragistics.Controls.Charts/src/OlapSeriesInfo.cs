using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using MemberType = Infragistics.Olap.Schema.MemberType;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the OlapSeriesInfo obejct containing information about generated series from <seealso cref="Axis"/>
    /// </summary>
    public class OlapSeriesInfo
    {
        /// <summary>
        /// Gets the name of the series.
        /// </summary>
        /// <value>The series name.</value>
        public string Name { get; internal set; }
        /// <summary>
        /// Gets the title of the series.
        /// </summary>
        /// <value>The series title.</value>
        public string Title { get; internal set; }
        /// <summary>
        /// Gets the items source collection data of the series.
        /// </summary>
        /// <value>The items source collection data.</value>
        public List<OlapAxisCell> ItemsSource { get; internal set; }

        /// <summary>
        /// Gets the index of the tuple which represents the current series.
        /// </summary>
        /// <value>The index.</value>
        public int OriginalTupleIndex { get; internal set; }
    }
}
