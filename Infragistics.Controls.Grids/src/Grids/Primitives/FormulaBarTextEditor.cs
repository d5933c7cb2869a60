/*
 * Sizes the template's formula text box in whole text lines, one when collapsed and a count kept
 * between 2 and 10 (3 at first) when expanded. The expanded state is a private dependency property
 * bound two-way to the formula bar's IsFormulaEditorExpanded, so changes from the owner, from the
 * expander toggle inside the text box, or from dragging the resize thumb all end in
 * OnIsExpandedChanged, which brings the button and the height into line. Line height is measured
 * once from the text box font and cached until a font property changes. Initialize disconnects
 * from any earlier formula bar before connecting, and OnApplyTemplate must find both template
 * parts or it throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Windows;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Control used as the Formula Editor element for the <see cref="FormulaBarControl"/> control.
    /// </summary>
    [TemplatePart(Name = PartFormulaTextBox, Type = typeof(FormulaBarTextEditorControl))]
    [TemplatePart(Name = PartResizeThumb, Type = typeof(Thumb))]
    public sealed class FormulaBarTextEditor : FormulaBarEditorControlBase
    {
        #region Private Members

        #region Constants

        /// <summary>
        /// Default number of lines that the formula editor will display when expanded.
        /// </summary>
        private const int   DEFAULT_VISIBLE_LINE_COUNT_EXPANDED = 3;

        /// <summary>
        /// Minimum number visible lines allowed when the formula editor is expanded.
        /// </summary>
        private const int   MIN_VISIBLE_LINE_COUNT_EXPANDED     = 2;

        /// <summary>
        /// Maximum number of visible lines allowed when the formula editor is expanded.
        /// </summary>
        private const int   MAX_VISIBLE_LINE_COUNT_EXPANDED     = 10;

        /// <summary>
        /// Visible line count for the formula editor when in the collapsed state.
        /// </summary>
        private const int   VISIBLE_LINE_COUNT_COLLAPSED        = 1;

        private const string PartFormulaTextBox = "FormulaTextBox";
        private const string PartResizeThumb    = "ResizeThumb";

        /// <summary>
        /// Padding on top and bottom of textbox when determining its height.
        /// </summary>
        private const double TEXTBOX_PADDING = 6;

        #endregion // Constants

        #region Members
        private FormulaBarTextEditorControl _formulaTextBox;
        private Thumb                       _resizeThumb;
        /// <summary>
        /// Cached height of one text line; 0 means it has not been measured yet.
        /// </summary>
        private double                      _lineHeight;
        private int                         _visibleLineCountWhenExpanded;
        private ToggleButton                _expanderButton;
        private bool                        _ignoreExpanderButtonEvents;
        /// <summary>
        /// Bottom edge of the text box in SpreadsheetControl coordinates, used as the reference
        /// point while the thumb is dragged.
        /// </summary>
        private double                      _formulaTextBoxBottomY;
        /// <summary>
        /// Line count and expanded state captured at drag start so DragCompleted can restore the
        /// expanded size if the drag collapsed the editor.
        /// </summary>
        private int                         _lineCountAtStartOfResize;
        private bool                        _expandedStateAtStartOfResize;
        #endregion // Members
        #endregion // Private Members

        #region Dependency Properties

        private static readonly DependencyProperty IsExpandedProperty;

        #endregion // Dependency Properties

        #region Static Constructor

        static FormulaBarTextEditor()
        {
            // Defaults to false, so the editor starts collapsed until the binding set up in
            // Connect supplies a value.
            IsExpandedProperty              = DependencyPropertyUtilities.Register("IsExpanded",
                                                typeof(bool), typeof(FormulaBarTextEditor),
                                                KnownBoxes.FalseBox,
                                                    new PropertyChangedCallback(OnIsExpandedChanged));

                                            DefaultStyleKeyProperty.OverrideMetadata(typeof(FormulaBarTextEditor), new FrameworkPropertyMetadata(typeof(FormulaBarTextEditor)));
                                            // These overrides give the font properties a change
                                            // callback, so any font change re-measures the line
                                            // height.
                                            FontSizeProperty.OverrideMetadata(typeof(FormulaBarTextEditor), new FrameworkPropertyMetadata(OnFontRelatedPropertyChanged) );
                                            FontFamilyProperty.OverrideMetadata(typeof(FormulaBarTextEditor), new FrameworkPropertyMetadata(OnFontRelatedPropertyChanged) );
                                            FontWeightProperty.OverrideMetadata(typeof(FormulaBarTextEditor), new FrameworkPropertyMetadata(OnFontRelatedPropertyChanged) );
                                            FontStyleProperty.OverrideMetadata(typeof(FormulaBarTextEditor), new FrameworkPropertyMetadata(OnFontRelatedPropertyChanged) );
        }

        #endregion // Static Constructor

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="FormulaBarTextEditor"/>
        /// </summary>
        public FormulaBarTextEditor()
        {
            // Goes through the setter; its call to VerifyTextBoxHeight returns early because no
            // template part has been found yet.
            this.VisibleLineCountWhenExpanded = DEFAULT_VISIBLE_LINE_COUNT_EXPANDED;
        }

        #endregion // Constructor

        #region Base class overrides

        #region ArrangeOverride
        /// <summary>
        /// Arrangement of the child elements.
        /// </summary>
        /// <param name="finalSize">The size allocated for this control and its children.</param>
        /// <returns>The size used to arrange this control.</returns>
        /// <remarks><para class="note"><b>Note:</b> This method is invoked as part of the layout update pass.</para></remarks>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // The expander button sits inside the text box's own template, so it is looked up here
            // at arrange time and only while the field is null; OnApplyTemplate clears it so a new
            // template causes a fresh lookup.
            if (this._expanderButton == null)
            {
                this._expanderButton = Infragistics.Windows.Utilities.GetDescendantFromName(this._formulaTextBox, "ExpanderButton") as ToggleButton;
                // With three states off, IsChecked stays true or false, which the checked-state
                // handler relies on when it reads IsChecked.Value.
                this._expanderButton.IsThreeState = false;
                this._expanderButton.Checked += this.OnExpanderButtonCheckedStateChanged; 
                this._expanderButton.Unchecked += this.OnExpanderButtonCheckedStateChanged; 

                // Pushes the current IsExpanded value onto the newly found button.
                this.VerifyExpanderButtonState();
            }

            return base.ArrangeOverride(finalSize);
        }
        #endregion //ArrangeOverride        

        #region Initialize
        /// <summary>
        /// Initializes this element with a control to which it will be attached.
        /// </summary>
        /// <param name="formulaBarControl">Control that will be using this instance.</param>
        protected internal override void Initialize(FormulaBarControl formulaBarControl)
        {
            if (this.FormulaBarControl != null)
                Disconnect();

            base.Initialize(formulaBarControl);

            if (formulaBarControl != null)
                Connect();
        }
        #endregion Initialize

        #region OnApplyTemplate

        /// <summary>
        /// Invoked when the <see cref="P:System.Windows.FrameworkElement.Template"/> property changes.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Unhooks the parts of any previous template so handlers are not left on elements that
            // are no longer shown.
            if (null != this._resizeThumb)
            {
                this._resizeThumb.DragStarted   -= new DragStartedEventHandler(OnResizeThumbDragStarted);
                this._resizeThumb.DragDelta     -= new DragDeltaEventHandler(OnResizeThumbDragDelta);
                this._resizeThumb.DragCompleted -= new DragCompletedEventHandler(OnResizeThumbDragCompleted);
            }

            if (this._expanderButton != null)
            {
                _expanderButton.Checked -= new RoutedEventHandler(OnExpanderButtonCheckedStateChanged); 
                _expanderButton.Unchecked -= new RoutedEventHandler(OnExpanderButtonCheckedStateChanged); 
                this._expanderButton = null;
            }


            base.OnApplyTemplate();

            this._formulaTextBox = this.GetTemplateChild(PartFormulaTextBox) as FormulaBarTextEditorControl;

            if (this._formulaTextBox == null)
				throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartFormulaTextBox, typeof(FormulaBarTextEditorControl).Name, typeof(FormulaBarTextEditor).Name));

            this._resizeThumb = this.GetTemplateChild(PartResizeThumb) as Thumb;

            if (this._resizeThumb == null)
				throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartResizeThumb, typeof(Thumb).Name, typeof(FormulaBarTextEditor).Name));

            // The thumb handlers carry out the drag-to-resize behavior: start saves state, delta
            // changes the line count, completed may restore it.
            this._resizeThumb.DragStarted   += new DragStartedEventHandler(OnResizeThumbDragStarted);
            this._resizeThumb.DragDelta     += new DragDeltaEventHandler(OnResizeThumbDragDelta);
            this._resizeThumb.DragCompleted += new DragCompletedEventHandler(OnResizeThumbDragCompleted);

            // Connect needs _formulaTextBox, so it runs only after the part has been found; if
            // Initialize ran earlier, its Connect call returned early and this one completes the
            // work.
            this.Connect();
            this.VerifyTextBoxHeight();			
        }

        #endregion //OnApplyTemplate

        #endregion //Base class overrides

        #region Private Members

        #region Methods

        #region Connect
        private void Connect()
        {
            FormulaBarControl formulaBarControl = this.FormulaBarControl;
            // Without an owner or a text box there is nothing to bind to or to hand the
            // spreadsheet to.
            if (formulaBarControl == null || this._formulaTextBox == null)
                return;

            // Two-way, so expanding or collapsing here is written back to the formula bar and
            // changes made there reach OnIsExpandedChanged.
            this.SetBinding(IsExpandedProperty, new Binding
                {
                    Source  = this.FormulaBarControl,
                    Mode    = BindingMode.TwoWay,
                    Path    = new PropertyPath("IsFormulaEditorExpanded")
                });

            
            // The text box forwards editing and clipboard commands to this spreadsheet's cell edit
            // manager; while it is null those commands are not forwarded.
            this._formulaTextBox.Spreadsheet = this.FormulaBarControl.SpreadsheetControl; 
        }
        #endregion // Connect

        #region Disconnect
        private void Disconnect()
        {
            if (this._formulaTextBox != null)
                this._formulaTextBox.Spreadsheet = null;
            // Removes the IsExpanded binding, so the property falls back to its local or default
            // value until the next Connect.
            BindingOperations.ClearAllBindings(this);
        }
        #endregion // Disconnect

        #region OnExpanderButtonCheckedStateChanged
        void OnExpanderButtonCheckedStateChanged(object sender, RoutedEventArgs e)
        {
            // Set while VerifyExpanderButtonState changes IsChecked, so syncing the button does
            // not write IsExpanded back again.
            if (_ignoreExpanderButtonEvents)
                return;

            ToggleButton expanderButton = sender as ToggleButton;
            if (expanderButton != null && this.IsExpanded != expanderButton.IsChecked.Value)
                this.IsExpanded = expanderButton.IsChecked.Value;
        }
        #endregion //OnExpanderButtonCheckedStateChanged

        #region OnFontPropertiesChanged

        private static void OnFontRelatedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var instance = sender as FormulaBarTextEditor;
            if (instance != null)
            {
                // We must schedule the recalculate of the line height in case data binding has
                // not been fully updated for the new properties.
                instance.Dispatcher.BeginInvoke((Action)(() =>
                {
                    // Clearing the cache forces LineHeight to measure again with the new font
                    // before the height is applied.
                    instance._lineHeight = 0.0;
                    instance.VerifyTextBoxHeight();
                }));
                
            }
        }

        #endregion  //OnFontPropertiesChanged

        #region OnIsExpandedChanged
        private static void OnIsExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FormulaBarTextEditor editor = (FormulaBarTextEditor)d;
            // Both the toggle and the text box height follow the new state, whichever source
            // changed it.
            editor.VerifyExpanderButtonState();
            editor.VerifyTextBoxHeight();
        }
        #endregion //OnIsExpandedChanged

		#region OnResizeThumbDragCompleted
		private void OnResizeThumbDragCompleted(object sender, DragCompletedEventArgs e)
		{
			// If the drag began expanded and ended collapsed, the line count from before the drag
			// is restored, so expanding again shows the earlier size rather than one reached
			// partway through the drag.
			if (this._expandedStateAtStartOfResize && !this.IsExpanded)
				this.VisibleLineCountWhenExpanded = this._lineCountAtStartOfResize;
		}
		#endregion //OnResizeThumbDragCompleted

        #region OnResizeThumbDragDelta
        void OnResizeThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            // Use the SpreadsheetControl to get the position for the Mouse because the coordinates may not correlate to scren coordinates if there is some offset from within the control.
            Point mousePosition         = Mouse.GetPosition( this.SpreadsheetControl);
            // Distance in pixels from the saved bottom edge of the text box to the pointer;
            // negative when the pointer is above it.
            double pixelDiff            = mousePosition.Y + e.VerticalChange - this._formulaTextBoxBottomY;
            bool draggedUp              = pixelDiff < 0.0;
            // Integer division truncates toward zero. With a line height of 16, a difference of 40
            // gives 2 lines and -20 gives -1, while anything between -15 and 15 gives 0 and
            // changes nothing.
            int lineDiff   = (int)pixelDiff / (int)this.LineHeight;

            int currentLineCount        = this.IsExpanded ? this.VisibleLineCountWhenExpanded : VISIBLE_LINE_COUNT_COLLAPSED;
            // Kept between 1 and 10. For example, expanded at 3 lines with lineDiff 2 gives 5;
            // collapsed with lineDiff 1 gives 2.
            int newLineCount            = Math.Min(MAX_VISIBLE_LINE_COUNT_EXPANDED, Math.Max(VISIBLE_LINE_COUNT_COLLAPSED, currentLineCount + lineDiff));
            if (newLineCount == currentLineCount)
                return;

            if (draggedUp)
            {
                // Dragging up from the collapsed single line cannot shrink it further.
                if (!this.IsExpanded)			
                    return;

                // Reaching one line collapses the editor without changing the stored expanded line
                // count.
                if (newLineCount < 2)
                    this.IsExpanded = false;
                else
                {
                    this.VisibleLineCountWhenExpanded	= newLineCount;
                    this.IsExpanded						= true;						
                }
            }
            else if (newLineCount > 1)
            {
                this.VisibleLineCountWhenExpanded = newLineCount;
                this.IsExpanded = true;
            }
            else
                this.IsExpanded = false;

            this.VerifyTextBoxHeight();
            this.VerifyExpanderButtonState();
            // Re-saving the bottom edge makes the next delta measure from the new size, so each
            // further line needs another full line height of movement.
            this.SaveFormulaTextBoxBottomY();

        }
        #endregion //OnResizeThumbDragDelta        

        #region OnResizeThumbDragStarted
        void OnResizeThumbDragStarted(object sender, DragStartedEventArgs e)
        {
            this.SaveFormulaTextBoxBottomY();
			// Captured for OnResizeThumbDragCompleted.
			this._lineCountAtStartOfResize = this.VisibleLineCountWhenExpanded;
			this._expandedStateAtStartOfResize = this.IsExpanded;
        }
        #endregion //OnResizeThumbDragStarted        

        #region SaveFormulaTextBoxBottomY
        void SaveFormulaTextBoxBottomY()
        {
			// Falls back to the single-line height while the text box has no explicit Height, as
			// before VerifyTextBoxHeight first sets one.
			double height = !double.IsNaN(this._formulaTextBox.Height) ? this._formulaTextBox.Height : this.TextBoxSingleLineHeight;

            this._formulaTextBoxBottomY = this._formulaTextBox.TranslatePoint(new Point(0.0, height),
                this.SpreadsheetControl).Y;
        }
        #endregion //SaveFormulaTextBoxBottomY

        #region VerifyExpanderButtonState
        void VerifyExpanderButtonState()
        {
            if (this._expanderButton == null)
                return;

            // try/finally makes sure the suppression flag is cleared even if setting IsChecked
            // throws.
            this._ignoreExpanderButtonEvents = true;
            try
            {
                this._expanderButton.IsChecked	= this.IsExpanded;
            }
            finally
            {
                this._ignoreExpanderButtonEvents = false;
            }
        }
        #endregion //VerifyExpanderButtonState        

        #region VerifyTextBoxHeight
        void VerifyTextBoxHeight()
        {
            if (this._formulaTextBox == null)
                return;

			if (!this.IsExpanded)
			{
                // Collapsed height is one line plus padding, for example 16 + 6 = 22.
                this._formulaTextBox.Height = this.TextBoxSingleLineHeight;
                return;
			}

			// For example, 3 lines with a line height of 16 gives 3 * 16 + 6 = 54.
			double newHeight = this.VisibleLineCountWhenExpanded * this.LineHeight + TEXTBOX_PADDING;

			// Only set the height if != to avoid the performance hit.
			if (this._formulaTextBox.Height != newHeight)
			    this._formulaTextBox.Height = newHeight;
        }
        #endregion //VerifyTextBoxHeight        

        #endregion // Methods

        #region Properties

        #region IsExpanded

        private bool IsExpanded
        {
            get { return (bool)this.GetValue(IsExpandedProperty); }
            set { this.SetValue(IsExpandedProperty, value); }
        }

        #endregion //IsExpanded

        #region LineHeight
        private double LineHeight
        {
            get
            {
                // Measures the sample string "Wg" in the text box's font and keeps its height;
                // this needs _formulaTextBox to be set, which every current caller ensures.
                if (0 == this._lineHeight)
                {
                    FormattedText text	= new FormattedText("Wg", CultureInfo.CurrentCulture,
                        CultureInfo.CurrentCulture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight,
                        new Typeface(this._formulaTextBox.FontFamily, 
                                     this._formulaTextBox.FontStyle,
                                     this._formulaTextBox.FontWeight, 
                                     this._formulaTextBox.FontStretch),
                                     this._formulaTextBox.FontSize, 
                                     Brushes.White);

                    this._lineHeight	= text.Height;
                }

                return this._lineHeight;
            }
        }
        #endregion //LineHeight

        #region TextBoxSingleLineHeight

        private double TextBoxSingleLineHeight
        {
            get { return this.LineHeight + TEXTBOX_PADDING; }
        }

        #endregion //TextBoxSingleLineHeight

        #region VisibleLineCountWhenExpanded

        private int VisibleLineCountWhenExpanded
        {
            get { return this._visibleLineCountWhenExpanded; }
            set
            {
                // Clamps into 2..10, so 1 becomes 2 and 15 becomes 10, and the height is then
                // updated to match.
                int val			= Math.Max(MIN_VISIBLE_LINE_COUNT_EXPANDED, value);
                val				= Math.Min(MAX_VISIBLE_LINE_COUNT_EXPANDED, val);

                this._visibleLineCountWhenExpanded	= val;
                
                this.VerifyTextBoxHeight();
            }
        }

        #endregion //VisibleLineCountWhenExpanded

        #endregion // Properties

        #endregion // Private Members
    }
}
