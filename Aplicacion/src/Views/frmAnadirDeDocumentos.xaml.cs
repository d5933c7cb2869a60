using BelteFen;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Aplicacion.ViewModel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    //Marca líneas de documentos de origen con cantidades pendientes para pasárselas al documento que se
    //está creando. Los filtros se envían al servidor en la búsqueda.
    //El llamador no busca hasta que el usuario pulsa el botón Buscar.
    public partial class frmAnadirDeDocumentos : Window
    {
        private readonly TipoDoc _destino;
        private readonly int _centro;
        private readonly int? _empresa;
        private readonly string _persona;
        private readonly IDictionary<Guid, decimal> _yaEnlazado;
        private readonly List<OrigenFiltroVm> _origenes;
        private readonly bool _modoAsociar;

        //Cantidades marcadas (modo documento completo).
        public List<SeleccionOrigen> Seleccion { get; private set; }

        //Línea elegida (modo asociar).
        public DocPendienteLineaVm LineaElegida { get; private set; }
        private List<DocPendienteVm> _documentos = new List<DocPendienteVm>();

        //articuloAsociar != null/ vacío: modo «asociar una línea del destino a un documento» → se busca por ese
        //artículo, se elige UNA línea (doble clic o «Asociar») y se devuelve en LineaElegida.
        public frmAnadirDeDocumentos(TipoDoc destino, int centro, int? empresa, string persona, string personaNombre, IDictionary<Guid, decimal> yaEnlazado, string articuloAsociar = null)
        {
            InitializeComponent();
            // The mode is decided before the fields are assigned, so PreparaModoAsociar may only
            // touch controls, not the readonly fields set below.
            _modoAsociar = !string.IsNullOrEmpty(articuloAsociar);
            if (_modoAsociar)
                PreparaModoAsociar(articuloAsociar);

            _destino = destino;
            _centro = centro;
            _empresa = empresa;
            _persona = persona;
            // A null map becomes an empty one, so every DocPendienteVm built in CargaResultado
            // always receives a dictionary.
            _yaEnlazado = yaEnlazado ?? new Dictionary<Guid, decimal>();
            txtPersona.Text = string.IsNullOrWhiteSpace(personaNombre) ? persona : persona + " - " + personaNombre;
            string centroTxt = OAS.colCentros?.FirstOrDefault(c => c.Codigo == centro)?.Descripcion;
            txtCentro.Text = string.IsNullOrWhiteSpace(centroTxt) ? centro.ToString() : centro + " - " + centroTxt;
            string empTxt = empresa.HasValue ? OAS.colEmpresas?.FirstOrDefault(x => x.Codigo == empresa.Value)?.Descripcion : null;
            txtEmpresa.Text = !empresa.HasValue ? "(sin empresa)" : string.IsNullOrWhiteSpace(empTxt) ? empresa.ToString() : empresa + " - " + empTxt;

            //Orígenes de referencia para este destino.
            _origenes = Model.ConversorDocumentos.OrigenesDe(destino).Select(t => new OrigenFiltroVm { Tipo = t }).ToList();
            lstOrigenes.ItemsSource = _origenes;

            //Fecha desde por defecto = hoy menos los días de búsqueda histórica del parametrogeneral
            //(Busquedas_dias_atras).
            short? diasAtras = OAS.ParametrosGenerales?.Busquedas_dias_atras;
            // Without the parameter no lower date is set and the search is not bounded from below.
            if (diasAtras.HasValue)
                dteDesde.Value = DateTime.Today.AddDays(-diasAtras.Value);
            ActualizaResumen();
            Loaded += (s, e) => dteDesde.Focus();
        }

        //Arregla la pantalla para el modo asociar: se busca por el artículo de la línea del destino
        //(fijo), sin columnas de traer/importe ni casillas ni botones de marcar.
        private void PreparaModoAsociar(string articuloAsociar)
        {
            Title = "Asociar la línea a un documento";
            ucArticulo.ArticuloCodigo = articuloAsociar;
            ucArticulo.IsEnabled = false;
            btnAceptar.Content = "Asociar";
            btnMarcarTodo.Visibility = Visibility.Collapsed;
            btnDesmarcarTodo.Visibility = Visibility.Collapsed;
            grdDocumentos.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
            //La elección es activar la línea (doble clic / «Asociar»).
            grdDocumentos.FieldLayouts.First(f => Equals(f.Key, "Linea")).Fields["CantidadATraer"].Visibility =
                Visibility.Collapsed;
            grdDocumentos.FieldLayouts.First(f => Equals(f.Key, "Linea")).Fields["ImporteATraer"].Visibility =
                Visibility.Collapsed;
        }

        //Línea activa (record de nivel 2), si existe y es una línea real (no texto libre).
        private DocPendienteLineaVm LineaActiva()
        {
            // Returns null for document-level rows and for free-text lines, so callers only ever
            // get a line that can be chosen.
            return (grdDocumentos.ActiveRecord as DataRecord)?.DataItem as DocPendienteLineaVm is
                DocPendienteLineaVm l && !l.EsTexto
                ? l : null;
        }

        //Modo asociar: al cambiar la fila activa se actualiza el resumen.
        private void GrdDocumentos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The summary follows the active row, which is the only way a line is chosen in this
            // mode.
            if (_modoAsociar) ActualizaResumen();
        }

        //Modo asociar: doble clic sobre una línea la asocia directamente.
        private void GrdDocumentos_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (_modoAsociar && LineaActiva() != null)
                Asociar();
        }

        //Asocia la línea seleccionada (modo asociar) y cierra.
        private void Asociar()
        {
            DocPendienteLineaVm l = LineaActiva();
            if (l == null) { Dialogos.Aviso("Elija la línea del documento con la que asociar.", Title); return; }
            LineaElegida = l;
            // Setting DialogResult closes the dialog and returns true to the caller.
            DialogResult = true;
        }

        private void BtnBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        //Enter en cualquier filtro = buscar: todos los filtros están envueltos en este
        //PreviewKeyDown.
        private void PnlFiltros_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the search; every other key reaches the filter editor.
            if (e.Key != Key.Return) return;
            // Marking the key as handled keeps Enter from also reaching the window's default
            // button.
            e.Handled = true;
            Buscar();
        }

        private async void Buscar()
        {
            List<TipoDoc> origenes = _origenes.Where(o => o.Marcado).Select(o => o.Tipo).ToList();
            // Searching needs at least one origin type; with none checked nothing is sent.
            if (!origenes.Any()) { Dialogos.Aviso("Marque algún tipo de documento de origen.", Title); return; }

            DocsPendientesParams p = new DocsPendientesParams
            {
                TiposOrigen = origenes,
                Fk_centro = _centro,
                Fk_empresa = _empresa,
                Persona = _persona,
                FechaDesde = dteDesde.Value as DateTime?,
                FechaHasta = dteHasta.Value as DateTime?,
                Serie = (txtSerie.Value as string)?.Trim(),
                NumeroDesde = numDesde.Value as long?,
                NumeroHasta = numHasta.Value as long?,
                Su_referencia = (txtSuReferencia.Value as string)?.Trim(),
                Articulo = ucArticulo.ArticuloCodigo
            };
            // The button stays disabled while a search runs, so two searches never overlap. The
            // finally block restores it and the cursor even when the search throws.
            btnBuscar.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // The query runs off the UI thread. The await resumes on the UI thread, so
                // CargaResultado can touch the grid.
                DocsPendientesResultado r = await Task.Run(() => OAS.Uow.DocsPendientes.Buscar(p));
                CargaResultado(r);
                // The notice is shown after loading, so the partial result is already visible
                // behind it.
                if (r.HayMas)
                    Dialogos.Aviso("Hay más documentos de los que se muestran (máximo " + p.Maximo + " por tipo). "
                        + "Afine los filtros si no encuentra el que busca.", Title);
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex.Message, Title);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                btnBuscar.IsEnabled = true;
            }
        }

        private void CargaResultado(DocsPendientesResultado resultado)
        {
            //Se desenganchan los de la búsqueda anterior antes de crear los nuevos y se sustituye la
            //lista entera en el grid; solo quedan los documentos con alguna línea.
            foreach (DocPendienteVm anterior in _documentos)
                anterior.MarcaCambiada -= Documento_MarcaCambiada;
            // Documents left with no lines are dropped and never shown.
            _documentos = resultado.Documentos.Select(d => new DocPendienteVm(d, _yaEnlazado))
                .Where(d => d.Lineas.Any()).ToList();
            foreach (DocPendienteVm doc in _documentos)
                doc.MarcaCambiada += Documento_MarcaCambiada;
            grdDocumentos.DataSource = _documentos;
            //Desplegados por defecto.
            foreach (DataRecord record in grdDocumentos.Records.OfType<DataRecord>())
                record.IsExpanded = true;
            ActualizaResumen();

            if (!_documentos.Any())
                Dialogos.Aviso("No hay documentos con líneas pendientes con estos filtros.", Title);
        }

        private void Documento_MarcaCambiada(object sender, EventArgs e)
        {
            ActualizaResumen();
        }

        private void ActualizaResumen()
        {
            //Modo asociar: muestra la línea activa con su pendiente (y avisa si no ha elegido).
            if (_modoAsociar)
            {
                DocPendienteLineaVm l = LineaActiva();
                txtResumen.Text = l == null ? "Elija la línea con la que asociar (doble clic o «Asociar»)."
                    : string.Format("{0} {1}/{2}, línea {3}: {4:0.####} pendientes",
                        l.Documento.TipoDescripcion, l.Documento.Serie, l.Documento.Numero, l.Linea, l.Pendiente);
                // In asociar mode, Accept is enabled only while a real line is active.
                btnAceptar.IsEnabled = l != null;
                return;
            }
            List<DocPendienteLineaVm> marcadas = _documentos
                .SelectMany(d => d.Lineas).Where(l => l.Marcado && !l.EsTexto).ToList();
            // For example, three marked lines spread over two documents show "2 documentos, 3
            // líneas".
            int docsMarcados = _documentos.Count(d => d.Lineas.Any(l => l.Marcado && !l.EsTexto));
            txtResumen.Text = string.Format("Marcado: {0} documento{1}, {2} línea{3}, importe aprox. {4:N2}",
                docsMarcados, docsMarcados == 1 ? "" : "s", marcadas.Count, marcadas.Count == 1 ? "" : "s",
                marcadas.Sum(l => l.ImporteATraer));
            // In full-document mode, Accept needs at least one marked non-text line.
            btnAceptar.IsEnabled = marcadas.Any();
        }

        private void BtnMarcarTodo_Click(object sender, RoutedEventArgs e)
        {
            foreach (DocPendienteVm d in _documentos) d.Marcado = true;
        }

        private void BtnDesmarcarTodo_Click(object sender, RoutedEventArgs e)
        {
            foreach (DocPendienteVm d in _documentos) d.Marcado = false;
        }

        //Barra espaciadora marca/desmarca (de documento y de línea) la fila activa.
        private void GrdDocumentos_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Asociar mode has no check boxes, so the space key is left to the grid.
            if (_modoAsociar) return; //sin casillas: elige activando la línea
            // While a cell is being edited, the space key belongs to the editor and must not
            // toggle the mark.
            if (e.Key != Key.Space || grdDocumentos.ActiveCell?.IsInEditMode == true) return;
            object item = (grdDocumentos.ActiveRecord as DataRecord)?.DataItem;
            if (item is DocPendienteVm d)
            {
                // The document mark is nullable; null toggles as if it were false, so the first
                // press always marks.
                d.Marcado = !d.Marcado.GetValueOrDefault();
                e.Handled = true;
            }
            else if (item is DocPendienteLineaVm l)
            {
                l.Marcado = !l.Marcado;
                e.Handled = true;
            }
        }

        //Valida la cantidad editada a mano: si no es válida se rechaza la edición con el mensaje.
        private void GrdDocumentos_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            // Only accepted edits of the quantity column are checked; cancelled edits and other
            // columns pass through.
            if (!e.AcceptChanges || e.Cell?.Field?.Name != nameof(DocPendienteLineaVm.CantidadATraer))
                return;
            if (!(e.Cell.Record.DataItem is DocPendienteLineaVm linea) || linea.EsTexto)
                return;

            object editado = e.Editor.Value;
            // An empty value is refused rather than taken as zero; to skip a line the user unmarks
            // it.
            string mot = editado == null || editado is DBNull
                ? "Indique la cantidad a traer: desmarque la línea si no quiere traerla."
                : linea.MotivoCantidadNoValida(Convert.ToDecimal(editado));
            if (mot == null) return;
            // Refusing the change keeps the cell's previous value.
            e.AcceptChanges = false;
            Dialogos.Aviso(mot, Title);
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            if (_modoAsociar) { Asociar(); return; }
            // Commits a quantity still being typed before the marks are read; otherwise the last
            // edit would be missed. The commit goes through GrdDocumentos_EditModeEnding, so an
            // invalid value is rejected there and the previous quantity is kept.
            grdDocumentos.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            List<SeleccionOrigen> seleccion = new List<SeleccionOrigen>();
            foreach (DocPendienteVm d in _documentos)
            {
                List<DocPendienteLineaVm> marcadas = d.Lineas.Where(l => l.Marcado && !l.EsTexto).ToList();
                // A document counts only if it has a marked non-text line; marked text lines alone
                // do not add it.
                if (!marcadas.Any())
                    continue;
                seleccion.Add(new SeleccionOrigen
                {
                    Tipo = d.Tipo,
                    Serie = d.Serie,
                    Numero = d.Numero,
                    Lineas = d.Lineas.Where(l => l.Marcado).Select(l => l.Id).ToList(),
                    Cantidades = marcadas.ToDictionary(l => l.Id, l => l.CantidadATraer ?? 0)
                });
            }
            if (!seleccion.Any())
                { Dialogos.Aviso("Marque algún documento o alguna línea para añadir.", Title); return; }

            Seleccion = seleccion;
            DialogResult = true;
        }
    }
}
