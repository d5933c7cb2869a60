/*
 * Backs a dialog for choosing a series of the kind held in tipoSerie. Setting tipoSerie rebuilds
 * ListSeries from the matching OAS collection, sets TextoAviso and preselects the series last
 * saved for that kind under a per-kind setting key. Aceptar saves the chosen series under that
 * same key before requesting close, while Cancelar marks Cancelado, clears the selection and
 * closes. SetSelectedSerie looks only in ListSeries, so it needs tipoSerie set first.
 */
using GalaSoft.MvvmLight.CommandWpf;
using BelteFen;
using Globales;
using Globales.ViewModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Aplicacion.ViewModel
{
    public class FrmSeleccionarSerieViewModel : ViewModelBase
    {
        private RelayCommand _CancelarCommand;
        public ICommand CancelarCommand => _CancelarCommand ?? (_CancelarCommand = new RelayCommand(Cancelar));
        private RelayCommand _AceptarCommand;
        public ICommand AceptarCommand => _AceptarCommand ?? (_AceptarCommand = new RelayCommand(Aceptar));

        private TipoSerie _TipoSerie;
        public TipoSerie tipoSerie
        {
            get { return _TipoSerie; }
            set
            {
                // Assigning the same kind again returns early, so the list is not rebuilt and the
                // current selection is kept rather than reset to the saved one.
                if (_TipoSerie == value)
                    return;

                _TipoSerie = value;
                ChangeDataSource();
            }
        }
        private SerieDescripcion _SelectedItem;
        public SerieDescripcion SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (_SelectedItem == value)
                    return;

                _SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
        private bool _Cancelado;
        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value;
                OnPropertyChanged("Cancelado");
            }
        }
        private ObservableCollection<SerieDescripcion> _ListSeries;
        public ObservableCollection<SerieDescripcion> ListSeries
        {
            get { return _ListSeries; }
            set
            {
                if (_ListSeries == value)
                    return;

                _ListSeries = value;
                OnPropertyChanged("ListSeries");
            }
        }
        private string _TextoAviso;
        public string TextoAviso
        {
            get { return _TextoAviso; }
            set
            {
                _TextoAviso = value;
                OnPropertyChanged(nameof(TextoAviso));
            }
        }

        private void ChangeDataSource()
        {
            string seriePorPc = "";

            // Only these two kinds fill ListSeries and TextoAviso; any other value leaves both as
            // they were.
            switch (tipoSerie)
            {
                case TipoSerie.SERIE_ALBARAN_VENTA:
                    ListSeries = OAS.colSeriesAlbaranesVenta.Select(x => new SerieDescripcion() { Serie = x.Serie, Descripcion = x.Descripcion }).ToObservableCollection();
                    TextoAviso = @"IMPORTANTE: Si la serie de pedido tiene una serie habitual de albaranes de venta se utilizará dicha serie.En caso de que no haya serie habitual se utilizará la serie indicada en esta pantalla.";
                    break;
                case TipoSerie.SERIE_FACTURA_VENTA:
                    ListSeries = OAS.colSeriesFacturasVenta.Select(x => new SerieDescripcion() { Serie = x.Serie, Descripcion = x.Descripcion }).ToObservableCollection();
                    TextoAviso = "IMPORTANTE: Para facturar estos albaranes, la prioridad de la serie será la siguiente.\r\n1-La serie que tenga el cliente configurada en su ficha.\r\n2-La serie configurada en la ficha del centro\r\n3-La serie configurada en la propia serie del albarán de venta\r\n4-La serie configurada en parametros de empresa";
                    break;
            }

            // The setting key is the enum name, for example SERIE_FACTURA_VENTA, so each kind
            // remembers its own last choice; the default "" means nothing has been stored yet.
            seriePorPc = Funciones.GetSetting("Solrelor", "FrmSeleccionarSerie", tipoSerie.ToString(), "");
            if (!seriePorPc.IsNullOrEmptyOrWhiteSpace())
            {
                // If the stored series is no longer in the list, FirstOrDefault returns null and
                // SelectedItem becomes null.
                var serieItem = ListSeries.FirstOrDefault(x => x.Serie == seriePorPc);
                SelectedItem = serieItem;
            }
        }

        private void Cancelar()
        {
            Cancelado = true;
            // Clearing SelectedItem along with setting Cancelado means a caller reading either one
            // sees that no series was chosen.
            SelectedItem = null;
            base.OnRequestClose();
        }

        private void Aceptar()
        {
            Cancelado = false;
            // With no selection nothing is saved, so the previously stored series stays the
            // default the next time this kind is loaded.
            if (SelectedItem != null)
            {
                Funciones.SaveSetting("Solrelor", "FrmSeleccionarSerie", tipoSerie.ToString(), SelectedItem?.Serie);
            }
            base.OnRequestClose();
        }

        public void SetSelectedSerie(string selectedSerie)
        {
            // A series not found in ListSeries sets SelectedItem to null rather than keeping the
            // earlier selection.
            SelectedItem = ListSeries.FirstOrDefault(x => x.Serie == selectedSerie);
        }
     }
}
