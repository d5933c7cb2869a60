/*
 * Drives the production-order screen: it enables or disables editing and toolbar buttons, binds
 * the active order to its grids, and routes printing and PDF, Excel and XPS export.
 * RefrescaActivaDesactiva reads _DatoActivo.Estado and ESTADO.Flag to set the main toolbar
 * buttons, and calls the three PuedeEditarDataGrid methods to make grid columns editable or
 * read-only. RefrescaContextos binds the panels to _DatoActivo and to the active operation and
 * closing, and reloads the quality control only when the quality document shown differs from the
 * order's. Printing picks the SAT form or an order form from tipoOpOSat and the order state. The
 * fields _DatoActivo, _calidadMostrada and ArticuloAnterior carry state between these handlers.
 */
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;


using BelteFen;
namespace Aplicacion
{    /// <summary>
     /// Lógica de interacción para ctlOpsRest.xaml
     /// </summary>
    public partial class ctlOpsRest : System.Windows.Controls.UserControl, IFormControlBarraPrincipal, IMenuAccesosDirectos,
        IBotonPowerBI, IFirmarDigitalmente, IFirmar, IExportarPdftoPath, IProgresoConsulta, IFormLayoutCampos
    {
        /// <summary>
        /// Fills the priority-update panel from the main grid's active row and clears the
        /// new-priority inputs. When there is no active data row, or the filter row is active, it
        /// turns editing off and empties the panel. The filter-row test keeps its item from being
        /// cast to V_OpConsultaDto.
        /// </summary>
        private void RefrescaPuedeEditar()
        {
            // Habilitación de los botones del grid: Se evalua el "ActiveRecord" para saber si hay una fila activa.
            if (xamDataGrid1.ActiveRecord is DataRecord == true && xamDataGrid1.ActiveRecord is FilterRecord == false)
            {
                BelteFen.V_OpConsultaDto dtoActivo = (BelteFen.V_OpConsultaDto)(xamDataGrid1.ActiveRecord as DataRecord).DataItem;
                // With an empty Id the panel keeps its previous values, but
                // ESTADO.PuedeEditar(true) below still runs because it sits outside this check.
                if (dtoActivo.Id != Guid.Empty)
                {
                    lngCentroActPrioridad.Value = dtoActivo.Fk_centro;
                    txtSerieActPrioridad.Value = dtoActivo.Fk_serie;
                    lngNumeroActPrioridad.Value = dtoActivo.Numero;
                    lngPrioridadActual.Value = dtoActivo.Prioridad;

                    // The new priority and the new dates are reset on every row change, so values
                    // typed for one order never carry over to another.
                    lngPrioridadNueva.Value = null;
                    dteFechaInicioNueva.Value = null;
                    dteFechaFinNueva.Value = null;
                    dteFechaInicioSiguiente.Value = null;
                    btnActualizarPrioridades.IsEnabled = true;

                    // The active row's article is sent to the shared quick bar, so the bar follows
                    // the selection.
                    OASView.SetArticuloEnBarraRapida(dtoActivo.Fk_articulo);
                }

                // Editing is enabled for any real data row, whatever its Id.
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);

                lngCentroActPrioridad.Value = null;
                txtSerieActPrioridad.Value = null;
                lngNumeroActPrioridad.Value = null;
                lngPrioridadActual.Value = null;

                lngPrioridadNueva.Value = null;
                dteFechaInicioNueva.Value = null;
                dteFechaFinNueva.Value = null;
                dteFechaInicioSiguiente.Value = null;
                btnActualizarPrioridades.IsEnabled = false;
            }
        }

