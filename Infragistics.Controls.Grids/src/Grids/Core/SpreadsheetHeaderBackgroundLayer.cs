/*
 * Paints the background of a row or column header strip and repaints it when the scroll region it
 * draws changes. The layer sits in the cell-background slot and reports itself as a background
 * layer. It passes every draw to SpreadsheetRenderUtilities.DrawHeaderBackground with its scroll
 * region. A companion observer gets the layer's InvalidateRender as its callback, filters change
 * notifications by property name and sender, and calls back only for changes that alter the header
 * background. Unloading the layer disposes the observer so it stops listening.
 */
using Infragistics.Documents.Excel;
using Infragistics.Collections;
using System.Windows;
using System;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetHeaderBackgroundLayer : SpreadsheetRendererElementLayer<SpreadsheetScrollRegion>
	{
		#region Members

        /// <summary>
        /// Created in the constructor and disposed in OnUnloadedOverride, so an unloaded layer no
        /// longer repaints on region changes.
        /// </summary>
        SpreadsheetHeaderBackgroundObserver _observer;

		#endregion //Members

		#region Constructor
		
		public SpreadsheetHeaderBackgroundLayer(SpreadsheetScrollRegion rowOrColumn, IRendererElementLayerView<SpreadsheetScrollRegion, ISpreadsheetGraphics> view)
            : base(rowOrColumn, view, PredefinedSpreadsheetLayers.CellBackgrounds)
		{
            // With InvalidateRender as the callback, every accepted notification schedules a
            // repaint of this layer rather than a layout pass.
            this._observer = new SpreadsheetHeaderBackgroundObserver(rowOrColumn, this.InvalidateRender);
		}

		#endregion //Constructor	
    
		#region Base Class Overrides

        #region LayerType
        internal override RenderLayerType LayerType
        {
            get { return RenderLayerType.Background; }
        }
        #endregion //LayerType

        #region OnUnloadedOverride
        protected override void OnUnloadedOverride()
        {
            base.OnUnloadedOverride();

            // Disposing unhooks the observer from the scroll region, so the region stops calling
            // back into a layer that is no longer loaded.
            this._observer.Dispose();

        }
        #endregion //OnUnloadedOverride

        #region Render
        internal override void Render(ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect rect, Point elementDpiOffset)
        {
            SpreadsheetRenderUtilities.DrawHeaderBackground(this.ViewModel, g, dpi, rect, elementDpiOffset);
        }
        #endregion //Render

        #region RenderCache

        internal override SpreadsheetRenderCache RenderCache
        {
            get { return this.ViewModel.SheetPaneOwner.RenderCache; }
        }

        #endregion //RenderCache

        #endregion //Base Class Overrides
	
	}

	#region SpreadsheetHeaderBackgroundObserver

    /// <summary>
    /// Watches a scroll region and its sub-objects and turns relevant changes into one call to the
    /// invalidate callback.
    /// </summary>
    internal class SpreadsheetHeaderBackgroundObserver : SpreadsheetScrollRegionLayerObserver
    {
        #region Members
        private Action _invalidate;
        #endregion // Members

        #region Constructor
        internal SpreadsheetHeaderBackgroundObserver(SpreadsheetScrollRegion rowOrColumn, Action invalidate)
            : base(rowOrColumn)
        {
            // Registers with the region through the base class's Hook; Dispose reverses this with
            // Unhook on the same region.
            this.Hook(rowOrColumn);
            this._invalidate = invalidate;
        }
        #endregion // Constructor

        #region Base class overrides

        /// <summary>
        /// Cleans up the observer
        /// </summary>
        public override void Dispose()
        {
            this.Unhook(this._scrollRegion);
        }

        /// <summary>
        /// Invoked when a sub-object of the <see cref="P:SpreadsheetScrollRegionLayerObserver.ScrollRegion"/> property changed.
        /// </summary>
        /// <param name="sender">Object that raise the notification</param>
        /// <param name="property">The property that was affected</param>
        /// <param name="extraInfo">Optional info that would be passed in property changed notification</param>
        protected override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            bool invalidateRender = false;
            // A null property name is treated as empty, so it is handled by the same case as
            // Offset.
            switch (property ?? string.Empty)
            {
                case "":
                case "Offset":
                    // Empty or Offset changes count only when the region's ScrollInfo raises them,
                    // because scrolling moves where the backgrounds are drawn.
                    if (sender != this._scrollRegion.ScrollInfo)
                        break;

                    invalidateRender = true;
                    break;
                case "Add":
                case "Remove":
                case "Replace":
                case "Move":
                case "Reset":
                    // Collection-change names matter only when they come from the item positions
                    // or from a source of selected items; the same names from any other collection
                    // are ignored.
                    if (sender == this._scrollRegion.ActualItemPositions)
                    {
                        invalidateRender = true;
                    }
                    else if (this._scrollRegion.IsSelectedItemsSource(sender))
                    {
                        invalidateRender = true;
                    }
                    break;
                case "ActiveSelection":
                case "HotTrackedIndex":
                case "ActualItemPositions":
                case "SelectionMode":
                case "ResourceProvider":
                    // These names are accepted only when the region itself raises them.
                    if (sender != this._scrollRegion)
                        break;

                    invalidateRender = true;
                    break;
                case "ResourceVersion":
                    // A ResourceVersion change counts only when it comes from the region's current
                    // resource provider.
                    if (sender != this._scrollRegion.ResourceProvider)
                        break;

                    invalidateRender = true;
                    break;
            }

            if (invalidateRender)
                this._invalidate();
        }

        private static void OnSubObjectPropertyChanged(SpreadsheetHeaderBackgroundObserver panel, object sender, string property, object extraInfo)
        {
            panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion // Base class overrides
    }
	#endregion //SpreadsheetHeaderBackgroundObserver
}
