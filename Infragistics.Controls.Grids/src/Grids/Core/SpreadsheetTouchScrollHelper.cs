/*
 * Adapts the shared touch scrolling behavior to a spreadsheet pane that has one row and one column
 * scroll region. The base helper tracks scroll values in the regions' item units, while touch
 * input works in screen pixels, so the max and value overrides convert between the two using each
 * region's unit conversion and zoom level. State changes call CloseMenu when a pan ends, and
 * switch both regions into pixel-level scrolling while inertia decelerates. Either region may be
 * null; its direction then reports a max of zero and its value passes through unconverted.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Grids.Core
{
    using System.Windows;
    using Infragistics.Controls.Primitives;
    
    #region SpreadsheetTouchScrollHelper

    internal class SpreadsheetTouchScrollHelper : ScrollInfoTouchHelper
    {
        #region Private Members

        private SpreadsheetRowScrollRegion _rowScrollRegion;
        private SpreadsheetColumnScrollRegion _columnScrollRegion;

        #endregion //Private Members 

        #region Constructor

        /// <summary>
        /// Hands the base one tuple per direction, horizontal from the column region and vertical
        /// from the row region. Each tuple holds the region's scroll info, ScrollType.First and a
        /// callback giving the size of the current first item in pixels. A null region passes null
        /// for that direction.
        /// </summary>
        internal SpreadsheetTouchScrollHelper(SpreadsheetRowScrollRegion rowScrollRegion, SpreadsheetColumnScrollRegion columnScrollRegion)
            : base(columnScrollRegion != null ? Tuple.Create(columnScrollRegion.ScrollInfo, ScrollType.First, (Func<double>)(() =>
                                                                    GetTouchFirstItemExtent(columnScrollRegion))
                                                             ) : null,
                   rowScrollRegion != null ? Tuple.Create(rowScrollRegion.ScrollInfo, ScrollType.First, (Func<double>)(() =>
                                                                    GetTouchFirstItemExtent(rowScrollRegion))
                                                          ) : null)
        {
            _rowScrollRegion = rowScrollRegion;
            _columnScrollRegion = columnScrollRegion;
        }
        #endregion //Constructor

        #region Base class overrides

        #region GetScrollModeFromPoint
        /// <summary>
        /// The point and element are not consulted; the mode depends only on which regions exist
        /// and are not frozen. For example, a frozen row region with a scrollable column region
        /// gives Horizontal, and both missing or frozen gives None.
        /// </summary>
        public override TouchScrollMode GetScrollModeFromPoint(Point point, UIElement elementDirectlyOver)
        {
            if (_rowScrollRegion == null || _rowScrollRegion.IsFrozen)
            {
                if (_columnScrollRegion == null || _columnScrollRegion.IsFrozen)
                {
                    return TouchScrollMode.None;
                }
                return TouchScrollMode.Horizontal;
            }
            else if (_columnScrollRegion == null || _columnScrollRegion.IsFrozen)
            {
                return TouchScrollMode.Vertical;
            }       
            return TouchScrollMode.Both;
        }
        #endregion //GetScrollModeFromPoint	
        

        #region HorizontalMax
        public override double HorizontalMax
        {

            get
            {
                if (_columnScrollRegion == null)
                    return 0.0;

                
                // Takes the end of the item at MaxItemIndex in item units, truncates it to a long,
                // converts it to pixels and scales by zoom, so an end that converts to 100 pixels
                // reports 200 at zoom 2.
                double topLeftMax = _columnScrollRegion.GetItemPosition(_columnScrollRegion.MaxItemIndex).End;

                if (_columnScrollRegion != null)
                {
                    topLeftMax = _columnScrollRegion.ConvertItemUnitsToPixels((long)topLeftMax) * _columnScrollRegion.ZoomLevel;
                }
                return topLeftMax;
            }
        }
        #endregion //HorizontalMax

        #region HorizontalValue


        public override double HorizontalValue
        {
            get
            {
                // The base value is in item units; it is truncated to a whole unit before it is
                // converted to zoomed pixels.
                double scrollValue = base.HorizontalValue;

                if(_columnScrollRegion != null)
                {
                    scrollValue = _columnScrollRegion.ConvertItemUnitsToPixels((long)scrollValue) * _columnScrollRegion.ZoomLevel;
                }
                return scrollValue;
            }
            set
            {
                if (_columnScrollRegion != null)
                {
                    // Reverses the getter by dividing by zoom before converting, so 300 pixels at
                    // zoom 1.5 becomes the units for 200 pixels.
                    value = _columnScrollRegion.ConvertPixelsToItemUnits(value / _columnScrollRegion.ZoomLevel);
                }
                base.HorizontalValue = value;
            }
        }
        #endregion //HorizontalValue

        #region OnStateChanged
        public override void OnStateChanged(TouchState newState, TouchState oldState)
        {
            if (oldState == TouchState.Panning)
            {
                // The column region is tried first, then the row region; CloseMenu is reached
                // through its active selection, and nothing happens when there is no region or no
                // selection.
                SpreadsheetScrollRegion scrollRegion = _columnScrollRegion ?? _rowScrollRegion;

                if (scrollRegion != null && scrollRegion.ActiveSelection != null)
                {
                    scrollRegion.ActiveSelection.Spreadsheet.ViewResolved.CloseMenu();
                }
            }

            if (oldState != newState)
            {
                // Pixel-level scrolling lasts only while decelerating, so inertia moves smoothly
                // and item snapping resumes afterwards. A null region is skipped.
                if (oldState == TouchState.Decelerating)
                {
                    if (_rowScrollRegion != null) _rowScrollRegion.ScrollInfo.ExitPixelLevelScrolling();
                    if (_columnScrollRegion != null) _columnScrollRegion.ScrollInfo.ExitPixelLevelScrolling();
                }
                else if (newState == TouchState.Decelerating)
                {
                    if (_rowScrollRegion != null) _rowScrollRegion.ScrollInfo.EnterPixelLevelScrolling();
                    if (_columnScrollRegion != null) _columnScrollRegion.ScrollInfo.EnterPixelLevelScrolling();
                }   
            }
            base.OnStateChanged(newState, oldState);
        }
        #endregion //OnStateChanged

        #region VerticalMax
        public override double VerticalMax
        {
            get
            {
                if (_rowScrollRegion == null)
                    return 0.0;

                // Same conversion as HorizontalMax, applied to the row region.
                double topLeftMax = _rowScrollRegion.GetItemPosition(_rowScrollRegion.MaxItemIndex).End;

                if (_rowScrollRegion != null)
                {
                    topLeftMax = _rowScrollRegion.ConvertItemUnitsToPixels((long)topLeftMax) * _rowScrollRegion.ZoomLevel;
                }
                return topLeftMax;
            }
        }
        #endregion //VerticalMax	
        
        #region VerticalValue
        public override double VerticalValue
        {
            get
            {
                double scrollValue = base.VerticalValue;

                if (_rowScrollRegion != null)
                {
                    scrollValue = _rowScrollRegion.ConvertItemUnitsToPixels((long)scrollValue) * _rowScrollRegion.ZoomLevel;
                }
                return scrollValue;
            }
            set
            {
                if (_rowScrollRegion != null)
                {
                    // Divides by zoom before converting, matching the multiply in the getter.
                    value = _rowScrollRegion.ConvertPixelsToItemUnits(value / _rowScrollRegion.ZoomLevel);
                }
                base.VerticalValue = value;
            }
        }
        #endregion //VerticalValue	
        #endregion //Base class overrides

        #region GetTouchFirstItemExtent
        /// <summary>
        /// Feeds the base helper's per-direction callback with the size of the item at StartIndex,
        /// converted to pixels and scaled by zoom. The lambda calls this each time, so the result
        /// follows scrolling and zoom changes.
        /// </summary>
        private static double GetTouchFirstItemExtent(SpreadsheetScrollRegion scrollRegion)
        {
            int firstItemExent = scrollRegion.GetItemPosition(scrollRegion.StartIndex).Extent;
            return scrollRegion.ConvertItemUnitsToPixels((long)firstItemExent) * scrollRegion.ZoomLevel;

        }
        #endregion //GetTouchFirstItemExtent	
    }

    #endregion //SpreadsheetTouchScrollHelper
}
