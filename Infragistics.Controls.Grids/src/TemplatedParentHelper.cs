namespace Infragistics.Controls.Grids
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Contains helper methods for associating the <see cref="TemplatedParent"/> objects with
    /// the UI part rendered by them.
    /// </summary>
    public static class TemplatedParentHelper
    {
        /// <summary>
        /// Identifies the attached <see cref="TemplateParent"/> property.
        /// </summary>
        public static readonly DependencyProperty TemplatedParentProperty =
            DependencyProperty.RegisterAttached("TemplatedParent", typeof(object), typeof(TemplatedParentHelper), null);

        /// <summary>
        /// Returns the <see cref="TemplatedParent"/> object for the specified part.
        /// </summary>
        /// <param name="obj">Specified part.</param>
        /// <returns>The <see cref="TemplatedParent"/> object for the specified part.</returns>
        public static object GetTemplatedParent(System.Windows.DependencyObject obj)
        {
            // Returns null when the property was never set on obj.
            return obj.GetValue(TemplatedParentProperty);
        }

        /// <summary>
        /// Sets the <see cref="TemplatedParent"/> for the specified part.
        /// </summary>
        /// <param name="obj">Specified part.</param>
        /// <param name="value">The <see cref="TemplatedParent"/> object to set.</param>
        public static void SetTemplatedParent(System.Windows.DependencyObject obj, object value)
        {
            obj.SetValue(TemplatedParentProperty, value);
        }

        /// <summary>
        /// Searches UI tree for the nearest <see cref="TemplatedParent"/>.
        /// </summary>
        /// <typeparam name="T">A type that will be looked for.</typeparam>
        /// <param name="parentPart">Part selected as the starting point.</param>
        /// <returns>The first instance of type T.</returns>
        public static T GetTemplatedParentInstance<T>(DependencyObject parentPart) where T : class
        {
            // The walk goes up from the starting part, and the first attached value of type T
            // wins. Values of other types are skipped. A null start, or reaching the root with no
            // match, returns null.
            while (parentPart != null)
            {
                T tp = GetTemplatedParent(parentPart) as T;
                if (tp != null)
                    return tp;

                // Only the visual tree is followed. VisualTreeHelper.GetParent throws for objects
                // that are not Visual or Visual3D.
                parentPart = VisualTreeHelper.GetParent(parentPart);
            }
            return null;
        }
    }
}
