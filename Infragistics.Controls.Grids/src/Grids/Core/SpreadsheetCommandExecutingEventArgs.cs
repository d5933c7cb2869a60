using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Menus;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Used when a <see cref="SpreadsheetCommandType"/> is about to be executed.
    /// </summary>
    /// <seealso cref="SpreadsheetCommandExecutedEventArgs"/>
    [WpfWidget]
    [WFWidget("SpreadsheetPerformingActionEventArgs")]
    [TSWidget("SpreadsheetActionExecutingEventArgs")]
	[DontObfuscate]

    internal class SpreadsheetCommandExecutingEventArgs : CancellableEventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// The wrapper handed out to callers. It stays null until assigned; until then every
        /// interface request builds a fresh wrapper.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetCommandExecutingEventArgs ExternalObject;

        private readonly SpreadsheetCommandType _command;
        private readonly object _commandParameter;
        private readonly object _sourceElement;

		/// <summary>
		/// The empty property name tells the new wrapper that all properties have changed, so it
		/// starts fully in step with this instance.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetCommandExecutingEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetCommandExecutingEventArgs externalObject = new Controls.Grids.SpreadsheetCommandExecutingEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		/// <summary>
		/// Returns the stored wrapper when there is one; otherwise it builds a new one that is not
		/// cached, so two calls can give different objects.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        /// <summary>
        /// Command, parameter and source element cannot change after this; handlers can only
        /// cancel, through the base class.
        /// </summary>
        internal SpreadsheetCommandExecutingEventArgs(SpreadsheetCommandType command, object commandParameter, object sourceElement)
        {
            _command = command;
            _commandParameter = commandParameter;
            _sourceElement = sourceElement;
        }

        /// <summary>
        /// Identifies the command that is about to be executed.
        /// </summary>
        /// <seealso cref="SpreadsheetCommandExecutedEventArgs"/>
        /// <seealso cref="SpreadsheetCommandExecutingEventArgs.CommandParameter"/>
        /// <seealso cref="SpreadsheetCommandExecutingEventArgs.SourceElement"/>
        public SpreadsheetCommandType Command { get { return _command; } }

        /// <summary>
        /// Gets the parameter provided with the command that is about to be executed.
        /// </summary>
        /// <seealso cref="SpreadsheetCommandExecutingEventArgs.Command"/>
        /// <seealso cref="SpreadsheetCommandExecutingEventArgs.SourceElement"/>
        public object CommandParameter { get { return _commandParameter; } }

        /// <summary>
        /// Gets the element which provided the command about to be invoked.
        /// </summary>
        /// <seealso cref="SpreadsheetCommandExecutingEventArgs.Command"/>
        /// <seealso cref="SpreadsheetCommandExecutingEventArgs.CommandParameter"/>
        [SuppressWidgetMember]
        public object SourceElement { get { return _sourceElement; } }
    }
}
