/*
 * Hosts a set of production-maintenance utilities in one WPF control. Date-range queries list
 * store discrepancies from another centre and traceability inconsistencies. Server special
 * operations edit a production-order closure's data, date and lots. Other handlers correct, add or
 * delete closure components directly. Component edits build SQL statements, run them as one pack
 * through OAS.Uow.BasesDeDatos and then write an audit entry; server operations send an ObjGlobal
 * and read back Estado and Mensaje. The grids also act as shared state: activated rows fill the
 * editors, and the highest-Orden row of the loaded closure is the parent for additions.
 */
using Aplicacion.Controls;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Extensions = Aplicacion.Extensions; // Función de extensión

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlUtilidadesProduccion.xaml
    /// </summary>
    public partial class ctlUtilidadesProduccion : UserControl, IRetornaObjGlobal, IFormControl
    {
        #region Control de menús y seguridad
        /// <summary>
        /// Backing field for MenuName; it stays null until AplicaSeguridad or another caller
        /// assigns the property.
        /// </summary>
        string _menuName;
        public string MenuName
        { get
            {
                return _menuName;
            }
            // Every assignment, including one that repeats the current value, notifies ESTADO
            // through EstadoCambiado before security is applied.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The order matters: setting MenuName first fires ESTADO.EstadoCambiado, and only then are
        /// the permissions for that same menu name applied to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        //Almacena el articulo seleccionado en la pestaña _CierresSinLotePermitido
        private V_OpComponentesLotesReales itemSinLotePermitido_Seleccionado { get; set; }

        /// <summary>
        /// Created with the field initializers, so it already exists when the MenuName setter first
        /// calls EstadoCambiado.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        #endregion

        /// <summary>
        /// Feeds DataGridComponentesLotesReales. The constructor binds the grid to model.ColDatos
        /// itself, so clearing and reloading that collection in btnRefrescarComponentes_Click shows
        /// up without rebinding.
        /// </summary>
        Aplicacion.Model.V_OpComponentesLotesRealesModel model;

        /// <summary>
        /// Composite format templates for confirmation questions. The article and person variants
        /// take four arguments, the current pair before "por" and the replacement pair after it.
        /// </summary>
        private const string _PREGUNTA1 = "Va a cambiar el artículo {0} - {1} por el {2} - {3}. ¿Está seguro?";
        private const string _PREGUNTA2 = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";
        /// <summary>
        /// The asset variant takes only two arguments: the current value and the replacement.
        /// </summary>
        private const string _PREGUNTA1_activo = "Va a cambiar el activo {0}  por el {1} . ¿Está seguro?";
        private const string _PREGUNTA2_activo = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";
        private const string _PREGUNTA1_persona = "Va a cambiar la persona {0} - {1} por la persona {2} - {3}. ¿Está seguro?";
        private const string _PREGUNTA2_persona = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";

        /// <summary>
        /// Centre of the closure loaded in the add-component tab. btnBuscarOp_Click sets it from
        /// the first returned row, or to null when the closure has no rows.
        /// </summary>
        private int? _CentroCompAñadir;
        public int? CentroCompAñadir
        {
            get { return _CentroCompAñadir; }
            set
            {
                _CentroCompAñadir = value;
            }
        }

        /// <summary>
        /// Empties only the quantity and the two label-number editors. The lot text and the store
        /// selector keep whatever the last activated row put there.
        /// </summary>
        public void ClearDatosComponentes()
        {
            dblCantidadComp.Value = null;
            lngEtiqDesde.Value = null;
            lngEtiqHasta.Value = null;
        }

        /// <summary>
        /// InitializeComponent must run first, because the rest of the constructor touches named
        /// controls. The completion handler is attached before any load is started, so no page-load
        /// completion is missed.
        /// </summary>
        public ctlUtilidadesProduccion()
        {
            InitializeComponent();
            model = new Model.V_OpComponentesLotesRealesModel();
            // GetWPagCompleted has an empty body. The grid refreshes only through the ColDatos
            // collection it is bound to, not through this callback.
            model.GetWPagCompletedFiltrado += new BaseModel<V_OpComponentesLotesReales, V_OpComponentesLotesReales>.Proxi_GetWPagCompletedFiltrado(GetWPagCompleted);
            DataGridComponentesLotesReales.DataContext = model.ColDatos;
            // Bindings inside the add-component group resolve against this control, which gives
            // them access to properties such as CentroCompAñadir.
            groupBoxCompAñadir.DataContext = this;
        }

        #region Funciones Menú

        /// <summary>
        /// The menu-command handlers required by IFormControl do nothing here. Each utility on this
        /// screen acts only from its own buttons.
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

        /// <summary>
        /// Both dates are optional. A null start or end is passed through as null, and the
        /// repository decides how to treat an open bound.
        /// </summary>
        private void btnBuscarAlmacenesOtroCentro_Click(object sender, RoutedEventArgs e)
        {
            DateTime? desde = txtFechaDesdeAlmacenesOtroCentro.Value.ToDateTimeNullable();
            DateTime? hasta = txtFechaHastaAlmacenesOtroCentro.Value.ToDateTimeNullable();
            // Widens the end date to the last second of its day. An end entered as any day at
            // 10:20 becomes that same day at 23:59:59, so movements later that day are still
            // included.
            if (hasta.HasValue)
            {
                hasta = hasta.Value
                              .Date             // a medianoche…
                              .AddDays(1)       // le sumo UN día…
                              .AddSeconds(-1);  // y resto 1 s ⇒ 23:59:59
            }

            // The wait cursor is always cleared in the finally block, including when the query
            // throws or the null-result branch returns early.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // La consulta en SQL está en el repositorio AlmacenesRepository
                List<AlmacenDescuadreCentroDto> modelo =
                    OAS.Uow.Almacenes.DescuadresCentro(desde?.Date, hasta);

                // A null list means the query failed. An empty list is still bound and labelled "0
                // registro(s)". On failure the grid keeps the previous result.
                if (modelo == null)
                {
                    MessageBox.Show("No se ha podido consultar. Inténtelo de nuevo.",
                        "Almacenes de otro centro",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                DataGridAlmacenesOtroCentro.DataContext = modelo;
                lblAlmacenesOtroCentro.Content = string.Format("{0} registro(s)", modelo.Count);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        // Botón Excel del grid de almacenes de otro centro.
        private void btnExcelAlmacenesOtroCentro_Click(object sender, RoutedEventArgs e)
        {
            // Exports whatever the grid currently shows, even an empty grid. The file name carries
            // today's date as yyyyMMdd.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel((DataGridAlmacenesOtroCentro) as Infragistics.Windows.DataPresenter.XamDataGrid,
                string.Format("Almacenes de otro centro {0:yyyyMMdd}.xlsx", DateTime.Now),
                OAS.OpcionesExcel);
        }

        /// <summary>
        /// Unlike the discrepancy search, this query needs both bounds. The start is cut to
        /// midnight and the end is stretched to 23:59:59, so both days are fully included.
        /// </summary>
        private void btnBuscarIncoherencias_Click(object sender, RoutedEventArgs e)
        {
            DateTime? desde = txtFechaDesdeIncoherencias.Value.ToDateTimeNullable();
            DateTime? hasta = txtFechaHastaIncoherencias.Value.ToDateTimeNullable();

            // Rango obligatorio: 2 fechas
            if (!desde.HasValue || !hasta.HasValue)
            {
                MessageBox.Show("Indique las dos fechas.",
                    "Incoherencias de trazabilidad",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                List<IncoherenciaTrazabilidadDto> modelo =
                    OAS.Uow.Copages.IncoherenciasTrazabilidad(
                        desde.Value.Date,                          // de 0:00:00 del día
                        hasta.Value.Date.AddDays(1).AddSeconds(-1) // hasta 23:59:59 del día
                    );

                // Null signals a failed query and leaves the grid with its previous contents. An
                // empty list instead gets the "no inconsistencies" label.
                if (modelo == null)
                {
                    MessageBox.Show("No se ha podido consultar. Inténtelo de nuevo.",
                        "Incoherencias de trazabilidad",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                DataGridIncoherencias.DataContext = modelo;
                lblIncoherencias.Content = modelo.Count == 0
                    ? "No hay incoherencias entre esas fechas."
                    : string.Format("{0} incoherencia(s)", modelo.Count);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        // Botón Excel del grid de incoherencias de trazabilidad.
        private void btnExcelIncoherencias_Click(object sender, RoutedEventArgs e)
        {
            // The grid's DataContext is the last list assigned by a successful search. It is null
            // before any search, so both null and an empty list block the export with an
            // informational message.
            System.Collections.ICollection modeloGrid = DataGridIncoherencias.DataContext as System.Collections.ICollection;
            if (modeloGrid == null || modeloGrid.Count == 0)
            {
                MessageBox.Show("No hay incoherencias que exportar. Busque antes entre dos fechas.",
                    "Incoherencias de trazabilidad",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            GlobalesClientes.ExtensoresUtiles.ExportaExcel((DataGridIncoherencias) as Infragistics.Windows.DataPresenter.XamDataGrid,
                string.Format("Incoherencias de trazabilidad {0:yyyyMMdd}.xlsx", DateTime.Now),
                OAS.OpcionesExcel);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Defaults the component-correction range to the last three months up to the current
        /// moment. Both values keep the current time of day.
        /// </summary>
        public void IniciaDatos()
        {
            this.txtFechaDesde.Value = DateTime.Now.AddMonths(-3);
            this.txtFechaHasta.Value = DateTime.Now;
        }

        public void ControlActivado()
        {
        }

        public void OnClose()
        {
        }

        /// <summary>
        /// Receives the result of a special operation launched elsewhere. The checks below are
        /// independent, but opEspecial holds a single value, so at most one branch reports
        /// anything; a null obj is ignored. Success shows a message box. Failure adds the server
        /// message to the literal list and shows all pending messages.
        /// </summary>
        public void RetornaObjGlobal(ObjGlobal obj)
        {
            if (obj != null)
            {
                if (obj.opEspecial == OperacionEspecial.UTILIDAD_REGENERA_VENC_FAC_VENTA)
                {
                    if (obj.Estado)
                    {
                        // Lets pending UI work run before the modal success box appears.
                        Funciones.DoEvents();
                        MessageBox.Show("Vencimientos de facturas de venta regenerados correctamente.");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

            if (obj != null)
            {
                if (obj.opEspecial == OperacionEspecial.UTILIDAD_REGENERA_VENC_FAC_COMPRA)
                {
                    if (obj.Estado)
                    {
                        // Lets pending UI work run before the modal success box appears, as in the
                        // sales branch.
                        Funciones.DoEvents();
                        MessageBox.Show("Vencimientos de facturas de compra regenerados correctamente.");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

            if (obj != null)
            {
                if (obj.opEspecial == OperacionEspecial.GENERA_REPARTOS_FAC_COMPRA_VENTA)
                {
                    if (obj.Estado)
                    {
                        MessageBox.Show("Generación de repartos analíticos realizada correctamente.");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

            if (obj != null)
            {
                if (obj.opEspecial == OperacionEspecial.RECALCULO_IVAS_CONTABLES_FAC_COMPRA)
                {
                    if (obj.Estado)
                    {
                        MessageBox.Show("Recalculo de ivas contables realizado correctamente.");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

            if (obj != null)
            {
                if (obj.opEspecial == OperacionEspecial.CREAR_GRUPOS_DTO_CLIENTE_Y_ASOCIAR)
                {
                    if (obj.Estado)
                    {
                        MessageBox.Show("Creación de grupos de dto y asociación a cada cliente realizado correctamente.");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);

                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

            if (obj != null)
            {
                if (obj.opEspecial == OperacionEspecial.ReorganizarPersonas)
                {
                    if (obj.Estado)
                    {
                        MessageBox.Show("Reorganización realizada correctamente.");
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(obj.Mensaje);

                        MyAppCommands.ShowAllMessages();
                    }
                }
            }

        }

        /// <summary>
        /// LostKeyboardFocus also fires when focus moves between elements inside the editor.
        /// Reloading only once focus has left the whole control avoids redundant server calls.
        /// </summary>
        private void LngNumeroOp_OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!lngNumeroOp.IsKeyboardFocusWithin)
                RefrescaCierresOp();
        }

        /// <summary>
        /// The combo is cleared first, so closures of a previous order vanish even when no series
        /// is selected. With a series, the closures for that series and order number are requested
        /// through GET_CIERRES_BY_SERIE_NUMERO_OP and deserialized straight into the combo.
        /// </summary>
        private void RefrescaCierresOp()
        {
            var selectSerieOps = cboSerieOpCambioFechaCierre.SelectedItem as Series_opDto;
            cboCierre.ItemsSource = null;
            if (selectSerieOps != null)
            {
                long numop = lngNumeroOp.Value.ToLong();

                List<Op_cierres> lista = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_CIERRES_BY_SERIE_NUMERO_OP, new ObjGlobal(new SerieNumero() { Serie = selectSerieOps.Serie, Numero = numop })).DeSerializa<List<Op_cierres>>();
                cboCierre.ItemsSource = lista;
            }
        }

        private void CboCierre_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Copies the chosen closure into the editors that btnCambiarDatosCierre_Click later
            // reads back. A null selection, such as after RefrescaCierresOp clears the combo,
            // leaves the editors untouched.
            Op_cierres cierre = cboCierre.SelectedItem as Op_cierres;
            if (cierre != null)
            {
                dteFechaCierreOp.Fecha = cierre.Fecha;
                tmeHora_inicio_cierre.Value = cierre.Hora_inicio;
                tme_hora_fin_cierre.Value = cierre.Hora_fin;
                dblNumeroPersonas.Value = cierre.Numero_personas;
                txtObservacionesCierre.Text = cierre.Observaciones;
                dblCantidadCierre.Value = cierre.Cantidad;
            }
        }

        /// <summary>
        /// All four checks must pass before anything is built: the series, the order number, a
        /// selected closure and a valid new date. The selected closure is cloned, so the combo's
        /// object keeps the original values, and both versions travel to the server.
        /// </summary>
        private void btnCambiarDatosCierre_Click(object sender, RoutedEventArgs e)
        {
            if (!(cboSerieOpCambioFechaCierre.SelectedItem is Series_opDto))
            {
                MessageBox.Show("Serie de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (lngNumeroOp.Value == null)
            {
                MessageBox.Show("Numero de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (cboCierre.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un cierre.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!dteFechaCierreOp.Fecha.EsFechaValida())
            {
                MessageBox.Show("Nueva fecha de cierre incorrecta", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            Op_cierres cierre = cboCierre.SelectedItem as Op_cierres;
            Op_cierres cierrenew = Funciones.Clone(cierre);
            // Only the day comes from the date editor; the time of day is kept from the original
            // closure. An original at 14:30:05 moved to another day becomes that day at 14:30:05.
            cierrenew.Fecha = dteFechaCierreOp.Fecha.ToDateTime().Date + new TimeSpan(cierre.Fecha.Hour, cierre.Fecha.Minute, cierre.Fecha.Second);
            cierrenew.Observaciones = txtObservacionesCierre.Text;
            cierrenew.Numero_personas = dblNumeroPersonas.Value.ToDecimal();
            cierrenew.Hora_inicio = tmeHora_inicio_cierre.Value.ToTimeSpan();
            cierrenew.Hora_fin = tme_hora_fin_cierre.Value.ToTimeSpan();
            // An empty quantity editor keeps the original quantity instead of sending zero or
            // null.
            if (dblCantidadCierre.Value != null)
            {
                cierrenew.Cantidad = dblCantidadCierre.Value.ToDecimal();
            }
            else
            {
                cierrenew.Cantidad = cierre.Cantidad;
            }
            ObjGlobal retorno = new ObjGlobal();
            // The original goes in the auxiliary slot and the edited clone in the main slot, so
            // the server receives both. This happens before the confirmation, but nothing is sent
            // if the user answers No.
            retorno.SerializaAux(cierre);
            retorno.Serializa(cierrenew);

            if (MessageBox.Show("Esta opción cambiará los nuevos datos entradas en estos campos.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OP_CIERRES_CAMBIA_DATOS_CIERRE, retorno);
                if (retorno.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                    MessageBox.Show(retorno.Mensaje);
            }
        }

        /// <summary>
        /// Uses the same four validations as the data change. Here the selected closure object
        /// itself is modified, so Aux_fecha and the rewritten Observaciones remain on the combo's
        /// item until the closures are reloaded.
        /// </summary>
        private void btnCambiarFechaCierreOp_Click(object sender, RoutedEventArgs e)
        {
            if (!(cboSerieOpCambioFechaCierre.SelectedItem is Series_opDto))
            {
                MessageBox.Show("Serie de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (lngNumeroOp.Value == null)
            {
                MessageBox.Show("Numero de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (cboCierre.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un cierre.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (!dteFechaCierreOp.Fecha.EsFechaValida())
            {
                MessageBox.Show("Nueva fecha de cierre incorrecta", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            Op_cierres cierre = cboCierre.SelectedItem as Op_cierres;
            // Aux_fecha carries the target date and Fecha keeps the original. The target reuses
            // the original time of day, as in btnCambiarDatosCierre_Click.
            cierre.Aux_fecha = dteFechaCierreOp.Fecha.ToDateTime().Date + new TimeSpan(cierre.Fecha.Hour, cierre.Fecha.Minute, cierre.Fecha.Second);
            // The "d" short-date format depends on the current culture, so the note stored in
            // Observaciones reads differently on machines with different regional settings.
            cierre.Observaciones = string.Format("Cambio fecha por utilidad. Fecha origen:{0}  Fecha destino:{1}  Usuario:{2}  Fecha realización{3}", cierre.Fecha.ToString("d"), cierre.Aux_fecha.ToString("d"),OAS.Usuari.Id_usuario, DateTime.Now.ToString("d"));
            ObjGlobal retorno = new ObjGlobal(cierre);
            if (MessageBox.Show("Esta opción cambiará la fecha de cierre y la entrada del estoc de la fabricación.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OP_CIERRES_CAMBIA_FECHA_CIERRE, new ObjGlobal(cierre));
                if (retorno.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                    MessageBox.Show(retorno.Mensaje);
            }
        }

        /// <summary>
        /// Reacts to a series change in the same way as the order-number editor, reloading only
        /// once focus has fully left the combo.
        /// </summary>
        private void CboSerieOpCambioFechaCierre_OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!cboSerieOpCambioFechaCierre.IsKeyboardFocusWithin)
                RefrescaCierresOp();

        }

        private void btnCambiarLotes_Click(object sender, RoutedEventArgs e)
        {
            if (!(cboSerieOpCambioFechaCierre.SelectedItem is Series_opDto))
            {
                MessageBox.Show("Serie de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (lngNumeroOp.Value == null)
            {
                MessageBox.Show("Numero de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (cboCierre.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un cierre.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // At least one of the two lots must be filled in. An empty field is still sent as its
            // empty text in Aux_str1 or Aux_str2.
            if (txtNuevoLote.Text.IsNullOrEmptyOrWhiteSpace() && txtNuevoLoteETiqueta.Text.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Debe llenar alguno de los 2 lotes para cambiarlo.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            Op_cierres cierre = cboCierre.SelectedItem as Op_cierres;
            cierre.Observaciones = string.Format("Cambio lote/lote etiqueta por utilidad. Lote origen:{0}  Lote destino:{1} Lote_etiqueta origen:{2}  Lote_etiqueta destino:{3} Usuario:{4}  Fecha realización:{5}", cierre.Lote, txtNuevoLote.Text, cierre.Lote_etiqueta, txtNuevoLoteETiqueta.Text, OAS.Usuari, DateTime.Now);
            // Aux_str1 carries the new lot and Aux_str2 the new label lot. The original values
            // stay in Lote and Lote_etiqueta, so the server sees both.
            cierre.Aux_str1 = txtNuevoLote.Text;
            cierre.Aux_str2 = txtNuevoLoteETiqueta.Text;
            ObjGlobal retorno = new ObjGlobal();
            retorno.Serializa(cierre);
            if (MessageBox.Show("Esta opción cambiará el lote y/o lote etiqueta del cierre seleccionado.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                retorno = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OP_CIERRES_CAMBIA_LOTES, new ObjGlobal(cierre));
                if (retorno.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                {
                    MessageBox.Show(retorno.Mensaje);
                }
            }
        }

        private void DataGridComponentesLotesReales_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Copies the activated row's quantity, label numbers, lot and store into the editors
            // that BtnActualizarDatosComponente_Click writes back. Activating a non-data record,
            // such as a group row, leaves the editors unchanged.
            if (OAS.EsDataRecord(DataGridComponentesLotesReales.ActiveRecord))
            {
                var rec = DataGridComponentesLotesReales.ActiveRecord as DataRecord;
                V_OpComponentesLotesReales item = rec.DataItem as V_OpComponentesLotesReales;
                dblCantidadComp.Value = item.Cantidad;
                lngEtiqDesde.Value = item.Num_eti_desde;
                lngEtiqHasta.Value = item.Num_eti_hasta;
                txtLoteActualizarComponente.Text = item.Lote;
                ucAlmacenModificar.AlmacenCodigo = item.Fk_almacen;
            }
        }

        private void btnRefrescarComponentes_Click(object sender, RoutedEventArgs e)
        {
            // A new filter is built on each click from the current date editors. Either bound may
            // be null.
            model.Filtro = new FiltroBusqueda()
            {
                FechaInicio = txtFechaDesde.Value.ToDateTimeNullable(),
                FechaFin = txtFechaHasta.Value.ToDateTimeNullable()
            };
            model.ColDatos.Clear();
            // Clearing the bound collection and pumping the UI makes the grid show empty before
            // the record count and the asynchronous page load begin.
            Funciones.DoEvents();
            model.GetNumRegistrosFiltrado();
            model.GetWPagAsyncFiltrado();
        }

        private void GetWPagCompleted(object sender, EventsArgs.BooleanEventArgs e)
        {
        }

        // Duplica las comillas simples de un texto que se inserta en una sentencia SQL
        private static string TextoSql(string valor)
        {
            // Doubles every single quote so the text stays inside its SQL literal: A'1 becomes
            // A''1. A null value stays null, and string.Format renders it as nothing, which yields
            // ''.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Utilidad para modificar el lote, almacén, += de campos que querian modificar
        /// </summary>
        private void BtnActualizarDatosComponente_Click(object sender, RoutedEventArgs e)
        {
            // Two statements run as one pack. The first updates the component row by its Id. The
            // second updates the matching stock movement. The movement is found with the row's old
            // lot, store and quantity, so it must be built before the in-memory item is changed
            // below.
            if (OAS.EsDataRecord(DataGridComponentesLotesReales.ActiveRecord))
            {
                var rec = DataGridComponentesLotesReales.ActiveRecord as DataRecord;
                V_OpComponentesLotesReales item = rec.DataItem as V_OpComponentesLotesReales;
                List<string> sqls = new List<string>();
                sqls.Add(string.Format(@"UPDATE Op_componentes_lotes_real
                                SET Cantidad = {0}
                                , Num_eti_desde = {1}
                                , Num_eti_hasta = {2}
                                , Lote='{3}'
                                , Fk_almacen = '{4}'
                           WHERE Id = '{5}'",
                Funciones.DecimalSqlServer(dblCantidadComp.Value.ToDecimal()),
                lngEtiqDesde.Value.ToInt(),
                lngEtiqHasta.Value.ToInt(),
                TextoSql(txtLoteActualizarComponente.Text),
                TextoSql(ucAlmacenModificar.AlmacenCodigo),
                item.Id));

                // A blank original lot or store matches rows where the column is NULL or empty.
                // Any other value must match exactly.
                string sqlLote = item.Lote.IsNullOrEmptyOrWhiteSpace() ? "AND (Lote IS NULL OR Lote = '')" : "AND Lote = '" + TextoSql(item.Lote) + "'";
                string SqlAlmacen = item.Fk_almacen.IsNullOrEmptyOrWhiteSpace() ? "AND (Almacen IS NULL OR Almacen = '')" : "AND Almacen = '" + TextoSql(item.Fk_almacen) + "'";
                // TOP (1) limits the change to a single movement when several identical ones share
                // the closure, article, lot, store and quantity.
                sqls.Add(string.Format(@"UPDATE TOP (1) Movimientos
                                SET Cantidad = {0}
                                , Num_eti_desde = {1}
                                , Num_eti_hasta = {2}
                                , Lote='{3}'
                                , Almacen = '{4}'
                            WHERE Fk_op_cierre = '{5}'
                            AND Articulo = '{6}'
                            {7}
                            {8}
                            AND Cantidad = {9}",
                Funciones.DecimalSqlServer(dblCantidadComp.Value.ToDecimal()),
                lngEtiqDesde.Value.ToInt(),
                lngEtiqHasta.Value.ToInt(),
                TextoSql(txtLoteActualizarComponente.Text),
                TextoSql(ucAlmacenModificar.AlmacenCodigo),
                item.Id_cierre,
                TextoSql(item.Fk_articulo_componente),
                sqlLote,
                SqlAlmacen,
                Funciones.DecimalSqlServer(item.Cantidad)));


                // When the response reports Error, its messages are shown and the method returns.
                // The in-memory row, the audit and the success message are all skipped.
                ApiResp respuesta = OAS.Uow.BasesDeDatos.ExecuteSqlPack(sqls);

                if (respuesta.Error)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add(Environment.NewLine + "No se ha modificado ningún dato.");
                    Aplicacion.MyAppCommands.ShowAllMessages(true);
                    return;
                }
                // Built while item still holds the loaded values, so the audit text records both
                // the old values and the new ones taken from the editors.
                string descrip = string.Format("El componente {0} de la OP {1}-{2} del cierre {3} se ha modificado. Valores anteriores(Cantidad:{4} , Num_eti_desde:{5}, Num_eti_hasta: {6} , Lote:{7}, Almacen:{8}) Valores nuevos(Cantidad:{9} , Num_eti_desde:{10}, Num_eti_hasta: {11} , Lote:{12}, Almacen:{13})",
                  item.Fk_articulo_componente,
                  item.Fk_serie,
                  item.Numero,
                  item.Fk_cierre,
                  item.Cantidad,
                  item.Num_eti_desde,
                  item.Num_eti_hasta,
                  item.Lote,
                  item.Fk_almacen,
                  dblCantidadComp.Value.ToDecimal(),
                  lngEtiqDesde.Value.ToInt(),
                  lngEtiqHasta.Value.ToInt(),
                  txtLoteActualizarComponente.Text,
                  ucAlmacenModificar.AlmacenCodigo);

                // Only quantity, lot and store are written back to the grid row. The label numbers
                // keep their loaded values until the grid is refreshed.
                item.Cantidad = dblCantidadComp.Value.ToDecimal();
                item.Lote = txtLoteActualizarComponente.Text;
                item.Fk_almacen = ucAlmacenModificar.AlmacenCodigo;

                OAS.Auditoria_insertar(DateTime.Now,
                                 OAS.Usuari.Id_usuario,
                                 AuditoriaTipoProcesoEnum.OrdenesProduccion,
                                 TipoObjeto.Op.ToString(),
                                 AuditoriaTipoAccion.Modificación,
                                 "Cambio desde utilidades producción",
                                 descrip,
                                 true,
                                 "OP",
                                 item.Fk_serie,
                                 item.Numero, null);


                Aplicacion.Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
                Aplicacion.Extensions.LiteralManager.LiteralList.Add("Proceso realizado correctamente");
                Aplicacion.MyAppCommands.ShowAllMessages(true);
            }
            else
                MessageBox.Show("Seleccione un registro del Grid.");
        }

        private void DataGridComponentesSinLotePermitido_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // A data record becomes the selection used by the update and lot-lookup handlers, with
            // the lot emptied for the user to choose. Quantity is shown with two decimals, so 5
            // appears as 5.00. Anything else clears the selection and every field.
            if (OAS.EsDataRecord(DataGridComponentesSinLotePermitido.ActiveRecord))
            {
                var rec = DataGridComponentesSinLotePermitido.ActiveRecord as DataRecord;
                itemSinLotePermitido_Seleccionado = (rec.DataItem as V_OpComponentesLotesReales);
                ucAlmacenSinLotePermitido.AlmacenCodigo = itemSinLotePermitido_Seleccionado.Fk_almacen;
                txtLoteSinLotePermitido.Text = "";
                txtArtiucloSinLotePermitido.Text = itemSinLotePermitido_Seleccionado.Desc_articulo;
                txtCantidadSinLotePermitido.Text = itemSinLotePermitido_Seleccionado.Cantidad.ToString("#0.00");
            }
            else
            {
                itemSinLotePermitido_Seleccionado = null;
                ucAlmacenSinLotePermitido.AlmacenCodigo = "";
                txtLoteSinLotePermitido.Text = "";
                txtArtiucloSinLotePermitido.Text = "";
                txtCantidadSinLotePermitido.Text = "";
            }
        }

        private void btnRefrescarSinLotePermitido_Click(object sender, RoutedEventArgs e)
        {
            var svc = new ServicioClase();
            Condicion condicion = new Condicion()
            {
                FechaInicio = txtFechaDesdeSinLotePermitido.Value.ToDateTimeNullable(),
                FechaFin = txtFechaHastaSinLotePermitido.Value.ToDateTimeNullable()
            };

            // Uses the optional date bounds from its own tab. On failure nothing is shown and the
            // previous grid and selection stay as they were.
            ObjGlobal retorno = svc.ProxiOperacionesEspeciales(OperacionEspecial.UTILIDAD_GET_V_COMPONENTES_LOTES_REALES_SIN_LOTE_PERMITIDO, new ObjGlobal(condicion));
            if (retorno.Estado)
            {
                DataGridComponentesSinLotePermitido.DataContext =
                    retorno.DeSerializa<List<V_OpComponentesLotesReales>>();
                // The previous selection belongs to the replaced list, so it is dropped until a
                // row of the new list is activated.
                itemSinLotePermitido_Seleccionado = null;
            }
        }

        private void btnActualizarDatosComponenteSinLotePermitido_Click(object sender, RoutedEventArgs e)
        {
            //Validaciones:
            if (itemSinLotePermitido_Seleccionado == null)
            {
                MessageBox.Show("Seleccione un registro del Grid");
                return;
            }
            // The store must exist locally. Then the stock of that article and lot in that store
            // at the closure date must cover the closure quantity. For example, with 10 in stock
            // and 12 required, the insufficient-stock message shows 10 and 12. A missing stock row
            // is reported as 0.
            var svc = new ServicioClase();
            //1.- Comprobar que el almacén existe
            if (!OAS.ExisteAlmacenLocal(ucAlmacenSinLotePermitido.AlmacenCodigo))
            {
                MessageBox.Show("Indique un almacén válido");
                return;
            }
            //2.-Comprobar que hay estoc del artículo con ese lote en ese almacén y que el estoc suma la cantidad requerida en el cierre
            VEstocLote estoc = svc.Proxi.EstocAFecha(itemSinLotePermitido_Seleccionado.Centro, ucAlmacenSinLotePermitido.AlmacenCodigo, itemSinLotePermitido_Seleccionado.Fk_articulo_componente, txtLoteSinLotePermitido.Text, itemSinLotePermitido_Seleccionado.Fecha_cierre, false, null, null).FirstOrDefault();
            if (estoc != null && estoc.Cantidad >= itemSinLotePermitido_Seleccionado.Cantidad)
            {
                //Asignamos el lote y el almacén al itemSinLotePermitido_Seleccionado para enviarlo básicamente
                itemSinLotePermitido_Seleccionado.Fk_almacen = ucAlmacenSinLotePermitido.AlmacenCodigo;
                // The selected row is changed before the server call, so the grid shows the new
                // store and lot even if the operation then fails.
                itemSinLotePermitido_Seleccionado.Lote = txtLoteSinLotePermitido.Text;

                ObjGlobal retorno = svc.ProxiOperacionesEspeciales(OperacionEspecial.UTILIDAD_SIN_LOTE_PERMITIDO_ACTUALIZA_LOTE_EN_CIERRE_Y_MOVIMIENTO, new ObjGlobal(itemSinLotePermitido_Seleccionado));
                if (retorno.Estado)
                {
                    MessageBox.Show("Lote actualizado correctamente.");
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError(retorno.Mensaje);
                    Aplicacion.MyAppCommands.ShowAllMessages();
                }
            }
            else
                MessageBox.Show(string.Format("El estoc del lote {0} es insuficiente ({1}). La cantidad necesaria es {2}", txtLoteSinLotePermitido.Text, estoc == null ? 0.0m : estoc.Cantidad, itemSinLotePermitido_Seleccionado.Cantidad));
        }

        /// <summary>
        /// F12 on the update button opens the same lot lookup as the lookup button.
        /// </summary>
        private void btnActualizarDatosComponenteSinLotePermitido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnConsultaLotes_Click(sender, e);
                return;
            }
        }

        //Llamada de la consulta de lotes
        private void btnConsultaLotes_Click(object sender, RoutedEventArgs e)
        {
            // The lookup takes the store text typed so far, the selected article, its centre and
            // the closure date. A pick counts only when index 1 of the result is non-empty;
            // indexes 3 and 5 are then copied into the store and lot.
            if (itemSinLotePermitido_Seleccionado == null)
            {
                MessageBox.Show("Seleccione un registro del Grid");
                return;
            }
            frmConsulta fConsulta = new frmConsulta();

            string[] retorna = fConsulta.ConsultaLoteTemporal(TipoSerie.SERIE_OP, OAS.Usuari.Id_usuario, ucAlmacenSinLotePermitido.txtAlmacen.Text, itemSinLotePermitido_Seleccionado.Fk_articulo_componente, itemSinLotePermitido_Seleccionado.Centro, false, itemSinLotePermitido_Seleccionado.Fecha_cierre.ToDateTime(), null, null);
            if (retorna != null && retorna.Any() && retorna[1] != null && retorna[1].ToString() != "")
            {
                ucAlmacenSinLotePermitido.txtAlmacen.Text = retorna[3].ToString();
                txtLoteSinLotePermitido.Text = retorna[5].ToString();
            }
        }

        private void btnCambiarLoteTotal_Click(object sender, RoutedEventArgs e)
        {
            // The original lot, the destination lot and an existing article are required. The
            // start date is optional: an invalid or empty date leaves Fecha_hora at its default.
            if (txtCambioLote_original.Text.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Indique un lote original.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (txtCambioLote_nuevo_lote.Text.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Indique un lote destino", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (OAS.ExisteArticuloLocal(ucArticuloCambioLoteTotal.ArticuloCodigo) == false)
            {
                MessageBox.Show("Artículo incorrecto", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var desdeCambioLote = new ArticuloLoteCantidadDTO();
            if (dteCambioLote_fecha_desde.Fecha.EsFechaValida())
            {
                desdeCambioLote.Fecha_hora = dteCambioLote_fecha_desde.Fecha;
            }
            desdeCambioLote.Articulo = ucArticuloCambioLoteTotal.ArticuloCodigo;
            // Lote carries the destination lot, while the original lot is passed in Lote_etiqueta.
            desdeCambioLote.Lote = txtCambioLote_nuevo_lote.Text;
            desdeCambioLote.Lote_etiqueta = txtCambioLote_original.Text; //El lote_etiqueta lo guardo en lote_etiqueta(estaba pensado para guardar el lote origen en la utilidad)
            ObjGlobal retorno = new ObjGlobal();

            if (MessageBox.Show("Esta opción cambiará el lote en toda la aplicación desde la fecha indicada.¿Esta seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                var svc = new ServicioClase();
                retorno = svc.ProxiOperacionesEspeciales(OperacionEspecial.UTILIDADES_CAMBIO_LOTE_TOTAL, new ObjGlobal(desdeCambioLote));
                if (retorno.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                    MessageBox.Show(retorno.Mensaje);
            }
        }

        private void btnAñadircomponente_Click(object sender, RoutedEventArgs e)
        {
            // The parent row is the one with the highest Orden in the closure loaded by
            // btnBuscarOp_Click. Without a loaded closure the method only asks for a grid
            // selection. Article, store, lot and a quantity above zero are then checked in that
            // order.
            var svc = new ServicioClase();
            var lstCierres = DataGridOPAñadirComponente.DataContext as List<V_OpComponentesLotesReales>;
            var itemPadre = lstCierres?.OrderByDescending(x => x.Orden).FirstOrDefault();

            if (itemPadre != null)
            {
                if (ucArticuloCompAñadir.ArticuloCodigo.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Indique un artículo de componente", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (!OAS.ExisteAlmacenLocal(ucAlmacenCompAñadir.AlmacenCodigo))
                {
                    MessageBox.Show("Indique un almacén válido", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (txtLoteCompAñadir.Text.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Indique un lote", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (dblCantidadCompAñadir.Value == null || dblCantidadCompAñadir.Value.ToDecimal() <= 0)
                {
                    MessageBox.Show("Indique una cantidad mayor que 0", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                //Proceso:
                //añadir en Op_componentes si no existe (NO podemos usar un uow.Op_componentes.AddOne pq se queda bloqueada la tabla Op_componentes)
                //añadir en Op_componentes_lotes_reales (normal)
                //añadir en Movimientos (normal)
                Op op = svc.Proxi.Op_GetByIdIncludes(itemPadre.Fk_op);

                // Statements are queued in dependency order: an optional Op_Componentes row, the
                // real-lot row that points to it, and then the stock movement. All three run
                // together in one pack.
                List<string> sqls = new List<string>();
                Guid idComp = Guid.Empty;
                // An existing component of the order with the same article code is reused. Only a
                // missing one gets a new row.
                Op_Componentes componente = op.Op_Componentes.FirstOrDefault(x => x.Fk_articulo_componente == ucArticuloCompAñadir.ArticuloCodigo);
                if (componente == null)
                {
                    // The Guid is created on the client so the following real-lot insert can refer
                    // to the new component within the same pack.
                    idComp = Guid.NewGuid();
                    // The new component takes the order's highest Orden plus 10, so 30 gives 40.
                    // Quantity and real quantity are both the entered amount.
                    sqls.Add(string.Format(@"
                                INSERT INTO [dbo].[Op_Componentes]
                                           ([Id]
                                           ,[Fk_op]
                                           ,[Fk_articulo_componente]
                                           ,[Precio]
                                           ,[Cantidad_unitaria]
                                           ,[Cantidad]
                                           ,[Cantidad_real]
                                           ,[Importe]
                                           ,[Tipo_producto]
                                           ,[Orden]
                                           ,[Fuera_escandallo])
                                     VALUES
                                           ('{0}'
                                           ,'{1}'
                                           ,'{2}'
                                           ,NULL
                                           ,NULL
                                           ,{3}
                                           ,{4}
                                           ,NULL
                                           ,NULL
                                           ,0
                                           ,{5}
                                            )"
        , idComp
       , itemPadre.Fk_op
        , TextoSql(ucArticuloCompAñadir.ArticuloCodigo)
        , dblCantidadCompAñadir.Value.ToDecimalStringSql()
        , dblCantidadCompAñadir.Value.ToDecimalStringSql()
        , op.Op_Componentes.Max(x => x.Orden).ToDecimal() + 10));
                }
                else
                {
                    idComp = componente.Id;
                }
                // The real-lot row reuses the parent's closure, order, closure number and closure
                // date, and its Orden is the parent's plus 10. Empty label editors become SQL NULL
                // through the nullable path.
                sqls.Add(string.Format(@"INSERT INTO [dbo].[Op_componentes_lotes_real]
           ([Id]
           ,[Fk_op_componentes]
           ,[Fk_articulo_componente]
           ,[Fk_almacen]
           ,[Lote]
           ,[Fecha]
           ,[Cantidad]
           ,[Precio]
           ,[Orden]
           ,[Num_cierre]
           ,[Fecha_cierre]
           ,[Fk_op]
           ,[Fk_cierre]
           ,[Num_eti_desde]
           ,[Num_eti_hasta]
           ,[Fk_do]
           ,[Lote_etiqueta]
           ,[Cantidad_teorica]
           ,[Fuera_escandallo])
     VALUES
           ('{0}'
           ,'{1}'
           ,'{2}'
           ,'{3}'
           ,'{4}'
           ,{5}
           ,{6}
           ,NULL
           ,{7}
           ,{8}
           ,{9}
           ,'{10}'
           ,'{11}'
           ,{12}
           ,{13}
           ,NULL
           ,NULL
           ,NULL
           ,1)",
                    Guid.NewGuid()//0
                  , idComp  //1
                  , TextoSql(ucArticuloCompAñadir.ArticuloCodigo) //2
                  , TextoSql(ucAlmacenCompAñadir.AlmacenCodigo) //3
                  , TextoSql(txtLoteCompAñadir.Text) //4
                  , Funciones.DTSqlServer(itemPadre.Fecha_cierre.ToDateTime()) //5
                  , dblCantidadCompAñadir.Value.ToDecimalStringSql() //6
                  , itemPadre.Orden.ToDecimal() + 10 //7
                  , itemPadre.Num_cierre //8
                  , Funciones.DTSqlServer(itemPadre.Fecha_cierre.ToDateTime()) //9
                  , itemPadre.Fk_op //10
                  , itemPadre.Fk_cierre //11
                  , lngEtiqDesdeCompAñadir.Value.ToLongNullable()?.ToString() ?? "NULL" //12
                  , lngEtiqHastaCompAñadir.Value.ToLongNullable()?.ToString() ?? "NULL")); //13
                sqls.Add(string.Format(@"INSERT INTO [dbo].[Movimientos]
           ([Id]
           ,[E_S_N]
           ,[Fecha_hora]
           ,[Fecha_hora_real]
           ,[SerieTipoDoc]
           ,[Tipo_movimiento]
           ,[Movimiento]
           ,[Linea]
           ,[Articulo]
           ,[Articulo_descripcion]
           ,[Almacen]
           ,[Lote]
           ,[Cantidad]
           ,[Fk_centro]
           ,[Fk_op_cierre]
           ,[Num_eti_desde]
           ,[Num_eti_hasta]
           ,[Lote_etiqueta])
     VALUES
           ('{0}'
           ,'S'
           ,{1}
           ,{2}
           ,'{3}'
           ,'{4}'
           ,{5}
           ,{6}
           ,'{7}'
           ,'{8}'
           ,'{9}'
           ,'{10}'
           ,{11}
           ,{12}
           ,'{13}'
           ,{14}
           ,{15}
           ,NULL
           )",
                    Guid.NewGuid(), //0
                    Funciones.DTSqlServer(itemPadre.Fecha_cierre.ToDateTime()), //1
                    Funciones.DTSqlServer(DateTime.Now), //2
                    "OP", //3
                    TextoSql(itemPadre.Fk_serie), //4
                    itemPadre.Numero, //5
                    (lstCierres.Count + 1), //6
                    TextoSql(ucArticuloCompAñadir.ArticuloCodigo), //7
                    TextoSql(OAS.GetNombreArticulo(ucArticuloCompAñadir.ArticuloCodigo)), //8
                    TextoSql(ucAlmacenCompAñadir.AlmacenCodigo), //9
                    TextoSql(txtLoteCompAñadir.Text), //10
                    dblCantidadCompAñadir.Value.ToDecimalStringSql(), //11
                    itemPadre.Centro, //12
                    itemPadre.Fk_cierre, //13
                    lngEtiqDesdeCompAñadir.Value.ToLong(), //14
                    lngEtiqHastaCompAñadir.Value.ToLong())); //15


                // If the pack fails, its messages are shown and the method returns before the
                // audit or the reload.
                ApiResp respuesta = OAS.Uow.BasesDeDatos.ExecuteSqlPack(sqls);

                if (respuesta.Error)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add(Environment.NewLine + "No se ha modificado ningún dato.");
                    Aplicacion.MyAppCommands.ShowAllMessages(true);
                    return;
                }
                string descrip = string.Format("El componente {0}-{1} de la OP {2}-{3} del cierre {4} se ha modificado.Valores (Cantidad:{5} , Num_eti_desde:{6}, Num_eti_hasta: {7} , Lote:{8}, Almacen:{9})",
                    ucArticuloCompAñadir.ArticuloCodigo,
                    OAS.GetNombreArticulo(ucArticuloCompAñadir.ArticuloCodigo),
                   itemPadre.Fk_serie,
                   itemPadre.Numero,
                   itemPadre.Fk_cierre,
                   dblCantidadCompAñadir.Value.ToDecimal(),
                   lngEtiqDesdeCompAñadir.Value.ToInt(),
                   lngEtiqHastaCompAñadir.Value.ToInt(),
                   txtLoteCompAñadir.Text,
                   ucAlmacenCompAñadir.AlmacenCodigo);

                OAS.Auditoria_insertar(DateTime.Now,
                                 OAS.Usuari.Id_usuario,
                                 AuditoriaTipoProcesoEnum.OrdenesProduccion,
                                 TipoObjeto.Op.ToString(),
                                 AuditoriaTipoAccion.Modificación,
                                 "Añadir componente desde utilidades producción",
                                 descrip,
                                 true,
                                 "OP",
                                 itemPadre.Fk_serie,
                                 itemPadre.Numero, null);

                // Reloads the grid from the current series, order and closure editors. If those
                // were edited after the last search, a different closure is shown.
                btnBuscarOp_Click(sender, e);
                Aplicacion.Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
                Aplicacion.Extensions.LiteralManager.LiteralList.Add("Proceso realizado correctamente");
                Aplicacion.MyAppCommands.ShowAllMessages(true);
            }
            else
                MessageBox.Show("Seleccione un registro del Grid.");
        }

        private void btnEliminarComponente_Click(object sender, RoutedEventArgs e)
        {
            // Only a data record can be deleted. Its DataItem is checked again because a record
            // may hold another type.
            if (!OAS.EsDataRecord(DataGridOPAñadirComponente.ActiveRecord))
            {
                MessageBox.Show("Seleccione un registro del Grid.");
                return;
            }

            var rec = DataGridOPAñadirComponente.ActiveRecord as DataRecord;
            V_OpComponentesLotesReales item = rec.DataItem as V_OpComponentesLotesReales;

            if (item == null)
            {
                MessageBox.Show("No se ha podido obtener el componente seleccionado.");
                return;
            }

            // Confirmación
            MessageBoxResult resultado = MessageBox.Show(
                string.Format("Va a eliminar el componente {0} - {1} del cierre {2}.\n\nSe eliminará de la tabla de cierres y de los movimientos de estoc.\n\n¿Está seguro?",
                    item.Fk_articulo_componente,
                    item.Desc_articulo,
                    item.Num_cierre),
                "Confirmación",
                MessageBoxButton.YesNo,
                MessageBoxImage.Warning);

            // Any answer other than Yes cancels before SQL is built.
            if (resultado != MessageBoxResult.Yes)
                return;

            // Construir SQL para eliminar de Op_componentes_lotes_real y Movimientos
            List<string> sqls = new List<string>();

            // Eliminar el registro de Op_componentes_lotes_real
            sqls.Add(string.Format(
                "DELETE FROM Op_componentes_lotes_real WHERE Id = '{0}'",
                item.Id));

            // Eliminar el movimiento de esta línea (mismo cierre, artículo, lote/almacén y cantidad)
            string sqlLote = item.Lote.IsNullOrEmptyOrWhiteSpace()
                ? "AND (Lote IS NULL OR Lote = '')"
                : "AND Lote = '" + TextoSql(item.Lote) + "'";
            // As in the component update, the movement is located by closure, article, old lot,
            // old store and old quantity, and a blank value matches NULL or empty.
            string SqlAlmacen = item.Fk_almacen.IsNullOrEmptyOrWhiteSpace()
                ? "AND (Almacen IS NULL OR Almacen = '')"
                : "AND Almacen = '" + TextoSql(item.Fk_almacen) + "'";

            // TOP (1) deletes just one movement when several identical ones match, which keeps the
            // remaining identical lines.
            sqls.Add(string.Format(@"DELETE TOP (1) FROM Movimientos
                        WHERE Fk_op_cierre = '{0}'
                        AND Articulo = '{1}'
                        {2}
                        {3}
                        AND Cantidad = {4}",
                item.Id_cierre,
                TextoSql(item.Fk_articulo_componente),
                sqlLote,
                SqlAlmacen,
                Funciones.DecimalSqlServer(item.Cantidad)));

            // When the response reports Error, its messages are shown and the method returns. The
            // grid and the audit are left untouched.
            ApiResp respuesta = OAS.Uow.BasesDeDatos.ExecuteSqlPack(sqls);

            if (respuesta.Error)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(Environment.NewLine + "No se ha eliminado ningún dato.");
                Aplicacion.MyAppCommands.ShowAllMessages(true);
                return;
            }

            // Registrar en auditoría
            string descrip = string.Format("El componente {0}-{1} de la OP {2}-{3} del cierre {4} se ha eliminado. Valores eliminados(Cantidad:{5} , Lote:{6}, Almacen:{7})",
                item.Fk_articulo_componente,
                item.Desc_articulo,
                item.Fk_serie,
                item.Numero,
                item.Fk_cierre,
                item.Cantidad,
                item.Lote,
                item.Fk_almacen);

            OAS.Auditoria_insertar(DateTime.Now,
                             OAS.Usuari.Id_usuario,
                             AuditoriaTipoProcesoEnum.OrdenesProduccion,
                             TipoObjeto.Op.ToString(),
                             AuditoriaTipoAccion.Eliminación,
                             "Eliminar componente desde utilidades producción",
                             descrip,
                             true,
                             "OP",
                             item.Fk_serie,
                             item.Numero, null);

            // Recargar el grid para reflejar los cambios
            // Eliminamos el item del DataContext actual para refrescar la visualización
            var lstDatosActuales = DataGridOPAñadirComponente.DataContext as List<V_OpComponentesLotesReales>;
            // List<T> raises no change notifications. The row is removed from the list and the
            // DataContext is rebound through null so the grid redraws.
            if (lstDatosActuales != null)
            {
                lstDatosActuales.Remove(item);
                // Forzar actualización del grid
                DataGridOPAñadirComponente.DataContext = null;
                DataGridOPAñadirComponente.DataContext = lstDatosActuales;
            }

            Aplicacion.Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
            Aplicacion.Extensions.LiteralManager.LiteralList.Add("Componente eliminado correctamente");
            Aplicacion.MyAppCommands.ShowAllMessages(true);
        }

        private void DataGridOPAñadirComponente_RecordActivated(object sender, RecordActivatedEventArgs e)
        {

        }

        private void btnBuscarOp_Click(object sender, RoutedEventArgs e)
        {
            // The grid is cleared before validation, so a failed check leaves no closure loaded.
            // The add-component and lot-lookup handlers then find no parent row.
            DataGridOPAñadirComponente.DataContext = null;
            if (cboSerieCompAñadir.SelectedItem == null)
            {
                MessageBox.Show("Seleccione una serie de OP", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (lngNumeroCompAñadir.Value == null)
            {
                MessageBox.Show("Indique un número de OP", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (lngNumCierre.Value == null)
            {
                MessageBox.Show("Indique un número de cierre", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            Series_opDto item = cboSerieCompAñadir.SelectedItem as Series_opDto;
            long numop = lngNumeroCompAñadir.Value.ToLong();
            long numcierre = lngNumCierre.Value.ToLong();
            var svc = new ServicioClase();
            // The closure number travels in the Linea field of SerieNumero.
            var retorno = svc.ProxiOperacionesEspeciales(OperacionEspecial.GetComponentesLotesRealesCierre, new ObjGlobal(new SerieNumero() { Serie = item.Serie, Numero = numop, Linea = numcierre.ToInt() }));
            if (retorno.Estado)
            {
                var lstDatosCierre = retorno.DeSerializa<List<V_OpComponentesLotesReales>>();
                // The result is deserialized twice: once to read the centre and again for the
                // grid. The grid therefore holds a separate list from lstDatosCierre.
                CentroCompAñadir = lstDatosCierre.FirstOrDefault()?.Centro;
                DataGridOPAñadirComponente.DataContext = retorno.DeSerializa<List<V_OpComponentesLotesReales>>();
            }
            else
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(retorno.Mensaje);
                Aplicacion.MyAppCommands.ShowAllMessages();
            }
        }

        private void btnConsultaLotesCompAñadir_Click(object sender, RoutedEventArgs e)
        {
            // Picks the same parent row as btnAñadircomponente_Click, the highest Orden in the
            // loaded closure, so the lookup uses that closure's centre and date.
            V_OpComponentesLotesReales itemPadre = ((DataGridOPAñadirComponente.DataContext as List<V_OpComponentesLotesReales>)?
                .OrderByDescending(x => x.Orden).FirstOrDefault());
            if (itemPadre == null)
            {
                MessageBox.Show("Seleccione un registro del Grid.");
                return;
            }

            frmConsulta fConsulta = new frmConsulta();
            string[] retorna = fConsulta.ConsultaLoteTemporal(TipoSerie.SERIE_OP, OAS.Usuari.Id_usuario, ucAlmacenCompAñadir.txtAlmacen.Text, ucArticuloCompAñadir.ArticuloCodigo, itemPadre.Centro, false, itemPadre.Fecha_cierre.ToDateTime(), null, null);
            // Same result layout as the other lookup. Index 1 must be non-empty, and indexes 3 and
            // 5 fill the store text and the lot.
            if (retorna != null && retorna.Any() && retorna[1] != null && retorna[1].ToString() != "")
            {
                ucAlmacenCompAñadir.txtAlmacen.Text = retorna[3].ToString();
                txtLoteCompAñadir.Text = retorna[5].ToString();
            }
        }
    }
}
