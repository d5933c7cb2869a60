using Infragistics.Controls.Editors;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Themes;
using Infragistics.Controls.Editors.AutomationPeers;
using System.Windows.Automation.Peers;
using System.Windows.Media;
using System.Windows.Input;
using Infragistics.Windows.Internal;
using Infragistics.Controls;
using System.Windows.Threading;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Displays the visual representation for a <see cref="PropertyGridPropertyItem"/>.
	/// </summary>
	[TemplatePart(Name = DisplayNameBorder_PartName, Type = typeof(Border))]
	[TemplatePart(Name = RemoveListEntryButton_PartName, Type = typeof(Button))]
	[TemplatePart(Name = EditorSiteContentControl_PartName, Type = typeof(ContentControl))]
	[TemplatePart(Name = OptionsMenuButton_PartName, Type = typeof(Button))]
	public class PropertyGridPropertyItemView : ContentControl, IPropertyGridRecyclableElement
	{

		#region Template part names

		private const string DisplayNameBorder_PartName = "PART_DisplayNameBorder";
		private const string RemoveListEntryButton_PartName = "PART_RemoveListEntryButton";
		private const string EditorSiteContentControl_PartName = "PART_EditorSiteContentControl";
		private const string OptionsMenuButton_PartName = "PART_OptionsMenuButton";
		
		#endregion // Template part names

		#region Constructor

		/// <summary>
		/// Initializes the <see cref="PropertyGridPropertyItemView"/> type.
		/// </summary>
		static PropertyGridPropertyItemView()
		{
			// The editor property is registered here, inside the static constructor, so that it
			// exists before the default style key is overridden. Its change callback is empty.
			EditorElementProperty = Infragistics.DependencyPropertyUtilities.Register("EditorElement", typeof(FrameworkElement), typeof(PropertyGridPropertyItemView),
				Infragistics.DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnEditorElementPropertyChanged)));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridPropertyItemView), new FrameworkPropertyMetadata(typeof(PropertyGridPropertyItemView)));

			// The last argument, handledEventsToo set to true, means this handler still runs when
			// another element has already handled the preview focus loss.
			EventManager.RegisterClassHandler(typeof(PropertyGridPropertyItemView), UIElement.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnPreviousLostKeyboardFocus), true);
		}

		#endregion // Constructor

		#region Private Members

		private Border _displayNameBorder;
		private Button _removeListEntryButton;
		private ContentControl _editorSiteContentControl;
		private Button _optionsMenuButton;

		private PropertyValueTracker _isSelectedPropertyTracker;

		#endregion // Private Members

		#region Base class overrides

		#region OnApplyTemplate
		/// <summary>
		/// Called when the <see cref="FrameworkElement.Style"/> is created for the element. 
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// PropertyItem must already be set, through DataContext, before the template is
			// applied. Otherwise this line throws on null.
			this.EditorElement = this.PropertyItem.ConnectEditor();

			// SAVE TEMPLATE PARTS
			this._displayNameBorder = this.GetTemplateChild(DisplayNameBorder_PartName) as Border;

			// CHECK THAT ALL REQUIRED TEMPLATE PARTS ARE PRESENT
			if (this._displayNameBorder == null)
			{
				throw new InvalidOperationException(PropertyGridUtilities.GetString(
					"LE_MissingTemplatePart",
					DisplayNameBorder_PartName,
					typeof(Border).Name,
					typeof(PropertyGridPropertyItemView).Name));
			}

			// CHECK THAT ALL REQUIRED TEMPLATE PARTS ARE PRESENT
			this._removeListEntryButton = this.GetTemplateChild(RemoveListEntryButton_PartName) as Button;
			if (this._removeListEntryButton == null)
			{
				throw new InvalidOperationException(PropertyGridUtilities.GetString(
					"LE_MissingTemplatePart",
					RemoveListEntryButton_PartName,
					typeof(Button).Name,
					typeof(PropertyGridPropertyItemView).Name));
			}

			// CHECK THAT ALL REQUIRED TEMPLATE PARTS ARE PRESENT
			this._editorSiteContentControl = this.GetTemplateChild(EditorSiteContentControl_PartName) as ContentControl;
			if (this._editorSiteContentControl == null)
			{
				throw new InvalidOperationException(PropertyGridUtilities.GetString(
					"LE_MissingTemplatePart",
					EditorSiteContentControl_PartName,
					typeof(ContentControl).Name,
					typeof(PropertyGridPropertyItemView).Name));
			}

			// A template can be applied again. When it is, the binding on the previous button is
			// removed before the part is looked up again.
			if (this._optionsMenuButton != null)
				BindingOperations.ClearAllBindings(this._optionsMenuButton);

			this._optionsMenuButton = this.GetTemplateChild(OptionsMenuButton_PartName) as Button;
			if (this._optionsMenuButton == null)
			{
				throw new InvalidOperationException(PropertyGridUtilities.GetString(
					"LE_MissingTemplatePart",
					OptionsMenuButton_PartName,
					typeof(Button).Name,
					typeof(PropertyGridPropertyItemView).Name));
			}

			// The button's visibility follows the grid's OptionsMenuVisibility. OnQuiesced and
			// OnDiscarded remove this binding, and OnAwakened sets it again.
			this._optionsMenuButton.SetBinding(UIElement.VisibilityProperty, new Binding()
			{
				Source = this.PropertyGrid,
				Mode = BindingMode.OneWay,
				Path = new PropertyPath("OptionsMenuVisibility")
			});

			// The tracker updates the visual state whenever the item's IsSelected changes. It is
			// deactivated when the view is quiesced or discarded.
			this._isSelectedPropertyTracker = new PropertyValueTracker(this.PropertyItem, PropertyGridItem.IsSelectedProperty, this.OnIsSelectedChanged);

			// Applies the current selection state right away, because the tracker only reports
			// later changes.
			this.OnIsSelectedChanged();
		}
		#endregion //OnApplyTemplate

		/// <summary>
		/// Called when a new automation peer of type <see cref="PropertyGridItemViewAutomationPeer" /> is needed for this instance.
		/// </summary>        
		/// <returns>A new instance of <see cref="PropertyGridItemViewAutomationPeer" />.</returns>
		/// <seealso cref="PropertyGridItemViewAutomationPeer" />
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new PropertyGridItemViewAutomationPeer(this);
		}

		/// <summary>
		/// Invoked when the control gets focus.
		/// </summary>
		/// <param name="e">The event args associated with gaining focus.</param>
		protected override void OnGotFocus(RoutedEventArgs e)
		{
			if (!this.PropertyItem.IsSelected)
				this.PropertyItem.Select();

			base.OnGotFocus(e);
		}

		/// <summary>
		/// Invoked when the <see cref="UIElement.IsKeyboardFocusWithin"/> property of the element changes. 
		/// </summary>
		/// <param name="e">The event args associated with focus change.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
		{
			// Moving focus into any child, such as the editor, selects this row.
			if ((bool)e.NewValue && !this.PropertyItem.IsSelected)
				this.PropertyItem.Select();

			base.OnIsKeyboardFocusWithinChanged(e);
		}

		/// <summary>
		/// Invoked when the mouse moves onto the element.
		/// </summary>
		/// <param name="e">The event args of the mouse operation.</param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			base.OnMouseEnter(e);

			var item = this.PropertyItem;

			// The hover state is skipped for the selected row so that it keeps its Selected look.
			if (item != null && !item.IsSelected)
				VisualStateManager.GoToState(this, "MouseOver", true);
		}

		/// <summary>
		/// Invoked when the mouse moves off the element.
		/// </summary>
		/// <param name="e">The event args of the mouse operation.</param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			base.OnMouseLeave(e);

			var item = this.PropertyItem;

			if (item != null)
				VisualStateManager.GoToState(this, "Normal", true);
		}

		/// <summary>
		/// Invoked when the left mouse button is pressed over the element.
		/// </summary>
		/// <param name="e">The event args of the mouse operation.</param>
		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnPreviewMouseLeftButtonDown(e);

			// Runs in the preview phase, so the row is selected even when a child editor handles
			// the click.
			this.PropertyItem.Select();

			// Focus is only taken when it is outside the row, so a click on the editor does not
			// pull focus away from it.
			if (!this.IsKeyboardFocusWithin)
				this.Focus();
		}

		/// <summary>
		/// Called when the value of a dependency property changes.
		/// </summary>
		/// <param name="e">Event data that describes the property that changed, as well as old and new values.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// DataContext is the only way PropertyItem gets set. Recycling a view assigns its
			// DataContext, which changes the item it shows.
			if (e.Property.Name == "DataContext")
				this.PropertyItem = this.DataContext as PropertyGridPropertyItem;
			else
			if (e.Property.Name == UIElement.VisibilityProperty.Name && this.PropertyItem != null)
			{
				// The item is told when the view is shown or hidden, because it keeps its own
				// hidden flag.
				this.PropertyItem.OnViewVisibilityChanged((Visibility)e.NewValue);
			}
		}

		#endregion // Base class overrides

		#region Private/Internal methods

		private static void OnEditorElementPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}

		private void OnIsSelectedChanged()
		{
			var item = this.PropertyItem;

			if (item.IsSelected)
				VisualStateManager.GoToState(this, "Selected", true);
			else
				VisualStateManager.GoToState(this, "UnSelected", true);
		}

		/// <summary>
		/// This handles focus moving to the row's own top-level window. WPF does that when the
		/// window is deactivated. Focus is parked on the grid, and the row is found and focused
		/// again once layout settles.
		/// </summary>
		private static void OnPreviousLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			PropertyGridPropertyItemView itemView = sender as PropertyGridPropertyItemView;

			if (e.NewFocus is Window && VisualTreeHelper.GetParent((Window)e.NewFocus) == null &&
				Window.GetWindow(itemView) == e.NewFocus)
			{
				var item = itemView.PropertyItem;
				var grid = itemView.PropertyGrid;
				// Focus is moved to the grid first, so the deferred step can check that nothing
				// else took focus in between.
				grid.Focus();

				// restore focus to the appropriate element just after things have stabilized
				itemView.Dispatcher.BeginInvoke(new Action(() =>
				{
					// If focus moved elsewhere before the callback ran, nothing is restored.
					if (Keyboard.FocusedElement as DependencyObject == grid)
					{
						// Runs layout first, because the item's row may have been recycled to a
						// different view by now.
						grid.UpdateLayout();

						var panel = grid.ItemLayoutPanel;
						if (panel != null)
						{
							PropertyGridPropertyItemView viewToFocus = null;

							foreach (var child in panel.Children)
							{
								var view = child as PropertyGridPropertyItemView;
								if (view != null && view.PropertyItem == item)
								{
									viewToFocus = view;
									break;
								}
							}

							if (viewToFocus != null)
								viewToFocus.Focus();
						}
					}
				}), DispatcherPriority.Background);

				// Handling the event keeps the default focus handling from going any further.
				e.Handled = true;
			}
		}

		#endregion // Private/Internal methods

		#region Public Properties

		/// <summary>
		/// Identifies the <see cref="RemoveListEntryButtonStyleKey"/> resource key.
		/// </summary>
		public static readonly ResourceKey RemoveListEntryButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridPropertyItemView), "RemoveListEntryButtonStyleKey");

		/// <summary>
		/// Identifies the <see cref="EditorElement"/> dependency property
		/// </summary>
		public static readonly DependencyProperty EditorElementProperty;

		/// <summary>
		/// Gets or sets the visual representation of the editor
		/// </summary>
		public FrameworkElement EditorElement
		{
			get { return this.GetValue(EditorElementProperty) as FrameworkElement; }
			set { this.SetValue(EditorElementProperty, value); }
		}

		/// <summary>
		/// Returns true if the <see cref="PropertyGrid"/> is displaying categorized data.
		/// </summary>
		public bool IsCategorizedItem
		{
			get { return this.PropertyGrid.IsCategorized; }
		}

        /// <summary>
        /// Returns the <see cref="XamPropertyGrid"/> instance.
        /// </summary>
		public XamPropertyGrid PropertyGrid
		{
			get { return this.PropertyItem.PropertyGrid; }
		}

		private static readonly DependencyPropertyKey PropertyItemPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("PropertyItem", typeof(PropertyGridPropertyItem), typeof(PropertyGridPropertyItemView), null, null);
		/// <summary>
		/// Identifies the <see cref="PropertyItem"/> dependency property
		/// </summary>
		public static readonly DependencyProperty PropertyItemProperty = PropertyItemPropertyKey.DependencyProperty;
		/// <summary>
		/// Returns the associated <see cref="PropertyGridPropertyItem"/>.
		/// </summary>
		public PropertyGridPropertyItem PropertyItem
		{
			get { return (PropertyGridPropertyItem)this.GetValue(PropertyItemProperty); }
			private set { this.SetValue(PropertyItemPropertyKey, value); }
		}

		/// <summary>
		/// Returns the border that displays the display name and description of the property in the display area.
		/// </summary>
		internal Border DisplayNameBorder
		{
			get { return _displayNameBorder; }
		}

		#endregion // Public Properties

		#region IPropertyGridRecyclableElement Members

		/// <summary>
		/// Called when the element is discarded.
		/// </summary>
		public void OnDiscarded()
		{
			if (_isSelectedPropertyTracker != null)
			{
				_isSelectedPropertyTracker.Deactivate();
				_isSelectedPropertyTracker = null;
			}

			if (_optionsMenuButton != null)
				BindingOperations.ClearAllBindings(_optionsMenuButton);

			// Clearing the EditorElement will disconnect it from whatever PropertyItem it's attached to.
			this.EditorElement = null;
		}

		/// <summary>
		/// Called when the element is quiesced.
		/// </summary>
		public void OnQuiesced()
		{
			// A pooled view stays in the panel, so it is disabled and removed from the tab order.
			// This keeps it out of input and keyboard navigation.
			this.IsEnabled = false;
			this.IsTabStop = false;

			if (this._isSelectedPropertyTracker != null)
			{
				this._isSelectedPropertyTracker.Deactivate();
				this._isSelectedPropertyTracker = null;
			}

			if (_optionsMenuButton != null)
				BindingOperations.ClearAllBindings(_optionsMenuButton);

			// Clearing the EditorElement will disconnect it from whatever PropertyItem it's attached to.
			this.EditorElement = null;
		}

		/// <summary>
		/// Called when the element is reused to represent the specified item.
		/// </summary>
		/// <param name="item">The item that the element will represent.</param>
		public void OnAwakened(PropertyGridItem item)
		{
			var propertyItem = item as PropertyGridPropertyItem;

			this.IsEnabled = true;
			this.IsTabStop = true;

			// Setting DataContext updates PropertyItem through OnPropertyChanged, so every later
			// line uses the new item.
			if (this.PropertyItem != propertyItem)
				this.DataContext = propertyItem;

			// The editor is connected only after DataContext has been set, so it belongs to the
			// new item and not the one shown before pooling.
			var editorElement = this.PropertyItem.ConnectEditor();
			if (editorElement != this.EditorElement)
				this.EditorElement = editorElement;

			this._isSelectedPropertyTracker = new PropertyValueTracker(this.PropertyItem, PropertyGridItem.IsSelectedProperty, this.OnIsSelectedChanged);
			this.OnIsSelectedChanged();

			if (this._optionsMenuButton != null)
			{
				this._optionsMenuButton.SetBinding(UIElement.VisibilityProperty, new Binding()
				{
					Source = this.PropertyGrid,
					Mode = BindingMode.OneWay,
					Path = new PropertyPath("OptionsMenuVisibility")
				});
			}

			// Ensure the elements are re-laid out.
			this.InvalidateMeasure();

			// The editor and its presenter are invalidated as well, because a reused view might
			// otherwise keep sizes measured for the previous item.
			UIElement editorAsElement = this._editorSiteContentControl != null ? this._editorSiteContentControl.Content as UIElement : null;
			if (editorAsElement != null)
				editorAsElement.InvalidateMeasure();

			ContentPresenter presenter = this._editorSiteContentControl != null ? this._editorSiteContentControl.GetVisualDescendant<ContentPresenter>() : null;
			if (presenter != null)
				Infragistics.Windows.Utilities.InvalidateMeasure(presenter, this);
		}

		#endregion
	}

	#region PropertyGridRgbValueEditor class
	/// <summary>
	/// This will almost certainly not remain public, but is made public to enable a small amount of testing.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DesignTimeVisible(false)]
	public class PropertyGridRgbValueEditor : TextBox
	{
		#region Private Members

		private bool _valueSetDuringOnTextChanged = false;
		private string _lastText = string.Empty;
		private int _minValue;
		private int _maxValue;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="PropertyGridRgbValueEditor"/>
		/// </summary>
		public PropertyGridRgbValueEditor()
			: base()
		{
			// Starts at "0" so that the text and Value agree. Value also defaults to 0.
			this.Text = "0";
			this.TextChanged += OnValueChanged;

			_minValue = 0;
			_maxValue = 255;
		}

		#endregion // Constructor

		#region Event Handlers

		/// <summary>
		/// An accepted number in the range 0 to 255 is written to Value. A number out of range
		/// brings back the last accepted text, and the caret stays where it was. Text that does not
		/// parse, such as an empty box, is left alone until ResolveTextIfEmpty runs.
		/// </summary>
		private void OnValueChanged(object sender, TextChangedEventArgs e)
		{
			var control = this;

			int value;
			if (int.TryParse(control.Text, out value))
			{
				if (value < _minValue)
				{
					int selectionStart = this.SelectionStart;
					// Setting Text runs this handler again, this time on the last accepted value.
					this.Text = _lastText;
					this.SelectionStart = selectionStart;
				}
				else if (value > _maxValue)
				{
					int selectionStart = this.SelectionStart;
					this.Text = _lastText;
					this.SelectionStart = selectionStart;
				}
				else
				{
					_lastText = this.Text;
					// The flag keeps the Value callback from writing Text while Text is being
					// handled, which would otherwise cause the handler to run again.
					_valueSetDuringOnTextChanged = true;
					this.Value = value;
					_valueSetDuringOnTextChanged = false;
					this.RaiseValueChanged();
				}
			}
		}

		#endregion // Event Handlers

		#region Base class overrides

		#region OnGotFocus

		/// <summary>
		/// Raises the <see cref="UIElement.GotFocus"/> event. 
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnGotFocus(RoutedEventArgs e)
		{
			base.OnGotFocus(e);
			this.SelectAll();
		}

		/// <summary>
		/// Raises the <see cref="UIElement.GotKeyboardFocus"/> event. 
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnGotKeyboardFocus(e);
			this.SelectAll();
		}
		#endregion //OnGotFocus

		#region OnKeyDown
		/// <summary>
		/// Raises the <see cref="UIElement.KeyDown"/> event. 
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Only allow 'valid' numerical key presses, but alway allow tab and backspace.
			if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
				(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
				e.Key == Key.Back ||
				e.Key == Key.Delete ||
				e.Key == Key.Left ||
				e.Key == Key.Right ||
				e.Key == Key.Insert ||
				e.Key == Key.Tab)
			{
				base.OnKeyDown(e);
			}
			else
			{
				e.Handled = true;
			}

			// Return is never passed to the base handler, but it still turns an empty box into 0.
			if (e.Key == Key.Return)
				ResolveTextIfEmpty();
		}
		#endregion //OnKeyDown

		#region OnLostFocus
		/// <summary>
		/// Raises the <see cref="UIElement.LostFocus"/> event. 
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnLostFocus(RoutedEventArgs e)
		{
			base.OnLostFocus(e);
			this.ResolveTextIfEmpty();
		}

		/// <summary>
		/// Raises the <see cref="UIElement.LostKeyboardFocus"/> event. 
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnLostKeyboardFocus(e);
			this.ResolveTextIfEmpty();
		}
		#endregion //OnLostFocus

		#endregion // Base class overrides

		#region Private/Internal methods

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var valueEditor = d as PropertyGridRgbValueEditor;
			// Only values set from outside are copied back into Text. Values set while text is
			// being entered are not.
			if (!valueEditor._valueSetDuringOnTextChanged)
			{ valueEditor.Text = e.NewValue.ToString(); }
		}

		#endregion // Private/Internal methods

		#region Public Properties

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyPropertyUtilities.Register("Value", typeof(int), typeof(PropertyGridRgbValueEditor), DependencyPropertyUtilities.CreateMetadata(0, new PropertyChangedCallback(OnValueChanged)));

		/// <summary>
		/// Gets or sets the value that the <see cref="PropertyGridRgbValueEditor"/> represents.
		/// </summary>
		public int Value
		{
			get { return (int)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		#endregion // Public Properties

		#region Private Properties

		/// <summary>
		/// Resolves an empty text value to a default value.
		/// </summary>
		private void ResolveTextIfEmpty()
		{
			if (this.Text == "")
			{
				this.Text = "0";
			}
		}

		#endregion // Private Properties

		#region Events

		/// <summary>
		/// Occurs when the value has changed.
		/// </summary>
		internal event EventHandler ValueChanged;

		private void RaiseValueChanged()
		{
			var tempEvent = this.ValueChanged;

			if (tempEvent != null)
				tempEvent(this, System.EventArgs.Empty);
		}

		#endregion //Events
	}
	#endregion // PropertyGridRgbValueEditor class
}
