/*
 * Handles the close-and-lots part of a production order screen: it keeps the label range (from,
 * to, quantity) of real lot rows consistent, picks the active close from the list of partial
 * closes and loads its real lots, and deletes lines from the component, preselected-lot and close
 * grids. It also updates an order's priority and adds or resets the order's operations. The
 * handlers share the order being edited (_DatoActivo), the close being shown (CierreActivo) and
 * the operation and component being edited (OpOperacionActiva, OpOperacionComponenteActiva). They
 * usually change these and then call RefrescaContextos so the bindings pick up the new objects.
 * Validation errors collect in LiteralManager.LiteralList and are shown through
 * MyAppCommands.ShowAllMessages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using BelteFen;
using Aplicacion.Mensajes;
using GlobalesClientes;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;
using System.Windows.Media.TextFormatting;
using Aplicacion.Extensions;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Threading;
using Infragistics.Windows.Controls;
using Globales.Helpers;
using Infragistics.Controls.Editors;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlOpsRest.xaml
    /// </summary>
    public partial class ctlOpsRest : UserControl, IOps, Aplicacion.Interfaces.IMantenimientosPagFiltrado, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, Aplicacion.Model.IProgresoConsulta, Aplicacion.Interfaces.IFormLayoutCampos
    {

        /// <summary>
        /// Fills in whichever of start, end and quantity of a real lot row can be derived from the
        /// other two. The three checks run in order and the first that applies wins.
        /// </summary>
        private void RefrescaContadorEtiquetas(BelteFen.Op_componentes_lotes_realDto fila)
        {
            // The label range is inclusive at both ends, so one label is added or taken off when
            // converting between a range and a count.
            var incremento = 1;
            if (fila.Num_eti_hasta != null && fila.Cantidad > 0)
            {
                if (fila.Num_eti_desde == null)
                {
                    // Used only while the start is empty, for example with end 110 and quantity 10
                    // the start becomes 110 - 10 + 1 = 101.
                    fila.Num_eti_desde = (fila.Num_eti_hasta - fila.Cantidad + incremento).ToLong();
                    return;
                }
            }

            if (fila.Num_eti_hasta != null)
            {
                if (fila.Num_eti_desde != null)
                    if (fila.Cantidad == 0)
                    {
                        // Used only when both ends are set and the quantity is zero, for example
                        // 101..110 gives 10.
                        fila.Cantidad = (((fila.Num_eti_hasta - fila.Num_eti_desde) + 1)).ToLong();
                        return;
                    }
            }

            if (fila.Num_eti_desde != null && fila.Cantidad > 0)
            {
                // This overwrites an existing end as well, so when both ends and a positive
                // quantity are present, the end follows start + quantity - 1 (start 101, quantity
                // 5 gives end 105).
                fila.Num_eti_hasta = (((decimal)fila.Num_eti_desde + fila.Cantidad) - incremento).ToLong();
                return;
            }
        }

        #region OPDETALLE
        private void UCAlmacenDescripcion_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
        }



        private void LVParciales_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (LVParciales.SelectedItem == null) return;
            // Locks the close grid and its header before switching, so the selected partial close
            // is shown without being editable.
            CierreActivoBloquearDesbloquear(true);

            // The active close is built from a copy of the list item, whereas the double-click
            // handler assigns the item itself.
            CierreActivo = Mapster.TypeAdapter.Adapt<BelteFen.Op_cierresDto>(LVParciales.SelectedItem);
            // The real lots are reloaded from the order for the new close's Id, then the grids are
            // rebound and the expiry and preferred dates are filled in.
            CargaLotesRealesDelCierreActivo();
            RefrescaContextos();
            Presenter.CargaFechasCaducidadYPreferenteEnGrids();
        }

        private void CargaLotesRealesDelCierreActivo()
        {
            // Does nothing when there is no active close or no order loaded. Otherwise it replaces
            // the close's LotesReales with the order's lines for that close Id.
            if (CierreActivo == null || _DatoActivo == null) { return; }

            CierreActivo.LotesReales = _DatoActivo.LotesRealesDelCierre(CierreActivo.Id).ToObservableCollection();
        }

        private void CierreActivoBloquearDesbloquear(bool bloquear)
        {
            // When true, disables editing in the close grid and the whole header. When false,
            // re-enables both.
            if (bloquear)
            {
                PuedeEditarDataGridCierre(false);
                grdCabeceraCierreActivo.IsEnabled = false; // Ni la cantidad
                return;
            }

            PuedeEditarDataGridCierre(true);
            grdCabeceraCierreActivo.IsEnabled = true;
        }



        #endregion

        private void DataGridCierre_CellActivated(object sender, Infragistics.Windows.DataPresenter.Events.CellActivatedEventArgs e)
        {

        }

        private void UCPersona_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void dteFechaCierre_ValueChanged(object sender, EventArgs e)
        {

        }
        #region "OPDETALLE CHANGE"

        private void UCAlmacenDescripcion_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        private void LVParciales_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (LVParciales.SelectedItem == null) return;
            CierreActivoBloquearDesbloquear(true);

            // Because the list item itself is assigned here, loading LotesReales below also
            // changes the item held by LVParciales.
            CierreActivo = (BelteFen.Op_cierresDto)LVParciales.SelectedItem;
            CargaLotesRealesDelCierreActivo();
            RefrescaContextos();
            Presenter.CargaFechasCaducidadYPreferenteEnGrids();
        }

        private void lngNumero_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Runs only once focus has really left the number editor, and never while the screen
            // is creating a new order.
            if (!lngNumero.IsKeyboardFocusWithin)
                if (ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.NUEVO)
                {
                    // If an order with the typed series and number already exists, it is opened
                    // for editing before the lot proposal is refreshed.
                    if (Presenter.ExisteOp(_DatoActivo.Fk_serie, _DatoActivo.Numero))
                    {
                        EditarPorSerieNumero(_DatoActivo.Fk_serie, _DatoActivo.Numero);
                    }

                    ActualizaPropuestaLote();
                }
        }

        private void dblCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab is handled here and sends focus back to UCAlmacen instead of the previous
            // control in tab order.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                PutFocusOnControl(UCAlmacen);
            }
            if (e.Key == Key.Return)
            {
                // Enter is turned into a Tab keystroke through WinForms SendKeys, so it moves to
                // the next field.
                System.Windows.Forms.SendKeys.SendWait("{TAB}");
            }
        }


        private void DataGridComponentesLotes_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter handling in both grids is passed to the shared OAS.IntroEnDataGrid routine.
            OAS.IntroEnDataGrid(DataGridComponentesLotes, e);
        }

        private void DataGridCierre_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(DataGridCierre, e);
        }

        private void BotonBusquedaLoteGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 in these grid editors opens the matching lookup by calling the click handlers
            // with null event arguments.
            if (e.Key == Key.F12)
            {
                BotonBusquedaLoteGrid_Click(sender, null);
            }
        }

        private void BotonBusquedaLoteGridCierre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                BotonBusquedaLoteGridCierre_Click(sender, null);
            }
        }

        private void txtAlmacenGridCierre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                BotonGridConsultaAlmacenesGridCierre_Click(sender, null);
            }
        }

        private void txtAlmacenGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                BotonGridConsultaAlmacenes_Click(sender, null);
            }
        }

        private void btnBorrarLineaPreseleccionLote_Click(object sender, RoutedEventArgs e)
        {
            // Only acts when the active grid row is a preselected lot line. After removing it, the
            // lots and warehouse descriptions are checked again and the grid is rebound to the
            // order's list.
            if (DataGridComponentesLotes.ActiveDataItem is Op_componentes_lotesDto)
            {
                Op_componentes_lotesDto linea = DataGridComponentesLotes.ActiveDataItem as Op_componentes_lotesDto;
                _DatoActivo.Op_componentes_lotes.Remove(linea);

                RevisarComponentesLotes();
                TraerDescripcionesAlmacenes();
                DataGridComponentesLotes.DataContext = _DatoActivo.Op_componentes_lotes;
            }
        }

        private void btnBorrarLineaComponentes_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridComponentes.ActiveDataItem is Op_ComponentesDto)
            {
                Op_ComponentesDto linea = DataGridComponentes.ActiveDataItem as Op_ComponentesDto;
                _DatoActivo.Op_Componentes.Remove(linea);
                // The lot review is skipped when the order has no preselected lots. Both grids are
                // rebound afterwards either way.
                if (_DatoActivo.Op_componentes_lotes.Any())
                {
                    RevisarComponentesLotes();
                    TraerDescripcionesAlmacenes();
                }

                DataGridComponentes.DataContext = _DatoActivo.Op_Componentes;
                DataGridComponentesLotes.DataContext = _DatoActivo.Op_componentes_lotes;
            }
        }
        private void xamDataGrid1_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            // Only top-level records start expanded; nested records keep their default state.
            if (e.Record.NestingDepth == 0)
                e.Record.IsExpanded = true;
        }


        private void xamDataGrid1_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord)
            {
                // The double-click is marked handled so the grid does not process it further, and
                // the order is opened in edit mode.
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void BotonBorrarLineaCierre_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridCierre.ActiveDataItem is Op_componentes_lotes_realDto)
            {
                Op_componentes_lotes_realDto linea = DataGridCierre.ActiveDataItem as Op_componentes_lotes_realDto;
                // The line is removed from the active close's real lots before the component's
                // lines are reviewed.
                CierreActivo.LotesReales.Remove(linea);
                // Si el parametro no lo permite, siempre!!!!
                if (!OAS.ParametrosGenerales.Permitir_borrar_componentes_en_cierre.ToBool())
                {
                    // When the general parameter does not allow deleting components in a close,
                    // the component's real lot lines are always reviewed after a deletion.
                    RevisarComponentesLotesReales(linea.Fk_articulo_componente);
                }
                else
                {
                    // When deleting is allowed, the review runs only if a line without a lot
                    // remains for the same component.
                    if (CierreActivo.LotesReales.Any(x => x.Fk_articulo_componente == linea.Fk_articulo_componente && !x.Lote.HasValue()))
                    {
                        RevisarComponentesLotesReales(linea.Fk_articulo_componente);
                    }
                }

                // Theoretical quantities are recalculated after any deletion, and then the
                // bindings are refreshed.
                Presenter.RevisionCantidadesTeoricas();
                RefrescaContextos();
            }
        }

        private void DataGridCierre_CellUpdating(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatingEventArgs e)
        {
        }

        private void DataGridCierre_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            var Incremento        = 1;
            // Holds the field of the cell that just left edit mode, and that field decides which
            // of the three values is derived.
            var SiguienteCampo = e.Cell.Field;
            
            if (SiguienteCampo.Name == "Cantidad")
            {
                var fila = (BelteFen.Op_componentes_lotes_realDto)e.Cell.Record.DataItem;
                // A quantity edit goes through RefrescaContadorEtiquetas and does not trigger the
                // lot review or refresh that the range edits do.
                RefrescaContadorEtiquetas(fila);
            }

            if (SiguienteCampo.Name == "Num_eti_desde")
            {
                var fila = (BelteFen.Op_componentes_lotes_realDto)e.Cell.Record.DataItem;
                // After the start is edited, a positive quantity wins over an existing end, for
                // example start 201 with quantity 5 gives end 205.
                if (fila.Num_eti_desde != null && fila.Cantidad > 0)
                {
                    fila.Num_eti_hasta   = (fila.Num_eti_desde + fila.Cantidad - Incremento).ToLong();
                    return;
                }

                // Reached only when the quantity is not positive. In that case the quantity is
                // taken from the range, and then the lines are reviewed and the grid is refreshed.
                if (fila.Num_eti_hasta != null)
                    if (fila.Num_eti_desde != null)
                    {
                        fila.Cantidad = ((fila.Num_eti_hasta - fila.Num_eti_desde) + 1).ToLong();
                        RevisarComponentesLotesReales();
                        RefrescaContextos();
                        return;
                    }
            }

            if (SiguienteCampo.Name == "Num_eti_hasta")
            {
                var fila = (BelteFen.Op_componentes_lotes_realDto)e.Cell.Record.DataItem;
                // After the end is edited, the range wins over the quantity, for example 201..210
                // sets the quantity to 10.
                if (fila.Num_eti_hasta != null)
                    if (fila.Num_eti_desde != null)
                    {
                        fila.Cantidad = ((fila.Num_eti_hasta - fila.Num_eti_desde) + 1).ToLong();
                        RevisarComponentesLotesReales();
                        RefrescaContextos();
                        return;
                    }
                // Reached only when the start is empty. The start is then worked back from the end
                // and the quantity.
                if (fila.Num_eti_hasta != null && fila.Cantidad > 0)
                {
                    fila.Num_eti_desde = ((fila.Num_eti_hasta - fila.Cantidad) + Incremento).ToLong();
                    return;
                }
            }
        }

        private void txtLote_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The lot is checked only when focus leaves the whole lot editor, not just one of its
            // inner parts.
            if (!txtLote.IsKeyboardFocusWithin)
            {
                Presenter.CompruebaLoteExistenteLoteEtiqueta();
            }
        }

        private void lngPrioridad_KeyDown(object sender, KeyEventArgs e)
        {
            // A forward Tab from the priority field goes straight to the quantity field.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                PutFocusOnControl(dblCantidad);
            }
        }

        private void btnActualizarPrioridades_Click(object sender, RoutedEventArgs e)
        {
            // A missing or zero priority is refused before any grid check is made.
            if (lngPrioridadNueva.Value == null || lngPrioridadNueva.Value.ToInt() == 0)
            {
                MessageBox.Show("Valor de nueva prioridad incorrecta", "Validación", MessageBoxButton.OK, MessageBoxImage.Hand);
                MyAppCommands.ShowAllMessages(LiteralManager.LiteralList);
                return;
            }

            var opSeleccionada = (xamDataGrid1.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem as BelteFen.V_OpConsultaDto;
            // The row selected in the grid must be a real order whose series and number match the
            // typed values, so the priority cannot be applied to a different order by mistake.
            if (opSeleccionada == null || opSeleccionada.Id == Guid.Empty || opSeleccionada.Fk_serie != txtSerieActPrioridad.Text || opSeleccionada.Numero != lngNumeroActPrioridad.Value.ToLong())
            {
                Dialogos.Aviso("Pinche en la rejilla la OP a la que quiere cambiar la prioridad.", "Actualizar prioridades");
                return;
            }

            if (!Dialogos.Pregunta($"¿Cambiar la prioridad de la OP {opSeleccionada.Fk_serie}/{opSeleccionada.Numero} a {lngPrioridadNueva.Value.ToInt()}?", "Actualizar prioridades"))
                return;

            // Si todo va bien, refrescamos la búsqueda, simplemente.

            if (Presenter.ActualizarPrioridades(txtSerieActPrioridad.Text, lngNumeroActPrioridad.Value.ToLong(), lngPrioridadNueva.Value.ToByte(), 
                    dteFechaInicioNueva.Value.ToDateTime(), dteFechaFinNueva.Value.ToDateTime(), dteFechaInicioSiguiente.Value.ToDateTime()))
                 Busqueda();

            // Messages are shown whether the update succeeded or not.
            MyAppCommands.ShowAllMessages(LiteralManager.LiteralList);

        }

        private void BtnRefrescaLotes_OnClick(object sender, RoutedEventArgs e)
        {
            RefrescaLoteCierre();
        }

        private void DteFechaCierre_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // An invalid date, or year 1 (the year of a default DateTime), is taken as "no date
            // yet", and the close lots are not refreshed.
            if (!CierreActivo.Fecha.IsDate())
                return;

            if (CierreActivo.Fecha.Year != 1)
            {
                RefrescaLoteCierre();
            }
        }

        private void dblCantidadCierre_LostFocus(object sender, RoutedEventArgs e)
        {
            // Ignored while focus is still inside the quantity editor.
            if (dblCantidadCierre.IsFocusWithin)
                return;

            // The editor's value is applied and the real lots rebuilt only when
            // _cantidadCierreRecalculado differs from the close's current quantity.
            if(_cantidadCierreRecalculado != CierreActivo.Cantidad)
            {
                CierreActivo.Cantidad = dblCantidadCierre.Value.ToDecimal();
                RefrescaLotesRealesPorNuevoCierre();
            }
        }

        private void dblCantidadCierre_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        #endregion

        private void cboOperaciones_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The operation list is bound when the combo gets keyboard focus.
            cboOperacion.ItemsSource = OAS.colOperaciones;
        }

        private void UCAñadirOperacion_AñadeLineaClicado(object sender, EventArgs e)
        {
            // Saves the operation being edited and clears the form for the next one.
            GuardaOperacionActiva(true);
        }

        // Guarda OperacionActiva y devuelve false si no puede (mensajes)
        public bool GuardaOperacionActiva(bool LimpiarDatos)
        {
            // Works as an insert or update keyed on Id. A new operation gets an Id if it lacks one
            // and is linked to the order, and then a separate object filled by CopyOpOperacion is
            // added to the list.
            if (ValidaOperacionAñadir())
            {
                var op_op_existe = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == OpOperacionActiva.Id);
                if (op_op_existe == null)
                {
                    op_op_existe = new BelteFen.Op_operacionesDto();

                    if (OpOperacionActiva.Id == Guid.Empty)
                        OpOperacionActiva.Id = Guid.NewGuid();

                    OpOperacionActiva.Fk_op = _DatoActivo.Id;
                    
                    CopyOpOperacion(OpOperacionActiva, op_op_existe);

                    _DatoActivo.Op_operaciones.Add(op_op_existe);
                }
                else
                {
                    CopyOpOperacion(OpOperacionActiva, op_op_existe);
                }


                // With LimpiarDatos, fresh empty operation and component objects replace the
                // current ones and the control returns to its new state. Otherwise the saved
                // operation is reopened through EditarOperacion.
                if (LimpiarDatos)
                {
                    OpOperacionActiva = new Op_operacionesDto();
                    UCAñadirOperacion.SetEstadoNueva();
                    OpOperacionComponenteActiva = new Op_operaciones_compDto();
                }
                else
                    EditarOperacion(op_op_existe.Id);
                RefrescaContextos();
                return true;
            }
            return false;
        }

        private bool ValidaOperacionAñadir()
        {
            // Each required field that is missing adds its own error, so every gap is reported at
            // once rather than only the first.
            if (OpOperacionActiva.Fk_operacion == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione una operación.");
            }
            if (OpOperacionActiva.Orden == null)
            {
                LiteralManager.LiteralList.AddError("Indique un orden.");
            }
            if (OpOperacionActiva.Minutos == null)
            {
                LiteralManager.LiteralList.AddError("Indique los minutos.");
            }
            if (OpOperacionActiva.Tipo_tiempo == null)
            {
                LiteralManager.LiteralList.AddError("Indique un tipo de tiempo.");
            }

            // An operation without operators needs confirmation. Answering No returns false at
            // once, before any message is shown.
            if (!OpOperacionActiva.Operarios.Any() && System.Windows.MessageBox.Show("No ha indicado operarios. Esta operación no estará disponible para nadie en la pantalla de marcajes.\n¿Quiere continuar?", "Pregunta", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                return false;
            }

            // The result depends only on whether the shared list holds errors when this point is
            // reached.
            var RetVal = !LiteralManager.LiteralList.HasErrors();
            MyAppCommands.ShowAllMessages();
            return RetVal;
        }

        private void UCAñadirOperacion_CancelaLineaClicado(object sender, EventArgs e)
        {
            // Cancelling starts a new operation and puts the add control back into its new state.
            NuevaEscandalloOperacion();
            UCAñadirOperacion.SetEstadoNueva();
        }

        #region Escandallo nuevas lineas

        private void NuevaEscandalloOperacion()
        {

            OpOperacionActiva = new Op_operacionesDto();
            OpOperacionActiva.Id = Guid.NewGuid();
            OpOperacionActiva.Fk_op = _DatoActivo.Id;
            // The next order is the highest existing order plus 10, or 10 if none is set; for
            // example orders 10, 20 and 30 give 40. The Any guard ensures Max sees at least one
            // non-null value.
            OpOperacionActiva.Orden = _DatoActivo.Op_operaciones.Any(x => x.Orden != null) ? (short?)(_DatoActivo.Op_operaciones.Max(x => x.Orden) + 10) : 10;
            
            // Nuevos componentes por defecto y limpiamos el anterior
            NuevoEscandalloOperComp();

            
            RefrescaContextos();
            cboOperacion.Focus();
        }

        private void NuevoEscandalloOperComp()
        {
            // Creates a new component linked to the active operation. It uses the same numbering,
            // highest component order plus 10 or else 10.
            OpOperacionComponenteActiva = new Op_operaciones_compDto();
            OpOperacionComponenteActiva.Id = Guid.NewGuid();
            OpOperacionComponenteActiva.Fk_op_operaciones = OpOperacionActiva.Id;
            OpOperacionComponenteActiva.Orden = OpOperacionActiva.Componentes.Any(x => x.Orden != null) ? (short?)(OpOperacionActiva.Componentes.Max(x => x.Orden) + 10) : 10;

            RefrescaContextos();
        }
        #endregion
    }
}
