/*
 * Lazily loads a XAML resource dictionary embedded in the XamPivotGrid assembly and hands out drag
 * templates from it. The dictionary and each template are cached in static fields, so the XAML is
 * parsed only once per process.
 */
namespace Infragistics.Controls.Grids
{
    using System.IO;
    using System.Windows;
    using System.Windows.Markup;

    /// <summary>
    /// Contains appropriate data templates used by the <see cref="XamPivotGrid"/> control.
    /// </summary>
    internal static class PivotGridDataTemplates
    {
        #region Fields

        private static ResourceDictionary _resources;
        private static DataTemplate _dragTemplate;
        private static DataTemplate _removeItemDragCursorTemplate;
        #endregion // Fields

        #region Public Properties

        /// <summary>
        /// Gets value of the DragTemplate. (Static)
        /// </summary>
        public static DataTemplate DragTemplate
        {
            get
            {
                if (_resources == null)
                    _resources = GetResources();
                // The lookup is cached only when it yields a DataTemplate; a missing key or a
                // value of another type gives null and is looked up again on the next get.
                if (_dragTemplate == null)
                    _dragTemplate = _resources["dragTemplate"] as DataTemplate;
                return _dragTemplate;
            }
        }

        /// <summary>
        /// Gets value of the RemoveItemDragCursorTemplate. (Static)
        /// </summary>
        public static DataTemplate RemoveItemDragCursorTemplate
        {
            get
            {
                if (_resources == null)
                    _resources = GetResources();
                if (_removeItemDragCursorTemplate == null)
                    _removeItemDragCursorTemplate = _resources["removeItemDragCursorTemplate"] as DataTemplate;
                return _removeItemDragCursorTemplate;
            }
        }

        #endregion // Public Properties

        #region Private Methods

        private static ResourceDictionary GetResources()
        {
            // The stream is read by its full manifest resource name; when it is absent, null is
            // returned instead of throwing.
            Stream dstream = typeof(XamPivotGrid).Assembly.GetManifestResourceStream("Infragistics.Controls.Grids.themes.Templates.xaml");
            if (dstream != null)
                return (ResourceDictionary)XamlReader.Load(dstream);
            return null;
        }

        #endregion // Private Methods
    }
}
