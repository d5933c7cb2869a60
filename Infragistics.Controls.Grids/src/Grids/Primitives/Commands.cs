/*
 * Routes spreadsheet commands from UI command sources to a XamSpreadsheet.
 * SpreadsheetCommandSource resolves its CommandType into a SpreadsheetCommand. On execution,
 * SpreadsheetCommandBase locates the target spreadsheet from the parameter, the source's target or
 * the element tree. SpreadsheetCommand then checks modifier keys and hands the command to the
 * spreadsheet's Implementation. CanExecute is delegated to the spreadsheet as well, and
 * constructing a source schedules one deferred CanExecuteChanged refresh per thread.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Controls;
using System.Windows.Input;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Primitives
{
	public abstract class SpreadsheetCommandBase : CommandBase
	{
		protected abstract void ExecuteCommand(XamSpreadsheet ctrl, object parameter);

		public override bool CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// When a spreadsheet is found, the command runs and the source is marked handled. The base
		/// Execute runs in every case.
		/// </summary>
		public override void Execute(object parameter)
		{
			XamSpreadsheet spreadsheet = this.GetSpreadsheet(parameter);
			if (spreadsheet != null)
			{
				this.ExecuteCommand(spreadsheet, parameter);
				if (base.CommandSource != null)
				{
					base.CommandSource.Handled = true;
				}
			}
			base.Execute(parameter);
		}

		/// <summary>
		/// Search order: the parameter itself, then the command source's Target, then a walk up
		/// from the source element.
		/// </summary>
		internal XamSpreadsheet GetSpreadsheet(object parameter)
		{
			XamSpreadsheet xamSpreadsheet = parameter as XamSpreadsheet;
			if (xamSpreadsheet == null)
			{
				CommandSource commandSource = base.CommandSource;
				if (commandSource != null)
				{
					xamSpreadsheet = (commandSource.Target as XamSpreadsheet);
				}
				if (xamSpreadsheet == null && commandSource != null)
				{
					DependencyObject dependencyObject = commandSource.SourceElement;
					// ContentElements are not Visuals, so VisualTreeHelper.GetParent would throw
					// for them; the walk first climbs the logical tree to a non-content ancestor.
					while (dependencyObject is ContentElement)
					{
						dependencyObject = LogicalTreeHelper.GetParent(dependencyObject);
					}
					while (dependencyObject != null && xamSpreadsheet == null)
					{
						// Each ancestor matches if it is a spreadsheet itself or if its Commanding
						// command target is one.
						xamSpreadsheet = (dependencyObject as XamSpreadsheet ?? (((dependencyObject as FrameworkElement != null) ? Commanding.GetCommandTarget((FrameworkElement)dependencyObject) : null) as XamSpreadsheet));
						// Prefers the visual parent and falls back to the logical Parent, which
						// keeps the walk going through elements outside the visual tree.
						dependencyObject = (VisualTreeHelper.GetParent(dependencyObject) ?? ((dependencyObject as FrameworkElement != null) ? ((FrameworkElement)dependencyObject).Parent : null));
					}
				}
			}
			return xamSpreadsheet;
		}
	}
	public class SpreadsheetCommandSource : CommandSource
	{
		public SpreadsheetCommandSource()
		{
			// The field is thread-static, so at most one refresh is pending per dispatcher thread,
			// no matter how many sources are created before it runs.
			if (SpreadsheetCommandSource._pendingNotifyCanExecute == null)
			{
				SpreadsheetCommandSource._pendingNotifyCanExecute = base.Dispatcher.BeginInvoke(new SendOrPostCallback(SpreadsheetCommandSource.DelayedCanExecuteChanged), new object[1]);
			}
		}

		public SpreadsheetCommandType CommandType { get; set; }

		public ModifierKeys RequiredModifiers { get; set; }

		public ModifierKeys DisallowedModifiers { get; set; }

		protected override ICommand ResolveCommand()
		{
			return new SpreadsheetCommand(this.CommandType);
		}

		private static void DelayedCanExecuteChanged(object param)
		{
			// Cleared before notifying, so sources created later schedule a new refresh.
			SpreadsheetCommandSource._pendingNotifyCanExecute = null;
			CommandSourceManager.NotifyCanExecuteChanged(typeof(SpreadsheetCommand));
		}

		[ThreadStatic]
		private static DispatcherOperation _pendingNotifyCanExecute;
	}
	public class SpreadsheetCommand : SpreadsheetCommandBase
	{
		public SpreadsheetCommand(SpreadsheetCommandType commandType)
		{
			this._commandType = commandType;
		}

		public override bool CanExecute(object parameter)
		{
			XamSpreadsheet spreadsheet = this.GetSpreadsheet(parameter);
			// With no spreadsheet found, the command reports itself as executable.
			return spreadsheet == null || spreadsheet.Implementation.CanExecuteCommand((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)this._commandType, parameter, true);
		}

		protected override void ExecuteCommand(XamSpreadsheet ctrl, object parameter)
		{
			CommandSource commandSource = base.CommandSource;
			SpreadsheetCommandSource spreadsheetCommandSource = commandSource as SpreadsheetCommandSource;
			if (spreadsheetCommandSource != null && (spreadsheetCommandSource.RequiredModifiers != ModifierKeys.None || spreadsheetCommandSource.DisallowedModifiers != ModifierKeys.None))
			{
				ModifierKeys modifierKeys = (spreadsheetCommandSource.OriginEventArgs is MouseEventArgs) ? PresentationUtilities.GetCurrentModifierKeys(spreadsheetCommandSource.OriginEventArgs as MouseEventArgs) : PresentationUtilities.GetCurrentModifierKeys();
				// Every required modifier must be down and no disallowed one may be. For example,
				// Required = Control with Control+Shift pressed passes the first test, but
				// Disallowed = Shift then stops the command. Execute still marks the source
				// handled in that case.
				if ((spreadsheetCommandSource.RequiredModifiers & modifierKeys) != spreadsheetCommandSource.RequiredModifiers || (spreadsheetCommandSource.DisallowedModifiers & modifierKeys) != ModifierKeys.None)
				{
					return;
				}
			}
			ctrl.Implementation.ExecuteCommand((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)this._commandType, parameter, (object)((commandSource != null) ? commandSource.SourceElement : null));
		}

		private SpreadsheetCommandType _commandType;
	}
}
