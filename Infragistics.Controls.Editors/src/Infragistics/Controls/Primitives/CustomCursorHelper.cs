/*
 * Replaces the mouse cursor of one FrameworkElement with a custom Cursor, a DataTemplate drawn
 * under the pointer, or a fallback Cursor, and puts the element's own cursor back when none of
 * them applies. Every setter and Initialize funnel into VerifyCursorSource, which picks a source
 * by priority, and SetCurrentSource then applies it. Before the element is loaded, the original
 * cursor is kept and the choice is redone on Loaded. A template is shown in a ToolTip, or in an
 * adorner when browser hosted, while the real cursor is set to none. Mouse handlers, or
 * ProcessMouseMove, keep the template at the pointer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using CoreUtilities = Infragistics.CoreUtilities;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Holds the cursor state for the single element passed to the constructor. The element's
	/// original Cursor value is cached when the helper switches away from OriginalElement and
	/// restored when it returns.
	/// </summary>
	internal class CustomCursorHelper
	{
		#region Member Variables

		private Cursor _customCursor;
		private Cursor _fallbackCursor;
		private FrameworkElement _element;
		private CursorSource _currentSource;
		private DataTemplate _cursorTemplate;
		private ContentControl _cursorControl;
		private double? _horizontalOffset;
		private double? _verticalOffset;
		private bool _watchElementEvents;
		/// <summary>
		/// Holds the cached Cursor local value or binding. UnsetValue is a private sentinel, kept
		/// apart from DependencyProperty.UnsetValue, because that value is itself a legitimate
		/// cached value meaning "no local value". The sentinel means nothing is cached.
		/// </summary>
		private object _oldLocalValue = CustomCursorHelper.UnsetValue;
		private ToolTip _toolTip;
		private AdornerLayer _adornerLayer;
		private CursorAdorner _adorner;
		private static readonly object UnsetValue = new object();

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// When watchElementEvents is false, HookMouseEvents adds no handlers. The owner must then
		/// call ProcessMouseMove to show and place the template, and HideTemplate to hide it.
		/// </summary>
		internal CustomCursorHelper( FrameworkElement element, bool watchElementEvents = true )
		{
			CoreUtilities.ValidateNotNull( element, "element" );

			_element = element;
			_watchElementEvents = watchElementEvents;
		}

		#endregion // Constructor

		#region Properties

		private CursorSource CurrentSource
		{
			get { return _currentSource; }
		}

		#region CursorTemplate

		public DataTemplate CursorTemplate
		{
			get { return _cursorTemplate; }
			set
			{
				// Assigning the same template again skips VerifyCursorSource; any real change
				// re-runs source selection.
				if ( _cursorTemplate != value )
				{
					_cursorTemplate = value;
					this.VerifyCursorSource();
				}
			}
		}

		#endregion // CursorTemplate

		#region CustomCursor

		public Cursor CustomCursor
		{
			get { return _customCursor; }
			set
			{
				if ( _customCursor != value )
				{
					_customCursor = value;
					this.VerifyCursorSource();
				}
			}
		}

		#endregion // CustomCursor

		#region FallbackCursor

		public Cursor FallbackCursor
		{
			get { return _fallbackCursor; }
			set
			{
				if ( value != _fallbackCursor )
				{
					_fallbackCursor = value;
					this.VerifyCursorSource();
				}
			}
		}

		#endregion // FallbackCursor

		#region HorizontalOffset

		public double? HorizontalOffset
		{
			get { return _horizontalOffset; }
			set { _horizontalOffset = value; }
		} 

		#endregion // HorizontalOffset

		#region NeedsToShowCustomTemplate

		/// <summary>
		/// True only when the template source is active and its host is hidden, meaning the ToolTip
		/// is closed or the adorner is not in the adorner layer. If neither host exists, it is
		/// false.
		/// </summary>
		private bool NeedsToShowCustomTemplate
		{
			get
			{ 
				return _currentSource == CursorSource.CustomCursorTemplate && 
					( 
					( _toolTip != null && _toolTip.IsOpen == false ) ||
					( _adorner != null && _adorner.Parent == null ) 
					);
			} 
		} 

		#endregion // NeedsToShowCustomTemplate

		#region VerticalOffset

		public double? VerticalOffset
		{
			get { return _verticalOffset; }
			set { _verticalOffset = value; }
		} 
		#endregion // VerticalOffset

		#endregion // Properties

		#region Methods

		#region Internal Methods

		/// <summary>
		/// Each setter re-runs VerifyCursorSource, so intermediate sources may be applied along the
		/// way. The helper always ends at OriginalElement, which restores any cached cursor.
		/// </summary>
		internal void Clear()
		{
			this.FallbackCursor = null;
			this.CursorTemplate = null;
			this.CustomCursor = null;
		}

		/// <summary>
		/// StaysOpen is cleared because OnToolTipOpened sets it to true. The adorner is removed
		/// from the layer but kept, so ShowTemplate can add it back.
		/// </summary>
		internal void HideTemplate()
		{
			if ( _toolTip != null )
			{
				_toolTip.IsOpen = false;
				_toolTip.StaysOpen = false;
			}

			if ( _adorner != null )
			{
				_adornerLayer.Remove( _adorner );
			}
		}

		/// <summary>
		/// Writes the fields directly instead of using the setters, so VerifyCursorSource runs once
		/// rather than three times. Returns true when the source changed, or when the template
		/// source is unchanged but its host is hidden.
		/// </summary>
		internal bool Initialize( Cursor customCursor, DataTemplate cursorTemplate, Cursor fallbackCursor )
		{
			CursorSource oldSource = _currentSource;

			_customCursor = customCursor;
			_cursorTemplate = cursorTemplate;
			_fallbackCursor = fallbackCursor;

			this.VerifyCursorSource();

			return oldSource != _currentSource || this.NeedsToShowCustomTemplate;
		}

		/// <summary>
		/// Does the mouse-move work for owners that drive the helper themselves. Unlike the hooked
		/// handler, it does nothing unless the template source is active.
		/// </summary>
		internal void ProcessMouseMove( MouseEventArgs e )
		{
			if ( _currentSource == CursorSource.CustomCursorTemplate )
			{
				if ( this.NeedsToShowCustomTemplate )
				{
					this.ShowTemplate();
				}

				this.InitializeOffset( e );
			}
		}

		/// <summary>
		/// Measures the cursor control with unlimited space, so DesiredSize is available for the
		/// centring in InitializeOffset.
		/// </summary>
		internal void ShowTemplate()
		{
			if ( _currentSource == CursorSource.CustomCursorTemplate )
			{
				if ( _toolTip != null )
				{
					_toolTip.IsOpen = true;

					Popup popup = _toolTip.Parent as Popup;
					// The ToolTip's parent Popup, if any, is set to no animation, so the image
					// appears at once under the pointer.
					if ( popup != null )
						popup.PopupAnimation = PopupAnimation.None; 					
				}

				if ( _adorner != null && _adorner.Parent == null )
				{
					this._adornerLayer.Add( _adorner );
				}

				// _cursorControl is created by InitializeCursorTemplate whenever the template
				// source is applied, and is only nulled when another source is applied, so it
				// exists here.
				_cursorControl.Measure( new Size( double.PositiveInfinity, double.PositiveInfinity ) );
			}
		}

		#endregion // Internal Methods

		#region Private Methods

		/// <summary>
		/// Runs once per departure from OriginalElement. A binding on Cursor is stored as its
		/// expression so the binding can be re-established. Otherwise the local value is stored,
		/// which may be DependencyProperty.UnsetValue.
		/// </summary>
		private void CacheOriginalCursor()
		{
			if ( _oldLocalValue != UnsetValue )
				return;

			// StyleSimulator can clear out local cursor binding changes 
			// and replace cursor with a style value, so we need to cache them
			BindingExpression be = _element.GetBindingExpression( FrameworkElement.CursorProperty );
			if ( be != null )
			{
				_oldLocalValue = be;
				return;
			}

			_oldLocalValue = _element.ReadLocalValue( FrameworkElement.CursorProperty );
		}

		/// <summary>
		/// Handlers are registered with handledEventsToo set to true, so they run even when another
		/// handler has marked the event handled. Any call that does not both hook and watch goes to
		/// the removal branch.
		/// </summary>
		private void HookMouseEvents( bool hook )
		{
			if ( hook && _watchElementEvents )
			{
				_element.AddHandler( FrameworkElement.MouseEnterEvent, new MouseEventHandler( OnElementMouseEnter ), true );
				_element.AddHandler( FrameworkElement.MouseMoveEvent, new MouseEventHandler( OnElementMouseMove ), true );
				_element.AddHandler( FrameworkElement.MouseLeaveEvent, new MouseEventHandler( OnElementMouseLeave ), true );
			}
			else
			{
				_element.RemoveHandler( FrameworkElement.MouseEnterEvent, new MouseEventHandler( OnElementMouseEnter ) );
				_element.RemoveHandler( FrameworkElement.MouseMoveEvent, new MouseEventHandler( OnElementMouseMove ) );
				_element.RemoveHandler( FrameworkElement.MouseLeaveEvent, new MouseEventHandler( OnElementMouseLeave ) );
			}
		}

		/// <summary>
		/// Builds the ContentControl and its host only once, then reapplies the current template on
		/// every call. This lets a template change reuse the existing ToolTip or adorner.
		/// </summary>
		private void InitializeCursorTemplate()
		{
			// initialize the control
			if ( _cursorControl == null )
			{
				_cursorControl = new ContentControl()
				{
					Margin = new Thickness(),
					Padding = new Thickness(),
					BorderThickness = new Thickness(),
					IsHitTestVisible = false,
				};
			}

			// Stays true outside a browser. When browser hosted, it becomes false if no adorner
			// layer was found, which leaves the real cursor visible because nothing can draw the
			// template.
			bool needsSetCursor = true;

			if ( BrowserInteropHelper.IsBrowserHosted )
			{
				// if the application is browser hosted, we'll use a special adorner since 
				// the tooltip breaks IME support 
				if ( _adornerLayer == null )
				{
					_adornerLayer = AdornerLayer.GetAdornerLayer( _element );
				}

				// Mouse events are hooked only when the adorner is first created; the ToolTip
				// branch below does the same, so repeated calls add no duplicate handlers.
				if ( _adornerLayer != null && _adorner == null )
				{
					// hook the mouse events so we can initialize and display the cursor template
					HookMouseEvents( true );

					_adorner = new CursorAdorner( _element, _cursorControl );
				}

				needsSetCursor = _adorner != null;
			}
			else if ( _toolTip == null )
			{
				// hook the mouse events so we can initialize and display the cursor tooltip
				this.HookMouseEvents( true );

				// the tooltip only presents its content
				FrameworkElementFactory presenter = new FrameworkElementFactory( typeof( ContentPresenter ) );
				// The ToolTip template is only a ContentPresenter, so no ToolTip chrome surrounds
				// the cursor image. Seal makes the template read-only before it is used.
				ControlTemplate template = new ControlTemplate( typeof( ToolTip ) ) { VisualTree = presenter };
				template.Seal();

				// create the tooltip which will render the template
				_toolTip = new ToolTip()
				{
					Template = template,
					Margin = new Thickness(),
					Padding = new Thickness(),
					Placement = PlacementMode.Relative,
					PlacementTarget = _element,
					HasDropShadow = false,
					Content = _cursorControl,
				};				

				// The Opened handler sets StaysOpen to true each time the ToolTip opens, and
				// HideTemplate clears it again.
				_toolTip.Opened += OnToolTipOpened;
			}

			// set the template on the content control
			_cursorControl.ContentTemplate = _cursorTemplate;

			if ( needsSetCursor ) 
				// hide the actual cursor
				_element.Cursor = Cursors.None;
		}

		/// <summary>
		/// Shifts the host so the pointer sits at the given offset into the image, defaulting to
		/// its centre. Example: pointer at (100.3, 50), DesiredSize 20x10, no offsets gives x=10,
		/// y=5, so (90.3, 45), rounded to (90, 45). DesiredSize is zero until ShowTemplate has
		/// measured the control. The ToolTip uses Relative placement on the element and the adorner
		/// translates from the element's origin, so both take element coordinates.
		/// </summary>
		private void InitializeOffset( MouseEventArgs e )
		{
			Point pt = e.GetPosition( _element );
			double x = _horizontalOffset ?? ( _cursorControl != null ? _cursorControl.DesiredSize.Width / 2 : 0 );
			double y = _verticalOffset ?? ( _cursorControl != null ? _cursorControl.DesiredSize.Height / 2 : 0 );

			pt.X -= x;
			pt.Y -= y;

			// pixel fuzz
			pt.X = Math.Floor( pt.X + 0.5 );
			pt.Y = Math.Floor( pt.Y + 0.5 );

			if ( _toolTip != null )
			{
				_toolTip.HorizontalOffset = pt.X;
				_toolTip.VerticalOffset = pt.Y;
			}

			if ( _adorner != null )
			{
				_adorner.OffsetX = pt.X;
				_adorner.OffsetY = pt.Y;
			}
		}

		/// <summary>
		/// Unsubscribes itself, then re-runs selection now that IsLoaded is true.
		/// </summary>
		private void OnElementLoaded( object sender, RoutedEventArgs e )
		{
			_element.Loaded -= OnElementLoaded;
			this.VerifyCursorSource();
		}

		/// <summary>
		/// Sets the position before showing, so the host opens at the pointer.
		/// </summary>
		private void OnElementMouseEnter( object sender, MouseEventArgs e )
		{
			this.InitializeOffset( e );
			this.ShowTemplate();
		}

		private void OnElementMouseLeave( object sender, MouseEventArgs e )
		{
			this.HideTemplate();
		}

		/// <summary>
		/// Re-shows a closed ToolTip or detached adorner before moving it to the pointer.
		/// </summary>
		private void OnElementMouseMove( object sender, MouseEventArgs e )
		{
			if ( this.NeedsToShowCustomTemplate )
			{
				this.ShowTemplate();
			}

			this.InitializeOffset( e );
		}

		private void OnToolTipOpened( object sender, RoutedEventArgs e )
		{
			ToolTip tooltip = (ToolTip)sender;
			tooltip.StaysOpen = true;
		}

		/// <summary>
		/// Conditional on DEBUG_TEMPLATE, so the compiler drops calls to it unless that symbol is
		/// defined; its body is empty.
		/// </summary>
		[ System.Diagnostics.Conditional( "DEBUG_TEMPLATE" ) ]
		private void Output( string message, params object[] args )
		{
		}


		/// <summary>
		/// Discards the whole template host, so the next switch to the template source builds a new
		/// ContentControl and ToolTip or adorner. Does not touch the element's cursor; each caller
		/// in SetCurrentSource sets or restores it afterwards.
		/// </summary>
		private void RemoveCursorTemplate()
		{
			this.HookMouseEvents( false );
			this.HideTemplate();

			if ( _cursorControl != null )
			{
				_cursorControl = null;
			}

			if ( _toolTip != null )
			{
				this._toolTip.Opened -= this.OnToolTipOpened;
				_toolTip = null;
			}

			if ( _adornerLayer != null )
			{
				_adornerLayer.Remove( _adorner );
				_adorner = null;
				_adornerLayer = null;
			}
		}

		/// <summary>
		/// Resets the cache before applying it, so a later departure caches afresh. An absent local
		/// value clears the property, so style or inherited values apply again. A binding is re-set
		/// from its parent binding, and any other value is assigned back as a Cursor.
		/// </summary>
		private void RestoreOriginalCursor()
		{
			if ( _oldLocalValue == UnsetValue )
				return;

			object value = _oldLocalValue;
			_oldLocalValue = UnsetValue;

			if ( value == DependencyProperty.UnsetValue )
				_element.ClearValue( FrameworkElement.CursorProperty );
			else if ( value is BindingExpressionBase )
			{
				BindingExpressionBase bindingExpression = value as BindingExpressionBase;
				_element.SetBinding( FrameworkElement.CursorProperty, bindingExpression.ParentBindingBase );
			}
			else
				_element.Cursor = value as Cursor;
		}

		/// <summary>
		/// Applies the source on every call, even when it has not changed. Because
		/// CacheOriginalCursor skips when a value is held, the value cached on the first departure
		/// survives moves between non-original sources. Example: Fallback then CustomCursorFile
		/// still restores the element's own cursor.
		/// </summary>
		private void SetCurrentSource( CursorSource source )
		{
			_currentSource = source;

			switch ( source )
			{
				case CursorSource.OriginalElement:
					{
						this.RemoveCursorTemplate();
						this.RestoreOriginalCursor();
						break;
					}
				case CursorSource.CustomCursorFile:
					{
						// unhook events, hide template if previously displayed
						this.CacheOriginalCursor();
						this.RemoveCursorTemplate();

						_element.Cursor = _customCursor;
						break;
					}
				case CursorSource.CustomCursorTemplate:
					{
						this.CacheOriginalCursor();
						// No RemoveCursorTemplate here, because InitializeCursorTemplate reuses an
						// existing host and only swaps its ContentTemplate.
						this.InitializeCursorTemplate();
						break;
					}
				case CursorSource.Fallback:
					{
						this.CacheOriginalCursor();
						this.RemoveCursorTemplate();

						_element.Cursor = _fallbackCursor;
						break;
					}
			}
		}

		/// <summary>
		/// Priority order: an unloaded element gives OriginalElement and waits for Loaded; then
		/// custom cursor, template, fallback, and otherwise OriginalElement. Example: with a custom
		/// cursor and a template both set, the result is CustomCursorFile; clearing the custom
		/// cursor then yields CustomCursorTemplate.
		/// </summary>
		private void VerifyCursorSource()
		{
			CursorSource source;

			// if not loaded, wait until it is
			if ( _element.IsLoaded == false )
			{
				// Removing before adding keeps a single Loaded subscription across repeated calls
				// while the element is unloaded.
				_element.Loaded -= OnElementLoaded;
				_element.Loaded += OnElementLoaded;

				source = CursorSource.OriginalElement;
			}
			else if ( _customCursor != null )
			{
				source = CursorSource.CustomCursorFile;
			}
			else if ( _cursorTemplate != null )
			{
				source = CursorSource.CustomCursorTemplate;
			}
			else if ( _fallbackCursor != null )
			{
				source = CursorSource.Fallback;
			}
			else
			{
				source = CursorSource.OriginalElement;
			}

			this.SetCurrentSource( source );
		}

		#endregion // Private Methods

		#endregion // Methods

		private enum CursorSource
		{
			OriginalElement = 0,
			Fallback = 1,
			CustomCursorTemplate = 2,
			CustomCursorFile = 3, 
		}

		#region CursorAdorner class

		/// <summary>
		/// Draws the cursor control in the adorner layer above the element. The control sits in a
		/// Decorator aligned top-left and is moved by a TranslateTransform, so OffsetX and OffsetY
		/// move it without a new layout pass.
		/// </summary>
		private class CursorAdorner : Adorner
		{
			#region Member Variables

			private UIElement _element; 
			private TranslateTransform _transform;

			#endregion // Member Variables

			#region Constructor

			public CursorAdorner( FrameworkElement adornedElement, ContentControl cursorControl )

				: base( adornedElement )
			{
				var decorator = new Decorator()
				{
					Child = cursorControl,
					HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
					VerticalAlignment = System.Windows.VerticalAlignment.Top,
				};

				_element = decorator;

				_transform = new TranslateTransform();
				_element.RenderTransform = _transform;

				this.AddVisualChild( _element );
			} 

			#endregion // Constructor

			#region Properties

			public double OffsetX
			{
				get { return _transform.X; }
				set { _transform.X = value; }
			}

			public double OffsetY
			{
				get { return _transform.Y; }
				set { _transform.Y = value; }
			}

			#endregion // Properties

			#region Base class overrides

			/// <summary>
			/// Reports exactly one visual child, the Decorator added in the constructor, so WPF
			/// renders it.
			/// </summary>
			protected override int VisualChildrenCount
			{
				get { return 1; }
			}

			protected override Visual GetVisualChild( int index )
			{
				if ( index == 0 )
					return _element;

				return base.GetVisualChild( index );
			}

			/// <summary>
			/// Arranging at the adorner's full size with top-left alignment keeps the decorator at
			/// the element's origin, so its position comes from the transform alone.
			/// </summary>
			protected override Size ArrangeOverride( Size finalSize )
			{
				_element.Arrange( new Rect( finalSize ) );
				return finalSize;
			}

			/// <summary>
			/// Measuring with unlimited space lets the template take its natural size, whatever the
			/// adorned element's size.
			/// </summary>
			protected override Size MeasureOverride( Size constraint )
			{
				_element.Measure( new Size( double.PositiveInfinity, double.PositiveInfinity ) );
				return _element.DesiredSize;
			}

			#endregion // Base class overrides
		} 

		#endregion // CursorAdorner class
	}
}
