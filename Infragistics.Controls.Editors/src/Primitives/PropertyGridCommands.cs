using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics;
using Infragistics.Controls;
using BindingModeValues = System.Windows.Data.BindingMode;
using System.Windows.Media;
using Infragistics.Controls.Primitives;
using System.Collections.Generic;
using System.Windows.Input;
using Infragistics;
using Infragistics.Controls;
using System.Threading;

namespace Infragistics.Controls.Editors.Primitives
{
	#region PropertyGridCommandBase

	/// <summary>
	/// Base implementation of the command enum pattern.
	/// </summary>
	public abstract class PropertyGridCommandBase : CommandBase
	{
		#region Methods

		#region ExecuteCommand

		/// <summary>
		/// When implemented in a derived class, executes a command using the specified command parameter.
		/// </summary>
		/// <param name="ctrl">The <see cref="XamPropertyGrid"/> upon which the command is to be executed.</param>
		/// <param name="parameter">The <see cref="ICommand"/>'s parameter.
		/// <para><b>Note: Internal Use Only</b></para>
		/// <para>Parameters can be used to indicate the scope of the execution and as such this value may be null when executed directly from code. 
		/// This property is for Internal Use Only and is not supported publicly.</para></param>
		protected abstract void ExecuteCommand(XamPropertyGrid ctrl, object parameter);

		#endregion ExecuteCommand

		#region CanExecute

		/// <summary>
		/// Gets whether the status of the command has or should have changed.
		/// <para><b>Note: Internal Use Only</b></para>
		/// <para>Parameters can be used to indicate the scope of the execution and as such this value may be null when executed directly from code.
		/// For example the command might expect a particular selection of values when called via a menu item or keyboard command.</para>
		/// <para>This property is for Internal Use Only and is not supported publicly.</para>
		/// </summary>
		/// <param name="parameter">The <see cref="ICommand"/>'s parameter.</param>
		public override bool CanExecute(object parameter)
		{
			// Always true here so the command stays enabled while no grid can be found; subclasses
			// narrow this against the resolved grid.
			return true;
		}

		#endregion CanExecute

		#region Execute

		/// <summary>
		/// Executes the command using the specified parameter.
		/// </summary>
		/// <param name="parameter">The <see cref="ICommand"/>'s parameter.
		/// <para><b>Note: Internal Use Only</b></para>
		/// <para>Parameters can be used to indicate the scope of the execution and as such this value may be null when executed directly from code. 
		/// This property is for Internal Use Only and is not supported publicly.</para></param>
		public override void Execute(object parameter)
		{
			// The grid may come from the parameter, the command source target, a property item or
			// the element tree, so resolution is shared with CanExecute.
			XamPropertyGrid ctrl = this.GetPropertyGrid(parameter);

			if (ctrl != null)
			{
				// invoke the execution virtual method with the current 
				// command and parameter values and source element
				this.ExecuteCommand(ctrl, parameter);

				// set the Handled flag to true if there is a command source
				if (this.CommandSource != null)
					this.CommandSource.Handled = true;
			}

			// The base call runs even when no grid was found, so base behaviour does not depend on
			// a grid being resolved.
			base.Execute(parameter);
		}

		#endregion Execute

		#region GetPropertyGrid

		/// <summary>
		/// Resolution order: the parameter itself, the command source target, the owning grid of a
		/// property item, then a walk up from the source element. Returns null if every step fails.
		/// </summary>
		internal XamPropertyGrid GetPropertyGrid(object parameter)
		{
			XamPropertyGrid ctrl = parameter as XamPropertyGrid;

			if (ctrl == null)
			{
				CommandSource cmd = this.CommandSource;

				if (cmd != null)
					ctrl = cmd.Target as XamPropertyGrid;

				if (ctrl == null && parameter is PropertyGridPropertyItem)
					ctrl = ((PropertyGridPropertyItem)parameter).PropertyGrid;

				if (ctrl == null && cmd != null)
				{
					// walk up the ContentElement parent chain
					DependencyObject el = cmd.SourceElement;
					// ContentElements have no visual parent, so the logical tree is used until a
					// visual element is reached.
					while (el is ContentElement)
						el = LogicalTreeHelper.GetParent(el);

					while (el != null && ctrl == null)
					{
						// An element on the way up may name a grid as its command target without
						// being a grid itself, so both are checked at each level.
						ctrl = el as XamPropertyGrid ?? ((el is FrameworkElement) ? Commanding.GetCommandTarget(el as FrameworkElement) as XamPropertyGrid : null);

						// The visual parent is preferred and the logical Parent is used as a
						// fallback, so elements outside the visual tree can still reach the grid.
						DependencyObject newel = VisualTreeHelper.GetParent(el) ?? ((el as FrameworkElement != null) ? (el as FrameworkElement).Parent : null);

						el = newel;
					}
				}
			}

			return ctrl;
		}
		#endregion GetPropertyGrid

