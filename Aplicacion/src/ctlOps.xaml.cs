/*
 * Handles the events of the production-order control. In the closing grid it keeps each lot's
 * label range and quantity in step, and it reloads the closing lots when the date or quantity
 * editors lose focus. It also updates priorities and edits the order's operations and their
 * components. Operations and components are edited on working copies (OpOperacionActiva,
 * OpOperacionComponenteActiva), which are merged by Id into _DatoActivo.Op_operaciones through
 * CopyOpOperacion and CopyOpOperacionComponente. Most changes end with RefrescaContextos so the
 * bindings show the new state. Validation errors collect in LiteralManager.LiteralList and are
 * shown through MyAppCommands.
 */
using Aplicacion.Servicios;
using ExcelUG;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lote = GlobalesClientes.Lote;
using CalreNix;
using Infragistics.Shared;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Printing;
using Globales.zebra;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Menus;
using System.Windows.Ink;
using System.Xml.Linq;
using Aplicacion.Extensions;
using Aplicacion.Ops;
using Aplicacion.Presenters;
using Aplicacion.ServiceFDA;
using Aplicacion.Utilidades;
using AutoMapper;
using Globales.Algoritmos;
using LiteralOk = Globales.Literal;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Notifications;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Input;
using Aplicacion.Helpers;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;

namespace Aplicacion
{
    /// <summary>
    ///     Control encargado de mostrar la información de
    ///     las órdenes de producción
    /// </summary>
    public partial class ctlOps
    {
        #region Eventos
        /// <summary>
        /// Keeps Cantidad, Num_eti_desde and Num_eti_hasta of a closing lot consistent, treating
        /// the label range as inclusive. For example, desde 100 and cantidad 5 give hasta 104, and
        /// a range of 100 to 104 gives cantidad 5.
        /// </summary>
        private void DataGridCierre_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            // Subtracting or adding this 1 makes the range inclusive of both ends.
            const decimal cantidadContador = 1;

            // A quantity edit only refreshes the label counter; the range itself is recalculated
            // here only when one of its ends is edited.
            if (e.Cell.Field.Name == nameof(Op_componentes_lotes_real.Cantidad))
            {
                var lote = (Op_componentes_lotes_real)e.Cell.Record.DataItem;

                RefrescaContadorEtiquetas(lote);
            }

            if (e.Cell.Field.Name == nameof(Op_componentes_lotes_real.Num_eti_desde))
            {
                var editingCan = (Op_componentes_lotes_real)e.Cell.Record.DataItem;

                // When desde is edited and a positive quantity exists, the quantity wins and hasta
                // is moved. Only without a positive quantity, and with both ends set, is the
                // quantity derived from the range.
                if (editingCan.Num_eti_desde != null && editingCan.Cantidad > 0)
                {
                    editingCan.Num_eti_hasta = (editingCan.Num_eti_desde + editingCan.Cantidad - cantidadContador).ToLong();
                }
                else if (editingCan.Num_eti_hasta != null && editingCan.Num_eti_desde != null)
                {
                    // A derived quantity can change the lot totals, so the real component lots are
                    // reviewed and the bindings refreshed.
                    editingCan.Cantidad = (decimal)(editingCan.Num_eti_hasta - editingCan.Num_eti_desde + 1).ToLong();
                    RevisarComponentesLotesReales();

                    RefrescaContextos();
                }
            }

            if (e.Cell.Field.Name == nameof(Op_componentes_lotes_real.Num_eti_hasta))
            {
                var editingCan = (Op_componentes_lotes_real)e.Cell.Record.DataItem;

                // When hasta is edited and desde is known, the quantity is derived from the range.
                // The return keeps desde as entered instead of letting the next branch recompute
                // it.
                if (editingCan.Num_eti_hasta != null && editingCan.Num_eti_desde != null)
                {
                    editingCan.Cantidad = (decimal)(editingCan.Num_eti_hasta - editingCan.Num_eti_desde + 1).ToLong();
                    RevisarComponentesLotesReales();

                    RefrescaContextos();
                    return;
                }

                // Reached only when desde is null, so desde is derived from hasta and the
                // quantity: hasta 104 with cantidad 5 gives desde 100.
                if (editingCan.Num_eti_hasta != null && editingCan.Cantidad > 0)
                {
                    editingCan.Num_eti_desde = ((decimal?)editingCan.Num_eti_hasta - editingCan.Cantidad + cantidadContador).ToLong();
                }
            }
        }

