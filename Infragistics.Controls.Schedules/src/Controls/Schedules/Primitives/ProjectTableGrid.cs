/*
 * Shows a ProjectTable in a grid. Each column definition becomes a grid column, and the table's
 * own column list sets the order, visibility, widths and header text of those columns. Property
 * callbacks and sub-object listeners do not rebuild anything at once. They set work bits in _flags
 * through QueueInvalidation, which starts a deferred operation that later runs VerifyState.
 * VerifyState handles the bits in a fixed order: resolve the date format, check the root columns,
 * rebuild from definitions, reorder from the table, refresh each column's synchronizer, then reset
 * cell panels. Each grid column carries an attached ProjectColumnSynchronizer that tracks stale
 * properties and copies resolved settings from its definition, its table column and the grid-level
 * settings onto the column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Collections.Serialization;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Serialization;
using Infragistics.Serialization;
using Infragistics.Collections;
using System.Windows.Automation.Peers;
using System.ComponentModel;
using Infragistics.Controls.Editors;
using System.Linq;
using Infragistics;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// These attributes tell designers which element type each style property targets. The styles
    /// reach row selector settings through bindings set in the constructor, and reach editor
    /// columns through OnColumnAutoGenerated.
    /// </summary>
    [StyleTypedProperty(Property = "RowSelectorCellStyle", StyleTargetType = typeof(Infragistics.Controls.Grids.Primitives.RowSelectorCellControl))]
    [StyleTypedProperty(Property = "RowSelectorHeaderStyle", StyleTargetType = typeof(Infragistics.Controls.Grids.Primitives.RowSelectorHeaderCellControl))]
    [StyleTypedProperty(Property = "TextBoxStyle", StyleTargetType = typeof(System.Windows.Controls.TextBox))]
    [StyleTypedProperty(Property = "ComboBoxStyle", StyleTargetType = typeof(System.Windows.Controls.ComboBox))]
    public class ProjectTableGrid : XamGrid
    {
        #region Member Variables

        /// <summary>
        /// Runs VerifyState later. QueueAsyncVerification starts it, and VerifyState cancels any
        /// pending run, so a synchronous call and a deferred run do not both do the work.
        /// </summary>
        private DeferredOperation _deferredValidationOperation;
        /// <summary>
        /// Holds two kinds of bits. The low bits are pending work that VerifyState consumes. Bits
        /// 33 and up are guards, set for the length of an operation and then restored to their
        /// prior value.
        /// </summary>
        private InternalFlags _flags;
        /// <summary>
        /// Receives change notifications from the project table, the definitions, the settings and
        /// their items, and routes them to OnSubObjectPropertyChanged. The dependency property
        /// callbacks pass it the old and new values through NotifyListenersHelper.
        /// </summary>
        private PropertyChangeListener<ProjectTableGrid> _listener;
        /// <summary>
        /// The layout whose Columns collection and PropertyChanged event this grid watches and
        /// rebuilds. It is assigned only in InitializeColumnLayout.
        /// </summary>
        private ColumnLayout _rootColumnLayout;
        /// <summary>
        /// Maps each definition to the column built for it by the last ApplyColumnDefinitions. A
        /// change on one definition can then be checked against its own column instead of always
        /// forcing a full rebuild.
        /// </summary>
        private WeakDictionary<ProjectColumnDefinition, ColumnBase> _definitionToColumn;
        /// <summary>
        /// Field copy of DateStringFormatResolved, kept current by that property's change callback
        /// and read by ResolveValueConverter when date converters are built.
        /// </summary>
        private string _dateStringFormatResolved;
        /// <summary>
        /// Host hooks assigned through the internal properties further down. Each one is optional,
        /// and the methods that call it first check it for null.
        /// </summary>
        private Action<RowBase> _beforeRenderRowCallback;
        private Func<RowBase, Size, Size> _afterRenderRowCallback;
        private Action _afterRowsPanelMeasure;
        private Action<MouseButtonEventArgs, RoutedEvent, bool> _mouseButtonEventCallback;
        private Func<IDisposable> _removeRangeDisposeCreator;
        private Action<ProjectTableGrid> _onTemplateAppliedCallback;

        /// <summary>
        /// Bindings whose source is this grid. They are created once in the constructor and shared,
        /// so every target they are set on follows DateStringFormatResolved, TextBoxStyle or
        /// ComboBoxStyle. OnColumnAutoGenerated uses the two style bindings.
        /// </summary>
        internal readonly Binding DateStringFormatResolvedBinding;
        internal readonly Binding TextBoxStyleBinding;
        internal readonly Binding ComboBoxStyleBinding;

        #endregion // Member Variables

        #region Constructor

        #region Static Constructor

        static ProjectTableGrid()
        {
            // Makes the control look up a default style keyed by its own type, not the base
            // grid's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ProjectTableGrid), new FrameworkPropertyMetadata(typeof(ProjectTableGrid)));
        }

        #endregion //Static Constructor

        #region Instance Constructor

        public ProjectTableGrid()
        {
            // The listener calls back with this grid as owner, which matches the static
            // OnSubObjectPropertyChanged overload that forwards to the instance method.
            this._listener = new PropertyChangeListener<ProjectTableGrid>(this, OnSubObjectPropertyChanged, false);
            // The deferred operation's only work is VerifyState, so each queued invalidation ends
            // up there.
            this._deferredValidationOperation = new DeferredOperation(this.VerifyState);
            this._definitionToColumn = new WeakDictionary<ProjectColumnDefinition, ColumnBase>(true, true);

            // Hook up bindings.
            RowSelectorSettings rowSelSettings = this.RowSelectorSettings;
            // Each settings object is checked for null. When present, its style properties are
            // bound to this grid's properties, so later changes to RowSelectorCellStyle or
            // RowSelectorHeaderStyle flow to it with no further code.
            if (rowSelSettings != null)
            {
                BindingOperations.SetBinding(rowSelSettings, StyleSettingsBase.StyleProperty, new Binding("RowSelectorCellStyle") { Source = this });
                BindingOperations.SetBinding(rowSelSettings, RowSelectorSettings.HeaderStyleProperty, new Binding("RowSelectorHeaderStyle") { Source = this });
            }

            var fillerColSettings = this.FillerColumnSettings;
            if (fillerColSettings != null)
            {
                // The filler column reuses the grid-wide CellStyle and HeaderStyle rather than
                // having styles of its own.
                BindingOperations.SetBinding(fillerColSettings, StyleSettingsBase.StyleProperty, new Binding("CellStyle") { Source = this });
                BindingOperations.SetBinding(fillerColSettings, FillerColumnSettings.HeaderStyleProperty, new Binding("HeaderStyle") { Source = this });
            }

            // Source is set explicitly, so each target resolves the path against this grid and not
            // against its own data context.
            this.DateStringFormatResolvedBinding = PresentationUtilities.CreateBinding("DateStringFormatResolved");
            this.DateStringFormatResolvedBinding.Source = this;
            this.TextBoxStyleBinding = PresentationUtilities.CreateBinding("TextBoxStyle");
            this.TextBoxStyleBinding.Source = this;
            this.ComboBoxStyleBinding = PresentationUtilities.CreateBinding("ComboBoxStyle");
            this.ComboBoxStyleBinding.Source = this;
        }
        #endregion // Instance Constructor

        #endregion // Constructor

        #region Base Class Overrides

        /// <summary>
        /// Supplies the specialized rows manager. TableRowsManager casts RowsManager back to this
        /// type, and ApplyColumnDefinitions uses it to create bound columns.
        /// </summary>
        internal override XamGridRowsManager CreateRootRowsManager()
        {
            return new ProjectTableRowsManager(this);
        }

        internal override System.Windows.Style GetToolTipStyle(Column column)
        {
            // A column-specific style from the base takes precedence. ToolTipStyle applies only
            // when the base returns null.
            return base.GetToolTipStyle(column) ?? this.ToolTipStyle;
        }

        /// <summary>
        /// Called when the template has been applied to the control.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Lets the host act once the base has applied the template.
            if (this._onTemplateAppliedCallback != null)
                this._onTemplateAppliedCallback(this);
        }

        /// <summary>
        /// Invoked when a new column is automatically generated by the ProjectTableGrid.
        /// </summary>
        /// <param name="e"></param>
        protected internal override void OnColumnAutoGenerated(ColumnAutoGeneratedEventArgs e)
        {
            // Apply different editor styles based on the column type.
            EditableColumn col = e.Column as EditableColumn;
            // An editor style already set on the column is left alone. Otherwise text columns and
            // combo columns get a binding on the attached ColumnEditorStyle property, whose
            // callback copies the style into EditorStyle, so later changes to TextBoxStyle or
            // ComboBoxStyle reach the column. Other column types are left unstyled here.
            if (col != null && col.EditorStyle == null)
            {
                if (col is TextColumn)
                    BindingOperations.SetBinding(col, ColumnEditorStyleProperty, this.TextBoxStyleBinding);
                else if (col is ComboBoxColumn)
                    BindingOperations.SetBinding(col, ColumnEditorStyleProperty, this.ComboBoxStyleBinding);
            }

            // The base call comes after the style hookup. ApplyColumnDefinitions reads
            // eventArgs.Column back afterwards, so the column may come back replaced or null.
            base.OnColumnAutoGenerated(e);
        }

        /// <summary>
        /// Invoked when a column has been reordered.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="type"></param>
        /// <param name="newIndex"></param>
        /// <param name="previousIndex"></param>
        protected internal override void OnColumnDropped(Column column, DropOperationType type, int newIndex, int previousIndex)
        {
            // The old guard value is saved and restored rather than simply cleared, so a nested
            // call leaves the outer guard intact.
            bool oldProcessingColumnDropped = this.GetFlag(InternalFlags.ProcessingColumnDropped);
            try
            {
                // While this guard is set, OnSubObjectPropertyChanged ignores changes to the
                // table's column list. Reordering the table to match the drop therefore does not
                // queue ProjectTableChanged and reapply the table order over the grid.
                this.SetFlag(InternalFlags.ProcessingColumnDropped, true);

                switch (type)
                {
                    // Only a Drop moves the table column. It is removed and reinserted at the
                    // grid's new index, so a drop at index 2 puts it at position 2 of
                    // table.Columns. Other drop types only reach the base call.
                    case DropOperationType.Drop:
                        ProjectTable table = this.ProjectTable;
                        // GetTableColumn reads the table column linked on the column's
                        // synchronizer by ApplyTableSettings.
                        ProjectColumn tableColumn = GetTableColumn(column);
                        table.Columns.Remove(tableColumn);
                        table.Columns.Insert(newIndex, tableColumn);
                        break;
                }
            }
            finally
            {
                this.SetFlag(InternalFlags.ProcessingColumnDropped, oldProcessingColumnDropped);
            }

            // The base handling runs after the guard has been restored.
            base.OnColumnDropped(column, type, newIndex, previousIndex);
        }

        /// <summary>
        /// Handles the case where new data is to be generated.
        /// </summary>
        /// <param name="args"></param>
        /// <param name="columnLayout"></param>
        /// <param name="parentRow"></param>
        /// <param name="typeOfRowPopulated"></param>
        protected internal override void OnDataObjectRequested(HandleableObjectGenerationEventArgs args, ColumnLayout columnLayout, Row parentRow, RowType? typeOfRowPopulated)
        {
            // The base gets the first chance. A ProjectTask is created only when the request is
            // unhandled, has no object yet, and asks for IProjectTask. Requests for any other type
            // are left as the base left them.
            base.OnDataObjectRequested(args, columnLayout, parentRow, typeOfRowPopulated);

            if (args.Handled == false && args.NewObject == null && args.ObjectType == typeof(IProjectTask))
            {
                args.NewObject = new ProjectTask();
                args.Handled = true;
            }
        }

        /// <summary>
        /// Called when a key has been pressed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyDownInternal subscribers see the key before the base grid's key handling runs.
            this.OnKeyDownInternal(e);
            base.OnKeyDown(e);
        }

        internal override void OnGridMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The callback runs twice per press: with true before the base handling and false
            // after it, so the host can bracket the grid's processing. The RoutedEvent argument
            // tells a down from an up.
            if (this._mouseButtonEventCallback != null)
                this._mouseButtonEventCallback(e, MouseLeftButtonDownEvent, true);

            base.OnGridMouseLeftButtonDown(e);

            if (this._mouseButtonEventCallback != null)
                this._mouseButtonEventCallback(e, MouseLeftButtonDownEvent, false);
        }

        internal override void OnGridMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (this._mouseButtonEventCallback != null)
                this._mouseButtonEventCallback(e, MouseLeftButtonUpEvent, true);

            base.OnGridMouseLeftButtonUp(e);

            if (this._mouseButtonEventCallback != null)
                this._mouseButtonEventCallback(e, MouseLeftButtonUpEvent, false);
        }

        /// <summary>
        /// Answers false for every layout passed in, whatever its content.
        /// </summary>
        internal override bool ShouldAddColumnLayouts(ColumnLayout columnLayout)
        {
            return false;
        }
        #endregion // Base Class Overrides

        #region Properties

        #region Dependancy Properties

        #region ColumnDefinitionsProperty

        /// <summary>
        /// Identifies the ColumnDefinitions dependency property
        /// </summary>
        public static readonly DependencyProperty ColumnDefinitionsProperty = DependencyPropertyUtilities.Register("ColumnDefinitions"
            , typeof(IKeyedList<ProjectColumnDefinition, string>), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(ProjectTableGrid.OnColumnDefinitionsChanged)
            ));

        /// <summary>
        /// Nothing is rebuilt here. The ColumnDefinitionsChanged bit defers the rebuild to
        /// VerifyState, and the helper gets the listener with the old and new collections.
        /// </summary>
        private static void OnColumnDefinitionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectTableGrid instance = (ProjectTableGrid)d;
            instance.QueueInvalidation(InternalFlags.ColumnDefinitionsChanged);

            ScheduleUtilities.NotifyListenersHelper(d, e, instance._listener, true, false);
        }

        /// <summary>
        /// Gets/sets the column definitions which are the description and location for information that is available about project tasks.
        /// </summary>
        /// <seealso cref="ColumnDefinitionsProperty"/>
        public IKeyedList<ProjectColumnDefinition, string> ColumnDefinitions
        {
            get
            {
                return (IKeyedList<ProjectColumnDefinition, string>)this.GetValue(ProjectTableGrid.ColumnDefinitionsProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.ColumnDefinitionsProperty, value);
            }
        }

        #endregion // ColumnDefinitionsProperty

        #region ColumnSettingsProperty

        /// <summary>
        /// Identifies the ColumnSettings dependency property
        /// </summary>
        public static readonly DependencyProperty ColumnSettingsProperty = DependencyPropertyUtilities.Register("ColumnSettings"
            , typeof(IKeyedList<ProjectKeyedColumnSettings, string>), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(ProjectTableGrid.OnColumnSettingsChanged)
            ));

        /// <summary>
        /// Goes through the version bump, which makes every synchronizer reapply all of its
        /// properties on its next VerifyState, not just the changed ones.
        /// </summary>
        private static void OnColumnSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectTableGrid instance = (ProjectTableGrid)d;
            instance.BumpColumnSynchronizerVersion();

            ScheduleUtilities.NotifyListenersHelper(d, e, instance._listener, true, false);
        }

        /// <summary>
        /// Gets/sets the column settings for specific column definitions.
        /// </summary>
        /// <seealso cref="ColumnSettingsProperty"/>
        public IKeyedList<ProjectKeyedColumnSettings, string> ColumnSettings
        {
            get
            {
                return (IKeyedList<ProjectKeyedColumnSettings, string>)this.GetValue(ProjectTableGrid.ColumnSettingsProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.ColumnSettingsProperty, value);
            }
        }

        #endregion // ColumnSettingsProperty

        #region ComboBoxStyleProperty
        /// <summary>
        /// Identifies the ComboBoxStyle dependency property
        /// </summary>
        public static readonly DependencyProperty ComboBoxStyleProperty = DependencyPropertyUtilities.Register("ComboBoxStyle"
            , typeof(Style), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null)
            );

        /// <summary>
        /// Gets/sets the style for all combo editors.
        /// </summary>
        /// <seealso cref="ComboBoxStyleProperty"/>
        public Style ComboBoxStyle
        {
            get { return (Style)this.GetValue(ProjectTableGrid.ComboBoxStyleProperty); }
            set { this.SetValue(ProjectTableGrid.ComboBoxStyleProperty, value); }
        }
        #endregion // ComboBoxStyleProperty

        #region DateStringFormatResolvedProperty

        /// <summary>
        /// Read-only; only VerifyState assigns it. It holds the table's DateStringFormat when that
        /// is non-empty, and DefaultDateStringFormat otherwise.
        /// </summary>
        private static readonly DependencyPropertyKey DateStringFormatResolvedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("DateStringFormatResolved"
              , typeof(string), typeof(ProjectTableGrid)
              , null, OnDateStringFormatResolvedChanged
              );

        /// <summary>
        /// Identifies the <see cref="DateStringFormatResolved"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DateStringFormatResolvedProperty = ProjectTableGrid.DateStringFormatResolvedPropertyKey.DependencyProperty;

        /// <summary>
        /// Caches the value for ResolveValueConverter, then bumps the synchronizer version so each
        /// date column rebuilds its converter with the new format.
        /// </summary>
        private static void OnDateStringFormatResolvedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = (ProjectTableGrid)d;
            instance._dateStringFormatResolved = (string)e.NewValue;
            instance.BumpColumnSynchronizerVersion();
        }

        /// <summary>
        /// Indicates the date/time display format specifier that should be used if one isn't specified on the table.
        /// </summary>
        public string DateStringFormatResolved
        {
            get { return (string)this.GetValue(ProjectTableGrid.DateStringFormatResolvedProperty); }
            private set { this.SetValue(ProjectTableGrid.DateStringFormatResolvedPropertyKey, value); }
        }

        #endregion // DateStringFormatResolvedProperty

        #region DefaultColumnSettingsProperty

        /// <summary>
        /// Identifies the <see cref="DefaultColumnSettings"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultColumnSettingsProperty = DependencyPropertyUtilities.Register("DefaultColumnSettings"
            , typeof(ProjectColumnSettings), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnDefaultColumnSettingsChanged)
            ));

        private static void OnDefaultColumnSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Reassigning the same settings instance does nothing. A new instance refreshes every
            // synchronizer and hands the listener the old and new values.
            if (object.ReferenceEquals(e.OldValue, e.NewValue))
                return;

            ProjectTableGrid instance = (ProjectTableGrid)d;
            instance.BumpColumnSynchronizerVersion();

            ScheduleUtilities.NotifyListenersHelper(d, e, instance._listener, true, false);
        }

        /// <summary>
        /// Provides a default values for all <see cref="ColumnSettings"/> if one isn't otherwise specified.
        /// </summary>
        public ProjectColumnSettings DefaultColumnSettings
        {
            get
            {
                return (ProjectColumnSettings)this.GetValue(ProjectTableGrid.DefaultColumnSettingsProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.DefaultColumnSettingsProperty, value);
            }
        }

        #endregion // DefaultColumnSettingsProperty

        #region DefaultDateStringFormatProperty

        /// <summary>
        /// Identifies the <see cref="DefaultDateStringFormat"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultDateStringFormatProperty = DependencyPropertyUtilities.Register("DefaultDateStringFormat"
            , typeof(string), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnDefaultDateStringFormatChanged)
            ));

        /// <summary>
        /// Only queues DateStringFormatChanged. VerifyState then recomputes
        /// DateStringFormatResolved, and that property's own callback refreshes the columns when
        /// the value actually changes.
        /// </summary>
        private static void OnDefaultDateStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectTableGrid instance = (ProjectTableGrid)d;
            instance.QueueInvalidation(InternalFlags.DateStringFormatChanged);
        }

        /// <summary>
        /// Gets/sets the date/time display format specifier that should be used if one isn't specified on the table.
        /// </summary>
        public string DefaultDateStringFormat
        {
            get
            {
                return (string)this.GetValue(ProjectTableGrid.DefaultDateStringFormatProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.DefaultDateStringFormatProperty, value);
            }
        }

        #endregion // DefaultDateStringFormatProperty

        #region LocalTimeZoneTokenProperty

        /// <summary>
        /// Identifies the <see cref="LocalTimeZoneToken"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LocalTimeZoneTokenProperty = DependencyPropertyUtilities.Register("LocalTimeZoneToken"
            , typeof(TimeZoneToken), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnLocalTimeZoneTokenChanged)
            ));

        /// <summary>
        /// Date converters are built with this token, so a change forces every synchronizer to
        /// reapply and rebuild its converters.
        /// </summary>
        private static void OnLocalTimeZoneTokenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectTableGrid instance = (ProjectTableGrid)d;
            instance.BumpColumnSynchronizerVersion();
        }

        /// <summary>
        /// Indicates the value that is considered the same as 'local' on the gantt.
        /// </summary>
        [Browsable(false)]
        public TimeZoneToken LocalTimeZoneToken
        {
            get
            {
                return (TimeZoneToken)this.GetValue(ProjectTableGrid.LocalTimeZoneTokenProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.LocalTimeZoneTokenProperty, value);
            }
        }

        #endregion // LocalTimeZoneTokenProperty

        #region ProjectTableProperty

        /// <summary>
        /// Identifies the ProjectTable dependency property
        /// </summary>
        public static readonly DependencyProperty ProjectTableProperty = DependencyPropertyUtilities.Register("ProjectTable"
            , typeof(ProjectTable), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(ProjectTableGrid.OnProjectTableChanged)
            ));

        /// <summary>
        /// A new table can change column order and membership, and through its DateStringFormat
        /// also the resolved format, so both bits are queued together.
        /// </summary>
        private static void OnProjectTableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectTableGrid instance = d as ProjectTableGrid;
            instance.QueueInvalidation(InternalFlags.ProjectTableChanged | InternalFlags.DateStringFormatChanged);

            ScheduleUtilities.NotifyListenersHelper(d, e, instance._listener, true, false);
        }

        /// <summary>
        /// Gets/sets the <see cref="ProjectTable"/> to be displayed.
        /// </summary>
        /// <seealso cref="ProjectTableProperty"/>
        public ProjectTable ProjectTable
        {
            get
            {
                return (ProjectTable)this.GetValue(ProjectTableGrid.ProjectTableProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.ProjectTableProperty, value);
            }
        }

        #endregion // ProjectTableProperty

        #region RowSelectorCellStyleProperty

        /// <summary>
        /// Identifies the RowSelectorCellStyle dependency property
        /// </summary>
        public static readonly DependencyProperty RowSelectorCellStyleProperty = DependencyPropertyUtilities.Register("RowSelectorCellStyle"
            , typeof(Style), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null)
            );

        /// <summary>
        /// Gets/sets the style to apply to cells in the row selector column.
        /// </summary>
        /// <seealso cref="RowSelectorCellStyleProperty"/>
        public Style RowSelectorCellStyle
        {
            get { return (Style)this.GetValue(ProjectTableGrid.RowSelectorCellStyleProperty); }
            set { this.SetValue(ProjectTableGrid.RowSelectorCellStyleProperty, value); }
        }

        #endregion // RowSelectorCellStyleProperty

        #region RowSelectorHeaderStyleProperty

        /// <summary>
        /// Identifies the RowSelectorHeaderStyle dependency property
        /// </summary>
        public static readonly DependencyProperty RowSelectorHeaderStyleProperty = DependencyPropertyUtilities.Register("RowSelectorHeaderStyle"
            , typeof(Style), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null)
            );

        /// <summary>
        /// Gets/sets the style to apply to the cell in the row selector header column.
        /// </summary>
        /// <seealso cref="RowSelectorHeaderStyleProperty"/>
        public Style RowSelectorHeaderStyle
        {
            get { return (Style)this.GetValue(ProjectTableGrid.RowSelectorHeaderStyleProperty); }
            set { this.SetValue(ProjectTableGrid.RowSelectorHeaderStyleProperty, value); }
        }

        #endregion // RowSelectorHeaderStyleProperty

        #region TextBoxStyleProperty
        /// <summary>
        /// Identifies the TextBoxStyle dependency property
        /// </summary>
        public static readonly DependencyProperty TextBoxStyleProperty = DependencyPropertyUtilities.Register("TextBoxStyle"
            , typeof(Style), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null)
            );

        /// <summary>
        /// Gets/sets the style for all text editors.
        /// </summary>
        /// <seealso cref="TextBoxStyleProperty"/>
        public Style TextBoxStyle
        {
            get { return (Style)this.GetValue(ProjectTableGrid.TextBoxStyleProperty); }
            set { this.SetValue(ProjectTableGrid.TextBoxStyleProperty, value); }
        }
        #endregion // TextBoxStyleProperty

        #region ToolTipStyleProperty

        /// <summary>
        /// Identifies the ToolTipStyle dependency property
        /// </summary>
        public static readonly DependencyProperty ToolTipStyleProperty = DependencyPropertyUtilities.Register("ToolTipStyle"
            , typeof(Style), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(ProjectTableGrid.OnToolTipStyleChanged)
            ));

        private static void OnToolTipStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectTableGrid instance = (ProjectTableGrid)d;
        }

        /// <summary>
        /// Gets/sets the style to apply to tooltips shown for this control.
        /// </summary>
        /// <seealso cref="ToolTipStyleProperty"/>
        public Style ToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(ProjectTableGrid.ToolTipStyleProperty);
            }
            set
            {
                this.SetValue(ProjectTableGrid.ToolTipStyleProperty, value);
            }
        }

        #endregion // ToolTipStyleProperty

        #region ColumnEditorStyleProperty Property

        /// <summary>
        /// Attached so a binding can drive it. On change, the callback copies the new value into
        /// EditorStyle when the target is an EditableColumn, and a value that is not a Style
        /// becomes null.
        /// </summary>
        internal static readonly DependencyProperty ColumnEditorStyleProperty = DependencyPropertyUtilities.RegisterAttached("ColumnEditorStyle"
            , typeof(Style), typeof(ProjectTableGrid)
            , DependencyPropertyUtilities.CreateMetadata(null, (d, o) =>
            {
                var column = d as EditableColumn;
                if (column != null)
                    column.EditorStyle = o.NewValue as Style;
            })
        );
        #endregion // ColumnEditorStyleProperty Property

        #region ColumnSynchronizerProperty

        /// <summary>
        /// Stores a column's synchronizer on the column itself. It is read-only, so only code
        /// holding this private key can attach one.
        /// </summary>
        private static readonly DependencyPropertyKey ColumnSynchronizerPropertyKey = DependencyPropertyUtilities.RegisterAttachedReadOnly("ColumnSynchronizer"
            , typeof(ProjectColumnSynchronizer), typeof(ProjectTableGrid)
            , null, (PropertyChangedCallback)null
            );

        private static readonly DependencyProperty ColumnSynchronizerProperty = ColumnSynchronizerPropertyKey.DependencyProperty;

        /// <summary>
        /// Raised on every grid-wide settings change. A synchronizer whose recorded version differs
        /// marks all of its properties dirty on its next VerifyState. It starts at -1, while a new
        /// synchronizer records 0.
        /// </summary>
        private int _columnSynchronizerVersion = -1;

        /// <summary>
        /// With createIfNull set, the first request creates and attaches a synchronizer, which from
        /// then on listens to the column's PropertyChanged. Without it, a column that has none
        /// yields null.
        /// </summary>
        private static ProjectColumnSynchronizer GetColumnSynchronizer(ColumnBase column, bool createIfNull = false)
        {
            ProjectColumnSynchronizer result = (ProjectColumnSynchronizer)column.GetValue(ColumnSynchronizerProperty);
            if (result == null && createIfNull)
                column.SetValue(ColumnSynchronizerPropertyKey, result = new ProjectColumnSynchronizer(column));

            return result;
        }
        #endregion // ColumnSynchronizerProperty

        #endregion // Dependancy Properties

        #region Internal Properties

        /// <summary>
        /// Host hooks with plain get and set. An unset one is skipped by the method that would call
        /// it.
        /// </summary>
        internal Func<RowBase, Size, Size> AfterRenderRowCallback { get { return this._afterRenderRowCallback; } set { this._afterRenderRowCallback = value; } }
        internal Action AfterRowsPanelMeasure { get { return this._afterRowsPanelMeasure; } set { this._afterRowsPanelMeasure = value; } }
        internal Action<RowBase> BeforeRenderRowCallback { get { return this._beforeRenderRowCallback; } set { this._beforeRenderRowCallback = value; } }
        /// <summary>
        /// True while VerifyState runs. QueueAsyncVerification starts no deferred run during that
        /// time.
        /// </summary>
        internal bool IsVerifyingState { get { return this.GetFlag(InternalFlags.IsVerifyingState); } }

        internal Action<MouseButtonEventArgs, RoutedEvent, bool> MouseButtonEventCallback { get { return this._mouseButtonEventCallback; } set { this._mouseButtonEventCallback = value; } }
        internal Action<ProjectTableGrid> OnTemplateAppliedCallback { get { return this._onTemplateAppliedCallback; } set { this._onTemplateAppliedCallback = value; } }
        internal Func<IDisposable> RemoveRangeDisposeCreator { get { return this._removeRangeDisposeCreator; } set { this._removeRangeDisposeCreator = value; } }
        /// <summary>
        /// Null when the rows manager is of another type.
        /// </summary>
        internal ProjectTableRowsManager TableRowsManager { get { return this.RowsManager as ProjectTableRowsManager; } }
        #endregion // Internal Properties

        #endregion // Properties

        #region Methods

        #region Private Methods

        /// <summary>
        /// Rebuilds the layout's columns from scratch. It clears them, then for each definition
        /// creates a bound column through the rows manager under the GetGridColumnKey key, or an
        /// UnboundColumn under the plain key. Each column goes through OnColumnAutoGenerated and
        /// gets a synchronizer. A null layout does nothing; a null ColumnDefinitions yields an
        /// empty layout.
        /// </summary>
        private void ApplyColumnDefinitions(ColumnLayout layout)
        {
            if (layout == null)
                return;

            // The guard stops OnRootLayoutColumnsChanged from treating the Clear and Adds below as
            // outside changes that need a RootColumnsChanged check.
            bool old = this.GetFlag(InternalFlags.ApplyingColumnDefinitions);
            try
            {
                this.SetFlag(InternalFlags.ApplyingColumnDefinitions, true);

                // A missing ColumnDefinitions is replaced by an empty collection, so the loop
                // simply adds nothing.
                var definitions = this.ColumnDefinitions ?? new KeyedAggregateCollection<ProjectColumnDefinition, string>();
                var cols = layout.Columns;
                ProjectTable table = this.ProjectTable;
                // Cleared first, so definitions that are no longer present do not keep entries for
                // discarded columns.
                this._definitionToColumn.Clear();

                // Clear the columns.
                cols.Clear();

                foreach (ProjectColumnDefinition definition in definitions)
                {
                    string key = GetGridColumnKey(definition);
                    ColumnBase column;

                    // A bound custom definition gets a key such as Metadata[Cost] for the rows
                    // manager. An unbound definition uses its plain key and its own item template.
                    if (!definition.IsUnbound)
                        column = this.TableRowsManager.CreateColumn(key, definition.DataType);
                    else
                    {
                        column = new UnboundColumn()
                        {
                            Key = definition.Key,
                            ItemTemplate = definition.UnboundItemTemplate,
                        };
                    }

                    ColumnAutoGeneratedEventArgs eventArgs = new ColumnAutoGeneratedEventArgs() { Column = column };
                    this.OnColumnAutoGenerated(eventArgs);
                    // The event handler may replace the column or set it to null. A null result
                    // skips the definition, so it gets no synchronizer, no layout slot and no map
                    // entry.
                    column = eventArgs.Column;

                    if (column == null)
                        continue;

                    // Set the definition before initializing the column which will hookup the synchronizer's property
                    // change listener to the column if its in the column projections.
                    GetColumnSynchronizer(column, createIfNull: true).ColumnDefinition = definition;

                    // Sync the column visibility of the column.
                    column.Visibility = (table != null && table.Columns.ContainsKey(definition.Key)) ? Visibility.Visible : Visibility.Collapsed;

                    // Visibility set just above only reflects whether the table lists the key.
                    // Order and the link to the table column come from ApplyTableSettings, which
                    // the ProjectTableChanged bit queued below triggers later in the same pass.
                    cols.Add(column);
                    this._definitionToColumn[definition] = column;
                }

                // This will reapply the column synchronizer property values which were skipped
                // while there were no columns in the column layout's columns collection.
                this.QueueInvalidation(InternalFlags.ProjectTableChanged);
            }
            finally
            {
                // Restores the previous guard value, even when the loop throws.
                this.SetFlag(InternalFlags.ApplyingColumnDefinitions, old);
            }
        }

        /// <summary>
        /// Reorders the layout's columns to follow table.Columns, listed columns first. It then
        /// re-adds each column with its visibility set and its synchronizer linked to the matching
        /// table column. With a null table every comparison is 0 and every column ends up collapsed
        /// and unlinked.
        /// </summary>
        private void ApplyTableSettings(ColumnLayout layout, ProjectTable table)
        {
            if (layout == null)
                return;

            bool old = this.GetFlag(InternalFlags.ApplyingTableSettings);
            try
            {
                this.SetFlag(InternalFlags.ApplyingTableSettings, true);

                List<ColumnBase> columnsToSort = new List<ColumnBase>();
                var cols = layout.Columns;
                foreach (ColumnBase column in cols)
                {
                    // A layout can sit in its own Columns collection. It is not sorted and is left
                    // in place by the removal loop, so sorted columns are appended after it.
                    if (column != layout)
                    {
                        // IsMoving stays set from the moment the column is taken out until it is
                        // re-added in the last loop.
                        column.IsMoving = true;
                        columnsToSort.Add(column);
                    }
                }

                // Listed columns compare by table index. A listed column precedes an unlisted one,
                // and two unlisted columns tie. For example, with table [B, A] and layout [A, C,
                // B], A maps to 1, C to -1 and B to 0, so the result is B, A, C.
                Comparison<ColumnBase> colSorter = (c1, c2) =>
                  {
                      if (table == null)
                          return 0;

                      // GetColumnDefinitionKey prefers the synchronizer's definition and falls
                      // back to parsing the grid key, so columns built elsewhere can still be
                      // matched by key.
                      int index1 = table.Columns.IndexOfKey(GetColumnDefinitionKey(c1));
                      int index2 = table.Columns.IndexOfKey(GetColumnDefinitionKey(c2));

                      if (index1 >= 0 && index2 >= 0)
                          return index1.CompareTo(index2);
                      else if (index1 >= 0)
                          return -1;
                      else if (index2 >= 0)
                          return 1;

                      return 0;
                  };

                Infragistics.CoreUtilities.SortMergeGeneric(columnsToSort, Infragistics.CoreUtilities.CreateComparer<ColumnBase>(colSorter));

                // Walks backwards so that removing an item does not shift the indices still to be
                // visited. Only the layout itself survives.
                for (int i = cols.Count - 1; i >= 0; i--)
                {
                    if (cols[i] != layout)
                        cols.RemoveAt(i);
                }

                foreach (ColumnBase column in columnsToSort)
                {
                    ProjectColumn projectedColumn = null;
                    // processOptions is true only when the table lists the column's definition
                    // key. The column then shows and is linked to that ProjectColumn; otherwise it
                    // is collapsed and its link is set to null.
                    bool processOptions = (table != null) && table.Columns.TryGetItem(GetColumnDefinitionKey(column), out projectedColumn);

                    column.Visibility = processOptions ? Visibility.Visible : Visibility.Collapsed;
                    // Setting TableColumn hands the listener the old and new table columns and
                    // marks every table-driven property dirty on the synchronizer.
                    GetColumnSynchronizer(column, true).TableColumn = projectedColumn;

                    cols.Add(column);
                    column.IsMoving = false;
                }
            }
            finally
            {
                this.SetFlag(InternalFlags.ApplyingTableSettings, old);
            }

            // Runs after the guard is restored and only when there is a table. It compares the
            // table's column keys against ColumnDefinitions.
            if (table != null)
                ProjectUtilities.DebugColumnKeys<ProjectColumn>(table.Columns, this.ColumnDefinitions, (c) => c.Key, "Columns", "ProjectTable", table.Key);
        }

        /// <summary>
        /// Uses the attached definition's key when there is one. Otherwise it takes the text
        /// between the first '[' and the last ']', which reverses GetGridColumnKey: Metadata[Cost]
        /// gives Cost. A key without brackets, or with ']' before '[', is returned unchanged.
        /// </summary>
        private static string GetColumnDefinitionKey(ColumnBase column)
        {
            ProjectColumnDefinition definition = GetColumnDefinition(column);
            if (null != definition)
                return definition.Key;

            string key = column.Key;
            int startIndex = key.IndexOf('[');
            if (startIndex >= 0)
            {
                int endIndex = key.LastIndexOf(']');
                if (endIndex > startIndex)
                    key = key.Substring(startIndex + 1, endIndex - startIndex - 1);
            }

            return key;
        }

        /// <summary>
        /// True if any bit of the mask is set, so a combined mask such as the one in
        /// OnRootLayoutColumnsChanged tests for either flag.
        /// </summary>
        private bool GetFlag(InternalFlags flag)
        {
            return (InternalFlags)0 != (this._flags & flag);
        }

        /// <summary>
        /// A custom definition with key Cost gives Metadata[Cost], and a non-custom one gives Cost.
        /// GetColumnDefinitionKey strips the wrapper back off.
        /// </summary>
        internal static string GetGridColumnKey(ProjectColumnDefinition definition)
        {
            string result = definition.Key;
            if (definition.IsCustom)
                result = "Metadata[" + result + "]";

            return result;
        }

        /// <summary>
        /// Only a measure of the grid's own Panel triggers the host callback; other rows panels are
        /// ignored.
        /// </summary>
        internal void OnAfterRowsPanelMeasure(ProjectTableGridRowsPanel rowsPanel, Size desiredSize)
        {
            if (rowsPanel == this.Panel && this._afterRowsPanelMeasure != null)
                this._afterRowsPanelMeasure();
        }

        private void OnRootLayoutPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Changes made by this class's own rebuild or reorder are ignored through the guards. Any
        /// other change to the root columns queues the consistency check in
        /// ProcessRootColumnsChanged.
        /// </summary>
        private void OnRootLayoutColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!this.GetFlag(InternalFlags.ApplyingColumnDefinitions | InternalFlags.ApplyingTableSettings))
                this.QueueInvalidation(InternalFlags.RootColumnsChanged);
        }

        /// <summary>
        /// Turns a change on any listened object into pending work bits. The type checks run in
        /// order and only the first matching branch applies. An empty property name means anything
        /// may have changed.
        /// </summary>
        private void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
        {
            InternalFlags flags = 0;
            // A change in the table's column list means its order or membership changed, so table
            // settings are reapplied. The exception is while OnColumnDropped is reordering the
            // list itself.
            if (dataItem is IList<ProjectColumn>)
            {
                if (false == this.GetFlag(InternalFlags.ProcessingColumnDropped))
                    flags |= InternalFlags.ProjectTableChanged;
            }
            else if (dataItem is ProjectColumn)
            {
                // Only a key change, or an unspecified one, matters here, because it changes which
                // definition the column matches. Other table column properties reach the column's
                // synchronizer through its own listener.
                if (string.IsNullOrEmpty(propertyName) || propertyName == "Key")
                    flags |= InternalFlags.ProjectTableChanged;
            }
            else if (dataItem is IList<ProjectColumnDefinition>)
            {
                flags |= InternalFlags.ColumnDefinitionsChanged;
            }
            else if (dataItem is ProjectColumnDefinition)
            {
                // A definition with no column needs a rebuild. So does one whose resolved data
                // type or expected grid key no longer matches its column. For example, making
                // definition Cost custom changes its expected key to Metadata[Cost] and forces a
                // rebuild; other edits are left to the synchronizer.
                ProjectColumnDefinition definition = dataItem as ProjectColumnDefinition;
                ColumnBase column = null;
                if (!this._definitionToColumn.TryGetValue(definition, out column))
                    flags |= InternalFlags.ColumnDefinitionsChanged;
                else
                {
                    ProjectColumnSynchronizer synchronizer = GetColumnSynchronizer(column, true);

                    if (column.DataType != synchronizer.GetResolvedDataType() ||
                        string.Equals(column.Key, definition.IsUnbound ? definition.Key : GetGridColumnKey(definition)) == false)
                        flags |= InternalFlags.ColumnDefinitionsChanged;
                }
            }
            else if (dataItem is ProjectTable && dataItem == this.ProjectTable)
            {
                // Only changes on the currently shown table count here. An unnamed change sets
                // both bits.
                if (string.IsNullOrEmpty(propertyName) || propertyName == "DateStringFormat")
                    flags |= InternalFlags.DateStringFormatChanged;

                if (string.IsNullOrEmpty(propertyName) || propertyName == "DefaultColumnSettings")
                    flags |= InternalFlags.ColumnSynchronizerChanged;
            }
            else if (dataItem is ProjectColumnSettingsBase || dataItem is IKeyedList<ProjectKeyedColumnSettings, string>)
            {
                // Any change to a settings object or to the keyed settings list may alter every
                // column's resolved settings.
                flags |= InternalFlags.ColumnSynchronizerChanged;
            }

            if (flags != 0)
            {
                this.QueueInvalidation(flags);

                // ColumnSynchronizerChanged alone only applies properties already marked dirty.
                // The version bump makes each synchronizer mark everything dirty, so
                // settings-driven values are reapplied.
                if ((flags & InternalFlags.ColumnSynchronizerChanged) != 0)
                    this.BumpColumnSynchronizerVersion();
            }
        }

        /// <summary>
        /// Static form taking the owning grid first, matching the listener created in the
        /// constructor. It forwards to the instance method.
        /// </summary>
        private static void OnSubObjectPropertyChanged(ProjectTableGrid owner, object dataItem, string propertyName, object extraInfo)
        {
            owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
        }

        /// <summary>
        /// Starts a deferred run only when at least one requested bit is not yet set. If all are
        /// set, a run is already pending or in progress. Masks with several bits are accepted.
        /// </summary>
        private void QueueInvalidation(InternalFlags flag)
        {
            if ((this._flags & flag) != flag)
            {
                this.SetFlag(flag, true);
                this.QueueAsyncVerification();
            }
        }

        /// <summary>
        /// For DateTime or ManualDateTime columns, nullable or not, wraps the given converter in a
        /// ProjectDateTimeConverter. The wrapper uses LocalTimeZoneToken, or the provider's local
        /// token when that is unset, and the resolved date format. Other types get the converter
        /// back unchanged, possibly null.
        /// </summary>
        private IValueConverter ResolveValueConverter(ProjectColumnSynchronizer synchronizer, IValueConverter converter)
        {
            // Reads the grid column's current DataType. Initialize sets DataType before it reaches
            // the converter steps, so a type change is already in place here.
            Type type = synchronizer.GridColumn.DataType;

            if (type != null)
                type = Nullable.GetUnderlyingType(type) ?? type;

            // Nullable<DateTime> was unwrapped above, so it takes this branch as well.
            if (type == typeof(System.DateTime) || type == typeof(ManualDateTime))
                converter = new ProjectDateTimeConverter(this.LocalTimeZoneToken ?? TimeZoneInfoProvider.DefaultProvider.LocalToken, converter, StringFormatHelper.FromCompositeFormat(this._dateStringFormatResolved));

            return converter;
        }

        /// <summary>
        /// Sets or clears every bit in the mask; the other bits are untouched.
        /// </summary>
        private void SetFlag(InternalFlags flag, bool set)
        {
            if (set)
                this._flags |= flag;
            else
                this._flags &= ~flag;
        }

        /// <summary>
        /// The counter rises even when the bit is already pending. Each synchronizer compares
        /// against the latest value, so any number of bumps before a pass still cause one full
        /// refresh per synchronizer.
        /// </summary>
        private void BumpColumnSynchronizerVersion()
        {
            this._columnSynchronizerVersion++;
            this.QueueInvalidation(InternalFlags.ColumnSynchronizerChanged);
        }
        #endregion // Private Methods

        #region Internal Methods

        /// <summary>
        /// Reads without creating a synchronizer, so a column that has none yields null.
        /// </summary>
        internal static ProjectColumnDefinition GetColumnDefinition(ColumnBase column)
        {
            ProjectColumnSynchronizer synchronizer = GetColumnSynchronizer(column);
            if (synchronizer == null)
                return null;

            return synchronizer.ColumnDefinition;
        }

        /// <summary>
        /// Null when the column has no synchronizer or is not linked to a table column.
        /// </summary>
        internal static ProjectColumn GetTableColumn(ColumnBase column)
        {
            ProjectColumnSynchronizer synchronizer = GetColumnSynchronizer(column);
            if (synchronizer == null)
                return null;

            return synchronizer.TableColumn;
        }

        /// <summary>
        /// Moves the Columns and PropertyChanged subscriptions to the new layout, unhooking the old
        /// one first so it queues no more work, then queues a root-columns check. Passing the
        /// current layout does nothing; passing null only unhooks.
        /// </summary>
        internal void InitializeColumnLayout(ColumnLayout layout)
        {
            if (_rootColumnLayout == layout)
                return;

            if (this._rootColumnLayout != null)
            {
                this._rootColumnLayout.Columns.CollectionChanged -= OnRootLayoutColumnsChanged;
                this._rootColumnLayout.PropertyChanged -= OnRootLayoutPropertyChanged;
            }

            this._rootColumnLayout = layout;

            if (this._rootColumnLayout != null)
            {
                this._rootColumnLayout.Columns.CollectionChanged += OnRootLayoutColumnsChanged;
                this._rootColumnLayout.PropertyChanged += OnRootLayoutPropertyChanged;
            }

            this.QueueInvalidation(InternalFlags.RootColumnsChanged);
        }

        /// <summary>
        /// Calls the host's hook, if one is set, before a row is rendered.
        /// </summary>
        internal void OnBeforeRenderRow(RowBase row)
        {
            if (this._beforeRenderRowCallback != null)
                this._beforeRenderRowCallback(row);
        }

        internal void OnAfterRenderRow(RowBase row, Size desiredSize)
        {
            if (this._afterRenderRowCallback != null)
                desiredSize = this._afterRenderRowCallback(row, desiredSize);
        }

        /// <summary>
        /// Runs the pass synchronously rather than waiting. VerifyState does nothing while
        /// ItemsSource is null, so bits queued before that stay pending until now.
        /// </summary>
        internal void OnItemsSourceChanged()
        {
            this.VerifyState();
        }

        /// <summary>
        /// Checks that the root columns match ColumnDefinitions one to one. The counts must agree,
        /// and each column's definition must be removed from the set exactly once. For example,
        /// definitions {A, B} against columns [A, A] fail on the second A; a column with no
        /// synchronizer also fails.
        /// </summary>
        private void ProcessRootColumnsChanged()
        {
            if (this._rootColumnLayout != null)
            {
                ICollection<ProjectColumnDefinition> rootColDefinitions = this.ColumnDefinitions;

                // A null ColumnDefinitions counts as zero, so it matches an empty layout.
                bool mismatch = (rootColDefinitions?.Count ?? 0) != this._rootColumnLayout.Columns.Count;

                // make a quick check to see if the count changed
                if (!mismatch)
                {
                    // to be safe, see if they're actually composed of the same objects
                    HashSet<ProjectColumnDefinition> tempSet = new HashSet<ProjectColumnDefinition>(rootColDefinitions ?? new ProjectColumnDefinition[0]);

                    // Each column is cast to Column, so every item in the root layout's Columns
                    // collection must be a Column.
                    foreach (Column layoutColumn in this._rootColumnLayout.Columns)
                    {
                        var columnDefinition = GetColumnDefinition(layoutColumn);

                        if (columnDefinition == null || !tempSet.Remove(columnDefinition))
                        {
                            mismatch = true;
                            break;
                        }
                    }
                }

                // Only a mismatch queues a rebuild. Inside VerifyState, the
                // ColumnDefinitionsChanged block comes next in the same pass.
                if (mismatch)
                    this.QueueInvalidation(InternalFlags.ColumnDefinitionsChanged);
            }
        }

        /// <summary>
        /// Skipped while VerifyState runs, and when no deferred operation exists.
        /// </summary>
        internal void QueueAsyncVerification()
        {
            if (!this.IsVerifyingState && this._deferredValidationOperation != null)
            {
                this._deferredValidationOperation.StartAsyncOperation();
            }
        }

        /// <summary>
        /// The reset happens in the final block of the next verification pass.
        /// </summary>
        internal void ReleaseCellPanelsAsync()
        {
            this.QueueInvalidation(InternalFlags.ReleaseCellPanels);
        }

        /// <summary>
        /// Handles pending bits in a fixed order. The date format comes first because date
        /// converters use it. Next is the root-columns check, which may request a rebuild, then the
        /// rebuild, which requests table settings. Table settings link table columns to
        /// synchronizers, the synchronizer refresh may request a panel reset, and the panel reset
        /// comes last. Each bit is cleared just before its step.
        /// </summary>
        internal void VerifyState()
        {
            // Cancels a pending deferred run, since this call does the same work now.
            if (_deferredValidationOperation != null)
                _deferredValidationOperation.CancelPendingOperation();

            // The previous value is restored in finally, so a nested call does not clear the outer
            // pass's flag.
            bool old = this.IsVerifyingState;

            this.SetFlag(InternalFlags.IsVerifyingState, true);
            try
            {
                // Only try to verify state if we have an items source
                if (((RowsManager)this.RowsManager).ItemsSource != null)
                {
                    // The table's format wins when it is non-empty, otherwise the grid default
                    // applies. With table "d" and default "g" the result is "d"; with an empty
                    // table format it is "g". While ItemsSource is null, none of these blocks runs
                    // and every bit stays set.
                    if (this.GetFlag(InternalFlags.DateStringFormatChanged))
                    {
                        this.SetFlag(InternalFlags.DateStringFormatChanged, false);
                        var table = this.ProjectTable;
                        string format = this.DefaultDateStringFormat;
                        if (null != table && false == string.IsNullOrEmpty(table.DateStringFormat))
                            format = table.DateStringFormat;
                        this.DateStringFormatResolved = format;
                    }

                    if (this.GetFlag(InternalFlags.RootColumnsChanged))
                    {
                        this.SetFlag(InternalFlags.RootColumnsChanged, false);
                        this.ProcessRootColumnsChanged();
                    }

                    if (this.GetFlag(InternalFlags.ColumnDefinitionsChanged))
                    {
                        this.SetFlag(InternalFlags.ColumnDefinitionsChanged, false);
                        this.ApplyColumnDefinitions(this._rootColumnLayout);
                        // The rebuild changed the root columns under its guard. Clearing this bit
                        // again drops any check requested before the rebuild, since the layout now
                        // matches the definitions.
                        this.SetFlag(InternalFlags.RootColumnsChanged, false);
                    }

                    // Also reached in the same pass right after a rebuild, because
                    // ApplyColumnDefinitions queues this bit.
                    if (this.GetFlag(InternalFlags.ProjectTableChanged))
                    {
                        this.SetFlag(InternalFlags.ProjectTableChanged, false);
                        this.ApplyTableSettings(this._rootColumnLayout, this.ProjectTable);
                    }

                    if (this.GetFlag(InternalFlags.ColumnSynchronizerChanged))
                    {
                        this.SetFlag(InternalFlags.ColumnSynchronizerChanged, false);
                        // Walks the rows manager's current layout rather than _rootColumnLayout.
                        // Columns without a synchronizer are skipped, because passing false
                        // creates none.
                        ColumnLayout activeLayout = this.RowsManager.ColumnLayout;
                        if (activeLayout != null)
                        {
                            foreach (ColumnBase column in activeLayout.Columns)
                            {
                                ProjectColumnSynchronizer synchronizer = GetColumnSynchronizer(column, false);
                                if (synchronizer != null)
                                    synchronizer.VerifyState();
                            }
                        }
                    }

                    // Runs last, so converter changes made by the synchronizers above are in place
                    // before the panels' rows are reset.
                    if (this.GetFlag(InternalFlags.ReleaseCellPanels))
                    {
                        this.SetFlag(InternalFlags.ReleaseCellPanels, false);
                        this.ResetPanelRows(true);
                    }
                }
            }
            finally
            {
                this.SetFlag(InternalFlags.IsVerifyingState, old);
            }
        }
        #endregion // Internal Methods

        #region Event Firing Methods

        /// <summary>
        /// Raises KeyDownInternal with this grid as sender; OnKeyDown calls it before the base
        /// handling.
        /// </summary>
        internal void OnKeyDownInternal(KeyEventArgs e)
        {
            KeyEventHandler handlers = KeyDownInternal;
            if (handlers != null)
                handlers(this, e);
        }

        #region KeyDownInternal

        internal event KeyEventHandler KeyDownInternal;

        #endregion // KeyDownInternal
        #endregion // Event Firing Methods

        #endregion // Methods

        #region Nested Types

        #region ProjectColumnSynchronizer class

        /// <summary>
        /// Belongs to one grid column. It listens to that column's definition and table column,
        /// records stale column properties as bits, and applies them when the grid's VerifyState
        /// calls its VerifyState. It also copies the grid column's width back to the table column.
        /// </summary>
        private class ProjectColumnSynchronizer : IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
        {
            #region Member Variables

            /// <summary>
            /// The grid's _columnSynchronizerVersion seen at the last VerifyState; it starts at 0.
            /// </summary>
            private int _verifiedGridVersion;
            private ColumnBase _gridColumn;
            private ProjectColumnDefinition _columnDefinition;
            private ProjectColumn _tableColumn;
            /// <summary>
            /// Bits of properties still to apply. VerifyState clears them just before applying.
            /// </summary>
            private ProjectColumnPropertyFlag _dirtyProperties;

            /// <summary>
            /// Converter changes alter how existing cells display their values, so these bits also
            /// request a panel reset.
            /// </summary>
            private const ProjectColumnPropertyFlag ResetCellsPanelFlags = ProjectColumnPropertyFlag.ValueConverter | ProjectColumnPropertyFlag.ValueConverterParameter | ProjectColumnPropertyFlag.EditorValueConverter | ProjectColumnPropertyFlag.EditorValueConverterParameter;
            /// <summary>
            /// Lowest MinimumWidth allowed. A smaller MinWidth setting, including the default 0,
            /// becomes 5.
            /// </summary>
            private const double MinColumnWidth = 5d;

            #endregion // Member Variables

            #region Constructor

            internal ProjectColumnSynchronizer(ColumnBase gridColumn)
            {
                // A null column is rejected here. The PropertyChanged subscription is made once
                // and kept for the synchronizer's life.
                CoreUtilities.ValidateNotNull(gridColumn);
                this._gridColumn = gridColumn;
                this._gridColumn.PropertyChanged += this.OnGridColumnPropertyChanged;
            }

            #endregion // Constructor

            #region Properties

            /// <summary>
            /// Assigning a different instance hands the listener the old and new definitions and
            /// marks every definition-driven property dirty. Reassigning the same instance does
            /// nothing.
            /// </summary>
            internal ProjectColumnDefinition ColumnDefinition
            {
                get { return this._columnDefinition; }
                set
                {
                    if (!object.ReferenceEquals(value, this._columnDefinition))
                    {
                        ScheduleUtilities.ManageListenerHelper(ref this._columnDefinition, value, this, true);
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.ColumnDefinitionProps);
                    }
                }
            }

            /// <summary>
            /// Looked up through the column's layout each time. It is null while the column is in
            /// no layout or the layout's grid is of another type; changes are then only recorded,
            /// not queued.
            /// </summary>
            private ProjectTableGrid Grid
            {
                get
                {
                    ColumnLayout layout = this._gridColumn.ColumnLayout;
                    if (layout == null)
                        return null;

                    return layout.Grid as ProjectTableGrid;
                }
            }

            public ColumnBase GridColumn { get { return this._gridColumn; } }

            internal bool IsDirty { get { return this._dirtyProperties != 0; } }

            /// <summary>
            /// Same pattern as ColumnDefinition, but it marks the table-driven properties dirty.
            /// </summary>
            internal ProjectColumn TableColumn
            {
                get { return this._tableColumn; }
                set
                {
                    if (!object.ReferenceEquals(value, this._tableColumn))
                    {
                        ScheduleUtilities.ManageListenerHelper(ref this._tableColumn, value, this, true);
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.TableColumnProps);
                    }
                }
            }

            #endregion // Properties

            #region Methods

            /// <summary>
            /// Applies the requested properties in a fixed order. Properties that exist only on
            /// Column or EditableColumn are reached only when the cast succeeds. A plain ColumnBase
            /// therefore receives just header text, header template and data type.
            /// </summary>
            private void Initialize(ProjectColumnPropertyFlag properties)
            {
                ProjectTableGrid grid = this.Grid;

                if ((properties & ProjectColumnPropertyFlag.HeaderText) != 0)
                {
                    // Header text falls back from the table column's text, to the definition's
                    // DisplayName, to its key, then to the grid column key. With no table column
                    // and a definition whose DisplayName is null and key is Start, the result is
                    // Start.
                    this._gridColumn.HeaderText = this._tableColumn?.HeaderText
                        ?? (this._columnDefinition != null ? (this._columnDefinition.DisplayName ?? this._columnDefinition.Key) : null)
                        ?? this._gridColumn.Key;
                }

                if ((properties & ProjectColumnPropertyFlag.HeaderTemplate) != 0)
                    this._gridColumn.HeaderTemplate = this.ResolveColumnSetting<DataTemplate>(s => s.HeaderTemplate);

                // Set before the converter steps below, which read the column's DataType.
                if ((properties & ProjectColumnPropertyFlag.DataType) != 0)
                    this._gridColumn.DataType = this.GetResolvedDataType();

                Column column = this._gridColumn as Column;
                if (column == null)
                    return;

                if ((properties & ProjectColumnPropertyFlag.AllowMove) != 0)
                    column.IsMovable = this.ResolveColumnSettingWithDefault<bool>(s => s.AllowMove, true);

                if ((properties & ProjectColumnPropertyFlag.AllowResize) != 0)
                    column.IsResizable = this.ResolveColumnSettingWithDefault<bool>(s => s.AllowResize, true);

                // Changing either limit also reapplies Width, so the stored width is clamped
                // against the new limits.
                if ((properties & ProjectColumnPropertyFlag.MinWidth) != 0)
                {
                    properties |= ProjectColumnPropertyFlag.Width;
                    // The resolved MinWidth, or 0 when unset, is raised to MinColumnWidth: a
                    // setting of 20 stays 20, and a setting of 2 becomes 5.
                    column.MinimumWidth = ScheduleUtilities.Max(this.ResolveColumnSettingWithDefault<double>(s => s.MinWidth, 0d), MinColumnWidth);
                }

                if ((properties & ProjectColumnPropertyFlag.MaxWidth) != 0)
                {
                    properties |= ProjectColumnPropertyFlag.Width;
                    // An unset MaxWidth resolves to positive infinity, so there is no upper limit.
                    column.MaximumWidth = this.ResolveColumnSettingWithDefault<double>(s => s.MaxWidth, double.PositiveInfinity);
                }

                if ((properties & ProjectColumnPropertyFlag.Width) != 0)
                {
                    // Only the table column supplies a width; without one the column's Width
                    // becomes null.
                    ColumnWidth? width = this._tableColumn != null ? this._tableColumn.Width : null;

                    // keep an explicit width within the column's limits
                    if (width.HasValue && width.Value.WidthType == ColumnWidthType.Numeric)
                        width = new ColumnWidth(Math.Max(Math.Min(width.Value.Value, column.MaximumWidth), column.MinimumWidth), false);

                    // Only numeric widths are clamped; other width types pass through unchanged.
                    // With limits 5 to 200, a width of 300 becomes 200 and a width of 2 becomes 5.
                    column.Width = width;
                }

                if ((properties & ProjectColumnPropertyFlag.HeaderTextHorizontalAlignment) != 0)
                    column.HeaderTextHorizontalAlignment = this.ResolveColumnSetting<HorizontalAlignment?>(s => s.HeaderTextHorizontalAlignment);

                if ((properties & ProjectColumnPropertyFlag.HeaderTextVerticalAlignment) != 0)
                    column.HeaderTextVerticalAlignment = this.ResolveColumnSetting<VerticalAlignment?>(s => s.HeaderTextVerticalAlignment);

                // These definition-driven flags default to true when there is no definition or it
                // gives null.
                if ((properties & ProjectColumnPropertyFlag.AllowCaseSensitiveSort) != 0)
                    column.AllowCaseSensitiveSort = this._columnDefinition?.AllowCaseSensitiveSort ?? true;

                if ((properties & ProjectColumnPropertyFlag.IsFilterable) != 0)
                    column.IsFilterable = this._columnDefinition?.IsFilterable ?? true;

                if ((properties & ProjectColumnPropertyFlag.IsSortable) != 0)
                    column.IsSortable = this._columnDefinition?.IsSortable ?? true;

                if ((properties & ProjectColumnPropertyFlag.SortComparer) != 0)
                    column.SortComparer = this._columnDefinition != null ? this._columnDefinition.SortComparer : null;

                // The definition's converter is wrapped for date columns by the grid. The column
                // is updated, and a panel reset queued, only when the result differs by Equals.
                if ((properties & ProjectColumnPropertyFlag.ValueConverter) != 0)
                {
                    IValueConverter converter = this._columnDefinition != null ? this._columnDefinition.ValueConverter : null;

                    if (grid != null)
                        converter = grid.ResolveValueConverter(this, converter);

                    if (!object.Equals(converter, column.ValueConverter))
                    {
                        column.ValueConverter = converter;
                        grid.QueueInvalidation(InternalFlags.ReleaseCellPanels);
                    }
                }

                if ((properties & ProjectColumnPropertyFlag.ValueConverterParameter) != 0)
                    column.ValueConverterParameter = this._columnDefinition != null ? this._columnDefinition.ValueConverterParameter : null;

                EditableColumn editableColumn = column as EditableColumn;
                if (editableColumn == null)
                    return;

                // Also consults the definition's IsReadOnly through the third getter. It is false
                // when no source gives a value.
                if ((properties & ProjectColumnPropertyFlag.IsReadOnly) != 0)
                    editableColumn.IsReadOnly = this.ResolveColumnSettingWithDefault<bool>(s => s.IsReadOnly, false, c => c.IsReadOnly);

                // Built the same way as the display converter above, but applied to the editor.
                if ((properties & ProjectColumnPropertyFlag.EditorValueConverter) != 0)
                {
                    IValueConverter converter = this._columnDefinition != null ? this._columnDefinition.EditorValueConverter : null;

                    if (grid != null)
                        converter = grid.ResolveValueConverter(this, converter);

                    if (!object.Equals(converter, editableColumn.EditorValueConverter))
                    {
                        editableColumn.EditorValueConverter = converter;
                        grid.QueueInvalidation(InternalFlags.ReleaseCellPanels);
                    }
                }

                if ((properties & ProjectColumnPropertyFlag.EditorValueConverterParameter) != 0)
                    editableColumn.EditorValueConverterParameter = this._columnDefinition != null ? this._columnDefinition.EditorValueConverterParameter : null;
            }

            /// <summary>
            /// Copies the grid column's width into the linked table column whenever the grid column
            /// reports a Width change, so the table keeps widths set in the grid.
            /// </summary>
            private void OnGridColumnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Width" && this._tableColumn != null)
                    this._tableColumn.Width = ((Column)this._gridColumn).Width;
            }

            /// <summary>
            /// Records the bits even when the column has no grid yet, so they apply on a later
            /// VerifyState. With a grid, it also queues ColumnSynchronizerChanged, plus
            /// ReleaseCellPanels for converter bits.
            /// </summary>
            private void OnPropertiesChanged(ProjectColumnPropertyFlag properties)
            {
                this._dirtyProperties |= properties;

                ProjectTableGrid grid = this.Grid;
                if (grid != null)
                {
                    InternalFlags flags = InternalFlags.ColumnSynchronizerChanged;

                    if ((properties & ResetCellsPanelFlags) != 0)
                        flags |= InternalFlags.ReleaseCellPanels;

                    grid.QueueInvalidation(flags);
                }
            }

            /// <summary>
            /// The lookup across the table column, the grid's settings and the definition is
            /// delegated to ProjectUtilities, which decides precedence.
            /// </summary>
            private T ResolveColumnSetting<T>(Func<ProjectColumnSettingsBase, T> settingGetter, Func<ProjectColumnDefinition, T> definitionSettingGetter = null)
            {
                return ProjectUtilities.ResolveColumnSetting<T>(settingGetter, this.TableColumn, this.Grid, this.ColumnDefinition, definitionSettingGetter);
            }

            /// <summary>
            /// For value-type settings: when every source yields null, defaultValue is used.
            /// </summary>
            private T ResolveColumnSettingWithDefault<T>(Func<ProjectColumnSettingsBase, T?> settingGetter, T defaultValue, Func<ProjectColumnDefinition, T?> definitionSettingGetter = null)
                where T : struct
            {
                return this.ResolveColumnSetting<T?>(settingGetter, definitionSettingGetter).GetValueOrDefault(defaultValue);
            }

            /// <summary>
            /// The definition's DataType, or object when there is no definition or it has no type.
            /// OnSubObjectPropertyChanged compares this with the column's DataType to detect a type
            /// change.
            /// </summary>
            internal Type GetResolvedDataType()
            {
                Type type = null;

                if (this._columnDefinition != null)
                    type = this._columnDefinition.DataType;

                return type ?? typeof(object);
            }

            /// <summary>
            /// If the grid's version changed since the last call, everything is marked dirty. The
            /// bits are copied and cleared before Initialize, so bits raised during initialization
            /// are kept for a later pass instead of being wiped. Without a grid, only bits already
            /// recorded apply.
            /// </summary>
            internal void VerifyState()
            {
                ProjectTableGrid grid = this.Grid;

                if (grid != null && grid._columnSynchronizerVersion != this._verifiedGridVersion)
                {
                    this._verifiedGridVersion = grid._columnSynchronizerVersion;
                    this._dirtyProperties |= ProjectColumnPropertyFlag.All;
                }

                if (this._dirtyProperties != 0)
                {
                    ProjectColumnPropertyFlag dirty = this._dirtyProperties;
                    this._dirtyProperties = 0;
                    this.Initialize(dirty);
                }
            }

            #endregion // Methods

            #region ITypedPropertyChangeListener<object,string> Members

            /// <summary>
            /// Receives changes from both the definition and the table column, so the same property
            /// name from either maps to one bit. An empty name or Settings marks everything, and
            /// unknown names are ignored.
            /// </summary>
            void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
            {
                if (string.IsNullOrEmpty(property))
                {
                    this.OnPropertiesChanged(ProjectColumnPropertyFlag.All);
                    return;
                }

                switch (property)
                {
                    case "HeaderText":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.HeaderText);
                        break;
                    case "FixedIndicatorDirection":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.FixedIndicatorDirection);
                        break;
                    case "HeaderTemplate":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.HeaderTemplate);
                        break;
                    case "HeaderTextHorizontalAlignment":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.HeaderTextHorizontalAlignment);
                        break;
                    case "HeaderTextVerticalAlignment":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.HeaderTextVerticalAlignment);
                        break;
                    case "IsReadOnly":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.IsReadOnly);
                        break;
                    case "Width":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.Width);
                        break;
                    case "AllowCaseSensitiveSort":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.AllowCaseSensitiveSort);
                        break;
                    case "DataType":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.DataType);
                        break;
                    case "IsFilterable":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.IsFilterable);
                        break;
                    case "IsSortable":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.IsSortable);
                        break;
                    case "SortComparer":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.SortComparer);
                        break;
                    case "ValueConverter":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.ValueConverter);
                        break;
                    case "ValueConverterParameter":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.ValueConverterParameter);
                        break;
                    case "EditorValueConverter":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.EditorValueConverter);
                        break;
                    case "EditorValueConverterParameter":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.EditorValueConverterParameter);
                        break;
                    case "AllowMove":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.AllowMove);
                        break;
                    case "AllowResize":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.AllowResize);
                        break;
                    case "MinWidth":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.MinWidth);
                        break;
                    case "MaxWidth":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.MaxWidth);
                        break;
                    case "Settings":
                        this.OnPropertiesChanged(ProjectColumnPropertyFlag.All);
                        break;
                }
            }

            #endregion // ITypedPropertyChangeListener<object,string> Members

            #region ProjectColumnPropertyFlag enum

            /// <summary>
            /// One bit per synchronized column property. TableColumnProps and ColumnDefinitionProps
            /// are the sets marked when the table column or the definition instance is replaced,
            /// and All (-1) sets every bit.
            /// </summary>
            [Flags]
            internal enum ProjectColumnPropertyFlag : int
            {
                FixedIndicatorDirection = 1 << 0,
                HeaderTemplate = 1 << 1,
                HeaderText = 1 << 2,
                HeaderTextHorizontalAlignment = 1 << 3,
                HeaderTextVerticalAlignment = 1 << 4,
                IsReadOnly = 1 << 5,
                Width = 1 << 6,
                AllowCaseSensitiveSort = 1 << 7,
                DataType = 1 << 8,
                IsFilterable = 1 << 9,
                IsSortable = 1 << 10,
                SortComparer = 1 << 11,
                ValueConverter = 1 << 12,
                ValueConverterParameter = 1 << 13,
                EditorValueConverter = 1 << 14,
                EditorValueConverterParameter = 1 << 15,
                MinWidth = 1 << 16,
                MaxWidth = 1 << 17,
                AllowMove = 1 << 18,
                AllowResize = 1 << 19,

                /// <summary>
                /// HeaderText and IsReadOnly are in both sets because both sources feed them.
                /// </summary>
                TableColumnProps = FixedIndicatorDirection | HeaderTemplate | HeaderText | HeaderTextHorizontalAlignment | HeaderTextVerticalAlignment | IsReadOnly | Width | MinWidth | MaxWidth | AllowMove | AllowResize,
                ColumnDefinitionProps = HeaderText | IsReadOnly | AllowCaseSensitiveSort | DataType | IsFilterable | IsSortable | SortComparer | ValueConverter | ValueConverterParameter | EditorValueConverter | EditorValueConverterParameter,

                All = -1,
            }

            #endregion // ProjectColumnPropertyFlag enum
        }

        #endregion // ProjectColumnSynchronizer class

        #region InternalFlags enum

        /// <summary>
        /// The low bits are pending work, handled by VerifyState in its fixed order. Bits 33 to 36
        /// are guards saved and restored around an operation. The enum is long so the guard bits
        /// fit above bit 31.
        /// </summary>
        [Flags]
        private enum InternalFlags : long
        {
            /// <summary>
            /// Work bits: each is set through QueueInvalidation and cleared by VerifyState just
            /// before its step runs.
            /// </summary>
            ColumnDefinitionsChanged = 1L << 0,
            ProjectTableChanged = 1L << 1,
            ColumnSynchronizerChanged = 1L << 2,
            RootColumnsChanged = 1L << 3,
            ReleaseCellPanels = 1L << 4,
            DateStringFormatChanged = 1L << 5,

            /// <summary>
            /// Guard bits are never passed to QueueInvalidation. IsVerifyingState also stops
            /// QueueAsyncVerification from starting a deferred run.
            /// </summary>
            IsVerifyingState = 1L << 33,
            ApplyingColumnDefinitions = 1L << 34,
            ApplyingTableSettings = 1L << 35,
            ProcessingColumnDropped = 1L << 36,
        }

        #endregion // InternalFlags enum

        #endregion // Nested Types
    }
}
