/*
 * Presents the text caret and switches its visual state between InsertMode and OverwriteMode to
 * follow the editor's TextUpdateMode. The state is set when the template is applied, and again
 * whenever a property tracker on the editor reports a change to that property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// A template control used to used to display the caret (insertion point).
    /// </summary>
    [TemplatePart(Name = BackgroundRectName, Type = typeof(Rectangle))]
    public class RichTextCaretPresenter : ContentControl
    {
        #region Member Variables

        private const string BackgroundRectName = "BackgroundRect";

        private Infragistics.Windows.Internal.PropertyValueTracker _textUpdateModeTracker;

        #endregion // Member Variables

        #region Constructor
        static RichTextCaretPresenter()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RichTextCaretPresenter), new FrameworkPropertyMetadata(typeof(RichTextCaretPresenter)));
            // The caret is made non-focusable, so it does not take keyboard focus.
            FocusableProperty.OverrideMetadata(typeof(RichTextCaretPresenter), new FrameworkPropertyMetadata(false));
        }
        #endregion // Constructor

        #region Internal Constructor

        internal RichTextCaretPresenter(Caret caret)
        {
            // A caret is required, since its editor is read here and on every mode change.
            Infragistics.CoreUtilities.ValidateNotNull(caret, "caret");

            this.Caret = caret;

            // The tracker calls UpdateCaretModeStates whenever TextUpdateMode changes on the
            // caret's editor.
            _textUpdateModeTracker = new Infragistics.Windows.Internal.PropertyValueTracker(
                this.Caret.RichTextEditor,
                Infragistics.DependencyPropertyUtilities.GetName(XamRichTextEditor.TextUpdateModeProperty),
                UpdateCaretModeStates);
        }
        #endregion // Internal Constructor

        #region Base class overrides

        #region OnApplyTemplate

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Reapplies the current mode so the newly built template shows the right state.
            this.UpdateCaretModeStates();
        }

        #endregion // OnApplyTemplate

        #endregion // Base class overrides

        #region Properties

        #region Caret
        /// <summary>
        /// Gets the <see cref="Primitives.Caret"/> instance related to this presenter.
        /// </summary>
        public Caret Caret
        {
            get;
            private set;
        }
        #endregion // Caret

        #endregion // Properties

        #region Private Methods

        #region UpdateCaretModeStates

        private void UpdateCaretModeStates()
        {
            // Any other mode leaves the visual state unchanged.
            switch (this.Caret.RichTextEditor.TextUpdateMode)
            {
                case RichDocumentViewTextUpdateMode.Insert:
                    VisualStateManager.GoToState(this, "InsertMode", false);
                    break;
                case RichDocumentViewTextUpdateMode.Overwrite:
                    VisualStateManager.GoToState(this, "OverwriteMode", false);
                    break;
            }
        }

        #endregion // UpdateCaretModeStates

        #endregion Private Methods
    }
}