        /// <summary>
        /// Switches the components grid between editable and read-only. When editable,
        /// Cantidad_unitaria can be changed and the BotonBorrar column is shown; when read-only
        /// that column is collapsed. It reads FieldLayouts[0], so it expects at least one field
        /// layout to exist.
        /// </summary>
        public void PuedeEditarDataGridComponentes(bool puedeEditar)
        {
            FieldCollection fields = DataGridComponentes.FieldLayouts[0].Fields;

            // Protección codigo para que no se rompa al cambiar a Modo diseño(Lupa de Cantidad) 
            if (fields == null || !fields.Any())
                return;

            ExtensoresUtiles.Campo(DataGridComponentes, "Cantidad_unitaria", 0).Settings.AllowEdit = puedeEditar;            
            ExtensoresUtiles.Campo(DataGridComponentes, "BotonBorrar", 0).Visibility = puedeEditar ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Same approach for the lots grid, but the fields are read through the collection indexer
        /// instead of ExtensoresUtiles.Campo. The create and delete lot-preselection buttons follow
        /// the same flag.
        /// </summary>
        public void PuedeEditarDataGridComponentesLotes(bool puedeEditar)
        {
            FieldCollection fields = DataGridComponentesLotes.FieldLayouts[0].Fields;

            // Protección codigo para que no se rompa al cambiar a Modo diseño(Lupa de Cantidad) 
            if (fields == null || !fields.Any())
                return;

            fields["Fk_almacen"].Settings.AllowEdit = puedeEditar;
            fields["Cantidad"].Settings.AllowEdit = puedeEditar;
            fields["Lote"].Settings.AllowEdit = puedeEditar;
            // The chained assignment gives both buttons the same IsEnabled value.
            btnCrearPreseleccionLotes.IsEnabled = btnBorrarPreseleccionLotes.IsEnabled = puedeEditar;

            fields["BotonBorrar"].Visibility = puedeEditar ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Toggles editing of store, quantity, lot and the label range columns in the closing grid.
        /// Unlike the other two grids, it has no delete column to show or hide.
        /// </summary>
        public void PuedeEditarDataGridCierre(bool puedeEditar)
        {
            FieldCollection fields = DataGridCierre.FieldLayouts[0].Fields;

            // Protección codigo para que no se rompa al cambiar a Modo diseño(Lupa de Cantidad) 
            if (fields == null || !fields.Any())
                return;

            ExtensoresUtiles.Campo(DataGridCierre, "Fk_almacen", 0).Settings.AllowEdit = puedeEditar;
            ExtensoresUtiles.Campo(DataGridCierre, "Cantidad", 0).Settings.AllowEdit = puedeEditar;
            ExtensoresUtiles.Campo(DataGridCierre, "Lote", 0).Settings.AllowEdit = puedeEditar;

            ExtensoresUtiles.Campo(DataGridCierre, "Num_eti_desde", 0).Settings.AllowEdit = puedeEditar;
            ExtensoresUtiles.Campo(DataGridCierre, "Num_eti_hasta", 0).Settings.AllowEdit = puedeEditar;
        }

        /// <summary>
        /// Sets defaults first and then lets the order state override them. The defaults are: new
        /// partial closing enabled, quantity disabled, and both component grids editable. For
        /// example, Lanzada enables quantity, makes both component grids read-only, enables Cerrar
        /// and disables Lanzar. The closing grid is not reset here; only the null-state and Cerrada
        /// branches change it, so in other states it keeps its previous setting.
        /// </summary>
        public void RefrescaActivaDesactiva()
        {
            btnNuevoCierreParcial.IsEnabled = true;

            dblCantidad.IsEnabled = false;

            PuedeEditarDataGridComponentes(true);
            PuedeEditarDataGridComponentesLotes(true);

            // With no active order, only the defaults above and the CONSULTA override at the end
            // apply.
            if (_DatoActivo != null)
            {
                // A null Estado is handled as an unsaved proposal, so the create button is
                // captioned "Proponer Op" and quantity can be edited.
                if (_DatoActivo.Estado == null)
                {
                    OASView.principal.btnCerrarOp.IsEnabled = false;
                    OASView.principal.btnLanzarOp.IsEnabled = false;
                    OASView.principal.btnCrearOp.IsEnabled = true;
                    OASView.principal.btnCrearOp.Caption = "Proponer Op";
                    dblCantidad.IsEnabled = true;
                    PuedeEditarDataGridComponentesLotes(true);
                    PuedeEditarDataGridCierre(false);
                }
                else
                {
                    // Every stored state shares the "Guardar datos" caption; each case below
                    // decides which of the three main buttons are enabled.
                    OASView.principal.btnCrearOp.Caption = "Guardar datos";

                    // Estado is cast to EstadoOpEnum. The default branch covers values outside the
                    // four named states and leaves only the create button enabled.
                    switch ((BelteFen.EstadoOpEnum)_DatoActivo.Estado.Value)
                    {
                        case BelteFen.EstadoOpEnum.Creada:
                            OASView.principal.btnCerrarOp.IsEnabled = false;
                            OASView.principal.btnLanzarOp.IsEnabled = true;
                            OASView.principal.btnCrearOp.IsEnabled = true;
                            PuedeEditarDataGridComponentes(true);
                            dblCantidad.IsEnabled = true;
                            break;

                        case BelteFen.EstadoOpEnum.Lanzada:
                            dblCantidad.IsEnabled = true;
                            PuedeEditarDataGridComponentes(false);
                            PuedeEditarDataGridComponentesLotes(false);
                            OASView.principal.btnCerrarOp.IsEnabled = true;
                            OASView.principal.btnLanzarOp.IsEnabled = false;
                            OASView.principal.btnCrearOp.IsEnabled = true;
                            break;

                        case BelteFen.EstadoOpEnum.CerradaParcial:
                            dblCantidad.IsEnabled = true;
                            PuedeEditarDataGridComponentes(false);
                            PuedeEditarDataGridComponentesLotes(false);
                            OASView.principal.btnCerrarOp.IsEnabled = true;
                            OASView.principal.btnLanzarOp.IsEnabled = false;
                            OASView.principal.btnCrearOp.IsEnabled = true;
                            break;

                        case BelteFen.EstadoOpEnum.Cerrada:
                            PuedeEditarDataGridComponentes(false);
                            PuedeEditarDataGridComponentesLotes(false);
                            PuedeEditarDataGridCierre(false);
                            OASView.principal.btnCerrarOp.IsEnabled = false;
                            OASView.principal.btnLanzarOp.IsEnabled = false;
                            OASView.principal.btnCrearOp.IsEnabled = true;
                            // A fully closed order cannot get another partial closing.
                            btnNuevoCierreParcial.IsEnabled = false;
                            break;

                        default:
                            OASView.principal.btnCerrarOp.IsEnabled = false;
                            OASView.principal.btnLanzarOp.IsEnabled = false;
                            OASView.principal.btnCrearOp.IsEnabled = true;
                            break;
                    }
                }
            }
            // Protección para no tener botones que nunca se desactivan.
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.CONSULTA)
            {
                // This runs after every branch above, so in CONSULTA mode all three main buttons
                // end up disabled whatever the order state is.
                OASView.principal.btnCerrarOp.IsEnabled = false;
                OASView.principal.btnLanzarOp.IsEnabled = false;
                OASView.principal.btnCrearOp.IsEnabled = false;
            }
        }

        private void RefrescaCalidadUC()
        {

            // _calidadMostrada is set before the null check, so with no order it becomes null and
            // the next RefrescaContextos reloads the quality control.
            _calidadMostrada = _DatoActivo?.Doc_Calidad;

            if (_DatoActivo == null)
            {
                return;
            }
            // Passes the "OP" document type, a list holding only the current article code, the
            // client code, and the order's series, number, centre and date.
            UCCalidad.RefrescaCalidad(_DatoActivo.Doc_Calidad, "OP", new System.Collections.Generic.List<string> { uCArticuloDescripcion1.ArticuloCodigo }, UCCliente.PersonaCodigo, _DatoActivo.Fk_serie, _DatoActivo.Numero, _DatoActivo.Fk_centro, _DatoActivo.Fecha);
        }

        /// <summary>
        /// Copies the edited quality document from the control back into the order.
        /// </summary>
        private void PasaCalidadAlDocumento()
        {
            if (_DatoActivo == null)
            {
                return;
            }
            _DatoActivo.Doc_Calidad = UCCalidad.GetCalidadAsDoc();
            // Keeping _calidadMostrada equal to the stored document stops RefrescaContextos from
            // reloading the control and discarding what was just read.
            _calidadMostrada = _DatoActivo.Doc_Calidad;

        }

        /// <summary>
        /// Binds every panel of the detail tab to the current order. It expects _DatoActivo to be
        /// set, because most of its members are read directly.
        /// </summary>
        public void RefrescaContextos()
        {
            // Form General

            GridTab.DataContext = _DatoActivo;

            //calidad
            if (_calidadMostrada != _DatoActivo.Doc_Calidad)//Si no estaba mostrado o ha habido cambios hay que refrescar antes de visualizar
            {
                // Reloads the quality control only when the document shown differs from the
                // order's; otherwise the displayed state is kept.
                RefrescaCalidadUC();
            }



            // Fk Centros
            UCAlmacenAddLote.FkCentro = _DatoActivo?.Fk_centro;

            // Proposicion y Planif
            DataGridComponentes.DataContext = LineasComponentesSegunUsuarioVisita;
            DataGridComponentesLotes.DataContext = LineasComponentesLotesSegunUsuarioVisita;
            DataGridLotesCargados.DataContext = _DatoActivo.ListaLotesCargados;

            // Partial closings are shown oldest first. ToList gives the list view a separate list
            // built from Op_cierres at this moment.
            LVParciales.DataContext = _DatoActivo.Op_cierres.OrderBy(x => x.Fecha).ToList();
            // The closing grid is cleared first and rebound only when a closing is active, so with
            // no active closing it stays empty.
            DataGridCierre.DataContext = null;
            DataGridOperaciones.DataContext = _DatoActivo.Op_operaciones;
            // The operation sub-grids show the collections of OpOperacionActiva, so they change
            // when another operation becomes active.
            DataGridOperacionesComponentes.DataContext = OpOperacionActiva.Componentes;
            DataGridOpOperacionesOperarios.DataContext = OpOperacionActiva.Operarios;
            DataGridOpOperacionesRegistro.DataContext = OpOperacionActiva.Registros;

            grdCamposOperaciones.DataContext = OpOperacionActiva;
            grpEscandalloOperacionComponente.DataContext = OpOperacionComponenteActiva;
            grpOperacionRegistro.DataContext = OpOperacionRegistroActiva;

            if (CierreActivo != null)
            {
                DataGridCierre.DataContext = CierreActivoLotesRealesSegunUsuarioVisita;
                grdCabeceraCierreActivo.DataContext = CierreActivo;
            }
            // When the general parameter locks closing dates and hours, the three editors are
            // disabled. Nothing in this method turns them back on.
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Bloquear_fechas_horas_cierre_op))
            {
                dteFechaInicioCierre.IsEnabled = false;
                dteFechaCierre.IsEnabled = false;
                tmeHora_cierre.IsEnabled = false;
            }

