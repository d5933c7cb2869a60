/*
 * Maintains a production order and its closures from the order screen: closing the remaining
 * quantity, recalculating components when the quantity changes, choosing warehouses and lots in
 * the component grids, and starting partial or final closures with a proposed lot. The state they
 * share is _DatoActivo, the order being edited, and CierreActivo, the closure being prepared. Most
 * handlers copy values into the grid row DTO or the closure, then call RevisarComponentesLotes or
 * RevisarComponentesLotesReales, then TraerDescripcionesAlmacenes, and often RefrescaContextos.
 * Persistence and recalculation go through Presenter. Errors and notices are collected in
 * LiteralManager and shown afterwards.
 */
using GlobalesClientes;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using Aplicacion.Controls;
using BelteFen;
using Aplicacion.Presenters;
using Aplicacion.Extensions;
using Globales;
using Aplicacion.Mensajes;
using AutoMapper;
using Aplicacion.Interfaces;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using System.Net.Mail;
using MailMessage = System.Net.Mail.MailMessage;
using Aplicacion.Model;
using System.Text.Json;
using System.Windows.Input;
using System.Drawing.Printing;
using Microsoft.Web.WebView2.Core;
using Mapster;
using CrystalDecisions.CrystalReports.Engine;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para Ops.xaml
    /// </summary>
    public partial class ctlOpsRest : UserControl, IOps
    {
        public void AnularRestanteOp()
        {
            // On the first tab the order comes from the grid's active record. If that record is
            // not a data record, orden stays null and the method does nothing. On any other tab
            // the order comes from _DatoActivo. Only the series, number and Id are copied into the
            // OpDoc.
            OpDoc orden = null;
            if (TabGeneral.SelectedIndex == 0)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    DataRecord record = xamDataGrid1.ActiveRecord as DataRecord;
                    var datosOp = (V_OpConsultaDto)record.DataItem;
                    orden = new OpDoc
                    {
                        Fk_serie = datosOp.Fk_serie,
                        Numero = datosOp.Numero,
                        Id = datosOp.Id
                    };
                }
            }
            else
            {
                orden = new OpDoc
                {
                    Fk_serie = _DatoActivo.Fk_serie,
                    Numero = _DatoActivo.Numero,
                    Id = _DatoActivo.Id
                };
            }

            if (orden != null)
            {
                // The confirmation defaults to No. After the presenter call, the collected
                // messages are shown if there are any errors, warnings or information entries.
                if (MessageBox.Show($"¿Esta seguro de cambiar el estado de la op {orden.Fk_serie}-{orden.Numero} a Cerrada?", "Anular Restante", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    Presenter.AnularRestanteOp(orden);
                    bool hayErrores = LiteralManager.HasErrors();
                    if (hayErrores || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
                    {
                        MyAppCommands.ShowMessages();
                    }
                    // The detail is reloaded by Id only on the editing tab and only without
                    // errors, so it shows the new state. RefrescaActivaDesactiva runs in every
                    // confirmed case.
                    if (!hayErrores && TabGeneral.SelectedIndex != 0)
                    {
                        EditarPorCodigo(orden.Id);
                    }
                    RefrescaActivaDesactiva();
                }
            }
        }
        #region Calcular gridComponentesReal

        private void dblCantidad_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The conditions are evaluated in order. ComprobacionModificarComponentes can show a
            // message box, so it runs only after focus has really left the editor and the screen
            // is not in consultation mode.
            if (!dblCantidad.IsKeyboardFocusWithin && ESTADO.Flag != EnumFlagsEstadoMantenimiento.CONSULTA && ComprobacionModificarComponentes())
            {
                // Recalculation runs only when the quantity differs from the last accepted one.
                // With CantidadAnterior 100 and a value of 100, the components are left as they
                // are, but the label data below is still reloaded.
                if (CantidadAnterior != dblCantidad.Value.ToDecimal())
                {
                    if (_DatoActivo.Estado == 1 || _DatoActivo.Estado == 2)
                    {
                        CreaComponentes(true);
                    }
                    else
                    {
                        CreaComponentes(false);
                    }

                    // When the general parameter is on, the lot preselection is always rebuilt.
                    // Otherwise it is rebuilt only for states 1 and 2.
                    if (OAS.ParametrosGenerales.Crear_preseleccion_lotes_auto)
                    {
                        CrearPreseleccionLotesSinSaltar();
                    }
                    else
                    {
                        if (_DatoActivo.Estado == 1 || _DatoActivo.Estado == 2)
                        {
                            CrearPreseleccionLotesSinSaltar();
                        }
                        else
                        {
                            //Borramos preseleccion de lotes para que se regenere al cambiar de estado op
                            Presenter.BorrarPreseleccionLotes(false);
                        }
                    }
                    //Refrescamos los datacontext de todo en general
                    RefrescaContextos();
                }
                // The value is stored even when it did not change, so the next focus loss compares
                // against the value just accepted.
                CantidadAnterior = dblCantidad.Value.ToDecimal();
                
                GetDatosEtiquetasPorArticuloOFichaTecnica();
            }
        }
        /// <summary>
        /// Comprueba y muestra el mensaje de que si la orden esta en un estado superior o igual ejecutada, que debera anular el lanzamiento primero para poder modificar los componentes
        /// </summary>
        public bool ComprobacionModificarComponentes()
        {
            // A null state passes the check. Any other state than Creada shows the message and
            // returns false.
            bool Estado = true;
            if (_DatoActivo.Estado != null)
            {
                if (_DatoActivo.Estado != (int)EstadoOpEnum.Creada)
                {
                    MessageBox.Show("Para recalcular los componentes y componentes lotes la OP debe estar en estado de PROPUESTA.\nUtilize la opción de anular lanzamiento si quiere recalcular/modificar componentes");
                    Estado = false;
                }
            }
            return Estado;
        }

        #endregion

        #region Calcular primer componentes y lotes reales al cambiar fecha de cierre

        private void paneLotes_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
        }

        private void LlenaComponentesLotesReales()
        {
            // The closing date and closing quantity are read from the controls at call time, so
            // callers must set dblCantidadCierre first.
            Presenter.CrearComponentesLotesReales(dteFechaCierre.ToDateTime(), dblCantidadCierre.Value.ToDecimal());
        }

        private void CargarLotesTablaTemporal()
        {
            // Uses the same date and quantity inputs as LlenaComponentesLotesReales, but loads the
            // lot temporary table instead.
            Presenter.CargarLotesTablaTemporal(dteFechaCierre.ToDateTime(), dblCantidadCierre.Value.ToDecimal());
        }

        private void paneLotes_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region Consultas y revisiones de los grids componentes y lotes preseleccionados

        private string FiltroAlmacenesCentroOp()
        {
            // Builds a fragment that starts with AND and is appended to the lookup query. It
            // excludes warehouses in BAJA state, treating a null state as 0. When the order has a
            // positive centre, it also limits the list to that centre, for example " AND
            // Fk_centro=3".
            string filtro = String.Format("AND ISNULL(Estado_almacen,0)<>{0}", (byte)Constantes.ESTADO_ALMACEN.BAJA);
            if (_DatoActivo != null && _DatoActivo.Fk_centro > 0)
                filtro += String.Format(" AND Fk_centro={0}", _DatoActivo.Fk_centro);
            return filtro;
        }

        private bool AlmacenDelCentroOp(string almacen, string referencia)
        {
            // A null result from OAS.ErrorAlmacenCentro means the warehouse is valid. Any other
            // text is shown as a warning and returns false, which callers use to clear the
            // warehouse or stop.
            string aviso = OAS.ErrorAlmacenCentro(almacen, _DatoActivo?.Fk_centro, referencia);
            if (aviso == null) return true;
            Dialogos.Aviso(aviso, "Almacén de otro centro");
            return false;
        }

        private void BotonGridConsultaAlmacenes_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the grid DataRecord. Element 0 of the lookup result is
            // the chosen code, and an empty or cancelled choice clears the warehouse. The lookup
            // filter already limits the list to the order's centre.
            Op_componentes_lotesDto fila = (Op_componentes_lotesDto)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            frmConsulta consulta = new frmConsulta();
            string[] arr = consulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Almacenes", FiltroAlmacenesCentroOp());
            fila.Fk_almacen = (!string.IsNullOrEmpty(arr[0])) ? arr[0] : string.Empty;
            RevisarComponentesLotes();
            TraerDescripcionesAlmacenes();
        }

        private void BotonGridConsultaAlmacenesGridCierre_Click(object sender, RoutedEventArgs e)
        {
            // Same as the preselection grid, but for rows of the closure grid, so it revalidates
            // the real lots.
            Op_componentes_lotes_realDto fila = (Op_componentes_lotes_realDto)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            frmConsulta consulta = new frmConsulta();
            string[] arr = consulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Almacenes", FiltroAlmacenesCentroOp());
            fila.Fk_almacen = (!string.IsNullOrEmpty(arr[0])) ? arr[0] : string.Empty;
            RevisarComponentesLotesReales();
            TraerDescripcionesAlmacenes();
        }

        private void BotonBusquedaLoteGrid_Click(object sender, RoutedEventArgs e)
        {
            int UnidadesMarcaEtiqueta = 1;

            // The lookup result is positional. Element 1 must be non-empty for it to count as a
            // selection. Element 3 is the warehouse, 5 and 6 the lot and label lot, 7 the
            // available quantity, 9 the date, 10 the vintage, and 22 and 23 the label range.
            Op_componentes_lotesDto fila = (Op_componentes_lotesDto)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            var consulta = new frmConsulta();
            var arr = consulta.ConsultaLoteTemporal(TipoSerie.SERIE_OP, OAS.Usuari.Id_usuario, fila.Fk_almacen, fila.Fk_articulo_componente, _DatoActivo.Fk_centro, true);
            if (arr != null && arr.Any() && arr[1] != null && arr[1].ToString() != "")
            {
                // A warehouse from another centre aborts with the row unchanged. This return also
                // skips the final RefrescaContextos.
                if (!AlmacenDelCentroOp(arr[3].ToString(), string.Format("Componente orden {0}", fila.Orden))) return;
                //Comprobar la añada del lote seleccionado con la orden en cuestión
                if (_DatoActivo.Añada != null && arr[10].ToIntNullable() != null)
                    if (arr[10].ToInt() != _DatoActivo.Añada && MessageBox.Show("El lote seleccionado tiene una añada diferente a la indicada en la Orden de producción\n¿Quiere continuar añadiéndolo?", "Validación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                        return;
                fila.Fk_almacen = arr[3].ToString();
                fila.Lote = arr[5].ToString();
                fila.Lote_etiqueta = arr[6].ToString();
                // The quantity is capped at what the lot has: a row of 50 against a lot of 30
                // becomes 30, while a row of 20 stays 20.
                if (fila.Cantidad > arr[7].ToDecimal()) fila.Cantidad = arr[7].ToDecimal();
                try
                {
                    // Label numbers are set only when the result has more than 22 elements and
                    // both range fields are numeric. The range end is start + quantity − 1, so a
                    // start of 1001 with 30 units gives 1030. A conversion failure is swallowed
                    // and leaves the previous numbers.
                    if (arr.Count() > 22)
                    {
                        if (arr[22].ToDecimalNullable() != null && arr[23].ToDecimalNullable() != null)
                        {
                            fila.Num_eti_desde = arr[22].ToLong();
                            fila.Num_eti_hasta = (long?)(fila.Num_eti_desde + fila.Cantidad - UnidadesMarcaEtiqueta);
                        }
                    }
                }
                catch (Exception) { }
                fila.Fecha = arr[9].ToDateTime();
                RevisarComponentesLotes();
                TraerDescripcionesAlmacenes();
            }
            RefrescaContextos();
        }

        private void BotonBusquedaLoteGridCierre_Click(object sender, RoutedEventArgs e)
        {
            int UnidadesMarcaEtiquetaMultilote = 1;

            Op_componentes_lotes_realDto fila = (Op_componentes_lotes_realDto)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            var consulta = new frmConsulta();
            // Same as the preselection lookup, but it passes the closure date and has no vintage
            // check. Revision is limited to this component and row Id, and no RefrescaContextos
            // follows.
            var arr = consulta.ConsultaLoteTemporal(TipoSerie.SERIE_OP, OAS.Usuari.Id_usuario, fila.Fk_almacen, fila.Fk_articulo_componente, _DatoActivo.Fk_centro, true, CierreActivo.Fecha.ToDateTime());
            if (arr != null && arr.Any() && arr[1] != null && arr[1].ToString() != "")
            {
                if (!AlmacenDelCentroOp(arr[3].ToString(), string.Format("Componente orden {0}", fila.Orden))) return;
                fila.Fk_almacen = arr[3].ToString();
                fila.Lote = arr[5].ToString();
                fila.Lote_etiqueta = arr[6].ToString();
                if (fila.Cantidad > arr[7].ToDecimal()) fila.Cantidad = arr[7].ToDecimal();
                try
                {
                    if (arr.Count() > 22)
                    {
                        if (arr[22].ToDecimalNullable() != null && arr[23].ToDecimalNullable() != null)
                        {
                            fila.Num_eti_desde = arr[22].ToLong();
                            fila.Num_eti_hasta = (long?)(fila.Num_eti_desde + fila.Cantidad - UnidadesMarcaEtiquetaMultilote);
                        }
                    }
                }
                catch (Exception) { }
                fila.Fecha = arr[9].ToDateTime();
                TraerDescripcionesAlmacenes();
                RevisarComponentesLotesReales(fila.Fk_articulo_componente, fila.Id);
                TraerDescripcionesAlmacenes();
            }
        }

        private void DataGridComponentesLotes_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // Only warehouse edits are checked against the centre, and an invalid one is cleared
            // to null. Every edited cell still triggers the revision and the refresh.
            if (e.Field.Name == "Fk_almacen")
            {
                Op_componentes_lotesDto fila = e.Record.DataItem as Op_componentes_lotesDto;
                if (fila != null && !AlmacenDelCentroOp(fila.Fk_almacen, string.Format("Componente orden {0}", fila.Orden)))
                    fila.Fk_almacen = null;
            }
            RevisarComponentesLotes();
            TraerDescripcionesAlmacenes();
            RefrescaContextos();
        }
        #endregion

        #region Métodos auxiliares

        private void btnNuevoCierreParcial_Click(object sender, RoutedEventArgs e)
        {
            NuevoCierreParcial();
        }
        /// <summary>
        /// Método que crea un nuevo cierre parcial o cierre final
        /// </summary>
        private void NuevoCierreParcial()
        {
            // The selection and the closure are cleared before a new closure with a fresh Id and
            // the current time is built.
            LVParciales.SelectedItem = null;
            CierreActivo = null;
            Funciones.DoEvents();
            CierreActivo = new Op_cierresDto();
            CierreActivo.Id = Guid.NewGuid();
            CierreActivo.Fecha = DateTime.Now;
            CierreActivo.Fecha_inicio = DateTime.Now;
            CierreActivo.Hora_fin = DateTime.Now.TimeOfDay;
            CierreActivo.Cantidad = _DatoActivo.Cantidad;
            if (_DatoActivo.Añada != null) CierreActivo.Añada = _DatoActivo.Añada;
            if (_DatoActivo.Lote_etiqueta.HasValue()) CierreActivo.Lote_etiqueta = _DatoActivo.Lote_etiqueta;
            if (_DatoActivo.Lote.HasValue()) CierreActivo.Lote = _DatoActivo.Lote; 
            RefrescaLoteCierre();
            // CierreActivo.Cantidad still equals the order quantity at this point, so the
            // multiplier is 1 (1000 / 1000). A zero quantity leaves the multiplier unchanged.
            if (_DatoActivo.Cantidad != 0)
                MultiplicadorParcial = CierreActivo.Cantidad / _DatoActivo.Cantidad;
            optCierreFinal.IsChecked = true;
            // The closure defaults to a final closure for the remaining quantity: ordered 1000
            // minus closed 400 gives 600.
            dblCantidadCierre.Value = dblCantidad.Value.ToDecimal() - dblCantidad_cerrada.Value.ToDecimal();
            CierreActivo.Cantidad = dblCantidadCierre.Value.ToDecimal();
            // This runs after the closing quantity is set, because filling the real lots reads
            // dblCantidadCierre.
            RefrescaLotesRealesPorNuevoCierre();
            dblCantidadCierre.Focus();
        }

        /// <summary>
        /// refrescamos el campo lote y lote_etiqueta del CierreActivo
        /// </summary>
        private void RefrescaLoteCierre()
        {
            // The article's lot system chooses the lot, with null treated as 0. For 0, the order's
            // lot is copied. For 1, the first closure of a day requests a new Julian lot for the
            // centre, and later closures of the same day reuse the first one's lot, so they share
            // it. In that case the label lot equals the lot.
            if (_DatoActivo.Fk_articulo != null)
            {
                ArticulosDto art = Presenter.Articulo(_DatoActivo.Fk_articulo);
                if ((art.Sistema_Control_Lotes ?? 0) == 0)//Sincronizado
                {
                    if (_DatoActivo.Lote.HasValue())
                        CierreActivo.Lote = _DatoActivo.Lote;
                    if (!string.IsNullOrWhiteSpace(_DatoActivo.Lote_etiqueta))
                        CierreActivo.Lote_etiqueta = _DatoActivo.Lote_etiqueta;
                }
                else if ((art.Sistema_Control_Lotes ?? 0) == 1)//Formato Julianooo
                {
                    //Generar numero de lote juliano del dia + CCCCC
                    var cierresMismoDia = _DatoActivo.Op_cierres.Where(x => x.Fecha.Date == CierreActivo.Fecha.Date).ToList();
                    if(!cierresMismoDia.Any())
                    {
                        CierreActivo.Lote = OAS.Uow.OpAuxiliares.LoteJuliano(_DatoActivo.Fk_centro, CierreActivo.Fecha.ToDateTime());
                    }
                    else
                    {
                        CierreActivo.Lote = cierresMismoDia.First().Lote;
                    }
                    CierreActivo.Lote_etiqueta = CierreActivo.Lote;
                }
            }

            // This parameter overrides any lot chosen above with L, the order number and the next
            // closure number. An order numbered 250 whose highest Aux_num_cierre is 2 gets
            // "L250-3", and an order with no closures gets "-1". Lote_etiqueta is not changed
            // here.
            if (OAS.ParametrosGenerales.Formato_propuesta_lote_cierre_op == (byte)TipoPropuestaLoteOp.L_NumeroOp_Secuencia)
            {
                int numeroCierreAux = 1;
                if (_DatoActivo.Op_cierres.Any())
                {
                    numeroCierreAux = _DatoActivo.Op_cierres.OrderByDescending(x => x.Aux_num_cierre).First().Aux_num_cierre.Value + 1;
                }
                CierreActivo.Lote = $"L{_DatoActivo.Numero}-{numeroCierreAux}";
            }
        }

        private void RefrescaLotesRealesPorNuevoCierre()
        {
            LlenaComponentesLotesReales();    // Llenar tabla en los grids a través del presenter
            // Records the quantity the real lots were just computed for.
            _cantidadCierreRecalculado = CierreActivo.Cantidad;


            // The rows are copied to a list before their label counters are refreshed one by one.
            // The grid is then re-sorted and the closure is unlocked for editing.
            CierreActivo.LotesReales.ToList().ForEach(fila =>
            {
                RefrescaContadorEtiquetas(fila);
            });
            DataGridCierre.Records.RefreshSort();

            CierreActivoBloquearDesbloquear(false);
            RefrescaContextos();
        }

        private void DataGridCierre_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // The row is taken from the grid's ActiveRecord for validation, while the label
            // counter below uses e.Record.
            DataRecord dataRecord = DataGridCierre.ActiveRecord as DataRecord;
            Op_componentes_lotes_realDto celda = (Op_componentes_lotes_realDto)dataRecord.DataItem;
            if (e.Field.Name == "Fk_almacen" && !AlmacenDelCentroOp(celda.Fk_almacen, string.Format("Componente orden {0}", celda.Orden)))
                celda.Fk_almacen = null;
            ArticulosNombreDto articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == celda.Fk_articulo_componente);
            // For inventoriable articles with a cost classification, the method returns after the
            // warehouse check. It skips the revision, the description refresh and the label
            // counter.
            if (articulo != null && articulo.Clasificacion_coste != null && articulo.Estado_inventario == 1) //Valoración de artículo inventariable
                return;
            RevisarComponentesLotesReales(celda.Fk_articulo_componente, celda.Id);
            TraerDescripcionesAlmacenes();
            switch (e.Field.Name)
            {
                // Only changes to quantity or the label range recompute the row's label counter.
                case "Cantidad":
                case "Num_eti_desde":
                case "Num_eti_hasta":
                    Op_componentes_lotes_realDto fila = (Op_componentes_lotes_realDto)e.Record.DataItem;
                    RefrescaContadorEtiquetas(fila);
                    break;
                default:
                    break;
            }
            Funciones.DoEvents();
        }
        #endregion
    }
}
