using System;

namespace Infragistics.Olap
{
    /// <summary>
    /// Provides data for the <see cref="IXamSlicer.ItemSelectionChanged"/> event.
    /// </summary>
    public class XamSlicerItemSelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XamSlicerItemSelectionChangedEventArgs"/> class.
        /// </summary>
        /// <param name="slicerItem">Information about a selected item.</param>
        public XamSlicerItemSelectionChangedEventArgs(IPivotDataSlicerItem slicerItem)
        {
            // Stored as given, with no null check; handlers may receive a null slicer item.
            SlicerItem = slicerItem;
        }

        /// <summary>
        /// Gets information about a selected item.
        /// </summary>
        public IPivotDataSlicerItem SlicerItem { get; private set; }
    }
}
