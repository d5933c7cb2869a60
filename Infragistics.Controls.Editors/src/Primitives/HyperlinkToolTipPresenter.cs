using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// A Control used to represent the Tooltips associated with a hyperlink in the XamRichTextEditor.
    /// It contains an optional prompt label and content label separated by a line.
    /// </summary>
    public class HyperlinkToolTipPresenter : Control
    {
        #region Constructor

        static HyperlinkToolTipPresenter()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HyperlinkToolTipPresenter), new FrameworkPropertyMetadata(typeof(HyperlinkToolTipPresenter)));
        }

        /// <summary>
        /// The presenter is its own DataContext, so template bindings can use ToolTipPrompt and
        /// ToolTipText directly.
        /// </summary>
        internal HyperlinkToolTipPresenter()
        {
            this.DataContext = this;
        }

        #endregion // Constructor

        #region Properties

        #region ToolTipPrompt
        /// <summary>
        /// The text that is be displayed on the first line of the tooltip
        /// </summary>
        public string ToolTipPrompt
        {
            get;
            internal set;
        }
        #endregion // ToolTipPrompt

        #region ToolTipText
        /// <summary>
        /// The text that is be displayed on the second line of the tooltip
        /// </summary>
        public string ToolTipText
        {
            get;
            internal set;
        }
        #endregion // ToolTipText

        #endregion // Properties
    }
}
