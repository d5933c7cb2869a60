/*
 * WPF view model behind the RETO screen. It searches pending transactions, shows validation
 * problems in a shared error panel, and sends the checked rows to the service one at a time. It
 * can also export them to a CSV file and mark their documents as communicated. A second area loads
 * the log of sent transactions, deletes one, checks each against the MAPA, and lists what the MAPA
 * holds. Each operation sets Ocupado for its whole run, which the command CanExecute predicates
 * read. The blocking service calls run inside Task.Run, and the bound collections are updated
 * after each await.
 */
using BelteFen;
using Aplicacion.SII;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;


namespace Aplicacion.Reto
{
    /// <summary>
    /// ViewModel del módulo de envío RETO:
    /// filtro -> pre-validación no bloqueante -> envío con detalle de errores
    /// -> registro y consulta del MAPA (eliminación de un reto).
    /// Patrón: INotifyPropertyChanged manual + RelayCommand.
    /// </summary>
    public class RetoEnviosViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Date filters for the pending search; null means that bound is passed to the service as
        /// null.
        /// </summary>
        private DateTime? _fechaDesde;
        private DateTime? _fechaHasta;
        private DateTime? _fechaInicioMaxima;
        /// <summary>
        /// Sent to the service as RepetirYaFacturados in the search condition.
        /// </summary>
        private bool _incluirYaEnviados;
        private int? _centro;
        /// <summary>
        /// Starts true, so the error panel shows every entry until the user unchecks it.
        /// </summary>
        private bool _verTodosLosErrores = true;
        /// <summary>
        /// Reset to false at the start of every search.
        /// </summary>
        private bool _marcarFiltradosCheck;
        /// <summary>
        /// The selected row decides which errors ErroresView shows when VerTodosLosErrores is
        /// false.
        /// </summary>
        private RetoTransaccionItem _transaccionSeleccionada;
        private RetoRegistroItem _registroSeleccionado;
        /// <summary>
        /// True while any operation runs; every command's CanExecute predicate requires it to be
        /// false.
        /// </summary>
        private bool _ocupado;
        /// <summary>
        /// Progress bar limits; the send and verify loops reset them to their own item count and
        /// zero before starting.
        /// </summary>
        private int _pbMaximum = 1;
        private int _pbValue;
        private string _textoEstado;
        /// <summary>
        /// Sent-date range for the log search, kept apart from the pending-search dates.
        /// </summary>
        private DateTime? _regFechaDesde;
        private DateTime? _regFechaHasta;

        public RetoEnviosViewModel()
        {
            // Predeterminados: último mes de fechas de transacción; fecha de inicio máxima hace 30 días.
            FechaDesde = DateTime.Now.AddMonths(-1).Date;
            FechaHasta = DateTime.Now.Date;
            // The two defaults differ: FechaDesde goes back one calendar month, this one exactly
            // 30 days, so they need not match.
            FechaInicioMaxima = DateTime.Now.AddDays(-30).Date;
            RegFechaDesde = DateTime.Now.AddMonths(-1).Date;
            RegFechaHasta = DateTime.Now.Date;

            BuscarCommand = new RelayCommand(async o => await BuscarAsync(), o => !Ocupado);
            EnviarCommand = new RelayCommand(async o => await EnviarAsync(),
                o => !Ocupado && Transacciones.Any(x => x.IsSelected));
            ExportarCsvCommand = new RelayCommand(async o => await ExportarCsvAsync(),
                o => !Ocupado && Transacciones.Any(x => x.IsSelected));
            BuscarRegistroCommand = new RelayCommand(async o => await BuscarRegistroAsync(), o => !Ocupado);
            EliminarRetoCommand = new RelayCommand(async o => await EliminarRetoAsync(),
                o => !Ocupado && RegistroSeleccionado != null);
            ConsultaMapaCommand = new RelayCommand(async o => await ConsultaMapaAsync(), o => !Ocupado);
            VerificarMapaCommand = new RelayCommand(async o => await VerificarMapaAsync(),
                o => !Ocupado && Registro.Any(x => x.Dto.Estado == 1 && x.Identificador_reto != null));

            // Bind del panel de errores: por defecto muestra todos los errores de toda la
            // sesión; la selección de una transacción en la lista inferior filtra "SOLO los
            // errores de la selección" mediante el checkbox ("Ver todos los errores").
            ErroresView = CollectionViewSource.GetDefaultView(Errores);
            // Shows an entry when the panel is set to show all, when nothing is selected, or when
            // the entry's Item is the selected row. Example: with the checkbox off and row X
            // selected, only entries created with Item = X stay visible. Both setters below call
            // Refresh, because changing them does not re-run the filter on its own.
            ErroresView.Filter = o => VerTodosLosErrores
                || TransaccionSeleccionada == null
                || ((RetoErrorItem)o).Item == TransaccionSeleccionada;
        }

