using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents a visual element that can expand to reveal additional UI.
	/// </summary>
	[TemplatePart(Name = "Popup", Type = typeof(Popup))]
	public abstract class ExpandableFieldItemControl : FieldItemControl
	{
		#region Public Events

		/// <summary>
		/// Event that is raised when the IsExpanded property changed.
		/// </summary>
		public event EventHandler<EventArgs> IsExpandedChanged;

		#endregion // Public Events

		#region Properties

		#region Public Properties

		#region IsExpandable

		/// <summary>
		/// Identifies the IsExpandable dependency property.
		/// </summary>
		public static readonly DependencyProperty IsExpandableProperty = DependencyProperty.Register("IsExpandable",
			typeof(bool), typeof(ExpandableFieldItemControl), new PropertyMetadata(true));

		/// <summary>
		/// Gets/sets whether this item can be expanded.
		/// </summary>
		public bool IsExpandable
		{
			get
			{
				return (bool)this.GetValue(IsExpandableProperty);
			}
			set
			{
				this.SetValue(IsExpandableProperty, value);
			}
		}

		#endregion // IsExpandable

		#region IsExpanded

		/// <summary>
		/// Identifies the IsExpanded dependency property.
		/// </summary>
		public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded",
			typeof(bool), typeof(ExpandableFieldItemControl), new PropertyMetadata(OnIsExpandedChanged));

		/// <summary>
		/// Gets/sets whether this item is expanded.
		/// </summary>
		public bool IsExpanded
		{
			get
			{
				return (bool)this.GetValue(IsExpandedProperty);
			}
			set
			{
				this.SetValue(IsExpandedProperty, value);
			}
		}

		#endregion // IsExpanded

		#region ExpansionAreaContent

		/// <summary>
		/// Identifies the ExpansionAreaContent dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpansionAreaContentProperty = DependencyProperty.Register("ExpansionAreaContent",
			typeof(object), typeof(ExpandableFieldItemControl), null);

		/// <summary>
		/// Gets/sets the content which will be displayed in the expansion area.
		/// </summary>
		public object ExpansionAreaContent
		{
			get
			{
				return this.GetValue(ExpansionAreaContentProperty);
			}
			set
			{
				this.SetValue(ExpansionAreaContentProperty, value);
			}
		}

		#endregion // ExpansionAreaContent

		#region ExpansionAreaContentTemplate

		/// <summary>
		/// Identifies the ExpansionAreaContentTemplate dependency property. 
		/// </summary>
		public static readonly DependencyProperty ExpansionAreaContentTemplateProperty = DependencyProperty.Register("ExpansionAreaContentTemplate",
			typeof(DataTemplate), typeof(ExpandableFieldItemControl), new PropertyMetadata(OnExpansionAreaContentTemplateChanged));

		private static void OnExpansionAreaContentTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Gets/sets the DataTemplate used to display the ExpansionAreaContent.
		/// </summary>
		public DataTemplate ExpansionAreaContentTemplate
		{
			get
			{
				return (DataTemplate)this.GetValue(ExpansionAreaContentTemplateProperty);
			}
			set
			{
				this.SetValue(ExpansionAreaContentTemplateProperty, value);
			}
		}

		#endregion // ExpansionAreaContentTemplate

		#region ExpansionAreaMaxHeight

		/// <summary>
		/// Identifies the ExpansionAreaMaxHeight dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpansionAreaMaxHeightProperty = DependencyProperty.Register("ExpansionAreaMaxHeight",
			typeof(double), typeof(ExpandableFieldItemControl), new PropertyMetadata(double.NaN));

		/// <summary>
		/// Gets/sets the Height for the dropDown.
		/// </summary>
		public double ExpansionAreaMaxHeight
		{
			get
			{
				return (double)this.GetValue(ExpansionAreaMaxHeightProperty);
			}
			set
			{
				this.SetValue(ExpansionAreaMaxHeightProperty, value);
			}
		}

		#endregion // ExpansionAreaMaxHeight

		#endregion // Public Properties

		#region Protected Properties

		/// <summary>
		/// Gets / sets whether the expansion area remains open when the button is clicked. 
		/// If false, the button will cancel the expansion area. 
		/// </summary>
		protected bool StaysOpenOnClick
		{
			get;
			set;
		}

		#endregion // Protected Properties

		#endregion // Properties

		#region Members

		#region Public Methods

		/// <summary>
		/// Invoked when the visual inheritance is applied.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// clear the events
			if (_popup != null)
			{
				// Detach the previous template's popup before re-wiring. Its child is cleared, and
				// the handlers on this control are removed so they are not added a second time
				// below.
				_popup.Child = null;
				_popup.Opened -= Popup_Opened;
				_popup.Closed -= Popup_Closed;

				// RemoveHandler matches on target and method, so a new delegate here removes the
				// one added earlier.
				this.RemoveHandler(UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(Popup_PreviewMouseDown));
				this.RemoveHandler(UIElement.PreviewMouseUpEvent, new MouseButtonEventHandler(Popup_PreviewMouseUp));
			}

			// A template without a part named "Popup" skips all of the open, close and mouse
			// tracking below.
			_popup = this.GetTemplateChild("Popup") as Popup;
			if (_popup != null)
			{
				_popup.Opened += Popup_Opened;
				_popup.Closed += Popup_Closed;

				// track the mouse buttons, including already handled events
				this.AddHandler(UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(Popup_PreviewMouseDown), true);
				this.AddHandler(UIElement.PreviewMouseUpEvent, new MouseButtonEventHandler(Popup_PreviewMouseUp), true);

				// set the max height, using a third of the root height if ExpansionAreaMaxHeight is not set
				_popupChild = _popup.Child;
                // Example: with ExpansionAreaMaxHeight left at its NaN default and a root 900
                // high, the child gets MaxHeight 300.
                if (_popupChild != null && _popupChild is FrameworkElement)
                {
                    // The same cap is recomputed when the popup opens and on every child size
                    // change, so a later change in root height is picked up.
                    UIElement root = PlatformProxy.GetRootVisual(this);
                    (_popupChild as FrameworkElement).MaxHeight = double.IsNaN(ExpansionAreaMaxHeight) ? (root as FrameworkElement).ActualHeight / 3 : ExpansionAreaMaxHeight;
                }
			}
		}

		#endregion // Public Methods

		#region Protected Methods

		/// <summary>
		/// Raises the IsExpandedChanged event.
		/// </summary>
		protected virtual void OnIsExpandedChanged()
		{
			// The static property-changed callback routes here, so overrides run before this event
			// is raised.
			if (IsExpandedChanged != null)
			{
				IsExpandedChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// When overridden by derived class, returns whether this ICommandTarget supports the ICommand supplied.
		/// </summary>
		/// <param name="command">The ICommand that will be examined.</param>
		/// <returns>true if the command is supported.</returns>
		protected override bool SupportsCommand(ICommand command)
		{
			// Only these four commands are claimed here. Anything else falls back to
			// FieldItemControl's remove-filter and refresh commands.
			if (command is ExpandableFieldItemOKCommand ||
				command is ExpandableFieldItemCancelCommand ||
				command is ExpandableFieldItemStartPeekCommand ||
				command is ExpandableFieldItemStopPeekCommand)
			{
				return true;
			}

			return base.SupportsCommand(command);
		}

		/// <summary>
		/// When overridden by derived class, returns the parameter that should be passed to the client 
		/// when the command is invoked.
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		protected override object GetParameter(CommandSource source)
		{
			// The control itself is the parameter, so each command's Execute can cast it back and
			// call OK, Cancel or the peek methods.
			if (source.Command is ExpandableFieldItemOKCommand ||
				source.Command is ExpandableFieldItemCancelCommand ||
				source.Command is ExpandableFieldItemStartPeekCommand ||
				source.Command is ExpandableFieldItemStopPeekCommand)
			{
				return this;
			}

			return base.GetParameter(source);
		}

		/// <summary>
		/// Perform the OK action.  Clients call this method to close the expanded area.
		/// </summary>
		public virtual void OK()
		{
			// Set before collapsing. If the popup closes as a result, Popup_Closed then does not
			// treat it as a natural close and run Cancel after OK.
			_closedInternally = true;
			this.IsExpanded = false;
		}

		/// <summary>
		/// Perform the Cancel action.  Clients call this method to close the expanded area.
		/// </summary>
		public virtual void Cancel()
		{
			// Same flag as OK, so a close caused by Cancel does not call Cancel a second time.
			_closedInternally = true;
			this.IsExpanded = false;
		}

		/// <summary>
		/// Perform the StartPeek action.  Clients call this method to open the expanded area in the StartPeek state.
		/// </summary>
		public virtual void StartPeek()
		{
            // Only the visual state changes and IsExpanded is untouched, so the area stays open.
            // The template must define this state and "NormalTransparency" for any effect.
            VisualStateManager.GoToState(this, "PeekTransparency", false);
		}

		/// <summary>
		/// Perform the StopPeek action.  Clients call this method to open the expanded area in the StopPeek state.
		/// </summary>
		public virtual void StopPeek()
		{
			VisualStateManager.GoToState(this, "NormalTransparency", false);
		}

		#endregion // Protected Methods

		#region Private Methods

		/// <summary>
		/// Non-expandable owners are ignored; for this type, the change is forwarded to the virtual
		/// overload.
		/// </summary>
		private static void OnIsExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ExpandableFieldItemControl expandableElement = d as ExpandableFieldItemControl;

			if (expandableElement == null)
				return;

			expandableElement.OnIsExpandedChanged();
		}

		/// <summary>
		/// Undoes the work of Popup_Opened, which must have run first for this close.
		/// </summary>
		private void Popup_Closed(object sender, EventArgs e)
		{
			if (_popup != null)
			{
				(_popupChild as FrameworkElement).SizeChanged -= ExpandableFieldItemControl_SizeChanged;

				// Restore the StaysOpen captured on open, since a mouse resize may have forced it
				// to true.
				_popup.StaysOpen = _staysOpen;

				// if this item closed naturally, treat it as a cancel
				if (!_closedInternally)
				{
					this.Cancel();
				}

				// Reset for the next opening, whichever path closed this one.
				_closedInternally = false;
			}
		}

		private void Popup_Opened(object sender, EventArgs e)
		{
			if (_popup != null)
			{
				(_popupChild as FrameworkElement).SizeChanged += ExpandableFieldItemControl_SizeChanged;

				// Captured once per opening; the mouse handlers and Popup_Closed restore StaysOpen
				// from this value.
				_staysOpen = _popup.StaysOpen;
				UIElement root = PlatformProxy.GetRootVisual(this);
				(_popupChild as FrameworkElement).MaxHeight = double.IsNaN(ExpansionAreaMaxHeight) ? (root as FrameworkElement).ActualHeight / 3 : ExpansionAreaMaxHeight;
			}
		}

		private void Popup_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			// Restoring on both press and release means StaysOpen, forced true during a drag
			// resize, only lasts while the button is held.
			_isMouseDown = true;

			_popup.StaysOpen = _staysOpen;
		}

		private void Popup_PreviewMouseUp(object sender, MouseButtonEventArgs e)
		{
			_isMouseDown = false;

			_popup.StaysOpen = _staysOpen;
		}

		private void ExpandableFieldItemControl_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			if (_popup != null)
			{
				// keep the popup open while resizing with the mouse
				if (_isMouseDown)
				{
					_popup.StaysOpen = true;
				}

				// set the max height of the drop down
                UIElement root = PlatformProxy.GetRootVisual(this);
                (_popupChild as FrameworkElement).MaxHeight = double.IsNaN(ExpansionAreaMaxHeight) ? (root as FrameworkElement).ActualHeight / 3 : ExpansionAreaMaxHeight;
			}
		}

		#endregion // Private Methods

		#region Construtor and co.

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpandableFieldItemControl"/> class.
		/// </summary>
		protected ExpandableFieldItemControl()
		{
			// Derived constructors run after this one and replace the key with their own type.
			this.DefaultStyleKey = typeof(ExpandableFieldItemControl);
		}

		#endregion // Constructor and co.

		#endregion // Members

		#region Fields

		private Popup _popup;
		private UIElement _popupChild;
		/// <summary>
		/// StaysOpen as it was when the popup last opened.
		/// </summary>
		private bool _staysOpen;
		/// <summary>
		/// True from OK or Cancel until the next Popup_Closed.
		/// </summary>
		private bool _closedInternally;
		/// <summary>
		/// Tracked with handled events included, so a press swallowed by an inner element still
		/// counts.
		/// </summary>
		private bool _isMouseDown;

		#endregion // Fields
	}
}
