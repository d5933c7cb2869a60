/*
 * A template control whose Thumb part starts a split of the editor's view area. A drag on the
 * thumb is handed to the editor's layout panel, which then listens to the same thumb for the rest
 * of the drag. The document view and editor are found lazily from this control's position in the
 * visual tree and cached once found. The visual state is always set to Horizontal.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// A <see cref="Control"/> used to toggle the visibility of the horizontal splitter.
    /// </summary>
    [TemplatePart(Name = ThumbName, Type = typeof(Thumb))]
    public class RichDocumentViewMiniSplitter : Control
    {
        #region Member Variables

        /// <summary>
        /// Name of the Thumb template part. Without that part, no drag can start.
        /// </summary>
        private const string ThumbName = "Thumb";

        private Thumb _thumb;
        private RichDocumentView _documentView;
        private XamRichTextEditor _richTextEditor;

        #endregion // Member Variables

        #region Base class overrides

        static RichDocumentViewMiniSplitter()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RichDocumentViewMiniSplitter), new FrameworkPropertyMetadata(typeof(RichDocumentViewMiniSplitter)));
        }

        public RichDocumentViewMiniSplitter()
        {
        }

        #region OnApplyTemplate
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _thumb = this.GetTemplateChild(ThumbName) as Thumb;

            // A template without the part leaves _thumb null, and dragging then does nothing.
            if (_thumb != null)
            {
                _thumb.DragStarted += new DragStartedEventHandler(OnThumbDragStarted);
            }

            EnsureVisualStates();
        }
        #endregion // OnApplyTemplate

        #endregion // Base class overrides

        #region Internal Properties

        #region Thumb
        /// <summary>
        /// Exposed so RichDocumentViewLayoutPanel can attach its DragDelta and DragCompleted
        /// handlers to the same thumb.
        /// </summary>
        internal Thumb Thumb
        {
            get { return _thumb; }
        }
        #endregion // Thumb

        #endregion // Internal Properties 

        #region Private Properties

        #region DocumentView
        /// <summary>
        /// Gets the <see cref="RichDocumentView"/> that this <see cref="RichDocumentViewMiniSplitter"/> is associated with.
        /// </summary>
        private RichDocumentView DocumentView
        {
            get
            {
                // Cached after the first non-null lookup. A null result is looked up again on the
                // next access.
                if (_documentView == null)
                {
                    _documentView = RichTextEditorUtilities.GetDocumentViewForElement(this);
                }

                return _documentView;
            }
        }
        #endregion // DocumentView

        #region LayoutPanel
        /// <summary>
        /// Gets the <see cref="RichDocumentViewLayoutPanel"/> that layouts out the <see cref="RichDocumentView"/> instances in the <see cref="RichTextEditor"/>.
        /// </summary>
        /// <seealso cref="RichDocumentViewLayoutPanel"/>
        private RichDocumentViewLayoutPanel LayoutPanel
        {
            // Resolved through the editor on each access, so it reflects the editor's current
            // panel.
            get { return this.RichTextEditor.RichDocumentViewLayoutPanel; }
        }
        #endregion // LayoutPanel

        #region RichTextEditor
        /// <summary>
        /// Gets the <see cref="RichTextEditor"/> that this <see cref="RichDocumentViewMiniSplitter"/> is associated with.
        /// </summary>
        private XamRichTextEditor RichTextEditor
        {
            get
            {
                if (_richTextEditor == null)
                {
                    _richTextEditor = DocumentView.RichTextEditor;
                }

                return _richTextEditor;
            }
        }
        #endregion // RichTextEditor

        #endregion // Private Properties

        #region Methods

        #region Pivate Methods

        #region EnsureVisualStates
        private void EnsureVisualStates()
        {
            // The same state is set for every template.
            VisualStateManager.GoToState(this, "Horizontal", false);
        }
        #endregion // EnsureVisualStates

        #region OnThumbDragStarted
        private void OnThumbDragStarted(object sender, DragStartedEventArgs e)
        {
            // Any exception from starting the split is caught and discarded rather than raised
            // from the drag event.
            try
            {
                this.LayoutPanel.OnMiniSplitterDragStarted(this, e);
            }
            catch
            {
            }
        }
        #endregion // OnThumbDragStarted

        #endregion // Private Methods

        #endregion // Methods
    }
}