		#endregion Methods
	}

	#endregion PropertyGridCommandBase

	#region PropertyGridCommandSource

	/// <summary>
	/// The <see cref="XamPropertyGrid"/>'s implemenation of the CommandSource.
	/// </summary>
	public class PropertyGridCommandSource : CommandSource
	{
		#region Member Variables

		/// <summary>
		/// One pending notification per thread, since each dispatcher runs on its own thread; this
		/// batches the constructor calls of many sources into one notification.
		/// </summary>
		[ThreadStatic]
		private static DispatcherOperation _pendingNotifyCanExecute;

		#endregion //Member Variables

		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="PropertyGridCommandSource"/>
		/// </summary>
		public PropertyGridCommandSource()
		{
			// Only the first source created before the dispatcher runs queues the notification;
			// later sources reuse it until it has fired.
			if (null == _pendingNotifyCanExecute)
				_pendingNotifyCanExecute = this.Dispatcher.BeginInvoke(new SendOrPostCallback(PropertyGridCommandSource.DelayedCanExecuteChanged), new object[] { null });
		}
		#endregion //Constructors

		#region Properties

		#region Public Properties

		#region CommandType

		/// <summary>
		/// Gets or sets the command to execute.
		/// </summary>
		public PropertyGridCommandType CommandType { get; set; }
		#endregion //CommandType

		#endregion //Public Properties

		#endregion //Properties

		#region Methods

		#region Public Methods

		#region ResolveCommand

		/// <summary>
		/// Resolves the specified <see cref="ICommand"/>.
		/// </summary>
		protected override System.Windows.Input.ICommand ResolveCommand()
		{
			return new PropertyGridCommand(this.CommandType);
		}
		#endregion //ResolveCommand

		#endregion //Public Methods

		#region Private Methods

