/*
 * Shows articles in a grid bound to a UCArticulosTags2ViewModel and passes the article code list
 * straight through to that view model. Whenever the grid's record filter or its data context
 * changes, every article is unchecked and hidden, then only the items behind the grid's viewable
 * records are shown again. The view model can read the IsVisible flags to see what the filter
 * left. OnClose releases the view model and clears the data context.
 */
using Aplicacion.ViewModel;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace Aplicacion.Controls
{
    public partial class UCArticulosTags2 : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs; the
        /// value is only stored for bindings.
        /// </summary>
        public static readonly DependencyProperty NombreFormalGridProperty
        = DependencyProperty.Register("NombreFormalGrid", typeof(string), typeof(UCArticulosTags2));

        public string NombreFormalGrid
        {
            get { return (string)GetValue(NombreFormalGridProperty); }
            set { SetValue(NombreFormalGridProperty, value); }
        }

        public UCArticulosTags2ViewModel ViewModel
        {
            get;
            set;
        }

        /// <summary>
        /// Reads and writes go straight to the view model, so ViewModel must be set; Clear passes
        /// null through this setter.
        /// </summary>
        public List<string> ListCodigosArticulo
        {
            get
            {
                return ViewModel.ListCodigosArticulo;
            }
            set
            {
                ViewModel.ListCodigosArticulo = value;
            }
        }

        public UCArticulosTags2()
        {
            // In the designer the constructor stops here, leaving ViewModel null and the XAML not
            // loaded.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            this.ViewModel = new UCArticulosTags2ViewModel();
            InitializeComponent();
            // Set after InitializeComponent so the XAML bindings resolve against the new view
            // model.
            this.DataContext = ViewModel;
        }

        public void Clear()
        {
            ListCodigosArticulo = null;
        }

        /// <summary>
        /// The view model releases its resources first, then both references are dropped; the
        /// control should not be used afterwards.
        /// </summary>
        public void OnClose()
        {
            this.ViewModel.OnClose();
            this.ViewModel = null;
            this.DataContext = null;
        }

        private void xamDataGridTag_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            SetVisibilityItems();
        }

        private void xamDataGridTag_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetVisibilityItems();
        }

        /// <summary>
        /// Example: with 10 articles and a filter that leaves 3 records, all 10 end with IsChecked
        /// false and only those 3 with IsVisible true.
        /// </summary>
        private void SetVisibilityItems()
        {
            if (ViewModel != null && ViewModel.ListArticulos != null)
            {
                foreach (ArticuloNombreViewModel item in ViewModel.ListArticulos)
                {
                    item.IsChecked = false;
                    item.IsVisible = false;
                }

                // Only data records whose DataItem is an ArticuloNombreViewModel count; other
                // record types are ignored.
                foreach (ArticuloNombreViewModel registroArticulo in XamDataGridTagArticulos.ViewableRecords
                    .OfType<DataRecord>()
                    .Select(dataRecord => dataRecord.DataItem)
                    .OfType<ArticuloNombreViewModel>())
                {
                    registroArticulo.IsVisible = true;
                }
            }
        }

        private void btnFiltro_Click(object sender, RoutedEventArgs e)
        {
            // Removes every record filter on the first field layout of xamDataGridArticulos.
            xamDataGridArticulos.FieldLayouts[0].RecordFilters.Clear();
        }
    }
}
