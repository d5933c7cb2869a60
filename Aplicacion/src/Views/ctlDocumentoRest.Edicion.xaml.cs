/*
 * Handles the document control's work with purchase orders, new and loaded documents, saving and
 * document selection. Purchase-order dialogs summarise the lines of an open supplier order or warn
 * about lines already ordered, and return the user's choice. New and loaded documents both reset
 * the per-document state and take a snapshot once the form is ready. Both load paths end in
 * MontaDocumentoCargado, and EsperaDatosPersona holds a save until the person data has finished
 * loading. Other helpers find the selected documents across the four query grids for printing,
 * export and DECA. TabGeneral index 0 is the query and 1 is the document form.
 */
using Aplicacion.Model;
using Aplicacion.Mensajes;
using System;
using System.Linq;
using BelteFen;
using System.Windows;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca,
        IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath,
        IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        /// <summary>
        /// True only while EsperaDatosPersona is pumping messages, so a second save started through
        /// DoEvents is refused instead of nesting another wait loop.
        /// </summary>
        private bool _esperandoPersona;

        #region Perfiles de campos
        public Controls.PerfilesCampos PerfilesCampos => _perfilesCampos;
        /// <summary>Se lanza cuando cambian los perfiles de campos.</summary>
        public event EventHandler PerfilesCamposCambiados;
        #endregion

        #region Pedidos de compra
        /// <summary>
        /// Pregunta si las líneas del pedido nuevo se acumulan en el pedido abierto del proveedor.
        /// True = agregar, false = pedido nuevo, null = cancelar.
        /// </summary>
        static bool? PreguntaPedidoAbierto(PersonasDto proveedor, DocDto abierto, DocDto nuevo)
        {
            // Without the supplier record, only the person code stored on the open order can be
            // shown.
            var nombreProveedor = proveedor == null
                ? abierto.Codigo_persona
                : $"{proveedor.Codigo} {proveedor.Razon_social ?? proveedor.Nombre}".Trim();
            // Counts, quantities and units in the message leave out text lines and kit components,
            // in both the open order and the new one.
            var lineasAbierto = abierto.Docs_lineas.Where(l => !l.EsTexto && !l.EsComponenteKit).ToList();
            var lineasNuevo = nuevo.Docs_lineas.Where(l => !l.EsTexto && !l.EsComponenteKit).ToList();
            var minimos = new List<string>();
            // Each minimum the supplier defines is listed, and when both exist they are joined
            // with " o ". With neither, the message shows a dash.
            if (proveedor != null && proveedor.Cantidad_minima_pedido.HasValue)
            {
                minimos.Add($"{proveedor.Cantidad_minima_pedido:N2} unidades");
            }
            if (proveedor != null && proveedor.Importe_minimo_pedido.HasValue)
            {
                minimos.Add($"{proveedor.Importe_minimo_pedido:N2} €");
            }
            // Placeholder {1} is the line break and is reused throughout, and {4} prints the open
            // order's date as day/month/year.
            var mensaje = string.Format("El proveedor {0} ya tiene un pedido abierto sin tramitar:{1}{1}  · Pedido {2}/{3} del {4:dd/MM/yyyy}{1}  · {5} {6}, {7:N2} unidades, {8:N2} € de base{1}  · Mínimo de pedido del proveedor: {9}{1}{1}Las {10} {11} de este pedido ({12:N2} unidades, {13:N2} € de base) se pueden acumular en ese pedido o ir a un pedido nuevo.",
                nombreProveedor,
                Environment.NewLine,
                abierto.Serie,
                abierto.Numero,
                abierto.Fecha_hora,
                lineasAbierto.Count,
                lineasAbierto.Count == 1 ? "línea" : "líneas",
                lineasAbierto.Sum(l => l.Cantidad.GetValueOrDefault()),
                abierto.Total_base.GetValueOrDefault(),
                minimos.Any() ? string.Join(" o ", minimos) : "—",
                lineasNuevo.Count,
                lineasNuevo.Count == 1 ? "línea" : "líneas",
                lineasNuevo.Sum(l => l.Cantidad.GetValueOrDefault()),
                nuevo.Total_base.GetValueOrDefault());
            // A Yes result means add the lines to the open order (true) and No means make a new
            // order (false). Any other result, such as closing the dialog, is read as cancel
            // (null).
            switch (Dialogos.Preguntar("Pedido abierto del proveedor", mensaje,
                OpcionPregunta.Verde("Agregar a pedido", null).ComoPorDefecto(),
                OpcionPregunta.Azul("Hacer nuevo pedido", null),
                OpcionPregunta.Rojo("Cancelar", null),
                IconoPregunta.Pregunta))
            {
                case MessageBoxResult.Yes: return true;
                case MessageBoxResult.No: return false;
                default: return null;
            }
        }

        /// <summary>Avisa de las líneas que ya fueron a un pedido de compra antes de volver a pedirlas.</summary>
        static bool ConfirmaReconversionACompra(DocDto origen, List<Guid> lineas)
        {
            // A null list means every line is checked. A line counts as already ordered when it
            // has a destination relation. Lines without Orden sort last through short.MaxValue,
            // then by line number.
            var yaPedidas = origen.Docs_lineas
                .Where(l => !l.EsTexto && (lineas == null || lineas.Contains(l.Id)) && !string.IsNullOrEmpty(l.Aux_doc_rel_destino))
                .OrderBy(l => l.Orden ?? short.MaxValue)
                .ThenBy(l => l.Linea)
                .ToList();
            // With no line already ordered, the conversion goes ahead without asking.
            if (!yaPedidas.Any())
            {
                return true;
            }
            var detalle = string.Join(Environment.NewLine, yaPedidas.Select(l => $"  · Línea {l.Linea} ({l.Fk_articulo}): {l.Aux_doc_rel_destino}"));
            // Singular or plural wording depends on the count; for example, one line gives "Una de
            // las líneas ya ha ido".
            var mensaje = string.Format("{0} ya {1} a un pedido de compra:{2}{2}{3}{2}{2}Si sigue, se volverán a pedir y quedarán relacionadas también con el pedido nuevo.",
                yaPedidas.Count == 1 ? "Una de las líneas" : "Algunas de las líneas",
                yaPedidas.Count == 1 ? "ha ido" : "han ido",
                Environment.NewLine,
                detalle);
            // Only a Yes answer lets the conversion continue; cancelling or closing returns false.
            return Dialogos.Preguntar("Líneas ya pedidas", mensaje,
                OpcionPregunta.Azul("Seguir", null),
                OpcionPregunta.Rojo("Cancelar", null),
                null,
                IconoPregunta.Aviso) == MessageBoxResult.Yes;
        }

        /// <summary>Ids de las líneas seleccionadas en la ficha, o null si no hay ninguna.</summary>
        List<Guid> LineasSeleccionadasParaConvertir()
        {
            // The null-conditional chain copes with a grid that has no selection collection. Rows
            // whose item is not a line are skipped.
            var ids = grdLineas.SelectedItems?.Records?.OfType<DataRecord>()
                .Select(r => r.DataItem as Doc_lineasDto)
                .Where(l => l != null)
                .Select(l => l.Id)
                .ToList();
            // Null rather than an empty list, because ConfirmaReconversionACompra reads null as
            // all lines.
            if (ids == null || !ids.Any())
            {
                return null;
            }
            return ids;
        }

        /// <summary>
        /// Runs after an operation that returns the document key and a success flag. Nothing is
        /// done on failure; on the form the document is reloaded, and on the query the search runs
        /// again.
        /// </summary>
        void RecargaDocumentoActivo(Tuple<string, long> documento, bool ok)
        {
            if (!ok)
            {
                return;
            }
            if (TabGeneral.SelectedIndex == 1)
            {
                EditarDesdeConsulta(documento.Item1, documento.Item2);
                return;
            }
            Busqueda();
        }
        #endregion

        #region crear, cargar, editar, eliminar y guardar
        void NuevoDato(bool mantenerSerie)
        {
            // The current document's series, centre and company are read before NuevoDoc replaces
            // it. The new document therefore keeps the centre and company, and also the series
            // when mantenerSerie is set. Otherwise the profile's usual series is used, or null
            // when the profile has no delegate.
            var seriePasada = mantenerSerie ? doc.Serie : _perfil.SerieHabitual?.Invoke();
            docModel.NuevoDoc(Tipo, seriePasada, doc.Fk_centro, doc.Fk_empresa);
            _perfil.PreparaDocumentoNuevo?.Invoke(doc);
            // Per-document caches are cleared so that nothing from the previous document carries
            // over to the new one.
            _ultimaPersonaCargada = null;
            _lotesAutomaticos.Clear();
            _lineasAceptadas.Clear();
            _lineaEnCursoEnGrid = null;
            RestableceMarcaNoValidarEstoc();
            ReiniciaLineasDelDocumento();
            SetDataContexts();
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            TabGeneral.SelectedIndex = 1;
            TabFicha.SelectedIndex = 0;
            // Focus goes to the series only when the user is expected to choose one.
            if (!mantenerSerie) cboSerie.Focus();
            // The snapshot is taken last, so the profile's defaults are part of the unmodified
            // baseline.
            docModel.TakeSnapshot();
        }

        void EditarDesdeConsulta(string serie, long numero)
        {
            // The load runs on the UI thread here; EditarDesdeConsultaConEspera is the background
            // variant.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
            MontaDocumentoCargado(docModel.Cargar(Tipo, serie, numero));
        }

        /// <summary>Carga el documento en segundo plano mientras se muestra el aviso de espera.</summary>
        async void EditarDesdeConsultaConEspera(string serie, long numero)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
            txtEspera.Text = $"Abriendo el documento {serie}/{numero}…";
            bdEspera.Visibility = Visibility.Visible;
            Resultado carga;
            try
            {
                // The load runs off the UI thread; the wait notice is hidden in finally so it
                // never stays on screen if Cargar throws, and then the exception is mounted
                // as a failed load: the state goes back to consulting and the error is shown.
                carga = await Task.Run(() => docModel.Cargar(Tipo, serie, numero));
            }
            catch (Exception ex)
            {
                carga = Resultado.Desde(ex);
            }
            finally
            {
                bdEspera.Visibility = Visibility.Collapsed;
            }
            MontaDocumentoCargado(carga);
        }

        /// <summary>Controlar resultado de carga de un documento desde la consulta</summary>
        void MontaDocumentoCargado(Resultado carga)
        {
            // Set during mounting, so EsperaDatosPersona returns at once instead of waiting on a
            // person load.
            _cargandoDatos = true;
            try
            {
                if (!carga.Ok)
                {
                    // A failed load returns the control to the query state set before loading, and
                    // then shows the error.
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                    Dialogos.Mostrar(carga);
                    return;
                }
                PreparaFichaTrasCarga();
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                TabGeneral.SelectedIndex = 1;
                TabFicha.SelectedIndex = 0;
                // The snapshot follows PreparaFichaTrasCarga, so the values filled in during
                // preparation do not count as user changes.
                docModel.TakeSnapshot();
            }
            finally
            {
                _cargandoDatos = false;
            }
            // Runs after the finally block on both success and failure.
            Dialogos.MostrarLegado();
        }

        /// <summary>Deja la ficha lista tras cargar un documento.</summary>
        void PreparaFichaTrasCarga()
        {
            MarcaTodasLasLineasComoAceptadas();
            RestableceMarcaNoValidarEstoc();
            EnsureDivisaEty();
            RefrescaMascarasPrecio();
            // Keeps the loaded prompt-payment discount, the person code and the shipping address
            // code. EsperaDatosPersona compares the person code to decide whether person data must
            // be reloaded.
            _dtoPpConMarca = doc.Dto_pp;
            _ultimaPersonaCargada = doc.Codigo_persona;
            _envioCopiado = doc.Codigo_direccion_envio;
            docModel.RefrescaListaDirecciones();
            docModel.RefrescaListaDireccionesDestino();
            ReiniciaLineasDelDocumento();
            SetDataContexts();
            RefrescaIndicadorMinimos();
        }

        /// <summary>
        /// Discards the out value and passes the fixed flags false and true.
        /// </summary>
        bool GuardarDato() => GuardarDato(out _, false, true);

        /// <summary>Espera a que terminen de cargarse los datos de la persona antes de guardar.</summary>
        bool EsperaDatosPersona()
        {
            // No document, or a load in progress, needs no wait.
            if (doc == null || _cargandoDatos)
            {
                return true;
            }
            if (_esperandoPersona)
            {
                return false; // ya hay otro guardado esperando los datos de la persona
            }
            // When the person code changed since the last load, the lost-focus handler is called
            // directly to start loading that person.
            if (doc.Codigo_persona != _ultimaPersonaCargada)
            {
                UCCliente_LostKeyboardFocus(UCCliente, null);
            }
            // Waits up to 30 seconds. DoEvents keeps the UI responsive and lets _cargaPersona
            // finish, checking every 20 ms.
            var hasta = DateTime.Now.AddSeconds(30);
            _esperandoPersona = true;
            try
            {
                while (!_cargaPersona.IsCompleted && DateTime.Now < hasta)
                {
                    Globales.Funciones.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            finally
            {
                // The flag is cleared in finally so an exception during DoEvents cannot block
                // later saves.
                _esperandoPersona = false;
            }
            if (_cargaPersona.IsCompleted)
            {
                return true;
            }
            // On timeout the save is refused, and the user is told to retry.
            Dialogos.Aviso("Todavía se están cargando los datos de la persona. Espere un momento y vuelva a guardar.", "Guardar");
            return false;
        }
        #endregion

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // This local doc hides the field and holds only the series and number.
            var doc = DocumentoSeleccionado();
            if (doc == null)
            {
                Dialogos.Error("Selecciona el documento que quieres imprimir.");
                return;
            }
            ImpresionDocumento.Imprimir(Tipo, doc.Item1, doc.Item2, true, ToString());
        }

        /// <summary>Lo que estaba seleccionado en la rejilla de consulta, que puede ser más de una fila.</summary>
        List<Tuple<string, long>> DocumentosSeleccionados()
        {
            List<Tuple<string, long>> lista = new List<Tuple<string, long>>();
            // Grids are checked in this fixed order, and the first grid with any selected key
            // supplies the whole result. Two selected line rows of document A/5 give one entry,
            // because duplicates are matched on series and number.
            foreach (XamDataGrid grid in new[] { DataGridCabeceras, DataGridLineasCons, DataGridLotesCons, DataGridRepartosCons })
            {
                foreach (DataRecord record in grid.SelectedItems.Records.OfType<DataRecord>())
                {
                    Tuple<string, long> doc = ClaveDocumento(record.DataItem);
                    if (doc == null || lista.Any(d => d.Item1 == doc.Item1 && d.Item2 == doc.Item2))
                    {
                        continue;
                    }
                    lista.Add(doc);
                }
                if (lista.Count > 0)
                {
                    return lista;
                }
            }
            // With nothing selected in any grid, the single active document is used, and the list
            // is empty if there is none.
            Tuple<string, long> activo = DocumentoSeleccionado();
            if (activo != null)
            {
                lista.Add(activo);
            }
            return lista;
        }

        /// <summary>
        /// Líneas marcadas en la rejilla de líneas de la consulta, sin repetir.
        /// Vacía en la ficha o si la rejilla no está visible.
        /// </summary>
        List<DocConsultaLineaDto> LineasConsultaSeleccionadas()
        {
            // An empty list is returned rather than null, so callers can count it directly.
            if (TabGeneral.SelectedIndex == 1 || DataGridLineasCons == null || !DataGridLineasCons.IsVisible)
            {
                return new List<DocConsultaLineaDto>();
            }
            return DataGridLineasCons.SelectedItems.Records.OfType<DataRecord>()
                .Select(r => r.DataItem as DocConsultaLineaDto)
                .Where(l => l != null)
                .GroupBy(l => new { l.Serie, l.Numero, l.Linea })
                .Select(g => g.First())
                .ToList();
        }

        /// <summary>Texto breve que describe las líneas seleccionadas.</summary>
        static string DescribeLineas(List<DocConsultaLineaDto> lineas)
        {
            // Any count other than one, zero included, uses the plural form, for example "las 0
            // líneas seleccionadas".
            if (lineas.Count != 1)
                return $"las {lineas.Count} líneas seleccionadas";
            var l = lineas[0];
            return $"la línea {l.Linea} del documento {l.Serie}/{l.Numero}";
        }

        /// <summary>
        /// Accepts a row from any of the four query grids; any other object yields null, which
        /// DocumentosSeleccionados skips.
        /// </summary>
        static Tuple<string, long> ClaveDocumento(object fila)
        {
            switch (fila)
            {
                case DocConsultaCabeceraDto c: return Tuple.Create(c.Serie, c.Numero);
                case DocConsultaLineaDto l: return Tuple.Create(l.Serie, l.Numero);
                case DocConsultaLoteDto lo: return Tuple.Create(lo.Serie, lo.Numero);
                case DocConsultaRepartoDto r: return Tuple.Create(r.Serie, r.Numero);
                default: return null;
            }
        }

        /// <summary>Serie y número del documento a imprimir: el de la ficha abierta, o el de la fila elegida en la consulta.</summary>
        Tuple<string, long> DocumentoSeleccionado()
        {
            // The open document is used only once it has a series and a number other than 0.
            if (TabGeneral.SelectedIndex == 1 && !string.IsNullOrEmpty(doc.Serie) && doc.Numero != 0)
            {
                return Tuple.Create(doc.Serie, doc.Numero);
            }
            // Otherwise the active record of each query grid is tried in fixed order, whichever
            // tab is visible.
            switch (DataGridCabeceras.ActiveRecord)
            {
                case DataRecord r when r.DataItem is DocConsultaCabeceraDto c: return Tuple.Create(c.Serie, c.Numero);
            }
            switch (DataGridLineasCons.ActiveRecord)
            {
                case DataRecord r when r.DataItem is DocConsultaLineaDto l: return Tuple.Create(l.Serie, l.Numero);
            }
            switch (DataGridLotesCons.ActiveRecord)
            {
                case DataRecord r when r.DataItem is DocConsultaLoteDto lo: return Tuple.Create(lo.Serie, lo.Numero);
            }
            switch (DataGridRepartosCons.ActiveRecord)
            {
                case DataRecord r when r.DataItem is DocConsultaRepartoDto rep: return Tuple.Create(rep.Serie, rep.Numero);
            }
            return null;
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // On the document form GridConsultaActivo is null, so the export uses the lines grid.
            var grid = GridConsultaActivo() ?? grdLineas;
            grid.ExportaExcel(OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            var grid = GridConsultaActivo() ?? grdLineas;
            grid.ImprimirGrid("");
        }

        /// <summary>Grid de consulta visible ahora mismo, o null en la ficha del documento.</summary>
        Controls.XamDataGridExtension GridConsultaActivo()
        {
            if (TabGeneral.SelectedIndex != 0)
            {
                return null;
            }
            switch (TabCons.SelectedIndex)
            {
                // Tab index 0 and any unknown index fall back to the headers grid.
                case 1: return DataGridLineasCons;
                case 2: return DataGridLotesCons;
                case 3: return DataGridRepartosCons;
                default: return DataGridCabeceras;
            }
        }

        #region DECA
        /// <summary>Serie y número del documento activo en la consulta, si tiene número.</summary>
        (string Serie, long Numero)? DecaSeleccionEnConsulta()
        {
            if (TabGeneral.SelectedIndex != 0)
            {
                return null;
            }
            // Grids are checked in fixed order, and a row counts only if its document number is
            // greater than zero.
            if ((DataGridCabeceras.ActiveRecord as DataRecord)?.DataItem is DocConsultaCabeceraDto c && c.Numero > 0)
            {
                return (c.Serie, c.Numero);
            }
            if ((DataGridLineasCons.ActiveRecord as DataRecord)?.DataItem is DocConsultaLineaDto l && l.Numero > 0)
            {
                return (l.Serie, l.Numero);
            }
            if ((DataGridLotesCons.ActiveRecord as DataRecord)?.DataItem is DocConsultaLoteDto lo && lo.Numero > 0)
            {
                return (lo.Serie, lo.Numero);
            }
            if ((DataGridRepartosCons.ActiveRecord as DataRecord)?.DataItem is DocConsultaRepartoDto rep && rep.Numero > 0)
            {
                return (rep.Serie, rep.Numero);
            }
            return null;
        }

        /// <summary>
        /// Requires the form tab, the MODIFICACION flag and a saved series and number.
        /// </summary>
        bool DecaFichaGuardada => TabGeneral.SelectedIndex == 1 && doc != null && doc.MODIFICACION && !string.IsNullOrEmpty(doc.Serie) && doc.Numero > 0;

        string DecaSerieTipoDoc
        {
            get
            {
                // Only these three document types have a DECA code; for others the null value
                // makes DecaDisponible false.
                if (Tipo == TipoDoc.Albaranes_venta) return "AV";
                if (Tipo == TipoDoc.Pedidos_compra) return "PC";
                if (Tipo == TipoDoc.Albaranes_compra) return "AC";
                return null;
            }
        }

        public bool DecaDisponible => DecaSerieTipoDoc != null && (DecaSeleccionEnConsulta().HasValue || DecaFichaGuardada);

        public (string, string, long) DecaDocumento
        {
            get
            {
                // A query selection takes priority. Otherwise the open document is used, and with
                // no document the series is null and the number is 0.
                var seleccion = DecaSeleccionEnConsulta();
                if (!seleccion.HasValue)
                {
                    return (DecaSerieTipoDoc, doc?.Serie, doc?.Numero ?? 0);
                }
                return (DecaSerieTipoDoc, seleccion.Value.Serie, seleccion.Value.Numero);
            }
        }

        DecaComprobacionDto DecaComprobar()
        {
            if (Tipo == TipoDoc.Pedidos_compra) return OAS.Uow.Deca.ComprobarPedidoCompra(doc);
            if (Tipo == TipoDoc.Albaranes_compra) return OAS.Uow.Deca.ComprobarAlbaranCompra(doc);
            // Any type other than the two purchase types is checked as a sales delivery note.
            return OAS.Uow.Deca.ComprobarAlbaranVenta(doc);
        }
        #endregion
    }
}
