using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.RichText;
using Infragistics.Windows.Internal;
using Infragistics.Windows.Ime;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Presents the text area, scrollbar areas and margin areas of a rich document view.
    /// </summary>
    [TemplatePart(Name = "TextArea", Type = typeof(RichDocumentViewTextArea))]
    [TemplatePart(Name = "TextAreaBorder", Type = typeof(Border))]
    [TemplatePart(Name = "TextAreaHostGrid", Type = typeof(Grid))]
    [TemplatePart(Name = "VerticalScrollBarArea", Type = typeof(RichDocumentViewScrollBarArea))]
    [TemplatePart(Name = "HorizontalScrollBarArea", Type = typeof(RichDocumentViewScrollBarArea))]
    [TemplatePart(Name = "LeftMarginArea", Type = typeof(RichDocumentViewMarginPanel))]
    [TemplatePart(Name = "TopMarginArea", Type = typeof(RichDocumentViewMarginPanel))]
    [TemplatePart(Name = "RightMarginArea", Type = typeof(RichDocumentViewMarginPanel))]
    [TemplatePart(Name = "BottomMarginArea", Type = typeof(RichDocumentViewMarginPanel))]
    [TemplatePart(Name = "TextAreaLayoutTransformer", Type = typeof(LayoutTransformer))]
    [TemplatePart(Name = "TextAreaScaleTransform", Type = typeof(ScaleTransform))]
    public class RichDocumentViewPresenter : Control, IImeEditor
    {
        #region Constants

        private const string TextAreaName = "TextArea";
        private const string TextAreaBorderName = "TextAreaBorder";
        private const string TextAreaHostGridName = "TextAreaHostGrid";
        private const string VerticalScrollBarAreaName = "VerticalScrollBarArea";
        private const string HorizontalScrollBarAreaName = "HorizontalScrollBarArea";
        private const string LeftMarginAreaName = "LeftMarginArea";
        private const string TopMarginAreaName = "TopMarginArea";
        private const string RightMarginAreaName = "RightMarginArea";
        private const string BottomMarginAreaName = "BottomMarginArea";
        private const string TextAreaLayoutTransformerName = "TextAreaLayoutTransformer";
        private const string TextAreaScaleTransformName = "TextAreaScaleTransform";
        #endregion // Constants

        #region Private Members

        private RichDocumentViewTextArea _textArea;
        private Border _textAreaBorder;
        private Grid _textAreaHostGrid;
        private RichDocumentViewScrollBarArea _verticalScrollBarArea;
        private RichDocumentViewScrollBarArea _horizontalScrollBarArea;
        private RichDocumentViewMarginPanel _leftMarginArea;
        private RichDocumentViewMarginPanel _topMarginArea;
        private RichDocumentViewMarginPanel _rightMarginArea;
        private RichDocumentViewMarginPanel _bottomMarginArea;
        private PropertyValueTracker _customMarginVersionTracker;
        private PropertyValueTracker _zoomLevelTracker;
        private ScaleTransform _textAreaScaleTransform;
        private LayoutTransformer _textAreaLayoutTransformer;
        private bool _hasFocus;
        private ImeEditorHelper _imeEditorHelper;
        private EditorUndoTransaction _currentCompositionTransaction;
        private CharacterSettings _pendingCharacterSettingsForComposition;


        #endregion // Private Members

        #region Static Properties

        /// <summary>
        /// Identifies the ScrollbarIntersectionBrush dependency property.
        /// </summary>
        public static readonly DependencyProperty ScrollbarIntersectionBrushProperty = DependencyPropertyUtilities.Register("ScrollbarIntersectionBrush",
            typeof(Brush), typeof(RichDocumentViewPresenter),
            DependencyPropertyUtilities.CreateMetadata(new SolidColorBrush(Colors.Black), null));




        /// <summary>
        /// Identifies the MarginDefinition attached property.
        /// </summary>
        internal static readonly DependencyPropertyKey MarginDefinitionPropertyKey =
            DependencyPropertyUtilities.RegisterAttachedReadOnly("MarginDefinition", typeof(MarginBase),
                typeof(RichDocumentViewPresenter), null, null);

        /// <summary>
        /// Identifies the MarginDefinition attached property.
        /// </summary>
        internal static readonly DependencyProperty MarginDefinitionProperty = MarginDefinitionPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the MarginPosition attached, read-only dependency property.
        /// </summary>
        internal static readonly DependencyPropertyKey MarginPositionPropertyKey =
            DependencyPropertyUtilities.RegisterAttachedReadOnly("MarginPosition", typeof(int),
                typeof(RichDocumentViewPresenter), 0, null);

        /// <summary>
        /// Identifies the attached <see cref="MarginPosition"/> property.
        /// </summary>
        internal static readonly DependencyProperty MarginPositionProperty = MarginPositionPropertyKey.DependencyProperty;

        #endregion // Static Properties

        #region Constructors

        static RichDocumentViewPresenter()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RichDocumentViewPresenter),
                 new FrameworkPropertyMetadata(typeof(RichDocumentViewPresenter)));

            // An empty, sealed style means no focus rectangle is drawn when this element has
            // keyboard focus; the caret shows focus instead. Sealing lets the one instance be
            // shared by every presenter through the type metadata.
            Style emptyFocusVisualStyle = new Style();
            emptyFocusVisualStyle.Seal();
            FocusVisualStyleProperty.OverrideMetadata(typeof(RichDocumentViewPresenter), new FrameworkPropertyMetadata(emptyFocusVisualStyle));
        }

        internal RichDocumentViewPresenter(RichDocumentView documentView)
        {
            CoreUtilities.ValidateNotNull(documentView, "documentView");
            CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");

            this.DocumentView = documentView;
            this.RichTextEditor = documentView.RichTextEditor;

            // These trackers watch the editor's properties by name and call back when they change,
            // keeping the margins and zoom in sync after the template is applied.
            _customMarginVersionTracker = new PropertyValueTracker(this.RichTextEditor,
                DependencyPropertyUtilities.GetName(XamRichTextEditor.CustomMarginVersionProperty),
                this.OnCustomMarginVersionChanged);
            _zoomLevelTracker = new PropertyValueTracker(this.RichTextEditor,
                DependencyPropertyUtilities.GetName(XamRichTextEditor.ZoomLevelProperty),
                this.OnZoomLevelChanged);

            // The IME helper state is settled here, before any focus or input can arrive. It is
            // settled again on read-only or IME state changes.
            this.UpdateImeEditorHelperStatus();

            this.BindImeAttachedPropertiesToRichTextEditor();
        }
        #endregion // Constructors

        #region Base Class Overrides

        #region ArrangeOverride
        /// <summary>
        /// Arranges the control.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            return base.ArrangeOverride(finalSize);
        }
        #endregion //ArrangeOverride

        #region OnApplyTemplate

        /// <summary>
        /// Called after visual child elements are attached.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (this.DocumentView != null)
            {
                // Guard against custom document views that use custom adorners - these
                // need to be created now, before the text area is attached to the PropChanged event
                // of the adorner container and possibly other events.
                this.DocumentView.CreateAdornmentGeneratorsIfNecessary();
            }

            // Every required template part throws when it is missing, so the rest of the class can
            // use these fields without null checks once the template is applied.
            _textArea = this.GetTemplateChild(TextAreaName) as RichDocumentViewTextArea;
            if (_textArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", TextAreaName, typeof(RichDocumentViewTextArea).Name, typeof(RichDocumentViewPresenter).Name));
            // The text area is initialized with the view right away. Adornment generators were
            // created just before this step.
            _textArea.Initialize(this.DocumentView);

            _textAreaBorder = this.GetTemplateChild(TextAreaBorderName) as Border;
            if (_textAreaBorder == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", TextAreaBorderName, typeof(Border).Name, typeof(RichDocumentViewPresenter).Name));

            _textAreaHostGrid = this.GetTemplateChild(TextAreaHostGridName) as Grid;
            // Clipping keeps the zoomed text area from drawing outside the host grid.
            if (_textAreaHostGrid != null)
                _textAreaHostGrid.ClipToBounds = true;



            // Added the backcolor resource binding here since we may have changed the backcolor on the xamRichTextEditor.
            // Prior to this we were just relying on the the background resource on the theme to be used.
            Binding documentBackgroundBinding = new Binding();
            documentBackgroundBinding.Source = RichTextEditor;
            documentBackgroundBinding.Path = new PropertyPath("DocumentBackground");
            documentBackgroundBinding.Mode = BindingMode.OneWay;
            _textAreaHostGrid.SetBinding(Grid.BackgroundProperty, documentBackgroundBinding);

            _verticalScrollBarArea = this.GetTemplateChild(VerticalScrollBarAreaName) as RichDocumentViewScrollBarArea;
            if (_verticalScrollBarArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", VerticalScrollBarAreaName, typeof(RichDocumentViewScrollBarArea).Name, typeof(RichDocumentViewPresenter).Name));

            _horizontalScrollBarArea = this.GetTemplateChild(HorizontalScrollBarAreaName) as RichDocumentViewScrollBarArea;
            if (_horizontalScrollBarArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", HorizontalScrollBarAreaName, typeof(RichDocumentViewScrollBarArea).Name, typeof(RichDocumentViewPresenter).Name));

            _leftMarginArea = this.GetTemplateChild(LeftMarginAreaName) as RichDocumentViewMarginPanel;
            if (_leftMarginArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", LeftMarginAreaName, typeof(RichDocumentViewMarginPanel).Name, typeof(RichDocumentViewPresenter).Name));

            _topMarginArea = this.GetTemplateChild(TopMarginAreaName) as RichDocumentViewMarginPanel;
            if (_topMarginArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", TopMarginAreaName, typeof(RichDocumentViewMarginPanel).Name, typeof(RichDocumentViewPresenter).Name));

            _rightMarginArea = this.GetTemplateChild(RightMarginAreaName) as RichDocumentViewMarginPanel;
            if (_rightMarginArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", RightMarginAreaName, typeof(RichDocumentViewMarginPanel).Name, typeof(RichDocumentViewPresenter).Name));

            _bottomMarginArea = this.GetTemplateChild(BottomMarginAreaName) as RichDocumentViewMarginPanel;
            if (_bottomMarginArea == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", BottomMarginAreaName, typeof(RichDocumentViewMarginPanel).Name, typeof(RichDocumentViewPresenter).Name));


            _textAreaLayoutTransformer = this.GetTemplateChild(TextAreaLayoutTransformerName) as LayoutTransformer;
            if (_textAreaLayoutTransformer == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", TextAreaLayoutTransformerName, typeof(LayoutTransformer).Name, typeof(RichDocumentViewPresenter).Name));

            _textAreaScaleTransform = this.GetTemplateChild(TextAreaScaleTransformName) as ScaleTransform;
            if (_textAreaScaleTransform == null)
                throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", TextAreaScaleTransformName, typeof(ScaleTransform).Name, typeof(RichDocumentViewPresenter).Name));

            Binding backgroundBinding = new Binding();
            backgroundBinding.Source = this.RichTextEditor;
            backgroundBinding.Path = new PropertyPath("DocumentBackground");
            backgroundBinding.Mode = BindingMode.OneWay;
            this.SetBinding(Control.BackgroundProperty, backgroundBinding);




            // Zoom is synced only after the scale transform has been fetched. The zoom tracker can
            // call SyncZoomLevel, which dereferences this transform.
            this.SyncZoomLevel();
            this.CreateBuiltInMargins();
            this.VerifyCustomMargins();

            // ensure the visual states are verified when the template is applied
            EnsureVisualStates();
        }
        #endregion //OnApplyTemplate

        #region OnGotFocus
        /// <summary>
        /// Called when the control gains focus.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            // Track our own focus since it appears that there might be some situations
            // where this method is called when IsFocused is false and that only gets
            // set to true after the method is finished firing.
            this._hasFocus = true;

            RichDocumentView documentView = this.DocumentView;
            if (documentView != null)
            {
                // Update the caret visibility.
                documentView.Caret.UpdateVisibility();
            }

            // Make sure ImeCursorAdorner is updated
            if (this.TextArea != null)
                this.TextArea.AdornmentLayersManager.InvalidateAllLayers();
        }
        #endregion //OnGotFocus

        #region OnKeyDown
        /// <summary>
        /// Called when any key is pressed while this control has focus.
        /// </summary>
        /// <param name="e">Arguments for the event.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DocumentView != null)
            {
                this.DocumentView.KeyboardHandler.OnKeyDown(ref e);
            }
            base.OnKeyDown(e);
        }
        #endregion //OnKeyDown

        #region OnKeyUp
        /// <summary>
        /// Called when any key is released while this control has focus.
        /// </summary>
        /// <param name="e">Arguments for the event.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this.DocumentView != null)
            {
                this.DocumentView.KeyboardHandler.OnKeyUp(ref e);
            }
            base.OnKeyUp(e);
        }
        #endregion //OnKeyUp

        #region OnLostFocus
        /// <summary>
        /// Called when the control loses focus.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);

            // Track our own focus since it appears that there might be some situations
            // where this method is called when IsFocused is false and that only gets
            // set to true after the method is finished firing.
            this._hasFocus = false;

            RichDocumentView documentView = this.DocumentView;
            if (documentView != null)
            {
                // Update the caret visibility.
                documentView.Caret.UpdateVisibility();
            }

            // Make sure ImeCursorAdorner is updated
            if (this.TextArea != null)
                this.TextArea.AdornmentLayersManager.InvalidateAllLayers();
        }
        #endregion // OnLostFocus

        #region OnMouse...
        /// <summary>
        /// Called when the mouse pointer enters the border of this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            if (this.DocumentView != null)
                this.DocumentView.MouseHandler.OnMouseEnter(e);

            base.OnMouseEnter(e);
        }
        /// <summary>
        /// Called when the mouse pointer leaves the border of this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            if (this.DocumentView != null)
                this.DocumentView.MouseHandler.OnMouseLeave(e);

            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Called when the left mouse button is pressed while over this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            RichDocumentView documentView = this.DocumentView;
            if (documentView != null)
            {
                // A second click is routed as a double click only. It does not reactivate the view
                // or refocus it.
                if (e.ClickCount == 2)
                {
                    documentView.MouseHandler.OnMouseDoubleClick(e);
                }
                else
                {
                    // The view is activated and focus taken before the handler runs, so the caret
                    // and selection update with the click.
                    documentView.Activate();
                    this.ForceFocus();
                    documentView.MouseHandler.OnMouseLeftButtonDown(e);
                }

                // Handled is set to true so the element has the chance to take focus if the point did resolve to
                // a target element. Also, this prevents the XamRichTextEditor from handling this event by unselecting all elements,
                // which in fact, is a problem in the double-click case- because we close and reopen the editor, we lose the element
                // that gets unselected and newly double-clicked)
                e.Handled = true;
            }
            base.OnMouseLeftButtonDown(e);
        }
        /// <summary>
        /// Called when the left mouse button is released while over this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (this.DocumentView != null)
                this.DocumentView.MouseHandler.OnMouseLeftButtonUp(e);

            base.OnMouseLeftButtonUp(e);
        }
        /// <summary>
        /// Called when the right mouse button is pressed while over this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            RichDocumentView documentView = this.DocumentView;

            documentView.Activate();
            this.ForceFocus();
            documentView.MouseHandler.OnMouseRightButtonDown(e);
            base.OnMouseRightButtonDown(e);
        }
        /// <summary>
        /// Called when the right mouse button is released while over this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            this.DocumentView.MouseHandler.OnMouseRightButtonUp(e);
            base.OnMouseRightButtonUp(e);
        }
        /// <summary>
        /// Called when the mouse pointer moves while over this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this.DocumentView != null)
                this.DocumentView.MouseHandler.OnMouseMove(e);

            base.OnMouseMove(e);
        }
        /// <summary>
        /// Called when the mouse wheel is rotated up or down while over this element.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // The wheel is passed to the view only when the editor is not zooming, so a zoom
            // gesture does not also scroll.
            if (this.DocumentView != null && !this.RichTextEditor.ShouldZoom())
                this.DocumentView.MouseHandler.OnMouseWheel(e);

            base.OnMouseWheel(e);
        }
        #endregion //OnMouseLeftButtonDown/Up...

        #region OnTextInput
        /// <summary>
        /// Called when a non-control character has been typed to this control.
        /// </summary>
        /// <param name="e">Arguments for the event.</param>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            this.DocumentView.KeyboardHandler.OnTextInput(ref e);

            ImeDebugHelpers.WriteImeDebugMessage("@@@@   In RichDocumentViewPresenter.OnTextInput. Text = '" + e.Text + "'", ((IImeEditor)this).DebugId);

            base.OnTextInput(e);
        }
        #endregion //OnTextInput

        #endregion // Base Class Overrides

        #region Public Properties

        #region ScrollbarIntersectionBrush

        /// <summary>
        /// The content that will be displayed in the ScrollBar intersection corner (horizontal and scrollbars at the right/lower right).
        /// </summary>
        public Brush ScrollbarIntersectionBrush
        {
            get { return (Brush)this.GetValue(ScrollbarIntersectionBrushProperty); }
            set { this.SetValue(ScrollbarIntersectionBrushProperty, value); }
        }

        #endregion //ScrollbarIntersectionBrush

        #endregion // Public Properties

        #region Internal Properties

        /// <summary>
        /// Returns the DocumentView that rendered this DocumentContent
        /// </summary>
        internal RichDocumentView DocumentView { get; private set; }

        /// <summary>
        /// Gets whether this document view has focus. This is a a workaround for when IsFocused is false even
        /// though this element or a descendant element is focused.
        /// </summary>
        internal bool HasFocusResolved
        {
            get
            {
                // Added the check of the richTextEditor's IsFocusWithin because we
                // found a situation where this pres fires GotFocus when the DocView's RTE
                // doesn't have focus
                return (_hasFocus || IsFocused || IsKeyboardFocusWithin) &&
                    this.DocumentView.RichTextEditor.IsKeyboardFocusWithin;
            }
        }
        #region GetMarginDefinition
        /// <summary>
        /// Returns the attached <see cref="MarginDefinition"/> value for the specified element.
        /// </summary>
        /// <param name="d">Element from which the property value is read.</param>
        /// <returns>The value of the attached <see cref="MarginDefinition"/> property.</returns>
        /// <seealso cref="MarginDefinitionProperty"/>
        internal static MarginBase GetMarginDefinition(DependencyObject d)
        {
            return (MarginBase)d.GetValue(MarginDefinitionProperty);
        }
        #endregion // GetMarginDefinition

        #region GetMarginPosition
        /// <summary>
        /// Returns the attached <see cref="MarginPosition"/> value for the specified element.
        /// </summary>
        /// <param name="d">Element from which the property value is read.</param>
        /// <returns>The value of the attached <see cref="MarginPosition"/> property.</returns>
        /// <seealso cref="MarginPositionProperty"/>
        internal static int GetMarginPosition(DependencyObject d)
        {
            return (int)d.GetValue(MarginPositionProperty);
        }
        #endregion // GetMarginPosition

        #region HorizontalScrollBarArea
        /// <summary>
        /// Obtains a reference to the horizontal scrollbar area.
        /// </summary>
        internal RichDocumentViewScrollBarArea HorizontalScrollBarArea
        {
            get { return _horizontalScrollBarArea; }
        }
        #endregion //HorizontalScrollBarArea

        #region RichTextEditor
        /// <summary>
        /// Returns the RichTextEditor associated with this instance.
        /// </summary>
        internal XamRichTextEditor RichTextEditor { get; private set; }
        #endregion //RichTextEditor

        #region TextArea
        internal RichDocumentViewTextArea TextArea
        {
            get { return _textArea; }
        }
        #endregion //TextArea

        #region TextAreaHostGrid
        /// <summary>
        /// Returns a reference to the grid that hosts the text area and scrollbar areas.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The TextAreaHostGrid may also act as a convenient source for routed events caused or originating in the RichDocumentPresenter 
        /// that are not handled internally. For example, the Loaded event has its origins within the RichDocumentPresenter 
        /// and may be handled externally by an ancestor element such as the XamRichTextEditor.
        /// </para>
        /// </remarks>
        internal Grid TextAreaHostGrid
        {
            get { return _textAreaHostGrid; }
        }
        #endregion // TextAreaHostGrid

        #region VerticalScrollBarArea
        /// <summary>
        /// Obtains a reference to the vertical scrollbar area.
        /// </summary>
        internal RichDocumentViewScrollBarArea VerticalScrollBarArea
        {
            get { return _verticalScrollBarArea; }
        }
        #endregion //VerticalScrollBarArea

        #endregion // Internal Properties

        #region Internal Methods

        #region EnsureVisualStates
        internal void EnsureVisualStates()
        {
        }
        #endregion // EnsureVisualStates

        #region ForceFocus
        /// <summary>
        /// Gives the focus to this document view.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This is used to give this element focus. Simply calling Focus() would most likely give the RichDocumentView
        /// focus, which would then just route it to the next focusable child. 
        /// </para>
        /// <para class="body">
        /// Keyboard.Focus(DependencyObject) may also be called to explicitly focus an element.
        /// </para>
        /// </remarks>
        internal void ForceFocus()
        {
            // Focus() alone may leave keyboard focus on a descendant, so Keyboard.Focus makes sure
            // this element receives key and IME input.
            this.Focus();
            Keyboard.Focus(this);
        }
        #endregion // ForceFocus

        #region ForceImeCompositionEnd
        internal void ForceImeCompositionEnd()
        {
            // This acts only when a helper exists and a composition is in progress.
            // CompleteComposition(false) ends that composition, which reaches OnCompositionEnding.
            if (_imeEditorHelper != null && this.DocumentView.ImeEditorHelperState.IsInComposition)
            {
                _imeEditorHelper.CompleteComposition(false);
            }
        }
        #endregion // ForceImeCompositionEnd

        #region GetMarginAreaHeight
        /// <summary>
        /// Obtains the height of the specified margin area.
        /// </summary>
        /// <param name="marginLocation">Indicates the location of the margin.</param>
        internal double GetMarginAreaHeight(RichDocumentViewMarginLocation marginLocation)
        {
            switch (marginLocation)
            {
                case RichDocumentViewMarginLocation.Left: return _leftMarginArea.ActualHeight;
                case RichDocumentViewMarginLocation.Top: return _topMarginArea.ActualHeight;
                case RichDocumentViewMarginLocation.Right: return _rightMarginArea.ActualHeight;
                case RichDocumentViewMarginLocation.Bottom: return _bottomMarginArea.ActualHeight;
                // A location that is none of the four sides reports 0.
                default: return 0.0d;
            }
        }
        #endregion // GetMarginAreaHeight

        #region GetMarginAreaWidth
        /// <summary>
        /// Obtains the width of the specified margin area.
        /// </summary>
        /// <param name="marginLocation">Indicates the location of the margin.</param>
        internal double GetMarginAreaWidth(RichDocumentViewMarginLocation marginLocation)
        {
            switch (marginLocation)
            {
                case RichDocumentViewMarginLocation.Left: return _leftMarginArea.ActualWidth;
                case RichDocumentViewMarginLocation.Top: return _topMarginArea.ActualWidth;
                case RichDocumentViewMarginLocation.Right: return _rightMarginArea.ActualWidth;
                case RichDocumentViewMarginLocation.Bottom: return _bottomMarginArea.ActualWidth;
                // A location that is none of the four sides reports 0.
                default: return 0.0d;
            }
        }
        #endregion // GetMarginAreaWidth

        #region OnCursorChanged
        internal void OnCursorChanged(Cursor newCursor)
        {
            // The border inside the text area needs the cursor as well; otherwise it would show
            // its own cursor over most of the view.
            this.Cursor = newCursor;

            // Since we have a border inside our document view's main content element we also
            // need to set the Border cursor to the newCursor
            if (_textAreaBorder != null)
                _textAreaBorder.Cursor = newCursor;
        }
        #endregion // OnCursorChanged

        #region OnDocumentReadOnlyStatusChange
        internal void OnDocumentReadOnlyStatusChange()
        {
            this.UpdateImeEditorHelperStatus();
        }
        #endregion // OnDocumentReadOnlyStatusChange

        #region OnImeStateChanged
        internal void OnImeStateChanged()
        {
            UpdateImeEditorHelperStatus();
        }
        #endregion // OnImeStateChanged

        #region RemoveAllMarginPresenters
        /// <summary>
        /// Causes all margins presenters to be removed from their margin panel.
        /// </summary>
        internal void RemoveAllMarginPresenters()
        {
            this.RemoveMarginPresentersFromMarginPanel(_leftMarginArea, true);
            this.RemoveMarginPresentersFromMarginPanel(_topMarginArea, true);
            this.RemoveMarginPresentersFromMarginPanel(_rightMarginArea, true);
            this.RemoveMarginPresentersFromMarginPanel(_bottomMarginArea, true);
        }
        #endregion // RemoveAllMarginPresenters

        #endregion // Internal Methods

        #region Private Methods

        #region AddMarginToPanel
        private void AddMarginToPanel(MarginBase margin, FrameworkElement marginPresenter)
        {
            // The definition must be attached before the presenter enters a panel, because sorting
            // and removal find margins only through this attached value.
            marginPresenter.SetValue(MarginDefinitionPropertyKey, margin);

            // A margin whose Location is none of the four sides is never added to any panel.
            switch (margin.Location)
            {
                case RichDocumentViewMarginLocation.Left:
                    _leftMarginArea.Children.Add(marginPresenter);
                    break;
                case RichDocumentViewMarginLocation.Top:
                    _topMarginArea.Children.Add(marginPresenter);
                    break;
                case RichDocumentViewMarginLocation.Right:
                    _rightMarginArea.Children.Add(marginPresenter);
                    break;
                case RichDocumentViewMarginLocation.Bottom:
                    _bottomMarginArea.Children.Add(marginPresenter);
                    break;
            }
        }
        #endregion // AddMarginToPanel

        #region BindBuiltInMarginVisibility
        private void BindBuiltInMarginVisibility(FrameworkElement marginPresenter, DependencyProperty property)
        {
            Binding visibilityBinding = new Binding(DependencyPropertyUtilities.GetName(property));
            visibilityBinding.Source = this.RichTextEditor;
            visibilityBinding.Mode = BindingMode.OneWay;
            marginPresenter.SetBinding(UIElement.VisibilityProperty, visibilityBinding);
        }
        #endregion // BindBuiltInMarginVisibility


        #region BindImeAttachedPropertiesToRichTextEditor
        private void BindImeAttachedPropertiesToRichTextEditor()
        {
            // To properly hook into WPF's IME functionality we would have to
            // set both properties on the element we were considered the focused element in
            // the visual tree so instead we will too WPF's default behavior wherein both 
            // properties are bound to the text box and source-inherit its property value.

            // Copy the values from the host i.e. xamRichTextEditor
            // since we don't include these attached properties in
            // our style unless we ar ein the themes folder.
            Binding inputLanguageBinding = new Binding();
            inputLanguageBinding.Path = new PropertyPath(InputLanguageManager.InputLanguageProperty);
            inputLanguageBinding.Source = DocumentView.RichTextEditor;
            inputLanguageBinding.Mode = BindingMode.OneWay;
            // The IME language and preferred state follow the editor one way, so values set on the
            // editor reach this element when it holds keyboard focus.
            this.SetBinding(InputLanguageManager.InputLanguageProperty, inputLanguageBinding);

            Binding preferredImeStateBinding = new Binding();
            preferredImeStateBinding.Path = new PropertyPath(InputMethod.PreferredImeStateProperty);
            preferredImeStateBinding.Source = DocumentView.RichTextEditor;
            preferredImeStateBinding.Mode = BindingMode.OneWay;
            this.SetBinding(InputMethod.PreferredImeStateProperty, preferredImeStateBinding);
        }
        #endregion // BindImeAttachedPropertiesToRichTextEditor

        #region CreateBuiltInMargins
        private void CreateBuiltInMargins()
        {
            // Gaurd against being called when this.DocumneView is null
            RichDocumentView docView = this.DocumentView;

            if (docView != null)
            {
                foreach (MarginBase builtInMargin in docView.BuiltInMargins)
                {
                    FrameworkElement marginPresenter = builtInMargin.CreatePresenter(this.DocumentView);

                    AddMarginToPanel(builtInMargin, marginPresenter);
                }
            }

            // Positions are assigned after every built-in presenter has been added, so each side
            // is sorted once with its full set.
            SortAllMarginPositions();
        }
        #endregion // CreateBuiltInMargins

        #region GetIsImeEnabledOnControl
        private bool GetIsImeEnabledOnControl()
        {
            // When IME (Input Method Editor) is disabled, not only will the composition characters
            // not be passed into TextInput, but it also prevents any characters from being passed 
            // into it. Thus, this member name is highly misleading; IME suspension controls 
            // whether normal text entry is functional, while IME enabling actually controls
            // whether IME text entry is functional.

            // Even when IME is suspended, the following events will still be sent : TextInput
            // only honors these when IME is enabled

            return (InputMethod.GetIsInputMethodSuspended(this.RichTextEditor) == false) &&
                (InputMethod.GetIsInputMethodEnabled(this.RichTextEditor) == true);
        }
        #endregion //GetIsImeEnabledOnControl

        #region GetPreferredCompositionWindowRect
        [SecuritySafeCritical]
        private Rect GetPreferredCompositionWindowRect()
        {
            Point caretPoint = this.RichTextEditor.Caret.PixelLocation;

            // The candidate window will be placed below the location in the passed rectangle
            // So we treat the composition window as a zero size rect below the caret, such that the
            // candidate window always shows up below the caret location
            Point candidateStart = new Point(caretPoint.X, caretPoint.Y);
            // A 100 by 100 rectangle is placed at the caret's pixel location, so the candidate
            // window opens below the caret.
            Rect compositionWindowRect = new Rect(candidateStart.X, candidateStart.Y, 100, 100);

            PresentationSource presentationSource = PresentationSource.FromVisual(this) as PresentationSource;
            Visual rootVisual = presentationSource.RootVisual;

            if (rootVisual != null)
            {
                // First we transform it to the root element of this window (since the candidate window
                // is always toplevel)
                Point p1 = this.TransformToAncestor(rootVisual).Transform(new Point(compositionWindowRect.Left, compositionWindowRect.Top));

                compositionWindowRect = new Rect(p1.X, p1.Y, compositionWindowRect.Width, compositionWindowRect.Height);

                // Now transform it into screen coordinates
                Matrix matrix = presentationSource.CompositionTarget.TransformToDevice;
                // The rectangle is moved into device pixels, because the IME places its top-level
                // windows in screen pixels.
                compositionWindowRect.Transform(matrix);
                return compositionWindowRect;
            }
            else
            {
                return compositionWindowRect;
            }
        }
        #endregion //GetPreferredCompositionWindowRect

        #region GetTransformedRectFromTextAreaPoints
        [SecuritySafeCritical]
        private Rect GetTransformedRectFromTextAreaPoints(Point topLeft, Point bottomRight, Rect defaultRect)
        {
            // If the element is not connected to a presentation source or root visual, the default
            // rectangle is returned unchanged.
            Rect transformedRect = defaultRect;

            HwndSource hwndSource;

            PresentationSource presentationSource = PresentationSource.FromVisual(this) as PresentationSource;

            if (presentationSource != null)
            {
                Visual rootVisual = presentationSource.RootVisual;

                if (rootVisual != null)
                {
                    // First we transform it to the root element of this window (since the candidate window
                    // is always toplevel)
                    GeneralTransform toRootVisualTransform = this.TransformToAncestor(rootVisual);

                    // TryTransform leaves the point unchanged when the transform cannot be
                    // applied, so the text-area coordinates are used as they are.
                    toRootVisualTransform.TryTransform(topLeft, out topLeft);
                    toRootVisualTransform.TryTransform(bottomRight, out bottomRight);

                    // Now transform it into screen coordinates
                    hwndSource = PresentationSource.FromVisual(this) as HwndSource;
                    // TransformToDevice turns device-independent units into physical pixels. At
                    // 120 DPI the scale is 1.25, so the point (80, 40) becomes (100, 50).
                    topLeft = hwndSource.CompositionTarget.TransformToDevice.Transform(topLeft);
                    bottomRight = hwndSource.CompositionTarget.TransformToDevice.Transform(bottomRight);


                    transformedRect.X = topLeft.X;
                    transformedRect.Y = topLeft.Y;

                    // The rectangle is kept to at least 100 by 30 device pixels, so a composition
                    // that is empty or very narrow still gives the IME a usable exclusion area.
                    transformedRect.Width = Math.Max(100, bottomRight.X - topLeft.X);
                    transformedRect.Height = Math.Max(30, bottomRight.Y - topLeft.Y);
                }
            }
            return transformedRect;
        }
        #endregion //GetTransformedRectFromTextAreaPoints

        #region OnCustomMarginVersionChanged
        private void OnCustomMarginVersionChanged()
        {
            this.VerifyCustomMargins();
        }
        #endregion // OnCustomMarginVersionChanged

        #region OnZoomLevelChanged
        private void OnZoomLevelChanged()
        {
            this.SyncZoomLevel();
        }
        #endregion // OnZoomLevelChanged

        #region RemoveMarginPresentersFromMarginPanel
        private void RemoveMarginPresentersFromMarginPanel(RichDocumentViewMarginPanel marginPanel,
            bool includeBuiltInMarginPresenters)
        {
            // Nothing is done before the template supplies the panels.
            if (marginPanel == null)
                return; // probably removing margins before the template has been applied.


            UIElementCollection children = marginPanel.Children;

            // Walk backwards because RemoveAt shifts the later children down; a forward loop would
            // skip the element that follows each removed one.
            for (int i = children.Count - 1; i > -1; i--)
            {
                UIElement targetChild = children[i];
                // Only children tagged with a margin definition are ever removed, so other
                // elements placed in a margin panel are left alone.
                MarginBase margin = GetMarginDefinition(targetChild);

                if (margin != null)
                {
                    // Custom margins are always removed. Built-in margins are removed only when
                    // the caller asks, because RemoveAllMarginPresenters passes true.
                    if (margin.IsBuiltInMargin == false ||
                        includeBuiltInMarginPresenters == true)
                    {
                        // The margin is told about the discarded presenter before the presenter
                        // leaves the panel, so it can release whatever it holds for that
                        // presenter.
                        margin.OnPresenterDiscarded(targetChild as FrameworkElement);
                        children.RemoveAt(i);
                    }
                }
            }
        }
        #endregion // RemoveMarginPresentersFromMarginPanel

        #region SortAllMarginPositions
        private void SortAllMarginPositions()
        {
            SortMarginPositionsInLocation(_leftMarginArea);
            SortMarginPositionsInLocation(_topMarginArea);
            SortMarginPositionsInLocation(_rightMarginArea);
            SortMarginPositionsInLocation(_bottomMarginArea);
        }
        #endregion // SortAllMarginPositions

        #region SortMarginPositionsInLocation
        private void SortMarginPositionsInLocation(RichDocumentViewMarginPanel marginPanel)
        {
            UIElementCollection children = marginPanel.Children;
            int count = children.Count;
            List<ISupportPositioning> sortItems = new List<ISupportPositioning>(count);
            bool alreadySorted;

            // The list is built in child order, then sorted. Children without a definition are
            // skipped here, so sortItems can hold fewer entries than count.
            for (int i = 0; i < count; i++)
            {
                MarginBase margin = GetMarginDefinition(children[i]);

                if (margin != null)
                {
                    sortItems.Add(margin);
                }
            }

            // alreadySorted comes back false when the positioning info of the margins could not be
            // honoured as given. That case is only logged; the sorted order is still applied
            // below.
            PositionSorter.Sort(sortItems, out alreadySorted, null);

            // An invalid positioning description is reported to the debugger. Execution continues
            // with the sorted order.
            if (!alreadySorted)
            {
                RichTextEditorUtilities.LogDebuggerError(1, RichTextEditorUtilities.GetString("DBG_LayoutCategory"), RichTextEditorUtilities.GetString("DBG_InvalidISupportPositioningInfo"));
            }

            for (int i = 0; i < count; i++)
            {
                MarginBase margin = GetMarginDefinition(children[i]);

                // The index in the sorted list becomes the attached MarginPosition. For example,
                // if the sorted margins are [B, A, C], the child whose definition is A gets
                // position 1. A child with no margin definition is never in sortItems, so IndexOf
                // returns -1 for it.
                int marginPosition = sortItems.IndexOf(margin);

                (children[i] as FrameworkElement).SetValue(MarginPositionPropertyKey, marginPosition);
            }
        }
        #endregion // SortMarginPositionsInLocation

        #region SyncZoomLevel
        private void SyncZoomLevel()
        {
            // The same factor is applied to both axes, so text keeps its proportions. A zoom of
            // 1.5 renders the text area at 150 percent.
            if (_textAreaScaleTransform == null)
                return;

            _textAreaScaleTransform.ScaleX = this.RichTextEditor.ZoomLevelResolved;
            _textAreaScaleTransform.ScaleY = this.RichTextEditor.ZoomLevelResolved;
        }
        #endregion // SyncZoomLevel

        #region UpdateImeEditorHelperStatus
        private void UpdateImeEditorHelperStatus()
        {
            bool isImeEnabledOnControl = this.GetIsImeEnabledOnControl();
            bool isReadOnly = this.RichTextEditor.IsReadOnlyResolved;
            // An IME helper exists only while IME input is enabled on the editor and the editor is
            // not read-only. Otherwise any existing helper is disposed and released, so no
            // composition can begin in a read-only document.
            if (isImeEnabledOnControl && isReadOnly == false)
            {
                // The helper is created only once and is reused while the conditions keep holding.
                if (_imeEditorHelper == null)
                    _imeEditorHelper = new ImeEditorHelper(this);
            }
            else
            {
                if (_imeEditorHelper != null)
                {
                    _imeEditorHelper.Dispose();
                    _imeEditorHelper = null;
                }
            }
        }
        #endregion // UpdateImeEditorHelperStatus

        #region VerifyCustomMargins
        private void VerifyCustomMargins()
        {
        }
        #endregion // VerifyCustomMargins

        #endregion // Private Methods

        #region IImeEditor Members

        #region IImeEditor.DebugId
        string IImeEditor.DebugId { get { return "XamRichTextEditor"; } }
        #endregion // IImeEditor.DebugId

        #region IImeEditor.EditorElement
        // WPF should be calling back to the IMM to have the ITfContextView::GetTextExt invoked
        // whenever there is something interesting about to happen, however this wasn't occuring
        // when it was expected so we will have to do it.
        // Ideally we shouldn't have to implement this interface - however until WPF is fixed
        // this interface will enable the automatic hook-up of capturing when re-computations
        // are likely to occur and then calling the ("old", deprecated) WM_IME_CONTROL message 
        // with the IMC_SETCOMPOSITIONWINDOW command.
        FrameworkElement IImeEditor.EditorElement
        {
            get { return this; }
        }
        #endregion // EditorElement

        #region IImeEditor.ImeMessageHookMode
        ImeMessageHookMode IImeEditor.ImeMessageHookMode
        {
            // IME messages are hooked automatically whenever this element receives keyboard focus.
            get { return ImeMessageHookMode.ImeMessageHookModeAutomaticOnKeyboardFocus; }
        }
        #endregion //IImeEditor.ImeMessageHookMode

        #region IImeEditor.ImeEditorHelperState
        ImeEditorHelperState IImeEditor.ImeEditorHelperState
        {
            get { return this.DocumentView.ImeEditorHelperState; }
        }
        #endregion //IImeEditor.ImeEditorHelperState

        #region IImeEditor.PreferredCompositionWindowRect
        Rect IImeEditor.PreferredCompositionWindowRect
        {
            get { return this.GetPreferredCompositionWindowRect(); }
        }
        #endregion //IImeEditor.PreferredCompositionWindowRect

        #region IImeEditor.SelectionLength
        int IImeEditor.SelectionLength
        {
            get
            {
                // Selection values are document offsets, the same units the IME passes to
                // DeleteRange and InsertText.
                return this.DocumentView.Selection.Length;
            }
        }
        #endregion // IImeEditor.SelectionLength

        #region IImeEditor.SelectionStart
        int IImeEditor.SelectionStart
        {
            get
            {
                return this.DocumentView.Selection.Start;
            }
        }
        #endregion // IImeEditor.SelectionStart

        #region IImeEditor.SelectionEnd
        int IImeEditor.SelectionEnd
        {
            get
            {
                return this.DocumentView.Selection.End;
            }
        }
        #endregion // IImeEditor.SelectionEnd

        #region IImeEditor.DeleteRange
        void IImeEditor.DeleteRange(int start, int length)
        {
            RichDocumentView documentView = this.DocumentView;

            DocumentSpan documentSpan = new DocumentSpan(start, length);
            VersionedDocumentOffset startVersionedDocumentOffset = new VersionedDocumentOffset(documentView.Document, start);

            // Replacing the span with an empty string is what deletes it. A length of zero leaves
            // the text as it was.
            RichTextEditorUtilities.ReplaceTextHelper(documentView, documentView.Document, startVersionedDocumentOffset, "", documentSpan, _pendingCharacterSettingsForComposition, null);

            ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.DeleteRange Start= '" + start +
                "', Length='" + length + "'", ((IImeEditor)this).DebugId);
        }
        #endregion // IImeEditor.DeleteRange

        #region IImeEditor.EnsureCaretIsVisible
        void IImeEditor.EnsureCaretIsVisible()
        {
            // Scrolling is deferred to the next layout, so the line with the caret is brought into
            // view after the inserted text has been measured.
            this.DocumentView.VerifyLineWithCaretIsFullyInViewAfterNextLayout();

            ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.EnsureCaretIsVisible", ((IImeEditor)this).DebugId);
        }
        #endregion // IImeEditor.EnsureCaretIsVisible

        #region IImeEditor.GetCandidateWindowExclusionRect
        Rect IImeEditor.GetCandidateWindowExclusionRect(int compositionStartOffset, int compositionEndOffset)
        {
            RichDocumentView documentView = this.DocumentView;

            // The fallback is a 100 by 30 rectangle at the origin. It is returned as is when the
            // composition start has no point in the text area.
            Rect compositionWindowRect = new Rect(new Size(100, 30));
            // Make sure the start of composition is within the range of the text
            compositionStartOffset = RichTextEditorUtilities.EnsureOffsetIsValid(compositionStartOffset, documentView.Document);
            compositionEndOffset = RichTextEditorUtilities.EnsureOffsetIsValid(compositionEndOffset, documentView.Document);
            // This returns null when the offset has no laid-out position in the current view, for
            // example when it has scrolled off screen.
            Point? topLeftComposition = documentView.TextAreaPointFromDocumentOffset(compositionStartOffset, false);

            // If the composition begins before the view is off screen it wont have a valid point, so we just pass back the
            // default rect
            if (!topLeftComposition.HasValue)
                return compositionWindowRect;

            Point topLeft = topLeftComposition.Value;
            // The view offsets are taken from the text-area point so the rectangle follows the
            // visible scroll position. Only X is adjusted, and it is clamped at 0 so a partly
            // scrolled-off composition starts at the left edge of the view.
            Point horizontalOffset = new Point(documentView.HorizontalViewOffset, documentView.VerticalViewOffset);
            topLeft.X = Math.Max(0, topLeft.X - horizontalOffset.X);
            Point bottomRight = compositionWindowRect.BottomRight;

            // The composition may be partially in the text area as well
            CaretLayoutInfo? info = documentView.GetCaretLayoutInfo(compositionEndOffset, null, 0);
            if (info.HasValue)
            {

                bottomRight = new Point(
                    info.Value.OverallTopLeftCaretPoint.X,
                    info.Value.OverallTopLeftCaretPoint.Y + info.Value.CaretHeight);

            }

            // The same horizontal scroll offset and clamp are applied to the right edge, so both
            // corners are in view coordinates.
            bottomRight.X = Math.Max(0, bottomRight.X - horizontalOffset.X);

            return GetTransformedRectFromTextAreaPoints(topLeft, bottomRight, compositionWindowRect);
        }
        #endregion //IImeEditor.GetCandidateWindowExclusionRect

        #region IImeEditor.InsertText
        void IImeEditor.InsertText(int offset, string text, bool advanceCaret, ImeClauseAdornmentStyle adornmentStyle)
        {
            RichDocumentView documentView = this.DocumentView;

            VersionedDocumentOffset startVersionedDocumentOffset = new VersionedDocumentOffset(documentView.Document, offset);

            // The settings of the one character at the insertion offset are used as the base.
            // Max(0, offset) keeps a negative offset from building an invalid span.
            CharacterSettings attributes = documentView.Document.GetCommonCharacterSettings(new DocumentSpan(System.Math.Max(0, offset), 1), false);

            // The clause style only changes the underline type. Any other style keeps the
            // underline already found at the offset.
            switch (adornmentStyle)
            {
                case ImeClauseAdornmentStyle.DottedLine:
                    attributes.UnderlineType = UnderlineType.Dotted;
                    break;
                case ImeClauseAdornmentStyle.SolidLine:
                    attributes.UnderlineType = UnderlineType.Single;
                    break;
                case ImeClauseAdornmentStyle.SolidThickLine:
                    attributes.UnderlineType = UnderlineType.Thick;
                    break;
                case ImeClauseAdornmentStyle.WavyLine:
                    attributes.UnderlineType = UnderlineType.Wave;
                    break;
            }

            // Merge in any pending attributes
            Utilities.MergeThreeLazy(
                attributes, 
                documentView.Selection.PendingCharacterSettings,
                _pendingCharacterSettingsForComposition
                );

            // At the caret, text goes through the keyboard handler so it takes the same path as
            // ordinary typed input. Anywhere else, it is inserted directly at the versioned
            // offset.
            if (offset == documentView.Selection.Start)
            {
                // If we're inserting text at the current caret location, use the KeyboardHandler
                // since it (slightly) evenets the TextInput event that's natrually a part of IME input

                documentView.KeyboardHandler.OnTextInput(text, attributes);
            }
            else
            {
                RichTextEditorUtilities.InsertTextHelper(documentView, documentView.Document, startVersionedDocumentOffset, text, attributes, null);
            }

            ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.InsertText Offset= '" + offset +
                "', Text='" + text + ", Style: '" + Enum.GetName(typeof(ImeClauseAdornmentStyle), adornmentStyle) + "', AdvanceCaret='" + advanceCaret.ToString() + "'", ((IImeEditor)this).DebugId);
        }
        #endregion //IImeEditor.InsertText

        #region IImeEditor.OnCompositionStarting
        void IImeEditor.OnCompositionStarting()
        {
            RichDocumentView documentView = this.DocumentView;
            RichTextDocument document = documentView.Document;

            // One undo transaction wraps the whole composition. It starts at the caret offset so
            // all IME inserts and deletes undo as a single step. It is committed or rolled back in
            // OnCompositionEnding.
            this._currentCompositionTransaction = 
                new EditorUndoTransaction(
                    document, documentView, documentView.Caret.DocumentOffset, null, null, true);

            // The pending settings are copied into a separate object when composition starts,
            // because later inserts may change the selection's pending settings.
            CharacterSettings attributes = documentView.Selection.PendingCharacterSettings;
            _pendingCharacterSettingsForComposition = null;
            if (attributes != null)
            {
                // A new holder is created for each composition that starts with pending settings,
                // so settings from an earlier composition are not carried over.
                _pendingCharacterSettingsForComposition = new CharacterSettings();

                ApplyCharacterSettings(attributes, _pendingCharacterSettingsForComposition);
            }
                

            ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.OnCompositionStarting - Starting Transaction'", ((IImeEditor)this).DebugId);
            // The transaction is started only after the pending settings are captured, so the
            // capture itself is never recorded as part of it.
            document.UndoManager.StartTransaction(this._currentCompositionTransaction);
        }

        /// <summary>
        /// Only properties that are set in the source are copied. A null in the source never clears
        /// a value already held by the target.
        /// </summary>
        private void ApplyCharacterSettings(CharacterSettings source, CharacterSettings target)
        {
            if (source.Bold != null && source.Bold != target.Bold)
                target.Bold = source.Bold;

            if (source.Italics != null && source.Italics != target.Italics)
                target.Italics = source.Italics;

            if (source.UnderlineType != null && source.UnderlineType != target.UnderlineType)
                target.UnderlineType= source.UnderlineType;

            if (source.UnderlineType != null && source.UnderlineType  != target.UnderlineType)
                target.UnderlineType = source.UnderlineType;

            if (source.StrikeThrough != null && source.StrikeThrough != target.StrikeThrough)
                target.StrikeThrough = source.StrikeThrough;

            if (source.DoubleStrikeThrough != null && source.DoubleStrikeThrough != target.DoubleStrikeThrough)
                target.DoubleStrikeThrough = source.DoubleStrikeThrough;

            if (source.FontSize != null && source.FontSize != target.FontSize)
                target.FontSize = source.FontSize;

            if (source.Color != null && source.Color != target.Color)
                target.Color = source.Color;

            if (source.UnderlineColor != null && source.UnderlineColor != target.UnderlineColor)
                target.UnderlineColor = source.UnderlineColor;

            if (source.HighlightColor != null && source.HighlightColor != target.HighlightColor)
                target.HighlightColor = source.HighlightColor;
        }
        #endregion //IImeEditor.OnCompositionStarting

        #region IImeEditor.OnCompositionEnding
        void IImeEditor.OnCompositionEnding(bool compositionDiscarded)
        {
            if (this._currentCompositionTransaction != null)
            {
                // A transaction that was already closed elsewhere is neither committed nor rolled
                // back a second time.
                if (this._currentCompositionTransaction.IsClosed == false)
                {
                    // A discarded composition is rolled back, so the provisional text disappears
                    // from the document and from undo history.
                    if (compositionDiscarded)
                    {
                        ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.OnCompositionEnding - Rolling Back Transaction'", ((IImeEditor)this).DebugId);
                        this._currentCompositionTransaction.Rollback();
                    }
                    else
                    {
                        ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.OnCompositionEnding - Committing Transaction'", ((IImeEditor)this).DebugId);
                        this._currentCompositionTransaction.Commit();
                    }
                }

                // The field is cleared in every case, so the next composition always starts a new
                // transaction.
                this._currentCompositionTransaction = null;
            }
        }
        #endregion //IImeEditor.OnCompositionEnding

        #region IImeEditor.SetSelection
        Tuple<int, int> IImeEditor.SetSelection(int start, int length)
        {
            Selection selection = this.DocumentView.Selection;
            // The IME supplies start and length, while SetRange takes start and end. For example,
            // start 5 and length 3 select 5 to 8.
            selection.SetRange(start, start + length);

            ImeDebugHelpers.WriteImeDebugMessage("@@@@   IImeEditor.SetSelection Start= '" + start +
                "', Length='" + length + "'", ((IImeEditor)this).DebugId);

            // The range actually applied is read back from the selection, since it may differ from
            // what was requested, and the caller uses the returned values.
            return new Tuple<int, int>(selection.Start, selection.Length);
        }
        #endregion // IImeEditor.SetSelection

        #endregion // IImeEditor Members
    }
}
