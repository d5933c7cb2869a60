// Stands in for the Infragistics WPF controls (namespace Infragistics.Windows.Controls): the tab control, its tab items
// and the visual tree helpers.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.Controls
{
    public class XamTabControl : TabControl { }

    public class TabItemEx : TabItem
    {
        public static readonly DependencyProperty AllowClosingProperty = DependencyProperty.Register(
            "AllowClosing", typeof(bool?), typeof(TabItemEx), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// AllowClosing is only stored in this stub: no close button is shown, and nothing closes
        /// the tab because of it. In Infragistics this property decides whether the tab can be
        /// closed.
        /// </summary>
        public bool? AllowClosing { get => (bool?)GetValue(AllowClosingProperty); set => SetValue(AllowClosingProperty, value); }
    }
}

namespace Infragistics.Windows
{
    public static class Utilities
    {
        /// <summary>El primer antecesor (en el árbol visual, o lógico si no hay visual) del tipo dado.</summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclasses)
        {
            var d = descendant == null ? null : Padre(descendant);
            while (d != null)
            {
                if (allowSubclasses ? type.IsInstanceOfType(d) : d.GetType() == type) return d;
                d = Padre(d);
            }
            return null;
        }

        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclasses, DependencyObject stopAtVisual)
        {
            var d = descendant == null ? null : Padre(descendant);
            while (d != null && !ReferenceEquals(d, stopAtVisual))
            {
                if (allowSubclasses ? type.IsInstanceOfType(d) : d.GetType() == type) return d;
                d = Padre(d);
            }
            return null;
        }

        /// <summary>El primer descendiente visual (en anchura) del tipo dado.</summary>
        public static DependencyObject GetDescendantFromType(DependencyObject parent, Type type, bool allowSubclasses)
        {
            var cola = new System.Collections.Generic.Queue<DependencyObject>();
            cola.Enqueue(parent);
            while (cola.Count > 0)
            {
                var d = cola.Dequeue();
                int n = d is Visual || d is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetChildrenCount(d) : 0;
                for (int i = 0; i < n; i++)
                {
                    var h = VisualTreeHelper.GetChild(d, i);
                    if (allowSubclasses ? type.IsInstanceOfType(h) : h.GetType() == type) return h;
                    cola.Enqueue(h);
                }
            }
            return null;
        }

        private static DependencyObject Padre(DependencyObject d) =>
            (d is Visual || d is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(d) : null) ?? LogicalTreeHelper.GetParent(d);
    }
}
