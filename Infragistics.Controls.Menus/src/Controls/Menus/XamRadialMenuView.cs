/*
 * Builds and manages the WPF visuals of a radial menu and turns WPF input into calls on the menu.
 * Visuals include wedge and ring paths, labels, the center button presenter, the tooltip, key tip
 * popups and a custom drop-down, all placed in panels the menu exposes. The constructor links an
 * item container generator to the menu's Items and ItemPanel. It also hooks keyboard and mouse
 * events. For the mouse, a captured flag and two closures shared by the handlers attach the up and
 * lost-capture handlers only while capture is held. Alt and Escape are watched on the root visual,
 * which is attached on Loaded. ScheduleArrange raises a flag that ArrangeComplete clears.
 */
namespace Infragistics.Controls.Menus
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Media;
	using Infragistics.Controls.Primitives;
	using System.Windows.Shapes;
	using System.Collections.Generic;
	using Infragistics.Windows;

	
	/// <summary>
	/// Holds the view-side state for one XamRadialMenu, passed in at construction, and builds its
	/// visuals.
	/// </summary>
	internal class XamRadialMenuView
    {
		#region Member Variables

		/// <summary>
		/// Rebuilt in full by OnVisibleItemPositionsChanged. GetVisibleItemPosition returns null
		/// for any item that was not in the latest list.
		/// </summary>
		Dictionary<RadialMenuItemBase, RadialMenuItemPosition> _visibleItemPositions;
		/// <summary>
		/// Creates item containers for the menu's Items inside the menu's ItemPanel.
		/// </summary>
		PanelItemContainerGenerator<RadialMenuItemBase> _itemGenerator;
		ContentControl _centerButtonPresenter;

		/// <summary>
		/// Set by ScheduleArrange, cleared by ArrangeComplete and read through ShouldUpdateRender.
		/// </summary>
		bool _shouldUpdateView;

		/// <summary>
		/// This presenter and its helper stay null until the first ShowToolTip that reaches
		/// creation. HideToolTip and ExportVisualData check for that.
		/// </summary>
		ContentPresenter _toolTipPresenter;
		InfoTipHelper _toolTipHelper;

		/// <summary>
		/// Held weakly so this view does not keep the root alive. The RootVisual setter moves the
		/// KeyUp handler along with it.
		/// </summary>
		WeakReference _rootVisual;

		/// <summary>
		/// The element that had keyboard focus when Alt moved focus into the menu. RestoreFocus
		/// reads it once and clears it.
		/// </summary>
		WeakReference _previousFocus;

		/// <summary>
		/// A reusable pool of popups. ShowKeyTips grows or trims it to the current key tip count,
		/// and HideKeyTips closes and empties it.
		/// </summary>
		List<Popup> _keyTipPopups = new List<Popup>();

		/// <summary>
		/// Added to the menu's MeasurePanel so it sits in the visual tree. Handed out by
		/// GetItemMeasureTextBlock.
		/// </summary>
		TextBlock _measureTextBlock;

		/// <summary>
		/// The rectangle GetToolTipRect last returned. ExportVisualData reports it as the tooltip's
		/// bounds.
		/// </summary>
		private Rect _lastToolTipRect;

		/// <summary>
		/// Created on the first ShowCustomDropDown and reused afterwards.
		/// </summary>
		private InfoTipHelper _customPopupHelper;
		private ContentControl _customPopupPresenter;
		#endregion //Member Variables

		#region Constructor

		public XamRadialMenuView(XamRadialMenu menu)
		{
			this.Menu = menu;

			// The measuring text block must be in a panel before the menu uses it to measure item
			// text.
			this._measureTextBlock = new TextBlock();
			menu.MeasurePanel.Children.Add(this._measureTextBlock);

			// The first three delegates are read at call time, so later changes to Menu or
			// ItemContainerTemplate are picked up. The last two call SetMenu on a container, once
			// with the menu and once with null.
			this._itemGenerator = new PanelItemContainerGenerator<RadialMenuItemBase>(
				new RadialMenuItemGenerator(
					() => this.Menu, 
					() => this.Menu.ItemContainerTemplate,
					() => new RadialMenuItem(),
					(i, c) => c.SetMenu(this.Menu),
					(i, c) => c.SetMenu(null)));

			// Items and ItemPanel are assigned only after the generator is built.
			// OnMenuPropertyChanged rebuilds containers only when Panel is not null.
			this._itemGenerator.SourceItems = menu.Items;
			this._itemGenerator.Panel = menu.ItemPanel;

			this._visibleItemPositions = new Dictionary<RadialMenuItemBase, RadialMenuItemPosition>();

			// The template has only a ContentPresenter, aligned by the control's content
			// alignments, so the center content gets no extra chrome.
			string centerButtonTemplateXml = @"
				<ControlTemplate TargetType=""ContentControl""
					xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""
					xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"">
					<ContentPresenter 
						HorizontalAlignment=""{TemplateBinding HorizontalContentAlignment}"" 
						VerticalAlignment=""{TemplateBinding VerticalContentAlignment}"" />
				</ControlTemplate>";

			// don't allow the content to receive focus
			this._centerButtonPresenter = new ContentControl()
			{
				RenderTransform = new TranslateTransform(),
				HorizontalAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Stretch,
				HorizontalContentAlignment = HorizontalAlignment.Center,
				VerticalContentAlignment = VerticalAlignment.Center,
				Template = PresentationUtilities.LoadXaml(centerButtonTemplateXml) as ControlTemplate
			};

			// Z-index 1000 keeps the content above the inner ring path (900) that PathCreate adds
			// to the same CenterButtonPanel.
			XamlHelper.SetFocusable(this._centerButtonPresenter, false);
			this._centerButtonPresenter.IsTabStop = false;
			Panel.SetZIndex(this._centerButtonPresenter, 1000);
			// Needs Menu to be assigned already, because it reads the menu's center button size
			// and content.
			this.InitializeCenterButton();

			menu.CenterButtonPanel.Children.Add(this._centerButtonPresenter);

			// RootVisual is set on Loaded and cleared on Unloaded, which moves the root KeyUp
			// subscription. Unloading also closes the key tip popups and the tooltip, so none
			// stays open without the menu.
			menu.Loaded += (o, e) => { this.RootVisual = PresentationUtilities.GetRootVisual(this.Menu) as UIElement; };
			menu.Unloaded += (o, e) => 
			{ 
				this.RootVisual = null;
				this.HideKeyTips(); 
				this.HideToolTip();
			};

			menu.GotKeyboardFocus += (o, e) => { this.Menu.OnGotFocus(); };
			menu.LostKeyboardFocus += (o, e) => { this.Menu.OnLostFocus(); };

			// Typed text goes to the menu as a key press and is marked handled.
			menu.TextInput += (o, e) =>
			{
				menu.OnKeyPress(e.Text);
				e.Handled = true;
			};

			// These navigation keys are only marked handled on KeyDown, which stops other handlers
			// from acting on them. The menu processes keys on KeyUp.
			menu.KeyDown += (o, e) =>
			{
				Key k = PresentationUtilities.GetKey(e);

				switch (k)
				{
					case Key.Tab:
					case Key.Return:
					case Key.Escape:
					case Key.Space:
					case Key.Left:
					case Key.Up:
					case Key.Right:
					case Key.Down:
						e.Handled = true;
						break;
				}
			};

			// The key counts as handled only when the menu's OnKeyUp reports that it used it.
			menu.KeyUp += (o, e) =>
			{
				e.Handled = this.Menu.OnKeyUp(PresentationUtilities.GetKey(e), PresentationUtilities.GetCurrentModifierKeys());
			};

			menu.MouseEnter += (o, e) => { this.Menu.OnMouseEnter(e.GetPosition(this.Menu.ItemPathPanel)); };

			// The leave and move handlers are kept in locals so that mouseUpHandler can detach and
			// reattach these exact delegates.
			MouseEventHandler leaveHandler = (o, e) => { this.Menu.OnMouseLeave(); };
			menu.MouseLeave += leaveHandler;

			MouseEventHandler moveHandler = (o, e) => { this.Menu.OnMouseMove(e.GetPosition(this.Menu.ItemPathPanel)); };
			menu.MouseMove += moveHandler;

			// This flag and the two actions below are shared by the mouse closures. The actions
			// start as null because the handlers refer to each other. They are assigned at the end
			// of the constructor, before any mouse event can fire.
			bool isMouseCaptured = false;

			Action onCaptureStart = null;
			Action onCaptureEnd = null;

			// do the same thing as the mouse down the first time but on subsequent
			// down events...stop the capture and restart it - so if the mouse button
			// is pressed and another is pressed then each release will end the 
			// operation to match the expectations of native menus
			MouseButtonEventHandler mouseDownHandler = (o, e) =>
			{
				// onCaptureEnd detaches lostCaptureHandler before the release. Releasing here
				// therefore does not report a cancel to the menu.
				if (isMouseCaptured)
				{
					onCaptureEnd();
					this.Menu.ReleaseMouseCapture();
				}

				// The up and lost-capture handlers are attached, and the menu told of the press,
				// only when capture succeeds. The event is marked handled either way.
				if (this.Menu.CaptureMouse())
				{
					isMouseCaptured = true;
					onCaptureStart();
					this.Menu.OnMouseDown(e.GetPosition(this.Menu.ItemPathPanel), this);
				}

				e.Handled = true;
			};

			menu.MouseDown += mouseDownHandler;

			// Runs when capture is taken away before a button release. It ends the capture state
			// and reports a cancel with the current position.
			MouseEventHandler lostCaptureHandler = (o, e) =>
			{
				onCaptureEnd();
				this.Menu.OnCancelMouseCapture(e.GetPosition(this.Menu.ItemPathPanel), this);
			};

			MouseButtonEventHandler mouseUpHandler = (o, e) =>
			{
				XamRadialMenu menu2 = this.Menu;

				// unhook as we don't need it to do the operation and we don't want
				// to recursively call to handle it if mouse capture is lost in the
				// tool processing
				onCaptureEnd();
				// The move and leave handlers are reattached in their original order once capture
				// is released. OnMouseUp then runs with no capture held.
				menu2.MouseLeave -= leaveHandler;
				menu2.MouseMove -= moveHandler;
				menu2.ReleaseMouseCapture();
				menu2.MouseMove += moveHandler;
				menu2.MouseLeave += leaveHandler;
				menu2.OnMouseUp(e.GetPosition(this.Menu.ItemPathPanel), this);
				e.Handled = true;
			};

			// Clears the flag and detaches both capture-time handlers. As a result they run only
			// between a successful capture and its end.
			onCaptureEnd = () =>
			{
				XamRadialMenu menu2 = this.Menu;
				isMouseCaptured = false;
				menu2.LostMouseCapture -= lostCaptureHandler;
				menu.MouseUp -= mouseUpHandler;
			};

			onCaptureStart = () =>
			{
				XamRadialMenu menu2 = this.Menu;
				menu2.MouseUp += mouseUpHandler;
				menu2.LostMouseCapture += lostCaptureHandler;
			};
		}
		#endregion //Constructor

		#region Properties

		#region Menu
		protected XamRadialMenu Menu
		{
			get;
			set;
		}
		#endregion //Menu	

		#region RootVisual
		/// <summary>
		/// Reading gives null once the root has been collected. The setter does nothing when the
		/// value is unchanged. Otherwise it unhooks KeyUp from the old root and hooks it on the new
		/// one.
		/// </summary>
		private UIElement RootVisual
		{
			get
			{
				return Infragistics.CoreUtilities.GetWeakReferenceTargetSafe(this._rootVisual) as UIElement;
			}
			set
			{
				UIElement rootVisual = this.RootVisual;

				if (value != rootVisual)
				{
					if (rootVisual != null)
						rootVisual.KeyUp -= new KeyEventHandler(this.OnRootVisualKeyUp);

					this._rootVisual = value != null ? new WeakReference(value) : null;

					if (value != null)
						value.KeyUp += new KeyEventHandler(this.OnRootVisualKeyUp);
				}
			}
		}
		#endregion //RootVisual
		
		#endregion //Properties

		#region Methods

		#region Path

		#region PathDeactivate
		public void PathDeactivate(Path p)
		{
			p.Visibility = Visibility.Collapsed;
		}
		#endregion //PathDeactivate

		#region PathActivate
		public void PathActivate(Path p)
		{
			p.Visibility = Visibility.Visible;
		}
		#endregion //PathActivate

		#region CustomPathCreate
		/// <summary>
		/// Added to CustomItemPathPanel with the default z-index, unlike the wedge and ring paths.
		/// </summary>
		public Path CustomPathCreate()
		{
			Path p = new Path();
			this.Menu.CustomItemPathPanel.Children.Add(p);
			return p;
		} 
		#endregion //CustomPathCreate

		#region CustomPathDestroy
		public void CustomPathDestroy(Path p)
		{
			// This could be called from a VSM transition after we've removed the path
			Panel panel = VisualTreeHelper.GetParent(p) as Panel;

			if (panel != null)
				panel.Children.Remove(p);
		} 
		#endregion //CustomPathDestroy

		#region PathCreate(RadialMenuWedgePart)
		/// <summary>
		/// The z-indexes stack wedge parts inside ItemPathPanel from bottom to top: outer ring 200,
		/// arrow 300, tool area 500, color well preview 600, checkmark 700, highlight 800. Any
		/// other part gets 0.
		/// </summary>
		public Path PathCreate(RadialMenuWedgePart part)
		{
			Path p = new Path();

			int zOrder = 0;
			switch (part)
			{
				case RadialMenuWedgePart.OuterRing:
					zOrder = 200;
					break;

				case RadialMenuWedgePart.OuterRingArrow:
					zOrder = 300;
					break;

				case RadialMenuWedgePart.ToolArea:
					zOrder = 500;
					break;

				case RadialMenuWedgePart.ColorWellPreview:
					zOrder = 600;
					break;

				case RadialMenuWedgePart.ToolCheckmark:
					zOrder = 700;
					break;

				case RadialMenuWedgePart.ToolHighlight:
					zOrder = 800;
					break;
			}

			Panel.SetZIndex(p, zOrder);

			this.Menu.ItemPathPanel.Children.Add(p);
			return p;
		}
		#endregion //PathCreate(RadialMenuWedgePart)

		#region PathDestroy(RadialMenuWedgePart)
		/// <summary>
		/// Removes the path from whatever panel holds it, so the part argument has no effect. A
		/// path that is already detached is left alone.
		/// </summary>
		public void PathDestroy(RadialMenuWedgePart part, Path p)
		{
			Panel panel = VisualTreeHelper.GetParent(p) as Panel;

			if (panel != null)
				panel.Children.Remove(p);
		}
		#endregion //PathDestroy(RadialMenuWedgePart)

		#region PathCreate(RadialMenuPart)
		/// <summary>
		/// Paths go to OuterPathPanel by default. InnerRing (900) and InnerRingFocus (1000) go to
		/// CenterButtonPanel instead, so they share stacking with the center content (1000). The
		/// Menu part keeps z-index 0.
		/// </summary>
		public Path PathCreate(RadialMenuPart part)
		{
			Path p = new Path();
			Panel panel = this.Menu.OuterPathPanel;

			int zOrder = 0;
			switch (part)
			{
				case RadialMenuPart.Menu:
					break;
				case RadialMenuPart.OuterRing:
					zOrder = 100;
					break;
				case RadialMenuPart.InnerRing:
					zOrder = 900;
					panel = this.Menu.CenterButtonPanel;
					break;
				case RadialMenuPart.InnerRingFocus:
					zOrder = 1000;
					panel = this.Menu.CenterButtonPanel;
					break;
			}

			Panel.SetZIndex(p, zOrder);
			panel.Children.Add(p);
			return p;
		}
		#endregion //PathCreate(RadialMenuPart)

		#region PathDestroy(RadialMenuPart)
		public void PathDestroy(RadialMenuPart part, Path p)
		{
			Panel panel = VisualTreeHelper.GetParent(p) as Panel;

			if (panel != null)
				panel.Children.Remove(p);
		}
		#endregion //PathDestroy(RadialMenuPart)

		#endregion //Path

		#region Label

		#region LabelDeactivate
		public void LabelDeactivate(TextBlock t)
		{
			t.Visibility = Visibility.Collapsed;
		}
		#endregion //LabelDeactivate

		#region LabelActivate
		public void LabelActivate(TextBlock t)
		{
			t.Visibility = Visibility.Visible;
		}
		#endregion //LabelActivate

		#region LabelCreate
		/// <summary>
		/// Labels share CustomItemPathPanel with the paths from CustomPathCreate.
		/// </summary>
		public TextBlock LabelCreate()
		{
			TextBlock t = new TextBlock();
			this.Menu.CustomItemPathPanel.Children.Add(t);
			return t;
		}
		#endregion //LabelCreate

		#region LabelDestroy
		/// <summary>
		/// Like PathDestroy, this does nothing if the label is already out of its panel.
		/// </summary>
		public void LabelDestroy(TextBlock t)
		{
			Panel panel = VisualTreeHelper.GetParent(t) as Panel;

			if (panel != null)
				panel.Children.Remove(t);
		}
		#endregion //LabelDestroy

		#endregion //Label

		#region OnVisibleItemPositionsChanged
		/// <summary>
		/// Clears and refills the map. If an item appears twice, the later entry wins.
		/// </summary>
		internal void OnVisibleItemPositionsChanged(List<RadialMenuItemPosition> visibleItems)
		{
			this._visibleItemPositions.Clear();

			foreach (RadialMenuItemPosition rmip in visibleItems)
				this._visibleItemPositions[rmip.Item] = rmip;
		}
		#endregion //OnVisibleItemPositionsChanged

		#region OnLevelCountChanged
		internal void OnLevelCountChanged()
		{
			this.InitializeCenterButton();
		}
		#endregion //OnLevelCountChanged

		#region InitializeCenterButton
		/// <summary>
		/// With fewer than two levels the center shows CenterButtonContent. With two or more it
		/// shows CenterButtonBackTemplate and no content. Each branch clears the other property so
		/// the presenter never has both set.
		/// </summary>
		private void InitializeCenterButton()
		{
			this._centerButtonPresenter.Width = this.Menu.CenterButtonContentWidth;
			this._centerButtonPresenter.Height = this.Menu.CenterButtonContentHeight;

			if (this.Menu.LevelCount < 2)
			{
				this._centerButtonPresenter.ContentTemplate = null;
				this._centerButtonPresenter.Content = this.Menu.CenterButtonContent;
			}
			else
			{
				this._centerButtonPresenter.Content = null;
				this._centerButtonPresenter.ContentTemplate = this.Menu.CenterButtonBackTemplate;
			}
		} 
		#endregion //InitializeCenterButton

		#region OnCenterRingBrushesUpdated
		/// <summary>
		/// Content that uses the inherited Foreground draws with the current frame's inner ring
		/// stroke brush.
		/// </summary>
		internal void OnCenterRingBrushesUpdated()
		{
			this._centerButtonPresenter.Foreground = this.Menu.CurrentFrame.InnerRing.Stroke;
		}
		#endregion //OnCenterRingBrushesUpdated

		#region GetCenterButtonSize
		/// <summary>
		/// Measures with unlimited space so the result is the content's natural size, not one cut
		/// down by the panel.
		/// </summary>
		internal Size GetCenterButtonSize()
		{
			this._centerButtonPresenter.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			return this._centerButtonPresenter.DesiredSize;
		}
		#endregion //GetCenterButtonSize

		#region PositionCenterContent
		/// <summary>
		/// Uses the DesiredSize from the latest measure, for example from GetCenterButtonSize. With
		/// center (100,100) and a size of 40x20, the offset is X=80, Y=90, which centers the
		/// content on that point.
		/// </summary>
		internal void PositionCenterContent(Point center)
		{
			Size s = _centerButtonPresenter.DesiredSize;

			TranslateTransform tt = _centerButtonPresenter.RenderTransform as TranslateTransform;

			// We will hardcode in a translate transform on the markup
			// so that we can potentially animate this but if it is 
			// frozen then we will set a new transform.
			if (tt.IsFrozen)
				_centerButtonPresenter.RenderTransform = tt = new TranslateTransform();

			tt.X = center.X - s.Width / 2;
			tt.Y = center.Y - s.Height / 2;
		} 
		#endregion //PositionCenterContent

		#region RootItems
		internal IList<RadialMenuItemBase> RootItems
		{
			get
			{
				return this._itemGenerator.Containers;
			}
		}
		#endregion //RootItems

		#region ContainerFromItem
		internal RadialMenuItemBase ContainerFromItem(object item)
		{
			return this._itemGenerator.GetCreatedContainer(item);
		}
		#endregion //ContainerFromItem	
    
		#region OnMenuPropertyChanged
		/// <summary>
		/// Center button properties rebuild the presenter. A new ItemContainerTemplate throws away
		/// and recreates every container, but only once a panel is attached. Other property names
		/// are ignored.
		/// </summary>
		internal void OnMenuPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (propertyName == "CenterButtonBackTemplate" ||
				propertyName == "CenterButtonContentHeight" ||
				propertyName == "CenterButtonContentWidth" ||
				propertyName == "CenterButtonContent")
			{
				this.InitializeCenterButton();
			}
			else if (propertyName == "ItemContainerTemplate")
			{
				if (this._itemGenerator.Panel != null)
				{
					this._itemGenerator.RemoveCreatedContainers();
					this._itemGenerator.CreateAllContainers();
				}
			}
		}
		#endregion //OnMenuPropertyChanged

		#region OnInit
		public void OnInit()
		{
			// start off transparent so the focus indicator isn't shown
			// as it is initially opened
			this.Menu.CurrentFrame.InnerRingFocus.Fill = new SolidColorBrush(){ Color = Colors.Transparent };
		}
		#endregion //OnInit
		
		#region ArrangeComplete
		public void ArrangeComplete()
		{
			this._shouldUpdateView = false;
		}
		#endregion //ArrangeComplete

		#region ScheduleArrange
		/// <summary>
		/// Raises the flag that ShouldUpdateRender reports and invalidates measure on all four
		/// panels. The flag stays true until ArrangeComplete runs.
		/// </summary>
		public void ScheduleArrange()
		{
			this._shouldUpdateView = true;

			this.Menu.OuterPathPanel.InvalidateMeasure();
			this.Menu.ItemPathPanel.InvalidateMeasure();
			this.Menu.ItemPanel.InvalidateMeasure();
			this.Menu.CenterButtonPanel.InvalidateMeasure();
		}
		#endregion //ScheduleArrange

		#region ShouldUpdateRender
		public bool ShouldUpdateRender
		{
			get
			{
				return this._shouldUpdateView;
			}
		}
		#endregion //ShouldUpdateRender

		#region GetVisibleItemPosition
		internal RadialMenuItemPosition GetVisibleItemPosition(RadialMenuItemBase item)
		{
			RadialMenuItemPosition p;

			if (this._visibleItemPositions.TryGetValue(item, out p))
				return p;

			return null;
		}
		#endregion //GetVisibleItemPosition

		#region ShowToolTip
		/// <summary>
		/// An item with tooltips disabled also hides any tooltip already shown. The presenter is
		/// not hit-testable, so it never takes mouse input from the menu. Placement is left to
		/// GetToolTipRect through the helper's callback.
		/// </summary>
		internal void ShowToolTip(RadialMenuItemBase item)
		{
			if (!item.IsToolTipEnabled)
			{
				this.HideToolTip();
				return;
			}

			if (this._toolTipHelper == null)
			{
				this._toolTipPresenter = new ContentPresenter() { IsHitTestVisible = false };
				this._toolTipHelper = new InfoTipHelper(this._toolTipPresenter, this.Menu, this.Menu.ItemPathPanel, Rect.Empty, new Point(), InfoTipPlacement.AboveExclusionAndLeftOfMouse);
				this._toolTipHelper.CustomCallback = this.GetToolTipRect;
				this._toolTipHelper.IsHitTestVisible = false;
			}

			this._toolTipPresenter.ContentTemplate = item.ToolTipTemplate;

			// provide access to the item in addition to the tooltip
			this._toolTipPresenter.Content = new RadialMenuToolTipContext() { Item = item, ToolTip = item.ToolTipResolved };
			this._toolTipHelper.Show();
		}

		/// <summary>
		/// The area to avoid is the viewport when the menu is open. When it is closed, it is the
		/// center button grown by OuterRingThickness. In both cases it is then grown by 6. The
		/// incoming proposedRect is ignored, and five positions are tried in order. The first that
		/// fits completely inside the work area, converted to menu coordinates, is used. If none
		/// fits, the last one tried is used.
		/// </summary>
		private Rect GetToolTipRect(Size contentSize, Rect proposedRect, InfoTipHelper helper)
		{
			var initialRect = new Rect(0, 0, contentSize.Width, contentSize.Height);

			LiteRect foreignRect;

			if (this.Menu.IsOpen)
			{
				foreignRect = this.Menu.Viewport;
			}
			else
			{
				Point center = this.Menu.CurrentFrame.Center;
				Size s = this.GetCenterButtonSize();

				foreignRect = new LiteRect(center.X - s.Width / 2, center.Y - s.Height / 2, s.Width, s.Height);
				foreignRect = ShapeUtilities.InflateSafe(foreignRect, this.Menu.OuterRingThickness, this.Menu.OuterRingThickness);
			}

			// just give it some spacing from the item
			foreignRect = ShapeUtilities.InflateSafe(foreignRect, 6, 6);

			Rect workArea;
			try
			{
				workArea = Infragistics.Windows.Utilities.GetWorkArea(this.Menu);
			}
			catch (InvalidOperationException)
			{
				// If the work area can't be found, the content size at the menu origin is
				// returned.
				return initialRect;
			}

			Point tl = Infragistics.Windows.Utilities.PointFromScreenSafe(this.Menu, workArea.TopLeft);
			Point br = Infragistics.Windows.Utilities.PointFromScreenSafe(this.Menu, workArea.BottomRight);

			var safeWorkArea = Infragistics.Windows.Utilities.RectFromPoints(tl, br);

			// Example: with an avoided area of (-6,-6,212,212) and content 100x30, position 0
			// gives X = -6+106-50 = 50 and Y = -6-30 = -36. It is used only if the work area
			// contains it.
			for (int i = 0; i < 5; i++)
			{
				switch (i)
				{
					case 0: // above center
						proposedRect = new Rect(
							foreignRect.X + foreignRect.Width / 2 - initialRect.Width / 2,
							foreignRect.Y - initialRect.Height,
							initialRect.Width,
							initialRect.Height);
						break;
					case 1: // right of center
						proposedRect = new Rect(
							foreignRect.X + foreignRect.Width,
							foreignRect.Y + foreignRect.Height / 2 - initialRect.Height / 2,
							initialRect.Width,
							initialRect.Height);
						break;
					case 2: // left of center
						proposedRect = new Rect(
							foreignRect.X - initialRect.Width,
							foreignRect.Y + foreignRect.Height / 2 - initialRect.Height / 2,
							initialRect.Width,
							initialRect.Height);
						break;
					case 3: // below center
						proposedRect = new Rect(
							foreignRect.X + foreignRect.Width / 2 - 16 - initialRect.Width,
							foreignRect.Y + foreignRect.Height,
							initialRect.Width,
							initialRect.Height);
						break;
					case 4: // bottom center
						proposedRect = new Rect(
							foreignRect.X + foreignRect.Width / 2 - initialRect.Width / 2,
							foreignRect.Y + 6, // move us inside in case they are right up against the edge
							initialRect.Width,
							initialRect.Height);
						break;
				}

				// accept the rect if it is completely within the working area
				if (safeWorkArea.Contains(proposedRect))	
					break;
			}

			this._lastToolTipRect = proposedRect;
			return proposedRect;
		}
		#endregion //ShowToolTip

		#region HideToolTip
		/// <summary>
		/// Clearing Content means ExportVisualData stops reporting a tooltip once it is hidden.
		/// </summary>
		internal void HideToolTip()
		{
			if (this._toolTipHelper != null)
			{
				this._toolTipHelper.Hide();
				this._toolTipPresenter.Content = null;
			}
		}
		#endregion //HideToolTip

		#region RestoreFocus
		/// <summary>
		/// The stored element is read and cleared first, so focus is restored at most once per Alt
		/// entry. A ContentElement is tried first, then a UIElement. If the menu itself still has
		/// focus after that, focus moves to the root visual.
		/// </summary>
		internal void RestoreFocus()
		{
			if (this.Menu.IsInDesignMode)
				return;

			DependencyObject previousFocus = Infragistics.CoreUtilities.GetWeakReferenceTargetSafe(this._previousFocus) as DependencyObject;
			this._previousFocus = null;

			ContentElement contentElement = previousFocus as ContentElement;

			if (contentElement != null && contentElement.Focus())
				return;

			if (previousFocus is UIElement)
				PresentationUtilities.Focus(previousFocus as UIElement);

			// Make sure the focus is not on some element in our control. It could be
			// potentially a content element on the center button content or some popup
			// that we display in the item itself.
			if (this.IsFocused)
			{
				UIElement rootVisual = PresentationUtilities.GetRootVisual(this.Menu) as UIElement;

				if (null != rootVisual)
					PresentationUtilities.Focus(rootVisual);
			}
		}
		#endregion //RestoreFocus

		#region IsAltKey
		internal bool IsAltKey(Key key)
		{
			return PresentationUtilities.IsAltKey(key);
		}
		#endregion //IsAltKey
		
		#region OnRootVisualKeyUp
		/// <summary>
		/// Alt switches focus. If the menu has focus, it is given back. Otherwise, when the menu
		/// may be visible, the menu takes focus, remembers where focus was and shows key tips.
		/// Escape while the menu is open acts as a center button click. This handler also receives
		/// KeyUp from the custom drop-down presenter.
		/// </summary>
		void OnRootVisualKeyUp(object sender, KeyEventArgs e)
		{
			// the alt key may be a system key which means we won't receive the event if 
			// preceded by another key
			Key keyCode = PresentationUtilities.GetKey(e);

			if (this.IsAltKey(keyCode))
			{
				if (this.IsFocused)
				{
					this.RestoreFocus();
					e.Handled = true;
				}
				else
				{
					if (PresentationUtilities.MayBeVisible(this.Menu))
					{
						DependencyObject previousFocus = PresentationUtilities.GetElementWithKeyboardFocus();

						// don't do it if our Radial menu has the focus...
						if (previousFocus is XamRadialMenu)
							return;

						// We need to check the return value of the funciton because in design time it may not get focus.
						//
						if (this.Menu.FocusInternal() && this.IsFocused)
						{
							// Remembered only after the menu really has focus. If the focus
							// request fails, there is nothing to restore later.
							this._previousFocus = previousFocus != null ? new WeakReference(previousFocus) : null;
							this.Menu.DisplayKeyTips();
							e.Handled = true;
						}
					}
				}
			}
			else if (keyCode == Key.Escape)
			{
				if (this.Menu.IsOpen)
				{
					this.Menu.ProcessCenterButtonClick();
					e.Handled = true;
				}
			}
		} 
		#endregion //OnRootVisualKeyUp

		#region IsFocused
		/// <summary>
		/// True only when the menu element itself has keyboard focus, not one of its descendants.
		/// </summary>
		internal bool IsFocused
		{
			get
			{
				DependencyObject keyboardFocus = PresentationUtilities.GetElementWithKeyboardFocus();
				return keyboardFocus == this.Menu;
			}
		}
		#endregion //IsFocused

		#region HideKeyTips
		internal void HideKeyTips()
		{
			foreach (Popup p in this._keyTipPopups)
				p.IsOpen = false;

			this._keyTipPopups.Clear();
		} 
		#endregion //HideKeyTips

		#region ShowKeyTips
		/// <summary>
		/// Popups are reused by index, new ones are added for extra key tips, and surplus ones are
		/// closed and removed. For example, with 3 pooled popups and 5 key tips, indices 0-2 are
		/// reused and 3-4 created. A later call with 2 key tips then removes indices 4, 3 and 2.
		/// </summary>
		internal void ShowKeyTips(List<KeyTipInfo> keyTips)
		{
			DataTemplate keyTipTemplate = this.Menu.KeyTipTemplate;

			int itemCount = this._keyTipPopups.Count;
			int keyTipCount = keyTips.Count;

			GeneralTransform rootTransform = null;

			for (int i = 0; i <  keyTipCount; i++)
			{
				KeyTipInfo kti = keyTips[i];
				Popup p;
				ContentPresenter cp;

				if (i >= itemCount)
				{
					p = new Popup();
					p.AllowsTransparency = true;
					// Relative placement on ItemPathPanel makes the popup offsets coordinates in
					// that panel.
					p.PlacementTarget = this.Menu.ItemPathPanel;
					p.PopupAnimation = PopupAnimation.None;
					p.Placement = PlacementMode.Relative;
					p.StaysOpen = true;
					cp = new ContentPresenter();
					p.Child = cp;

					this._keyTipPopups.Add(p);
				}
				else
				{
					p = this._keyTipPopups[i];
					cp = p.Child as ContentPresenter;
				}

				p.Tag = kti;
				// The Tag carries what OnKeyTipContentSizeChanged needs to place the popup again
				// when the rendered size differs from this measure.
				cp.Tag = Tuple.Create(p, kti, rootTransform);
				cp.ContentTemplate = keyTipTemplate;
				cp.Content = kti.CalculatedKeyTip;
				cp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
				cp.SizeChanged += this.OnKeyTipContentSizeChanged;

				this.InitializeKeyTipPopupPos(p, cp.DesiredSize, kti, rootTransform);

				p.IsOpen = true;
			}

			// Walks backwards so that RemoveAt does not shift indices that have not been visited
			// yet.
			for (int i = itemCount - 1; i >= keyTipCount; i--)
			{
				ContentPresenter cp = _keyTipPopups[i].Child as ContentPresenter;

				cp.SizeChanged -= this.OnKeyTipContentSizeChanged;
				cp.Tag = null;

				_keyTipPopups[i].IsOpen = false;
				this._keyTipPopups.RemoveAt(i);
			}
		}

		/// <summary>
		/// The key tip's own calculator maps the content size to a position. A non-null transform
		/// is applied before the result becomes the popup offsets.
		/// </summary>
		private void InitializeKeyTipPopupPos(Popup p, Size contentSize, KeyTipInfo keyTip, GeneralTransform rootTransform)
		{
			Point position = keyTip.PositionCalculator(contentSize, keyTip);

			if (rootTransform != null)
				position = rootTransform.Transform(position);

			p.HorizontalOffset = position.X;
			p.VerticalOffset = position.Y;
		}

		private void OnKeyTipContentSizeChanged(object sender, SizeChangedEventArgs e)
		{
			// update the position of the popup
			var context = (Tuple<Popup, KeyTipInfo, GeneralTransform>)((ContentPresenter)sender).Tag;

			this.InitializeKeyTipPopupPos(context.Item1, e.NewSize, context.Item2, context.Item3);
		}
		#endregion //ShowKeyTips

		#region ExportVisualData
		/// <summary>
		/// Captures each open key tip's text, popup offsets and rendered size. The tooltip is
		/// captured with its last placed rectangle, but only while the presenter holds a context
		/// object, which is between ShowToolTip and HideToolTip.
		/// </summary>
		internal void ExportVisualData(RadialMenuVisualData vd)
		{
			vd.KeyTips = new KeyTipVisualDataList();

			if (this._keyTipPopups.Count > 0)
			{
				foreach (Popup p in this._keyTipPopups)
				{
					if (p.IsOpen)
					{
						KeyTipVisualData kd = new KeyTipVisualData();
						KeyTipInfo kti = (KeyTipInfo)p.Tag;
						var cp =(ContentPresenter)(object)p.Child;

						kd.KeyTip = kti.CalculatedKeyTip;
						var position = new Point(p.HorizontalOffset, p.VerticalOffset);
						kd.RelativeLeft = position.X;
						kd.RelativeTop = position.Y;

						kd.Width = cp.ActualWidth;
						kd.Height = cp.ActualHeight;

						vd.KeyTips.Add(kd);
					}
				}
			}

			if (this._toolTipPresenter != null)
			{
				RadialMenuToolTipContext tc = this._toolTipPresenter.Content as RadialMenuToolTipContext;

				if (tc != null)
				{
					RadialMenuItemToolTipVisualData td = new RadialMenuItemToolTipVisualData();

					td.ItemName = tc.Item.Name;
					td.ItemType = tc.Item.GetType().Name;
					td.ToolTipText = tc.ToolTip != null ? tc.ToolTip.ToString() : string.Empty;

					td.RelativeLeft = this._lastToolTipRect.Left;
					td.RelativeTop = this._lastToolTipRect.Top;
					td.Height = this._lastToolTipRect.Height;
					td.Width = this._lastToolTipRect.Width;

					vd.ItemToolTip = td;
				}
			}
		}
		#endregion //ExportVisualData

		#region MeasureText
		internal Size MeasureText(TextBlock tb)
		{
			// we need tonot consider the constraints when measuring a 
			// textblock when autosizing so we need to always remeasure
			// if the size doesn't change, the element doesn't think 
			// it needs to update its measure and since our measurement
			// doesn't involve the available size to measure the text then
			// textblock may still have the initial sissue when the font size
			// was increased
			tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			return tb.DesiredSize;
		}
		#endregion //MeasureText

		#region ShowCustomDropDown
		/// <summary>
		/// Built once. Tab cycles inside the presenter. Alt and Escape go through
		/// OnRootVisualKeyUp. The popup closes by itself when it loses focus, because StaysOpen is
		/// false. Opening moves focus into the presenter except in design mode. Closing passes the
		/// presenter's content to the menu.
		/// </summary>
		internal void ShowCustomDropDown(object customDropDownContent)
		{
			if (this._customPopupHelper == null)
			{
				this._customPopupPresenter = new ContentControl();
				XamlHelper.SetTabNavigation(this._customPopupPresenter, KeyboardNavigationMode.Cycle);
				XamlHelper.SetFocusable(this._customPopupPresenter, false);
				this._customPopupPresenter.IsTabStop = false;
				this._customPopupPresenter.KeyUp += this.OnRootVisualKeyUp;

				this._customPopupHelper = new InfoTipHelper(this._customPopupPresenter, this.Menu, this.Menu.ItemPathPanel, Rect.Empty, new Point(), InfoTipPlacement.AboveExclusionAndLeftOfMouse);
				this._customPopupHelper.StaysOpen = false;
				this._customPopupHelper.CustomCallback = this.GetCustomPopupRect;
				this._customPopupHelper.Opened += (o, e) =>
				{
					if (_customPopupPresenter != null && !PresentationUtilities.HasFocus(_customPopupPresenter) && !Menu.IsInDesignMode)
						PresentationUtilities.Focus(_customPopupPresenter);
				};
				this._customPopupHelper.Closed += (o, e) => this.Menu.OnCustomDropDownClosed(this._customPopupPresenter.Content);
			}

			this._customPopupPresenter.Content = customDropDownContent;
			this._customPopupHelper.Show();
		}

		/// <summary>
		/// Centers the drop-down on the current frame's center and ignores proposedRect. With
		/// center (150,150) and content 100x60, the rectangle is (100,120,100,60).
		/// </summary>
		private Rect GetCustomPopupRect(Size contentSize, Rect proposedRect, InfoTipHelper helper)
		{
			var initialRect = new Rect(0, 0, contentSize.Width, contentSize.Height);

			Point center = this.Menu.CurrentFrame.Center;
            
			//set the left and top of the dropdown to ensure the dropdown is placed in the
			//the center of the menu
			Point topLeft = new Point(center.X - initialRect.Width / 2, center.Y - initialRect.Height / 2);

			Rect dropDownRect = new Rect(topLeft.X, topLeft.Y, initialRect.Width, initialRect.Height);
			return dropDownRect;
		}

		#endregion //ShowCustomDropDown

		#region HideCustomDropDown
		/// <summary>
		/// If focus is inside the drop-down, it moves to the menu before hiding, so it does not
		/// stay on a closed popup.
		/// </summary>
		internal void HideCustomDropDown(object customDropDownContent)
		{
			if (this._customPopupHelper != null)
			{
				if (PresentationUtilities.HasFocus(_customPopupPresenter))
					this.Menu.FocusInternal();

				this._customPopupHelper.Hide();
				this._customPopupPresenter.Content = null;
			}
		}
		#endregion //HideCustomDropDown

		#region GetItemMeasureTextBlock
		internal TextBlock GetItemMeasureTextBlock()
		{
			return this._measureTextBlock;
		}
		#endregion //GetItemMeasureTextBlock	

		#region OnBeforeOpen
		internal void OnBeforeOpen()
		{
		}
		#endregion //OnBeforeOpen	
    
		#region OnAfterClose
		internal void OnAfterClose()
		{

		}
		#endregion //OnAfterClose	

		#region PixelScalingRatioChanged
		internal void PixelScalingRatioChanged()
		{

		}
		#endregion //PixelScalingRatioChanged	
    
		#endregion //Methods
	}
}
