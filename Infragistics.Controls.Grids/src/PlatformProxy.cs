/*
 * Finds the top-level element for a dependency object: its containing Window if the two share a
 * visual ancestor, otherwise the topmost ancestor reached by walking up the visual tree.
 */
using Infragistics.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Resources;

namespace Infragistics.Controls.Grids
{
	static class PlatformProxy
	{
		public static UIElement GetRootVisual(DependencyObject dependencyObject)
		{
			UIElement rootVisual = Window.GetWindow(dependencyObject);
			Visual visual = null;
			if (rootVisual != null)
				visual = rootVisual.FindCommonVisualAncestor(dependencyObject) as Visual;
			if (rootVisual == null || visual == null)
			{
				var parent = VisualTreeHelper.GetParent(dependencyObject);
				while (parent != null)
				{
					// Overwritten at every step, so this ends as the topmost ancestor, or null if
					// that ancestor is not a UIElement; with no visual parent the Window, possibly
					// null, is kept.
					rootVisual = parent as UIElement;
					parent = VisualTreeHelper.GetParent(parent);
				}

			}
			return rootVisual;
		}
	}
}
