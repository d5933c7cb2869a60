/*
 * Hosts a filterable grid of warehouses whose data and selection state live in a
 * UCAlmacenesViewModel set as its DataContext. The code list, Clear and OnClose pass straight
 * through to that view model. When the grid's record filter changes, each view-model item's
 * IsVisible flag is synced with the rows the grid still shows, and its IsChecked flag is reset.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using System;
using Infragistics.Windows.DataPresenter;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.ViewModel;
using System.Windows.Controls.Primitives;

namespace Aplicacion.Controls
{
    public partial class UCAlmacenes : System.Windows.Controls.UserControl
    {
        private UCAlmacenesViewModel _viewModel;

        /// <summary>
        /// Registered without metadata, so it reads null until set.
        /// </summary>
        public static readonly System.Windows.DependencyProperty NombreFormalGridProperty  = DependencyProperty.Register("NombreFormalGrid", typeof(String), typeof(UCAlmacenes));
        public string                           NombreFormalGrid                            {
                                                                                                get { return (string)this.GetValue(NombreFormalGridProperty);}
                                                                                                set { this.SetValue(NombreFormalGridProperty, value);}
                                                                                            }

        public UCAlmacenesViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public List<string> ListCodigosAlmacenes
        {
            get
            {
                return this.ViewModel.ListCodigosAlmacenes;
            }
            set
            {
                this.ViewModel.ListCodigosAlmacenes = value;
            }
        }        

        public void Clear()
        {
            this.ViewModel.Clear();
        }

        public UCAlmacenes()
        {
            // In design mode no view model is created and the XAML is not loaded, so ViewModel
            // stays null and the members that delegate to it cannot be used there.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                this._viewModel = new UCAlmacenesViewModel();
                this.InitializeComponent();
                this.DataContext = ViewModel;
            }
        }

        public void OnClose()
        {
            // The view model is told to close before its references are dropped. After this, the
            // delegating members need a new ViewModel to be assigned.
            this.ViewModel.OnClose();
            this.ViewModel = null;
            this.DataContext = null;
        }

        private void xamDataGridTag_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void SetVisibilityItems()
        {
            if (ViewModel != null && ViewModel.ListAlmacenes != null)
            {
                foreach (ColComboViewModel colCombo in ViewModel.ListAlmacenes)
                {
                    // Every item is first unchecked and hidden, so a filter change also clears
                    // earlier checks.
                    colCombo.IsChecked = false;
                    colCombo.IsVisible = false;
                }
                // Only data records still viewable after filtering are shown again; other record
                // types are skipped. For example, 10 warehouses filtered down to 3 leave 3 visible
                // and all 10 unchecked.
                foreach (ColComboViewModel colCombo in xamDataGridTagAlmacenes.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<ColComboViewModel>())
                {
                    colCombo.IsVisible = true;
                }
            }
        }

        private void xamDataGridTagAlmacenes_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            SetVisibilityItems();
        }
    }
}