		private static void DelayedCanExecuteChanged(object param)
		{
			// This is cleared before notifying so that a source created afterwards queues a new
			// notification.
			_pendingNotifyCanExecute = null;

			CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridCommand));
		}

		#endregion //Private Methods

		#endregion //Methods
	}

	#endregion //PropertyGridCommandSource

	#region PropertyGridPropertyItemCommandSource class
	/// <summary>
	/// The <see cref="XamPropertyGrid"/>'s implemenation of the CommandSource that allows 
	/// for executing the commands on a specific property item.
	/// </summary>
	public class PropertyGridPropertyItemCommandSource : CommandSource
	{
		/// <summary>
		/// Initializes a new <see cref="PropertyGridPropertyItemCommandSource"/>
		/// </summary>
		public PropertyGridPropertyItemCommandSource()
		{
		}

		#region CommandType
		/// <summary>
		/// Gets or sets the command to execute.
		/// </summary>
		public PropertyGridCommandType CommandType 
		{
			get;
			set;
		}
		#endregion //CommandType

		#region ResolveCommand
		/// <summary>
		/// Resolves the specified <see cref="ICommand"/>.
		/// </summary>
		protected override System.Windows.Input.ICommand ResolveCommand()
		{
			return new PropertyGridPropertyItemCommand(this.CommandType);
		}
		#endregion //ResolveCommand
	}
	#endregion //PropertyGridPropertyItemCommandSource class

	#region PropertyGridCommand class
	/// <summary>
	/// Implementation of the PropertyGridCommandType commands.
	/// </summary>
	public class PropertyGridCommand : PropertyGridCommandBase
	{
		private PropertyGridCommandType _commandType;

		/// <summary>
		/// Initializes a new instance of <see cref="PropertyGridCommand"/>
		/// </summary>
		/// <param name="commandType">The command to execute.</param>
		public PropertyGridCommand(PropertyGridCommandType commandType)
		{
			_commandType = commandType;
		}

		/// <summary>
		/// Returns a boolean indicating whether the command can execute.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can execute.</returns>
		public override bool CanExecute(object parameter)
		{
			XamPropertyGrid ctrl = this.GetPropertyGrid(parameter);
			// With no grid found the command reports it can execute; otherwise the grid decides
			// from its current state.
			return ctrl == null || ctrl.CanExecuteCommand(_commandType, parameter);
		}

		/// <summary>
		/// Executes a given command.
		/// </summary>
		/// <param name="propertyGrid">The target property grid.</param>
		/// <param name="parameter">The command parameter.</param>
		protected override void ExecuteCommand(XamPropertyGrid propertyGrid, object parameter)
		{
			CommandSource cmd = this.CommandSource;

			// The final argument is passed as true on every command path in this file.
			propertyGrid.ExecuteCommand(_commandType, parameter, cmd != null ? cmd.SourceElement : null, true);
		}
	}
	#endregion //PropertyGridCommand class

	#region PropertyGridPropertyItemCommand
	/// <summary>
	/// PropertyGridCommand for executing commands on a specific property item.
	/// </summary>
	public class PropertyGridPropertyItemCommand : PropertyGridCommandBase
	{
		private PropertyGridCommandType _commandType;

		/// <summary>
		/// Initializes a new instance of <see cref="PropertyGridPropertyItemCommand"/>
		/// </summary>
		/// <param name="commandType">The command to execute.</param>
		public PropertyGridPropertyItemCommand(PropertyGridCommandType commandType)
		{
			_commandType = commandType;
		}

		/// <summary>
		/// Returns a boolean indicating whether the command can execute.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can execute.</returns>
		public override bool CanExecute(object parameter)
		{
			PropertyGridPropertyItem propertyItem = this.ResolvePropertyItemFromParameter(parameter);
			// With no property item, either passed in or selected, the command is disabled.
			if (propertyItem == null)
				return false;

			// Reset is the only command with an item-specific condition; every other command is
			// enabled once an item is known.
			if (this._commandType == PropertyGridCommandType.ResetPropertyValue)
				return propertyItem.CanResetValue;

			return true;
		}

		/// <summary>
		/// Executes a given command.
		/// </summary>
		/// <param name="propertyGrid">The target property grid.</param>
		/// <param name="parameter">The command parameter.</param>
		protected override void ExecuteCommand(XamPropertyGrid propertyGrid, object parameter)
		{
			CommandSource cmd = this.CommandSource;
			PropertyGridPropertyItem propertyItem = this.ResolvePropertyItemFromParameter(parameter);

			// The resolved item is passed in place of the raw parameter, so a grid parameter acts
			// on its selected item.
			propertyGrid.ExecuteCommand(this._commandType, propertyItem, cmd != null ? cmd.SourceElement : null, true);
		}

		/// <summary>
		/// An explicit item parameter wins; otherwise the grid's selected item is used, but only if
		/// it is a property item. Null if neither applies.
		/// </summary>
		private PropertyGridPropertyItem ResolvePropertyItemFromParameter(object parameter)
		{
			PropertyGridPropertyItem propertyItem = parameter as PropertyGridPropertyItem;
			if (propertyItem == null)
			{
				XamPropertyGrid propertyGrid = this.GetPropertyGrid(parameter);
				if (propertyGrid != null)
				{
					propertyItem = propertyGrid.SelectedItem as PropertyGridPropertyItem;
				}
			}

			return propertyItem;
		}
	}
	#endregion //PropertyGridPropertyItemCommand

	#region PropertyGridCommandsHelper
	internal class PropertyGridCommandsHelper : CommandsHelper<PropertyGridCommandType>
	{
		internal PropertyGridCommandsHelper()
			: base(
				GetCommandWrappers(),
				GetMinimumStates()
			)
		{

		}

		/// <summary>
		/// Each entry pairs a command with the states it needs, whatever key or source invokes it.
		/// Zero disallowed means no state blocks it.
		/// </summary>
		private static CommandsHelper<PropertyGridCommandType>.CommandDefinition[] GetMinimumStates()
		{
			List<CommandDefinition> states = new List<CommandDefinition>();

			// both next and previous item can only execute if there is a selected item
			AddDefinitions(states, (PropertyGridStates)0, PropertyGridStates.HasSelectedItem, PropertyGridCommandType.SelectNextItem, PropertyGridCommandType.SelectPreviousItem);

			// expand/collapse/toggle requires that the item is expandable
			AddDefinitions(states, (PropertyGridStates)0, PropertyGridStates.SelectedItemIsExpandable, PropertyGridCommandType.ExpandSelectedItem, PropertyGridCommandType.CollapseSelectedItem, PropertyGridCommandType.ToggleSelectedItemExpandedState);

			// if the item is directly editable and is not already in edit mode then the user can enter edit mode
			AddDefinitions(states, (PropertyGridStates)0, PropertyGridStates.SelectedPropertyIsDirectlyEditable | PropertyGridStates.SelectedPropertyIsNotInEditMode, PropertyGridCommandType.EnterEditMode);

			// Exit needs edit mode, so Escape does nothing outside editing.
			AddDefinitions(states, (PropertyGridStates)0, PropertyGridStates.SelectedPropertyIsInEditMode, PropertyGridCommandType.ExitEditMode);

			// Home, End and scrolling need at least one displayable item.
			AddDefinitions(states, (PropertyGridStates)0, PropertyGridStates.HasDisplayableItems, PropertyGridCommandType.MoveToHome, PropertyGridCommandType.MoveToEnd, PropertyGridCommandType.ScrollLineUp, PropertyGridCommandType.ScrollLineDown, PropertyGridCommandType.ScrollPageUp, PropertyGridCommandType.ScrollPageDown);

			AddDefinitions(states, (PropertyGridStates)0, PropertyGridStates.FilterAreaIsVisible, PropertyGridCommandType.ToggleFilterAreaFocus);

			return states.ToArray();
		}

		/// <summary>
		/// The state flags are widened to long because the base helper stores state masks as long.
		/// </summary>
		private static void AddDefinitions(List<CommandDefinition> definitions, PropertyGridStates disallowed, PropertyGridStates required, params PropertyGridCommandType[] commands)
		{
			long longDisallowed = (long)disallowed;
			long longRequired = (long)required;
			foreach (PropertyGridCommandType cmd in commands)
			{
				definitions.Add(new CommandDefinition(cmd, longDisallowed, longRequired));
			}
		}

		/// <summary>
		/// Several gestures may share a key; the required states decide which one applies. For
		/// example Right expands a collapsed expandable item but moves next once the item is
		/// expanded or cannot expand.
		/// </summary>
		private static CommandsHelper<PropertyGridCommandType>.CommandWrapper[] GetCommandWrappers()
		{
			List<CommandWrapper> wrappers = new List<CommandWrapper>();

			// next item
			Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Down, requiredStates: PropertyGridStates.HasSelectedItem);
			// Right moves into an expanded category; expanding a collapsed one is handled by the
			// Right entry further down.
			Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Right, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsExpanded | PropertyGridStates.SelectedItemIsCategory);
			// A property that cannot expand has nothing to open, so Right simply moves on.
			Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Right, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsNotExpandable | PropertyGridStates.SelectedItemIsProperty);
			Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Right, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsExpanded | PropertyGridStates.SelectedItemIsProperty);

			// previous item
			Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Up, requiredStates: PropertyGridStates.HasSelectedItem);
			// Left on a collapsed item moves back; on an expanded item the Left entry further down
			// collapses it instead.
			Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Left, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCollapsed | PropertyGridStates.SelectedItemIsCategory);
			Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Left, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCollapsed | PropertyGridStates.SelectedItemIsProperty);

			// expand the selected item
			Add(wrappers, PropertyGridCommandType.ExpandSelectedItem, Key.Add, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsCollapsed);
			// This is the other half of the Right split: a collapsed expandable item is expanded
			// and not left.
			Add(wrappers, PropertyGridCommandType.ExpandSelectedItem, Key.Right, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsCollapsed);

			// collapse the selected item
			Add(wrappers, PropertyGridCommandType.CollapseSelectedItem, Key.Subtract, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsExpanded);
			// This is the counterpart of the collapsed Left entries: an expanded item collapses
			// first.
			Add(wrappers, PropertyGridCommandType.CollapseSelectedItem, Key.Left, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsExpanded);

			// toggle the expanded stated
			Add(wrappers, PropertyGridCommandType.ToggleSelectedItemExpandedState, Key.Space, requiredModifier: ModifierKeys.Control, requiredStates: PropertyGridStates.SelectedItemIsExpandable);

			
			// enter the edit mode for the selected item
			Add(wrappers, PropertyGridCommandType.EnterEditMode, Key.F2, requiredStates: PropertyGridStates.SelectedPropertyIsDirectlyEditable, disallowedStates: PropertyGridStates.SelectedPropertyIsInEditMode);

			// exit the edit mode for the selected item
			Add(wrappers, PropertyGridCommandType.ExitEditMode, Key.Escape, requiredStates: PropertyGridStates.SelectedPropertyIsInEditMode, disallowedStates: PropertyGridStates.SelectedPropertyIsNotInEditMode);

			// toggle the sort type
			Add(wrappers, PropertyGridCommandType.ToggleSortType, Key.S, ModifierKeys.Control);

			// clear filter text
			Add(wrappers, PropertyGridCommandType.ClearFilterText, Key.F, ModifierKeys.Control | ModifierKeys.Shift);

			// focus the filter edit
			Add(wrappers, PropertyGridCommandType.ToggleFilterAreaFocus, Key.F, ModifierKeys.Control);



			// move to home
			Add(wrappers, PropertyGridCommandType.MoveToHome, Key.Home);
			// Control+Home and plain Home both map here, since each gesture must list its
			// modifiers exactly.
			Add(wrappers, PropertyGridCommandType.MoveToHome, Key.Home, ModifierKeys.Control);

			// move to end
			Add(wrappers, PropertyGridCommandType.MoveToEnd, Key.End);
			// Control+End is mapped as well as plain End, for the same reason as Home.
			Add(wrappers, PropertyGridCommandType.MoveToEnd, Key.End, ModifierKeys.Control);

			// up one line
			Add(wrappers, PropertyGridCommandType.ScrollLineUp, Key.Up, ModifierKeys.Shift);

			// down one line
			Add(wrappers, PropertyGridCommandType.ScrollLineDown, Key.Down, ModifierKeys.Shift);

			// up one page
			Add(wrappers, PropertyGridCommandType.ScrollPageUp, Key.Prior);

			// down one page
			Add(wrappers, PropertyGridCommandType.ScrollPageDown, Key.Next);


			// tab navigation
			Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Tab, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedPropertyIsNotInEditMode);
			// A category cannot be in edit mode, so it gets its own Tab entry; the entry above
			// covers properties outside editing.
			Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Tab, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCategory);
			// Shift must be given as the required modifier, or the default disallowed set would
			// block Shift+Tab.
			Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Tab, ModifierKeys.Shift, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedPropertyIsNotInEditMode);
			Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Tab, ModifierKeys.Shift, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCategory);


			return wrappers.ToArray();
		}

		/// <summary>
		/// All four modifiers not required are disallowed unless disallowedModifiers is given. For
		/// example, with Control required, Shift, Alt and Windows block the gesture, which keeps
		/// Ctrl+F apart from Ctrl+Shift+F.
		/// </summary>
		private static void Add(List<CommandWrapper> wrappers, PropertyGridCommandType cmd, Key key, ModifierKeys requiredModifier = ModifierKeys.None, ModifierKeys? disallowedModifiers = null, PropertyGridStates requiredStates = 0, PropertyGridStates disallowedStates = 0, bool exitEndMode = false)
		{
			ModifierKeys newDisallowed = disallowedModifiers == null ? (ModifierKeys.Windows | ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Shift) & ~requiredModifier : (ModifierKeys)disallowedModifiers;

			wrappers.Add(new CommandWrapper(cmd,
				(long)disallowedStates,
				(long)requiredStates,
				new KeyGesture(key, requiredModifier),
				newDisallowed));
		}
	}
	#endregion //PropertyGridCommandsHelper
}
