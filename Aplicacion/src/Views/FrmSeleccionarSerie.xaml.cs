/*
 * A WPF dialog for choosing a document series of a given TipoSerie, backed by a
 * FrmSeleccionarSerieViewModel taken from DataContext. The constructor sets the header text for
 * the type and passes the type and any preselected series to the view model. It also subscribes to
 * the view model's RequestClose, which makes the window unsubscribe and close. Serie reports the
 * selected item's series, or null when nothing is selected.
 */
using System;
using System.Windows;
using Aplicacion.ViewModel;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for FrmSeleccionarSerie.xaml
    /// </summary>
    public partial class FrmSeleccionarSerie : Window
    {
        public FrmSeleccionarSerieViewModel ViewModel
        {
            // Returns null if DataContext is absent or of another type.
            get { return this.DataContext as FrmSeleccionarSerieViewModel; }
        }

        public string Serie
        {
            get 
            {
                if (this.ViewModel.SelectedItem == null)
                {
                    return null;
                }
                else
                {
                    return this.ViewModel.SelectedItem.Serie;
                } 
            }
        }

        public FrmSeleccionarSerie(TipoSerie tipo, string selectedSerie)
        {
            InitializeComponent();
            // Only these two types set a heading; any other keeps the label's existing text.
            switch (tipo)
            {
                case TipoSerie.SERIE_ALBARAN_VENTA:
                    lblDocumento.Text = "ALBARANES DE VENTA";
                    break;
                case TipoSerie.SERIE_FACTURA_VENTA:
                    lblDocumento.Text = "FACTURAS DE VENTA";
                    break;
                default:
                    break;
            }
            // The DataContext must already be a FrmSeleccionarSerieViewModel when
            // InitializeComponent returns; otherwise no type, preselection or close subscription
            // is applied.
            var vm = this.DataContext as FrmSeleccionarSerieViewModel;
            if (vm != null)
            {
                // The type is set before SetSelectedSerie so the preselection is made with the
                // type already known.
                vm.tipoSerie = tipo;
                if (selectedSerie != null)
                {
                    vm.SetSelectedSerie(selectedSerie);
                }
                vm.RequestClose += viewmodel_RequestClose;
            }
        }

        private void viewmodel_RequestClose(object sender, EventArgs e)
        {
            // Unsubscribing first stops the view model from holding a reference to this closed
            // window.
            this.ViewModel.RequestClose -= this.viewmodel_RequestClose;
            this.Close();
        }

        public void OnClose()
        {
            // After this, ViewModel returns null.
            this.DataContext = null;
        }
    }
}