        /// <summary>Descripción de la operación RETO.</summary>
        public static string DescripcionOperacion(string operacion)
        {
            // Maps codes "1" to "13" to a label; any other value, including null, is returned
            // unchanged.
            switch (operacion)
            {
                case "1": return "1 - Compra en España";
                case "2": return "2 - Venta en España";
                case "3": return "3 - Importación UE";
                case "4": return "4 - Importación no UE";
                case "5": return "5 - Exportación UE";
                case "6": return "6 - Exportación no UE";
                case "7": return "7 - Adquisición";
                case "8": return "8 - Aplicación";
                case "9": return "9 - Retirada gestor residuos (sum.)";
                case "10": return "10 - Retirada gestor residuos (trat.)";
                case "11": return "11 - Compra en España Entrada";
                case "12": return "12 - Compra en España Salida";
                case "13": return "13 - Investigación";
                default: return operacion;
            }
        }

        #region Propiedades

        public DateTime? FechaDesde
        {
            get => _fechaDesde;
            // Every setter goes through Set, so PropertyChanged fires only when the value actually
            // changes.
            set => Set(ref _fechaDesde, value);
        }

        public DateTime? FechaHasta
        {
            get => _fechaHasta;
            set => Set(ref _fechaHasta, value);
        }

        public DateTime? FechaInicioMaxima
        {
            get => _fechaInicioMaxima;
            set => Set(ref _fechaInicioMaxima, value);
        }

        public bool IncluirYaEnviados
        {
            get => _incluirYaEnviados;
            set => Set(ref _incluirYaEnviados, value);
        }

        /// <summary>Centro de facturación.</summary>
        public int? Centro
        {
            get => _centro;
            set => Set(ref _centro, value);
        }

        /// <summary>
        /// Proveedor de las categorías fitosanitarias activas de la sesión (SII / PLAGAS /
        /// SII+PLAGAS).
        /// </summary>
        public Func<List<short>> FitoCategoriasProvider { get; set; }

        public bool MarcarFiltradosCheck
        {
            get => _marcarFiltradosCheck;
            set => Set(ref _marcarFiltradosCheck, value);
        }

        public ObservableCollection<RetoTransaccionItem> Transacciones { get; } =
            new ObservableCollection<RetoTransaccionItem>();

        public ObservableCollection<RetoErrorItem> Errores { get; } = new ObservableCollection<RetoErrorItem>();

        public ICollectionView ErroresView { get; }

        public RetoTransaccionItem TransaccionSeleccionada
        {
            get => _transaccionSeleccionada;
            set
            {
                // Refreshes only on a real change, so setting the same row again does not
                // re-filter the panel.
                if (Set(ref _transaccionSeleccionada, value))
                    ErroresView.Refresh();
            }
        }

        public bool VerTodosLosErrores
        {
            get => _verTodosLosErrores;
            set { if (Set(ref _verTodosLosErrores, value)) ErroresView.Refresh(); }
        }

        public ObservableCollection<RetoRegistroItem> Registro { get; } = new ObservableCollection<RetoRegistroItem>();

        public RetoRegistroItem RegistroSeleccionado
        {
            get => _registroSeleccionado;
            set => Set(ref _registroSeleccionado, value);
        }

        public bool Ocupado
        {
            get => _ocupado;
            set => Set(ref _ocupado, value);
        }

        public int PB_Maximum
        {
            get => _pbMaximum;
            set => Set(ref _pbMaximum, value);
        }

        public int PB_Value
        {
            get => _pbValue;
            set => Set(ref _pbValue, value);
        }

        public string TextoEstado
        {
            get => _textoEstado;
            set => Set(ref _textoEstado, value);
        }

        /// <summary>
        /// Computed on each read and has no backing field, so nothing notifies the view by itself;
        /// RefrescarTotalMarcados must be called after checks change.
        /// </summary>
        public int TotalMarcados => Transacciones.Count(x => x.IsSelected);