            // Binds the lot-entry panel to LoteToAdd.
            GridLoteToAdd.DataContext = LoteToAdd;


        }

        private void PreparaAlta_DatoActivo()
        {

        }

        private void lngID_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtDescripcion_GotFocus(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// Each print method builds an ImpresionOp named with this.ToString(). On the SAT screen
        /// the SAT form is printed whatever the method name says; if tipoOpOSat has any other
        /// value, nothing is printed.
        /// </summary>
        public void ImprimirOpLanzada(string serie, long numero)
        {
            Aplicacion.Views.Impresion.ImpresionOp Imprimir = new Aplicacion.Views.Impresion.ImpresionOp(this.ToString());
            if (tipoOpOSat == TipoPantllaOpOSat.Ordenes_produccion)
            {
                Imprimir.ImprimirOpLanzada(serie, numero);
            }
            else if (tipoOpOSat == TipoPantllaOpOSat.Sat)
            {
                Imprimir.ImprimirOpSat(serie, numero);
            }
        }

        /// <summary>
        /// Prints the proposal form on the production-order screen, or the SAT form on the SAT
        /// screen.
        /// </summary>
        public void ImprimirOpPropuesta(string serie, long numero)
        {
            Aplicacion.Views.Impresion.ImpresionOp Imprimir = new Aplicacion.Views.Impresion.ImpresionOp(this.ToString());
            if (tipoOpOSat == TipoPantllaOpOSat.Ordenes_produccion)
            {
                Imprimir.ImprimirOpPropuesta(serie, numero);
            }
            else if (tipoOpOSat == TipoPantllaOpOSat.Sat)
            {
                Imprimir.ImprimirOpSat(serie, numero);
            }

        }

        /// <summary>
        /// Prints the closed-order form on the production-order screen, or the SAT form on the SAT
        /// screen.
        /// </summary>
        public void ImprimirOpCerrada(string serie, long numero)
        {
            Aplicacion.Views.Impresion.ImpresionOp Imprimir = new Aplicacion.Views.Impresion.ImpresionOp(this.ToString());
            if (tipoOpOSat == TipoPantllaOpOSat.Ordenes_produccion)
            {
                Imprimir.ImprimirOpCerrada(serie, numero);
            }
            else if (tipoOpOSat == TipoPantllaOpOSat.Sat)
            {
                Imprimir.ImprimirOpSat(serie, numero);
            }
        }

        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Implementacion IBarraBotonesPrincipal
        // Implementacion IBarraBotonesPrincipal
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // The New toolbar command simply starts a new order through NuevoOp.
            NuevoOp();
        }

        /// <summary>
        /// On the list tab (index 0), the grid's active row is first loaded through the presenter
        /// by its Id. Deletion then goes ahead only when _DatoActivo has a non-empty Id and
        /// ValidaOpBorrar succeeds, and it still needs a Yes in the dialog.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 0)
            {
                if (xamDataGrid1.ActiveRecord is DataRecord == true)
                {
                    BelteFen.V_OpConsultaDto dtoActivo = (BelteFen.V_OpConsultaDto)xamDataGrid1.ActiveDataItem;
                    // Asks the presenter to refresh the entity for the selected Id; the checks
                    // below then work on _DatoActivo.
                    Presenter.RefreshEntitatById(dtoActivo.Id);
                    SetbtnVisibleEtiquetas();
                }
                else
                {
                    System.Windows.MessageBox.Show("Seleccione una orden de producción para borrarla.");
                }
            }

            if (_DatoActivo.Id != Guid.Empty)
            {
                ObjGlobal retorno = Presenter.ValidaOpBorrar();
                if (retorno.Estado)
                {
                    if (MessageBox.Show("Está seguro de eliminar la Op " + _DatoActivo.Fk_serie + " / " + _DatoActivo.Numero.ToString(), "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        Presenter.BorrarDato();
                        MyAppCommands.ShowMessages();
                    }
                    // Busqueda runs whichever answer was given in the dialog, so the list is
                    // reloaded even after No.
                    Busqueda();
                }
                else
                {
                    // If validation fails, its messages are shown and nothing is deleted.
                    MyAppCommands.ShowAllMessages(retorno.LiteralList);
                }
            }
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirGeneral();
        }
        /// <summary>
        /// On the detail tab (index 1), exports only the current order, and only when its series is
        /// set and its number is not zero. On any other tab it exports the grid selection returned
        /// by GetListaSerieNumeroGridSelectedSegunTab.
        /// </summary>
        public void ExportarPdftoPath(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo.Fk_serie != null && _DatoActivo.Numero != 0)
                {
                    OAS.ExportarDocumentosPdftoPath("OP", _DatoActivo.Fk_serie, _DatoActivo.Numero);
                }
            }
            else
            {
                var lista = GetListaSerieNumeroGridSelectedSegunTab();
                OAS.ExportarDocumentosPdftoPath("OP", lista);
            }
        }
        /// <summary>
        /// Collects series, number, state and a lots flag from the detail order or from the grid's
        /// active row, then picks a form. The SAT screen always prints the SAT form. A non-null
        /// estadoOP chooses the form by enum. Otherwise the numeric state decides: 0 with lots
        /// gives the launched form, 0 without lots the proposal, 1 the launched form, and 2 or 3
        /// the closed form.
        /// </summary>
        public void ImprimirGeneral(byte? estadoOP = null)
        {
            Aplicacion.Views.Impresion.ImpresionOp language = new Aplicacion.Views.Impresion.ImpresionOp(this.ToString());
            BelteFen.SerieNumero serieNumero = new BelteFen.SerieNumero();
            byte? estado = null;
            bool hayComponentesLotes = false;

            if (TabGeneral.SelectedIndex == 1)
            {
                serieNumero.Serie = _DatoActivo.Fk_serie;
                serieNumero.Numero = _DatoActivo.Numero;
                estado = _DatoActivo.Estado;
                hayComponentesLotes = _DatoActivo.Op_componentes_lotes.Any();
            }
            else
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord) == true)
                {
                    BelteFen.V_OpConsultaDto dtoActivo = xamDataGrid1.ActiveDataItem as BelteFen.V_OpConsultaDto;
                    serieNumero.Serie = dtoActivo.Fk_serie;
                    serieNumero.Numero = dtoActivo.Numero;
                    estado = dtoActivo.Estado;
                    // The grid row holds HayComponentesLotes as a number; only 1 counts as having
                    // lots.
                    hayComponentesLotes = dtoActivo.HayComponentesLotes == 1;
                }
            }

            if (serieNumero != null)
            {
                if (tipoOpOSat == TipoPantllaOpOSat.Sat)
                {
                    language.ImprimirOpSat(serieNumero.Serie, serieNumero.Numero);
                    return;
                }
                else
                {
                    if (estadoOP.HasValue)
                    {
                        // estadoOP lets a caller force the form regardless of the stored state.
                        // Cerrada and CerradaParcial share the closed form, and any other value
                        // prints nothing.
                        switch ((BelteFen.EstadoOpEnum)estadoOP.Value)
                        {
                            case BelteFen.EstadoOpEnum.Creada:
                                language.ImprimirOpPropuesta(serieNumero.Serie, serieNumero.Numero);
                                return;

                            case BelteFen.EstadoOpEnum.Lanzada:
                                language.ImprimirOpLanzada(serieNumero.Serie, serieNumero.Numero);
                                return;

                            case BelteFen.EstadoOpEnum.Cerrada:
                            case BelteFen.EstadoOpEnum.CerradaParcial:
                                language.ImprimirOpCerrada(serieNumero.Serie, serieNumero.Numero);
                                return;

                            default:
                                return;
                        }
                    }

                    // Example with estadoOP null, estado 0 and no lots: the proposal form prints
                    // here. The estado == 1 test then fails, and 0 is neither 2 nor 3, so nothing
                    // else prints.
                    if (estado == 0)
                    {
                        if (hayComponentesLotes)
                        {
                            language.ImprimirOpLanzada(serieNumero.Serie, serieNumero.Numero);
                            return;
                        }
                        else
                        {
                            language.ImprimirOpPropuesta(serieNumero.Serie, serieNumero.Numero);
                        }
                    }

                    if (estado == 1)
                    {
                        language.ImprimirOpLanzada(serieNumero.Serie, serieNumero.Numero);
                    }
                    else
                    {

                        if (estado == 3 || estado == 2)
                        {
                            language.ImprimirOpCerrada(serieNumero.Serie, serieNumero.Numero);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid of the tab selected in tabItemConsultas. Any tab other than these three
        /// exports nothing.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (tabItemConsultas.SelectedItem == tabGridPrincipal)
            {
                xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);

            }
            else if (tabItemConsultas.SelectedItem == tabPlanificacion)
            {
                xtg.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (tabItemConsultas.SelectedItem == tabPlanificacionConsulta)
            {
                DataGridPlanifConsulta.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // XPS export and grid printing always use the main list grid, whichever tab is
            // selected.
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        { 
            xamDataGrid1.ImprimirGrid("");
        }
        #endregion

        void IFormControl.ControlActivado()
        {
            // The state change is announced before the buttons are recalculated, so
            // RefrescaActivaDesactiva reads the current ESTADO.Flag.
            ESTADO.EstadoCambiado();
            RefrescaActivaDesactiva();
        }

        /// <summary>
        /// Moves to the previous visible record, skipping hidden ones, and opens it with Editar.
        /// For example, with record 5 active and records 4 and 3 hidden, record 2 becomes active.
        /// If no visible record comes earlier, nothing changes. It reads ActiveRecord, so a record
        /// must be active.
        /// </summary>
        private void AnteriorPersona_Click(object sender, EventArgs e)
        {
            int selIndex = xamDataGrid1.ActiveRecord.Index;
            int index = selIndex - 1;
            while (index >= 0 && xamDataGrid1.Records[index].VisibilityResolved != Visibility.Visible)
            {
                index--;
            }
            if (index < 0)
                return;
            // The current record is deactivated before the target is activated, so only one is
            // active when Editar runs.
            xamDataGrid1.Records[selIndex].IsActive = false;
            xamDataGrid1.Records[index].IsActive = true;

            Editar(null, null);
        }

        /// <summary>
        /// Mirror of the previous handler, moving forward. For example, with 10 records, record 7
        /// active and records 8 and 9 hidden, index reaches 10, equal to Count, and the handler
        /// returns without changing anything.
        /// </summary>
        private void SiguientePersona_Click(object sender, EventArgs e)
        {
            int selIndex = xamDataGrid1.ActiveRecord.Index;
            int index = selIndex + 1;
            while (index < xamDataGrid1.Records.Count && xamDataGrid1.Records[index].VisibilityResolved != Visibility.Visible)
            {
                index++;
            }
            if (index >= xamDataGrid1.Records.Count)
                return;
            xamDataGrid1.Records[selIndex].IsActive = false;
            xamDataGrid1.Records[index].IsActive = true;

            Editar(null, null);
        }

        /// <summary>
        /// Evento que al cambiar la serie en una op propuesta, recalcula el número libre para esa serie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="selectionChangedEventArgs"></param>
        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // The sender is the series combo, so its selected item is cast to Series_opDto.
            BelteFen.Series_opDto serieSeleccionada = (BelteFen.Series_opDto)((Infragistics.Controls.Editors.XamMultiColumnComboEditor)(sender)).SelectedItem;
            // Nothing happens while the screen is in EDITANDO state, or when the selection is
            // cleared.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.EDITANDO)
            {
                if (serieSeleccionada != null)
                {
                    // Only new orders and orders still in Creada state get a new number. The
                    // quality control, the lot proposal and the lot preselection are then redone
                    // for the new series; the lot-delete handler is called with null arguments to
                    // do the clearing.
                    if (_DatoActivo.EsNueva || _DatoActivo.Estado == (int)BelteFen.EstadoOpEnum.Creada)
                    {
                        Presenter.GetNumeroLibreSeries(serieSeleccionada.Serie, BelteFen.TipoSerie.SERIE_OP);
                        RefrescaCalidadUC();
                        ActualizaPropuestaLote();
                        btnBorrarPreseleccionLotes_Click(null, null);
                    }
                }
            }

        }

        /// <summary>
        /// When the "propose sheet by centre" parameter is on, takes the first production technical
        /// sheet for the order's article and centre. If none exists, Fk_ficha_tecnica is left as it
        /// was.
        /// </summary>
        private void ComprobacionProponerFichaSegunCentro()
        {
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Proponer_ficha_segun_centro))
            {
                var ficha = OAS.Uow.OpAuxiliares.FichasTecnicas(_DatoActivo.Fk_articulo, _DatoActivo.Fk_centro, (byte)BelteFen.TipoFicha.Produccion).FirstOrDefault();
                if (ficha != null)
                {
                    _DatoActivo.Fk_ficha_tecnica = ficha.Codigo_FT;
                }
            }
        }

        /// <summary>
        /// When the article field loses focus, the sheet, components and labels are rebuilt only
        /// for an article that exists locally and differs from ArticuloAnterior. Components and
        /// labels are also gated by ComprobacionModificarComponentes. The entry store is filled
        /// only when empty, and expiry days, sheet data and quality are always refreshed.
        /// </summary>
        private void uCArticuloDescripcion1_CodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_DatoActivo.Fk_articulo != null && OAS.ExisteArticuloLocal(_DatoActivo.Fk_articulo.ToString()) && ArticuloAnterior != _DatoActivo.Fk_articulo) //Si es el mismo artículo ya no repite el trueque
            {
                ComprobacionProponerFichaSegunCentro();

                if (ComprobacionModificarComponentes())
                {
                    CreaComponentes(false);//Refresca componentes
                    GetDatosEtiquetasPorArticuloOFichaTecnica();//refresca etiquetas                    
                }
            }

            if (_DatoActivo.Fk_articulo != null)
            {
                // ArticuloAnterior is updated only for a non-null article, so clearing the field
                // and typing the same article again does not rebuild components.
                ArticuloAnterior = _DatoActivo.Fk_articulo;
            }

            if (!Globales.Extensores.HasValue(_DatoActivo.Fk_almacen))
            {
                // The default entry store comes from the article, so it is looked up only after
                // Fk_articulo has been processed above.
                string almacen = OAS.Uow.OpAuxiliares.AlmacenEntradas(_DatoActivo.Fk_articulo);
                _DatoActivo.Fk_almacen = almacen;
            }
            // These refreshes run on every focus loss, even when the article did not change.
            RefrescaDiasCaducidadYConsumoPreferente();
            RefrescaDatosAuxiliaresFichaTecnica();
            RefrescaCalidadUC();
        }
    }
}
