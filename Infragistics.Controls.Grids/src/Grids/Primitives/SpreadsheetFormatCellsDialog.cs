/*
 * Hosts the Format Cells dialog as a templated WPF control that builds its tabs from a
 * FormatCellsDialogViewModel supplied through the internal constructor. When the template is
 * applied, the control finds the required TabControl part and adds one TabItem for each tab the
 * view model marks visible. It then keeps the view model's SelectedTab in step with the tab
 * control's selection. Each TabItem's content is a TabItemDataContext, and
 * TabItemContentTemplateSelector maps that tab to one of the control's template properties. Four
 * routed commands are bound at class level and forwarded to the view model, and apply and cancel
 * close the hosting ToolWindow.
 */
using System;
using Infragistics.Controls.Grids.Core;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Infragistics.Shared;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Collections;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using Infragistics.Controls.Grids.Automation;
using System.Windows.Input;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Controls.Grids.Core.Restriction;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Control that displays the common "Format Cells" dialog.
	/// </summary>
	[TemplatePartAttribute(Name = PartMainTabControl, Type = typeof(TabControl))]
	public class SpreadsheetFormatCellsDialogControl : Control
	{
		#region Private Members

		/// <summary>
		/// The model that every command and tab works against. Only the internal constructor sets
		/// it, so an instance made with the public constructor keeps it null and builds no tabs.
		/// </summary>
		private FormatCellsDialogViewModel _formatCellsDialogViewModel   = null;
		/// <summary>
		/// The TabControl template part, kept so that its SelectionChanged handler can be detached
		/// when the template is applied again.
		/// </summary>
		private TabControl				  _mainTabControl				 = null;
		/// <summary>
		/// Created in InitializeDialog and shared by every TabItem that AddTab creates.
		/// </summary>
		private TabItemContentTemplateSelector _tabItemContentTemplateSelector = null;

		#endregion // Private Members

		#region Constants

		/// <summary>
		/// The name the template must give its TabControl; OnApplyTemplate throws if no TabControl
		/// carries it.
		/// </summary>
		private const string PartMainTabControl = "MainTabControl";

		#endregion // Constants

		#region Static Members

		#region Commands

		/// <summary>
		/// Command used to apply a cell border preset.
		/// </summary>
		public static readonly RoutedCommand ApplyCellBorderPresetCommand;

		/// <summary>
		/// Command used to apply the dialog's settings.
		/// </summary>
		public static readonly RoutedCommand ApplySettingsCommand;

		/// <summary>
		/// Command used to cancel out of the dialog's settings.
		/// </summary>
		public static readonly RoutedCommand CancelSettingsCommand;

		/// <summary>
		/// Command used to toggle a cell border line on/off.
		/// </summary>
		public static readonly RoutedCommand ToggleCellBorderLineCommand;

        #endregion // Commands

		#region Dependency Properties

		/// <summary>
		/// Identifies the <see cref="AlignmentTabTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AlignmentTabTemplateProperty = DependencyProperty.Register("AlignmentTabTemplate",
																											  typeof(DataTemplate),
																											  typeof(SpreadsheetFormatCellsDialogControl),
																											  new FrameworkPropertyMetadata());

		/// <summary>
		/// Identifies the <see cref="BorderTabTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BorderTabTemplateProperty = DependencyProperty.Register("BorderTabTemplate",
																											  typeof(DataTemplate),
																											  typeof(SpreadsheetFormatCellsDialogControl),
																											  new FrameworkPropertyMetadata());

		/// <summary>
		/// Identifies the <see cref="FillTabTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FillTabTemplateProperty = DependencyProperty.Register("FillTabTemplate",
																											  typeof(DataTemplate),
																											  typeof(SpreadsheetFormatCellsDialogControl),
																											  new FrameworkPropertyMetadata());

		/// <summary>
		/// Identifies the <see cref="FontTabTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FontTabTemplateProperty = DependencyProperty.Register("FontTabTemplate",
																											typeof(DataTemplate),
																											typeof(SpreadsheetFormatCellsDialogControl),
																											new FrameworkPropertyMetadata());

		/// <summary>
		/// Identifies the <see cref="NumberTabTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NumberTabTemplateProperty = DependencyProperty.Register("NumberTabTemplate",
																											  typeof(DataTemplate),
																											  typeof(SpreadsheetFormatCellsDialogControl),
																											  new FrameworkPropertyMetadata());

		/// <summary>
		/// Identifies the <see cref="ProtectionTabTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ProtectionTabTemplateProperty = DependencyProperty.Register("ProtectionTabTemplate",
																											  typeof(DataTemplate),
																											  typeof(SpreadsheetFormatCellsDialogControl),
																											  new FrameworkPropertyMetadata());

		/// <summary>
		/// Identifies the <see cref="TitleDescription"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleDescriptionProperty = DependencyProperty.Register("TitleDescription",
																											typeof(string),
																											typeof(SpreadsheetFormatCellsDialogControl),
																											new FrameworkPropertyMetadata());

		#endregion // Dependency Properties

		#endregion // Static Members

		#region Constructor

		/// <summary>
		/// Runs once for the type. It sets the default style key so the theme style for this class
		/// is used, and it registers class-level command bindings so every instance handles the
		/// four commands without any per-instance setup.
		/// </summary>
		static SpreadsheetFormatCellsDialogControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetFormatCellsDialogControl), new FrameworkPropertyMetadata(typeof(SpreadsheetFormatCellsDialogControl)));
			FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetFormatCellsDialogControl), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
			// Focusable false keeps keyboard focus off the control itself, and with the empty
			// focus visual style no focus rectangle is drawn for it.
			FocusableProperty.OverrideMetadata(typeof(SpreadsheetFormatCellsDialogControl), new FrameworkPropertyMetadata(false));

			// Each command routes to the shared static handlers, which pick the dialog instance
			// from the sender.
			ApplyCellBorderPresetCommand = new RoutedCommand("ApplyCellBorderPresetCommand", typeof(SpreadsheetFormatCellsDialogControl));
			CommandBinding cb = new CommandBinding(ApplyCellBorderPresetCommand, new ExecutedRoutedEventHandler(ExecuteCommandHandler), new CanExecuteRoutedEventHandler(CanExecuteCommandHandler));
			CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetFormatCellsDialogControl), cb);

			ApplySettingsCommand = new RoutedCommand("ApplySettingsCommand", typeof(SpreadsheetFormatCellsDialogControl));
			cb = new CommandBinding(ApplySettingsCommand, new ExecutedRoutedEventHandler(ExecuteCommandHandler), new CanExecuteRoutedEventHandler(CanExecuteCommandHandler));
			CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetFormatCellsDialogControl), cb);

			CancelSettingsCommand = new RoutedCommand("CancelSettingsCommand", typeof(SpreadsheetFormatCellsDialogControl));
			cb = new CommandBinding(CancelSettingsCommand, new ExecutedRoutedEventHandler(ExecuteCommandHandler), new CanExecuteRoutedEventHandler(CanExecuteCommandHandler));

			CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetFormatCellsDialogControl), cb);

			ToggleCellBorderLineCommand = new RoutedCommand("ToggleCellBorderLineCommand", typeof(SpreadsheetFormatCellsDialogControl));
			cb = new CommandBinding(ToggleCellBorderLineCommand, new ExecutedRoutedEventHandler(ExecuteCommandHandler), new CanExecuteRoutedEventHandler(CanExecuteCommandHandler));
			CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetFormatCellsDialogControl), cb);

			// Set the default spin wrap behavior for XamMaskedEditor.
			XamMaskedEditor.SpinWrapBehaviorDefault = SpinWrapBehavior.Wrap; 
		}

		#endregion // Constructor

		#region Base class overrrides

		/// <summary>
		/// Called whenever our template's visual tree is built.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// Detach from the previous TabControl first, so that a re-applied template doesn't
			// leave the old part calling back into this control.
			if (_mainTabControl != null)
				_mainTabControl.SelectionChanged -= new SelectionChangedEventHandler(OnMainTabControl_SelectionChanged);

			base.OnApplyTemplate();

			// The part is required: a template without a TabControl of this name fails here with
			// an exception rather than later in tab building.
			_mainTabControl = GetTemplateChild(PartMainTabControl) as TabControl;
			if(_mainTabControl == null)
				throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", 
					new object[]
					{
						PartMainTabControl, 
						typeof(TabControl).Name, 
						typeof(TabControl).Name
					}));

			_mainTabControl.SelectionChanged += new SelectionChangedEventHandler(OnMainTabControl_SelectionChanged);

			// Tabs are built only after the part is found and hooked up, so the selection made by
			// AddTab reaches OnMainTabControl_SelectionChanged.
			InitializeDialog();
		}

		#endregion // Base class overrrides

		#region Static Methods

		#region Command Handlers

		/// <summary>
		/// Enables all four commands unconditionally whenever the sender is a dialog control. Any
		/// other command or sender leaves CanExecute false.
		/// </summary>
		private static void CanExecuteCommandHandler(object sender, CanExecuteRoutedEventArgs e)
		{
            SpreadsheetFormatCellsDialogControl fcd = sender as SpreadsheetFormatCellsDialogControl;
			e.CanExecute = false;

			if (fcd != null)
			{
				if (e.Command == SpreadsheetFormatCellsDialogControl.ApplySettingsCommand)
				{
					e.CanExecute = true;
					return;
				}

				if (e.Command == SpreadsheetFormatCellsDialogControl.CancelSettingsCommand)
				{
					e.CanExecute = true;
					return;
				}

				if (e.Command == SpreadsheetFormatCellsDialogControl.ApplyCellBorderPresetCommand)
				{
					e.CanExecute = true;
					return;
				}

				if (e.Command == SpreadsheetFormatCellsDialogControl.ToggleCellBorderLineCommand)
				{
					e.CanExecute = true;
					return;
				}
			}
		}

		/// <summary>
		/// With a class binding, the sender is the dialog instance that received the command, and
		/// its instance method does the dispatch.
		/// </summary>
		private static void ExecuteCommandHandler(object sender, ExecutedRoutedEventArgs e)
		{
            SpreadsheetFormatCellsDialogControl fcd = sender as SpreadsheetFormatCellsDialogControl;
			if (fcd != null)
				fcd.ExecuteCommandImpl(e.Command as RoutedCommand, e.Parameter, e.Source, e.OriginalSource);
		}

		#endregion // Command Handlers

		#endregion // Static Methods

		#region Methods

		#region Private

		#region Command-based

		/// <summary>
		/// Matches the command by reference against the four static commands and runs the matching
		/// handler, returning false for an unknown command. The checks are independent ifs, but
		/// because the commands are distinct objects, at most one of them matches.
		/// </summary>
		private bool ExecuteCommandImpl(RoutedCommand command, object parameter, object source, object originalSource)
		{
			bool handled = false;

			if (command == SpreadsheetFormatCellsDialogControl.ApplySettingsCommand)
			{
				handled = ExecuteApplySettingsCommand(source, originalSource, parameter );
			}

			if (command == SpreadsheetFormatCellsDialogControl.CancelSettingsCommand)
			{
				handled = ExecuteCancelSettingsCommand(source, originalSource, parameter);
			}

			if (command == SpreadsheetFormatCellsDialogControl.ApplyCellBorderPresetCommand)
			{
				handled = ExecuteApplyBorderPresetCommand(source, originalSource, parameter);
			}

			if (command == SpreadsheetFormatCellsDialogControl.ToggleCellBorderLineCommand)
			{
				handled = ExecuteToggleBorderLineCommand(source, originalSource, parameter);
			}

			return handled;
		}

		/// <summary>
		/// The parameter must be a boxed SpreadsheetCellBorderPresetType, because a null or
		/// differently typed value throws on the unboxing cast. The enum-to-enum cast converts by
		/// underlying value, so both enums must keep matching numbers.
		/// </summary>
		private bool ExecuteApplyBorderPresetCommand(object source, object originalSource, object parameter)
		{
			SpreadsheetCellBorderPresetType presetType = (SpreadsheetCellBorderPresetType)parameter;
			_formatCellsDialogViewModel.ApplyCellBorderPreset((Core.Dialogs.CellBorderPresetType)presetType);

			return true;
		}

		/// <summary>
		/// Asks the view model to apply the settings. If its DialogResult reports Canceled, the
		/// error is shown and the window stays open so the user can correct the input; otherwise
		/// the hosting window closes.
		/// </summary>
		private bool ExecuteApplySettingsCommand(object source, object originalSource, object parameter)
		{
			_formatCellsDialogViewModel.ApplySettings();

			// Display error about the number format, if required...
			if (_formatCellsDialogViewModel.DialogResult.Canceled)
			{
				MessageBox.Show(_formatCellsDialogViewModel.DialogResult.ErrorMessage, SpreadsheetUtilities.GetResourceString(null, "FormatCellsDialog_Title"),
							    MessageBoxButton.OK, MessageBoxImage.Exclamation,
							    MessageBoxResult.OK);
			}
			else
				CloseParentWindow();

			return true;
		}

		/// <summary>
		/// Closes without calling ApplySettings, so nothing from the dialog is applied by this
		/// path.
		/// </summary>
		private bool ExecuteCancelSettingsCommand(object source, object originalSource, object parameter)
		{
			CloseParentWindow();

			return true;
		}

		/// <summary>
		/// Follows the same casting rules as the preset command: the parameter must be a boxed
		/// SpreadsheetCellBorderType, and it is converted to the core enum by numeric value.
		/// </summary>
		private bool ExecuteToggleBorderLineCommand(object source, object originalSource, object parameter)
		{
			SpreadsheetCellBorderType cellBorderType = (SpreadsheetCellBorderType)parameter;
			_formatCellsDialogViewModel.ToggleCellBorderVisibility((Core.Dialogs.CellBorderType)cellBorderType);

			return true;
		}
		#endregion // Command-based

		/// <summary>
		/// Creates a TabItem with a localized header and a TabItemDataContext as its content, and
		/// the shared selector turns that content into the matching tab template. If this tab is
		/// the view model's SelectedTab, it becomes the selected item, so the dialog opens on the
		/// tab the model chose.
		/// </summary>
		private void AddTab(string tabHeaderResourceName, FormatCellsDialogTab tab)
		{
			TabItem tabItem = new TabItem();
			tabItem.Header = SpreadsheetUtilities.GetResourceString(null, tabHeaderResourceName);
			tabItem.Content = new TabItemDataContext(tab, _formatCellsDialogViewModel);
			tabItem.ContentTemplateSelector = _tabItemContentTemplateSelector;

			_mainTabControl.Items.Add(tabItem);

			if (_formatCellsDialogViewModel.SelectedTab == tab)
				_mainTabControl.SelectedItem = tabItem;
		}

		/// <summary>
		/// Finds the ToolWindow hosting this control. If there is none, as when the control is
		/// placed directly in other UI, apply and cancel leave it on screen.
		/// </summary>
		private void CloseParentWindow()
		{
			ToolWindow owner = ToolWindow.GetToolWindow(this);
			if(owner != null)
				owner.Close();
		}

		/// <summary>
		/// The selector is created before the null check, so it exists even when there is no view
		/// model. Tabs are added in a fixed order (Number, Alignment, Font, Border, Fill,
		/// Protection), and any tab the view model hides is skipped. For example, with only Font
		/// and Border visible, the tab control gets exactly those two, with Font first.
		/// </summary>
		private void InitializeDialog()
		{
			_tabItemContentTemplateSelector = new TabItemContentTemplateSelector(this);

			if (_formatCellsDialogViewModel == null)
				return;

			if (_formatCellsDialogViewModel.IsNumberTabVisible)
				AddTab("FormatCellsDialog_NumberTabCaption", FormatCellsDialogTab.Number);

			if (_formatCellsDialogViewModel.IsAlignmentTabVisible)
				AddTab("FormatCellsDialog_AlignmentTabCaption", FormatCellsDialogTab.Alignment);

			if (_formatCellsDialogViewModel.IsFontTabVisible)
				AddTab("FormatCellsDialog_FontTabCaption", FormatCellsDialogTab.Font);

			if (_formatCellsDialogViewModel.IsBorderTabVisible)
				AddTab("FormatCellsDialog_BorderTabCaption", FormatCellsDialogTab.Border);

			if (_formatCellsDialogViewModel.IsFillTabVisible)
				AddTab("FormatCellsDialog_FillTabCaption", FormatCellsDialogTab.Fill);

			if (_formatCellsDialogViewModel.IsProtectionTabVisible)
				AddTab("FormatCellsDialog_ProtectionTabCaption", FormatCellsDialogTab.Protection);
		}

		/// <summary>
		/// Maps the selected TabItem back to its tab, using None when nothing is selected or the
		/// content isn't a TabItemDataContext. It writes the tab to the view model only when it
		/// differs, so the selection that AddTab makes from SelectedTab causes no redundant
		/// assignment.
		/// </summary>
		private void OnMainTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			FormatCellsDialogTab selectedTab = FormatCellsDialogTab.None;
			if (_mainTabControl.SelectedItem != null)
			{
				TabItemDataContext tabDataContext = ((TabItem)_mainTabControl.SelectedItem).Content as TabItemDataContext;
				if (tabDataContext != null)
					selectedTab = tabDataContext.Tab;
			}

			if (selectedTab != _formatCellsDialogViewModel.SelectedTab)
				_formatCellsDialogViewModel.SelectedTab = selectedTab;
		}

		#endregion // Private

		#endregion // Methods

		#region Properties

		#region Public

		/// <summary>
		/// Gets/sets the <see cref="DataTemplate"/> that will be used to display the alignment preference control.
		/// </summary>
		[Bindable(true)]
		public DataTemplate AlignmentTabTemplate
		{
			// The template for the Alignment tab's content, read by
			// TabItemContentTemplateSelector. The registration gives it no default, so it stays
			// null unless something sets it.
			get { return (DataTemplate)GetValue(AlignmentTabTemplateProperty); }
			set { SetValue(AlignmentTabTemplateProperty, value); }
		}

		/// <summary>
		/// Gets/sets the <see cref="DataTemplate"/> that will be used to display the border preference control.
		/// </summary>
		[Bindable(true)]
		public DataTemplate BorderTabTemplate
		{
			get { return (DataTemplate)GetValue(BorderTabTemplateProperty); }
			set { SetValue(BorderTabTemplateProperty, value); }
		}

		/// <summary>
		/// Gets/sets the <see cref="DataTemplate"/> that will be used to display the cell fill preference control.
		/// </summary>
		[Bindable(true)]
		public DataTemplate FillTabTemplate
		{
			get { return (DataTemplate)GetValue(FillTabTemplateProperty); }
			set { SetValue(FillTabTemplateProperty, value); }
		}

		/// <summary>
		/// Gets/sets the <see cref="DataTemplate"/> that will be used to display the cell font preference control.
		/// </summary>
		[Bindable(true)]
		public DataTemplate FontTabTemplate
		{
			get { return (DataTemplate)GetValue(FontTabTemplateProperty); }
			set { SetValue(FontTabTemplateProperty, value); }
		}

		/// <summary>
		/// Gets/sets the <see cref="DataTemplate"/> that will be used to display the number format preference control.
		/// </summary>
		[Bindable(true)]
		public DataTemplate NumberTabTemplate
		{
			get { return (DataTemplate)GetValue(NumberTabTemplateProperty); }
			set { SetValue(NumberTabTemplateProperty, value); }
		}

		/// <summary>
		/// Gets/sets the <see cref="DataTemplate"/> that will be used to display the Cell Protection preference control.
		/// </summary>
		[Bindable(true)]
		public DataTemplate ProtectionTabTemplate
		{
			get { return (DataTemplate)GetValue(ProtectionTabTemplateProperty); }
			set { SetValue(ProtectionTabTemplateProperty, value); }
		}

		/// <summary>
		/// Gets/sets the description text displayed under the title bar of the dialog.
		/// </summary>
		[Bindable(true)]
		public string TitleDescription
		{
			get { return (string)GetValue(TitleDescriptionProperty); }
			set { SetValue(TitleDescriptionProperty, value); }
		}

		#endregion // Public

		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetFormatCellsDialogControl"/>
		/// </summary>
		public SpreadsheetFormatCellsDialogControl()
		{ }

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetFormatCellsDialogControl"/>
		/// </summary>
		/// <param name="formatCellsDialogViewModel">The <see cref="FormatCellsDialogViewModel"/> representing the dialog model with 
		/// which this instance will be initially associated.</param>
		internal SpreadsheetFormatCellsDialogControl(FormatCellsDialogViewModel formatCellsDialogViewModel)
		{
			// Rejects a null model up front, since the commands and tab building dereference it.
			CoreUtilities.ValidateNotNull(formatCellsDialogViewModel, "formatCellsDialogViewModel");

			// The model is also the DataContext, so bindings in the control template resolve
			// against it.
			this.DataContext = _formatCellsDialogViewModel = formatCellsDialogViewModel;
		}

		#endregion // Constructor
	}

	/// <summary>
	/// Custom content template selector for our tab items.
	/// </summary>
	public class TabItemContentTemplateSelector : DataTemplateSelector
	{
		/// <summary>
		/// The dialog whose template properties are read each time a template is selected, so a
		/// later change to those properties affects later selections.
		/// </summary>
		SpreadsheetFormatCellsDialogControl _dialog;

		internal TabItemContentTemplateSelector(SpreadsheetFormatCellsDialogControl dialog)
		{
			_dialog = dialog;
		}

		/// <summary>
		/// Selects the correct content template for the specified tab.
		/// </summary>
		/// <param name="item">An instance of <see cref="TabItemDataContext"/> representing the tab for which to retrieve the content template.</param>
		/// <param name="container">Ignored</param>
		/// <returns></returns>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			// Stays null for FormatCellsDialogTab.None or any value without a case, and that null
			// is what gets returned.
			DataTemplate content = null;

			// The item must be a TabItemDataContext: anything else throws on this cast, and a null
			// item fails when its Tab is read.
			TabItemDataContext tab = (TabItemDataContext)item;
			switch( tab.Tab )
			{
				case FormatCellsDialogTab.Number:
					content = _dialog.NumberTabTemplate;
					break;

				case FormatCellsDialogTab.Alignment:
					content = _dialog.AlignmentTabTemplate;
					break;

				case FormatCellsDialogTab.Font:
					content = _dialog.FontTabTemplate;
					break;

				case FormatCellsDialogTab.Border:
					content = _dialog.BorderTabTemplate;
					break;

				case FormatCellsDialogTab.Fill:
					content = _dialog.FillTabTemplate;
					break;

				case FormatCellsDialogTab.Protection:
					content = _dialog.ProtectionTabTemplate;
					break;

			}

			return content;
		}
	}

	/// <summary>
	/// The content object of each TabItem. It pairs the tab identity, used by the selector and the
	/// selection handler, with the view model that the tab template can bind to, and both values
	/// are fixed at construction.
	/// </summary>
	internal class TabItemDataContext
	{
		internal TabItemDataContext(FormatCellsDialogTab tab, FormatCellsDialogViewModel viewModel)
		{
			this.Tab = tab;
			this.ViewModel = viewModel;
		}

		public FormatCellsDialogTab Tab
		{
			get;
			private set;
		}

		public FormatCellsDialogViewModel ViewModel
		{
			get;
			private set;
		}
	}
}
