/*
 * A WPF user control that searches stored documents, shows them in a grid and, when a checkbox is
 * ticked, lists the access history of the active row. The constructor can keep a document type,
 * series and number; IniciaDatos has the presenter load data, binds both grids and, if those
 * values were kept, fills the combos and searches by them at once. Searches come from the search
 * bar's free-text filter (Busqueda) or from the type, series and number fields (Buscar), and each
 * one rebinds the grid to the presenter's collection. Row buttons delete or download a document.
 * OnClose unhooks the search bar, clears the bindings and drops the presenter.
 */
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalreNix;
using Aplicacion.Controls;
using BelteFen;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Web.WebView2.Core;
using Infragistics.Controls.Editors;
using System.Windows.Controls.Primitives;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlDocumentacion.xaml
    /// </summary>
    public partial class ctlDocumentacion : UserControl ,
                                            Interfaces.IMantenimientos,
                                            Interfaces.IFormDatos,
                                            IFormControlBarraPrincipal
    {
        /// <summary>
        /// Backing field for MenuName; write it through the property so that ESTADO.EstadoCambiado
        /// runs on each change.
        /// </summary>
        string _menuName;
        /// <summary>
        /// Created in the constructor and set to null in OnClose, so no member that uses it may run
        /// after OnClose.
        /// </summary>
        Presenters.DocumentacionPresenter Presenter;

        public string MenuName
        {
            get { return _menuName; }
            // ESTADO is notified on every assignment, even when the value is unchanged.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// The name is stored first, which already notifies ESTADO, and only then does ESTADO apply
        /// the permissions for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The three direct-edit values are set together in the constructor or not at all, so they
        /// are either all filled or all null.
        /// </summary>
        private string SerieTipoDocEditarDirecto { get; set; }
        private string SerieEditarDirecto { get; set; }

        private long? NumeroEditarDirecto { get; set; }

        /// <summary>
        /// Reads the presenter's collection on each access rather than caching it, so a rebind
        /// always gets the collection the presenter holds at that moment.
        /// </summary>
        private ObservableCollection<V_Documentacion> _colDatos { get { return Presenter.ColDatos; } }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// All three arguments must be present for a direct edit: ("FV", "A", 15) is kept and
        /// searched on load, while ("FV", "A", null) or an empty series is ignored and the control
        /// opens with an empty search.
        /// </summary>
        public ctlDocumentacion(string serieTipoDoc = null, string serie = null, long? numero = null)
        {
            InitializeComponent();
            Presenter = new Presenters.DocumentacionPresenter(this);

            // guardar datos por si se edita directamente desde el parámetro
            if (!string.IsNullOrEmpty(serie) && numero != null && !string.IsNullOrEmpty(serieTipoDoc))
            {
                SerieTipoDocEditarDirecto = serieTipoDoc;
                SerieEditarDirecto = serie;
                NumeroEditarDirecto = numero;
            }
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            // The presenter loads first so that both grids are bound to collections it has already
            // prepared.
            Presenter.IniciaDatos();
            xamDataGrid1.DataContext = _colDatos;
            GridHistoricoAccesos.DataContext = Presenter.ListAccesos;

            // lo ponemos todo a null
            cboTipoDocumento.SelectedItem = null;

            if (!string.IsNullOrEmpty(SerieEditarDirecto))
            {
                if (NumeroEditarDirecto != null)
                {
                    // Choosing the type runs CboTipoDocumento_OnSelectionChanged, and the series
                    // lookup below relies on the series list that handler sets, so this order must
                    // stay. If no type has this code, nothing is selected and cboSerie keeps its
                    // earlier source.
                    cboTipoDocumento.SelectedItem =
                        EnumColecciones.colTipoDocumento.FirstOrDefault(x => x.strCodigo == SerieTipoDocEditarDirecto);

                    // The handler sets a lazy projection, so each enumeration would build new
                    // SerieDescripcion objects; turning it into a list and rebinding makes the
                    // selected series an item actually present in ItemsSource. With no source,
                    // series is null and no series is selected.
                    var series = cboSerie.ItemsSource?.OfType<SerieDescripcion>().ToList();
                    cboSerie.ItemsSource = series;
                    cboSerie.SelectedItem =
                        series?.FirstOrDefault(x => x.Serie == SerieEditarDirecto);

                    lngNumero.Value = NumeroEditarDirecto;
                    // The search uses the stored values rather than what the combos show, so it
                    // still runs when the type or series could not be found in the lists.
                    BuscarPorParametros(SerieEditarDirecto, (long)NumeroEditarDirecto, SerieTipoDocEditarDirecto);
                }
            }
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
            // The presenter is cleaned up first and the search bar handler is then removed, so the
            // bar cannot call Busqueda once Presenter is null.
            Presenter.OnClose();

            BB.BusquedaClick -= BB_BusquedaClick;

            xamDataGrid1.ViewSettings = null;

            xamDataGrid1.DataContext = null;
            GridHistoricoAccesos.DataContext = null;
            this.DataContext = null;

            // Done last because the lines above still go through Presenter.
            Presenter = null;
        }

        public void Busqueda()
        {
            // limpiamos la collección de historial de accesos
            Presenter.ListAccesos.Clear();

            // limpiamos el grid
            xamDataGrid1.DataContext = null;

            // The grid stays unbound while the presenter runs the filtered search and is bound
            // again afterwards, so it shows ColDatos even if the presenter replaced that
            // collection.
            Presenter.BusquedaTotal(BB.txtFiltro.Text);

            // refrescamos el grid
            xamDataGrid1.DataContext = _colDatos;
            // The access-history grid is rebound the same way to the list that was just emptied.
            GridHistoricoAccesos.DataContext = Presenter.ListAccesos;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #region BarraBusqueda

        /// <summary>
        /// Removed in OnClose.
        /// </summary>
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// A page of 0 resets the bar to a record count, for example "42 registros" for 42 grid
        /// records, and re-sorts the grid; any other page becomes the progress value and the status
        /// text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (Convert.ToDecimal(nPag) == 0)
            {
                string regs = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(regs);
                xamDataGrid1.Records.RefreshSort();
                return;
            }

            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion

        /// <summary>
        /// Returns early if the event fires before cboSerie exists or with no selected type. Each
        /// known code (FV, AV, PV, PR, FC, AC, PC, EX) swaps in its own series collection,
        /// projected to SerieDescripcion; an unknown code leaves the previous series list in place.
        /// </summary>
        private void CboTipoDocumento_OnSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (cboSerie == null) return;

            var item = cboTipoDocumento.SelectedItem as ColCombo;

            if (item == null) return;

            switch (item.strCodigo)
            {
                case "FV":
                    cboSerie.ItemsSource = OAS.colSeriesFacturasVenta.Select(x => new SerieDescripcion() { Serie = x.Serie, Descripcion = x.Descripcion });
                    break;
                case "AV":
                    cboSerie.ItemsSource =
                        OAS.colSeriesAlbaranesVenta.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });
                    break;

                case "PV":
                    cboSerie.ItemsSource =
                        OAS.colSeriesPedidosVenta.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });


                    break;
                case "PR":
                    cboSerie.ItemsSource =
                        OAS.colSeriesPresupuestosVenta.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });

                    break;
                case "FC":
                    cboSerie.ItemsSource =
                        OAS.colSeriesFacturasCompra.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });
                    break;
                case "AC":
                    cboSerie.ItemsSource =
                        OAS.colSeriesAlbaranesCompra.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });
                    break;
                case "PC":
                    cboSerie.ItemsSource =
                        OAS.colSeriesPedidosCompra.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });

                    break;
                case "EX":
                    cboSerie.ItemsSource =
                        OAS.colSeriesExpedientes.Select(x =>
                                                              new SerieDescripcion()
                                                              {
                                                                  Serie = x.Serie,
                                                                  Descripcion = x.Descripcion
                                                              });
                    break;
            }
        }

        private void BtnBuscar_OnClick(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Unset fields fall back to defaults: with type FV, no series and a blank number the call
        /// is ("", 0, "FV"). How the presenter treats an empty string or 0 is up to
        /// GetDocumentosByParametros.
        /// </summary>
        private void Buscar()
        {
            string serie = string.Empty;
            string tipo = string.Empty;

            var item = cboSerie.SelectedItem as SerieDescripcion;

            if (item != null)
            {
                serie = item.Serie;
            }

            // Any value that is not a boxed long, null included, is sent as 0.
            long numero = (lngNumero.Value is long) ? (long)lngNumero.Value : 0;

            var oTipo = cboTipoDocumento.SelectedItem as ColCombo;

            if (oTipo != null)
            {
                tipo = oTipo.strCodigo;
            }

            BuscarPorParametros(serie, numero, tipo);
        }

        private void BuscarPorParametros(string serie, long numero, string tipoDoc)
        {
            // The grid is set to null and bound again so that it picks up the collection after the
            // presenter has refreshed it.
            Presenter.GetDocumentosByParametros(serie, numero, tipoDoc);
            // actualizamos el contexto del grid
            xamDataGrid1.DataContext = null;
            xamDataGrid1.DataContext = Presenter.ColDatos;
        }

        private void BtnBorrarDocumento_OnClick(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is expected to be the row's grid record; if it is not, or
            // the item is not a V_Documentacion, the click does nothing.
            var record = ((Button)sender).DataContext as Infragistics.Windows.DataPresenter.DataRecord;

            if (record == null) return;

            var dataItem = record.DataItem as V_Documentacion;
            if (dataItem == null) return;

            // The delete happens only on Yes, and Buscar then repeats the last field search so the
            // grid no longer shows the deleted row.
            if(MessageBox.Show("¿Seguro que quiere borrar el documento?", "Continuar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Presenter.DeleteDocumentacion(dataItem);
                Buscar();
            }
        }

       

        private void BtnDescargar(object sender, RoutedEventArgs e)
        {
            var record = ((Button)sender).DataContext as Infragistics.Windows.DataPresenter.DataRecord;

            if (record == null) return;

            var dataItem = record.DataItem as V_Documentacion;
            if (dataItem == null) return;

            try
            {
                // Failures are not shown in a dialog; the catch builds a LiteralList error such as
                // "Error al descargar el fichero: outer - inner", adding the inner exception
                // message when there is one.
                DocumentacionLocal.DescargarYAbrir(dataItem.Codigo, dataItem.Nombre);
            }
            catch (Exception ex)
            {
                string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                string mensaje = "Error al descargar el fichero: " + message;

                LiteralList liN = new LiteralList();

                if (!string.IsNullOrEmpty(mensaje))
                    liN.AddError(mensaje);
                else
                    liN.Add("Operación realizada correctamente");

                // Delivered through the default MvvmLight messenger to whatever recipient is
                // registered for LiteralList.
                Messenger.Default.Send(liN);
            }
        }

        /// <summary>
        /// The history is refreshed only when the active record passes OAS.EsDataRecord; its
        /// DataItem is then cast directly, which throws if it is not a V_Documentacion.
        /// </summary>
        private void XamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var documento = (V_Documentacion)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                ComprobarHistoricoAccesos(documento.Codigo);
            }
        }

        /// <summary>
        /// Ticking or clearing the checkbox reruns the history check for the active row; with no
        /// active data record nothing happens, so clearing the box then leaves the listed accesses
        /// in place.
        /// </summary>
        private void chkBuscarArticulos_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var documento = (V_Documentacion)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                ComprobarHistoricoAccesos(documento.Codigo);
            }
        }

        /// <summary>
        /// When the box is not ticked the access list is emptied; when it is, the presenter loads
        /// the accesses of idDoc into ListAccesos, which GridHistoricoAccesos is bound to.
        /// </summary>
        private void ComprobarHistoricoAccesos(long idDoc)
        {
            bool isChecked = chkBuscarArticulos.IsChecked.ToBool();

            if (!isChecked) 
            {
                Presenter.ListAccesos.Clear();
                return;
            }

            Presenter.BusquedaAccesosDocSeleccionado(idDoc);
        }

        private void chkBuscarArticulos_Checked(object sender, RoutedEventArgs e)
        {

        }
    }
}