        private void txtLote_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // This event also fires when focus moves between parts inside the lot editor. The
            // check runs the lot lookup only once focus has really left it.
            if (!txtLote.IsKeyboardFocusWithin) Presenter.CompruebaLoteExistenteLoteEtiqueta();
        }

        private void lngPrioridad_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a forward Tab is intercepted and sent to dblCantidad, so Shift+Tab keeps its
            // normal backward navigation.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                PutFocusOnControl(dblCantidad);
            }
        }

        private void btnActualizarPrioridades_Click(object sender, RoutedEventArgs e)
        {
            // A missing or zero priority is rejected before anything is sent to the presenter.
            if (lngPrioridadNueva.Value == null || lngPrioridadNueva.Value.ToInt() == 0)
            {
                // The search is rerun only when the presenter reports that the update succeeded.
                System.Windows.MessageBox.Show("Valor de nueva prioridad incorrecta", "Validación", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
            }
            else if (Presenter.ActualizarPrioridades(txtSerieActPrioridad.Text, lngNumeroActPrioridad.Value.ToLong(), lngPrioridadNueva.Value.ToByte(), dteFechaInicioNueva.Value.ToDateTime(), dteFechaFinNueva.Value.ToDateTime(), dteFechaInicioSiguiente.Value.ToDateTime()))
                Busqueda();

            // Runs in every branch, so validation or presenter messages are shown whether or not
            // the update succeeded.
            MyAppCommands.ShowAllMessages(Aplicacion.Extensions.LiteralManager.LiteralList);
        }

        private void BtnRefrescaLotes_OnClick(object sender, RoutedEventArgs e)
        {
            RefrescaLoteCierre();
        }

        private void DteFechaCierre_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // The IsDate check comes first, then year 1 is skipped because it is DateTime's
            // default value, meaning no date is set.
            if (!Funciones.IsDate(CierreActivo.Fecha)) return;

            if (CierreActivo.Fecha.Year != 1) RefrescaLoteCierre();
        }

        private void dblCantidadCierre_LostFocus(object sender, RoutedEventArgs e)
        {
            // Skipped while focus is still inside the editor, or when the closing quantity already
            // equals the value recorded by the last recalculation.
            if (dblCantidadCierre.IsFocusWithin || _cantidadCierreRecalculado == CierreActivo.Cantidad) return;

            CierreActivo.Cantidad = dblCantidadCierre.Value.ToDecimal();
            RefrescaLotesRealesPorNuevoCierre();
        }

        private void dblCantidadCierre_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }
        #endregion

        private void cboOperaciones_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The operations list is reassigned from OAS.colOperaciones each time the combo gets
            // keyboard focus.
            cboOperacion.ItemsSource = OAS.colOperaciones;
        }

        private void UCAñadirOperacion_AñadeLineaClicado(object sender, EventArgs e)
        {
            GuardaOperacionActiva(true);
        }

        /// <summary>
        /// Validates the working operation, then merges it into _DatoActivo.Op_operaciones by Id,
        /// creating the entry if it is missing. With LimpiarDatos true the working copies are reset
        /// for a new entry; with false the saved operation is loaded back through EditarOperacion.
        /// Returns false, and changes nothing, when validation fails.
        /// </summary>
        public bool GuardaOperacionActiva(bool LimpiarDatos)
        {
            if (ValidaOperacionAñadir())
            {
                var escandalloOperacion =
                    _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == OpOperacionActiva.Id);
                if (escandalloOperacion == null)
                {
                    escandalloOperacion = new Op_operaciones();
                    // A new operation gets an Id only if it has none, so an Id set in
                    // NuevaEscandalloOperacion is kept.
                    if (OpOperacionActiva.Id == Guid.Empty)
                        OpOperacionActiva.Id = Guid.NewGuid();
                    OpOperacionActiva.Fk_op = _DatoActivo.Id;
                    CopyOpOperacion(OpOperacionActiva, escandalloOperacion);
                    _DatoActivo.Op_operaciones.Add(escandalloOperacion);
                }
                else
                {
                    CopyOpOperacion(OpOperacionActiva, escandalloOperacion);
                }

                if (LimpiarDatos)
                {
                    OpOperacionActiva = new Op_operaciones();
                    UCAñadirOperacion.SetEstadoNueva();
                    OpOperacionComponenteActiva = new Op_operaciones_comp();
                }

                // Reloading gives the working copy a fresh copy of the stored operation, so later
                // edits do not touch the list item until it is saved again.
                if (!LimpiarDatos)
                    EditarOperacion(escandalloOperacion.Id);

                RefrescaContextos();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds one error for each missing required field. If no operators are assigned it asks for
        /// confirmation, and answering No returns false at once without showing the collected
        /// errors. Otherwise it shows all messages and returns true only when the list holds no
        /// errors.
        /// </summary>
        private bool ValidaOperacionAñadir()
        {
            if (OpOperacionActiva.Fk_operacion == null)
                Extensions.LiteralManager.LiteralList.AddError("Seleccione una operación.");
            if (OpOperacionActiva.Orden == null)
                Extensions.LiteralManager.LiteralList.AddError("Indique un orden.");
            if (OpOperacionActiva.Minutos == null)
                Extensions.LiteralManager.LiteralList.AddError("Indique los minutos.");
            if (OpOperacionActiva.Tipo_tiempo == null)
                Extensions.LiteralManager.LiteralList.AddError("Indique un tipo de tiempo.");
            if (!OpOperacionActiva.Op_operaciones_operarios.Any() && MessageBox.Show("No ha indicado operarios. Esta operación no estará disponible para nadie en la pantalla de marcajes.\n" +
                "¿Quiere continuar?", "Pregunta", MessageBoxButton.YesNo) == MessageBoxResult.No)
                return false;
            var errores = !Extensions.LiteralManager.LiteralList.HasErrors();
            MyAppCommands.ShowAllMessages();

            return errores;
        }

        private void UCAñadirOperacion_CancelaLineaClicado(object sender, EventArgs e)
        {
            NuevaEscandalloOperacion();

            UCAñadirOperacion.SetEstadoNueva();
        }

        private void NuevaEscandalloOperacion()
        {
            OpOperacionActiva = new Op_operaciones();
            OpOperacionActiva.Id = Guid.NewGuid();
            OpOperacionActiva.Fk_op = _DatoActivo.Id;
            // The next order number is the highest existing Orden plus 10, or 10 when none is set:
            // existing 10, 20 and 30 give 40.
            OpOperacionActiva.Orden = (short)(_DatoActivo.Op_operaciones.Any(x => x.Orden != null) ? _DatoActivo.Op_operaciones.Max(x => x.Orden) + 10 : 10);
            NuevoEscandalloOperComp();
            RefrescaContextos();
            cboOperacion.Focus();
        }

        private void NuevoEscandalloOperComp()
        {
            OpOperacionComponenteActiva = new Op_operaciones_comp();
            OpOperacionComponenteActiva.Id = Guid.NewGuid();
            OpOperacionComponenteActiva.Fk_op_operaciones = OpOperacionActiva.Id;
            // Components are numbered the same way within the working operation, in steps of 10
            // from 10.
            OpOperacionComponenteActiva.Orden = (short)(OpOperacionActiva.Op_operaciones_comp.Any(x => x.Orden != null) ? OpOperacionActiva.Op_operaciones_comp.Max(x => x.Orden) + 10 : 10);
            RefrescaContextos();
        }

        /// <summary>
        /// Matches on article rather than Id, so adding an article already present in the operation
        /// updates that line instead of adding a duplicate. The operation is then saved without
        /// clearing. Only if that save succeeds is a fresh component prepared and focus moved to
        /// the article field.
        /// </summary>
        private void btnAñadirOperacionComponente_Click(object sender, RoutedEventArgs e)
        {
            var escandalloOperacionComp =
                OpOperacionActiva.Op_operaciones_comp.FirstOrDefault(x=> x.Fk_articulo_operacion == OpOperacionComponenteActiva.Fk_articulo_operacion);
            if (escandalloOperacionComp == null)
            {
                escandalloOperacionComp = new Op_operaciones_comp();
                OpOperacionComponenteActiva.Fk_op_operaciones = OpOperacionActiva.Id;
                CopyOpOperacionComponente(OpOperacionComponenteActiva, escandalloOperacionComp);
                // The new Id is set after the copy, because CopyOpOperacionComponente may
                // overwrite the Id with the source's when the target is new or untracked.
                escandalloOperacionComp.Id = Guid.NewGuid();
                OpOperacionActiva.Op_operaciones_comp.Add(escandalloOperacionComp);
            }
            else
            {
                OpOperacionComponenteActiva.Fk_op_operaciones = OpOperacionActiva.Id;
                escandalloOperacionComp.Fk_op_operaciones = OpOperacionComponenteActiva.Fk_op_operaciones;
                escandalloOperacionComp.Fk_articulo_operacion = OpOperacionComponenteActiva.Fk_articulo_operacion;
                escandalloOperacionComp.Cantidad = OpOperacionComponenteActiva.Cantidad;
                escandalloOperacionComp.Orden = OpOperacionComponenteActiva.Orden;
                escandalloOperacionComp.Observaciones = OpOperacionComponenteActiva.Observaciones;
            }

            // Saving pushes the working operation, including the component just added, into
            // _DatoActivo and reloads it for editing.
            if (GuardaOperacionActiva(false))
            {
                NuevoEscandalloOperComp();
                PutFocusOnControl(ucArticuloOperacionesComponentes.lngArticulo);
            }
        }

        /// <summary>
        /// Removes the component from the stored operation found through Fk_op_operaciones, not
        /// from the working copy. It then reloads that operation through EditarOperacion so the
        /// working copy and grid reflect the removal.
        /// </summary>
        private void deleteEscandalloOperacionComponente_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement fel)
            {
                if (fel.DataContext is DataRecord dataRecordComp)
                {
                    var tipo = (Op_operaciones_comp)dataRecordComp.DataItem;

                    var escandalloOperacion = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == tipo.Fk_op_operaciones);

                    if (escandalloOperacion != null)
                    {
                        var escandalloOperacionComp =
                            escandalloOperacion.Op_operaciones_comp.FirstOrDefault(x => x.Id == tipo.Id);
                        if (escandalloOperacionComp != null)
                            escandalloOperacion.Op_operaciones_comp.Remove(escandalloOperacionComp);

                        EditarOperacion(escandalloOperacion.Id);
                    }
                    if (Extensions.LiteralManager.HasErrors())
                        MyAppCommands.ShowMessages();

                    PutFocusOnControl(cboOperacion);
                }
            }
        }

        /// <summary>
        /// Removes the clicked operation from _DatoActivo by Id, then starts a blank operation.
        /// SingleOrDefault throws if two stored operations share the Id.
        /// </summary>
        private void deleteEscandalloOperacion_Click(object sender, RoutedEventArgs e)
        {
            if (sender is FrameworkElement fel)
            {
                if (fel.DataContext is DataRecord dataRecordComp)
                {
                    var tipo = (Op_operaciones)dataRecordComp.DataItem;

                    var escandalloOperacion = _DatoActivo.Op_operaciones.SingleOrDefault(x=> x.Id == tipo.Id);
                    if (escandalloOperacion != null)
                        _DatoActivo.Op_operaciones.Remove(escandalloOperacion);

                    if (Extensions.LiteralManager.HasErrors())
                        MyAppCommands.ShowMessages();

                    NuevaEscandalloOperacion();
                }
            }
        }

        private void DataGridOperaciones_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the working operation with a fresh copy of the stored one and switches the
        /// add-operation control to modify mode. The id must exist in _DatoActivo.Op_operaciones,
        /// because the copy reads from the found operation.
        /// </summary>
        private void EditarOperacion(Guid id)
        {
            var escandalloOperacion = _DatoActivo.Op_operaciones.FirstOrDefault(x=> x.Id==id);
            OpOperacionActiva = new Op_operaciones();
            CopyOpOperacion(escandalloOperacion, OpOperacionActiva);
            UCAñadirOperacion.SetEstadoModificar();
            LimpiaCamposOperario();
            RefrescaContextos();
        }

        private void DataGridOperacionesComponentes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOperacionesComponentes.ActiveRecord))
            {
                var dataRecord = (DataRecord)DataGridOperacionesComponentes.ActiveRecord;
                var tipo = (Op_operaciones_comp)dataRecord.DataItem;

                // Tracking is paused so the field-by-field copy is not recorded as changes to the
                // working component, then resumed.
                OpOperacionComponenteActiva.StopTracking();
                CopyOpOperacionComponente(tipo, OpOperacionComponenteActiva);
                OpOperacionComponenteActiva.StartTracking();
                RefrescaContextos();
            }
        }

        /// <summary>
        /// Copies the scalar fields, and copies the Id only when the target is newly added or
        /// untracked, so a tracked existing entity keeps its key. Components, operators and records
        /// are merged by Id: missing children are created and existing ones updated, while children
        /// absent from src stay in tgt.
        /// </summary>
        public void CopyOpOperacion(Op_operaciones src, Op_operaciones tgt)
        {
            if (tgt.ChangeTracker.State == ObjectState.Added || !tgt.ChangeTracker.ChangeTrackingEnabled)
                tgt.Id = src.Id;
            tgt.Fk_operacion = src.Fk_operacion;
            tgt.Desc_escandallo_operacion = src.Desc_escandallo_operacion;
            tgt.Fecha_cerrada = src.Fecha_cerrada;
            tgt.Minutos = src.Minutos;
            tgt.Tipo_tiempo = src.Tipo_tiempo;
            tgt.Observaciones = src.Observaciones;
            tgt.Orden = src.Orden;

            foreach (var srcItem in src.Op_operaciones_comp)
            {
                var tgtItem = tgt.Op_operaciones_comp.FirstOrDefault(x => x.Id == srcItem.Id);
                if (tgtItem == null)
                {
                    tgtItem = new Op_operaciones_comp();
                    tgtItem.Id = srcItem.Id;
                    tgt.Op_operaciones_comp.Add(tgtItem);
                }

                tgtItem.Orden = srcItem.Orden;
                tgtItem.Observaciones = srcItem.Observaciones;
                tgtItem.Cantidad_unitaria = srcItem.Cantidad_unitaria;
                tgtItem.Cantidad_real = srcItem.Cantidad_real;
                tgtItem.Cantidad = srcItem.Cantidad;
                tgtItem.Fk_articulo_operacion = srcItem.Fk_articulo_operacion;
            }

            foreach (var srcItem in src.Op_operaciones_operarios)
            {
                var tgtItem = tgt.Op_operaciones_operarios.FirstOrDefault(x => x.Id == srcItem.Id);
                if (tgtItem == null)
                {
                    tgtItem = new Op_operaciones_operarios();
                    tgtItem.Id = srcItem.Id;
                    tgt.Op_operaciones_operarios.Add(tgtItem);
                }

                tgtItem.Orden = srcItem.Orden;
                tgtItem.Fecha_inicio = srcItem.Fecha_inicio;
                tgtItem.Fk_operario = srcItem.Fk_operario;
            }

            foreach (var srcItem in src.Op_operaciones_registro)
            {
                var tgtItem = tgt.Op_operaciones_registro.FirstOrDefault(x => x.Id == srcItem.Id);
                if (tgtItem == null)
                {
                    tgtItem = new Op_operaciones_registro();
                    tgtItem.Id = srcItem.Id;
                    tgt.Op_operaciones_registro.Add(tgtItem);
                }

                tgtItem.Minutos = srcItem.Minutos;
                tgtItem.Fecha_hora = srcItem.Fecha_hora;
                tgtItem.Fk_operario = srcItem.Fk_operario;
                tgtItem.Cantidad = srcItem.Cantidad;
                tgtItem.Observaciones = srcItem.Observaciones;
            }

            Funciones.DoEvents();
        }

        /// <summary>
        /// Uses the same Id rule as CopyOpOperacion: the key is copied only into a new or untracked
        /// target.
        /// </summary>
        public void CopyOpOperacionComponente(Op_operaciones_comp src, Op_operaciones_comp tgt)
        {
            if (!tgt.ChangeTracker.ChangeTrackingEnabled || tgt.ChangeTracker.State == ObjectState.Added) tgt.Id = src.Id;
            tgt.Fk_articulo_operacion = src.Fk_articulo_operacion;
            tgt.Cantidad = src.Cantidad;
            tgt.Cantidad_real = src.Cantidad_real;
            tgt.Cantidad_unitaria = src.Cantidad_unitaria;
            tgt.Observaciones = src.Observaciones;
            tgt.Orden = src.Orden;
        }

        /// <summary>
        /// Copies a record into OpOperacionRegistroActiva with tracking paused, always copying the
        /// Id. It then assigns src's ChangeTracker object to the working record before resuming
        /// tracking.
        /// </summary>
        public void CopyOpOperacionRegistro(Op_operaciones_registro src)
        {
            OpOperacionRegistroActiva.StopTracking();
            OpOperacionRegistroActiva.Id = src.Id;
            OpOperacionRegistroActiva.Fk_operario = src.Fk_operario;
            OpOperacionRegistroActiva.Fk_op_operaciones = src.Fk_op_operaciones;
            OpOperacionRegistroActiva.Cantidad = src.Cantidad;
            OpOperacionRegistroActiva.Minutos = src.Minutos;
            OpOperacionRegistroActiva.Observaciones = src.Observaciones;
            OpOperacionRegistroActiva.Fecha_hora = src.Fecha_hora;
            OpOperacionRegistroActiva.ChangeTracker = src.ChangeTracker;
            OpOperacionRegistroActiva.StartTracking();
        }

        private void DataGridOperacionesComponentes_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }

        private void DataGridOperaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The guard ensures the active record is a data record before it is cast and its
            // operation loaded for editing.
            if (OAS.EsDataRecord(DataGridOperaciones.ActiveRecord))
            {
                var dataRecord = (DataRecord)DataGridOperaciones.ActiveRecord;
                var tipo = (Op_operaciones)dataRecord.DataItem;
                EditarOperacion(tipo.Id);
            }
        }
    }
}