        /// <summary>Refresca el contador de transacciones marcadas.</summary>
        public void RefrescarTotalMarcados() => OnPropertyChanged(nameof(TotalMarcados));

        public DateTime? RegFechaDesde
        {
            get => _regFechaDesde;
            set => Set(ref _regFechaDesde, value);
        }

        public DateTime? RegFechaHasta
        {
            get => _regFechaHasta;
            set => Set(ref _regFechaHasta, value);
        }

        public RelayCommand BuscarCommand { get; }

        public RelayCommand EnviarCommand { get; }

        public RelayCommand ExportarCsvCommand { get; }

        public RelayCommand BuscarRegistroCommand { get; }

        public RelayCommand EliminarRetoCommand { get; }

        public RelayCommand ConsultaMapaCommand { get; }

        /// <summary>
        /// Filled only by ConsultaMapaAsync, straight from the service DTOs.
        /// </summary>
        public ObservableCollection<RetoConsultaMapaDto> TransaccionesMapa { get; } =
            new ObservableCollection<RetoConsultaMapaDto>();

        public RelayCommand VerificarMapaCommand { get; }

        #endregion

        #region Búsqueda

        private async Task BuscarAsync()
        {
            // Ocupado is cleared in finally, so an exception or early return still re-enables the
            // commands.
            Ocupado = true;
            try
            {
                TextoEstado = "Buscando documentos pendientes…";
                MarcarFiltradosCheck = false;

                // Builds a request with a single condition that carries all the screen filters.
                var req = new RetoPendientesRequestDto
                {
                    Fecha_inicio_maxima = FechaInicioMaxima,
                    Condiciones = new List<FacturacionCondicion>
                        {
                            new FacturacionCondicion
                            {
                                // The dates are cut to midnight in case a time part was set.
                                FechaInicio = FechaDesde?.Date,
                                FechaFin = FechaHasta?.Date,
                                Centro = Centro,
                                RepetirYaFacturados = IncluirYaEnviados,
                                // Toda la sesión: las categorías activas (SII / PLAGAS / ambas).
                                ListFitoCategorias = FitoCategoriasProvider?.Invoke() ?? new List<short>()
                            }
                        }
                };

                // An out parameter cannot leave the lambda, so the list and the error text travel
                // back together in a named tuple.
                var resultado = await Task.Run(() =>
                    (List: OAS.Uow.Reto.GetTransaccionesPendientes(req, out var error), Error: error));
                var transacciones = resultado.List;
                var error2 = resultado.Error;

                // Lists and selection are cleared before the error check, so a failed search
                // leaves the grid and panel empty.
                Transacciones.Clear();
                Errores.Clear();
                TransaccionSeleccionada = null;

                if (error2 != null)
                {
                    TextoEstado = error2;
                    MessageBox.Show(error2, "RETO", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // A null list from the service is treated as no results.
                foreach (var dto in transacciones ?? new List<RetoTransaccionPreviewDto>())
                {
                    var item = new RetoTransaccionItem(dto);
                    // "Total a comunicar" tambien es reactivo a los CheckBox.
                    item.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == nameof(RetoTransaccionItem.IsSelected))
                            RefrescarTotalMarcados();
                    };
                    Transacciones.Add(item);
                    // Los errores de validación (p.ej. envasado vacío) se ven directamente,
                    // no solo en el campo Mensaje de la fila.
                    foreach (var e in dto.Errores)
                        Errores.Add(new RetoErrorItem
                        {
                            Item = item,
                            Transaccion = item.Descripcion,
                            Origen = "Validación",
                            Mensaje = e
                        });
                    // Negative-quantity lines give a warning tied to the row; its "Aviso" origin
                    // keeps it out of the removal done before a resend.
                    if (dto.Lineas_negativas > 0)
                        Errores.Add(new RetoErrorItem
                        {
                            // Enlazada a su transacción: con el checkbox "solo los errores de la
                            // selección" sigue visible.
                            Item = item,
                            Transaccion = item.Descripcion,
                            Origen = "Aviso",
                            Mensaje = string.Format("Hay {0} líneas con cantidad negativa que no se incluirán.",
                                dto.Lineas_negativas)
                        });
                }
                RefrescarTotalMarcados();

                // Example: 10 rows of which 2 have NumErrores > 0 gives "10 transacciones
                // pendientes (2 con errores de validación)."
                var conErrores = Transacciones.Count(x => x.NumErrores > 0);
                TextoEstado = string.Format("{0} transacciones pendientes", Transacciones.Count)
                    + (conErrores > 0 ? string.Format(" ({0} con errores de validación).", conErrores) : ".");
            }
            finally
            {
                Ocupado = false;
            }
        }

