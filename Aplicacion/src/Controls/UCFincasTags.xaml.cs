/*
 * Shows a grid of farms backed by UCFincasTagsViewModel and exposes that view model's list of farm
 * codes through ListCodigosFinca. The constructor creates the view model and makes it the
 * DataContext, except in the designer, where construction stops early. Whenever the grid's filter
 * or data context changes, each farm's IsVisible flag is recomputed from the rows the grid
 * currently shows.
 */
using Aplicacion.ViewModel;
using Globales;
using MailKit;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCFincasTags.xaml
    /// </summary>
    public partial class UCFincasTags : UserControl
    {
        public static readonly DependencyProperty NombreFormalGridProperty = DependencyProperty.Register("NombreFormalGrid", typeof(string), typeof(UCFincasTags));
        public string NombreFormalGrid
        {
            get { return (string)GetValue(NombreFormalGridProperty); }
            set { SetValue(NombreFormalGridProperty, value); }
        }        

        /// <summary>
        /// Forwards to the view model, so it fails while ViewModel is null, as in design mode or
        /// after OnClose.
        /// </summary>
        public List<int> ListCodigosFinca
        {
            get { return ViewModel.ListCodigosFinca; }
            set { ViewModel.ListCodigosFinca = value; }
        }
        public UCFincasTagsViewModel ViewModel { get; set; }

        public UCFincasTags()
        {

            // In the designer the control is left without a view model and without its XAML
            // loaded.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            ViewModel = new UCFincasTagsViewModel();
            

            InitializeComponent();

            DataContext = ViewModel;

        }

        public void Clear()
        {
            ListCodigosFinca = null;
        }

        /// <summary>
        /// Releases the view model and the DataContext; after this, ListCodigosFinca and Clear can
        /// no longer be used.
        /// </summary>
        public void OnClose()
        {            
            ViewModel.OnClose();
            ViewModel = null;
            DataContext = null;
        }

        private void xamDataGridTag_RecordFilterChanged(object sender, Infragistics.Windows.DataPresenter.Events.RecordFilterChangedEventArgs e)
        {
            SetVisibilityItems();
        }

        private void xamDataGridTag_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetVisibilityItems();
        }

        /// <summary>
        /// Every farm is first reset to unchecked and hidden, then only those behind records the
        /// grid currently shows are marked visible, so each filter change also clears every check.
        /// </summary>
        private void SetVisibilityItems()
        {
            if (ViewModel != null && ViewModel.ListFincas != null)
            {
                foreach (FincaNombreViewModel x in ViewModel.ListFincas)
                {
                    x.IsChecked = false;
                    x.IsVisible = false;
                }

                foreach (FincaNombreViewModel item in xamDataGridTagFincas.ViewableRecords.OfType<Infragistics.Windows.DataPresenter.DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<FincaNombreViewModel>())
                {
                    item.IsVisible = true;
                }
            }
        }
        
    }
}
