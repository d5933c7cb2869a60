using System.Linq.Expressions;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.MDExpressions;
using Infragistics.Olap.Data.Base;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents the state of a <see cref="SlicerItem"/>.
    /// </summary>
    public enum SlicerItemSelectionState
    {
        /// <summary>
        /// Represents that the <see cref="SlicerItem" /> is selected.
        /// </summary>
        Selected,

        /// <summary>
        /// Represents that the <see cref="SlicerItem" /> is unselected.
        /// </summary>
        Unselected,

        /// <summary>
        /// Represents that no selection is present.
        /// </summary>
        None
    }
}
