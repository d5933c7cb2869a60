using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using Infragistics.Automation.Peers;
using Infragistics.DragDrop;
using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Controls.Grids;
using Infragistics.Windows.Licensing;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Controls.Primitives;
using System.ComponentModel;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// The <see cref="XamPivotDataSelector"/> is the class with which the end user can change
    /// the data source for <see cref="XamPivotGrid"/>
    /// </summary>
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("XamPivotDataSelector", (UltraLicenseAttribute.WpfProductType)1)]
    [TemplateVisualState(Name = "Normal", GroupName = "DataSourceTypeVisualParts")]
    [TemplateVisualState(Name = "FlatDataSource", GroupName = "DataSourceTypeVisualParts")]
    public class XamPivotDataSelector : Control, IPivotViewModel, IPivotStringSetting, ICommandTarget, IPivotDragDrop
    {
        #region Members

        private bool _isTemplateApplied = false;
        private bool _isLayoutUpdated = false;
        private PivotStringSettings _setting;

        private FieldsDropAreaControl _rowsDropArea;
        private FieldsDropAreaControl _columnsDropArea;
        private FieldsDropAreaControl _filtersDropArea;
        private FieldsDropAreaControl _measuresDropArea;

        private Dropdown _databasesDropDown;
        private Dropdown _cubesDropDown;
        private Dropdown _measureGroupsDropDown;

        #endregion //Members

        #region Construction Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="XamPivotDataSelector"/> class
        /// </summary>
        public XamPivotDataSelector()
        {
            bool isInDesignMode = DesignerProperties.GetIsInDesignMode(this) == true;
            DefaultStyleKey = typeof(XamPivotDataSelector);
            this.LayoutUpdated += new EventHandler(XamPivotDataSelector_LayoutUpdated);

            _setting = new PivotStringSettings();
            Windows.Utilities.ValidateLicense(typeof(XamPivotDataSelector), this);
        }

        #endregion //Construction Methods

        #region Events
        /// <summary>
        /// Occurs when the drag operation for a pivot item starts in the <see cref="XamPivotDataSelector"/> control.
        /// </summary>
        public event EventHandler<PivotItemDragDropStartEventArgs> PivotItemDragStart;

        /// <summary>
        /// Occurs when the pivot item is dragged into one of the pivot areas - <see cref="XamPivotGrid.PivotPartType"/>.
        /// </summary>
        public event EventHandler<PivotItemDragDropEventArgs> PivotItemDragEnter;

        /// <summary>
        /// Occurs when the pivot item is dragged out of one of the pivot areas - <see cref="XamPivotGrid.PivotPartType"/>.
        /// </summary>
        public event EventHandler<PivotItemDragDropEventArgs> PivotItemDragLeave;

        /// <summary>
        /// Occurs when the drag operation is completed when user drops a pivot item in the <see cref="XamPivotDataSelector"/> control.
        /// </summary>
        public event EventHandler<PivotItemDragDropEventArgs> PivotItemDrop;

        /// <summary>
        /// Occurs when the drag operation is completed for a pivot item.
        /// </summary>
        public event EventHandler<PivotItemDragDropEventArgs> PivotItemDragEnd;
        #endregion

        #region Properties

        #region DataSource

        /// <summary>
        /// Gets or sets the olap view model. Default is null and if not set then the control will not render anything.
        /// </summary>
        /// <seealso cref="DataSourceProperty"/>
        public IOlapViewModel DataSource
        {
            get
            {
                return (IOlapViewModel)this.GetValue(XamPivotDataSelector.DataSourceProperty);
            }
            set
            {
                this.SetValue(XamPivotDataSelector.DataSourceProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="DataSource"/> dependency property.
        /// </summary>
        /// <seealso cref="DataSource"/>
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IOlapViewModel), typeof(XamPivotDataSelector), new PropertyMetadata(new PropertyChangedCallback(DataSourceChanged)));

        /// <summary>
        /// Runs on every assignment, including null and re-assignment of the same control's source;
        /// the dropdown bindings are rebuilt from scratch each time.
        /// </summary>
        private static void DataSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            XamPivotDataSelector selector = obj as XamPivotDataSelector;
            IOlapViewModel newValue = e.NewValue as IOlapViewModel;
            IOlapViewModel oldValue = e.OldValue as IOlapViewModel;
            if (selector != null)
            {
                // Bindings are only cleared when a previous source existed, so the first
                // assignment leaves any template-set values in place until CreateBinding
                // overwrites them.
                if (oldValue != null)
                    selector.ClearTemplateBindings();

                // CreateBinding returns early for a null or flat source, so after switching to
                // either of those the dropdowns stay unbound because they were cleared above.
                selector.CreateBinding();

                selector.ChangeVisualState();

                // Schema loading waits for the first layout pass; before it,
                // XamPivotDataSelector_LayoutUpdated starts the load instead, so exactly one of
                // the two paths triggers the initial LoadSchemaAsync.
                if (newValue != null && selector._isLayoutUpdated)
                    newValue.LoadSchemaAsync();
            }
        }
        #endregion //DataSource

        #region FiltersDropArea

        /// <summary>
        /// Returns the filter drop area of the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public FieldsDropAreaControl FiltersDropArea
        {
            get
            {
                return _filtersDropArea;
            }
        }

        #endregion //FiltersDropArea

        #region ColumnsDropArea

        /// <summary>
        /// Returns the columns drop area of the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public FieldsDropAreaControl ColumnsDropArea
        {
            get
            {
                return _columnsDropArea;
            }
        }

        #endregion //ColumnsDropArea

        #region RowsDropArea

        /// <summary>
        /// Returns the rows drop area of the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public FieldsDropAreaControl RowsDropArea
        {
            get
            {
                return _rowsDropArea;
            }
        }

        #endregion //RowsDropArea

        #region MeasuresDropArea

        /// <summary>
        /// Returns the measures drop area of the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public FieldsDropAreaControl MeasuresDropArea
        {
            get
            {
                return _measuresDropArea;
            }
        }

        #endregion //MeasuresDropArea

        #region DatabasesDropDown

        /// <summary>
        /// Returns the databases drop down of the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public Dropdown DatabasesDropDown
        {
            get
            {
                return _databasesDropDown;
            }
        }

        #endregion //DatabasesDropDown  

        #region CubesDropDown

        /// <summary>
        /// Returns the cubes drop down of the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public Dropdown CubesDropDown
        {
            get
            {
                return _cubesDropDown;
            }
        }

        #endregion //CubesDropDown

        #region MeasureGroupsDropDown

        /// <summary>
        /// Gets the Dropdown object that lists the available measure 
        /// </summary>
        public Dropdown MeasureGroupsDropDown
        {
            get
            {
                return _measureGroupsDropDown;
            }
        }

        #endregion //MeasureGroupsDropDown

        #region EnableAdvancedFiltering
        /// <summary>
        /// Gets/Sets whether the advanced filtering for axis headers is enabled.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <b>EnableAdvancedFiltering</b> determines whether the end user can select filter options for axis headers. If there is no
        /// data in the ADOMD cache or the <see cref="Infragistics.Olap.Data.ICube.SchemaName"/> property is not set the advanced filtering is not enabled. 
        /// </p>
        /// </remarks>
        /// <seealso cref="EnableAdvancedFilteringProperty"/>
        /// <seealso cref="XamPivotDataSelector"/>
        /// <seealso cref="XamPivotGrid"/>
        /// <seealso cref="Infragistics.Olap.Data.ICube.SchemaName"/>
        public bool EnableAdvancedFiltering
        {
            get
            {
                return (bool)this.GetValue(XamPivotDataSelector.EnableAdvancedFilteringProperty);
            }
            set
            {
                this.SetValue(XamPivotDataSelector.EnableAdvancedFilteringProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="EnableAdvancedFiltering"/> dependency property
        /// </summary>
        /// <seealso cref="EnableAdvancedFiltering"/>
        public static readonly DependencyProperty EnableAdvancedFilteringProperty = DependencyProperty.Register("EnableAdvancedFiltering",
           typeof(bool),
           typeof(XamPivotDataSelector),
           null);
        #endregion //EnableAdvancedFiltering

        #endregion//Properties

        #region Base class overrides

        #region OnApplyTemplate

        /// <summary>
        /// Called when the template has been applied to the <see cref="XamPivotDataSelector"/>
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The template parts below can be null if the applied template omits them; every later
            // use of these fields checks for null.
            base.OnApplyTemplate();

            // Set before the parts are looked up so the layout handler does not force another
            // ApplyTemplate.
            _isTemplateApplied = true;

            _filtersDropArea = this.GetTemplateChild("FiltersDropArea") as FieldsDropAreaControl;
            InitializeDropArea(_filtersDropArea);
            _columnsDropArea = this.GetTemplateChild("ColumnsDropArea") as FieldsDropAreaControl;
            InitializeDropArea(_columnsDropArea);
            _rowsDropArea = this.GetTemplateChild("RowsDropArea") as FieldsDropAreaControl;
            InitializeDropArea(_rowsDropArea);
            _measuresDropArea = this.GetTemplateChild("MeasuresDropArea") as FieldsDropAreaControl;
            InitializeDropArea(_measuresDropArea);

            _databasesDropDown = this.GetTemplateChild("DatabasesDropDown") as Dropdown;
            _cubesDropDown = this.GetTemplateChild("CubesDropDown") as Dropdown;
            _measureGroupsDropDown = this.GetTemplateChild("MeasureGroupsDropDown") as Dropdown;
            // Bindings can only be created once the dropdown parts exist, so this repeats the
            // binding done in DataSourceChanged for a source assigned before the template was
            // applied.
            CreateBinding();

            // at this stage in the load process, the data template for the selector is loaded
            // (or reapplied, or was not loaded in the first place) and the control is in an appropriate
            // visual state for the current data source.  some changes to some parts of the control may have
            // been made between the last time the control was in its current visual state and now, so 
            // those changes need to be respected at this time.
            ChangeVisualState();
        }

        #endregion //OnApplyTemplate

        #endregion //Base class overrides

        #region IPivotDragDrop Members

        bool IPivotDragDrop.RaisePivotItemDragStart(DragDropEventArgs dragDropEventArgs, object data)
        {
            PivotItemDragDropStartEventArgs args = new PivotItemDragDropStartEventArgs(dragDropEventArgs, data);
            return OnPivotItemDragStart(args);
        }

        void IPivotDragDrop.RaisePivotItemDragEnter(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object data)
        {
            OnPivotItemDragEnter(new PivotItemDragDropEventArgs(dragDropEventArgs, pivotPartType, data));
        }

        void IPivotDragDrop.RaisePivotItemDragLeave(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object data)
        {
            OnPivotItemDragLeave(new PivotItemDragDropEventArgs(dragDropEventArgs, pivotPartType, data));
        }

        void IPivotDragDrop.RaisePivotItemDrop(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, int index, NeedChangeAction? changeAction, object data)
        {
            PivotItemDragDropEventArgs args = new PivotItemDragDropEventArgs(dragDropEventArgs, pivotPartType, data);
            OnPivotItemDrop(args);

            // A handler of PivotItemDrop that sets Handled takes over the drop, and a null change
            // action means the drop only raises the event and changes no collection.
            if (args.Handled || !changeAction.HasValue)
                return;

            ModifyCollectionInfo modifyCollectionInfo = new ModifyCollectionInfo();
            modifyCollectionInfo.Index = index;
            modifyCollectionInfo.PivotPartType = pivotPartType;
            modifyCollectionInfo.ChangeAction = changeAction.Value;

            // A KPI is not added as one item; each of its non-empty measure names becomes a
            // separate measure view model in the same change, in value, goal, status, trend,
            // weight order.
            IKpi kpi = data as IKpi;
            if (kpi == null)
            {
                modifyCollectionInfo.Items.Add(data);
            }
            else
            {
                // a KPI is dropped as the measures it is made of
                AddKpiMeasure(modifyCollectionInfo, kpi.KpiValue);
                AddKpiMeasure(modifyCollectionInfo, kpi.KpiGoal);
                AddKpiMeasure(modifyCollectionInfo, kpi.KpiStatus);
                AddKpiMeasure(modifyCollectionInfo, kpi.KpiTrend);
                AddKpiMeasure(modifyCollectionInfo, kpi.KpiWeight);
            }

            AreaItemsCollection targetCollection = null;
            // For the delete area the collection is found from the dragged item itself, so it is
            // removed from whichever area currently holds it; dragged data that is not an area
            // item removes nothing.
            if (pivotPartType == PivotPartType.DeleteArea)
            {
                IAreaItemViewModel areaItem = data as IAreaItemViewModel;
                if (areaItem != null)
                    targetCollection = PivotExtensions.GetItemsCollectionFromItem(this.DataSource, areaItem);
            }
            else
            {
                targetCollection = PivotExtensions.GetItemCollection(this.DataSource, pivotPartType);
            }

            // No collection for the part type means the drop is ignored without error.
            if (targetCollection == null)
                return;

            PivotExtensions.ModifyCollections(this.DataSource, modifyCollectionInfo, targetCollection);
        }

        void IPivotDragDrop.RaisePivotItemDragEnd(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object data)
        {
            OnPivotItemDragEnd(new PivotItemDragDropEventArgs(dragDropEventArgs, pivotPartType, data));
        }

        #endregion //IPivotDragDrop Members

        #region Events methods

        #region OnPivotItemDragStart

        /// <summary>
        /// Raises the <see cref="PivotItemDragStart"/> event with the specific <see cref="PivotItemDragDropStartEventArgs"/>
        /// </summary>
        /// <param name="args">Event arguments</param>
        protected virtual bool OnPivotItemDragStart(PivotItemDragDropStartEventArgs args)
        {
            // The cast to object compares the delegate reference without invoking any equality
            // overload.
            if ((object)PivotItemDragStart != null)
            {
                PivotItemDragStart(this, args);
                // With no subscribers the drag is always allowed; with subscribers it proceeds
                // unless a handler set Cancel.
                return !args.Cancel;
            }

            return true;
        } 
        #endregion //OnPivotItemDragStart

        #region OnPivotItemDragEnter

        /// <summary>
        /// Raises the <see cref="PivotItemDragEnter"/> event with the specific <see cref="PivotItemDragDropEventArgs"/>
        /// </summary>
        /// <param name="args">Event arguments</param>
        protected virtual void OnPivotItemDragEnter(PivotItemDragDropEventArgs args)
        {
            if ((object)PivotItemDragEnter != null)
            {
                PivotItemDragEnter(this, args);
            }
        } 
        #endregion //OnPivotItemDragEnter

        #region OnPivotItemDragLeave

        /// <summary>
        /// Raises the <see cref="PivotItemDragLeave"/> event with the specific <see cref="PivotItemDragDropEventArgs"/>
        /// </summary>
        /// <param name="args">Event arguments</param>
        protected virtual void OnPivotItemDragLeave(PivotItemDragDropEventArgs args)
        {
            if ((object)PivotItemDragLeave != null)
            {
                PivotItemDragLeave(this, args);
            }
        } 
        #endregion //OnPivotItemDragLeave

        #region OnPivotItemDrop

        /// <summary>
        /// Raises the <see cref="PivotItemDrop"/> event with the specific <see cref="PivotItemDragDropEventArgs"/>
        /// </summary>
        /// <param name="args">Event arguments</param>
        protected virtual void OnPivotItemDrop(PivotItemDragDropEventArgs args)
        {
            if ((object)PivotItemDrop != null)
            {
                PivotItemDrop(this, args);
            }
        } 
        #endregion //OnPivotItemDrop

        #region OnPivotItemDragEnd

        /// <summary>
        /// Raises the <see cref="PivotItemDragEnd"/> event with the specific <see cref="PivotItemDragDropEventArgs"/>
        /// </summary>
        /// <param name="args">Event arguments</param>
        protected virtual void OnPivotItemDragEnd(PivotItemDragDropEventArgs args)
        {
            if ((object)PivotItemDragEnd != null)
            {
                PivotItemDragEnd(this, args);
            }
        } 
        #endregion //OnPivotItemDragEnd

        #endregion //Events methods

        #region Methods

        #region Private
        /// <summary>
        /// Clears both SelectedItem and ItemsSource so that the two-way SelectedItem binding cannot
        /// push a value back into the previous source while the lists change.
        /// </summary>
        private void ClearTemplateBindings()
        {
            if (_databasesDropDown != null)
            {
                _databasesDropDown.ClearValue(Selector.SelectedItemProperty);
                _databasesDropDown.ClearValue(ItemsControl.ItemsSourceProperty);
            }

            if (_cubesDropDown != null)
            {
                _cubesDropDown.ClearValue(Selector.SelectedItemProperty);
                _cubesDropDown.ClearValue(ItemsControl.ItemsSourceProperty);
            }

            if (_measureGroupsDropDown != null)
            {
                _measureGroupsDropDown.ClearValue(Selector.SelectedItemProperty);
                _measureGroupsDropDown.ClearValue(ItemsControl.ItemsSourceProperty);
            }
        }

        private void AddKpiMeasure(ModifyCollectionInfo modifyCollectionInfo, string measureName)
        {
            // KPIs may define only some of their parts; missing names are skipped rather than
            // looked up.
            if (string.IsNullOrEmpty(measureName))
                return;

            // Assumes DataSource and its Cube are set, which holds while a drag from the loaded
            // schema is in progress.
            IMeasure measure = this.DataSource.Cube.Measures[measureName];
            modifyCollectionInfo.Items.Add(this.DataSource.CreateMeasureViewModel(measure));
        }

        /// <summary>
        /// Sets default properties of the Drop Area Control
        /// </summary>
        /// <param name="dropAreaControl">The FieldsDropAreaControl to adjust</param>
        protected virtual void InitializeDropArea(FieldsDropAreaControl dropAreaControl)
        {
            if (dropAreaControl != null)
            {
                dropAreaControl.PivotViewModel = this;
            }
        } 

        /// <summary>
        /// Runs only on the first layout pass: the handler unsubscribes itself, then marks layout
        /// as done so later DataSource changes load the schema directly.
        /// </summary>
        private void XamPivotDataSelector_LayoutUpdated(object sender, EventArgs e)
        {
            if (!_isTemplateApplied)
            {
                // Forces the template if layout happened without OnApplyTemplate, so the drop
                // areas and dropdowns exist before the schema loads.
                this.ApplyTemplate();
            }

            this.LayoutUpdated -= new EventHandler(XamPivotDataSelector_LayoutUpdated);
            _isLayoutUpdated = true;

            if (this.DataSource != null)
                this.DataSource.LoadSchemaAsync();
        }
        #endregion //Private

        #region Protected

        /// <summary>
        /// Binds the databases, cubes and measure groups drop downs to the data source.
        /// </summary>
        protected virtual void CreateBinding()
        {
            // Flat data sources have no databases, cubes or measure groups, so the dropdowns are
            // left unbound; a source that is not a DataSourceBase is treated as not flat.
            if (this.DataSource == null || (this.DataSource is DataSourceBase && (this.DataSource as DataSourceBase).IsFlatData))
                return;

            if (_databasesDropDown != null)
            {
                // The bindings use this control as Source with a DataSource path, so they follow
                // later DataSource assignments rather than holding the old instance.
                Binding itemsSourceBinding = new Binding("DataSource.Databases") { Source = this };
                this._databasesDropDown.SetBinding(ItemsControl.ItemsSourceProperty, itemsSourceBinding);

                Binding selectedItemBinding = new Binding("DataSource.Database") { Mode = BindingMode.TwoWay, Source = this };
                this._databasesDropDown.SetBinding(Selector.SelectedItemProperty, selectedItemBinding);
            }

            if (_cubesDropDown != null)
            {
                Binding cubeItemsSourceBinding = new Binding("DataSource.Cubes") { Source = this };
                this._cubesDropDown.SetBinding(ItemsControl.ItemsSourceProperty, cubeItemsSourceBinding);

                Binding cubeSelectedItemBinding = new Binding("DataSource.Cube") { Mode = BindingMode.TwoWay, Source = this };
                this._cubesDropDown.SetBinding(Selector.SelectedItemProperty, cubeSelectedItemBinding);
            }

            if (_measureGroupsDropDown != null)
            {
                Binding measureGroupItemsSourceBinding = new Binding("DataSource.MeasureGroups") { Source = this };
                this._measureGroupsDropDown.SetBinding(ItemsControl.ItemsSourceProperty, measureGroupItemsSourceBinding);

                Binding cubeSelectedItemBinding = new Binding("DataSource.MeasureGroup") { Mode = BindingMode.TwoWay, Source = this };
                this._measureGroupsDropDown.SetBinding(Selector.SelectedItemProperty, cubeSelectedItemBinding);
            }
        }

        /// <summary>
        /// Identifies if data source is flat data to change the visual state
        /// </summary>
        protected virtual void ChangeVisualState()
        {
            string visualStateName = "Normal";
            // For a null source or one that is not a DataSourceBase no state change happens and
            // the control keeps whatever visual state it already had.
            if (this.DataSource != null && this.DataSource is DataSourceBase)
            {
                if ((this.DataSource as DataSourceBase).IsFlatData)
                {
                    visualStateName = "FlatDataSource";
                }

                // No transitions are used, so the state switch happens immediately.
                VisualStateManager.GoToState(this, visualStateName, false);
            }
        }
        #endregion //Protected

        #endregion //Methods

        #region IPivotStringSetting Members

        /// <summary>
        /// Gets/Sets the <see cref="Infragistics.Controls.Grids.PivotStringSettings"/> for the <see cref="XamPivotDataSelector"/>
        /// </summary>
        /// <seealso cref="Infragistics.Controls.Grids.PivotStringSettings"/>
        /// <seealso cref="XamPivotDataSelector"/>
        /// <seealso cref="Infragistics.Controls.Grids.XamPivotGrid.StringSetting"/>
        /// <seealso cref="Infragistics.Controls.Grids.XamPivotDataSelector"/>
        public PivotStringSettings StringSetting
        {
            get
            {
                return _setting;
            }
            set
            {
                _setting = value;
            }
        }
        #endregion

        #region ICommandTarget

        /// <summary>
        /// Determines whether the <see cref="XamPivotDataSelector"/> supports the specified <see cref="System.Windows.Input.ICommand"/>
        /// </summary>
        /// <param name="command">The command to evaluate.</param>
        /// <returns>True, if the command is supported.</returns>
        public bool SupportsCommand(ICommand command)
        {
            // We support only refresh.
            return command is RefreshGridImmediatelyCommand || command is RefreshGridCommand;
        }

        /// <summary>
        /// Retrieves the parameter value for the <see cref="CommandSource"/>.
        /// </summary>
        /// <param name="source">The command source for which we are resolving the parameter value.</param>
        /// <returns>The parameter value.</returns>
        public object GetParameter(CommandSource source)
        {
            // Our supported commands always take the data source as a parameter.
            if (source.Command is RefreshGridImmediatelyCommand || source.Command is RefreshGridCommand)
            {
                // Refresh commands act on the view model, so the control hands over its
                // DataSource; it may be null, and the commands then do nothing.
                return this.DataSource;
            }

            return null;
        }

        #endregion
    }
}
