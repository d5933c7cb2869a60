using BelteFen;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlInventarioSituacion : UserControl, IFormControl
    {
        public string MenuName { get; set; }

        // Resultado de la consulta (situación) y del extracto de una pareja.
        private readonly ObservableCollection<InventarioSituacionFilaDto> _filas = new ObservableCollection<InventarioSituacionFilaDto>();
        private readonly ObservableCollection<InventarioSituacionLineaDto> _lineas = new ObservableCollection<InventarioSituacionLineaDto>();

        private bool _iniciado;
        private InventarioSituacionFilaDto _filaPendiente;     // fila por la que hay que cargar el extracto
        private InventarioSituacionFilaDto _filaExtracto;      // fila del último extracto cargado

        private bool _consultarAlCargar;                        // acceso directo recibido antes del IniciaDatos

        // Contador de operaciones en curso: la barra de estado sólo se oculta cuando no queda ninguna.
        private int _esperas;
        /// <summary>
        /// Any overlapping operation, whether a query, an extract or opening a document, counts as
        /// busy.
        /// </summary>
        private bool Ocupada => _esperas > 0;

        public ctlInventarioSituacion()
        {
            InitializeComponent();
            // Se carga cuando el control llega a la pantalla: un acceso directo puede llegar antes de IniciaDatos.
            Loaded += (s, e) => IniciaDatos();
        }

        public void AplicaSeguridad(string menuName) => MenuName = menuName;

        public void IniciaDatos()
        {
            // Loaded fires each time the control re-enters the visual tree, so sources and the
            // pending query must be set up only once.
            if (_iniciado) return;
            _iniciado = true;

            cboCentros.ItemsSource = OAS.colCentros;
            cboTipo.ItemsSource = OAS.colArticulosTipos;
            cboClaseGrupo.ItemsSource = OAS.ColClasesGruposArticulos;
            cboGrupos.ItemsSource = OAS.ColArticulosGrupos;

            gridSituacion.DataSource = _filas;
            gridExtracto.DataSource = _lineas;

            if (_consultarAlCargar)
            {
                _consultarAlCargar = false;
                Consultar();
            }
        }

        public void ControlActivado() { }

        public void OnClose() { }

        // Barra de herramientas: estos informes no editan nada; sólo se atiende la exportación.
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }

        public void Editar(object sender, ExecutedRoutedEventArgs e) { }

        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) => Exportar();

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        // Acceso directo desde otra pantalla: el único vínculo es ir al extracto de un artículo.
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // Any other shortcut type, or a missing filter, is ignored.
            if (tipo != OpcionAccesoDirectoEnum.InventarioSituacionExtracto || filtro == null) return;

            // Se carga el artículo y se consulta (o se deja la consulta para cuando se inicien los datos).
            ucArticulo.ArticuloCodigo = filtro.Articulo;
            // A shortcut can arrive before Loaded. The query is then deferred to IniciaDatos so it
            // runs once the combos and grids have their sources.
            if (_iniciado)
                Consultar();
            else
                _consultarAlCargar = true;
        }

        // ---------- Consulta ----------

        private void btnConsultar_Click(object sender, RoutedEventArgs e) => Consultar();

        // Al cambiar la clase se retiran los grupos ya seleccionados y la lista de grupos sólo muestra los de la clase.
        private void cboClaseGrupo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var clase = cboClaseGrupo.Value as string;
            // Groups selected under the previous class are dropped so they are not sent together
            // with the new class.
            cboGrupos.SelectedItems.Clear();
            // An empty class shows every group again.
            cboGrupos.ItemsSource = string.IsNullOrEmpty(clase)
                ? OAS.ColArticulosGrupos
                : OAS.ColArticulosGrupos.Where(g => g.Fk_clase == clase).ToList();
        }

        // "Previstos hasta": fecha límite de los previstos; vacía si no se indica.
        private DateTime? PrevistosHasta => dtHasta.Value != null ? Convert.ToDateTime(dtHasta.Value).Date : (DateTime?)null;

        private async void Consultar()
        {
            var par = new InventarioSituacionParams
            {
                // Centros elegidos en la multiselección.
                Centros = cboCentros.SelectedItems.OfType<BelteFen.CentrosDto>().Select(c => c.Codigo).ToList(),

                // Artículos: el inicio tecleado, el tipo, los grupos elegidos y la clase.
                ArticuloEmpiezaPor = txtEmpiezaPor.Text,
                Fk_articulo_tipo = cboTipo.Value != null ? (short?)Convert.ToInt16(cboTipo.Value) : null,
                GruposArticulo = cboGrupos.SelectedItems.OfType<BelteFen.Articulos_gruposDto>().Select(g => g.Codigo).ToList(),
                ClaseGrupoArticulo = cboClaseGrupo.Value as string,

                // Filtros adicionales.
                SoloBajoMinimos = chkBajoMinimos.IsChecked ?? false,
                SoloConPrevistos = chkConPrevistos.IsChecked ?? false,
                PrevistosHasta = PrevistosHasta
            };
            // The article code is trimmed, and a blank code adds no article filter.
            if (!string.IsNullOrWhiteSpace(ucArticulo.ArticuloCodigo)) par.Articulos.Add(ucArticulo.ArticuloCodigo.Trim());

            try
            {
                // Las consultas se ejecutan en segundo plano para no bloquear la pantalla; los resultados se
                // muestran al terminar (acceso a la colección ya en el hilo de la interfaz).
                var r = await EnSegundoPlano("Consultando la situación…", () => OAS.Uow.InventarioSituacion.Resumen(par));
                // Runs after the await, back on the UI thread, because the bound collections may
                // only be changed there.
                _filas.Clear();
                foreach (var f in r) _filas.Add(f);
                lblTotales.Text = string.Format("Filas: {0}   Bajo mínimos: {1}", _filas.Count, _filas.Count(x => x.Bajo_minimos));

                // Clears the pending row too, so it must come before the single-row assignment
                // below or that row would be lost.
                LimpiarExtracto();
                tabs.SelectedItem = tabSituacion;

                // Si sólo hay una fila, queda pendiente su extracto.
                if (_filas.Count == 1) _filaPendiente = _filas[0];
            }
            catch (Exception ex) { Dialogos.Error(ex); }
        }

        private void LimpiarExtracto()
        {
            _lineas.Clear();
            _filaPendiente = null;
            _filaExtracto = null;
            lblExtracto.Text = "Seleccione una fila de la situación.";
        }

        // ---------- Extracto ----------

        // Al activar una fila de la situación queda pendiente su extracto; si ya se está en el extracto, se carga.
        private void gridSituacion_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Sólo a nivel de registros de datos.
            var f = (e.Record as DataRecord)?.DataItem as InventarioSituacionFilaDto;
            if (f == null) return;

            _filaPendiente = f;
            // Loads at once only when the extract tab is visible; otherwise the row waits until
            // the tab is opened.
            if (tabs.SelectedItem == tabExtracto) CargarExtractoPendiente();
        }

        // Doble clic sobre una fila de la situación: se pasa a su extracto.
        private void gridSituacion_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Ignores double clicks that do not fall on a row, such as on headers.
            if (!XamDataGridExtension.EsDobleClicEnFila(e)) return;

            // El registro activo trae el artículo y su centro, que son la clave del extracto.
            var f = (gridSituacion.ActiveRecord as DataRecord)?.DataItem as InventarioSituacionFilaDto;
            if (f == null) return;

            _filaPendiente = f;
            // Switching the tab triggers the load through tabs_SelectionChanged.
            tabs.SelectedItem = tabExtracto;
        }

        // Si se cambia a la pestaña del extracto y la fila elegida no es la del extracto cargado, se carga.
        private void tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from the grids inside the tabs; only the TabControl's
            // own changes count here.
            if (e.OriginalSource != tabs) return; // sólo los cambios de la propia pestaña, no los de los grids
            if (tabs.SelectedItem == tabExtracto) CargarExtractoPendiente();
        }

        /// <summary>
        /// Loads the extract of the pending row only if it differs from the row already shown.
        /// After the await it calls itself again when the pending row changed in the meantime. Each
        /// pass loads a different row, so the chain ends once the pending row stops changing.
        /// </summary>
        private async void CargarExtractoPendiente()
        {
            var fila = _filaPendiente;
            // Returns without loading while any wait is shown, so two extract loads never run at
            // once. A row picked during a load is picked up by the re-check at the end of the
            // previous call, or at the next tab switch.
            if (fila == null || fila == _filaExtracto || Ocupada) return;

            var par = new InventarioSituacionExtractoParams
            {
                Fk_centro = fila.Fk_centro,
                Fk_articulo = fila.Articulo,
                PrevistosHasta = PrevistosHasta
            };
            try
            {
                var ext = await EnSegundoPlano($"Cargando el extracto de {fila.Articulo} en el centro {fila.Fk_centro}…",
                                               () => OAS.Uow.InventarioSituacion.Extracto(par));
                _lineas.Clear();
                foreach (var l in ext.Lineas) _lineas.Add(l);
                // Set only after a successful load. If the load fails, the same row is not treated
                // as loaded and can be retried.
                _filaExtracto = fila;

                lblExtracto.Text = string.Format("{0} {1} — centro {2} {3}   Estoc: {4:N2}   Disponible: {5:N2}   Virtual futura: {6:N2}",
                    ext.Articulo, ext.Descripcion, ext.Fk_centro, ext.Desc_centro,
                    ext.EstocInicial, ext.Disponible, ext.VirtualFutura);
            }
            catch (Exception ex) { Dialogos.Error(ex); }

            // Si en el intervalo se ha elegido otra fila, se atiende ahora.
            if (tabs.SelectedItem == tabExtracto && _filaPendiente != fila) CargarExtractoPendiente();
        }

        // ---------- Barra de espera ----------

        private void MostrarEspera(string mensaje)
        {
            _esperas++;
            txtEspera.Text = mensaje;
            bdEspera.Visibility = Visibility.Visible;
        }

        private void OcultarEspera()
        {
            // Pairs with the increment in MostrarEspera. The overlay hides only when every
            // MostrarEspera has had its OcultarEspera; an extra or missing call leaves the counter
            // off balance.
            if (--_esperas == 0) bdEspera.Visibility = Visibility.Collapsed;
        }

        // Ejecuta una consulta de la UI en segundo plano: muestra el aviso, corre el trabajo en otro hilo y vuelve
        // al de la interfaz para continuar (los resultados se vacían/rellenan allí).
        private async Task<T> EnSegundoPlano<T>(string mensaje, Func<T> trabajo)
        {
            MostrarEspera(mensaje);
            // The finally releases the wait even when the work throws. The exception still reaches
            // the caller's catch, which shows it.
            try { return await Task.Run(trabajo); }
            finally { OcultarEspera(); }
        }

        // ---------- Documentos ----------

        // Abre el documento indicado por la línea del extracto.
        private async void btnAbrirDocumento_Click(object sender, RoutedEventArgs e)
        {
            // Inside the cell template the button's DataContext is the DataRecord, not the DTO.
            // Any other context yields null and the click is ignored.
            var linea = (sender as FrameworkElement)?.DataContext is DataRecord rec ? rec.DataItem as InventarioSituacionLineaDto : null;
            // Only real documents with a series type and a number can be opened; other movement
            // lines do nothing.
            if (linea == null || !linea.Es_documento || string.IsNullOrEmpty(linea.SerieTipoDoc) || !linea.Numero.HasValue) return;

            // Se muestra el aviso y se cede un momento para que se pinte antes de abrir el documento.
            MostrarEspera($"Abriendo {NombreDocumento(linea.SerieTipoDoc)} {linea.Serie}/{linea.Numero}…");
            try
            {
                // Gives the dispatcher a moment to paint the overlay before the document opens on
                // the UI thread. OcultarEspera runs in the finally, so the counter stays balanced
                // on error.
                await Task.Delay(50);
                var tipo = ImpresionDocumento.TipoDe(linea.SerieTipoDoc);
                // Uses the profile route only when the series type maps to a known type that has a
                // profile; everything else goes through the filter route.
                if (tipo != TipoDoc.SinAsignar && PerfilesDocumento.Get(tipo) != null)
                {
                    // Documentos con perfil: se abren por tipo, serie y número a través del presentador principal.
                    OASView.principal.Presenter.AbreDocumentoRest(tipo, linea.Serie, linea.Numero.Value);
                }
                else
                {
                    // Documentos sin perfil: los abre el principal a partir del filtro.
                    OASView.principal.VerDocumento(new FiltroAccesoDirecto { SerieTipoDoc = linea.SerieTipoDoc, Serie = linea.Serie, Numero = linea.Numero.Value });
                }
            }
            catch (Exception ex) { Dialogos.Error(ex); }
            finally { OcultarEspera(); }
        }

        private static string NombreDocumento(string serieTipoDoc)
        {
            switch (serieTipoDoc)
            {
                case "PV": return "el pedido de venta";
                case "PC": return "el pedido de compra";
                case "OP": return "la orden de producción";
                case "TC": return "el traspaso";
                // Unknown series types get a generic name, used only in the wait message.
                default: return "el documento";
            }
        }

        // Exporta el grid de la pestaña activa (situación o extracto) a Excel.
        private void btnExcel_Click(object sender, RoutedEventArgs e) => Exportar();

        private void Exportar()
        {
            // Exports whichever grid is on screen; any tab other than the extract exports the
            // situation grid.
            if (tabs.SelectedItem == tabExtracto)
                ExtensoresUtiles.ExportaExcel(gridExtracto, OAS.OpcionesExcel);
            else
                ExtensoresUtiles.ExportaExcel(gridSituacion, OAS.OpcionesExcel);
        }
    }
}
