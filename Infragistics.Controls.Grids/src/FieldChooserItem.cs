namespace Infragistics.Controls.Grids
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using System.Linq;
    using Infragistics.Olap;



    /// <summary>
    /// Represents a field/group member displayed by the <see cref="FieldChooser"/> object.
    /// </summary>
    [TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
    [TemplateVisualState(GroupName = "SelectionStates", Name = "Selected")]
    [TemplateVisualState(GroupName = "SelectionStates", Name = "Unselected")]
    public class FieldChooserItem : ContentControl, INotifyPropertyChanged
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies the <see cref="FieldOrdinal"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FieldOrdinalProperty =
            DependencyProperty.Register("FieldOrdinal", typeof(int), typeof(FieldChooserItem), new PropertyMetadata(-1));

        /// <summary>
        /// Identifies the <see cref="FieldUniqueName"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FieldUniqueNameProperty =
            DependencyProperty.Register("FieldUniqueName", typeof(string), typeof(FieldChooserItem), null);

        /// <summary>
        /// Identifies the <see cref="IsSelected"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(FieldChooserItem), new PropertyMetadata(OnIsSelectedChanged));

        #endregion

        #region static fields

        /// <summary>
        /// Delegate used to resolve the unique name of <see cref="IMeasureViewModel"/> instance.
        /// </summary>
        static Func<IAreaItemViewModel, string> measureNameResolver = f =>
            {
                // The cast assumes a measure view model. ResolveNameOfItem calls this only after
                // an "is IMeasureViewModel" check.
                return ((IMeasureViewModel)f).Measure.UniqueName;
            };

        /// <summary>
        /// Delegate used to resolve the unique name of <see cref="IFilterViewModel"/> instance.
        /// </summary>
        static Func<IAreaItemViewModel, string> filterNameResolver = f =>
            {
                // Filter-type area items are matched by their hierarchy's unique name. The cast is
                // guarded by an "is IFilterViewModel" check in ResolveNameOfItem.
                return ((IFilterViewModel)f).Hierarchy.UniqueName;
            };

        #endregion

        #region private fields

        /// <summary>
        /// Tracks if the mouse has been captured.
        /// </summary>
        private bool _isCaprtureMouse;

        #endregion

        #region ctor

        /// <summary>
        /// Creates new instance of the <see cref="FieldChooserItem"/>.
        /// </summary>
        public FieldChooserItem()
        {
            this.DefaultStyleKey = typeof(FieldChooserItem);
            // Any IsEnabled change snaps the common state back to Normal.
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(FieldChooserItem_IsEnabledChanged);
        }

        #endregion

        #region public events

        /// <summary>
        /// Occurs when a public property value has been changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets a reference to the container <see cref="FieldChooserGroup"/> object.
        /// </summary>
        public FieldChooserGroup ChooserGroup { get; internal set; }

        /// <summary>
        /// Gets or sets the selection state.
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)this.GetValue(IsSelectedProperty); }
            set { this.SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// Gets or sets a field unique name.
        /// </summary>
        public string FieldUniqueName
        {
            get { return (string)this.GetValue(FieldUniqueNameProperty); }
            set { this.SetValue(FieldUniqueNameProperty, value); }
        }

        /// <summary>
        /// Gets or sets a field order index.
        /// </summary>
        public int FieldOrdinal
        {
            get { return (int)this.GetValue(FieldOrdinalProperty); }
            set { this.SetValue(FieldOrdinalProperty, value); }
        }

        #endregion

        #region internal properties

        /// <summary>
        /// Gets or sets whether a fields selection state is being synced with the actual area contents.
        /// </summary>
        internal bool IsSyncToDataSource { get; set; }

        #endregion

        #region overridon methods

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Selection is synced from the data source before the visual states are applied, so
            // the first render shows the actual area contents.
            VerifyItemIsSelected();

            this.EnsureSelectionState();
            this.EnsureCommonState("Normal");
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Verifies if the item is selected in the corresponding DataSource's area.
        /// </summary>
        internal void VerifyItemIsSelected()
        {
            if (this.ChooserGroup == null)
            {
                return;
            }

            // Once ChooserGroup is set, its FieldChooser and Owner are dereferenced without
            // checks. Only a null DataSource is tolerated.
            var viewModel = this.ChooserGroup.FieldChooser.Owner.DataSource;
            if (viewModel == null)
            {
                return;
            }

            // The flag stays true while IsSelected is written from the data source. Writing
            // IsSelected runs OnIsSelectedChanged, which notifies the FieldChooser, and the flag
            // lets that path tell a sync apart from a user toggle.
            this.IsSyncToDataSource = true;

            switch (this.ChooserGroup.GroupType)
            {
                case ChooserGroupType.Rows:
                    {
                        // Rows, Columns and Filters all match IFilterViewModel items by hierarchy
                        // unique name. Measures match by measure unique name.
                        var rowAreaItem = GetAreaItem<IFilterViewModel>(viewModel.Rows, this.FieldUniqueName);
                        this.IsSelected = rowAreaItem != null;
                        break;
                    }
                case ChooserGroupType.Columns:
                    {
                        var columnAreaItem = GetAreaItem<IFilterViewModel>(viewModel.Columns, this.FieldUniqueName);
                        this.IsSelected = columnAreaItem != null;
                        break;
                    }
                case ChooserGroupType.Filters:
                    {
                        var filterAreaItem = GetAreaItem<IFilterViewModel>(viewModel.Filters, this.FieldUniqueName);
                        this.IsSelected = filterAreaItem != null;
                        break;
                    }
                case ChooserGroupType.Measures:
                    {
                        var measureAreaItem = GetAreaItem<IMeasureViewModel>(viewModel.Measures, this.FieldUniqueName);
                        this.IsSelected = measureAreaItem != null;
                        break;
                    }

                // Unknown group types leave IsSelected as it was.
                default:
                    break;
            }

            this.IsSyncToDataSource = false;
        }

        #endregion

        #region Event handler logic

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Assigning StaysOpen to IsOpen closes the chooser after a click unless StaysOpen is
            // true.
            this.ChooserGroup.FieldChooser.IsOpen = this.ChooserGroup.FieldChooser.StaysOpen;
            if (_isCaprtureMouse)
            {
                this.ReleaseMouseCapture();
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Capture makes the button-up arrive here even if the pointer leaves the item. The
            // result is kept so capture is released only if it was actually taken.
            _isCaprtureMouse = this.CaptureMouse();

            base.OnMouseLeftButtonDown(e);

            // Selection toggles on press, not on release. This is a user change, so
            // IsSyncToDataSource is false when the FieldChooser is notified.
            this.IsSelected = !this.IsSelected;
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            this.EnsureCommonState("MouseOver");
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            this.EnsureCommonState("Normal");
        }

        #endregion

        #region Virtual methods

        /// <summary>
        /// Causes the element to transition from one state to another.
        /// </summary>
        /// <param name="stateName">
        /// State to transition to.
        /// </param>
        /// <param name="useTransitions">
        /// True to use transitions when updating the visual state, false to snap
        /// directly to the new visual state.
        /// </param>
        protected virtual void GoToState(string stateName, bool useTransitions)
        {
            VisualStateManager.GoToState(this, stateName, useTransitions);
        }

        /// <summary>
        /// Notifies listeners that a public property value has been changed.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property that changed.
        /// </param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Dependency Property Callbacks

        /// <summary>
        /// Is called when the dependency IsEnabled property changes.
        /// </summary>
        /// <remarks>
        /// Updates the visual state to reflect the changed state.
        /// </remarks>
        void FieldChooserItem_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.EnsureCommonState("Normal");
        }

        /// <summary>
        /// Is called when the dependency IsSelected property changes.
        /// </summary>
        /// <remarks>
        /// Updates the visual state to reflect the changed state.
        /// </remarks>
        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FieldChooserItem source = (FieldChooserItem)d;
            // The owner is found from the container relationship, not from ChooserGroup. The
            // visual state is always updated, but the FieldChooser is notified only when the item
            // sits in a FieldChooserGroup.
            FieldChooserGroup owner = ItemsControl.ItemsControlFromItemContainer(source) as FieldChooserGroup;
            source.EnsureSelectionState();
            if (owner != null)
            {
                owner.FieldChooser.ItemSelectionChanged(source);
            }
        }

        #endregion

        #region private methods

        private void EnsureSelectionState()
        {
            if (this.IsSelected)
            {
                // Passing false snaps straight to the state without animated transitions.
                this.GoToState("Selected", false);
            }
            else
            {
                this.GoToState("Unselected", false);
            }
        }

        private void EnsureCommonState(string stateName)
        {
            this.GoToState(stateName, false);
        }

        private T GetAreaItem<T>(System.Collections.Generic.IList<IAreaItemViewModel> items, string lookupItemName) where T : class, IAreaItemViewModel
        {
            // Items that are not of type T are skipped. An empty list returns null, and when names
            // repeat the first match wins.
            foreach (var item in items.OfType<T>())
            {
                string itemName = this.ResolveNameOfItem(item);

                // A null lookup name matches an item whose resolved name is also null.
                if (itemName == lookupItemName)
                {
                    return item;
                }
            }
            return null;
        }

        private string ResolveNameOfItem(IAreaItemViewModel areaItem)
        {
            if (areaItem is IMeasureViewModel)
            {
                return measureNameResolver(areaItem);
            }
            if (areaItem is IFilterViewModel)
            {
                return filterNameResolver(areaItem);
            }

            // Area items that are neither measures nor filters resolve to null.
            return null;
        }

        #endregion

    }
}
