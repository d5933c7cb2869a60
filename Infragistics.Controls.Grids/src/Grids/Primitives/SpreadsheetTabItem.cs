using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Infragistics.Controls.Primitives;

using System.Windows.Automation.Peers;
using Infragistics.AutomationPeers;
using Infragistics.Controls.Grids.Core;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Core;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// The visual element that represents a worksheet tab.
	/// </summary>
	[TemplatePart(Name = PartTextBox, Type = typeof(TextBox))]
	[TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
	[TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]
	[TemplateVisualState(Name = "Active", GroupName = "ActiveStates")]
	[TemplateVisualState(Name = "Inactive", GroupName = "ActiveStates")]
	[TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
	[TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
	public class SpreadsheetTabItem : Control
	{
		/// <summary>
		/// Name of the template part that hosts the rename editor; the template must give it this
		/// name and type or renaming has no text box to hook.
		/// </summary>
		private const string PartTextBox = "TextBox";
		private TextBox _textBox;
		private SpreadsheetTabInfo _tab;
		private IPropertyChangeListener _listener;
		private SpreadsheetResourceProvider _resourceProvider;
		private MouseHelper _mouseHelper;
		/// <summary>
		/// Set only while a canceled focus-loss exit is pending, and cleared on the next dispatcher
		/// pass, so a second exit attempt in the same round does not prompt again.
		/// </summary>
		private bool _tempSkipExitEditPrompts = false;

		#region CustomColor

		private static readonly DependencyPropertyKey CustomColorPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("CustomColor", typeof(Color?), typeof(SpreadsheetTabItem), null,
				new PropertyChangedCallback(OnCustomColorChanged));

		/// <summary>
		/// Identifies the <see cref="CustomColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CustomColorProperty = CustomColorPropertyKey.DependencyProperty;

		private static void OnCustomColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpreadsheetTabItem instance = (SpreadsheetTabItem)d;
		}

		/// <summary>
		/// Gets the specified color if there is one.
		/// </summary>
		public Color? CustomColor
		{
			get
			{
				return (Color?)this.GetValue(CustomColorProperty);
			}
			private set
			{
				this.SetValue(CustomColorPropertyKey, value);
			}
		}

		#endregion //CustomColor

		#region HasCustomColor

		private static readonly DependencyPropertyKey HasCustomColorPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("HasCustomColor", typeof(bool), typeof(SpreadsheetTabItem), KnownBoxes.FalseBox,
				new PropertyChangedCallback(OnHasCustomColorChanged));

		/// <summary>
		/// Identifies the <see cref="HasCustomColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HasCustomColorProperty = HasCustomColorPropertyKey.DependencyProperty;

		private static void OnHasCustomColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpreadsheetTabItem instance = (SpreadsheetTabItem)d;
		}

		/// <summary>
		/// Gets a value that represents whether or not the tab has a specific color.
		/// </summary>
		public bool HasCustomColor
		{
			get
			{
				return (bool)this.GetValue(HasCustomColorProperty);
			}
			private set
			{
				this.SetValue(HasCustomColorPropertyKey, value);
			}
		}

		#endregion //HasCustomColor

		#region IsActive

		private static readonly DependencyPropertyKey IsActivePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsActive", typeof(bool), typeof(SpreadsheetTabItem), false,
				new PropertyChangedCallback(OnIsActiveChanged));

		/// <summary>
		/// Identifies the <see cref="IsActive"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsActiveProperty = IsActivePropertyKey.DependencyProperty;

		private static void OnIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpreadsheetTabItem instance = (SpreadsheetTabItem)d;
			// Visual states are read from the tab info, not from this property, so the tab must
			// already report the new value when this callback runs.
			instance.EnsureVisualStates(true);
		}

		/// <summary>
		/// Gets whether or not the tab is the active tab.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return (bool)this.GetValue(IsActiveProperty);
			}
			private set
			{
				this.SetValue(IsActivePropertyKey, value);
			}
		}

		#endregion //IsActive

		#region IsEditing

		private static readonly DependencyPropertyKey IsEditingPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsEditing", typeof(bool), typeof(SpreadsheetTabItem), KnownBoxes.FalseBox,
				null);

		/// <summary>
		/// Identifies the <see cref="IsEditing"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsEditingProperty = IsEditingPropertyKey.DependencyProperty;

		/// <summary>
		/// Gets whether or not the text box is editable.
		/// </summary>
		public bool IsEditing
		{
			get
			{
				return (bool)this.GetValue(IsEditingProperty);
			}
			private set
			{
				this.SetValue(IsEditingPropertyKey, value);
			}
		}

		#endregion //IsEditing

		#region IsSelected

		private static readonly DependencyPropertyKey IsSelectedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsSelected", typeof(bool), typeof(SpreadsheetTabItem), false,
				new PropertyChangedCallback(OnIsSelectedChanged));

		/// <summary>
		/// Identifies the <see cref="IsSelected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = IsSelectedPropertyKey.DependencyProperty;

		private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpreadsheetTabItem instance = (SpreadsheetTabItem)d;
			instance.EnsureVisualStates(true);
			// A peer exists only once an automation client has asked for one; without a client
			// nothing is raised.
			SpreadsheetTabItemAutomationPeer peer = UIElementAutomationPeer.FromElement(instance) as SpreadsheetTabItemAutomationPeer;
			if (peer != null)
			{
				// The old value is reported as the opposite of the new one because this callback
				// runs only when the value really changes.
				bool newSelect = true.Equals(e.NewValue);
				peer.RaisePropertyChangedEvent(System.Windows.Automation.SelectionItemPatternIdentifiers.IsSelectedProperty, !newSelect, newSelect);
			}
		}

		/// <summary>
		/// Gets whether the tab is selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return (bool)this.GetValue(IsSelectedProperty);
			}
			private set
			{
				this.SetValue(IsSelectedPropertyKey, value);
			}
		}

		#endregion //IsSelected

		#region WorksheetName

		private static readonly DependencyPropertyKey WorksheetNamePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("WorksheetName", typeof(string), typeof(SpreadsheetTabItem), null, null);

		/// <summary>
		/// Identifies the <see cref="WorksheetName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WorksheetNameProperty = WorksheetNamePropertyKey.DependencyProperty;

		/// <summary>
		/// Gets the worksheet name.
		/// </summary>
		public string WorksheetName
		{
			get
			{
				return (string)this.GetValue(WorksheetNameProperty);
			}
			private set
			{
				this.SetValue(WorksheetNamePropertyKey, value);
			}
		}

		#endregion //WorksheetName

		#region Constructor

		static SpreadsheetTabItem()
		{
			// Points the control at its own default style so the theme template is found for this
			// type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetTabItem), new FrameworkPropertyMetadata(typeof(SpreadsheetTabItem)));
			// An empty focus visual style stops WPF from drawing its dashed focus rectangle; the
			// tab shows focus through its own states.
			FrameworkElement.FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetTabItem), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetTabItem"/> class.
		/// </summary>
		public SpreadsheetTabItem()
		{

			// initialize prop change listener helper object
			_listener = new PropertyChangeListener<SpreadsheetTabItem>(this, OnPrivateSubObjectPropertyChanged, false);

			_mouseHelper = new MouseHelper(this);
		}

		#endregion //Constructor

		#region Base class overrides

		#region OnApplyTemplate

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Unhooks the previous template's text box first so a re-templated tab does not keep
			// handlers on a discarded element.
			if (_textBox != null)
			{
				_textBox.LostFocus -= new RoutedEventHandler(OnTextBoxLostFocus);
				_textBox.PreviewLostKeyboardFocus -= new KeyboardFocusChangedEventHandler(OnTextBoxPreviewLostFocus);
			}

			XamSpreadsheet spreadsheet = this.Spreadsheet;
			// A rename in progress is ended before the template swap, because its text box is
			// about to be replaced and the edit would lose its editor.
			if (spreadsheet != null && spreadsheet.Implementation.TabInEdit == this.Tab)
				spreadsheet.Implementation.EndTabRenaming(true, true, false);

			_textBox = this.GetTemplateChild(PartTextBox) as TextBox;

			if (_textBox != null)
			{
				_textBox.LostFocus += new RoutedEventHandler(OnTextBoxLostFocus);
				_textBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(OnTextBoxPreviewLostFocus);
				// Clearing the context menu keeps the text box's default menu from opening during
				// a rename.
				_textBox.ContextMenu = null;
			}

			// update the visual state to make sure the current states are reflected correctly and without transitions
			this.EnsureVisualStates(false);
		}

		#endregion //OnApplyTemplate	

		#region OnCreateAutomationPeer

		/// <summary>
		/// Returns class-specific <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> implementations for the WPF automation infrastructure.
		/// </summary>
		/// <returns>The class-specific subclass that is returned by <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new SpreadsheetTabItemAutomationPeer(this);
		}

		#endregion //OnCreateAutomationPeer

		#region OnKeyDown

		/// <summary>
		/// Provides class handling for the KeyDown routed event that occurs when the user presses a key while this control has focus.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			XamSpreadsheet ws = this.Spreadsheet;

			// let the spreadsheet process the key
			if (ws != null)
				ws.ProcessKeyDown(e);
		}
		#endregion //OnKeyDown	

		#region OnLostMouseCapture

		/// <summary>
		/// Invoked when an unhandled <see cref="E:System.Windows.Input.Mouse.LostMouseCapture"/> attached event reaches an element in its route that is derived from this class. Implement this method to add class handling for this event. 
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnLostMouseCapture(MouseEventArgs e)
		{
			base.OnLostMouseCapture(e);

			SpreadsheetTabItemPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetTabItemPanel>(this);

			if (panel != null)
				panel.LayoutManager.OnLostMouseCaptureForTab();
		}
		#endregion //OnLostMouseCapture	

		#region OnMouseDown

		/// <summary>
		/// Provides class handling for the MouseDown routed event that occurs when the mouse is pressed inside this control.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			SpreadsheetTabItemPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetTabItemPanel>(this);

			if (panel != null && e.ChangedButton != MouseButton.Left)
			{
				// Presses of other buttons are offered to the layout manager here (the left button
				// is forwarded by its own handler); it is marked handled only when the manager took it.
				if (panel.LayoutManager.OnMouseDownTab(new MouseProxy(this, e), this))
				{
					e.Handled = true;
				}
			}

			base.OnMouseDown(e);
		}
		#endregion //OnMouseDown	

		#region OnMouseEnter

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseEnter"/> event occurs.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			base.OnMouseEnter(e);

			// update the visual states to reflect the mouse is now over this instance
			this.EnsureVisualStates(true);
		}
		#endregion //OnMouseEnter	

		#region OnMouseLeave

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseLeave"/> event occurs.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			base.OnMouseLeave(e);

			// update the visual states to reflect the mouse is no longer over this instance
			this.EnsureVisualStates(true);
		}
		#endregion //OnMouseLeave	

		#region OnMouseLeftButtonDown

		/// <summary>
		/// Called before the MouseLeftButtonDown event occurs.
		/// </summary>
		/// <param name="e">The event data</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			// avoid forwarding duplicate mouse down button events when using double clicks feature
			if (_mouseHelper.OnMouseLeftButtonDown(e, true))
			{
				SpreadsheetTabItemPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetTabItemPanel>(this);

				if (panel != null)
				{
					// forward the event to the layout manager in case the user is starting to reorder sheets
					if (panel.LayoutManager.OnMouseDownTab(new MouseProxy(this, e), this))
					{
						e.Handled = true;
					}
				}
			}

			base.OnMouseLeftButtonDown(e);
		}
		#endregion //OnMouseLeftButtonDown	

		#region OnMouseLeftButtonUp

		/// <summary>
		/// Called before the MouseLeftButtonUp event occurs.
		/// </summary>
		/// <param name="e">The event data</param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			SpreadsheetTabItemPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetTabItemPanel>(this);
			if (panel != null)
			{
				// Always forwarded, even if the press was not handled, so the layout manager can
				// finish or cancel a reorder.
				panel.LayoutManager.OnMouseUpTab(new MouseProxy(this, e), this);
			}

			base.OnMouseLeftButtonUp(e);
		}
		#endregion //OnMouseLeftButtonUp	

		#region OnMouseMove

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseMove"/> event occurs.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			SpreadsheetTabItemPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetTabItemPanel>(this);

			if (panel != null)
			{
				// Handled only while the layout manager is using the move, e.g. during a reorder
				// drag.
				if (panel.LayoutManager.OnMouseMoveTab(new MouseProxy(this, e), this))
				{
					e.Handled = true;
				}
			}
		}
		#endregion //OnMouseMove	

		#endregion //Base class overrides

		#region Properties

		#region Private Properties

		#region ResourceProvider

		internal SpreadsheetResourceProvider ResourceProvider
		{
			get { return _resourceProvider; }
			set
			{
				if (value != _resourceProvider)
				{
					// Moves the change listener from the old provider to the new one, so
					// "ResourceVersion" changes are heard only from the current provider.
					PropertyChangeListenerList.ManageListenerHelper(ref _resourceProvider, value, _listener, true);
					Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(this, value);
				}
			}
		}

		#endregion //ResourceProvider

		#region Spreadsheet

		private XamSpreadsheet Spreadsheet
		{
			get
			{
				// Found by walking up the ancestors on every access, so this is null while the tab
				// is not inside a spreadsheet.
				return Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(XamSpreadsheet), true) as XamSpreadsheet;
			}
		}

		#endregion //Spreadsheet	
		
		#region Tab

		internal SpreadsheetTabInfo Tab
		{
			get	{ return _tab; }
			set	
			{
				if (value != _tab)
				{
					SpreadsheetTabInfo oldTab = _tab;

					// Swaps the listener onto the new tab info before its values are copied, so
					// later changes are not missed.
					PropertyChangeListenerList.ManageListenerHelper(ref _tab, value, _listener, true);

					// When set to null, the displayed values stay as they were; only the listener
					// is removed.
					if (value != null)
					{
						this.IsActive = value.IsActive;
						this.IsSelected = value.IsSelected;
						this.WorksheetName = value.Name;
						// Any worksheet visibility other than Visible collapses the tab, so it
						// takes no space in the strip.
						this.Visibility = value.Visibility == WorksheetVisibility.Visible ? Visibility.Visible : Visibility.Collapsed;
						this.DirtyTabBrush();
						Panel.SetZIndex(this, value.ZIndex);
					}

					// If the previous tab was being renamed, end the renaming.
					XamSpreadsheet spreadsheet = this.Spreadsheet;
					// Uses the old tab because the rename belongs to the sheet this item showed
					// before; a reused item must not keep editing another sheet's name.
					if (spreadsheet != null && spreadsheet.Implementation.TabInEdit == oldTab)
						spreadsheet.Implementation.EndTabRenaming(true, true, false);
				}
			}

		}

		#endregion //Tab

		#region TempSkipExitEditPrompts

		internal bool TempSkipExitEditPrompts
		{
			get { return _tempSkipExitEditPrompts; }
		}

		#endregion //TempSkipExitEditPrompts

		#region TextBox

		internal TextBox TextBox
		{
			get { return _textBox; }
		}

		#endregion //TextBox

		#endregion //Private Properties		
	
		#endregion //Properties

		#region Methods

		#region Private Methods

		#region DirtyTabBrush

		/// <summary>
		/// Reads the sheet's tab color again and sets both color properties together, so
		/// HasCustomColor is true exactly when CustomColor has a value.
		/// </summary>
		private void DirtyTabBrush()
		{
			Color? newCustomColor = null;

			// With no workbook, the color cannot be resolved and the tab shows no custom color.
			if (_tab != null && _tab.Worksheet.Workbook != null)
			{
				WorkbookColorInfo colorInfo = _tab.Worksheet.DisplayOptions.TabColorInfo;
				if (colorInfo != null)
					newCustomColor = colorInfo.GetResolvedColor(_tab.Worksheet.Workbook);
			}

			this.CustomColor = newCustomColor;
			this.HasCustomColor = newCustomColor != null;
		}

		#endregion //DirtyTabBrush	
    
		#region EnsureVisualStates

		/// <summary>
		/// The three state groups are independent, so each group is set on every call; the order
		/// among them does not matter.
		/// </summary>
		private void EnsureVisualStates(bool useTransitions)
		{
			// Reads the tab info, not the IsActive property, so a null tab always shows Inactive
			// and Unselected.
			if (_tab != null && _tab.IsActive)
				VisualStateManager.GoToState(this, "Active", useTransitions);
			else
				VisualStateManager.GoToState(this, "Inactive", useTransitions);

			if (this.IsMouseOver)
				VisualStateManager.GoToState(this, "MouseOver", useTransitions);
			else
				VisualStateManager.GoToState(this, "Normal", useTransitions);

		    if (null != _tab && _tab.IsSelected)
		    {
		        VisualStateManager.GoToState(this, "Selected", useTransitions);
		    }
		    else
		    {
                VisualStateManager.GoToState(this, "Unselected", useTransitions);
		    }
		}
		#endregion //EnsureVisualStates	

		#region OnPrivateSubObjectPropertyChanged

		private void OnPrivateSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			// Two kinds of sender share this listener: the tab info and the resource provider.
			if (sender is SpreadsheetTabInfo)
			{
				SpreadsheetTabInfo tab = sender as SpreadsheetTabInfo;

				switch (property)
				{
					case "IsActive":
						this.IsActive = tab.IsActive;
						break;
					case "IsEditing":
						this.IsEditing = tab.IsEditing;
						break;
					case "IsSelected":
						this.IsSelected = tab.IsSelected;
						break;
					case "Name":
						this.WorksheetName = tab.Name;
						break;
					case "Visibility":
						// Same mapping as when the tab is assigned: anything but Visible collapses
						// the tab.
						this.Visibility = tab.Visibility == WorksheetVisibility.Visible ? Visibility.Visible : Visibility.Collapsed;
						break;
					case "Color":
						this.DirtyTabBrush();
						break;
					case "ZIndex":
						Panel.SetZIndex(this, tab.ZIndex);
						break;
				}
			}
			else if (sender is ISpreadsheetResourceProvider)
			{
				// A new resource version can change resolved colors, so the brush is worked out
				// again.
				if (property == "ResourceVersion")
					this.DirtyTabBrush();
			}
		}

		/// <summary>
		/// Static form handed to the listener so it does not have to keep a delegate bound to this
		/// instance.
		/// </summary>
		private static void OnPrivateSubObjectPropertyChanged(SpreadsheetTabItem tab, object sender, string property, object extraInfo)
		{
			tab.OnPrivateSubObjectPropertyChanged(sender, property, extraInfo);
		}
		#endregion //OnPrivateSubObjectPropertyChanged

		#region OnTextBoxLostFocus

		private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
		{
			XamSpreadsheet spreadsheet = this.Spreadsheet;
			// Only the tab being renamed exits edit mode, and not while an exit is already
			// running, so the same edit is not ended twice.
			if (spreadsheet != null
				&& spreadsheet.Implementation.TabInEdit == this.Tab
				&& !spreadsheet.Implementation.TabEditManager.IsExitingEditMode)
			{
				spreadsheet.Implementation.ForceExitEditMode(true);
			}
		}
		#endregion //OnTextBoxLostFocus	

		#region OnTextBoxPreviewLostFocus

		private void OnTextBoxPreviewLostFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			XamSpreadsheet spreadsheet = this.Spreadsheet;
			if (spreadsheet != null
				&& !spreadsheet.Implementation.TabEditManager.IsExitingEditMode
				&& e.NewFocus is DependencyObject)
			{
				DependencyObject currentFocusScope = FocusManager.GetFocusScope(this);
				if (FocusManager.GetFocusScope(e.NewFocus as DependencyObject) == currentFocusScope)
				{
					if (false == spreadsheet.Implementation.TabEditManager.EndEdit(false, false, true))
					{
						// Skip the next end edit test.  This is used to counteract the double attempt
						// to exit edit mode, where one is explicit and the other is from this handler
						// not knowing it's already exiting edit mode.  If this first attempt is 
						// canceled, any return from this handler should be fine (since the exit edit
						// mode has already been canceled), and the flag will be reset or ignored.
						_tempSkipExitEditPrompts = true;
						// Queued so the flag stays set only until the current focus change has
						// finished.
						this.Dispatcher.BeginInvoke(new Action(() => { _tempSkipExitEditPrompts = false; }));
						// Handling the preview stops the focus move, so the text box keeps focus
						// after a canceled commit.
						e.Handled = true;
					}
				}
			}
		    
		}
		#endregion //OnTextBoxPreviewLostFocus	
    
		#endregion //Private Methods

		#endregion //Methods
	}
}
