/*
 * A WPF panel lays out SpreadsheetTabItem children by handing measure, arrange, mouse input and
 * bring-into-view requests to a nested layout manager. That manager calls back into the panel to
 * create and remove tab visuals, capture the mouse and invalidate layout. InterTabSpacing and
 * ReverseTabZIndex are pushed into the current SpreadsheetTabManager both when the properties
 * change and when a manager is assigned. While a tab is dragged, the panel shows a drag-sheet
 * cursor and, if the resource provider supplies a template, a drop-indicator tip; both are torn
 * down when the drag ends. Content is clipped to the arranged size.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Windows;

namespace Infragistics.Controls.Grids.Primitives
{
  /// <summary>
  /// The panel to arrange <see cref="SpreadsheetTabItem"/>s.
  /// </summary>
  public class SpreadsheetTabItemPanel : Panel
  {
    #region Member Variables

    /// <summary>
    /// Created in the constructor and never replaced; it owns the tab visuals, and LayoutManager
    /// and TabManager both read through it.
    /// </summary>
    SpreadsheetTabItemPanel.WpfSpreadsheetTabItemLayoutManager _layoutManager;
    /// <summary>
    /// A single geometry is assigned to Clip once; ArrangeOverride updates only its Rect, so the
    /// clip follows the panel size without reassigning Clip.
    /// </summary>
    RectangleGeometry _clipGeometry;
    /// <summary>
    /// Pushed to every existing tab visual when it changes, given to new visuals in CreateVisual,
    /// and used to look up the drop-indicator template.
    /// </summary>
    SpreadsheetResourceProvider _resourceProvider;
    CustomCursorHelper _cursorHelper;
    /// <summary>
    /// Non-null only between OnDragStarted and OnDragEnded, and only when a drop-indicator template
    /// was found.
    /// </summary>
    InfoTipHelper _dragIndicator;

    #endregion // Member Variables

    #region Constructor

    /// <summary>
    /// Initializes a new instance of <see cref="SpreadsheetTabItemPanel"/>.
    /// </summary>
    public SpreadsheetTabItemPanel()
    {
      this._layoutManager = new WpfSpreadsheetTabItemLayoutManager(this);

      this._clipGeometry = new RectangleGeometry();
      this._cursorHelper = new CustomCursorHelper(this, false);
      this.Clip = this._clipGeometry;

      // Bring-into-view requests from tab items are routed to the layout manager; see
      // OnRequestBringIntoView.
      this.RequestBringIntoView += this.OnRequestBringIntoView;
    }

    #endregion // Constructor

    #region Base Overrides

    protected override Size ArrangeOverride(Size finalSize)
    {
      // The manager positions each tab through ArrangeVisual; the clip rectangle is then set to
      // the full arranged area.
      this._layoutManager.Arrange(finalSize.Width, finalSize.Height);

      this._clipGeometry.Rect = new Rect(0, 0, finalSize.Width, finalSize.Height);
      return finalSize;
    }

    protected override Size MeasureOverride(Size availableSize)
    {
      // The manager's size is clamped to the available width but not the height. For example, tabs
      // needing 800 in 500 of available width report 500; with unbounded width they report 800.
      var desiredSize = this._layoutManager.Measure();

      if (desiredSize.Width > availableSize.Width)
      {
        desiredSize.Width = availableSize.Width;
      }

      return desiredSize;
    }

    protected override void OnLostMouseCapture(MouseEventArgs e)
    {
      base.OnLostMouseCapture(e);
      // The base handler runs before the manager is told that capture was lost.
      this._layoutManager.OnLostMouseCapture();
    }

    protected override void OnMouseDown(MouseButtonEventArgs e)
    {
      this._layoutManager.OnMouseDown(new MouseProxy(this, e));

      base.OnMouseDown(e);
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      // The event is marked handled only when the manager reports that it used the button release.
      if (this._layoutManager.OnMouseLeftButtonUp(new MouseProxy(this, e)))
        e.Handled = true;

      base.OnMouseLeftButtonUp(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      // We do not want to cancel this event for all cases. If we did cancel 
      // it for all cases then that would prevent the TabControl from dragging.
      base.OnMouseMove(e);
      // The cursor helper is updated and the event handled only when the manager reports that it
      // used the move.
      if (this._layoutManager.OnMouseMove(new MouseProxy(this, e)))
      {
        this._cursorHelper.ProcessMouseMove(e);
        e.Handled = true;
      }
    }

    #endregion //Base Overrides

    #region Properties



    #region Public Properties

    #region InterTabSpacing

    /// <summary>
    /// Identifies the <see cref="InterTabSpacing"/> dependency property
    /// </summary>
    public static readonly DependencyProperty InterTabSpacingProperty = DependencyPropertyUtilities.Register("InterTabSpacing",
        typeof(double), typeof(SpreadsheetTabItemPanel), DependencyPropertyUtilities.CreateMetadata(
        -1d, 
            (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
                {
                    // Changes are forwarded only while a TabManager is attached; a manager
                    // attached later receives the value in OnTabManagerChanged.
                    SpreadsheetTabItemPanel panel = (SpreadsheetTabItemPanel)d;

                    // The default of -1 is the same value OnTabManagerChanged writes back into a
                    // manager that is being detached.
                    if (panel.TabManager != null)
                        panel.TabManager.InterTabSpacing = (double)e.NewValue;
                }));

    /// <summary>
    /// Returns or sets the space between each of the default width tabs when at the minimum size required for the control. When tabs get smaller they are spaced using smaller spacing values.
    /// </summary>
    /// <seealso cref="InterTabSpacing"/>
    public double InterTabSpacing
    {
      get { return (double)this.GetValue(SpreadsheetTabItemPanel.InterTabSpacingProperty); }
      set { this.SetValue(SpreadsheetTabItemPanel.InterTabSpacingProperty, value); }
    }

    #endregion //InterTabSpacing

    #region ReverseTabZIndex

    /// <summary>
    /// Identifies the <see cref="ReverseTabZIndex"/> dependency property
    /// </summary>
    public static readonly DependencyProperty ReverseTabZIndexProperty = DependencyPropertyUtilities.Register(
        "ReverseTabZIndex",
        typeof(bool), 
        typeof(SpreadsheetTabItemPanel),
        DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, new PropertyChangedCallback(OnReverseTabZIndexChanged))
        );

    private static void OnReverseTabZIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SpreadsheetTabItemPanel fe = (SpreadsheetTabItemPanel)d;
      bool newValue = (bool)e.NewValue;

      // Forwarded only when a manager exists; the TabManager setter copies the current value into
      // any manager assigned later.
      if (fe.TabManager != null)
        fe.TabManager.ReverseZIndex = newValue;
    }
    /// <summary>
    /// Gets or sets where the tab's z-index is in reverse of the tab sort order. True to have the tab that is the first in the tab order on top and false to have the last tab on top.
    /// </summary>
    /// <value>The reverse tab order.</value>
    public bool ReverseTabZIndex
    {
      get { return (bool)this.GetValue(SpreadsheetTabItemPanel.ReverseTabZIndexProperty); }
      set { this.SetValue(SpreadsheetTabItemPanel.ReverseTabZIndexProperty, value); }
    }

    #endregion //ReverseTabZIndex

    #endregion // Public Properties

    #region Private Properties

    #region LayoutManager

    internal SpreadsheetTabItemLayoutManager<SpreadsheetTabItem> LayoutManager
    {
      get { return this._layoutManager; }
    }

    #endregion //LayoutManager

    #region ResourceProvider

    internal SpreadsheetResourceProvider ResourceProvider
    {
      get { return this._resourceProvider; }
      set
      {
        // Only a changed value is applied, and it is pushed to every existing tab visual; visuals
        // created later receive it in CreateVisual.
        if (value != this._resourceProvider)
        {
          this._resourceProvider = value;

          foreach (SpreadsheetTabItem tabVisual in this._layoutManager.TabVisuals)
            tabVisual.ResourceProvider = value;
        }
      }
    }
    #endregion //ResourceProvider	

    #region TabManager

    internal SpreadsheetTabManager TabManager
    {
      get { return this._layoutManager.TabManager; }
      set
      {
        // ReverseTabZIndex is copied into the new manager here, while InterTabSpacing is copied in
        // OnTabManagerChanged.
        this._layoutManager.TabManager = value;

        if (value != null)
          value.ReverseZIndex = this.ReverseTabZIndex;
      }
    }

    #endregion //TabManager	

    #endregion //Private Properties

    #endregion //Properties

    #region Methods

    #region Private Methods

    #region CalculateDropIndicatorPosition

    /// <summary>
    /// Custom positioning callback for the drop indicator; it ignores the proposed rectangle and
    /// the helper and asks the layout manager using only the indicator's content size.
    /// </summary>
    Rect CalculateDropIndicatorPosition(Size contentSize, Rect proposedRect, InfoTipHelper helper)
    {
      return this._layoutManager.CalculateDropIndicatorPosition(contentSize.Width, contentSize.Height);
    }
    #endregion //CalculateDropIndicatorPosition

    #region OnDragEnded

    /// <summary>
    /// Called by the layout manager when a drag finishes. It releases capture and resets the cursor
    /// helper even when no indicator was created.
    /// </summary>
    void OnDragEnded()
    {
      InfoTipHelper helper = this._dragIndicator;
      // The field is cleared before hiding, so PositionDropIndicator ignores the indicator while
      // it is being torn down.
      this._dragIndicator = null;

      this.ReleaseMouseCapture();
      this._cursorHelper.HideTemplate();
      this._cursorHelper.Clear();

      if (helper != null)
      {
        helper.Hide();
        helper.Dispose();
      }
    }
    #endregion //OnDragEnded	
    
    #region OnDragStarted

    void OnDragStarted()
    {
      // With no provider, or an entry that is not a DataTemplate, no drop indicator is created,
      // but the drag cursor below is still shown.
      object templateObj = _resourceProvider != null ? _resourceProvider[SpreadsheetResourceId.TabDropIndicatorTemplate] : null;

      DataTemplate template = templateObj as DataTemplate;

      if (template != null)
      {
        ContentControl content = new ContentControl();
        content.ContentTemplate = template;

        // The placement point is left at its default because CustomCallback supplies the actual
        // position.
        this._dragIndicator = new InfoTipHelper(content, this, this, Rect.Empty, new Point(), InfoTipPlacement.AboveExclusionAndLeftOfMouse);
        this._dragIndicator.CustomCallback = this.CalculateDropIndicatorPosition;
      }

      // The drag-sheet cursor is loaded into the cursor helper and its template shown for the
      // length of the drag.
      SpreadsheetCursorManager.InitializeCursorHelper(SpreadsheetCursor.DragSheet, this._cursorHelper);
      _cursorHelper.ShowTemplate();
    }
    #endregion //OnDragStarted

    #region OnRequestBringIntoView

    private void OnRequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
    {
      // The original source is resolved to the direct child of this panel that contains it, so
      // requests from elements nested inside a tab item still map to that tab.
      SpreadsheetTabItem tabItem = PresentationUtilities.GetImmediateDescendant(e.OriginalSource as DependencyObject, this) as SpreadsheetTabItem;

      // if the request came from one of the tabs managed by this panel then handle it by calling the layout manager
      if (tabItem != null && this._layoutManager.RequestBringIntoView(tabItem.Tab))
      {
        // The request is marked handled only when the layout manager accepts it, so other requests
        // keep bubbling.
        e.Handled = true;
      }
    }
    #endregion //OnRequestBringIntoView

    #endregion //Private Methods

    #endregion //Methods

    #region WpfSpreadsheetTabItemLayoutManager Class

    /// <summary>
    /// Adapts the layout manager's platform-neutral callbacks to WPF calls on the owning panel and
    /// its SpreadsheetTabItem children.
    /// </summary>
    private class WpfSpreadsheetTabItemLayoutManager : SpreadsheetTabItemLayoutManager<SpreadsheetTabItem>
    {
      readonly SpreadsheetTabItemPanel _panel;

      internal WpfSpreadsheetTabItemLayoutManager(SpreadsheetTabItemPanel panel)
      {
        _panel = panel;
      }


      protected override void ArrangeVisual(SpreadsheetTabItem visual, Rect arrangeRect)
      {
        visual.Arrange(arrangeRect);
      }

      protected override bool CaptureMouse()
      {
        return _panel.CaptureMouse();
      }

      protected override SpreadsheetTabItem CreateVisual(SpreadsheetTabInfo tab)
      {
        // Each new visual gets the panel's current resource provider and becomes a child of the
        // panel; RemoveVisual reverses all three steps.
        SpreadsheetTabItem visual = new SpreadsheetTabItem();
        visual.Tab = tab;
        visual.ResourceProvider = _panel.ResourceProvider;

        _panel.Children.Add(visual);

        return visual;
      }

      protected override void VerifyItemDesiredSizes()
      {
        // Each tab is measured with unbounded space, so DesiredSize reflects its natural size,
        // which GetDesiredItemWidth and GetDesiredItemHeight then read.
        foreach (SpreadsheetTabItem item in this.TabVisuals)
          item.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
      }

      protected override double GetDesiredItemWidth(SpreadsheetTabItem visual)
      {
        return visual.DesiredSize.Width;
      }

      protected override double GetDesiredItemHeight()
      {
        // Returns the tallest desired height, for example 24 for tabs of 20 and 24, and 0 when
        // there are no tabs.
        double height = 0;

        foreach (SpreadsheetTabItem item in this.TabVisuals)
          height = Math.Max(height, item.DesiredSize.Height);

        return height;
      }

      protected override Point GetRelativePosition(SpreadsheetTabItem visual, double x, double y)
      {
        // Converts a point from the tab's coordinate space into the panel's.
        return visual.TransformToAncestor(_panel).Transform(new Point(x, y));
      }

      protected override SpreadsheetTabInfo GetTab(SpreadsheetTabItem visual)
      {
        return visual.Tab;
      }

      protected override double GetTabItemAreaWidth()
      {
        return _panel.ActualWidth;
      }

      protected override void InvalidateArrange()
      {
        _panel.InvalidateArrange();
      }

      protected override void InvalidateMeasure()
      {
        _panel.InvalidateMeasure();
      }

      protected override void OnDragEnded()
      {
        _panel.OnDragEnded();
      }

      protected override void OnDragStarted()
      {
        _panel.OnDragStarted();
      }

      protected override void OnTabManagerChanged(SpreadsheetTabManager oldValue, SpreadsheetTabManager newValue)
      {
        // A detached manager is reset to -1 and the new one receives the panel's spacing; measure
        // is then invalidated because tab widths may change.
        if (oldValue != null)
          oldValue.InterTabSpacing = -1;

        if (newValue != null)
          newValue.InterTabSpacing = _panel.InterTabSpacing;

        _panel.InvalidateMeasure();
      }

      protected override void PositionDropIndicator()
      {
        // Show is called on each repositioning request, and CustomCallback recomputes the
        // position; this does nothing when there is no indicator.
        if (this._panel._dragIndicator != null)
          _panel._dragIndicator.Show();
      }

      protected override void RemoveVisual(SpreadsheetTabItem visual)
      {
        // The visual is removed from the panel, and its references to the resource provider and
        // tab are cleared.
        _panel.Children.Remove(visual);
        visual.ResourceProvider = null;
        visual.Tab = null;
      }

      internal override Infragistics.Controls.Grids.Core.Spreadsheet Spreadsheet
      {
        get
        {
          // Searches the panel's ancestors for a XamSpreadsheet on every read, giving null when
          // the panel is not inside one.
          XamSpreadsheet ctrl = Utilities.GetAncestorFromType(_panel, typeof(XamSpreadsheet), true) as XamSpreadsheet;

          if (ctrl == null)
            return null;

          return ctrl.Implementation;
        }
      }

      protected override void ReleaseMouseCapture()
      {
        this._panel.ReleaseMouseCapture();
      }

        /// <summary>
        /// Mouse capture can be taken by a single tab item instead of the whole panel.
        /// </summary>
        protected override bool CaptureMouseForTab(SpreadsheetTabItem tab)
        {
            return tab.CaptureMouse();
        }

        protected override void ReleaseMouseCaptureForTab(SpreadsheetTabItem tab)
        {
            tab.ReleaseMouseCapture();
        }
    }

    #endregion //WpfSpreadsheetTabItemLayoutManager Class
  }
}
