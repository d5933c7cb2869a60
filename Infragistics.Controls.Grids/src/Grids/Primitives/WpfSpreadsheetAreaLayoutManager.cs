using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using Infragistics.AutomationPeers;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// A layout manager that handles the visual tree construction and layout for the spreadsheet.
	/// </summary>
	internal class WpfSpreadsheetAreaLayoutManager : SpreadsheetAreaLayoutManager
	{
		#region Member Variables

		private SpreadsheetLayoutPanel			_panel;
		private SpreadsheetResourceProvider		_resourceProvider;

		// Control holders
		private SpreadsheetSelectAllButton		_headerIntersection;
		private SpreadsheetPaneSplitterIntersection _splitterIntersection;
		private SpreadsheetTabItemAreaSplitter	_tabItemAreaSplitter;
		private SpreadsheetTabItemArea			_tabItemArea;
		private Rectangle						_tabAreaBorder;
		private Rectangle						_tabAreaBackground;
		private SpreadsheetInputMessageControl	_inputMessageControl;
		private Canvas							_automationPeerPaneCanvas;
		private Rectangle						_dragCaptureElement;

		/// <summary>
		/// Holds the <see cref="SpreadsheetPaneSplitter"/> used for moving row splitters.
		/// </summary>
		private SpreadsheetPaneSplitter			_rowSplitter;

		/// <summary>
		/// Holds the <see cref="SpreadsheetPaneSplitter"/> used for moving column splitters.
		/// </summary>
		private SpreadsheetPaneSplitter			_colSplitter;

		private Rectangle						_rowSplitterPreview;

		private Rectangle						_colSplitterPreview;

		// NOTE : We need to keep the Grid and TextBox separate because in silverlight the
		// resource provider will set style on the element it is set on and the grid will
		// override the style of TextBox (support for is styles is coming). We also want
		// to support the user controlling the style of the textbox.
		private Grid							_editorContainer;
		private SpreadsheetCellEditorBase		_editor;
		private System.Windows.Rect				_lastEditorArrangeRect;
		private DispatcherOperation				_editorFocusChangeOperation;

		private Rectangle						_inplaceEditorBackground;
		private RectangleGeometry				_inplaceEditorClip;

		#endregion //Member Variables

		#region Constructor
		internal WpfSpreadsheetAreaLayoutManager(SpreadsheetLayoutPanel panel)
		{
			_panel = panel;
		} 
		#endregion

		#region Methods

		public override System.Windows.Size Arrange(System.Windows.Size finalSize)
		{
			var result = base.Arrange(finalSize);

			// The automation canvas covers only the area inside the tabs and scrollbars, so the
			// peers it hosts report bounds within the visible cell region.
			if (_automationPeerPaneCanvas != null)
				_automationPeerPaneCanvas.Arrange(this.RectWithinTabsAndScrollbars);

			// The capture rectangle is arranged at zero size; it only needs to exist in the tree
			// to hold mouse capture and show the drag cursor, not to cover any area.
			if (_dragCaptureElement != null)
				_dragCaptureElement.Arrange(new System.Windows.Rect(0, 0, 0, 0));

			return result;
		}

		protected override void CancelElementDragOverride()
		{
			// The field is cleared before capture is released because ReleaseMouseCapture raises
			// LostMouseCapture. The handler is detached by then, so cancellation cannot run twice.
			var captureElement = _dragCaptureElement;
			if (captureElement != null)
			{
				_dragCaptureElement = null;
				captureElement.MouseUp -= new MouseButtonEventHandler(this.OnElementDragMouseUp);
				captureElement.LostMouseCapture -= new MouseEventHandler(this.OnElementDragLostCapture);
				captureElement.MouseMove -= new MouseEventHandler(this.OnElementDragMouseMove);

				// Capture is released before the element leaves the panel, so the mouse is never
				// left captured by a detached element.
				captureElement.ReleaseMouseCapture();
				_panel.Children.Remove(captureElement);
			}
		}

		protected override double GetRelativeWindowDpiOffsetX(double x)
		{
			// The pixel converter is assumed to be an ElementPixelConverter; any other converter
			// type throws InvalidCastException here.
			return ((ElementPixelConverter)this.PixelConverter).GetRelativeLastWindowOffset(new Point(x, 0)).X;
		}

		protected override double GetRelativeWindowDpiOffsetY(double y)
		{
			return ((ElementPixelConverter)this.PixelConverter).GetRelativeLastWindowOffset(new Point(0, y)).Y;
		}

		protected override void InitializeSplitterIntersectionRect(Rect intersectionRect)
		{
			if (_colSplitter != null)
				_colSplitter.IntersectionRect = intersectionRect;

			if (_rowSplitter != null)
				_rowSplitter.IntersectionRect = intersectionRect;
		}

		protected override void CreateInPlaceEditor()
		{
			_editorContainer = new Grid();
			Panel.SetZIndex(_editorContainer, ZIndex_InPlaceEditor);
			_editorContainer.Background = Brushes.Transparent;

			_panel.Children.Add(_editorContainer);

			SpreadsheetCellEditor editor = new SpreadsheetCellEditor();
			editor.BorderThickness = new Thickness(0);
			editor.Background = Brushes.Transparent;
			editor.Margin = new Thickness(0);
			editor.Padding = new Thickness(0);
			// Each text change notifies the edit manager and then re-measures the panel, because
			// the preferred editor height comes from the container's DesiredSize.
			editor.TextChanged += (o, e) => {
				if (Spreadsheet != null)
					Spreadsheet.CellEditManager.OnEditorTextChanged();
				_panel.InvalidateMeasure();};

			// the editor is on a different element from the spreadsheet so we may
			// not get the keyboard events bubbling. We need to handle those in the
			// key handlers to make sure that we also get called.
			editor.KeyDown += (o, e) => 
			{
				// Input is only forwarded while this editor is still the current one; events from
				// an editor that has been replaced are ignored.
				if (o == _editor)
				{
					var key = PresentationUtilities.GetKey(e);

					_editor.Spreadsheet.ProcessKeyDown(e);
				}
			};
			
			editor.Spreadsheet = this.Spreadsheet.ToPublic();
			_editor = editor;

			_editorContainer.Children.Add(editor);

			// also make sure the editor is associated with the edit manager
			((WpfSpreadsheetCellEditManager)this.Spreadsheet.CellEditManager).InplaceEditorContainer = _editorContainer;
		}

		protected override void RemoveInPlaceEditor()
		{
			// RemoveElement nulls the container field and clears its resource provider; the editor
			// leaves the tree together with its container.
			RemoveElement(ref _editorContainer);
			_editor = null;
		}

		protected override void MeasureInPlaceEditor(Size size)
		{
			_editorContainer.Measure(size);
		}

		protected override void ArrangeInPlaceEditor(Rect rect, Rect paneAreaClipRect)
		{
			// NOTE - We don't want to use the rounded rect here since we don't round the coordinates
			// of any spreadsheet elements so rounding would cause them to be slightly misaligned as
			// you pan. The extra clipping will have the same visual effect.

			// ZOOM-NOTE - Keep in mind that the clip rect is going to always be in logical units
			Core.SpreadsheetPane pane = GetInPlaceEditorPane();
			if (pane != null)
			{
				// The RenderTransform will need to be in screen units
				_editorContainer.RenderTransform = pane.RowScrollRegion.ZoomTransform;

				// We need to clip off the editor when it would overlap the 
				// frozen pane headers when zoomed out. We'll use the clip property 
				// for that so we need to consider it as well.
				double zoom = pane.RowScrollRegion.ZoomLevel;

				Rect visibleRect = rect;
				visibleRect.Width *= zoom;
				visibleRect.Height *= zoom;

				// Compares the editor's on-screen extent (logical size times zoom) with the pane
				// clip area, so no clip is applied while the scaled editor fits entirely inside
				// it.
				if (paneAreaClipRect.Contains(visibleRect))
				{
					_editorContainer.Clip = null;
				}
				else
				{
					// clip the rect to our container
					Rect editorClipRect = Rect.Intersect(visibleRect, paneAreaClipRect);

					// NOTE - applying the clip will produce weird results when there is a render 
					// transform. The clip is applied in renderscale space and the 
					// render transform is then applied
					if (!editorClipRect.IsEmpty)
					{
						// Makes the clip relative to the editor's own top-left corner, because a
						// UIElement clip is expressed in the element's local coordinates rather
						// than panel coordinates.
						editorClipRect.X -= rect.X;
						editorClipRect.Y -= rect.Y;

						// We need to turn our clip back into logical units since the clip
						// is applied before the scaling.
						editorClipRect.X /= zoom;
						editorClipRect.Y /= zoom;
						editorClipRect.Width /= zoom;
						editorClipRect.Height /= zoom;
					}

					// An empty intersection is passed through unchanged, so an editor lying wholly
					// outside the pane area gets an empty clip and draws nothing.
					_editorContainer.Clip = new RectangleGeometry(editorClipRect);
				}
			}

			_editorContainer.Arrange(rect);

			// The focus-changed event is only queued when the editor actually moves or resizes,
			// which keeps repeated arranges at the same spot from flooding UI Automation clients.
			if (rect != _lastEditorArrangeRect)
			{
				_lastEditorArrangeRect = rect;

				// raise the FocusChanged event after the editor has been properly positioned
				// NOTE - the arrange for the editor will occur after the selected cell has already
				// been positioned by the sheet layout manager since it happens after the spreadsheet
				// image has been updated. That will result in the automation peer location being off
				// until the editor is moved and arranged a second time resulting in the focus 
				// changed being raised a second time.
				if (_editorFocusChangeOperation == null)
				{
					AutomationPeer peer = UIElementAutomationPeer.FromElement(_editor);
					if (peer != null)
					{
						// NOTE - There is a perf tradeoff here - it is better to delay raising the focus changed
						// event until after the AutomationPeersNeedRefreshedAfterInvalidate has been set to false
						// since that will stop you from repeatedly refreshing the peers of the selected range.
						_editorFocusChangeOperation = _panel.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() =>
						{
							// Cleared first so that an arrange triggered while this callback runs
							// can schedule a new notification.
							_editorFocusChangeOperation = null;
							// The peer is fetched again because the editor may have been removed
							// or replaced between scheduling and execution.
							AutomationPeer p = UIElementAutomationPeer.FromElement(_editor);
							if (p != null)
								p.RaiseAutomationEvent(AutomationEvents.AutomationFocusChanged);
						}));
					}
				}
			}
		}

		protected override double GetPreferredInPlaceEditorHeight()
		{
			return _editorContainer.DesiredSize.Height;
		}

		protected override void CreateInPlaceEditorBackground()
		{
			_inplaceEditorClip = new RectangleGeometry();

			_inplaceEditorBackground = new Rectangle();
			_inplaceEditorBackground.IsHitTestVisible = false;
			_inplaceEditorBackground.Clip = _inplaceEditorClip;
			_inplaceEditorBackground.SnapsToDevicePixels = false;

			Panel.SetZIndex(_inplaceEditorBackground, ZIndex_InPlaceEditorBackground);
			_panel.Children.Add(_inplaceEditorBackground);
		}

		protected override void RemoveInPlaceEditorBackground()
		{
			RemoveElement(ref _inplaceEditorBackground);
		}

		protected override void MeasureInPlaceEditorBackground(Size size)
		{
			_inplaceEditorBackground.Measure(size);
		}

		protected override void ArrangeInPlaceEditorBackground(Rect backgroundRect, Rect paneAreaClipRect)
		{
			// The clip shares its geometry object with the background, so updating its Rect
			// re-clips without assigning a new Clip.
			Rect backgroundClipRect = Rect.Intersect(backgroundRect, paneAreaClipRect);
			// The offset turns the clip into the background's local coordinates; an empty
			// intersection stays empty and hides the whole background.
			if (!backgroundClipRect.IsEmpty)
				backgroundClipRect.Offset(-backgroundRect.X, -backgroundRect.Y);
			_inplaceEditorClip.Rect = backgroundClipRect;

			_inplaceEditorBackground.Arrange(backgroundRect);
		}

		protected override void CreateInputMessageControl()
		{
			_inputMessageControl = new SpreadsheetInputMessageControl();
			Panel.SetZIndex(_inputMessageControl, ZIndex_InputMessage);
			_panel.Children.Add(_inputMessageControl);
			Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(_inputMessageControl, _resourceProvider);
		}

		protected override void RemoveInputMessageControl()
		{
			RemoveElement(ref _inputMessageControl);
		}

		protected override void MeasureInputMessageControl(Size size)
		{
			_inputMessageControl.Measure(size);
		}

		protected override void ArrangeInputMessageControl(Rect rect)
		{
			_inputMessageControl.Arrange(rect);
		}

		protected override double PreferredInputMessageControlHeight
		{
			get { return _inputMessageControl.DesiredSize.Height; }
		}

		protected override double PreferredInputMessageControlWidth
		{
			get { return _inputMessageControl.DesiredSize.Width; }
		}

		protected override void HideInputMessageControl()
		{
			_inputMessageControl.Visibility = Visibility.Collapsed;
		}

		protected override void ShowInputMessageControl(string message, string title)
		{
			_inputMessageControl.Visibility = Visibility.Visible;
			_inputMessageControl.Title = title; 
			_inputMessageControl.Message = message;
		}

		#region InvalidateArrange
		/// <summary>
		/// Invalidates the arrange for the main panel.
		/// </summary>
		protected internal override void InvalidateArrange()
		{
			_panel.InvalidateArrange();
		}
		#endregion //InvalidateArrange

		#region InvalidateMeasure
		/// <summary>
		/// Invalidates the measure for the main panel.
		/// </summary>
		protected internal override void InvalidateMeasure()
		{
			_panel.InvalidateMeasure();
		} 
		#endregion

		protected override Rect GetRelativeLayerBounds<T>(IElementLayerContainer layer)
		{
			var view = layer.ToView();
			return LayoutInformation.GetLayoutSlot(view);
		}

		protected override void MeasureLayerContainer<T>(IElementLayerContainer layer, Size size)
		{
			layer.ToView().Measure(size);
		}

		protected override void ArrangeLayerContainer<T>(IElementLayerContainer layer, Rect rect)
		{
			layer.ToView().Arrange(rect);
		}
		
		protected override IElementLayerContainer CreateHeaderLayerContainer(Core.SpreadsheetScrollRegion scrollRegion)
		{
			var result = new SpreadsheetScrollRegionPanel(scrollRegion);
			
			// Header containers are placed at ZIndex 200, above the pane containers (which keep
			// the default 0) and the select-all button (100), but below the tab area background
			// (225) and tab border (250).
			Panel.SetZIndex(result, 200);
			AddLayer(result, new SpreadsheetHeaderBackgroundLayer(scrollRegion, new SpreadsheetElementLayerView<Core.SpreadsheetScrollRegion>()));
			AddLayer(result, new SpreadsheetHeaderGridlineLayer(scrollRegion, new SpreadsheetElementLayerView<Core.SpreadsheetScrollRegion>()));
			AddLayer(result, new SpreadsheetHeaderContentLayer(scrollRegion, new SpreadsheetElementLayerView<Core.SpreadsheetScrollRegion>()));
			AddLayer(result, new SpreadsheetHeaderSelectionLayer(scrollRegion, new SpreadsheetElementLayerView<Core.SpreadsheetScrollRegion>()));
			
			_panel.Children.Add(result);
			return result;
		}

		private void AddLayer<T>(ElementLayerContainer<T> container, ElementLayer<T> layer) where T : class
		{
			layer.View.Attach(layer);
			container.AddChild(layer);
		}

		protected override IElementLayerContainer CreatePaneLayerContainer(Core.SpreadsheetPane pane)
		{
			var result = new SpreadsheetPanePanel(pane);
			// Layers are added bottom to top, so later ones draw over earlier ones: backgrounds,
			// gridlines, values, borders, buttons, selection, shapes, invalid-data marks and
			// finally the interaction overlay.
			AddLayer(result, new SpreadsheetPaneBackgroundLayer(pane, new XamlElementLayerView<Core.SpreadsheetPane>()));
			AddLayer(result, new SpreadsheetPaneCellBackgroundLayer(pane, new SpreadsheetElementLayerView<Core.SpreadsheetPane>()));
			AddLayer(result, new SpreadsheetPaneGridlineLayer(pane, new SpreadsheetElementLayerView<Core.SpreadsheetPane>()));
			AddLayer(result, new SpreadsheetPaneCellValueLayer(pane));
			AddLayer(result, new SpreadsheetPaneCellBorderLayer(pane, new CellBorderLayerView()));
			AddLayer(result, new SpreadsheetPaneButtonLayer(pane, new CellBorderLayerView()));
			AddLayer(result, new SpreadsheetPaneSelectionLayer(pane, new SpreadsheetElementLayerView<Core.SpreadsheetPane>()));
			AddLayer(result, new SpreadsheetPaneShapeLayer(pane, new XamlElementLayerView<Core.SpreadsheetPane>()));
			AddLayer(result, new SpreadsheetPaneInvalidDataLayer(pane, new SpreadsheetElementLayerView<Core.SpreadsheetPane>()));
			AddLayer(result, new SpreadsheetPaneInteractionOverlayLayer(pane, new SpreadsheetElementLayerView<Core.SpreadsheetPane>()));

			_panel.Children.Add(result);
			return result;
		}

		protected override void OnLayerContainerRemoved<T>(IElementLayerContainer layer)
		{
			var view = layer.ToView();
			// The children are copied to an array first because RemoveChild changes the view's
			// Children collection during the loop.
			var children = new object[view.Children.Count];
			view.Children.CopyTo(children, 0);

			foreach (var child in children)
			{
				var layerView = XamlElementLayerView<T>.GetLayerView(child as UIElement);
				if (layerView != null && layerView.Layer != null)
				{
					((ElementLayerContainer<T>)layer).RemoveChild((ElementLayer<T>)layerView.Layer);
					layerView.Layer.Dispose();
					layerView.Detach(layerView.Layer);
				}
			}

			// The container view leaves the panel only after its layers are torn down.
			_panel.Children.Remove(view);
		}

		/// <summary>
		/// Measures the layout panel using the specified available size.
		/// </summary>
		/// <param name="availableSize">Size that is available for the element to use. You can indicate that the element can be as large as it wants by setting the width and height to Double.PositiveInfinity.</param>
		/// <returns>
		/// The size that the element wants to be, given the specified available size.
		/// </returns>
		public override Size Measure(Size availableSize)
		{
			var result = base.Measure(availableSize);

			if (_automationPeerPaneCanvas != null)
				_automationPeerPaneCanvas.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

			if (_dragCaptureElement != null)
				_dragCaptureElement.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

			if (this.SheetPaneManager != null && this.SheetPaneManager.HasPendingZoomToSelection)
			{
				// When a zoom occurs an we are focused in the merge dialog or the data validation dialog the zoom
				// could actually occur on the combobox in the selection field. This 
				// does not happen when zooming using ctrl + mousewheel since the 
				// combobox will not see that input but it can occur when the dialog 
				// is open and the user invokes a zoom through keyboard or ribbon. In
				// that case the layout panel will not have been given focus so the call to zoom to selection
				// may occur before the range dialog is closed and on a completely 
				// different visual tree (where this layout manager is not
				// associated with the panel since it is not rendered). To address
				// this issue we'll just wait until the measure is performed on the 
				// actual UI element in the main dialog before performing the deferred
				// zoom.
				_panel.LayoutUpdated -= OnLayoutUpdated;
				_panel.LayoutUpdated += OnLayoutUpdated;
			}

			return result;
		}

		protected override void OnSheetPaneManagerChanged(SpreadsheetPaneManager oldValue, SpreadsheetPaneManager newValue)
		{
			_panel.InvalidateMeasure();

			SpreadsheetLayoutPanelAutomationPeer peer = UIElementAutomationPeer.FromElement(_panel) as SpreadsheetLayoutPanelAutomationPeer;
			if (peer != null)
				peer.SheetPaneManager = newValue;
		}

		protected override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			base.OnSubObjectPropertyChanged(sender, property, extraInfo);

			if (sender is Core.Spreadsheet)
			{
				// refresh the in-place editor background fill
				if (property =="IsInEditMode")
				{
					if (_inplaceEditorBackground != null)
					{
						var editCellFill = this.Spreadsheet.CellEditManager.EditCellFill;
						// The fill is refreshed whenever edit mode toggles; without an edit-cell
						// fill the background stays transparent so the cell beneath shows through.
						_inplaceEditorBackground.Fill = editCellFill != null ? SpreadsheetUtilities.CreateCellFillBrush(editCellFill) : Brushes.Transparent;
					}
				}
			}
		}

		protected override void OnTabManagerChanged(SpreadsheetTabManager oldValue, SpreadsheetTabManager newValue)
		{
			if (this._tabItemArea != null)
				this._tabItemArea.TabManager = newValue;

			var peer = UIElementAutomationPeer.FromElement(_panel) as SpreadsheetLayoutPanelAutomationPeer;
			if (peer != null)
				peer.TabManager = newValue;
		}

		protected override void RemoveScrollBar(IPlatformScrollBarAdapter scrollBar)
		{
			var scrollBarElement = scrollBar.ToScrollBar();
		
			_panel.Children.Remove(scrollBarElement);
		
			// The attached scroll info is cleared after removal so the detached scrollbar no
			// longer references the scroll info.
			SpreadsheetLayoutPanel.SetScrollInfo(scrollBarElement, null);
		}
		
		protected override void InitializeScrollBar(IPlatformScrollBarAdapter scrollBar, SpreadsheetScrollInfo scrollInfo)
		{
			var scrollBarElement = scrollBar.ToScrollBar();
		
			// With no scroll info the scrollbar is disabled and collapsed to a 0..0 range instead
			// of keeping stale values.
			if (scrollInfo == null)
			{
				scrollBarElement.IsEnabled = false;
				scrollBarElement.Minimum = scrollBarElement.Maximum = 0;
				return;
			}
		
			SpreadsheetLayoutPanel.SetScrollInfo(scrollBarElement, scrollInfo);
		}
		
		protected override void MeasureScrollBar(IPlatformScrollBarAdapter scrollBar, Size size)
		{
			scrollBar.ToScrollBar().Measure(size);
		}
		
		protected override double GetPreferredScrollBarHeight(IPlatformScrollBarAdapter scrollBar)
		{
			return scrollBar.ToScrollBar().DesiredSize.Height;
		}
		
		protected override double GetPreferredScrollBarWidth(IPlatformScrollBarAdapter scrollBar)
		{
			return scrollBar.ToScrollBar().DesiredSize.Width;
		}
		
		protected override IPlatformScrollBarAdapter CreateScrollBar(ScrollInfoOrientation orientation)
		{
			var scrollBarElement = new ScrollBar();
			scrollBarElement.Orientation = orientation == ScrollInfoOrientation.Horizontal ? Orientation.Horizontal : Orientation.Vertical;
			Panel.SetZIndex(scrollBarElement, ZIndex_ScrollBars);
		
			_panel.Children.Add(scrollBarElement);
			
			return XamlScrollBarAdapter.Create(scrollBarElement);
		}
		
		protected override void ArrangeScrollBar(IPlatformScrollBarAdapter scrollBar, Rect rect)
		{
			scrollBar.ToScrollBar().Arrange(rect);
		}
		
		protected override void ArrangeSelectAllButton(Rect rect)
		{
			_headerIntersection.Arrange(rect);
		}
		
		protected override void CreateSelectAllButton()
		{
			_headerIntersection = new SpreadsheetSelectAllButton();
			Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(_headerIntersection, ResourceProvider);
			Panel.SetZIndex(_headerIntersection, 100);
			_panel.Children.Add(_headerIntersection);
		}
		
		protected override void RemoveSelectAllButton()
		{
			RemoveElement(ref _headerIntersection);
		}
		
		protected override void MeasureSelectAllButton(Size size)
		{
			InitializeHeaderIntersection();
		
			_headerIntersection.Measure(size);
		}
		
		protected override void InvalidateSelectAllButton()
		{
			InitializeHeaderIntersection();
		}
		
		protected override void ArrangeSplitter(bool isRow, Rect rect)
		{
			(isRow ? _rowSplitter : _colSplitter).Arrange(rect);
		}
		
		protected override void MeasureSplitter(bool isRow, Size size)
		{
			(isRow ? _rowSplitter : _colSplitter).Measure(size);
		}
		
		protected override void CreateSplitter(bool isRow)
		{
			var orientation = isRow ? Orientation.Horizontal : Orientation.Vertical;
			SpreadsheetPaneSplitter splitter = new SpreadsheetPaneSplitter();
			splitter.Orientation = orientation;
			splitter.LayoutManager = this;
		
			Panel.SetZIndex(splitter, ZIndex_Splitter);
			Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(splitter, _resourceProvider);
		
			if (isRow)
				_rowSplitter = splitter;
			else
				_colSplitter = splitter;
		
			_panel.Children.Add(splitter);
		}
		
		protected override void RemoveSplitter(bool isRow)
		{
			if (isRow)
				RemoveElement(ref _rowSplitter);
			else
				RemoveElement(ref _colSplitter);
		}
		
		protected override void InitializeSplitter(bool isRow, bool isEnabled, Core.SpreadsheetScrollRegion regionBefore, Core.SpreadsheetScrollRegion regionAfter)
		{
			var splitter = isRow ? this._rowSplitter : this._colSplitter;
			// Both splitters must already exist; a null field here throws, unlike
			// GetPreferredSplitterThickness, which returns 0.
			splitter.IsEnabled = isEnabled;
			splitter.PaneBefore = regionBefore.ToPublic();
			splitter.PaneAfter = regionAfter.ToPublic();
		}
		
		protected override double GetPreferredSplitterThickness(bool isRow)
		{
			SpreadsheetPaneSplitter splitter = isRow ? _rowSplitter : _colSplitter;
			if (splitter != null)
			{
				// A row splitter is horizontal, so its thickness is its height; a column
				// splitter's thickness is its width.
				if (isRow)
					return splitter.DesiredSize.Height;
				else
					return splitter.DesiredSize.Width;
			}
		
			return 0;
		}
		
		protected override void ArrangeSplitterIntersection(Rect rect)
		{
			_splitterIntersection.Arrange(rect);
		}
		
		protected override void MeasureSplitterIntersection(Size size)
		{
			_splitterIntersection.Measure(size);
		}
		
		protected override void RemoveSplitterIntersection()
		{
			RemoveElement(ref _splitterIntersection);
		}
		
		protected override void CreateSplitterIntersection()
		{
			_splitterIntersection = new SpreadsheetPaneSplitterIntersection();
			Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(_splitterIntersection, _resourceProvider);
			// Without this the intersection element would swallow the mouse input needed to
			// scroll.
			_splitterIntersection.IsHitTestVisible = false; // must set this to false to allow scrolling
			Panel.SetZIndex(_splitterIntersection, ZIndex_SplitterIntersection);
			_panel.Children.Add(_splitterIntersection);
		}

		protected override void CreateSplitterPreview(bool isRow)
		{
			Rectangle rect = new Rectangle();
			Panel.SetZIndex(rect, ZIndex_SplitterPreview);

			// With no resource provider the preview has no Fill and stays invisible. This binding
			// is not refreshed when the provider changes later.
			if (_resourceProvider != null)
				rect.SetBinding(Rectangle.FillProperty, new Binding("[SheetPaneSplitterPreview]") { Source = _resourceProvider });

			if (isRow)
				_rowSplitterPreview = rect;
			else
				_colSplitterPreview = rect;
			
			_panel.Children.Add(rect);
		}

		protected override void ArrangeSplitterPreview(bool isRow, Rect rect)
		{
			(isRow ? _rowSplitterPreview : _colSplitterPreview).Arrange(rect);
		}

		protected override void RemoveSplitterPreview(bool isRow)
		{
			if (isRow)
				this.RemoveElement(ref _rowSplitterPreview);
			else
				this.RemoveElement(ref _colSplitterPreview);
		}

		protected override void MeasureSplitterPreview(bool isRow, Size size)
		{
			(isRow ? _rowSplitterPreview : _colSplitterPreview).Measure(size);
		}

		protected override bool StartDragOverride(SpreadsheetCursor cursor)
		{
			// this Rectangle is used to capture the mouse cursor until the 
			// drag operation is complete
			_dragCaptureElement = new Rectangle();
			_dragCaptureElement.Fill = Brushes.Transparent;

			// set the cursor to the one requested
			CustomCursorHelper cursorHelper = new CustomCursorHelper(_dragCaptureElement, true);
			SpreadsheetCursorManager.InitializeCursorHelper(cursor, cursorHelper);
			_dragCaptureElement.Tag = cursorHelper;

			// attach events
			_panel.Children.Add(_dragCaptureElement);
			_dragCaptureElement.MouseUp += new MouseButtonEventHandler(this.OnElementDragMouseUp);
			_dragCaptureElement.LostMouseCapture += new MouseEventHandler(this.OnElementDragLostCapture);
			_dragCaptureElement.MouseMove += new MouseEventHandler(this.OnElementDragMouseMove);

			// capture the mouse
			return _dragCaptureElement.CaptureMouse();
		}

		protected override void ArrangeTabAreaBackground(Rect rect)
		{
			_tabAreaBackground.Arrange(rect);
		}

		protected override void RemoveTabAreaBackground()
		{
			RemoveElement(ref _tabAreaBackground);
		}

		protected override void CreateTabAreaBackground()
		{
			_tabAreaBackground = new Rectangle();
			_tabAreaBackground.UseLayoutRounding = true;
			Panel.SetZIndex(_tabAreaBackground, 225);

			_panel.Children.Add(_tabAreaBackground);

			BindTabAreaBackground();
		}

		protected override void MeasureTabAreaBackground(Size size)
		{
			_tabAreaBackground.Measure(size);
		}

		protected override void ArrangeTabAreaBorder(Rect rect)
		{
			_tabAreaBorder.Arrange(rect);
		}

		protected override void MeasureTabAreaBorder(Size size)
		{
			_tabAreaBorder.Measure(size);
		}

		protected override void RemoveTabAreaBorder()
		{
			RemoveElement(ref _tabAreaBorder);
		}

		protected override void CreateTabAreaBorder()
		{
			_tabAreaBorder = new Rectangle();
			_tabAreaBorder.UseLayoutRounding = true;
			// The border's layout height is set to one device pixel in logical units, so it stays
			// one physical pixel high at any DPI.
			_tabAreaBorder.Height = this.PixelConverter.LogicalToDevicePixelFactor;
			Panel.SetZIndex(_tabAreaBorder, 250);

			_panel.Children.Add(_tabAreaBorder);

			BindTabAreaBorder();
		}

		protected override double PreferredTabAreaBorderHeight
		{
			// The preferred height reads StrokeThickness, not the Height set at creation.
			get { return _tabAreaBorder.StrokeThickness; }
		}

		protected override void ArrangeTabItemArea(Rect rect)
		{
			_tabItemArea.Arrange(rect);
		}

		protected override void MeasureTabItemArea(Size size)
		{
			_tabItemArea.Measure(size);
		}

		protected override double PreferredTabItemAreaWidth
		{
			get
			{
				// USING ActualWidth/Height could create a false dependency on the background Rect
				// used to locate the layout and actual size
				return this._tabItemArea != null ? this._tabItemArea.DesiredSize.Width : 0;
			}
		}

		protected override double PreferredTabItemAreaHeight
		{
			get
			{
				// USING ActualWidth/Height could create a false dependency on the background Rect
				// used to locate the layout and actual size
				return this._tabItemArea != null ? this._tabItemArea.DesiredSize.Height : 0;
			}
		}

		protected override void RemoveTabItemArea()
		{
			// The local copy is taken because RemoveElement nulls the field; the tab manager and
			// resource provider are then released on the removed instance.
			var tabItemArea = this._tabItemArea;
			this.RemoveElement(ref this._tabItemArea);

			tabItemArea.TabManager = null;
			tabItemArea.ResourceProvider = null;
		}

		protected override void CreateTabItemArea()
		{
			this._tabItemArea = new SpreadsheetTabItemArea();
			this._tabItemArea.UseLayoutRounding = true;
			this._tabItemArea.TabManager = this.TabManager;
			this._tabItemArea.ResourceProvider = this._resourceProvider;

			Panel.SetZIndex(this._tabItemArea, ZIndex_TabArea);
			_panel.Children.Add(this._tabItemArea);
		}

		protected override void ArrangeTabItemAreaSplitter(Rect rect)
		{
			_tabItemAreaSplitter.Arrange(rect);
		}

		protected override void RemoveTabItemAreaSplitter()
		{
			RemoveElement(ref _tabItemAreaSplitter);
		}

		protected override void CreateTabItemAreaSplitter()
		{
			_tabItemAreaSplitter = new SpreadsheetTabItemAreaSplitter();
			Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(_tabItemAreaSplitter, _resourceProvider);
			Panel.SetZIndex(_tabItemAreaSplitter, ZIndex_TabAreaSplitter);
			_panel.Children.Add(_tabItemAreaSplitter);
		}

		protected override void MeasureTabItemAreaSplitter(Size size)
		{
			_tabItemAreaSplitter.Measure(size);
		}

		protected override double PreferredTabItemAreaSplitterHeight
		{
			get { return this._tabItemAreaSplitter != null ? this._tabItemAreaSplitter.DesiredSize.Height : 0; }
		}

		protected override double PreferredTabItemAreaSplitterWidth
		{
			get
			{
				return this._tabItemAreaSplitter != null ? this._tabItemAreaSplitter.DesiredSize.Width : 0;
			}
		}
		
		protected override Point TransformPointFromPanel(SheetLayerInfo<Core.SpreadsheetPane> paneLayer, Point panelPoint)
		{
			// Transform the point from the Panel to the Pane
			return this._panel.TransformToDescendant(paneLayer.LayerContainer.ToView()).Transform(panelPoint);
		}

		protected override Point TransformPointFromControl(Point controlPoint)
		{
			// points are relative to the top-left corner of the spreadsheet control so we need to map our
			// point to the correct location within our element
			XamSpreadsheet spreadsheet = this.Spreadsheet.ToPublic();
			try
			{
				// Control coordinates are mapped into the panel; TransformToDescendant throws when
				// the panel is not a descendant of the control.
				return spreadsheet.TransformToDescendant(this._panel).Transform(controlPoint);
			}
			catch
			{
				// we may be in a quasi-state where the visuals may not yet have been built. The TransformToDescendant will
				// throw an InvalidOperationException, just return the original point
				return controlPoint;
			}
		}

		protected override Point TransformPointFromPanel(SheetLayerInfo<Core.SpreadsheetScrollRegion> paneLayer, Point panelPoint)
		{
			// Transform the point from the Panel to the Pane
			return this._panel.TransformToDescendant(paneLayer.LayerContainer.ToView()).Transform(panelPoint);
		}

		protected override Rect TransformBoundsToPanel(SheetLayerInfo<Core.SpreadsheetPane> paneLayer, Rect panelPanelBounds)
		{
			// Transform the rect from the Pane to the Panel
			return paneLayer.LayerContainer.ToView().TransformToAncestor(this._panel).TransformBounds(panelPanelBounds);
		}

		protected override Point TransformPointToPanel(SheetLayerInfo<Core.SpreadsheetPane> paneLayer, Point panelPanelPoint)
		{
			// Transform the point from the Pane to the Panel
			return paneLayer.LayerContainer.ToView().TransformToAncestor(this._panel).Transform(panelPanelPoint);
		}

		internal FrameworkElement AutomationPeerPaneCanvas
		{
			get
			{
				if (_automationPeerPaneCanvas == null)
				{
					// Created lazily, invisible and not hit-testable, at ZIndex 0 behind all other
					// parts; it exists only to host automation elements and never takes input.
					var result = new Canvas();
					result.IsHitTestVisible = false;
					result.Opacity = 0;
					Panel.SetZIndex(result, 0);
					_panel.Children.Add(result);
					_automationPeerPaneCanvas = result;
				}

				return _automationPeerPaneCanvas;
			}
		}

		internal SpreadsheetResourceProvider ResourceProvider
		{
			get{ return _resourceProvider; }
			set
			{
				// Assigning the same provider again does nothing. A new provider is pushed to the
				// panel, every existing child element and both tab-area bindings.
				if (value != _resourceProvider)
				{
					_resourceProvider = value;

					// provide the resource provider - this will allow the items to look up provider using the
					// VisualTreeHelper if they don't have an explicit resource provider set on them.
					Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(_panel, value);

					// update resource provider on tab item area and its children
					if (this._tabItemArea != null)
						this._tabItemArea.ResourceProvider = value;

					SetResourceProvider(this._tabItemAreaSplitter);
					SetResourceProvider(this._headerIntersection);
					SetResourceProvider(this._splitterIntersection);
					SetResourceProvider(this._rowSplitter);
					SetResourceProvider(this._colSplitter);
					SetResourceProvider(this._inputMessageControl);
					BindTabAreaBorder();
					BindTabAreaBackground();
				}
			}
		}

		/// <summary>
		/// Helper that will bind the backgound for the tab area.
		/// </summary>
		private void BindTabAreaBackground()
		{
			if (this._tabAreaBackground != null)
			{
				if (this._resourceProvider != null)
					this._tabAreaBackground.SetBinding(Shape.FillProperty, new Binding("[TabAreaBackground]") { Source = this._resourceProvider });
				else
					this._tabAreaBackground.ClearValue(Shape.FillProperty);
			}
		}

		/// <summary>
		/// Helper that will bind the backgound for the tab area border.
		/// </summary>
		private void BindTabAreaBorder()
		{
			if (this._tabAreaBorder != null)
			{
				if (this._resourceProvider != null)
					this._tabAreaBorder.SetBinding(Shape.FillProperty, new Binding("[TabAreaBorder]") { Source = this._resourceProvider });
				else
					this._tabAreaBorder.ClearValue(Shape.FillProperty);
			}
		}

		/// <summary>
		/// Helper method returns the panel for a specific scroll region.
		/// </summary>
		internal Panel GetPanel(SpreadsheetScrollRegion scrollRegion)
		{
			// Row scroll regions are searched in the row header layers and all others in the
			// column header layers; null is returned when nothing matches.
			return (from p in (scrollRegion is SpreadsheetRowScrollRegion ? this.RowInfo.HeaderLayerInfos : this.ColumnInfo.HeaderLayerInfos)
					where p.ViewObject == scrollRegion.Implementation
					select p.LayerContainer.ToView()).FirstOrDefault();
		}

		/// <summary>
		/// Helper method returns the panel for a specific pane.
		/// </summary>
		internal Panel GetPanel(SpreadsheetPane pane)
		{
			// A null pane is mapped to a null implementation, which only matches a pane info whose
			// view object is also null.
			var internalPane = pane != null ? pane.Implementation : null;

			return (from p in this.PaneInfos
					where p.ViewObject == internalPane
					select p.LayerContainer.ToView()).FirstOrDefault();
		}
		#endregion


		#region Private/Internal Methods

		/// <summary>
		/// Initializes the header intersection button if it is currently visible
		/// </summary>
		private void InitializeHeaderIntersection()
		{
			// Skipped while the button or the pane manager is absent, so it can be called before
			// either is created.
			if (_headerIntersection != null && this.SheetPaneManager != null)
				_headerIntersection.AreAllRowsAndColumnsSelected = this.SheetPaneManager.HasSingleSelectionWithAllRowsAndColumns;
		}

		#endregion //Private/Internal Methods

		#region Event Handlers

		/// <summary>
		/// Losing capture for any reason (another window, Escape, a release elsewhere) ends the
		/// drag through the same cancellation path.
		/// </summary>
		private void OnElementDragLostCapture(object sender, MouseEventArgs e)
		{
			this.CancelElementDrag();
		}

		private void OnElementDragMouseMove(object sender, MouseEventArgs e)
		{
			// The position is taken relative to the layout panel, so the base logic gets panel
			// coordinates whichever child holds capture.
			this.OnElementDragMouseMove(e.GetPosition(_panel));
		}

		private void OnElementDragMouseUp(object sender, MouseButtonEventArgs e)
		{
			OnElementDragMouseUp();
		}

		/// <summary>
		/// Handles the panel layout updated event. In this case it is used to complete 
		/// a deferred zoom to selection.
		/// </summary>
		private void OnLayoutUpdated(object sender, EventArgs e)
		{
			// This is a one-shot handler: it unsubscribes itself before doing any work, because
			// processing the zoom causes another layout pass.
			_panel.LayoutUpdated -= this.OnLayoutUpdated;

			// The pending flag is checked again since the zoom may have been handled or cancelled
			// between the measure and this layout update.
			if (this.SheetPaneManager != null && this.SheetPaneManager.HasPendingZoomToSelection)
			{
				this.SheetPaneManager.ProcessPendingZoomToSelection();
			}
		}

		#endregion //Event Handlers

		#region Helpers

		/// <summary>
		/// Removes an element from the Panel's children and clears the ResourceProvider on
		/// the element.
		/// </summary>
		/// <typeparam name="T">Type of element.</typeparam>
		/// <param name="child">Reference to an element to be removed.</param>
		private void RemoveElement<T>(ref T child) where T : FrameworkElement
		{
			// The field is cleared before the element is detached, so the owner never references a
			// removed element.
			T element = child;
			child = null;
			// The resource provider is cleared before removal so the element no longer refers to
			// this spreadsheet's provider.
			Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(element, null);
			_panel.Children.Remove(element);
		}

		/// <summary>
		/// Helper for setting the resource provider.
		/// </summary>
		private void SetResourceProvider(FrameworkElement element)
		{
			if (element != null)
				Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(element, this._resourceProvider);
		}
		#endregion //Helpers

		#region CellBorderLayerView Class
		private class CellBorderLayerView : SpreadsheetElementLayerView<Core.SpreadsheetPane>
		{
			// this layer view (also used for SpreadsheetPaneButtonLayer) specifies 
			// a special LayerRenderer to roundoff the lines in the 
			// geometry's BoundsDisplayVisual so that they will look better 
			// when scrolling
			public override ILayerRenderer CreateRenderer()
			{
				// Assumes the layer is a SpreadsheetRendererElementLayer; other layer types throw
				// InvalidCastException.
				var renderer = new SpreadsheetLayerRenderer<Core.SpreadsheetPane>((SpreadsheetRendererElementLayer<Core.SpreadsheetPane>)this.Layer);
				// Aliased edges keep border and button lines sharp rather than smeared while the
				// pane scrolls.
				RenderOptions.SetEdgeMode(renderer, EdgeMode.Aliased);
				return renderer;
			}
		} 
		#endregion //CellBorderLayerView Class
	}
}
