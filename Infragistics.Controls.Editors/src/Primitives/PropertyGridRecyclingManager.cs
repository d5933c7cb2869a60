/*
 * Reuses visual elements for property grid items across layout passes of one layout panel. A pass
 * starts with BeginLayout, which turns the previous pass's item-to-element map into a pool of
 * available elements. GetElementForItem then claims an element for each item from that pool,
 * otherwise awakens a quiesced element, otherwise creates one through the callback and adds it to
 * the panel. EndLayout quiesces every element left unclaimed; these stay in the panel's children
 * until reused or cleared. Lookups and ClearElementsInUse act only between passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Editors.Primitives
{
    internal class PropertyGridRecyclingManager
    {
        private PropertyGridItemLayoutPanel _layoutPanel;
		/// <summary>
		/// Item-to-element map of the pass in progress, or of the last finished pass once EndLayout
		/// has run.
		/// </summary>
		private Dictionary<PropertyGridItem, FrameworkElement> _elementsInMostRecentLayout;
		/// <summary>
		/// Elements from the previous pass not yet claimed in this pass; whatever remains at
		/// EndLayout is quiesced.
		/// </summary>
		private Dictionary<PropertyGridItem, FrameworkElement> _elementsAvailableForCurrentLayout;
		private List<FrameworkElement> _quiescedElements;
		private bool _layoutInProgress;

		internal PropertyGridRecyclingManager(PropertyGridItemLayoutPanel layoutPanel)
		{
			_layoutPanel = layoutPanel;
			_quiescedElements = new List<FrameworkElement>(30);
		}

		internal IEnumerable<FrameworkElement> QuiescedElements
		{
			get { return _quiescedElements; }
		}

		internal void BeginLayout()
		{
			// A nested call is ignored, so it cannot throw away the pool built by the first call.
			if (_layoutInProgress)
				return;

			// On the first pass there is no previous layout, so every item falls through to a
			// quiesced or newly created element.
			if (_elementsInMostRecentLayout == null)
				_elementsAvailableForCurrentLayout = new Dictionary<PropertyGridItem, FrameworkElement>();
			else
				_elementsAvailableForCurrentLayout = new Dictionary<PropertyGridItem, FrameworkElement>(_elementsInMostRecentLayout);

			_elementsInMostRecentLayout = new Dictionary<PropertyGridItem, FrameworkElement>(30);
			_layoutInProgress = true;
		}

		internal void ClearElementsInUse()
		{
			// Ignored during a pass, because it would empty the maps that GetElementForItem is
			// filling.
			if (_layoutInProgress)
				return;

			if (_elementsInMostRecentLayout != null)
			{
				foreach (FrameworkElement element in _elementsInMostRecentLayout.Values)
				{
					var recyclableElement = element as IPropertyGridRecyclableElement;
					if (recyclableElement != null)
						recyclableElement.OnDiscarded();
				}

				_elementsInMostRecentLayout.Clear();
			}

			if (_quiescedElements != null)
			{
				foreach (FrameworkElement element in _quiescedElements)
				{
					var recyclableElement = element as IPropertyGridRecyclableElement;
					if (recyclableElement != null)
						recyclableElement.OnDiscarded();
				}

				_quiescedElements.Clear();
			}

			_layoutPanel.Children.Clear();
		}

		internal FrameworkElement ElementFromItem(PropertyGridItem item)
		{
			if (_layoutInProgress)
				return null;

			if (item == null)
				return null;

			// Linear search over the map; yields null when the item has no element.
			return _elementsInMostRecentLayout.FirstOrDefault(x => x.Key == item).Value;
		}

		internal void EndLayout(Action<PropertyGridItem> elementDiscardedCallback)
		{
			if (!_layoutInProgress)
				return;

			// For example, if the last pass showed items A, B and C and this pass claimed only A
			// and C, B's element is quiesced here.
			var availableElementEnumerator = _elementsAvailableForCurrentLayout.GetEnumerator();

			while (availableElementEnumerator.MoveNext())
			{
				var element = availableElementEnumerator.Current.Value;
				_quiescedElements.Add(element);
				element.SetValue(PropertyGridItemLayoutPanel.IsQuiescedPropertyKey, true);

				var recyclableElement = element as IPropertyGridRecyclableElement;
				if (recyclableElement != null)
					recyclableElement.OnQuiesced();
			}

			_elementsAvailableForCurrentLayout.Clear();
			_layoutInProgress = false;
		}

		internal FrameworkElement GetElementForItem(PropertyGridItem item, Func<PropertyGridItem, FrameworkElement> createElementCallback, out bool isNewlyRealized)
		{
			isNewlyRealized = false;

			if (!_layoutInProgress)
				return null;

			FrameworkElement element;
			// The element that showed this item in the previous pass is already among the panel's
			// children, so it only moves between the maps.
			if (_elementsAvailableForCurrentLayout.TryGetValue(item, out element))
			{
				// the element's still being used so it's already in the page's children collection
				_elementsAvailableForCurrentLayout.Remove(item);
				// Asking for the same item twice in one pass makes Dictionary.Add throw.
				_elementsInMostRecentLayout.Add(item, element);

				return element;
			}

			element = GetQuiescedElementForItem(item);
			if (element != null)
			{
				// We can use the quiesced element to represent the item. 
				_quiescedElements.Remove(element);
				element.SetValue(PropertyGridItemLayoutPanel.IsQuiescedPropertyKey, false);
				_elementsInMostRecentLayout.Add(item, element);

				var recyclableElement = element as IPropertyGridRecyclableElement;
				if (recyclableElement != null)
					recyclableElement.OnAwakened(item);

				return element;
			}

			// Create a new element to represent the item
			if (createElementCallback != null)
			{
				// Only this branch adds to the panel's children, and only it sets isNewlyRealized.
				element = createElementCallback(item);
				_elementsInMostRecentLayout.Add(item, element);
				_layoutPanel.Children.Add(element);

				// We need to init the visibility here for the first time since it cannot do it when loaded.
                if (item is PropertyGridPropertyItem)
                    ((PropertyGridPropertyItem)item).UpdateIsHidden(element.Visibility);
                
				isNewlyRealized = true;
				return element;
			}

			// Reached when nothing can be reused and no callback was given.
			return null;
		}

		internal PropertyGridItem ItemFromElement(FrameworkElement element)
		{
			if (_layoutInProgress)
				return null;

			if (element == null)
				return null;

			return _elementsInMostRecentLayout.FirstOrDefault(x => x.Value == element).Key;
		}

		/// <summary>
		/// First looks for an element whose DataContext is already this item, then takes the first
		/// compatible element in list order.
		/// </summary>
		private FrameworkElement GetQuiescedElementForItem(PropertyGridItem item)
		{
			// First try to get an element that shares the same data context.
			foreach (var element in _quiescedElements)
			{
				if (element.DataContext == item)
					return element;
			}

			// Next try to get an element that is compatible with the data item. 
			foreach (var element in _quiescedElements)
			{
				if (item.IsCompatibleWith(element))
					return element;
			}

			return null;
		}
    }
}
