using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Lays out the visible children of a <see cref="PropertyGridTemplatedItemsControl"/>.
	/// </summary>
	public class PropertyGridItemLayoutPanel : Panel
	{
		#region Members

		/// <summary>
		/// Builds only the visible rows and recycles elements through the recycling manager; row
		/// heights start as estimates and are replaced by measured heights.
		/// </summary>
		private PropertyGridRecyclingManager _recyclingManager;
		private ScrollInfo _scrollInfo;
		private double _verticalOffset;
		/// <summary>
		/// Difference between the top item's offset and the scroll offset; it is zero or negative
		/// when the top item is partly scrolled off, so arranging starts above the panel's top
		/// edge.
		/// </summary>
		private double _topItemVerticalOffsetAdjustment;
		private List<FrameworkElement> _childElementsInDisplayOrder;
		private double _viewportHeight;

		private double _measureOverrideLastVerticalOffset;
		private double _measureOverrideLastAvailableHeight;
		private int _measureOverrideLastTotalItemsMeasured;
		private int _measureOverrideLastFlatItemListCount;
		private double _measureOverrideLastDisplayableItemHeight;
		/// <summary>
		/// Null means not yet decided this layout pass; measure sets it and arrange reads it and
		/// resets it to null.
		/// </summary>
		private bool? _measureOverrideLayoutMetricsChanged;

		internal const double ESTIMATED_ITEM_HEIGHT = 30d;
		internal const double PANEL_WIDTH_WHEN_INFINITY = 400d;
		internal const double LEVEL_INDENT = 15d;
		internal const double CATEGORIZED_ROOT_PROPERTYITEM_INDENT = 10d;
		#endregion //Members

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="PropertyGridItemLayoutPanel"/>.
		/// </summary>
		public PropertyGridItemLayoutPanel()
			: base()
		{
			this.EstimatedItemHeight = ESTIMATED_ITEM_HEIGHT;
			// Clipping hides the partly visible top row, which is arranged at a negative offset.
			this.ClipToBounds = true;
		}
		#endregion //Constructor

		#region Base Class Overrides

		#region ArrangeOverride

		/// <summary>
		/// Positions child elements and determines a size for the <see cref="Panel"/>.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
		/// <returns>The actual size that is used after the element is arranged in layout.</returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			var columnResizeThumb = this.PropertyGrid.ColumnResizeThumb;

			// support the UseAllAvailableWidthForDropdown property
			// gets the useAllAvailableWidthForDropdown property is only needed right now for the brush editor 
			// which provides special handling where the dropdown visual can stretch accross the grid when its
			// editor is active
			bool useAllAvailableWidthForDropdown = PropertyGridBrushEditorControl.GetUseAllAvailableWidthForDropdown(this.PropertyGrid);
			// Rows whose brush picker is expanded, collected top to bottom so the resize thumb
			// clip can leave them uncovered.
			List<Rect> exclusionRects = useAllAvailableWidthForDropdown ? new List<Rect>() : null;

			var childElements = this.ChildElementsInDisplayOrder;
			int childCount = childElements.Count;
			double offset = _topItemVerticalOffsetAdjustment;

			for (int i = 0; i < childCount; i++)
			{
				var element = childElements[i];

				double h = element.DesiredSize.Height;

				element.Arrange(new Rect(0d, offset, finalSize.Width, h));

				var pItemView = element as PropertyGridPropertyItemView;

				if (useAllAvailableWidthForDropdown && null != pItemView)
				{
					var brushEditor = pItemView.PropertyItem.EditorElement as PropertyGridBrushEditorControl;

					if (brushEditor != null)
					{
						if (brushEditor.IsExpanded)
						{
							// Stores the row band at the thumb's width so the clip below leaves
							// this row open for the expanded picker.
							exclusionRects.Add(new Rect(0, offset, columnResizeThumb.ActualWidth, h));

							Thickness brd = pItemView.DisplayNameBorder.BorderThickness;

							// Saves the original border only once, so repeated arranges while the
							// picker stays open don't overwrite it with the zero-right version.
							if (pItemView.Tag == null)	
								pItemView.Tag = brd;
							
							// Hide the display name's right border by removing any right border setting it may have.
							// That looks a lil weird but it works and probably not worth investing more effort at this point.
							pItemView.DisplayNameBorder.BorderThickness = new Thickness(brd.Left, brd.Top, 0, brd.Bottom);
						}
						else
						{
							// Restore the border that may have been cleared above.
							if (pItemView.Tag is Thickness)
							{
								pItemView.DisplayNameBorder.BorderThickness = (Thickness)pItemView.Tag;
								pItemView.Tag = null;
							}
						}
					}
				}

				offset += h;
			}

			// Measure decided whether layout metrics changed; the scroll data is refreshed only
			// after a measure, and aggregate info is rebuilt only if something changed.
			if (this._measureOverrideLayoutMetricsChanged != null)
				this.VerifyScrollData(finalSize.Height, this._measureOverrideLayoutMetricsChanged.Value);

			this.PropertyGrid.ResolveNameColumnWidth(false, false);

			this.PropertyGrid.UpdateColumnResizeThumbVisibility(childCount > 0);

			// Parked recycled elements are arranged far off screen so they stay laid out but
			// hidden.
			var quiescedElements = this.RecyclingManager.QuiescedElements;
			if (null != quiescedElements)
			{
				foreach (FrameworkElement element in quiescedElements)
					element.Arrange(new Rect(-5000, -5000, element.DesiredSize.Width, element.DesiredSize.Height));
			}

			if (this.PostArrangeAction != null)
				this.PostArrangeAction();

			// Reset so the next measure computes the change flag afresh.
			this._measureOverrideLayoutMetricsChanged = null;

			// While above, we answer the question of whether the dropdown brush editors could extend across the whole grid, 
			// we have to handle scenario where the value picker's width is smaller than the grid. In those cases and outside 
			// the proposed usage of where the textbox and button should also stretch, those areas shown should be clipped the 
			// way the area is clipped for the general proeprty's editor where we only want the value area to show it (since the
			// name cell should only show text for each item).
			if (useAllAvailableWidthForDropdown)
			{
				// we are going to set the clip for the overall property grid container (the name/value divider splitter thumb)
				// basically we want to clip any areas other than those defined in the exclusionRects
				int cRects = exclusionRects.Count;

				// No expanded pickers, so the thumb is not clipped at all.
				if (cRects == 0)
					columnResizeThumb.Clip = null;
				else
				{
					double height = columnResizeThumb.ActualHeight;
					double width = columnResizeThumb.ActualWidth;
					double y = 0;
					var group = new System.Windows.Media.GeometryGroup();

					// this is how we are going to clip it - i guess we could have done a single intersect on the whole container
					// but the flickering seemed to be better with the scrolling on this implementation of it
					for (int i = 0; i < cRects; i++)
					{
						Rect rect = exclusionRects[i];

						// Adds the visible gap between the previous band and this one, so the clip
						// covers everything except the exclusion bands. For example, bands at
						// 30–60 and 90–120 in a 200 high thumb give clip strips 0–30, 60–90 and
						// 120–200.
						if (y < rect.Top)
						{
							double clipHeight = rect.Top - y;
							group.Children.Add(new System.Windows.Media.RectangleGeometry(new Rect(0, y, width, clipHeight)));
							y += clipHeight;
						}

						y += rect.Height;
					}

					// Covers what lies below the last band.
					if (y < height)
					{
						group.Children.Add(new System.Windows.Media.RectangleGeometry(new Rect(0, y, width, height - y)));
					}

					columnResizeThumb.Clip = group;
				}
			}

			return finalSize;
		}
		#endregion //ArrangeOverride

		#region MeasureOverride

		/// <summary>
		/// Returns the size that this object determines it needs during layout, based on its calculations of child object allocated sizes.
		/// </summary>
		/// <param name="availableSize">The size available for this object to use during measuring.</param>
		/// <returns>The size that appears to be desired by this object.</returns>
		protected override System.Windows.Size MeasureOverride(System.Windows.Size availableSize)
		{
			double height = 0;

			var flatItemList = this.FlatItemList;
			var recyclingManager = this.RecyclingManager;

			// BeginLayout/EndLayout bracket the pass so elements not requested again are released;
			// the finally block runs even if measuring throws.
			recyclingManager.BeginLayout();
			try
			{
				int itemCount = flatItemList.Count;

				// Negative offsets are clamped to 0 so the lookup starts from the first item.
				var topItem = flatItemList.GetItemContainingVerticalOffset(Math.Max(0, this._verticalOffset));

				int itemIndex;
				if (null != topItem)
				{
					itemIndex = flatItemList.IndexOf(topItem);
					this._topItemVerticalOffsetAdjustment = flatItemList.GetVerticalOffsetOfItem(topItem) - this._verticalOffset;
				}
				else
				{
					itemIndex = 0;
					this._topItemVerticalOffsetAdjustment = 0;
				}

				this.ChildElementsInDisplayOrder.Clear();

				for (int i = itemIndex; i < itemCount; i++)
				{
					var itemToMeasure = flatItemList[i];

					// Hidden items and children of a hidden property item take no row.
					if (!itemToMeasure.IsDisplayableResolved)
						continue;

					PropertyGridPropertyItem parentPropertyItem = itemToMeasure.ParentItem as PropertyGridPropertyItem;

					if (null != parentPropertyItem && parentPropertyItem.IsHidden)
						continue;
					
					// this creates the element (if needed) that defines the interface for the data item
					bool needsPrepareAndAlignment;
					var element = recyclingManager.GetElementForItem(itemToMeasure, this.OnCreateElementForItem, out needsPrepareAndAlignment);

					// measure it whether it was created or not
					element.Measure(availableSize);
					var h = element.DesiredSize.Height;
					height += h;

					this.ChildElementsInDisplayOrder.Add(element);

					// update the height of the item and clear the flag indicating that it was manually set so
					// future flat item lists will be better able to compute more accurate information
					if (!PropertyGridUtilities.DoublesAreClose(itemToMeasure.Height, h) || !itemToMeasure.HeightIsActual)
					{
						itemToMeasure.Height = h;
						itemToMeasure.HeightIsActual = true;
						flatItemList.InvalidateAggregateInfo(itemToMeasure.TreeListNode);
					}

					// Stops once the rows overfill the viewport; the adjustment is negative for a
					// partly hidden top row. With an unbounded or NaN height every displayable
					// item is measured.
					if (!double.IsNaN(availableSize.Height) && !double.IsInfinity(availableSize.Height) &&
						height + this._topItemVerticalOffsetAdjustment > availableSize.Height)
						break;
				}
			}
			finally
			{
				recyclingManager.EndLayout(this.OnElementDiscardedForItem);
			}

			// moved this logic down here

			if (this._measureOverrideLayoutMetricsChanged == null)
			{
				// Metrics count as changed only if offset, available height, measured row count,
				// list count or total height differ from the last recorded pass; the last values
				// are then stored.
				if (this._verticalOffset != _measureOverrideLastVerticalOffset
					||
					availableSize.Height != _measureOverrideLastAvailableHeight
					||
					this.ChildElementsInDisplayOrder.Count != _measureOverrideLastTotalItemsMeasured
					||
					flatItemList.Count != _measureOverrideLastFlatItemListCount
					||
					flatItemList.TotalDisplayableItemHeight != _measureOverrideLastDisplayableItemHeight)
				{
					this._measureOverrideLayoutMetricsChanged = true;
					_measureOverrideLastVerticalOffset = this._verticalOffset;
					_measureOverrideLastAvailableHeight = availableSize.Height;
					_measureOverrideLastTotalItemsMeasured = this.ChildElementsInDisplayOrder.Count;
					_measureOverrideLastFlatItemListCount = flatItemList.Count;
					_measureOverrideLastDisplayableItemHeight = flatItemList.TotalDisplayableItemHeight;
				}
				else
					this._measureOverrideLayoutMetricsChanged = false;
			}

			// Re-estimates unmeasured item heights only when metrics changed, which keeps repeated
			// measures cheap.
			if (this._measureOverrideLayoutMetricsChanged.Value)
				this.UpdateItemMetrics(); // This should only occur when the view state changes

			// if the height is unconstrained or the panel's desired height is less than that provided set it as desired
			if (double.IsInfinity(availableSize.Height) || height < availableSize.Height)
				availableSize.Height = height;

			// if the width is infinity we use a default width
			if (double.IsInfinity(availableSize.Width))
				availableSize.Width = PANEL_WIDTH_WHEN_INFINITY;

			return availableSize;
		}
		#endregion //MeasureOverride

		#region OnRenderSizeChanged

		/// <summary>
		/// The overridable method invoked when the <see cref="FrameworkElement.RenderSize"/> property value changes as a result of a layout pass.
		/// </summary>
		/// <param name="sizeInfo">A <see cref="SizeChangedInfo"/> that contains information about old and new sizes.</param>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			base.OnRenderSizeChanged(sizeInfo);

			// A new height changes the viewport, so the scroll extent and offset are pushed to
			// ScrollInfo again.
			this.VerifyScrollData(sizeInfo.NewSize.Height);
		}
		#endregion //OnRenderSizeChanged

		#endregion //Base Class Overrides

		#region Properties

		#region EstimatedItemHeight

		internal double EstimatedItemHeight
		{
			get;
			set;
		}
		#endregion //EstimatedItemHeight

		#region PostArrangeAction

		internal Action PostArrangeAction
		{
			get;
			set;
		}
		#endregion //PostArrangeAction

		#region PropertyGrid

		internal XamPropertyGrid PropertyGrid
		{
			get;
			private set;
		}
		#endregion //PropertyGrid

		#region RecyclingManager

		internal PropertyGridRecyclingManager RecyclingManager
		{
			get
			{
				if (this._recyclingManager == null)
					this._recyclingManager = new PropertyGridRecyclingManager(this);

				return this._recyclingManager;
			}
		}
		#endregion //RecyclingManager

		#region ScrollInfo

		internal ScrollInfo ScrollInfo
		{
			get { return _scrollInfo; }
			// Unhooks the previous ScrollInfo before hooking the new one so offset changes are
			// never handled twice; the value must not be null.
			private set
			{
				if (_scrollInfo != null)
					_scrollInfo.PropertyChanged -= OnScrollInfoPropertyChanged;

				_scrollInfo = value;

				_scrollInfo.PropertyChanged += OnScrollInfoPropertyChanged;
			}
		}
		#endregion //ScrollInfo

		#region IsQuiesced

		internal static readonly DependencyPropertyKey IsQuiescedPropertyKey = DependencyPropertyUtilities.RegisterAttachedReadOnly("IsQuiesced",
			typeof(bool), typeof(PropertyGridItemLayoutPanel), KnownBoxes.FalseBox, null);

		internal static readonly DependencyProperty IsQuiescedProperty = IsQuiescedPropertyKey.DependencyProperty;
		#region GetIsQuiesced

		internal static bool GetIsQuiesced(DependencyObject d)
		{
			return (bool)d.GetValue(IsQuiescedProperty);
		}
		#endregion //GetIsQuiesced

		#endregion //IsQuiesced

		#region Private Properties

		#region ChildElementsInDisplayOrder

		private List<FrameworkElement> ChildElementsInDisplayOrder
		{
			get
			{
				if (this._childElementsInDisplayOrder == null)
					this._childElementsInDisplayOrder = new List<FrameworkElement>(20);

				return this._childElementsInDisplayOrder;
			}
		}
		#endregion //ChildElementsInDisplayOrder

		#region FlatItemList

		private FlatItemList FlatItemList
		{
			get { return PropertyGrid.FlatItemList; }
		}
		#endregion //FlatItemList

		#region LineHeight

		private double LineHeight
		{
			get
			{
				var flatItemList = this.FlatItemList;

				// Average row height over all items; e.g. 900 total over 30 items gives a 30 line.
				// With no items the estimated constant is used.
				if (flatItemList.Count > 0)
					return flatItemList.TotalDisplayableItemHeight / flatItemList.Count;

				return ESTIMATED_ITEM_HEIGHT;
			}
		}
		#endregion //LineHeight

		#region MouseWheelSize

		private double MouseWheelSize
		{
			get
			{

				// A mouse wheel notch scrolls three average lines.
				return this.LineHeight * 3;
			}
		}
		#endregion //MouseWheelSize

		#endregion //Private Properties

		#endregion //Properties

		#region Methods

		#region Internal Methods

		#region EnsureItemIsInView

		/// <summary>
		/// Returns true only when it scrolled. A target above or at the first visible item goes to
		/// the top of the viewport, anything below goes to the bottom.
		/// </summary>
		internal bool EnsureItemIsInView(PropertyGridItem targetItem, bool mustBeFullyInView = true)
		{
			FlatItemList flatItemList = this.FlatItemList;

			var firstItemInView = this.GetFirstOrLastDisplayedItem(true, mustBeFullyInView);
			int firstItemInViewIndex = 0;
			if (null != firstItemInView)
				firstItemInViewIndex = flatItemList.IndexOf(firstItemInView);

			var lastItemInView = this.GetFirstOrLastDisplayedItem(false, mustBeFullyInView);
			// With no last displayed item the range is open ended, so any index at or after the
			// first counts as in view.
			int lastItemInViewIndex = int.MaxValue;
			if (null != lastItemInView)
				lastItemInViewIndex = flatItemList.IndexOf(lastItemInView);

			int targetItemIndex = flatItemList.IndexOf(targetItem);

			// is the item already in view?
			if (mustBeFullyInView)
			{
				double desiredVerticalOffset = flatItemList.GetVerticalOffsetOfItem(targetItem);

				if (desiredVerticalOffset >= this._verticalOffset &&
					desiredVerticalOffset + targetItem.Height <= this._verticalOffset + this.ActualHeight)
					return false;
			}
			else if (targetItemIndex >= firstItemInViewIndex && targetItemIndex <= lastItemInViewIndex)
				return false;

			if (targetItemIndex <= firstItemInViewIndex)
				this._verticalOffset = flatItemList.GetOverallVerticalOffsetThatPositionsItemAtTop(targetItem);
			else
				this._verticalOffset = flatItemList.GetOverallVerticalOffsetThatPositionsItemAtBottom(targetItem, null, this.ActualHeight);

			this.ScrollInfo.ScrollTo(this._verticalOffset);

			return true;
		}
		#endregion //EnsureItemIsInView

		#region GetFirstOrLastDisplayedItem

		internal PropertyGridItem GetFirstOrLastDisplayedItem(bool first, bool mustBeFullyInView = true)
		{
			FlatItemList flatItemList = this.FlatItemList;
			PropertyGridItem item = null;

			if (first)
			{
				// The 2 pixel nudge keeps a row whose top sits just above the offset from being
				// picked as the first row.
				item = flatItemList.GetItemContainingVerticalOffset(Math.Max(0, this._verticalOffset + 2));

				if (null != item &&
					mustBeFullyInView &&
					flatItemList.GetVerticalOffsetOfItem(item) < this._verticalOffset)
				{
					var previousItem = flatItemList.GetAdjacentItem(false, item);
					if (null != previousItem)
						item = previousItem;
				}
			}
			else
			{
				// find the item in the visible range that is visually last (note, a categorized collection will have them in a different order from the flat item list)
				var childElements = this.ChildElementsInDisplayOrder;
				int childCount = childElements.Count;
				FrameworkElement lastVisibleElement = childCount > 0 ? childElements[childCount - 1] : null;

				item = this.RecyclingManager.ItemFromElement(lastVisibleElement);

				if (null != item &&
					mustBeFullyInView &&
					flatItemList.GetVerticalOffsetOfItem(item) + this.EstimatedItemHeight - (this._verticalOffset + this.ActualHeight) > 1)
				{
					var nextItem = flatItemList.GetAdjacentItem(true, item);
					if (null != nextItem)
						item = nextItem;
				}
			}

			return item;
		}
		#endregion //GetFirstOrLastDisplayedItem

		#region Initialize

		/// <summary>
		/// Must be called before layout; measure, arrange and the scroll handlers all use
		/// PropertyGrid and ScrollInfo.
		/// </summary>
		internal void Initialize(XamPropertyGrid propertyGrid, ScrollInfo scrollInfo)
		{
			this.PropertyGrid = propertyGrid;
			this.ScrollInfo = scrollInfo;

			propertyGrid.FlatItemList.CollectionChanged += OnFlatItemListCollectionChanged;
		}
		#endregion //Initialize

		#endregion //Internal Methods

		#region Private Methods

		#region OnCreateElementForItem

		private FrameworkElement OnCreateElementForItem(PropertyGridItem item)
		{
			if (item.ItemType == ItemType.Category)
				return new PropertyGridCategoryItemView() { DataContext = item };

			if (item.ItemType == ItemType.Property)
				return new PropertyGridPropertyItemView() { DataContext = item };

			// Item types other than category and property get no element.
			return null;
		}
		#endregion //OnCreateElementForItem

		#region OnElementDiscardedForItem

		private void OnElementDiscardedForItem(PropertyGridItem item)
		{
		}
		#endregion //OnElementDiscardedForItem

		#region OnFlatItemListCollectionChanged

		private void OnFlatItemListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Any list change may invalidate item-to-element mappings, so all in-use elements are
			// released before the next measure.
			this.RecyclingManager.ClearElementsInUse();

			if (NotifyCollectionChangedAction.Reset == e.Action)
			{
				// A reset returns to the top, since the old offset may not exist in the new list.
				this._verticalOffset = 0;
				this.ScrollInfo.Initialize(_viewportHeight, this.FlatItemList.TotalDisplayableItemHeight, this._verticalOffset);
			}

			this.InvalidateMeasure();
		}
		#endregion //OnFlatItemListCollectionChanged

		#region OnScrollInfoPropertyChanged

		private void OnScrollInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string prop = e.PropertyName;

			// A null or empty property name means every property may have changed, so the offset
			// is re-read.
			if (string.IsNullOrEmpty(prop))
			{
				this._verticalOffset = this.ScrollInfo.Offset;
				this.InvalidateMeasure();
				return;
			}

			switch (prop)
			{
				case "Offset":
					this._verticalOffset = this.ScrollInfo.Offset;
					this.InvalidateMeasure();
					break;
			}
		}
		#endregion //OnScrollInfoPropertyChanged

		#region ScrollLineDown

		internal void ScrollLineDown()
		{
			this.ScrollInfo.Scroll(ScrollInfoAmount.SmallIncrement);
		}
		#endregion //ScrollLineDown

		#region ScrollLineUp

		internal void ScrollLineUp()
		{
			this.ScrollInfo.Scroll(ScrollInfoAmount.SmallDecrement);
		}
		#endregion //ScrollLineUp

		#region ScrollPageDown

		internal void ScrollPageDown()
		{
			this.ScrollInfo.Scroll(ScrollInfoAmount.LargeIncrement);
		}
		#endregion //ScrollPageDown

		#region ScrollPageUp

		internal void ScrollPageUp()
		{
			this.ScrollInfo.Scroll(ScrollInfoAmount.LargeDecrement);
		}
		#endregion //ScrollPageUp

		#region UpdateItemMetrics

		private void UpdateItemMetrics()
		{
			var flatItemList = this.FlatItemList;

			if (flatItemList.TotalDisplayableItemsWithActualHeight > 0)
				this.EstimatedItemHeight = flatItemList.TotalDisplayableActualItemHeight / flatItemList.TotalDisplayableItemsWithActualHeight;

			var eh = this.EstimatedItemHeight;
			var visibleItemCount = flatItemList.TotalDisplayableItemsThatAreVisible;

			// only update the aggregate info for the flaticemlist if the number of items that need an estimate
			// is relatively small (i.e. less than 20%). From our testing it was having an adverse affect on scrolling perf
			// due to all the extra aggregate info creation that was taking place (particularly with a large number of collapesd items).
			// also moved the final call to InvalidateAggregateInfoOnAllNodes that was in the loop to the end of this method.
			// Moved out of the arrange logic.
			//
			int countNeedingMeasure = visibleItemCount - flatItemList.TotalDisplayableItemsWithActualHeight;
			// Invalidates nodes one by one only when fewer than 20% of visible items still need an
			// estimate; otherwise a single full invalidation after the loop costs less.
			bool invalidateAggregateInfoOnIndividualNode = countNeedingMeasure < visibleItemCount * .2;

			foreach (PropertyGridItem item in flatItemList)
			{
				if (item.HeightIsActual == false)
				{
					item.Height = eh;
					if (invalidateAggregateInfoOnIndividualNode)
						flatItemList.InvalidateAggregateInfo(item.TreeListNode);
				}
			}

			// if we didn't invalidate individual nodes and there are items that require estimate then 
			// invalidate all of the aggregate info on all nodes
			if (!invalidateAggregateInfoOnIndividualNode && countNeedingMeasure > 0)
				flatItemList.InvalidateAggregateInfoOnAllNodes();
		}
		#endregion //UpdateItemMetrics

		#region VerifyScrollData

		private void VerifyScrollData(double viewportHeight, bool invalidateAggregateInfo = true)
		{
			// make sure aggregate info is resolved if the viewport height changed
			if (invalidateAggregateInfo)
				this.FlatItemList.InvalidateAggregateInfoOnAllNodes();

			this._viewportHeight = viewportHeight;
			// The extent is the total displayable height, which mixes measured and estimated row
			// heights.
			this.ScrollInfo.Initialize(_viewportHeight, this.FlatItemList.TotalDisplayableItemHeight, this._verticalOffset);

			this.ScrollInfo.SmallChange = this.LineHeight;
		}
		#endregion //VerifyScrollData

		#endregion //Private Methods

		#endregion //Methods
	}
}
