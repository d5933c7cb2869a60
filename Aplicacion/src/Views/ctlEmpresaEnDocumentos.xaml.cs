/*
 * Maintenance tool for finding and fixing records that have no company. One server call through
 * OAS.Uow.EmpresaPendientes fills three observable collections, each bound to its own grid. The
 * same call builds the type combo, and picking a type, either in the combo or by double-clicking a
 * diagnosis line, loads that type's pending rows. The assign buttons send the marked series or
 * rows together with the company chosen in cboEmpresa, and each call made through Ejecutar ends by
 * reloading the summary. A separate merge section previews which rows would change before merging
 * one company into another. The _cargandoTipos flag keeps the combo rebuild from firing extra row
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Herramienta de mantenimiento: lo que no tiene empresa (desde las series y a mano).
    /// </summary>
    public partial class ctlEmpresaEnDocumentos : UserControl, IFormControl
    {
        /// <summary>
        /// Diagnosis lines shown in gridDiagnostico. They are also the source for the type options,
        /// and the Loaded handler checks their count to decide whether anything has been loaded
        /// yet.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<EmpresaPendienteLineaDto> _lineas = new System.Collections.ObjectModel.ObservableCollection<EmpresaPendienteLineaDto>();
        /// <summary>
        /// Series without a company. Only the items whose Marcado is set are sent by
        /// btnSeriesAsignar_Click.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<EmpresaSerieSinEmpresaDto> _series = new System.Collections.ObjectModel.ObservableCollection<EmpresaSerieSinEmpresaDto>();
        /// <summary>
        /// Pending rows for the type currently selected in cboTipo. The list is emptied when the
        /// summary leaves no type selected.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<EmpresaPendienteFilaDto> _filas = new System.Collections.ObjectModel.ObservableCollection<EmpresaPendienteFilaDto>();
        /// <summary>
        /// One option per type and description group of the diagnosis lines. This is a plain List,
        /// so the combo has to be re-pointed at it after each rebuild.
        /// </summary>
        private readonly List<Opcion> _tipos = new List<Opcion>();
        /// <summary>
        /// True only while CargarResumen rebuilds cboTipo. While it is set,
        /// cboTipo_SelectedItemChanged returns without loading rows, so the rebuild ends with a
        /// single CargarFilas call.
        /// </summary>
        private bool _cargandoTipos;

        public ctlEmpresaEnDocumentos()
        {
            InitializeComponent();

            // Each grid is bound once to its collection. Later reloads clear and refill the same
            // instances so the bindings stay valid.
            gridDiagnostico.DataSource = _lineas;
            gridSeries.DataSource = _series;
            gridPendientes.DataSource = _filas;

            // A null company cache gives an empty list. The key is the company code as a string,
            // and EmpresaElegida parses it back to an int.
            var empresas = (OAS.colEmpresasActivas ?? Enumerable.Empty<EmpresasDto>())
                .Select(x => new Opcion { Clave = x.Codigo.ToString(), Texto = ControlEmpresaSeries.NombreEmpresa(x.Codigo) })
                .ToList();
            cboEmpresa.ItemsSource = empresas;
            cboEmpresa.DisplayMemberPath = "Texto";
            cboEmpresa.ValuePath = "Clave";

            if (empresas.Count == 1)
            {
                // si solo hay una empresa, se deja elegida
                cboEmpresa.Value = empresas[0].Clave;
            }

            // The merge combos list every company, inactive ones included, while cboEmpresa lists
            // only active ones.
            RellenarCombosFusion();

            cboTipo.ItemsSource = _tipos;
            cboTipo.DisplayMemberPath = "Texto";
            cboTipo.ValuePath = "Clave";

            // Loaded can fire again when the control re-enters the visual tree. The summary is
            // fetched only while no diagnosis lines are held, including when the last fetch
            // returned none.
            Loaded += (s, e) => { if (_lineas.Count == 0) { CargarResumen(); } };
        }

        public string MenuName { get; set; }

        /// <summary>
        /// Only the menu name is stored; the method applies nothing else.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
        }

        /// <summary>
        /// The toolbar commands of the interface do nothing here. All work goes through this
        /// control's own buttons.
        /// </summary>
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

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
        }

        public void OnClose()
        {
        }

        /// <summary>
        /// Loads the whole summary in one call and then refreshes the grids, the fiscal NIF banner
        /// and the type combo. It tries to keep the type that was selected and loads that type's
        /// rows once. Errors are shown as a message, and the finally block always restores the
        /// cursor and the flag.
        /// </summary>
        private void CargarResumen()
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                var resumen = OAS.Uow.EmpresaPendientes.GetResumen();

                _lineas.Clear();
                foreach (var x in resumen.Lineas)
                {
                    _lineas.Add(x);
                }

                _series.Clear();
                foreach (var x in resumen.Series)
                {
                    _series.Add(x);
                }

                // A null list is treated as empty, which hides the banner.
                var sinNif = resumen.EmpresasSinNifFiscal ?? new List<EmpresaSinNifFiscalDto>();
                // Example: company 3 "A" active and company 5 "B" inactive give the text "... 3 -
                // A; 5 - B (inactiva)".
                txtSinNifFiscal.Text = sinNif.Count == 0
                    ? ""
                    : "Empresas sin NIF fiscal (complételo en la ficha de la empresa, grupo AEAT): "
                      + string.Join("; ", sinNif.Select(x => $"{x.Codigo} - {x.Descripcion}" + (x.Activo ? "" : " (inactiva)")));
                txtSinNifFiscal.Visibility = sinNif.Count == 0 ? Visibility.Collapsed : Visibility.Visible;

                // Read before the options are cleared, so the same type can be selected again
                // after the rebuild.
                var tipoActual = cboTipo.Value as string;

                // repinta el combo SIN lanzar las consultas de abajo
                _cargandoTipos = true;
                _tipos.Clear();
                // Example: two lines with type "Vencimientos", the same description and totals 4
                // and 6 give one option with text "description (10)". If one type comes with two
                // descriptions, it yields two options with the same key.
                foreach (var g in resumen.Lineas.GroupBy(x => new { Tipo = x.Tipo, Descripcion = x.Descripcion }))
                {
                    _tipos.Add(new Opcion { Clave = g.Key.Tipo, Texto = $"{g.Key.Descripcion} ({g.Sum(x => x.Total)})" });
                }
                // Resetting ItemsSource to null and back forces the combo to re-read the list,
                // because a List raises no change notifications.
                cboTipo.ItemsSource = null;
                cboTipo.ItemsSource = _tipos;
                // The previous type is kept only if it is still among the options. Otherwise the
                // selection is cleared.
                cboTipo.Value = _tipos.Any(x => x.Clave == tipoActual) ? tipoActual : null;
                _cargandoTipos = false;

                // y solo UNA vez: la que le haya quedado seleccionada
                if (cboTipo.Value is string tipo)
                {
                    CargarFilas(tipo);
                }
                else
                {
                    _filas.Clear();
                }
            }
            catch (Exception ex)
            {
                MyAppCommands.ShowErrorMessage("Error al consultar lo que no tiene empresa: " + ex.Message);
            }
            finally
            {
                // Reset here as well, so an exception thrown during the rebuild cannot leave the
                // flag set and block every later type change.
                _cargandoTipos = false;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Los pendientes de un tipo, con la serie (o el documento) para localizarlos.
        /// </summary>
        private void CargarFilas(string tipo)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // The grid is cleared and refilled only after this call returns. If the call
                // throws, the previous rows stay on screen.
                var filas = OAS.Uow.EmpresaPendientes.GetFilas(tipo);

                _filas.Clear();
                foreach (var x in filas)
                {
                    _filas.Add(x);
                }

                // el documento y si está abierto solo se muestran en los vencimientos
                var documentos = tipo == "Vencimientos";
                // The layout may not exist yet if the grid has not generated it. In that case the
                // column visibility is left unchanged.
                var campos = gridPendientes.FieldLayouts.FirstOrDefault();
                if (campos != null)
                {
                    campos.Fields["Documento"].Visibility = documentos ? Visibility.Visible : Visibility.Collapsed;
                    campos.Fields["Abierto"].Visibility = documentos ? Visibility.Visible : Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                MyAppCommands.ShowErrorMessage("Error al consultar los pendientes: " + ex.Message);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnActualizar_Click(object sender, RoutedEventArgs e)
        {
            CargarResumen();
        }

        private void cboTipo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Skips the events raised while CargarResumen repaints the combo.
            if (_cargandoTipos)
            {
                return;
            }

            // A cleared selection loads nothing and leaves the current rows as they are.
            if (cboTipo.Value is string tipo)
            {
                CargarFilas(tipo);
            }
        }

        /// <summary>
        /// Doble clic en el diagnóstico: baja a ese tipo de asignación en pendientes.
        /// </summary>
        private void gridDiagnostico_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!(gridDiagnostico.ActiveDataItem is EmpresaPendienteLineaDto linea))
            {
                return;
            }

            tabPendientes.IsSelected = true;

            // Setting Value to the type that is already selected would not change the selection,
            // so the rows are reloaded directly. Otherwise the change event on the combo does the
            // loading.
            if (cboTipo.Value as string == linea.Tipo)
            {
                CargarFilas(linea.Tipo);
            }
            else
            {
                cboTipo.Value = linea.Tipo;
            }
        }

        private void btnRellenar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Se pondrá a los documentos sin empresa la de su serie (o la única que usan los documentos de su serie), y a los vencimientos la de su documento.\r\n\r\nSolo se rellena lo que está vacío. En una base de datos grande puede tardar unos minutos.\r\n\r\n¿Continuar?",
                    "Rellenar desde las series", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            // Ejecutar shows the result and reloads the summary, so nothing else is needed here.
            Ejecutar(() => OAS.Uow.EmpresaPendientes.RellenarDesdeSeries());
        }

        private void btnSeriesAsignar_Click(object sender, RoutedEventArgs e)
        {
            // Items are marked one by one in the grid or in bulk through MarcarFiltrados.
            var series = _series.Where(x => x.Marcado).ToList();
            if (series.Count == 0)
            {
                MyAppCommands.ShowInfoMessage("Marque las series a las que quiere poner la empresa.");
                return;
            }

            if (!EmpresaElegida(out var empresa))
            {
                return;
            }

            var resp = MessageBox.Show(
                $"Se pondrá la empresa {ControlEmpresaSeries.NombreEmpresa(empresa)} a {series.Count} series.\r\n\r\n¿Continuar?",
                "Series sin empresa", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (resp != MessageBoxResult.Yes)
            {
                return;
            }

            // Each series is identified only by its table and series code.
            var req = new EmpresaAsignarSeriesRequest
            {
                Empresa = empresa,
                Series = series.Select(x => new EmpresaSerieClaveDto { TablaSeries = x.TablaSeries, Serie = x.Serie }).ToList()
            };

            Ejecutar(() => OAS.Uow.EmpresaPendientes.AsignarSeries(req));

            // las series ahora sí llevan empresa
            RecargarSeries();
        }

        /// <summary>
        /// Tras cambiar empresas en las series, se recargan las series de <see cref="OAS"/> para que los combos
        /// no sigan mostrando lo antiguo.
        /// </summary>
        private static void RecargarSeries()
        {
            try
            {
                // Each cached collection is refreshed only if it exists; the null-conditional
                // operator skips the others. An exception stops the remaining refreshes and shows
                // the message.
                OAS.colSeriesPresupuestosVenta?.Refresh();
                OAS.colSeriesContratosVenta?.Refresh();
                OAS.colSeriesPedidosVenta?.Refresh();
                OAS.colSeriesAlbaranesVenta?.Refresh();
                OAS.colSeriesFacturasVenta?.Refresh();
                OAS.colSeriesFactVentaSimpl?.Refresh();
                OAS.colSeriesContratosCompra?.Refresh();
                OAS.colSeriesPedidosCompra?.Refresh();
                OAS.colSeriesAlbaranesCompra?.Refresh();
                OAS.colSeriesFacturasCompra?.Refresh();
            }
            catch (Exception ex)
            {
                MyAppCommands.ShowErrorMessage("Las series se han guardado, pero no se han podido recargar: " + ex.Message + "\r\nCierre y vuelva a abrir Solrelor.");
            }
        }

        private void btnPendientesAsignar_Click(object sender, RoutedEventArgs e)
        {
            var tipo = cboTipo.Value as string;
            // Only the marked rows of the loaded type are sent.
            var filas = _filas.Where(x => x.Marcado).ToList();

            if (tipo == null || filas.Count == 0)
            {
                MyAppCommands.ShowInfoMessage("Marque los documentos a los que quiere poner la empresa.");
                return;
            }

            if (!EmpresaElegida(out var empresa))
            {
                return;
            }

            var documentos = tipo == "Vencimientos" ? "vencimientos" : "documentos";

            // For "Vencimientos" and "Ped_venta_previo_empresa_no_valida" the prompt leaves out
            // the note about also filling their due dates. Every other type mentions it.
            var resp = MessageBox.Show(
                $"Se pondrá la empresa {ControlEmpresaSeries.NombreEmpresa(empresa)} a {filas.Count} {documentos}"
                + (tipo == "Vencimientos" || tipo == "Ped_venta_previo_empresa_no_valida" ? "." : ", y a sus vencimientos sin empresa.")
                + "\r\n\r\n¿Continuar?",
                "Poner la empresa", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (resp != MessageBoxResult.Yes)
            {
                return;
            }

            // The row keys are sent together with the type, because the same keys mean different
            // records in different types.
            var req = new EmpresaAsignarRequest
            {
                Tipo = tipo,
                Empresa = empresa,
                Claves = filas.Select(x => x.Clave).ToList()
            };

            Ejecutar(() => OAS.Uow.EmpresaPendientes.Asignar(req));
        }

        /// <summary>
        /// Lanza la llamada, muestra el resultado y recarga el diagnóstico. Devuelve si ha ido bien.
        /// </summary>
        private bool Ejecutar(Func<EmpresaPendientesResultadoDto> accion)
        {
            // Exceptions are turned into a failed result, so success and failure share the same
            // message path. The summary is reloaded in both cases, which also rebuilds the type
            // combo and the pending rows.
            EmpresaPendientesResultadoDto resultado;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                resultado = accion();
            }
            catch (Exception ex)
            {
                resultado = new EmpresaPendientesResultadoDto { Exito = false, Mensaje = ex.Message };
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

            if (resultado.Exito)
            {
                MyAppCommands.ShowInfoMessage(resultado.Mensaje);
            }
            else
            {
                MyAppCommands.ShowErrorMessage(resultado.Mensaje);
            }

            CargarResumen();

            return resultado.Exito;
        }

        private void RellenarCombosFusion()
        {
            var empresas = (OAS.colEmpresas ?? Enumerable.Empty<EmpresasDto>())
                .Select(x => new Opcion { Clave = x.Codigo.ToString(), Texto = $"{x.Codigo} - {x.Descripcion}" + (x.Activo ? "" : " (inactiva)") })
                .ToList();

            foreach (var combo in new[] { cboFusionOrigen, cboFusionDestino })
            {
                // ToList gives each combo its own copy of the options. Example text: code 7 "X"
                // inactive is shown as "7 - X (inactiva)".
                combo.ItemsSource = empresas.ToList();
                combo.DisplayMemberPath = "Texto";
                combo.ValuePath = "Clave";
            }
        }

        private EmpresaFusionRequest PeticionFusion()
        {
            // Both combos must hold a value that parses as an int. Otherwise a message is shown
            // and null is returned, and callers stop on null.
            if (!(cboFusionOrigen.Value is string origenTxt) || !int.TryParse(origenTxt, out var origen)
                || !(cboFusionDestino.Value is string destinoTxt) || !int.TryParse(destinoTxt, out var destino))
            {
                MyAppCommands.ShowInfoMessage("Elija la empresa de origen y la de destino.");
                return null;
            }

            return new EmpresaFusionRequest { Origen = origen, Destino = destino };
        }

        /// <summary>
        /// With ejecutar false the call only reports the changes, as the preview button uses it.
        /// Exceptions come back as a failed result carrying the exception message.
        /// </summary>
        private EmpresaFusionResultadoDto LlamarFusion(EmpresaFusionRequest req, bool ejecutar)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                return OAS.Uow.EmpresaPendientes.Fusion(req, ejecutar);
            }
            catch (Exception ex)
            {
                return new EmpresaFusionResultadoDto { Exito = false, Mensaje = ex.Message };
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Solo lo que se cambiaría, sin tocar nada.
        /// </summary>
        private void btnFusionResumen_Click(object sender, RoutedEventArgs e)
        {
            var req = PeticionFusion();
            if (req == null)
            {
                return;
            }

            var resultado = LlamarFusion(req, false);

            // The grid shows the reported changes per item, and the text box shows the server's
            // message, whether the call succeeded or not.
            gridFusion.DataSource = resultado.Cambios;
            txtFusionMensaje.Text = resultado.Mensaje;

            if (!resultado.Exito)
            {
                MyAppCommands.ShowErrorMessage(resultado.Mensaje);
            }
        }

        /// <summary>
        /// Muestra antes lo que se cambiaría y, si se confirma, fusiona la empresa de origen en la de destino.
        /// </summary>
        private void btnFusionEjecutar_Click(object sender, RoutedEventArgs e)
        {
            var req = PeticionFusion();
            if (req == null)
            {
                return;
            }

            // The dry run always happens first, and a failed dry run stops before asking for
            // confirmation.
            var prueba = LlamarFusion(req, false);
            gridFusion.DataSource = prueba.Cambios;
            txtFusionMensaje.Text = prueba.Mensaje;

            if (!prueba.Exito)
            {
                MyAppCommands.ShowErrorMessage(prueba.Mensaje);
                return;
            }

            var nombres = $"La empresa {ControlEmpresaSeries.NombreEmpresa(req.Origen)} se fusionará en {ControlEmpresaSeries.NombreEmpresa(req.Destino)} y se borrará";

            // The total comes from summing Filas over the preview. Example: changes with 120 and
            // 30 rows are announced as 150 rows.
            var resp = MessageBox.Show(
                $"{nombres}.\r\n\r\nCambiarán {prueba.Cambios.Sum(x => x.Filas)} filas (detalle en la lista). Es irreversible: ¿ha hecho una copia de seguridad?\r\n\r\n¿Continuar?",
                "Fusionar empresas", MessageBoxButton.YesNo, MessageBoxImage.Warning);

            if (resp != MessageBoxResult.Yes)
            {
                return;
            }

            // The real merge runs only after confirmation, with ejecutar set to true.
            var resultado = LlamarFusion(req, true);

            gridFusion.DataSource = resultado.Cambios;
            txtFusionMensaje.Text = resultado.Mensaje;

            if (resultado.Exito)
            {
                // la caché de las empresas y los combos de arriba, para que no siga aquella empresa colgada
                OAS.colEmpresas.Refresh();
                RellenarCombosFusion();

                MyAppCommands.ShowInfoMessage(resultado.Mensaje);

                // y el diagnóstico sin la empresa fusionada
                CargarResumen();
            }
            else
            {
                MyAppCommands.ShowErrorMessage(resultado.Mensaje);
            }
        }

        private bool EmpresaElegida(out int empresa)
        {
            // The out value must be assigned on every path. It stays 0 when nothing valid is
            // chosen, and callers act only on a true result.
            empresa = 0;

            if (!(cboEmpresa.Value is string txt) || !int.TryParse(txt, out empresa))
            {
                MyAppCommands.ShowInfoMessage("Elija arriba la empresa que quiere poner.");
                return false;
            }

            return true;
        }

        private void btnSeriesMarcar_Click(object sender, RoutedEventArgs e)
        {
            MarcarFiltrados(gridSeries);
        }

        private void btnPendientesMarcar_Click(object sender, RoutedEventArgs e)
        {
            MarcarFiltrados(gridPendientes);
        }

        /// <summary>
        /// Unmarks every series, whatever the grid's current filter.
        /// </summary>
        private void btnSeriesDesmarcar_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in _series)
            {
                item.Marcado = false;
            }
        }

        /// <summary>
        /// Unmarks every pending row, whatever the grid's current filter.
        /// </summary>
        private void btnPendientesDesmarcar_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in _filas)
            {
                item.Marcado = false;
            }
        }

        /// <summary>
        /// Marca las líneas que se ven con el filtro.
        /// </summary>
        private static void MarcarFiltrados(XamDataGrid grid)
        {
            // Only the records that pass the grid's current filter are marked. The switch on the
            // item type lets one method serve both grids, and items of any other type are ignored.
            foreach (DataRecord rec in grid.RecordManager.GetFilteredInDataRecords())
            {
                switch (rec.DataItem)
                {
                    case EmpresaSerieSinEmpresaDto serie:
                        serie.Marcado = true;
                        break;
                    case EmpresaPendienteFilaDto fila:
                        fila.Marcado = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Opción para los combos (clave y texto).
        /// </summary>
        private sealed class Opcion
        {
            /// <summary>
            /// Clave is the value the combos return through ValuePath, and Texto is what they
            /// display.
            /// </summary>
            public string Clave { get; set; }
            public string Texto { get; set; }
        }

    }
}
