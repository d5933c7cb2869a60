using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Collections;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Shared;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Core;
using Infragistics.Windows.Controls;
using Infragistics.Windows;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides the formula bar control that is displayed between the command area and the <see cref="XamSpreadsheet"/> column headers.
    /// </summary>
    /// <seealso cref="XamSpreadsheet"/>
    [TemplatePart(Name = PartFormulaBarNameBox, Type = typeof(FormulaBarNameBox))]
    [TemplatePart(Name = PartFormulaBarTextEditor, Type = typeof(FormulaBarTextEditor))]
    [TemplatePart(Name = PartFormulaBarNameBoxSplitter, Type = typeof(GridSplitter))]
    public class FormulaBarControl : Control
    {

        #region Members
        #region Constants
        /// <summary>
        /// These names must match the template. The name box and text editor parts are required,
        /// and OnApplyTemplate throws without them; the splitter part is optional.
        /// </summary>
        private const string PartFormulaBarNameBox = "FormulaBarNameBox";
        private const string PartFormulaBarTextEditor = "FormulaBarTextEditor";
        private const string PartFormulaBarNameBoxSplitter = "FormulaBarNameBoxSplitter";
        #endregion //Constants

        #region Private Members
        private FormulaBarNameBox _formulaBarNameBox = null;
        private FormulaBarTextEditor _formulaBarTextEditor = null;
        private GridSplitter _nameBoxSplitter = null;
        /// <summary>
        /// Set only through Initialize. Null means the bar is not connected to a spreadsheet.
        /// </summary>
        private XamSpreadsheet _spreadsheetControl;
        #endregion //Private Members

        #region Internal Members
        /// <summary>
        /// Defaults to false.
        /// </summary>
        internal static readonly DependencyProperty IsFormulaEditorExpandedProperty = DependencyPropertyUtilities.Register("IsFormulaEditorExpanded",
            typeof(bool), typeof(FormulaBarControl), KnownBoxes.FalseBox, null);
        #endregion //Internal Members

        #endregion //Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FormulaBarControl"/> class.
        /// </summary>
        public FormulaBarControl()
        {
        }

        static FormulaBarControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FormulaBarControl), new FrameworkPropertyMetadata(typeof(FormulaBarControl)));
        }
        #endregion //Constructors

        #region Methods

        #region Public

        #region OnApplyTemplate
        /// <summary>
        /// <see cref="FrameworkElement.OnApplyTemplate()"/>
        /// </summary>
        public override void OnApplyTemplate()
        {
            // De-initialize the parts.
            if (_formulaBarNameBox != null)
                _formulaBarNameBox.Initialize(null);
            // Parts are detached before the base applies a new template, so parts from an old
            // template keep no link to this bar.
            if (_formulaBarTextEditor != null)
                _formulaBarTextEditor.Initialize(null);

            // Let base to apply the template.
            base.OnApplyTemplate();

            // A missing required part raises InvalidOperationException, with a localized message
            // naming the part, its type and this control.
            this._formulaBarNameBox = this.GetTemplateChild(PartFormulaBarNameBox) as FormulaBarNameBox;
            if (this._formulaBarNameBox == null)
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartFormulaBarNameBox, typeof(FormulaBarNameBox).Name, typeof(FormulaBarControl).Name));

            // The part copies this bar's SpreadsheetControl as it stands at this call, which may
            // still be null if the bar is not yet connected.
            this._formulaBarNameBox.Initialize(this);

            this._formulaBarTextEditor = this.GetTemplateChild(PartFormulaBarTextEditor) as FormulaBarTextEditor;
            if (this._formulaBarTextEditor == null)
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart", PartFormulaBarTextEditor, typeof(FormulaBarTextEditor).Name, typeof(FormulaBarControl).Name));

            this._formulaBarTextEditor.Initialize(this);

            // Initialize name box splitter.
            if (this._nameBoxSplitter != null)
            {
                // The handler is removed from the previous splitter before it is replaced. A
                // reapplied template then neither leaves the handler on an old splitter nor
                // attaches it twice.
                this._nameBoxSplitter.MouseDoubleClick -= new MouseButtonEventHandler(OnNameBoxSplitterDoubleClick);
            }
            this._nameBoxSplitter = this.GetTemplateChild(PartFormulaBarNameBoxSplitter) as GridSplitter;
            // Without a splitter part no error is raised; double-clicking to reset the width is
            // simply unavailable.
            if (this._nameBoxSplitter != null)
            {
                this._nameBoxSplitter.MouseDoubleClick += new MouseButtonEventHandler(OnNameBoxSplitterDoubleClick);
            }
        }
        #endregion // OnApplyTemplate

        #region OnCreateAutomationPeer
        /// <summary>
        /// Creates the automation peer.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new AutomationPeers.FormulaBarControlAutomationPeer(this);
        }
        #endregion // OnCreateAutomationPeer

        #region IsFormulaEditorExpanded
        /// <summary>
        /// Indicates if formula editor section is expanded.
        /// </summary>
        /// <returns>Boolean value indicating if editor section is expanded.</returns>
        public bool IsFormulaEditorExpanded
        {
            get { return (bool)this.GetValue(IsFormulaEditorExpandedProperty); }
            set { this.SetValue(IsFormulaEditorExpandedProperty, value); }
        }
        #endregion //IsFormulaEditorExpanded

        #region IsInEditMode

        /// <summary>
        /// The key is private, so IsInEditMode changes only through OnCellEditModeChanged.
        /// </summary>
        private static readonly DependencyPropertyKey IsInEditModePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsInEditMode",
            typeof(bool), typeof(FormulaBarControl), KnownBoxes.FalseBox, null);

        /// <summary>
        /// DependencyProperty of the FormulaBarControl, IsInEditMode.
        /// </summary>
        public static readonly DependencyProperty IsInEditModeProperty = IsInEditModePropertyKey.DependencyProperty;

        /// <summary>
        /// Gets a flag that indicates whether the spreadsheet cell is in edit mode (either the cell has an editor or text has been entered for the cell editor).
        /// </summary>
        /// <seealso cref="IsInEditModeProperty"/>
        public bool IsInEditMode
        {
            get
            {
                return (bool)this.GetValue(FormulaBarControl.IsInEditModeProperty);
            }
            private set
            {
                this.SetValue(FormulaBarControl.IsInEditModePropertyKey, value);
            }
        }
        #endregion //IsInEditMode

        #region NameBoxWidth
        /// <summary>
        /// DependencyProperty of the FormulaBarControl, NameBoxWidth.
        /// </summary>
        public static readonly DependencyProperty NameBoxWidthProperty = DependencyProperty.Register("NameBoxWidth",
            typeof(GridLength), typeof(FormulaBarControl), new FrameworkPropertyMetadata(new GridLength(125), new PropertyChangedCallback(delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                {
                    // Only absolute widths are pushed to the spreadsheet implementation; Auto and
                    // star widths are not. Nothing is pushed while the bar is disconnected. The
                    // default is 125 pixels.
                    FormulaBarControl formulaBar = (FormulaBarControl)o;
                    GridLength newWidth = (GridLength)e.NewValue;
                    if (null != formulaBar._spreadsheetControl &&
                        newWidth.IsAbsolute)
                    {
                        formulaBar._spreadsheetControl.Implementation.NameBoxWidth = newWidth.Value;
                    }
                })));

        /// <summary>
        /// Gets and sets the width of name box part of the formula bar control. Changes to the width are tracked by the spreadsheet implementation.
        /// </summary>
        /// <seealso cref="NameBoxWidthProperty"/>
        public double NameBoxWidth
        {
            get
            {
                // Returns the GridLength's number whatever its unit; for example, a star length of
                // 2 reads back as 2. The setter always stores an absolute pixel length.
                return ((GridLength)this.GetValue(FormulaBarControl.NameBoxWidthProperty)).Value;
            }
            set
            {
                this.SetValue(FormulaBarControl.NameBoxWidthProperty, new GridLength(value));
            }
        }
        #endregion //NameBoxWidth

        #region SpreadsheetControl
        /// <summary>
        /// Gets the hosting spreadsheet control.
        /// </summary>
        public XamSpreadsheet SpreadsheetControl
        {
            get
            {
                return this._spreadsheetControl;
            }
        }
        #endregion //SpreadsheetControl

        #endregion //Public

        #region Private

        #region CellEditMode

        /// <summary>
        /// Depednency property for the <see cref="CellEditMode"/> property.
        /// </summary>
        private static readonly DependencyProperty CellEditModeProperty = DependencyPropertyUtilities.Register("CellEditMode",
            typeof(SpreadsheetCellEditMode), typeof(FormulaBarControl), SpreadsheetCellEditMode.NotInEditMode,
            new PropertyChangedCallback(OnCellEditModeChanged));

        /// <summary>
        /// Any edit mode other than NotInEditMode counts as editing.
        /// </summary>
        private static void OnCellEditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FormulaBarControl)d).IsInEditMode = ((SpreadsheetCellEditMode)e.NewValue == SpreadsheetCellEditMode.NotInEditMode) ? false : true;
        }

        /// <summary>
        /// Gets the cell edit mode of the cell that's active in the spreadsheet.
        /// </summary>
        /// <seealso cref="CellEditMode"/>
        private SpreadsheetCellEditMode CellEditMode
        {
            get
            {
                return (SpreadsheetCellEditMode)this.GetValue(FormulaBarControl.CellEditModeProperty);
            }
            set
            {
                this.SetValue(FormulaBarControl.CellEditModeProperty, value);
            }
        }
        #endregion // CellEditMode

        #region NameBox

        internal FormulaBarNameBox NameBox
        {
            get { return _formulaBarNameBox; }
        }
        #endregion //NameBox

        #region IsConnected

        private bool IsConnected
        {
            get { return this._spreadsheetControl != null; }
        }
        #endregion // IsConnected

        #region Internal Methods

        #region Initialize

        internal void Initialize(XamSpreadsheet spreadsheetControl)
        {
            // The field is assigned before the width is initialized, so the NameBoxWidth change
            // callback already sees the connection.
            this._spreadsheetControl = spreadsheetControl;

            // The parts copy the spreadsheet reference, so they are reconnected to pick up the new one.
            if (this._formulaBarNameBox != null)
            {
                this._formulaBarNameBox.Initialize(null);
                this._formulaBarNameBox.Initialize(this);
            }
            if (this._formulaBarTextEditor != null)
            {
                this._formulaBarTextEditor.Initialize(null);
                this._formulaBarTextEditor.Initialize(this);
            }

            if (spreadsheetControl == null)
            {
                // Clearing the bindings drops the CellEditMode binding, so CellEditMode returns to
                // its default, NotInEditMode, and IsInEditMode becomes false.
                System.Windows.Data.BindingOperations.ClearAllBindings(this);
                return;
            }

            // The width is taken from the implementation. Through the change callback, that same
            // value is written back to the implementation.
            this.InitializeNameBoxWidth();

            // A one-way binding to the spreadsheet's CellEditMode drives IsInEditMode.
            this.SetBinding(CellEditModeProperty, new Binding() { Source = this.SpreadsheetControl, Mode = BindingMode.OneWay, Path = new PropertyPath("CellEditMode") });
        }

        #endregion // Initialize

        #region InitializeNameBoxWidth

        internal void InitializeNameBoxWidth()
        {
            if (null != this._spreadsheetControl)
            {
                // SetCurrentValue leaves any binding or style on NameBoxWidth in place.
                this.SetCurrentValue(FormulaBarControl.NameBoxWidthProperty, new GridLength(this._spreadsheetControl.Implementation.NameBoxWidth));
            }
        }
        #endregion // InitializeNameBoxWidth

        #endregion // Internal Methods
        #region Event Handlers

        #region OnNameBoxSplitterDoubleClick
        private void OnNameBoxSplitterDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (null != this._spreadsheetControl)
            {
                // The double-click counts as handled only if the reset command reports that it
                // ran.
                e.Handled = this._spreadsheetControl.Implementation.ExecuteCommand(Infragistics.Controls.Grids.Core.SpreadsheetCommandType.ResetNameBoxWidth, null, sender as FrameworkElement);
            }
        }
        #endregion // OnNameBoxSplitterDoubleClick

        #endregion // Event Handlers

        #endregion //Private

        #endregion //Methods
    }

    /// <summary>
    /// Base class for the editor controls that are hosted in the <see cref="FormulaBarControl"/>.
    /// </summary>
    /// <seealso cref="FormulaBarControl"/>
    public abstract class FormulaBarEditorControlBase : Control
    {
        private FormulaBarControl _formulaBarControl;
        private XamSpreadsheet _spreadsheetControl;

        /// <summary>
        /// The internal constructor means only types in this assembly can derive from this class.
        /// </summary>
        internal FormulaBarEditorControlBase()
        {
        }

        #region FormulaBarControl

        /// <summary>
        /// Gets the hosting formula bar control.
        /// </summary>
        protected FormulaBarControl FormulaBarControl
        {
            get { return _formulaBarControl; }
        }
        #endregion FormulaBarControl

        #region SpreadsheetControl

        /// <summary>
        /// Gets the hosting spreadsheet control.
        /// </summary>
        protected XamSpreadsheet SpreadsheetControl
        {
            get { return _spreadsheetControl; }
        }
        #endregion SpreadsheetControl

        #region IsConnected

        /// <summary>
        /// True only when both the bar and its spreadsheet were set by Initialize.
        /// </summary>
        internal bool IsConnected
        {
            get { return null != _formulaBarControl && null != _spreadsheetControl; }
        }
        #endregion IsConnected

        #region Initialize

        /// <summary>
        /// Called when the formula bar control is initialized and connects to the spreadsheet control, or when it's uninitialized and disconnects from the spreadsheet control.
        /// </summary>
        /// <param name="formulaBarControl">The owning formula bar control.</param>
        protected internal virtual void Initialize(FormulaBarControl formulaBarControl)
        {
            // A repeat call with the same bar returns early, so the spreadsheet reference copied
            // earlier is kept.
            if (this._formulaBarControl == formulaBarControl)
                return;

            // Both references are cleared before attaching, so passing null leaves the part
            // disconnected.
            if (null != this._formulaBarControl)
            {
                this._formulaBarControl = null;
                this._spreadsheetControl = null;
            }

            if (null != formulaBarControl)
            {
                this._formulaBarControl = formulaBarControl;
                // The spreadsheet is copied from the bar at this moment and is not tracked
                // afterwards.
                this._spreadsheetControl = formulaBarControl.SpreadsheetControl;
            }
        }
        #endregion Initialize
    }
}
