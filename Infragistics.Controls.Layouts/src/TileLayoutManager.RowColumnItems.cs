/*
 * Defines the nested layout items that TileLayoutManager gives to grid-bag layout managers. A
 * TileAreaLayoutItem stands for either the maximized tile area or the minimized tiles area. A
 * TileRowColumnLayoutItem stands for one row or column of tiles. An ExplicitRowColumnLayoutItem
 * wraps one ExplicitRowColumnSection of explicitly placed items. Each item implements ILayoutItem,
 * IGridBagConstraint and ITileConstraints, so an outer GridBagLayoutManager can size and place it,
 * and each item uses an inner GridBagLayoutManager for its children. Assigning Rect runs that
 * inner layout at once, so sizes must be cached first: CalculateminMaxPreffered,
 * InitializeCachedSizes, or CalculateAutoLayoutHelper followed by ProcessGeneratedElements.
 * Settings are read from the owning manager and its _panel, and some of the manager's counters are
 * written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Layouts.Primitives;

namespace Infragistics.Controls.Layouts
{
    internal partial class TileLayoutManager : ILayoutContainer
    {
        #region ExplicitLayoutItemComparer private class

        private partial class ExplicitLayoutItemComparer : Comparer<IGridBagConstraint>
        {
            /// <summary>
            /// Orders constraints by span along the synchronized axis, largest first, then by start
            /// index, smallest first. Rows are the axis when heights are synchronized across
            /// columns; otherwise columns are. Example with rows: spans 3 and 1 give the span-3
            /// item first; two span-2 items at rows 4 and 1 put row 1 first.
            /// </summary>
            public override int Compare(IGridBagConstraint x, IGridBagConstraint y)
            {
                // Same reference, including two nulls, counts as equal; a single null then sorts
                // before any non-null constraint.
                if (x == y)
                {
                    return 0;
                }

                if (x == null)
                {
                    return -1;
                }

                if (y == null)
                {
                    return 1;
                }

                int xSpan;
                int ySpan;

                // _behavior picks which axis both the span and the index come from, so the two
                // tests always use the same axis.
                if (_behavior == ExplicitLayoutTileSizeBehavior.SynchronizeTileHeightsAcrossColumns)
                {
                    xSpan = x.RowSpan;
                    ySpan = y.RowSpan;
                }
                else
                {
                    xSpan = x.ColumnSpan;
                    ySpan = y.ColumnSpan;
                }

                // A larger span returns -1, so wider items come ahead of narrower ones in a sorted
                // list.
                if (xSpan != ySpan)
                {
                    if (xSpan > ySpan)
                    {
                        return -1;
                    }

                    return 1;
                }

                int xIndex;
                int yIndex;

                if (_behavior == ExplicitLayoutTileSizeBehavior.SynchronizeTileHeightsAcrossColumns)
                {
                    xIndex = x.Row;
                    yIndex = y.Row;
                }
                else
                {
                    xIndex = x.Column;
                    yIndex = y.Column;
                }

                // Equal spans fall back to ascending start index; equal spans and equal index give
                // 0, so List.Sort may leave such pairs in any order.
                if (xIndex < yIndex)
                {
                    return -1;
                }

                if (xIndex > yIndex)
                {
                    return 1;
                }

                return 0;
            }
        }

        #endregion // ExplicitLayoutItemComparer private class

        #region ExplicitRowColumnLayoutItem internal class

        /// <summary>
        /// Presents a whole ExplicitRowColumnSection to the outer grid as one item. Along the
        /// synchronized axis it covers the section's start and span; along the other axis it sits
        /// at index 0 with span 1. Its own grid-bag manager lays out the section's items, each
        /// wrapped in an ExplicitItemConstraintWrapper that refers back to this item.
        /// </summary>
        internal class ExplicitRowColumnLayoutItem : ILayoutItem, IGridBagConstraint, ITileConstraints
        {
            private TileLayoutManager _manager;
            /// <summary>
            /// Each instance owns a separate inner manager, created with the item and filled only
            /// by the constructor.
            /// </summary>
            private GridBagLayoutManager _gridBagManager = new GridBagLayoutManager();
            private int _column;
            private int _columnOffset;
            private int _columnSpan;
            private float _columnWeight;
            private int _row;
            private int _rowOffset;
            private int _rowSpan;
            private float _rowWeight;
            private Rect _rect;

            private Size _preferredSize;
            private Size _minSize;
            /// <summary>
            /// Max starts unbounded while min and preferred start as empty sizes; all three hold
            /// these defaults until CalculateminMaxPreffered runs.
            /// </summary>
            private Size _maxSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            #region Constructor

            /// <summary>
            /// Copies the section's start and span onto the synchronized axis and adds the
            /// section's items to the inner manager in list order, which is the order isEquivalent
            /// later checks.
            /// </summary>
            internal ExplicitRowColumnLayoutItem(TileLayoutManager manager, ExplicitRowColumnSection section)
            {
                _manager = manager;

                if (_manager._explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.
                    SynchronizeTileHeightsAcrossColumns)
                {
                    _column = 0;
                    _columnSpan = 1;

                    _row = section._startRowCol;
                    _rowSpan = section._span;

                    // A negative offset of the start, so _row + _rowOffset is 0. Example: start 3,
                    // span 2 gives _row 3 and _rowOffset -3, and CalculateminMaxPreffered sums
                    // inner weights 0 and 1.
                    _rowOffset = -_row;
                }
                else
                {
                    _column = section._startRowCol;
                    _columnSpan = section._span;

                    _columnOffset = -_column;

                    _row = 0;
                    _rowSpan = 1;
                }

                LayoutItemsCollection items = _gridBagManager.LayoutItems;
                foreach (IGridBagConstraint c in section._items)
                {
                    // Each constraint is cast to ILayoutItem, so a constraint that is not also a
                    // layout item throws InvalidCastException here.
                    items.Add((ILayoutItem)c, new ExplicitItemConstraintWrapper(this, c));
                }
            }

            #endregion // Constructor

            internal int ColumnOffset
            {
                get { return _columnOffset; }
            }

            internal GridBagLayoutManager GridBagManager
            {
                get { return _gridBagManager; }
            }

            internal Rect Rect
            {
                get { return _rect; }
                // Assigning bounds lays out the section's children at once, so the cached sizes
                // should already be computed when this runs.
                set
                {
                    _rect = value;
                    _gridBagManager.LayoutContainer(_manager, this);
                }
            }

            internal int RowOffset
            {
                get { return _rowOffset; }
            }

            /// <summary>
            /// Must run before the outer grid reads this item's sizes. It takes min, max and
            /// preferred sizes from the inner manager, then sets a weight only on the synchronized
            /// axis: the sum of the inner weights across this item's span. The weight on the other
            /// axis is 0, so that axis gets no extra space from this item.
            /// </summary>
            internal void CalculateminMaxPreffered()
            {
                _minSize = _gridBagManager.CalculateMinimumSize(_manager, _gridBagManager);
                _maxSize = _gridBagManager.CalculateMaximumSize(_manager, _gridBagManager);
                _preferredSize = _gridBagManager.CalculatePreferredSize(_manager, _gridBagManager);

                if (_manager._explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.
                    SynchronizeTileHeightsAcrossColumns)
                {
                    _columnWeight = 0;
                    _rowWeight = SumWeights
                    (
                        _gridBagManager.RowWeights,
                        _row + _rowOffset,
                        _rowSpan
                    );
                }
                else
                {
                    _columnWeight = SumWeights
                    (
                        _gridBagManager.ColumnWeights,
                        _column + _columnOffset,
                        _columnSpan
                    );
                    _rowWeight = 0;
                }
            }

            /// <summary>
            /// True only when the start and span on the synchronized axis match the section, and
            /// the section holds the same items by reference, in the same order, as the inner
            /// manager.
            /// </summary>
            internal bool isEquivalent(ExplicitRowColumnSection section)
            {
                if (_manager._explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.
                    SynchronizeTileHeightsAcrossColumns)
                {
                    if (_row != section._startRowCol ||
                        _rowSpan != section._span)
                    {
                        return false;
                    }
                }
                else
                {
                    if (_column != section._startRowCol ||
                        _columnSpan != section._span)
                    {
                        return false;
                    }
                }

                // The count is compared first, so the loop below never indexes past the end of
                // either list.
                LayoutItemsCollection items = _gridBagManager.LayoutItems;
                int count = section._items.Count;
                if (count != items.Count)
                {
                    return false;
                }

                for (int i = 0; i < count; i++)
                {
                    if (section._items[i] != items[i])
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Sums weights from index through index + span - 1, and cuts the end back to the last
            /// array slot. Example: weights {1, 2, 3}, index 0, span 5 gives lastIndex 4, cut to 2,
            /// so the sum is 6. An empty array gives lastIndex -1 and a sum of 0. A negative index
            /// would throw, which the offsets prevent by passing 0.
            /// </summary>
            private static float SumWeights(float[] weights, int index, int span)
            {
                int firstIndex = index;
                int lastIndex = firstIndex + span - 1; // -1 because we're counting from 1
                int arrayCount = weights.Length;
                if (lastIndex >= arrayCount)
                {
                    lastIndex = arrayCount - 1;
                }
                float sum = 0;
                for (int i = firstIndex; i <= lastIndex; i++)
                {
                    sum += weights[i];
                }
                return sum;
            }

            #region ILayoutItem & IGridBagConstraint and ITileConstraints interfaces

            /// <summary>
            /// These getters return the values cached by CalculateminMaxPreffered; they compute
            /// nothing.
            /// </summary>
            Size ILayoutItem.MaximumSize
            {
                get { return _maxSize; }
            }

            Size ILayoutItem.MinimumSize
            {
                get { return _minSize; }
            }

            Size ILayoutItem.PreferredSize
            {
                get { return _preferredSize; }
            }

            Visibility ILayoutItem.Visibility
            {
                // Always visible, so the outer grid never collapses a section.
                get { return Visibility.Visible; }
            }

            int IGridBagConstraint.Column
            {
                get { return _column; }
            }

            int IGridBagConstraint.ColumnSpan
            {
                get
                {
                    return _columnSpan;
                }
            }

            float IGridBagConstraint.ColumnWeight
            {
                get { return _columnWeight; }
            }

            HorizontalAlignment IGridBagConstraint.HorizontalAlignment
            {
                get { return HorizontalAlignment.Stretch; }
            }

            Thickness IGridBagConstraint.Margin
            {
                get { return new Thickness(); }
            }

            int IGridBagConstraint.Row
            {
                get { return _row; }
            }

            int IGridBagConstraint.RowSpan
            {
                get
                {
                    return _rowSpan;
                }
            }

            float IGridBagConstraint.RowWeight
            {
                get { return _rowWeight; }
            }

            VerticalAlignment IGridBagConstraint.VerticalAlignment
            {
                get { return VerticalAlignment.Stretch; }
            }

            /// <summary>
            /// The ITileConstraints members pass on the IGridBagConstraint and ILayoutItem values,
            /// so both views report the same cached numbers.
            /// </summary>
            HorizontalAlignment? ITileConstraints.HorizontalAlignment
            {
                get { return ((IGridBagConstraint)this).HorizontalAlignment; }
            }

            Thickness? ITileConstraints.Margin
            {
                get { return ((IGridBagConstraint)this).Margin; }
            }

            double ITileConstraints.MaxHeight
            {
                get { return ((ILayoutItem)this).MaximumSize.Height; }
            }

            double ITileConstraints.MaxWidth
            {
                get { return ((ILayoutItem)this).MaximumSize.Width; }
            }

            double ITileConstraints.MinHeight
            {
                get { return ((ILayoutItem)this).MinimumSize.Height; }
            }

            double ITileConstraints.MinWidth
            {
                get { return ((ILayoutItem)this).MinimumSize.Width; }
            }

            double ITileConstraints.PreferredHeight
            {
                get { return ((ILayoutItem)this).PreferredSize.Height; }
            }

            double ITileConstraints.PreferredWidth
            {
                get { return ((ILayoutItem)this).PreferredSize.Width; }
            }

            VerticalAlignment? ITileConstraints.VerticalAlignment
            {
                get { return ((IGridBagConstraint)this).VerticalAlignment; }
            }

            #endregion // ILayoutItem & IGridBagConstraint and ITileConstraints interfaces
        }

        #endregion // ExplicitRowColumnLayoutItem internal class

        #region ExplicitRowColumnSection internal class

        /// <summary>
        /// Gathers items whose inclusive start..end ranges overlap along one axis. _span is always
        /// end + 1 - start, kept up to date by Add.
        /// </summary>
        internal class ExplicitRowColumnSection
        {
            internal int _endRowCol;
            internal int _span = 1;
            internal int _startRowCol;
            internal List<IGridBagConstraint> _items = new List<IGridBagConstraint>();

            /// <summary>
            /// Ranges are inclusive, so touching ends count as intersecting. Example: section 2..4
            /// rejects (5, 6) but accepts (4, 6).
            /// </summary>
            internal bool Intersects(int start, int end)
            {
                if (end < _startRowCol)
                {
                    return false;
                }

                if (start > _endRowCol)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Grows the range to cover both the current fields and [start, end]. Example: fields
            /// 2..3, Add(item, 1, 2) gives start 1, end 3, span 3. The field values present at the
            /// first call take part in the min and max.
            /// </summary>
            internal void Add(IGridBagConstraint item, int start, int end)
            {
                _startRowCol = Math.Min(start, _startRowCol);
                _endRowCol = Math.Max(end, _endRowCol);
                _span = _endRowCol + 1 - _startRowCol;
                _items.Add(item);
            }
        }

        #endregion // ExplicitRowColumnSection internal class

        #region TileAreaLayoutItem internal class

        /// <summary>
        /// Places one of two areas, the maximized tile or the minimized tiles, in an outer grid.
        /// _maximizedTileLocation sets each area's row and column. The layout of the area's
        /// contents goes to the manager's maximized or minimized grid-bag manager, chosen by _area.
        /// </summary>
        internal class TileAreaLayoutItem : ILayoutItem, IGridBagConstraint, ITileConstraints
        {
            private TileLayoutManager _manager;
            private TileArea _area;
            private Rect _rect;

            /// <summary>
            /// The contents sizes come straight from the dimensions collection, while the area
            /// sizes are what the outer grid sees; InitializeCachedSizes may widen the area sizes.
            /// </summary>
            private Size _minSizeContents;
            private Size _maxSizeContents;
            private Size _minSizeArea;
            private Size _maxSizeArea;
            private Size _preferredSize;

            internal TileAreaLayoutItem(TileLayoutManager manager, TileArea area)
            {
                _manager = manager;
                _area = area;
            }

            internal TileArea Area
            {
                get { return _area; }
            }

            /// <summary>
            /// The manager owns these inner managers and both area items share them, unlike the
            /// row, column and explicit items, which each create their own.
            /// </summary>
            internal GridBagLayoutManager GridBagManager
            {
                get
                {
                    if (_area == TileArea.MaximizedTile)
                    {
                        return _manager.GridBagLayoutMaximized;
                    }

                    return _manager.GridBagLayoutMinimized;
                }
            }

            internal Rect Rect
            {
                get { return _rect; }
                // Lays out the contents once, then fixes the extent across the maximized/minimized
                // split to the panel's TileAreaSize, never below the contents minimum. When that
                // extent changes, it lays out again.
                set
                {
                    _rect = value;
                    GridBagLayoutManager gridBagManager = GridBagManager;
                    gridBagManager.LayoutContainer(_manager, gridBagManager);


                    bool isMaximizedAreaLeftOrRight = _manager.IsMaximizedAreaLeftOrRight;
                    Size explicitSize = _manager._panel.TileAreaSize;

                    double oldValue;
                    double newValue;
                    // When the maximized area is on the left or right, the height is constrained.
                    // Example: explicit height 500, rect height 600 and minimum contents height
                    // 200 give 500. An explicit height below the minimum yields the minimum.
                    if (isMaximizedAreaLeftOrRight)
                    {
                        oldValue = _rect.Height;
                        _rect.Height = Math.Max(Math.Min(explicitSize.Height, _rect.Height), _minSizeContents.Height);
                        if (_area == TileArea.MaximizedTile)
                        {
                            // With unbounded explicit height, the maximized area takes over any
                            // positive top offset and moves to Y 0. Example: Y 20, height 600
                            // becomes Y 0, height 620. With bounded height it fills exactly
                            // 0..explicit height.
                            if (double.IsPositiveInfinity(explicitSize.Height))
                            {
                                _rect.Height += Math.Max(_rect.Y, 0d);
                                _rect.Y = 0d;
                            }
                            else
                            {
                                _rect.Y = 0d;
                                _rect.Height = explicitSize.Height;
                            }
                        }
                        newValue = _rect.Height;

                        // The minimized area's width, across the split, is stored on the manager
                        // as its actual extent.
                        if (_area == TileArea.MinimizedTiles)
                        {
                            _manager._minimizedAreaActualExtent = _rect.Width;
                        }
                    }
                    else
                    {
                        // Same as the branch above but with the axes swapped: the width is
                        // constrained and the minimized area records its height.
                        oldValue = _rect.Width;
                        _rect.Width = Math.Max(Math.Min(explicitSize.Width, _rect.Width), _minSizeContents.Width);
                        if (_area == TileArea.MaximizedTile)
                        {
                            if (double.IsPositiveInfinity(explicitSize.Width))
                            {
                                _rect.Width += Math.Max(_rect.X, 0d);
                                _rect.X = 0d;
                            }
                            else
                            {
                                _rect.X = 0d;
                                _rect.Width = explicitSize.Width;
                            }
                        }
                        newValue = _rect.Width;

                        if (_area == TileArea.MinimizedTiles)
                        {
                            _manager._minimizedAreaActualExtent = _rect.Height;
                        }
                    }
                    // The second layout runs only when clamping changed the extent beyond
                    // CoreUtilities.AreClose tolerance, so an unchanged size is laid out once.
                    if (!CoreUtilities.AreClose(oldValue, newValue))
                    {
                        gridBagManager.LayoutContainer(_manager, gridBagManager);
                    }
                }
            }

            /// <summary>
            /// Must run before Rect is assigned, because the Rect setter clamps to
            /// _minSizeContents. The maximized area gets an unbounded max so it can take any extra
            /// space. The minimized area keeps the max of its contents.
            /// </summary>
            internal void InitializeCachedSizes(GridBagLayoutItemDimensionsCollection dims)
            {
                _minSizeContents = dims.MinimumSize;
                _maxSizeContents = dims.MaximumSize;

                _minSizeArea = _minSizeContents;
                if (_area == TileArea.MaximizedTile)
                {
                    _maxSizeArea = new Size(double.PositiveInfinity, double.PositiveInfinity);
                }
                else
                {
                    _maxSizeArea = _maxSizeContents;
                }
                _preferredSize = dims.PreferredSize;

                bool isMaximizedAreaLeftOrRight = _manager.IsMaximizedAreaLeftOrRight;
                // A positive, finite explicit minimized extent pins the minimized area's width (or
                // height) to the larger of that extent and the contents minimum. Example: contents
                // minimum width 120 and explicit 200 give min = max = 200; explicit 80 gives 120.
                if (_area == TileArea.MinimizedTiles &&
                    _manager._explicitMinimizedAreaExtent > 0.0 &&
                    !double.IsPositiveInfinity(_manager._explicitMinimizedAreaExtent))
                {
                    if (isMaximizedAreaLeftOrRight)
                    {
                        _minSizeArea.Width =
                            Math.Max(_minSizeArea.Width, _manager._explicitMinimizedAreaExtent);
                        _maxSizeArea.Width = _minSizeArea.Width;
                    }
                    else
                    {
                        _minSizeArea.Height =
                            Math.Max(_minSizeArea.Height, _manager._explicitMinimizedAreaExtent);
                        _maxSizeArea.Height = _minSizeArea.Height;
                    }
                }

                // The preferred size across the split follows the panel's TileAreaSize, but only
                // when that dimension is finite.
                Size explicitSize = _manager._panel.TileAreaSize;
                if (isMaximizedAreaLeftOrRight)
                {
                    if (!double.IsPositiveInfinity(explicitSize.Height))
                    {
                        _preferredSize.Height = explicitSize.Height;
                    }
                }
                else
                {
                    if (!double.IsPositiveInfinity(explicitSize.Width))
                    {
                        _preferredSize.Width = explicitSize.Width;
                    }
                }
            }

            #region LayoutManagerItem & GridBagConstraint & ITileConstraints Interfaces

            /// <summary>
            /// ILayoutItem reports area sizes, while the ITileConstraints members further down
            /// report contents sizes, so the two views can differ.
            /// </summary>
            Size ILayoutItem.MaximumSize
            {
                get { return _maxSizeArea; }
            }

            Size ILayoutItem.MinimumSize
            {
                get { return _minSizeArea; }
            }

            Size ILayoutItem.PreferredSize
            {
                get { return _preferredSize; }
            }

            Visibility ILayoutItem.Visibility
            {
                get { return Visibility.Visible; }
            }

            /// <summary>
            /// Left/Right placements use two columns, and each area stays in row 0. Example: Right
            /// puts the maximized area in column 1 and minimized in column 0; Left reverses that;
            /// Top and Bottom leave both in column 0.
            /// </summary>
            int IGridBagConstraint.Column
            {
                get
                {
                    if (_area == TileArea.MaximizedTile)
                    {
                        if (_manager._maximizedTileLocation == MaximizedTileLocation.Right)
                        {
                            return 1;
                        }

                        return 0;
                    }

                    if (_manager._maximizedTileLocation == MaximizedTileLocation.Left)
                    {
                        return 1;
                    }
                    return 0;
                }
            }

            int IGridBagConstraint.ColumnSpan
            {
                get { return 1; }
            }

            /// <summary>
            /// Only the maximized area has weight, on both axes, so all extra space in the outer
            /// grid goes to it.
            /// </summary>
            float IGridBagConstraint.ColumnWeight
            {
                get
                {
                    if (_area == TileArea.MaximizedTile)
                    {
                        return 1;
                    }

                    return 0;
                }
            }

            /// <summary>
            /// The minimized area takes the panel's horizontal alignment only when the maximized
            /// area is above or below it; otherwise it, like the maximized area, stretches. A null
            /// _panel also gives Stretch.
            /// </summary>
            HorizontalAlignment IGridBagConstraint.HorizontalAlignment
            {
                get
                {
                    if (_area == TileArea.MinimizedTiles &&
                        _manager._panel != null &&
                        !_manager.IsMaximizedAreaLeftOrRight)
                    {
                        return _manager._panel.GetHorizontalTileAreaAlignment();
                    }

                    return HorizontalAlignment.Stretch;
                }
            }

            Thickness IGridBagConstraint.Margin
            {
                get { return new Thickness(); }
            }

            /// <summary>
            /// Top/Bottom placements use two rows. Example: Bottom puts the maximized area in row
            /// 1; Top puts the minimized area in row 1; Left and Right leave both in row 0.
            /// </summary>
            int IGridBagConstraint.Row
            {
                get
                {
                    if (_area == TileArea.MaximizedTile)
                    {
                        if (_manager._maximizedTileLocation == MaximizedTileLocation.Bottom)
                        {
                            return 1;
                        }

                        return 0;
                    }

                    if (_manager._maximizedTileLocation == MaximizedTileLocation.Top)
                    {
                        return 1;
                    }
                    return 0;
                }
            }

            int IGridBagConstraint.RowSpan
            {
                get { return 1; }
            }

            float IGridBagConstraint.RowWeight
            {
                get
                {
                    if (_area == TileArea.MaximizedTile)
                    {
                        return 1;
                    }

                    return 0;
                }
            }

            VerticalAlignment IGridBagConstraint.VerticalAlignment
            {
                get
                {
                    // Mirrors the horizontal case: the panel's vertical alignment applies to the
                    // minimized area only when the maximized area is on the left or right.
                    if (_area == TileArea.MinimizedTiles && _manager._panel != null && _manager.IsMaximizedAreaLeftOrRight)
                    {
                        return _manager._panel.GetVerticalTileAreaAlignment();
                    }

                    return VerticalAlignment.Stretch;
                }
            }

            HorizontalAlignment? ITileConstraints.HorizontalAlignment
            {
                get { return ((IGridBagConstraint)this).HorizontalAlignment; }
            }

            Thickness? ITileConstraints.Margin
            {
                get { return ((IGridBagConstraint)this).Margin; }
            }

            /// <summary>
            /// These report the contents sizes from InitializeCachedSizes, not the widened or
            /// unbounded area sizes.
            /// </summary>
            double ITileConstraints.MaxHeight
            {
                get { return _maxSizeContents.Height; }
            }

            double ITileConstraints.MaxWidth
            {
                get { return _maxSizeContents.Width; }
            }

            double ITileConstraints.MinHeight
            {
                get { return _minSizeContents.Height; }
            }

            double ITileConstraints.MinWidth
            {
                get { return _minSizeContents.Width; }
            }

            double ITileConstraints.PreferredHeight
            {
                get { return _preferredSize.Height; }
            }

            double ITileConstraints.PreferredWidth
            {
                get { return _preferredSize.Width; }
            }

            VerticalAlignment? ITileConstraints.VerticalAlignment
            {
                get { return ((IGridBagConstraint)this).VerticalAlignment; }
            }

            #endregion // LayoutManagerItem & GridBagConstraint Interfaces
        }

        #endregion // TileAreaLayoutItem internal class

        #region TileRowColumnLayoutItem internal class

        /// <summary>
        /// Stands for one row (_isTileRow) or one column of tiles at _rowColumnIndex, with its own
        /// inner grid-bag manager for the tiles. Filling it takes two steps:
        /// CalculateAutoLayoutHelper computes dimensions, then ProcessGeneratedElements applies
        /// them and caches the sizes.
        /// </summary>
        internal class TileRowColumnLayoutItem : ILayoutItem, IGridBagConstraint, ITileConstraints
        {
            private TileLayoutManager _manager;
            private GridBagLayoutManager _gridBagManager = new GridBagLayoutManager();
            private int _rowColumnIndex;
            /// <summary>
            /// Stored as given and exposed through ScrollOffset.
            /// </summary>
            private int _scrollOffset;
            private int _lastScrollPositionGenerated;
            private bool _isTileRow;

            /// <summary>
            /// Holds dimensions between CalculateAutoLayoutHelper and ProcessGeneratedElements, and
            /// is null at all other times.
            /// </summary>
            private GridBagLayoutItemDimensionsCollection _childDimensionsCollection;

            private Rect _rect;

            private Size _preferredSize;
            private Size _minSize;
            private Size _maxSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            internal TileRowColumnLayoutItem(TileLayoutManager manager,
                bool isTileRow, int rowColumnIndex, int scrollOffset)
            {
                _manager = manager;
                _isTileRow = isTileRow;
                _rowColumnIndex = rowColumnIndex;
                _scrollOffset = scrollOffset;
            }

            /// <summary>
            /// The children are cast to LayoutItem, so this expects the inner manager to hold
            /// LayoutItem instances; it returns null when there are none.
            /// </summary>
            internal LayoutItem FirstChildLayoutItem
            {
                get
                {
                    if (_gridBagManager.LayoutItems.Count < 1)
                    {
                        return null;
                    }

                    return (LayoutItem)_gridBagManager.LayoutItems[0];
                }
            }

            internal GridBagLayoutManager GridBagManager
            {
                get { return _gridBagManager; }
            }

            internal LayoutItem LastChildLayoutItem
            {
                get
                {
                    if (_gridBagManager.LayoutItems.Count < 1)
                    {
                        return null;
                    }

                    return (LayoutItem)_gridBagManager.LayoutItems[_gridBagManager.LayoutItems.Count - 1];
                }
            }

            internal int LastScrollPositionGenerated
            {
                get { return _lastScrollPositionGenerated; }
            }

            internal Rect Rect
            {
                get { return _rect; }
                // A row is widened (a column heightened) to at least the panel's TileAreaSize when
                // the matching tile-area alignment is Stretch and the size is finite. The rect is
                // never shrunk. The inner layout then runs within the adjusted bounds. _panel is
                // used without a null check here.
                set
                {
                    _rect = value;

                    Size area = _manager._panel.TileAreaSize;
                    if (_isTileRow)
                    {
                        if (_manager._panel.GetHorizontalTileAreaAlignment() == HorizontalAlignment.Stretch &&
                            !double.IsPositiveInfinity(area.Width))
                        {
                            _rect.Width = Math.Max(area.Width, _rect.Width);
                        }
                    }
                    else
                    {
                        if (_manager._panel.GetVerticalTileAreaAlignment() == VerticalAlignment.Stretch &&
                            !double.IsPositiveInfinity(area.Height))
                        {
                            _rect.Height = Math.Max(area.Height, _rect.Height);
                        }
                    }

                    _gridBagManager.LayoutContainer(_manager, this);
                }
            }

            internal int ScrollOffset
            {
                get { return _scrollOffset; }
            }

            /// <summary>
            /// Runs the inner manager's auto layout over the enumerator within the row/column
            /// limits and keeps the dimensions for ProcessGeneratedElements. It raises the
            /// manager's displayed row or column total and records the scroll position of the last
            /// generated item. It returns that position and hands back the preferred size.
            /// </summary>
            internal int CalculateAutoLayoutHelper(TileAreaPanel.GenerationCache genCache,
                IEnumerator<ILayoutItem> enumerator, bool autoFitAllItems, Size constraint,
                int minRows, int minCols, int maxRows, int maxCols, 
                Orientation orientation, ScrollDirection direction, out Size preferredSize)
            {
                _childDimensionsCollection = this.GridBagManager.CalculateAutoLayout(
                    enumerator, orientation, false,
                    constraint, minRows, minCols, maxRows, maxCols);

                if (orientation == Orientation.Vertical)
                {
                    // The total only grows: RowDims of length 4 gives 3, and a current total of 5
                    // stays 5.
                    _manager._totalRowsDisplayed = Math.Max(_childDimensionsCollection.RowDims.Length - 1, _manager._totalRowsDisplayed);
                }
                else
                {
                    _manager._totalColumnsDisplayed = Math.Max(_childDimensionsCollection.ColumnDims.Length - 1, _manager._totalColumnsDisplayed);
                }

                LayoutItem lastLayoutItem = null;
                // Each pass overwrites the variable, so it ends as the collection's final entry,
                // or null if that entry is not a LayoutItem.
                foreach (object lm in _childDimensionsCollection)
                {
                    lastLayoutItem = lm as LayoutItem;
                }

                // Without a last item or its tile info, the position from an earlier call is
                // returned unchanged.
                if (lastLayoutItem != null)
                {
                    ItemTileInfo info = _manager.GetItemInfo(lastLayoutItem.Item);
                    if (info != null)
                    {
                        _lastScrollPositionGenerated = info.ScrollPosition;
                    }
                }

                preferredSize = _childDimensionsCollection.PreferredSize;
                _preferredSize = preferredSize;

                return _lastScrollPositionGenerated;
            }

            /// <summary>
            /// Returns the first non-negative scroll position among children with tile info,
            /// scanning from the front, or -1 if there is none.
            /// </summary>
            internal int GetFirstScrollPosition()
            {
                for (int i = 0; i < _gridBagManager.LayoutItems.Count; i++)
                {
                    ItemTileInfo info = ((LayoutItem)_gridBagManager.LayoutItems[i]).ItemInfo;
                    if (info != null)
                    {
                        int scrollPosition = info.ScrollPosition;
                        if (scrollPosition >= 0)
                        {
                            return scrollPosition;
                        }
                    }
                }

                return -1;
            }

            /// <summary>
            /// Scans from the back and returns the last non-negative scroll position, or -1; each
            /// child's ItemInfo is read directly.
            /// </summary>
            internal int GetLastScrollPosition()
            {
                for (int i = _gridBagManager.LayoutItems.Count - 1; i >= 0; i--)
                {
                    int scrollPosition = ((LayoutItem)_gridBagManager.LayoutItems[i]).ItemInfo.ScrollPosition;
                    if (scrollPosition >= 0)
                    {
                        return scrollPosition;
                    }
                }
                return -1;
            }

            /// <summary>
            /// Does nothing unless CalculateAutoLayoutHelper has left pending dimensions. It lets
            /// the manager process them against this item's inner manager, caches the preferred,
            /// min and max sizes, then clears them, so a repeat call is a no-op.
            /// </summary>
            internal void ProcessGeneratedElements(TileAreaPanel.GenerationCache genCache)
            {
                if (_childDimensionsCollection != null)
                {
                    _manager.ProcessDimensionsCollection(_gridBagManager, genCache, _childDimensionsCollection);
                    _preferredSize = _childDimensionsCollection.PreferredSize;
                    _minSize = _childDimensionsCollection.MinimumSize;
                    _maxSize = _childDimensionsCollection.MaximumSize;
                    _childDimensionsCollection = null;
                }
            }

            #region ILayoutItem & IGridBagConstraint & ITileConstraints interface implementations

            Size ILayoutItem.MaximumSize
            {
                get { return _maxSize; }
            }

            Size ILayoutItem.MinimumSize
            {
                get { return _minSize; }
            }

            Size ILayoutItem.PreferredSize
            {
                get { return _preferredSize; }
            }

            Visibility ILayoutItem.Visibility
            {
                get { return Visibility.Visible; }
            }

            /// <summary>
            /// Rows sit at (row index, column 0) and columns at (row 0, column index), each
            /// spanning one cell.
            /// </summary>
            int IGridBagConstraint.Column
            {
                get { return _isTileRow ? 0 : _rowColumnIndex; }
            }

            int IGridBagConstraint.ColumnSpan
            {
                get { return 1; }
            }

            /// <summary>
            /// Zero weights on both axes mean the outer grid gives rows and columns no extra space
            /// beyond their sizes.
            /// </summary>
            float IGridBagConstraint.ColumnWeight
            {
                get { return 0; }
            }

            HorizontalAlignment IGridBagConstraint.HorizontalAlignment
            {
                get { return HorizontalAlignment.Stretch; }
            }

            Thickness IGridBagConstraint.Margin
            {
                get { return new Thickness(); }
            }

            int IGridBagConstraint.Row
            {
                get { return _isTileRow ? _rowColumnIndex : 0; }
            }

            int IGridBagConstraint.RowSpan
            {
                get { return 1; }
            }

            float IGridBagConstraint.RowWeight
            {
                get { return 0; }
            }

            VerticalAlignment IGridBagConstraint.VerticalAlignment
            {
                get { return VerticalAlignment.Stretch; }
            }

            HorizontalAlignment? ITileConstraints.HorizontalAlignment
            {
                get { return ((IGridBagConstraint)this).HorizontalAlignment; }
            }

            Thickness? ITileConstraints.Margin
            {
                get { return ((IGridBagConstraint)this).Margin; }
            }

            double ITileConstraints.MaxHeight
            {
                get { return ((ILayoutItem)this).MaximumSize.Height; }
            }

            double ITileConstraints.MaxWidth
            {
                get { return ((ILayoutItem)this).MaximumSize.Width; }
            }

            double ITileConstraints.MinHeight
            {
                get { return ((ILayoutItem)this).MinimumSize.Height; }
            }

            double ITileConstraints.MinWidth
            {
                get { return ((ILayoutItem)this).MinimumSize.Width; }
            }

            double ITileConstraints.PreferredHeight
            {
                get { return ((ILayoutItem)this).PreferredSize.Height; }
            }

            double ITileConstraints.PreferredWidth
            {
                get { return ((ILayoutItem)this).PreferredSize.Width; }
            }

            VerticalAlignment? ITileConstraints.VerticalAlignment
            {
                get { return ((IGridBagConstraint)this).VerticalAlignment; }
            }

            #endregion
        }

        #endregion // TileRowColumnLayoutItem internal class
    }
}
