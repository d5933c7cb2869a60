/*
 * Drives a sales-order maintenance screen. It picks which result grid the previous/next bar
 * navigates and reports record counts on a status bar. It also moves the form between new,
 * duplicate, edit, cancel and delete states, and rebinds every panel to the active order and its
 * active line. Saving runs in order: GuardarDato checks the other-tax errors, fixes series and
 * numbers and stamps the time, then REST_GuardarDato commits the pending line, recalculates,
 * validates, asks the user, saves, prints and resets the form. The methods share _DatoActivo,
 * _LineaActiva, ESTADO.Flag, TipoGridPrincipal, EntraEnLinea and the global LiteralManager message
 * list.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.FuncionesPublicas;
using Aplicacion.Impresiones;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using BelteFen.Model;
using CalreNix;
using MilaRo.DataModel;
using MilaRo.Repository;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Mapster;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Globales;
using GlobalesClientes.Formularios;
using GlobalesClientes.OAS;
using static OAS;
using Action = System.Action;
using Point = System.Windows.Point;
using Application = System.Windows.Application;
using static BelteFen.SolrelorDTOsEnum;
using System.Printing;
using Aplicacion.RESTClient;

namespace Aplicacion.Views
{
    public partial class ctlPedidosVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IBotonAnularRestante, IReportePdfPorEmail, IBotonDesAnularRestante, ILinkFactura, IGuardarContinuar, IDocFacturaDirecta
    {
        /// <summary>
        /// Establece el Datagrid al que pertenece la barra
        /// </summary>
        private void SetGrid()
        {
            // Each branch points the bar at one grid and hands it this control. If
            // TipoGridPrincipal matches no branch, the bar keeps whatever grid it had before.
            if (TipoGridPrincipal == TipoGridEnum.Cabeceras)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridPrincipal;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TipoGridPrincipal == TipoGridEnum.Lineas)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridPrincipalLineas;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TipoGridPrincipal == TipoGridEnum.DatosExpedicion)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridDatosExpedicion;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TipoGridPrincipal == TipoGridEnum.LineasZonasReparto)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridLineasZonasReparto;
                BarraAnteriorSiguiente.control = this;
            }
            else if(TipoGridPrincipal == TipoGridEnum.PedidosEstadosProduccion)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridPedidosVentaEstadoProduccion;
                BarraAnteriorSiguiente.control = this;
            }
            
        }


        /// <summary>
        /// While a search is still running (EstaBuscando true), the progress bar shows the current
        /// record count of the grid chosen by TipoGridPrincipal. Once the search is done, the bar
        /// is reset with a text such as "25 registros" for 25 records, the grid is re-sorted and
        /// the wait indicator is switched off. An unmatched grid type changes nothing, and that
        /// includes leaving the wait indicator running.
        /// </summary>
        public void SetBBValue(Boolean EstaBuscando)
        {
            if (TipoGridPrincipal == TipoGridEnum.Cabeceras)
            {
                var count = DataGridPrincipal.Records.Count().ToInt();
                string registros = count + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                }
                else
                {
                    BB.SetValueZero(registros);
                    DataGridPrincipal.Records.RefreshSort();
                    // The wait indicator is stopped only in the finished branch, so it stays on
                    // while results keep arriving.
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridEnum.Lineas)
            {
                var count = DataGridPrincipalLineas.Records.Count().ToInt();
                string registros = count + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                }
                else
                {
                    BB.SetValueZero(registros);
                    DataGridPrincipalLineas.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridEnum.LineasZonasReparto)
            {
                var count = DataGridLineasZonasReparto.Records.Count().ToInt();
                string registros = count + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                }
                else
                {
                    BB.SetValueZero(registros);
                    DataGridLineasZonasReparto.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if (TipoGridPrincipal == TipoGridEnum.DatosExpedicion)
            {
                var count = DataGridDatosExpedicion.Records.Count().ToInt();
                string registros = count + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                }
                else
                {
                    BB.SetValueZero(registros);
                    DataGridDatosExpedicion.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
            else if(TipoGridPrincipal == TipoGridEnum.PedidosEstadosProduccion)
            {
                var count = DataGridPedidosVentaEstadoProduccion.Records.Count().ToInt();
                string registros = count + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                }
                else
                {
                    BB.SetValueZero(registros);
                    DataGridPedidosVentaEstadoProduccion.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
        }

        

        /// <summary>
        /// Command handler that discards the result. Because of the defaults, a successful save
        /// prints the order and leaves the form ready for a new one.
        /// </summary>
        public void Guardar(Object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        

        /// <summary>
        /// Returns true only when the save finished with no errors in LiteralManager. Any failed
        /// step (line commit, validation, user cancel) returns false before
        /// Model.REST_GuardarDocumento is reached.
        /// </summary>
        private Boolean REST_GuardarDato(Boolean crearNuevo = true, Boolean enviarEmail = false, Boolean noImprimir = false)
        {
            Boolean guardado = false;
            Boolean bAñadir = true;
            Boolean bNoValidarEstoc = false;
            //si el datgrid Linea tiene un registro añade la linea, si hubiera uno que no tuviera articulo (guardado en un añadir linea que no había llegado a guardarse) y le daramos al guardar directamente
            //debería guardar la linea anterior pero daría un error, con esta validación da igual
            if (_LineaActiva.Fk_articulo.HasValue())
            {
                // If the pending line cannot be committed, the whole save is skipped and false is
                // returned.
                bAñadir = AñadirLinea();
            }
            if (bAñadir)
            {
                //quitamos de la tabla lineas la linea activa que habiamos añadido, porque ya la hemos añadido a la entidad padre con el metodo AñadirLinea
                xamDataGridLineas.ActiveRecord = null;
                //si el usuario ha marcado chkNoValidarEstoc , no validara estoc
                if (MarcaNoValidarEstocUI.Efectivo(chkNoValidarEstoc.IsChecked))
                {
                    bNoValidarEstoc = true;
                }
                // Recalculation and the copy into the document run before validation, so
                // validation sees the recalculated figures. A null checkbox state counts as
                // unchecked through ToBool.
                Model.REST_RecalculsPreliminars(chkNoCorregirRecargoCostes.IsChecked.ToBool());
                Model.REST_CopyEntityToDoc();
                // A failed validation shows all messages and stops before anything is saved.
                if (!Model.REST_ValidaDocumento(bNoValidarEstoc, _autorizacionNoValidarEstoc))
                {
                    MyAppCommands.ShowAllMessages();
                    return false;
                }

                // Si hay algún mensaje preguntamos
                var mensajes = "";
                if (LiteralManager.HasInformation())
                {
                    // Joins every INFORMATION literal with "\n\r" after each one. For example,
                    // messages "A" and "B" give "A\n\rB\n\r", which then goes in front of the
                    // question. The list is cleared so these messages are not shown again after
                    // the save.
                    mensajes = LiteralManager.LiteralList.Where(list => list.Type == TypeLiteralEnum.INFORMATION).Aggregate("", (current, list) => current + list.LiteralMessage + "\n\r");
                    LiteralManager.LiteralList.Clear();
                }

                // Cancel is the default button, and any answer other than OK abandons the save.
                if (mensajes.HasValue() && MessageBox.Show($"{mensajes}¿Desea continuar guardando el pedido?", "Validaciones",
                    MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) != MessageBoxResult.OK)
                {
                    return false;
                }



                Model.REST_GuardarDocumento(bNoValidarEstoc, _autorizacionNoValidarEstoc);
                if (LiteralManager.HasInformation())
                {
                    // Information left by the save is kept in listInfoPedAlbFac, which GuardarDato
                    // empties at the start of every save.
                    listInfoPedAlbFac.AddList(LiteralManager.GetInformationList());
                }
                // The post-save steps run only inside this branch, that is, when the save left at
                // least one error, warning or information entry. When errors are present the user
                // only sees the messages and guardado stays false.
                if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
                {

                    var errores = LiteralManager.HasErrors();
                    MyAppCommands.ShowMessages();
                    if (!errores)
                    {
                        guardado = true;
                        if (enviarEmail)
                        {
                            // With enviarEmail true and noImprimir false, ImprimirDocumento is
                            // called twice: once to send the email and once more without it.
                            ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, enviarEmail, _DatoActivo.Codigo_cliente);
                        }
                        if (!noImprimir)
                        {
                            ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, _DatoActivo.Codigo_cliente);
                        }
                        // With crearNuevo the form is cleared for a new order and keeps the
                        // series. Otherwise the saved order is reloaded through EditarObjeto, but
                        // only when the user is not on the first tab.
                        if (crearNuevo)
                        {
                            NuevoDato(true);
                        }
                        else
                        {
                            if (TabControl1.SelectedIndex != 0)
                            {
                                EditarObjeto(_DatoActivo.Serie, _DatoActivo.Numero);
                            }
                        }
                        // Brings the list row up to date from the server and re-sorts the header
                        // grid, so the results show the saved values.
                        RefrescaRegistreColdatos(Model.docModel.doc.Id);
                        DataGridPrincipal.Records.RefreshSort();
                    }
                }
                else if (LiteralManager.HasYesNoQuestions())
                {
                    // This question is reached only when the save left no error, warning or
                    // information but did leave a yes/no question about a concurrent change to the
                    // record.
                    var forzarActualizacion = MessageBox.Show("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", "Pregunta",
                                                MessageBoxButton.YesNo, MessageBoxImage.Question);

                    if (forzarActualizacion == MessageBoxResult.Yes)
                    {
                        Model.ForzarActualizacion();
                        // The retry calls GuardarDato with crearNuevo forced to true, whatever the
                        // first call asked for, and its result becomes this call's result.
                        // Answering No reloads the search instead.
                        guardado = GuardarDato(true, enviarEmail, noImprimir);
                    }
                    else
                    {
                        Busqueda();
                    }
                }
            }
            return guardado;
        }


        /// <summary>
        /// Loads the order DTO by id and returns silently if the server has none. A row not yet in
        /// the list is appended. An existing row has the fresh values copied onto it with Mapster
        /// using the MC_Docs config, so the same instance, and anything bound to it, stays in
        /// place.
        /// </summary>
        public void RefrescaRegistreColdatos(Guid idPed)
        {
            PedidosVentaDto itemVistaDto = OAS.Uow.PedidosVenta.Get(idPed.ToString());
            if (itemVistaDto == null)
            {
                return;
            }

            // Null entries in ColDatos are skipped so the lookup cannot throw.
            PedidosVentaDto itemAModificar = colDatosModel.ColDatos.FirstOrDefault(x => x != null && x.Id == itemVistaDto.Id);
            if (itemAModificar == null)
            {
                colDatosModel.ColDatos.Add(itemVistaDto);
            }
            else
            {
                // Actualizamos los campos
                itemVistaDto.Adapt(itemAModificar, MapsterConfigClass.MC_Docs);
            }
        }



        /// <summary>
        /// Guarda los datos en la tabla que hemos asignado
        /// </summary>
        public Boolean GuardarDato(Boolean crearNuevo = true, Boolean enviarEmail = false, Boolean noImprimir = false)
        {
            // Runs before REST_GuardarDato. It clears the previous save's information and turns
            // every other-tax error into a LiteralManager error. Any such error shows the messages
            // and returns false before series and numbers are checked.
            listInfoPedAlbFac.Clear();
            List<string> errores = _DatoActivo.ErroresOtrosImpuestos();
            foreach (string error in errores)
            {
                LiteralManager.LiteralList.AddError(error);
            }
            if (errores.Count > 0)
            {
                MyAppCommands.ShowMessages();
                return false;
            }
            //comprabamos que las series y los numeros sean correctos(Si son nuevo y si es que no quieren que sea automatica se comprueban y si son incorrectos los cambia)
            Model.ComprobarSeriesNumeros();
            //si el documento es nuevo le ponemos la hora actual
            if (_DatoActivo.ChangeTracker.State == ObjectState.Added)
            {
                // Keeps the order's date and replaces its time with the current time of day. For
                // example, a date at 00:00 saved at 14:35:10 becomes that date at 14:35:10. Orders
                // that are being edited keep their stored time.
                _DatoActivo.Fecha_hora = _DatoActivo.Fecha_hora.ToDateTime().Date.Add(DateTime.Now.TimeOfDay);
            }
            return REST_GuardarDato(crearNuevo, enviarEmail, noImprimir);

        }

        /// <summary>
        /// Cancela los cambios
        /// </summary>
        void IFormControl.Cancelar(Object sender, ExecutedRoutedEventArgs e)
        {

            // Tracking is stopped on the current entity before the model replaces it with a blank
            // one. The form then returns to the first tab in NAVEGANDO state, and the buttons are
            // set from the grid selection.
            CalreNix.ObjectWithChangeTrackerExtensions.StopTracking(_DatoActivo);
            Model.NuevoDato(false);
            // Forzamos que puede cerrar
            _DatoActivo.PuedeCerrar = true;
            TabControl1.SelectedIndex = 0;
            RefrescaClaveYEstado();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NAVEGANDO;
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Pone el formulario a estado de nuevo dato
        /// </summary>
        public void NuevoDato(Boolean mantenerSerie = false)
        {
            // The model entity is replaced and the pending line cleared before RefrescaContextos
            // rebinds the panels. After that, the default currency and series from the general
            // parameters are set on the combos. The state becomes AÑADIENDO, and the form moves to
            // the second tab.
            RestableceMarcaNoValidarEstoc();
            Model.NuevoDato(mantenerSerie);
            NuevaLinea(false);
            ComboCentroActivaDesactivaValor(cboCentro);
            RefrescaContextos();

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.AÑADIENDO;
            if (colDivisas != null)
            {
                if (ParametrosGenerales.Divisa != null)
                {
                    cboDivisa.SelectedItem = colDivisas.FirstOrDefault(x => x.Codigo == ParametrosGenerales.Divisa.GetValueOrDefault());
                }
            }
            if (ParametrosGenerales.Serie_ped_venta.HasValue())
            {
                cboSerie.SelectedValue = ParametrosGenerales.Serie_ped_venta;
            }
            TabControl1.SelectedIndex = 1;
            // Background priority queues the focus change behind pending higher-priority
            // dispatcher work, so the header pane and series combo are focused after the tab
            // switch has been processed.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                paneCabeceraFactura.Activate();
                PutFocusOnControl(cboSerie);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Loads the first selected order through RefreshNewEntitatByIdIncludes and ends in
        /// AÑADIENDO state on the second tab, as NuevoDato does. With no selection, editing is
        /// disabled instead.
        /// </summary>
        void IFormControl.Duplicar(Object sender, ExecutedRoutedEventArgs e)
        {

            var listClave = GetSerieNumeroGridSelectedSegunTab();
            if (listClave != null)
            {
                var claveDuplicar = listClave?.FirstOrDefault();
                NuevaLinea(false);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.RECUPERANDO);
                try
                {
                    Model.RefreshNewEntitatByIdIncludes(claveDuplicar.Serie, claveDuplicar.Numero);
                }
                catch (InvalidOperationException ex)
                {
                    // If loading throws InvalidOperationException, the message is shown as a
                    // warning, the pending line is cleared and the form goes back to NAVEGANDO
                    // without rebinding.
                    MessageBox.Show(ex.Message, "Duplicar pedido", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    NuevaLinea(false);
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NAVEGANDO);
                    return;
                }

                RefrescaContextos();

                TabControl1.SelectedIndex = 1;
                PutFocusOnControl(cboSerie);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.AÑADIENDO);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// Edits the first selected order. With no selection, the main Edit button is disabled.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            var listClave = GetSerieNumeroGridSelectedSegunTab();
            if (listClave != null)
            {
                var claveEditar = listClave?.FirstOrDefault();

                EditarObjeto(claveEditar.Serie, claveEditar.Numero);
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        /// <summary>
        /// The flag stays RECUPERANDO while the order is loaded and the panels rebound. DoEvents
        /// lets queued UI work run first, and only then is EDITANDO set and change tracking
        /// started, so later user edits are the ones tracked.
        /// </summary>
        private void EditarObjeto(string serie, long numero)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.RECUPERANDO;
            Model.RefreshEntitatById(serie, numero);
            //ponemos la linea en nuevo por si se dan casos raros que se quede una linea pendiente de añadir, sin guardar, por ejemplo quedara pendiente de guardar y le damos a beditar uno sin mas, que con el nueva linea no pasara
            NuevaLinea(false);
            RefrescaListaDireccionesPersona();
            RefrescaListaDireccionesDestinatario();
            RefrescaContextos();
            Funciones.DoEvents();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            _DatoActivo.StartTracking();
            RefrescaClaveYEstado();
            TabControl1.SelectedIndex = 1;
            OASView.principal.CodigoPersona = _DatoActivo?.Codigo_cliente;
        }

        /// <summary>
        /// Same sequence as the key-based overload, but it loads from an order entity that is
        /// already in memory instead of fetching by serie and numero.
        /// </summary>
        private void EditarObjeto(Ped_venta pedido)
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.RECUPERANDO;
            Model.RefreshEntitatByEntitat(pedido);
            //ponemos la linea en nuevo por si se dan casos raros que se quede una linea pendiente de añadir, sin guardar, por ejemplo quedara pendiente de guardar y le damos a beditar uno sin mas, que con el nueva linea no pasara
            NuevaLinea(false);
            RefrescaListaDireccionesPersona();
            RefrescaListaDireccionesDestinatario();
            RefrescaContextos();
            Funciones.DoEvents();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            _DatoActivo.StartTracking();
            RefrescaClaveYEstado();
            TabControl1.SelectedIndex = 1;
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_cliente;
        }

        /// <summary>
        /// Deletes through the model, shows the resulting messages and re-runs the search so the
        /// grid reflects the deletion.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            Model.BorrarDato();
            MyAppCommands.ShowMessages();
            Busqueda();
        }

        #region Funciones varias
        public void GuardarPatron()
        {

        }



        /// <summary>
        /// Comprobamos el estado del registro en la cuadricula para activar o no los botones
        /// </summary>
        private void ComprobarRegistroGrid()
        {
            // With a selection, editing and the template button are enabled and the main view's
            // person code is taken from the first selected key. Otherwise editing is disabled.
            var listClave = GetSerieNumeroGridSelectedSegunTab();
            if (listClave != null)
            {
                var claveEditar = listClave?.FirstOrDefault();
                ESTADO.PuedeEditar(true);
                OASView.principal.btnPatron.IsEnabled = true;
                OASView.principal.CodigoPersona = claveEditar.CodigoPersona;
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        #endregion

        #region Combos y contexto
        private void RefrescaContextos()
        {
            // EL _DatoActivo puede ser null si es una consulta PedidosVentaDTO
            this.SetDataContextSeguro(_DatoActivo);
            // The address combos get the current address lists, which EditarObjeto refreshes
            // before calling this method.
            cboDireccionDestinatario.ItemsSource = ListDireccionesDestinatario;
            cboDireccionEnvio.ItemsSource = ListDirecciones;
            if (_DatoActivo != null)
            {
                // The line grid is rebound only when there is an active order.
                xamDataGridLineas.DataContext = _DatoActivo.Ped_venta_lineas;
            }
            DataGridPrincipal.DataContext = colDatosModel.ColDatos;
            DataGridPrincipalLineas.DataContext = colDatosLineasModel.ColDatos;
            DataGridLineasZonasReparto.DataContext = colDatosLineasZonasRepartoModel.ColDatos;

            // EntraEnLinea stays true while the line panels are rebound.
            // cboCuentaContableCliente_SelectionChanged_1 checks this flag, so it does not reload
            // the distribution template while bindings are changing.
            EntraEnLinea = true;
            paneLotes.DataContext = _LineaActiva;
            UCAlmacen.DataContext = _DatoActivo;
            panelLineaArticulo.DataContext = _LineaActiva;
            paneDescuentos.DataContext = _LineaActiva;
            paneComisiones.DataContext = _LineaActiva;
            paneRepartos.DataContext = _LineaActiva;
            paneTotalesLinea.DataContext = _LineaActiva;
            EntraEnLinea = false;
            ActivaDesactivaPreciosYTarifas();
            MascaraDecimalesArticulo();
            RefrescaClaveYEstado();
        }

        #endregion

        /// <summary>
        /// Rewrites the line's distributions from the RepartosControl list. For example, with an
        /// existing persisted entry P and a newly added entry A, P is marked deleted and stays in
        /// the collection, A is removed outright, and the control's entries are then appended.
        /// </summary>
        private void AñadeRepartosALinea(Ped_venta_lineas lin)
        {
            if (lin == null)
            {
                return;
            }

            var listaRepartos = new List<Ped_venta_repartos>();
            foreach (var item in RepartosControl.returnList)
            {
                var reparto = new Ped_venta_repartos();
                reparto.id = item.Id;
                reparto.fk_linea = lin.Id;
                reparto.fk_codigo_reparto = item.fk_codigo_reparto;
                reparto.importe = item.importe;
                reparto.Porcentaje = item.porcentajeValor;
                listaRepartos.Add(reparto);
            }
            // The loop runs backwards because Remove shifts the later indices.
            for (var i = lin.Ped_venta_repartos.Count - 1; i >= 0; i--)
            {
                var reparto = lin.Ped_venta_repartos[i];
                if (reparto.ChangeTracker.State != ObjectState.Added)
                {
                    reparto.MarkAsDeleted();
                }
                else
                {
                    // Tracking is paused around the removal, so an entry that was never persisted
                    // is dropped without being recorded as a deletion.
                    lin.StopTracking();
                    lin.Ped_venta_repartos.Remove(reparto);
                    lin.StartTracking();
                }
            }

            lin.Ped_venta_repartos.AddRange(listaRepartos);
        }

        /// <summary>
        /// Converts each distribution entity into a RepartosPorcentajeMultiple, passing the line's
        /// total amount for the percentage calculation. A null input gives null, not an empty list.
        /// </summary>
        private List<RepartosPorcentajeMultiple> EntidadRepartosToListaRepartosMultiple(IEnumerable<Ped_venta_repartos> listaEntidadesRepartos, decimal importeTotalLinea)
        {
            if (listaEntidadesRepartos != null)
            {
                return listaEntidadesRepartos.Select(x => new RepartosPorcentajeMultiple(x.id, x.importe, importeTotalLinea, x.fk_codigo_reparto, x.Porcentaje.ToDecimal())).ToList();
            }
            else
            {
                return null;
            }
        }
        private void cboCuentaContableCliente_GotFocus(object sender, RoutedEventArgs e)
        {
            // The account list is assigned to the combo only when the combo receives focus.
            cboCuentaContableCliente.ItemsSource = colCuentas;
        }

        public void ActualizaPlantillasReparto()
        {
            // The model first checks the account's distribution template against the active line.
            // The control is then reloaded with the line's distributions and base amount, and a
            // null base is passed as 0 for the conversion.
            Model.CompruebaPlantillaRepartos(_LineaActiva);
            RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Ped_venta_repartos.ToList(), _LineaActiva.Importe_base.GetValueOrDefault()), _LineaActiva.Importe_base);
            RefrescaLabelRepartos();
        }

        /// <summary>
        /// Only when an account is selected: no distribution on a mandatory account shows red
        /// "Falta reparto" and returns. Distributions present but incomplete show red "Repartos
        /// incompletos", and the final check then fails, so that text stays. No distribution on an
        /// optional account shows white text. Complete distributions show green "Reparto correcto".
        /// With no account selected and no complete distribution, the text is empty.
        /// </summary>
        public void RefrescaLabelRepartos()
        {
            if (txtInfReparto == null)
            {
                return;
            }

            txtInfReparto.Text = "";
            txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            if (cboCuentaContableCliente.SelectedItem is Asientos_cuentas_contablesDto cuentaContableSeleccionada)
            {
                if (!RepartosControl.TieneAlgunReparto() && cuentaContableSeleccionada.Reparto_obligatorio)
                {
                    //debe tener repartos
                    txtInfReparto.Text = "Falta reparto";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                    return;
                }
                else if (RepartosControl.TieneAlgunReparto() && !RepartosControl.TieneRepartosCompletos())
                {
                    txtInfReparto.Text = "Repartos incompletos";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                }
                if (!RepartosControl.TieneAlgunReparto() && !cuentaContableSeleccionada.Reparto_obligatorio)
                {

                    txtInfReparto.Text = "Falta reparto (no obligatorio)";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.White);
                    return;
                }

            }
            if (RepartosControl.TieneAlgunReparto() && RepartosControl.TieneRepartosCompletos())
            {
                txtInfReparto.Text = "Reparto correcto";
                txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
                return;
            }
        }

        private void cboCuentaContableCliente_SelectionChanged_1(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Skipped while RefrescaContextos is rebinding the line panels.
            if (!EntraEnLinea)
            {
                ActualizaPlantillasReparto();
            }
        }

        private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
        {
            // Every change in the control refreshes the status text and copies the distributions
            // onto the active line.
            RefrescaLabelRepartos();
            AñadeRepartosALinea(_LineaActiva);
        }

        private void RepartosControl_FlechaKeyDown(object sender, KeyEventArgs e)
        {
            // Tab with any modifier state other than exactly Shift moves to the next panel.
            // Shift+Tab keeps the default behaviour.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneRepartos.Name.ToString(), false);
            }
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            // The status bar's search button re-runs the search.
            Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            // Forwards the page count and the current page to the status bar.
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        #region Lotes
        private void LimpiaCampos()
        {
            // Empties the warehouse, lot, lot label, lot quantity, technical sheet and minimum
            // stock fields.
            UCAlmacen.txtAlmacen.Text = "";
            txtLote.Text = "";
            txtLoteEtiqueta.Text = "";
            dblCantidadLote.Value = null;
            UCFichaTecnica.LimpiarCampos();
            dblEstocMinimo.Value = null;
        }
        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // On load, keyboard focus goes to the status bar's filter box.
            BB.txtFiltro.Focus();
        }

        private void UserControl_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {

        }
    }
}
