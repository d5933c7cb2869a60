using System.Windows.Input;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// A command source that builds a RichTextEditorCommand from its CommandType.
    /// </summary>
    public class RichTextEditorCommandSource : CommandSource
    {
        #region Base class overrides

        #region ResolveCommand

        /// <summary>
        /// Creates and returns an instance of a RichTextEditorCommand
        /// </summary>
        /// <returns>A RichTextEditorCommand that is used to run a command on the document view referred to by this object's Target property</returns>
        protected override ICommand ResolveCommand()
        {
            // A new command is created on each resolve, using whatever CommandType holds at that
            // moment.
            return new RichTextEditorCommand(this.CommandType);
        }

        #endregion  // ResolveCommand

        #endregion  // Base class overrides
        
        #region Public Properties

        #region Public

        #region CommandType

        /// <summary>
        /// Gets or sets the command type that is used to determine which of the editor's built-in commands will be executed.
        /// </summary>
        public RichTextEditorCommandType CommandType
        {
            get;
            set;
        }
        #endregion  // CommandType

        #endregion  // Public

        #endregion  // Public Properties
    }
}