        #endregion

        #region Envío

        private async Task EnviarAsync()
        {
            // Rows are skipped by comparing Estado with the exact text set after a successful
            // send, so that text must match character for character.
            var seleccionadas = Transacciones.Where(x => x.IsSelected && x.Estado != "✔ Enviada").ToList();
            if (!seleccionadas.Any())
                return;

            // Rows with validation errors are dropped after a warning; if none are left, the
            // method ends without asking for confirmation.
            var conErrores = seleccionadas.Where(x => x.NumErrores > 0).ToList();
            if (conErrores.Any())
            {
                MessageBox.Show(
                    string.Format("{0} de las transacciones marcadas tienen errores de validación y no se enviarán.",
                        conErrores.Count),
                    "RETO", MessageBoxButton.OK, MessageBoxImage.Warning);
                seleccionadas = seleccionadas.Except(conErrores).ToList();
                if (!seleccionadas.Any())
                    return;
            }

            // The default button is No, so only an explicit Yes goes on.
            if (MessageBox.Show(
                    string.Format("Se enviarán {0} transacciones al RETO. ¿Desea continuar?", seleccionadas.Count),
                    "RETO", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No)
                != MessageBoxResult.Yes)
                return;

            // Ocupado is set only after the dialogs, so commands stay enabled while the user
            // answers them.
            Ocupado = true;
            try
            {
                PB_Maximum = seleccionadas.Count;
                PB_Value = 0;
                var enviadas = 0;
                var fallidas = 0;

                // One request per row in sequence, so each reply maps to exactly one row and a
                // failure does not stop the rest.
                foreach (var item in seleccionadas)
                {
                    // PB_Value + 1 gives the 1-based position; the third row of five shows "3/5".
                    TextoEstado = string.Format("Enviando {0}/{1}: {2}…", PB_Value + 1, seleccionadas.Count,
                        item.NombreDestino);

                    // Quitar los errores previos de ESTA transacción antes de un reintento
                    // (no los de validación, que corresponden al contenido).
                    foreach (var prev in Errores.Where(x => ReferenceEquals(x.Item, item)
                                                            && (x.Origen == "RETO" || x.Origen == "Comunicación"))
                                                .ToList())
                        Errores.Remove(prev);

                    var req = new RetoEnviarRequestDto
                    {
                        Usuario = OAS.Usuario,
                        Transacciones = new List<RetoTransaccionPreviewDto> { item.Dto }
                    };

                    var resultado = await Task.Run(() =>
                        (List: OAS.Uow.Reto.Enviar(req, out var error), Error: error));
                    var lista = resultado.List;
                    var errorLlamada = resultado.Error;

                    // The request held one transaction, so only the first reply is read.
                    var r = lista?.FirstOrDefault();
                    // A call error and an empty reply are both shown as communication failures,
                    // with a fixed text when no error was returned.
                    if (errorLlamada != null || r == null)
                    {
                        item.Estado = "⚠ Error";
                        item.Mensaje = errorLlamada ?? "Sin respuesta del servicio.";
                        Errores.Add(new RetoErrorItem
                        {
                            Item = item,
                            Transaccion = item.Descripcion,
                            Origen = "Comunicación",
                            Mensaje = item.Mensaje
                        });
                        fallidas++;
                    }
                    else if (r.Ok)
                    {
                        item.Estado = "✔ Enviada";
                        item.IdentificadorReto = r.Identificador_reto;
                        item.Mensaje = r.Mensaje;
                        // Unchecking the row, together with the "✔ Enviada" state, keeps it out of
                        // later sends.
                        item.IsSelected = false;
                        enviadas++;
                    }
                    else
                    {
                        item.Estado = "⚠ Error";
                        // With detailed errors the row shows only their count and the details go
                        // to the panel; otherwise the service message is shown.
                        item.Mensaje = r.Errores.Any()
                            ? string.Format("Rechazada por el RETO: {0} errores (ver panel)", r.Errores.Count)
                            : r.Mensaje;

                        // Error global del proceso (no de una línea concreta).
                        if (!r.Errores.Any() && !string.IsNullOrWhiteSpace(r.Mensaje))
                            Errores.Add(new RetoErrorItem
                            {
                                // Enlazada a su transacción: se ve al seleccionarla.
                                Item = item,
                                Transaccion = item.Descripcion,
                                Origen = "RETO",
                                Mensaje = r.Mensaje
                            });

                        foreach (var e in r.Errores)
                            Errores.Add(new RetoErrorItem
                            {
                                // Cada error se enlaza a su transacción: al seleccionarla se
                                // filtra el panel a SUS errores (incl. causes/descripción).
                                Item = item,
                                Transaccion = item.Descripcion,
                                Origen = "RETO",
                                Mensaje = e.Causes + ": " + e.Descripcion
                            });
                        fallidas++;
                    }

                    // Advanced after every row, whatever the outcome, so the bar ends at
                    // PB_Maximum.
                    PB_Value++;
                }
                // Called once after the loop, as well as by the row handlers.
                RefrescarTotalMarcados();

                TextoEstado = string.Format("Envío finalizado: {0} enviadas, {1} con error.", enviadas, fallidas);
                if (fallidas > 0)
                    MessageBox.Show(
                        string.Format("{0} transacciones han fallado. Revise el panel de errores, corrija y vuelva a enviar.",
                            fallidas),
                        "RETO", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                Ocupado = false;
            }
        }

        #endregion

        #region Exportación CSV

        /// <summary>
        /// Applies the same selection and validation filtering as EnviarAsync, but sends all the
        /// rows in a single call.
        /// </summary>
        private async Task ExportarCsvAsync()
        {
            var seleccionadas = Transacciones.Where(x => x.IsSelected && x.Estado != "✔ Enviada").ToList();
            if (!seleccionadas.Any())
                return;

            var conErrores = seleccionadas.Where(x => x.NumErrores > 0).ToList();
            if (conErrores.Any())
            {
                MessageBox.Show(
                    string.Format("{0} de las transacciones marcadas tienen errores de validación y no entrarán en el fichero.",
                        conErrores.Count),
                    "RETO", MessageBoxButton.OK, MessageBoxImage.Warning);
                seleccionadas = seleccionadas.Except(conErrores).ToList();
                if (!seleccionadas.Any())
                    return;
            }

            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                Title = "Guardar fichero RETO",
                Filter = "Fichero CSV (*.csv)|*.csv",
                DefaultExt = ".csv",
                FileName = string.Format("Reto_{0:yyyyMMdd}-{1:yyyyMMdd}.csv", FechaDesde, FechaHasta),
                OverwritePrompt = true
            };
            // ShowDialog returns a nullable bool; only an explicit true goes on, so cancelling
            // ends the method.
            if (dlg.ShowDialog() != true)
                return;

            Ocupado = true;
            try
            {
                TextoEstado = "Generando el fichero RETO…";
                var req = new RetoEnviarRequestDto
                {
                    Usuario = OAS.Usuario,
                    Transacciones = seleccionadas.Select(x => x.Dto).ToList()
                };
                var llamada = await Task.Run(() =>
                    (Dto: OAS.Uow.Reto.ExportarCsv(req, out var error), Error: error));
                var csv = llamada.Dto;
                var error2 = llamada.Error;

                // Nothing is written when the call fails or returns no content; with no error text
                // the status says there was nothing to export.
                if (error2 != null || csv?.Contenido == null)
                {
                    TextoEstado = error2 ?? "No hay ninguna transacción que exportar.";
                    MessageBox.Show(TextoEstado, "RETO", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // UTF-8 sin BOM.
                System.IO.File.WriteAllText(dlg.FileName, csv.Contenido,
                    new System.Text.UTF8Encoding(false));

                // Documents are marked only after the file has been written, so a write failure
                // leaves them pending.
                var marc = await Task.Run(() =>
                    (Enviados: OAS.Uow.Reto.MarcarExportadas(req, out var error), Error: error));
                var comunicados = marc.Enviados;
                var errorMarca = marc.Error;

                // The file already exists but the rows keep their check and state, so the export
                // can be repeated.
                if (errorMarca != null)
                {
                    TextoEstado = "Fichero generado, pero no se han podido marcar los documentos como comunicados: "
                        + errorMarca;
                    MessageBox.Show(TextoEstado, "RETO", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                foreach (var t in seleccionadas)
                {
                    // Rows are unchecked here; Estado alone would not keep them out of a later
                    // send, since that filter tests only "✔ Enviada".
                    t.Estado = "Exportada a CSV";
                    t.Mensaje = dlg.FileName;
                    t.IsSelected = false;
                }
                RefrescarTotalMarcados();

                // Both counts come from the service and can differ from the number of rows chosen
                // here.
                TextoEstado = string.Format("Fichero {0} generado con {1} transacciones ({2} documentos marcados como comunicados).",
                    dlg.FileName, csv.Transacciones, comunicados);
                MessageBox.Show(TextoEstado, "RETO", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                TextoEstado = "No se ha podido guardar el fichero: " + ex.Message;
                MessageBox.Show(TextoEstado, "RETO", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Ocupado = false;
            }
        }

        #endregion

        #region Registro y eliminación

        private async Task BuscarRegistroAsync()
        {
            Ocupado = true;
            try
            {
                TextoEstado = "Cargando registro de envíos…";
                // The dates are copied to locals so the background lambda works on a snapshot
                // rather than reading bound properties from another thread.
                var desde = RegFechaDesde;
                var hasta = RegFechaHasta;
                var datos = await Task.Run(() =>
                {
                    var repo = OAS.Uow.Reto_transacciones;
                    var filtro = repo.GetCreadorFiltres();
                    // Range is Fecha_envio >= start of RegFechaDesde and < start of the day after
                    // RegFechaHasta, so the whole last day is included; a null bound adds no
                    // condition.
                    if (desde.HasValue)
                        filtro.NewParameter(nameof(Reto_transaccionesDto.Fecha_envio),
                            filtro.DateFormat(desde.Value.Date), TipusComparacio.GE);
                    if (hasta.HasValue)
                        filtro.NewParameter(nameof(Reto_transaccionesDto.Fecha_envio),
                            filtro.DateFormat(hasta.Value.Date.AddDays(1)), TipusComparacio.LT);

                    // A null result from GetAll becomes an empty list.
                    return repo.GetAll(filtro)?.ToList() ?? new List<Reto_transaccionesDto>();
                });

                Registro.Clear();
                // Newest sends first.
                foreach (var dto in datos.OrderByDescending(x => x.Fecha_envio))
                    Registro.Add(new RetoRegistroItem(dto));

                TextoEstado = string.Format("{0} envíos en el registro.", Registro.Count);
            }
            finally
            {
                Ocupado = false;
            }
        }

        private async Task EliminarRetoAsync()
        {
            // The selection is captured before the dialog, so the row acted on is the one named in
            // the confirmation.
            var registro = RegistroSeleccionado;
            if (registro == null)
                return;

            if (MessageBox.Show(
                    string.Format("Se eliminará del RETO la transacción {0} ({1}, {2:dd/MM/yyyy}) " +
                                  "y sus documentos volverán a quedar pendientes.\n\n¿Desea continuar?",
                        registro.Identificador_reto, registro.Nombre_destino, registro.Fecha_transaccion),
                    "Eliminar del RETO", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No)
                != MessageBoxResult.Yes)
                return;

            Ocupado = true;
            try
            {
                TextoEstado = "Eliminando transacción del RETO…";
                // The log row's Dto.Id identifies the entry to delete.
                var req = new RetoEliminarRequestDto { Id_registro = registro.Dto.Id, Usuario = OAS.Usuario };
                var llamada = await Task.Run(() =>
                    (Dto: OAS.Uow.Reto.Eliminar(req, out var error), Error: error));
                var resultado = llamada.Dto;
                var error2 = llamada.Error;

                // Call error first, then the service message, then a fixed fallback.
                var msg = error2 ?? resultado?.Mensaje ?? "Sin respuesta del servicio.";
                TextoEstado = msg;
                if (resultado?.Ok == true)
                {
                    MessageBox.Show(msg, "RETO", MessageBoxButton.OK, MessageBoxImage.Information);
                    // Reloads the log after a successful deletion; its own finally clears Ocupado
                    // before this one does.
                    await BuscarRegistroAsync();
                }
                else
                {
                    MessageBox.Show(msg, "RETO", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            finally
            {
                Ocupado = false;
            }
        }

        private async Task VerificarMapaAsync()
        {
            // Same filter as the command's CanExecute; it ensures Identificador_reto is not null
            // for the Value read below.
            var aVerificar = Registro.Where(x => x.Dto.Estado == 1 && x.Identificador_reto != null).ToList();
            if (!aVerificar.Any())
                return;

            Ocupado = true;
            try
            {
                PB_Maximum = aVerificar.Count;
                PB_Value = 0;
                var noEstan = new List<RetoRegistroItem>();
                var fallos = 0;

                // One call per transaction in sequence; a failure marks only that row and the loop
                // goes on.
                foreach (var item in aVerificar)
                {
                    TextoEstado = string.Format("Verificando en el RETO {0}/{1}: transacción {2}…",
                        PB_Value + 1, aVerificar.Count, item.Identificador_reto);

                    var id = item.Identificador_reto.Value;
                    var llamada = await Task.Run(() =>
                        (Dto: OAS.Uow.Reto.VerificarMapa(id, out var error), Error: error));
                    var r = llamada.Dto;

                    if (llamada.Error != null || r == null)
                    {
                        item.EnMapa = "⚠ Error";
                        fallos++;
                    }
                    else if (r.Existe)
                    {
                        item.EnMapa = "✔ Sí";
                    }
                    else
                    {
                        item.EnMapa = "✖ NO está";
                        noEstan.Add(item);
                    }
                    PB_Value++;
                }

                // Example: 10 checked, 2 missing and 1 failed call gives "7 en el RETO, 2 no
                // están, 1 sin verificar por error."
                TextoEstado = string.Format("Verificación finalizada: {0} en el RETO, {1} no están",
                    aVerificar.Count - noEstan.Count - fallos, noEstan.Count)
                    + (fallos > 0 ? string.Format(", {0} sin verificar por error.", fallos) : ".");

                // Modal: las transacciones que ya no constan deben detectarse sin tener que mirar la rejilla.
                if (noEstan.Any())
                {
                    // One bullet line per missing transaction with its id, destination name,
                    // transaction date and documents.
                    var lineasNoEstan = string.Join("\n", noEstan.Select(x =>
                        string.Format("  • Id {0} - {1} ({2:dd/MM/yyyy}) - {3}",
                            x.Identificador_reto, x.Nombre_destino, x.Fecha_transaccion, x.Documentos)));
                    MessageBox.Show(
                        string.Format("{0} transacciones enviadas ya NO constan en el RETO (posible borrado manual " +
                                      "desde la web del MAPA):\n\n{1}\n\n",
                            noEstan.Count, lineasNoEstan) +
                        "Sus documentos siguen marcados como enviados aquí; si procede reenviarlas, " +
                        "use \"Eliminar del RETO\" para dejarlos pendientes de nuevo.",
                        "Verificación RETO", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (fallos == 0)
                {
                    // No dialog appears when nothing is missing but some calls failed; then only
                    // the status text reports it.
                    MessageBox.Show("Todas las transacciones enviadas constan en el RETO.",
                        "Verificación RETO", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            finally
            {
                Ocupado = false;
            }
        }

        /// <summary>Consulta el MAPA y rellena la rejilla de transacciones registradas (solo lectura).</summary>
        private async Task ConsultaMapaAsync()
        {
            Ocupado = true;
            try
            {
                TextoEstado = "Consultando transacciones registradas en el RETO (MAPA)…";
                // Unnamed tuple, so its parts are read as Item1 and Item2.
                var llamada = await Task.Run(() => (OAS.Uow.Reto.ConsultaMapa(out var error), error));
                var lista = llamada.Item1;
                var error2 = llamada.Item2;

                // Cleared before the error check, so a failed query leaves the grid empty.
                TransaccionesMapa.Clear();
                if (error2 != null)
                {
                    TextoEstado = error2;
                    MessageBox.Show(error2, "RETO", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // A null list is treated as empty; rows are shown newest Fecha first.
                foreach (var dto in (lista ?? new List<RetoConsultaMapaDto>()).OrderByDescending(x => x.Fecha))
                    TransaccionesMapa.Add(dto);

                TextoEstado = string.Format("{0} transacciones constan en el RETO.", TransaccionesMapa.Count);
            }
            finally
            {
                Ocupado = false;
            }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Static object.Equals treats two nulls as equal and does not throw on null; the bool
            // return lets setters refresh dependent views only on change.
            if (Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name; the null-conditional call does
        /// nothing when there are no subscribers.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion
    }
}
