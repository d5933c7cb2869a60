using System;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Used when a <see cref="XamSpreadsheet"/> command has been executed.
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Grids.Core.SpreadsheetCommandExecutingEventArgs"/>
    [WpfWidget]
    [WFWidget("SpreadsheetPerformedActionEventArgs")]
    [TSWidget("SpreadsheetActionExecutedEventArgs")]
	[DontObfuscate]

    internal class SpreadsheetCommandExecutedEventArgs : EventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// The wrapper handed out to callers. While this is null, each request through the
        /// interface builds a new wrapper and does not store it here.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetCommandExecutedEventArgs ExternalObject;

        private readonly SpreadsheetCommandType _command;
        private readonly object _commandParameter;
        private readonly object _sourceElement;

		/// <summary>
		/// Builds the wrapper around this instance and sends an empty property name, so the wrapper
		/// treats every property as changed.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetCommandExecutedEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetCommandExecutedEventArgs externalObject = new Controls.Grids.SpreadsheetCommandExecutedEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		/// <summary>
		/// Falls back to a new wrapper on each call until the field is assigned, so identity is
		/// only stable once it has been set.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        /// <summary>
        /// All three values are fixed here; the parameter and source element may be null and are
        /// stored as given.
        /// </summary>
        internal SpreadsheetCommandExecutedEventArgs(SpreadsheetCommandType command, object commandParameter, object sourceElement)
        {
            _command = command;
            _commandParameter = commandParameter;
            _sourceElement = sourceElement;
        }

        /// <summary>
        /// Identifies the command that has been executed.
        /// </summary>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs.CommandParameter"/>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs.SourceElement"/>

        public SpreadsheetCommandType Command { get { return _command; } }

        /// <summary>
        /// Gets the parameter that was provided with the command.
        /// </summary>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs.Command"/>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs.SourceElement"/>
        public object CommandParameter { get { return _commandParameter; } }

        /// <summary>
        /// Gets the element which provided the command that was invoked.
        /// </summary>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs.Command"/>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs.CommandParameter"/>
        [SuppressWidgetMember]
        public object SourceElement { get { return _sourceElement; } }
    }
}
