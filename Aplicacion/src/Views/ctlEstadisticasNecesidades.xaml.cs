/*
 * Runs a needs-planning screen. It shows the filter panels that fit the chosen calculation mode.
 * It turns checked statistics lines into proposed quantities for the main view's needs simulation.
 * It also keeps an editable list of article, technical sheet and quantity lines, and stores named
 * copies of that list. All named lists are kept as one JSON array inside a single screen-settings
 * record, found by form name and description. Loading fills _listasProduccion and the combo, and
 * each save or delete rewrites the whole array from that in-memory list. A failed load sets
 * _cargaListasFallida, which blocks later saves until a load succeeds.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using Globales;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using MilaRo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlEstadisticasNecesidades.xaml
    /// </summary>
    public partial class ctlEstadisticasNecesidades : UserControl, Aplicacion.Interfaces.IImportacionesIncidencias
    {
        #region Generar ODS a partir de necesidades
        /// <summary>
        /// Builds one proposed line per checked statistics line whose computed quantity is
        /// positive, using the formula chosen in cboTipoCalculo. Nothing is sent when no line
        /// qualifies.
        /// </summary>
        private void btnCaclcular_Click(object sender, RoutedEventArgs e)
        {
            List<NecesidadesLinea> lstPedidosVentasLinea = new List<NecesidadesLinea>();
            foreach (NecesidadEstadisticaLinea item in ListaNecesidadEstadisticaLinea.Where(x => x.IsChecked.ToBool()))
            {
                // Stays 0 unless the selected formula gives a positive result, so lines with no
                // shortfall are skipped at the end of the loop.
                decimal? cantidadNecesaria = 0;
                // Mode 0 uses the next three months of last year minus current stock. For example,
                // 100 with stock 90 gives 10, while 100 with stock 120 leaves 0.
                if (cboTipoCalculo.SelectedIndex == 0)
                {
                    decimal a = item.Meses3SiguientesAñoAnterior;
                    // Estoc is nullable. A null stock makes resta null, the comparison below is
                    // false, and the quantity stays 0.
                    decimal? resta = a - item.Estoc;

                    if (resta > 0)
                    {
                        cantidadNecesaria = item.Meses3SiguientesAñoAnterior - item.Estoc;
                    }
                }

                // Mode 1 also adds the minimum stock. For example, 100 plus minimum 20 minus stock
                // 90 gives 30.
                if (cboTipoCalculo.SelectedIndex == 1)
                {
                    decimal a = item.Meses3SiguientesAñoAnterior;
                    decimal? suma = a + item.Estoc_minimo;
                    decimal? resta = suma - item.Estoc;

                    if (resta > 0)
                    {
                        a = item.Meses3SiguientesAñoAnterior;
                        suma = a + item.Estoc_minimo;
                        resta = suma - item.Estoc;
                        cantidadNecesaria = resta;

                    }
                }

                // Mode 2 uses the last three months of last year minus stock, with the same null
                // and non-positive handling as the other modes.
                if (cboTipoCalculo.SelectedIndex == 2)
                {
                    decimal? suma = item.AñoAnteriorUltimos3Meses;
                    decimal? resta = suma - item.Estoc;

                    if (resta > 0)
                    {
                        suma = item.AñoAnteriorUltimos3Meses;
                        resta = suma - item.Estoc;
                        cantidadNecesaria = resta;
                    }
                }

                if (cantidadNecesaria.ToDecimal() > 0)
                {
                    // The article's own costing sheet is preferred, with no technical sheet. Only
                    // when that is missing does the code try the sheet whose code is the article
                    // code with "0001" appended. If neither exists, the line is dropped without
                    // notice.
                    if (OAS.Uow.Escandallos.ExistsByArticuloYFichaTecnica(item.Articulo, null))
                    {
                        NecesidadesLinea nuevoPedido = new NecesidadesLinea()
                        {
                            Fk_articulo = item.Articulo,
                            CantidadNecesaria = cantidadNecesaria,

                        };
                        lstPedidosVentasLinea.Add(nuevoPedido);

                    }
                    else if (OAS.Uow.Escandallos.ExistsByArticuloYFichaTecnica(item.Articulo, item.Articulo + "0001"))
                    {
                        NecesidadesLinea nuevoPedido = new NecesidadesLinea()
                        {
                            Fk_articulo = item.Articulo,
                            CantidadNecesaria = cantidadNecesaria,
                            FichaTecnica = item.Articulo + "0001"
                        };

                        lstPedidosVentasLinea.Add(nuevoPedido);
                    }
                }

            }
            if (lstPedidosVentasLinea.Any())
            {
                FiltroAccesoDirecto filtro = new FiltroAccesoDirecto
                {
                    objetoGenerico = lstPedidosVentasLinea
                };
                // Hands the whole list to the main view as a needs-simulation action, passed
                // through the filter's generic object.
                OASView.principal.SetAction(OpcionAccesoDirectoEnum.SimulacionNecesidades, filtro);
            }
        }
        private void CalcularYProponerCantidadesNecesaria()
        {
            DateTime? fechaEstocActual = dateFechaEstocActual.Fecha.ToDateTime();

            foreach (NecesidadEstadisticaLinea item in ListaNecesidadEstadisticaLinea)
            {
                ArticuloNecesidadesEstadisticas a = new ArticuloNecesidadesEstadisticas();
                a.Articulo = item.Articulo;
                a.DescArticulo = item.DescArticulo;
                a.DescDO = item.DescDO;
                a.TipoVino = item.TipoVino;
            }
        }
        #endregion
        /// <summary>
        /// Hides every mode-specific panel first, then shows only the panels for the checked radio
        /// button. This keeps switching modes from leaving panels from the previous mode visible.
        /// The null check on lblFechaDesde skips the whole update until that element exists.
        /// </summary>
        private void RefrescaOpcionChecked(object sender, RoutedEventArgs e)
        {

            if (lblFechaDesde != null)
            {
                grpFiltrosControlMandoProduccion.Visibility = Visibility.Hidden;

                stackFechasModelo3.Visibility = Visibility.Hidden;
                stackFechasModelo1_2.Visibility = Visibility.Hidden;
                grdListaArticulosFichaCantidad.Visibility = Visibility.Hidden;
                stackPrevisionModelo3.Visibility = Visibility.Hidden;
                UCTags.Visibility = Visibility.Visible;

                UCTags.Visibility = Visibility.Visible;

                // The multi-level option only applies to the total-needs mode and the
                // article/technical-sheet list mode. It is collapsed for every other mode.
                chkMultiNivel.Visibility = rbNecesidadesTotales.IsChecked.ToBool() || rbNecesidadesListaArticulosFichaTecnica.IsChecked.ToBool() ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

                if (rbEstadisticaNecesidades.IsChecked.ToBool())
                {
                    grpFechas.Visibility = Visibility.Visible;
                    stackFechasModelo1_2.Visibility = Visibility.Visible;
                    lblFechaDesde.Content = "Desde año actual";
                    stackFechaCorte.Visibility = Visibility.Visible;
                    // In statistics mode only the start date is editable, and the end date control
                    // is disabled.
                    dateFechaHasta.IsEnabled = false;
                }

                if (rbNecesidadesTotales.IsChecked.ToBool())
                {
                    grpFechas.Visibility = Visibility.Visible;
                    stackFechasModelo1_2.Visibility = Visibility.Visible;
                    lblFechaDesde.Content = "Desde fecha";
                    stackFechaCorte.Visibility = Visibility.Hidden;
                    dateFechaHasta.IsEnabled = true;
                }



                if (rbPlanificacionModelo3.IsChecked.ToBool())
                {
                    grpFechas.Visibility = Visibility.Visible;
                    stackFechasModelo3.Visibility = Visibility.Visible;

                    stackPrevisionModelo3.Visibility = Visibility.Visible;
                    UCTags.Visibility = Visibility.Hidden;
                    // Planning model 3 starts with today's date as its end date and moves focus to
                    // it.
                    dteFechaModelo3Hasta.Fecha = DateTime.Now;
                    dteFechaModelo3Hasta.Foco();
                }

                if (rbNecesidadesListaArticulosFichaTecnica.IsChecked.ToBool())
                {
                    grpFechas.Visibility = Visibility.Visible;

                    grdListaArticulosFichaCantidad.Visibility = Visibility.Visible;
                    UCTags.Visibility = Visibility.Hidden;
                }

                // The production dashboard mode hides the date group and shows its own filter
                // group instead.
                if (rbCuadroMandoProduccion.IsChecked.ToBool())
                {
                    grpFechas.Visibility = Visibility.Hidden;
                    grdListaArticulosFichaCantidad.Visibility = Visibility.Hidden;
                    UCTags.Visibility = Visibility.Hidden;
                    stackFechaCorte.Visibility = Visibility.Hidden;
                    grpFiltrosControlMandoProduccion.Visibility = Visibility.Visible;

                }

            }
        }
        #region CalcularNecesidades
        /// <summary>
        /// Opens the per-origin breakdown of a component need. It reads the grid's active record
        /// rather than the point clicked, and silently ignores non-grid senders and rows of other
        /// types.
        /// </summary>
        private void DataGridNecesidadesComponentes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var dataGrid = sender as XamDataGrid;
            if (dataGrid == null) return;

            var record = dataGrid.ActiveRecord as DataRecord;
            if (record == null) return;

            var linea = record.DataItem as NecesidadesProductosLineaDto;
            if (linea == null) return;

            // Lines calculated without origin data cannot be broken down, so the user is asked to
            // recalculate instead of getting an empty dialog.
            if (linea.Origenes == null || linea.Origenes.Count == 0)
            {
                MessageBox.Show(
                    "Esta necesidad no trae el desglose por origen. Vuelve a calcular las necesidades.",
                    "Desglose", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Owning the dialog by this control's window keeps it modal over the correct window.
            var ventana = new frmNecesidadDesglose(linea) { Owner = Window.GetWindow(this) };
            ventana.ShowDialog();
        }
        /// <summary>
        /// Returns to the first tab of TabControl1.
        /// </summary>
        private void btnAnteriorNecTotales_Click(object sender, RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Validates the entry fields and appends one line to the article/technical-sheet list. All
        /// errors are collected in LiteralManager and shown together at the end.
        /// </summary>
        private void btnAñadirArticuloFichaALista_Click(object sender, RoutedEventArgs e)
        {
            if (!OAS.ExisteArticuloLocal(uCArticuloDescripcion1.ArticuloCodigo))
                LiteralManager.LiteralList.AddError("El artículo seleccionado no existe");

            if (UCFichaTecnicaCabecera.Codigo.HasValue() && !OAS.Uow.FTArticulos.Exist(UCFichaTecnicaCabecera.Codigo))
                LiteralManager.LiteralList.AddError("La ficha técnica seleccionnada no existe");

            CentrosDto Centro = cboCentro.SelectedItem as CentrosDto;
            // A missing centre only queues an error here. The line below that reads Centro.Codigo
            // is reached only when no errors are queued.
            if (Centro == null)
                LiteralManager.LiteralList.AddError("Indique un centro");


            // Without an article code or a positive quantity no line is added, but any errors
            // queued above are still shown.
            if (uCArticuloDescripcion1.ArticuloCodigo.HasValue() && dblCantidad.Value.ToDecimal() > 0)
            {
                //El escandallo de la ficha técnica del artículo ya seleccionado, que es lo que vamos a guardar
                if (!OAS.Uow.Escandallos.ExistsByArticuloYFichaTecnica(uCArticuloDescripcion1.ArticuloCodigo, UCFichaTecnicaCabecera.Codigo))
                    LiteralManager.LiteralList.AddError("No hay escandallo creado para el artículo y / o ficha técnica a añadir");


                byte tipoOp = TipoOpListaSeleccionado();
                DateTime? fechaFabricacion = dateFechaFabricacion.Fecha?.Date;

                // A line with the same article, technical sheet, operation type and manufacturing
                // date counts as a duplicate. It is skipped without a message, and the fields are
                // not cleared.
                if (!LiteralManager.HasErrors() && !ListaNecesidadesArticuloFichaTecnica.Any(x =>
                x.Fk_articulo == uCArticuloDescripcion1.ArticuloCodigo &&
                x.FichaTecnica == UCFichaTecnicaCabecera.Codigo &&
                x.Tipo_op == tipoOp &&
                x.Fecha_fabricacion == fechaFabricacion))
                {
                    NecesidadesLinea LineaArticuloCantidad = new NecesidadesLinea
                    {
                        Fecha_fabricacion = fechaFabricacion,
                        Fk_articulo = uCArticuloDescripcion1.ArticuloCodigo,
                        NombreFichaTecnica = UCFichaTecnicaCabecera.txtNombre.Text,
                        FichaTecnica = UCFichaTecnicaCabecera.Codigo,
                        Cantidad = dblCantidad.Value.ToDecimal(),
                        Fk_centro = Centro.Codigo,
                        Tipo_op = tipoOp,
                    };
                    ListaNecesidadesArticuloFichaTecnica.Add(LineaArticuloCantidad);
                    // Clearing the fields only after a successful add keeps the user's input when
                    // validation fails.
                    LimpiaCamposNecesidadesArticuloFichaTecnica();

                }
            }
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();

                return;
            }
        }

        /// <summary>
        /// Pressing Return in the quantity box acts like the add button. The null sender and args
        /// are fine because the handler does not read them.
        /// </summary>
        private void dblCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                btnAñadirArticuloFichaALista_Click(null, null);
        }

        /// <summary>
        /// Resets the entry fields and the operation type to their defaults, then returns focus to
        /// the article box for the next entry.
        /// </summary>
        private void LimpiaCamposNecesidadesArticuloFichaTecnica()
        {
            uCArticuloDescripcion1.ArticuloCodigo = "";
            UCFichaTecnicaCabecera.Codigo = "";
            dblCantidad.Value = "";
            PonTipoOpListaPorDefecto();
            uCArticuloDescripcion1.Foco();
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the selection is not a ColCombo, so an empty combo
        /// behaves like the default type.
        /// </summary>
        private byte TipoOpListaSeleccionado()
        {
            return (cboTipoOpLista.SelectedItem as ColCombo)?.byteCodigo ?? 0;
        }

        /// <summary>
        /// Selects the operation type whose code is 0. If the collection has no such entry, the
        /// selection becomes null.
        /// </summary>
        private void PonTipoOpListaPorDefecto()
        {
            cboTipoOpLista.SelectedItem = Globales.EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == 0);
        }

        /// <summary>
        /// The delete button sits inside a grid row, so its DataContext is the row's DataRecord and
        /// the data item is the line to remove.
        /// </summary>
        private void BotonBorrarArticuloFichaTecnicaPropuestas_Click(object sender, RoutedEventArgs e)
        {

            NecesidadesLinea enviarfecha = (NecesidadesLinea)((sender as FrameworkElement).DataContext as DataRecord).DataItem;

            ListaNecesidadesArticuloFichaTecnica.Remove(enviarfecha);
        }
        #endregion
        #region Listas de producción

        /// <summary>
        /// One named list as it is stored in JSON.
        /// </summary>
        private class ListaProduccionItem
        {
            public string Nombre { get; set; }
            /// <summary>
            /// Kept as text in "dd/MM/yyyy HH:mm" form, because that is how it is written on save
            /// and shown in the update prompt.
            /// </summary>
            public string Fecha { get; set; }
            public List<ListaProduccionLinea> Lineas { get; set; } = new List<ListaProduccionLinea>();

            /// <summary>
            /// Turns Fecha into a sort key. An empty or unparseable value gives DateTime.MinValue,
            /// which puts that list last in the newest-first ordering used when loading.
            /// </summary>
            public DateTime FechaOrden
            {
                get
                {
                    DateTime valor;
                    return DateTime.TryParseExact(Fecha, "dd/MM/yyyy HH:mm", null, System.Globalization.DateTimeStyles.None, out valor)
                        ? valor
                        : DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// A stored list line. It mirrors NecesidadesLinea except that the centre is text and the
        /// operation type is nullable.
        /// </summary>
        private class ListaProduccionLinea
        {
            public string Fk_articulo { get; set; }
            public string FichaTecnica { get; set; }
            public string NombreFichaTecnica { get; set; }
            /// <summary>
            /// The centre code is stored as a string. It is converted with ToString on save and
            /// ToInt on load.
            /// </summary>
            public string Fk_centro { get; set; }
            public decimal? Cantidad { get; set; }
            public byte? Tipo_op { get; set; }
            public DateTime? Fecha_fabricacion { get; set; }
        }

        /// <summary>
        /// The settings record that holds the whole JSON array. It is null when no record exists
        /// yet, and then the next save creates it.
        /// </summary>
        private Controles_pantallasDto _registroListasProduccion;

        /// <summary>
        /// True when the last load of the stored lists failed, so saving must not overwrite them.
        /// </summary>
        private bool _cargaListasFallida;

        /// <summary>
        /// Loads every named list from the settings record, sorts them newest first and binds them
        /// to the combo. A missing record or null JSON gives an empty list.
        /// </summary>
        private void CargaListasProduccionEnCombo()
        {
            try
            {
                // Cleared at the start so a successful reload allows saving again after an earlier
                // failure.
                _cargaListasFallida = false;
                IEnumerable<Controles_pantallasDto> coleccion = OAS.Uow.ControlesPantallas.GetByNombreForm(NOMBRE_FORM_LISTAS);
                _registroListasProduccion = coleccion?.FirstOrDefault(x => x.Descripcion == DESC_LISTAS);

                _listasProduccion = new List<ListaProduccionItem>();
                if (_registroListasProduccion?.Datos_json != null)
                {
                    // A JSON value of null deserializes to null, which is replaced by an empty
                    // list so later code can always add to it.
                    _listasProduccion = JsonSerializer.Deserialize<List<ListaProduccionItem>>(_registroListasProduccion.Datos_json) ?? new List<ListaProduccionItem>();
                }
                _listasProduccion = _listasProduccion.OrderByDescending(x => x.FechaOrden).ToList();

                // Clearing ItemsSource before binding the new list makes the combo drop its old
                // items. Clearing SelectedItem leaves no list selected after a reload.
                cboListasProduccion.ItemsSource = null;
                cboListasProduccion.ItemsSource = _listasProduccion;
                cboListasProduccion.SelectedItem = null;
            }
            catch (Exception ex)
            {
                // A load error is queued instead of thrown, and the flag stops
                // GuardaRegistroListasProduccion from overwriting stored lists with a partial
                // in-memory copy.
                _cargaListasFallida = true;
                LiteralManager.LiteralList.AddError("Error al cargar listas de producción: " + ex.Message);
            }
        }

        /// <summary>
        /// Serializes the whole in-memory list set into the settings record, then creates or
        /// updates it. It returns false, without touching storage, when the last load failed.
        /// </summary>
        private bool GuardaRegistroListasProduccion()
        {
            if (_cargaListasFallida) return false;
            bool esNuevo = _registroListasProduccion == null;
            if (esNuevo)
            {
                _registroListasProduccion = new Controles_pantallasDto
                {
                    Id = Guid.NewGuid(),
                    Nombre_form = NOMBRE_FORM_LISTAS,
                    Descripcion = DESC_LISTAS
                };
            }
            _registroListasProduccion.Datos_json = JsonSerializer.Serialize(_listasProduccion);

            // Create signals success with a non-null result, while Update returns a bool directly.
            return esNuevo
                ? OAS.Uow.ControlesPantallas.Create(_registroListasProduccion) != null
                : OAS.Uow.ControlesPantallas.Update(_registroListasProduccion);
        }

        /// <summary>
        /// A non-null selection drives the deferred text update below. A null selection, as after a
        /// reload, leaves the text alone.
        /// </summary>
        private void CboListasProduccion_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var lista = cboListasProduccion.SelectedItem as ListaProduccionItem;
            if (lista == null) return;

            //Al seleccionar, el combo pone el nombre solo en selección, no en el texto editable. Lo añadimos al editar el TextBox interno
            cboListasProduccion.Dispatcher.BeginInvoke(new Action(() =>
            {
                var textBox = cboListasProduccion.Template.FindName("PART_EditableTextBox", cboListasProduccion) as TextBox;
                if (textBox != null)
                {
                    textBox.Text = lista.Nombre;
                    // The caret goes to the end so the user can keep typing the name.
                    textBox.CaretIndex = textBox.Text.Length;
                }
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Replaces the current entry list completely with the lines of the selected list.
        /// </summary>
        private void BtnCargarListaProduccion_Click(object sender, RoutedEventArgs e)
        {
            var lista = cboListasProduccion.SelectedItem as ListaProduccionItem;
            if (lista == null)
            {
                MessageBox.Show("Seleccione una lista del desplegable.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            ListaNecesidadesArticuloFichaTecnica.Clear();
            foreach (var linea in lista.Lineas)
            {
                ListaNecesidadesArticuloFichaTecnica.Add(new NecesidadesLinea
                {
                    Fk_articulo = linea.Fk_articulo,
                    FichaTecnica = linea.FichaTecnica,
                    NombreFichaTecnica = linea.NombreFichaTecnica,
                    Fk_centro = linea.Fk_centro.ToInt(),
                    Cantidad = linea.Cantidad,
                    Tipo_op = linea.Tipo_op.GetValueOrDefault(),
                    Fecha_fabricacion = linea.Fecha_fabricacion
                });
            }
        }

        /// <summary>
        /// Saves the current entry list under the name typed in the combo. It updates a list whose
        /// name matches case-insensitively, or else adds a new list, and asks for confirmation
        /// either way.
        /// </summary>
        private void BtnGuardarListaProduccion_Click(object sender, RoutedEventArgs e)
        {
            if (ListaNecesidadesArticuloFichaTecnica.Count == 0)
            {
                MessageBox.Show("No hay líneas en la lista para guardar.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            string nombre = cboListasProduccion.Text?.Trim();
            if (string.IsNullOrEmpty(nombre))
            {
                MessageBox.Show("Escriba un nombre para la lista en el desplegable.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Because the match ignores case, an existing list keeps its original spelling of the
            // name while its date and lines are replaced.
            ListaProduccionItem existente = _listasProduccion.FirstOrDefault(x =>
                string.Equals(x.Nombre, nombre, StringComparison.OrdinalIgnoreCase));

            if (existente != null)
            {
                //Ya existe una lista con ese nombre: confirmar actualización
                if (MessageBox.Show("Se actualizará la lista existente '" + existente.Nombre + "' (última modificación " + existente.Fecha + ") con el contenido actual.\n\n¿Continuar?",
                    "Actualizar lista existente", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.No)
                {
                    return;
                }
                // The timestamp uses the same text format that FechaOrden parses, so updated lists
                // sort first after the reload.
                existente.Fecha = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                existente.Lineas = ListaNecesidadesArticuloFichaTecnica.Select(x => new ListaProduccionLinea
                {
                    Fk_articulo = x.Fk_articulo,
                    FichaTecnica = x.FichaTecnica,
                    NombreFichaTecnica = x.NombreFichaTecnica,
                    Fk_centro = x.Fk_centro.ToString(),
                    Cantidad = x.Cantidad,
                    Tipo_op = x.Tipo_op,
                    Fecha_fabricacion = x.Fecha_fabricacion
                }).ToList();
            }
            else
            {
                //Nueva lista: confirmar creación
                if (MessageBox.Show("Se creará una nueva lista con el nombre '" + nombre + "'.\n\n¿Continuar?",
                    "Nueva lista", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.No)
                {
                    return;
                }
                _listasProduccion.Add(new ListaProduccionItem
                {
                    Nombre = nombre,
                    Fecha = DateTime.Now.ToString("dd/MM/yyyy HH:mm"),
                    Lineas = ListaNecesidadesArticuloFichaTecnica.Select(x => new ListaProduccionLinea
                    {
                        Fk_articulo = x.Fk_articulo,
                        FichaTecnica = x.FichaTecnica,
                        NombreFichaTecnica = x.NombreFichaTecnica,
                        Fk_centro = x.Fk_centro.ToString(),
                        Cantidad = x.Cantidad,
                        Tipo_op = x.Tipo_op,
                        Fecha_fabricacion = x.Fecha_fabricacion
                    }).ToList()
                });
            }

            if (GuardaRegistroListasProduccion())
            {
                MessageBox.Show("Lista guardada correctamente.", "Información", MessageBoxButton.OK, MessageBoxImage.Information);
                // Reloading rebuilds the combo from storage, and the name text is then cleared for
                // the next entry.
                CargaListasProduccionEnCombo();
                cboListasProduccion.Text = "";
            }
            else
            {
                MessageBox.Show("Error al guardar la lista.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Deletes the selected list after confirmation. The dialog defaults to No, so pressing
        /// Enter does not delete.
        /// </summary>
        private void BtnBorrarListaProduccion_Click(object sender, RoutedEventArgs e)
        {
            var lista = cboListasProduccion.SelectedItem as ListaProduccionItem;
            if (lista == null)
            {
                MessageBox.Show("Seleccione una lista del desplegable.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (MessageBox.Show("¿Está seguro de borrar la lista '" + lista.Nombre + "'?", "Confirmación",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
            {
                return;
            }

            // The list is removed from memory first, because the save writes whatever remains in
            // _listasProduccion.
            _listasProduccion.Remove(lista);
            if (GuardaRegistroListasProduccion())
            {
                MessageBox.Show("Lista borrada correctamente.", "Información", MessageBoxButton.OK, MessageBoxImage.Information);
                CargaListasProduccionEnCombo();
            }
            else
            {
                MessageBox.Show("Error al borrar la lista.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region Marcar lineas necesidades abonos pdte devolver centro
        /// <summary>
        /// Checks only the records that pass the grid's current filters. Hidden records keep their
        /// state.
        /// </summary>
        private void DataGridActivos_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var item in DataGridNecesidades.RecordManager.GetFilteredInDataRecords())
            {
                ((NecesidadEstadisticaLinea)item.DataItem).IsChecked = true;
            }
            RefrescaTotalesMarcados();
        }
        /// <summary>
        /// Unchecks only the records that pass the grid's current filters, the reverse of the
        /// handler above.
        /// </summary>
        private void DataGridActivos_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var item in DataGridNecesidades.RecordManager.GetFilteredInDataRecords())
            {
                ((NecesidadEstadisticaLinea)item.DataItem).IsChecked = false;
            }
            RefrescaTotalesMarcados();
        }

        /// <summary>
        /// When the checked-only option is on, a column filter on IsChecked equal to "True" is
        /// added. Turning it off removes every filter on that column.
        /// </summary>
        private void DataGridActivos_ComprobarCheck(object sender, RoutedEventArgs e)
        {
            if (chkVer.IsChecked.ToBool())
            {

                ExtensoresUtiles.AddFiltroColumna(DataGridNecesidades, "IsChecked", ComparisonOperator.Equals, "True", false, LogicalOperator.And);
            }

            else
            {
                ExtensoresUtiles.EliminarFiltrosColumna(DataGridNecesidades, "IsChecked");
            }
        }
        /// <summary>
        /// Recounts checked lines and re-runs the record filters, so a checked-only filter picks up
        /// check changes made in code.
        /// </summary>
        private void RefrescaTotalesMarcados()
        {

            txtNumMarcadosGrid.Text = ListaNecesidadEstadisticaLinea == null ? "0" : ListaNecesidadEstadisticaLinea.Count(x => x.IsChecked).ToString();

            // Refreshes field layouts 0 to 3, so the grid must have at least four field layouts
            // defined.
            DataGridNecesidades.FieldLayouts[0].RecordFilters.Refresh();
            DataGridNecesidades.FieldLayouts[1].RecordFilters.Refresh();
            DataGridNecesidades.FieldLayouts[2].RecordFilters.Refresh();
            DataGridNecesidades.FieldLayouts[3].RecordFilters.Refresh();

        }
        #endregion
    }
}
