/*
 * Edits the operations of the active record (_DatoActivo.Op_operaciones) and their components,
 * operators and time registers. The form works on OpOperacionActiva, a separate copy of one stored
 * operation. Grid activation and every delete or register change call EditarOperacion, which
 * rebuilds that copy from the stored list. Component and operator additions go into the copy and
 * are then saved through GuardaOperacionActiva(false). The file also links the record to a sales
 * order line, loads combo sources when a combo gets focus, and reacts when focus leaves the
 * technical sheet control.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Views;
using Globales;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
namespace Aplicacion
{
    public partial class ctlOpsRest
    {
        /// <summary>
        /// Adds or updates a component, matched by article (Fk_articulo_operacion) rather than by
        /// Id. Adding an article that is already listed only overwrites its quantity, order and
        /// notes, so no duplicate row is created. The form is reset and focus moved only when the
        /// save returns true; otherwise the entered values stay in place.
        /// </summary>
        private void btnAñadirOperacionComponente_Click(object sender, RoutedEventArgs e)
        {
            var exists = OpOperacionActiva.Componentes.FirstOrDefault(x => x.Fk_articulo_operacion == OpOperacionComponenteActiva.Fk_articulo_operacion);
            if (exists == null)
            {
                exists = new Op_operaciones_compDto();
                // The parent key is set on the form object first, so the copy below carries it to
                // the new row.
                OpOperacionComponenteActiva.Fk_op_operaciones = OpOperacionActiva.Id;
                CopyOpOperacionComponente(OpOperacionComponenteActiva, exists);
                // The Id is assigned after the copy because CopyOpOperacionComponente also copies
                // Id. Without this, the new row would reuse the form's Id, and deletes, which
                // match by Id, could hit the wrong row.
                exists.Id = Guid.NewGuid();
                OpOperacionActiva.Componentes.Add(exists);
            }
            else
            {
                OpOperacionComponenteActiva.Fk_op_operaciones = OpOperacionActiva.Id;
                exists.Fk_op_operaciones = OpOperacionComponenteActiva.Fk_op_operaciones;
                exists.Fk_articulo_operacion = OpOperacionComponenteActiva.Fk_articulo_operacion;
                exists.Cantidad = OpOperacionComponenteActiva.Cantidad;
                exists.Orden = OpOperacionComponenteActiva.Orden;
                exists.Observaciones = OpOperacionComponenteActiva.Observaciones;
            }
            if (GuardaOperacionActiva(false))
            {
                NuevoEscandalloOperComp();
                PutFocusOnControl(ucArticuloOperacionesComponentes.lngArticulo);
            }
        }

        /// <summary>
        /// Removes the component from the stored operation, not from OpOperacionActiva. When no
        /// parent operation matches the row's Fk_op_operaciones, nothing is removed, but messages
        /// and focus are still handled.
        /// </summary>
        private void deleteEscandalloOperacionComponente_Click(object sender, RoutedEventArgs e)
        {
            // The delete button sits inside a grid row, so its DataContext is that row's
            // DataRecord; any other sender gives a null record and the click does nothing.
            var rec = (sender as FrameworkElement).DataContext as DataRecord;
            if (rec != null)
            {
                var row = (Op_operaciones_compDto)rec.DataItem;

                var item = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == row.Fk_op_operaciones);

                if (item != null)
                {
                    var comp = item.Componentes.FirstOrDefault(x => x.Id == row.Id);

                    if (comp != null)
                    {
                        item.Componentes.Remove(comp);
                    }

                    // Reloads the edited copy from the stored operation so the grid drops the
                    // removed component.
                    EditarOperacion(item.Id);
                }

                // Errors are ones already queued in LiteralManager by earlier calls; they are
                // shown only when present.
                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowMessages();
                }

                PutFocusOnControl(cboOperacion);
            }
        }

        /// <summary>
        /// Removes the whole operation with its children from the stored list, then resets the
        /// operation form through NuevaEscandalloOperacion.
        /// </summary>
        private void deleteEscandalloOperacion_Click(object sender, RoutedEventArgs e)
        {
            var rec = (sender as FrameworkElement).DataContext as DataRecord;
            if (rec != null)
            {
                // The row to delete is read from the clicked button's record.
                var row = (Op_operacionesDto)rec.DataItem;

                // SingleOrDefault throws if two stored operations share the same Id, unlike the
                // FirstOrDefault lookups elsewhere.
                var item = _DatoActivo.Op_operaciones.SingleOrDefault(x => x.Id == row.Id);

                if (item != null)
                {
                    _DatoActivo.Op_operaciones.Remove(item);
                }

                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowMessages();
                }

                NuevaEscandalloOperacion();
            }
        }

        private void DataGridOperaciones_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Loads a stored operation into a fresh OpOperacionActiva instead of copying into the
        /// existing one. CopyOpOperacion only adds or updates children by Id and never removes any,
        /// so starting from an empty object is what makes deleted children disappear from the
        /// edited copy.
        /// </summary>
        private void EditarOperacion(Guid id)
        {
            var dato = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == id);

            OpOperacionActiva = new Op_operacionesDto();
            CopyOpOperacion(dato, OpOperacionActiva);

            UCAñadirOperacion.SetEstadoModificar();
            LimpiaCamposOperario();
            RefrescaContextos();

        }

        /// <summary>
        /// Loads the double-clicked component into the component form, including its Id. The add
        /// handler matches by article, so saving it again updates the same article.
        /// </summary>
        private void DataGridOperacionesComponentes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOperacionesComponentes.ActiveRecord))
            {
                var row = (Op_operaciones_compDto)((DataRecord)DataGridOperacionesComponentes.ActiveRecord).DataItem;

                CopyOpOperacionComponente(row, OpOperacionComponenteActiva);

                RefrescaContextos();
            }
        }

        /// <summary>
        /// Copies the scalar fields, then merges each child collection by Id. Each source child is
        /// found in the target or created there, and its fields are overwritten. Target children
        /// missing from the source are kept. Example: target components {A, B} and source {B, C}
        /// give {A, B, C}, with B updated from the source.
        /// </summary>
        public void CopyOpOperacion(Op_operacionesDto src, Op_operacionesDto tgt)
        {
            tgt.Id = src.Id;
            tgt.Fk_operacion = src.Fk_operacion;
            tgt.Desc_escandallo_operacion = src.Desc_escandallo_operacion;

            tgt.Fecha_cerrada = src.Fecha_cerrada;
            tgt.Minutos = src.Minutos;
            tgt.Tipo_tiempo = src.Tipo_tiempo;
            tgt.Observaciones = src.Observaciones;
            tgt.Orden = src.Orden;

            //actualizamos los componentes
            foreach (var item in src.Componentes)
            {
                var comp = tgt.Componentes.FirstOrDefault(x => x.Id == item.Id);
                if (comp == null)
                {
                    comp = new Op_operaciones_compDto();
                    comp.Id = item.Id;
                    tgt.Componentes.Add(comp);
                }
                comp.Orden = item.Orden;
                comp.Observaciones = item.Observaciones;
                comp.Cantidad_unitaria = item.Cantidad_unitaria;
                comp.Cantidad_real = item.Cantidad_real;
                comp.Cantidad = item.Cantidad;
                comp.Fk_articulo_operacion = item.Fk_articulo_operacion;
                // The parent key comes from src.Id rather than the child's own key, so every
                // merged child points to the copied operation.
                comp.Fk_op_operaciones = src.Id;
            }

            //actualizamos los operarios
            foreach (var item in src.Operarios)
            {
                var undbItem = tgt.Operarios.FirstOrDefault(x => x.Id == item.Id);
                if (undbItem == null)
                {
                    undbItem = new Op_operaciones_operariosDto();
                    undbItem.Id = item.Id;
                    tgt.Operarios.Add(undbItem);
                }
                undbItem.Orden = item.Orden;
                undbItem.Fecha_inicio = item.Fecha_inicio;
                undbItem.Fk_op_operaciones = src.Id;
                undbItem.Fk_operario = item.Fk_operario;
            }

            //actualizamos los registros
            foreach (var item in src.Registros)
            {
                var undbItem = tgt.Registros.FirstOrDefault(x => x.Id == item.Id);
                if (undbItem == null)
                {
                    undbItem = new Op_operaciones_registroDto();
                    undbItem.Id = item.Id;
                    tgt.Registros.Add(undbItem);
                }
                undbItem.Minutos = item.Minutos;
                undbItem.Fk_op_operaciones = src.Id;
                undbItem.Fecha_hora = item.Fecha_hora;
                undbItem.Fk_operario = item.Fk_operario;
                undbItem.Cantidad = item.Cantidad;
                undbItem.Observaciones = item.Observaciones;
            }

            Funciones.DoEvents();
        }

        /// <summary>
        /// Copies every field including Id; callers that need a new row must overwrite Id
        /// afterwards, as the add handler does.
        /// </summary>
        public void CopyOpOperacionComponente(Op_operaciones_compDto src, Op_operaciones_compDto tgt)
        {
            tgt.Id = src.Id;
            tgt.Fk_articulo_operacion = src.Fk_articulo_operacion;
            tgt.Fk_op_operaciones = src.Fk_op_operaciones;
            tgt.Cantidad = src.Cantidad;
            tgt.Cantidad_real = src.Cantidad_real;
            tgt.Cantidad_unitaria = src.Cantidad_unitaria;
            tgt.Observaciones = src.Observaciones;
            tgt.Orden = src.Orden;
        }

        /// <summary>
        /// Writes into the OpOperacionRegistroActiva field rather than into a target parameter.
        /// </summary>
        public void CopyOpOperacionRegistro(Op_operaciones_registroDto src)
        {
            OpOperacionRegistroActiva.Id = src.Id;
            OpOperacionRegistroActiva.Fk_operario = src.Fk_operario;
            OpOperacionRegistroActiva.Fk_op_operaciones = src.Fk_op_operaciones;
            OpOperacionRegistroActiva.Cantidad = src.Cantidad;
            OpOperacionRegistroActiva.Minutos = src.Minutos;
            OpOperacionRegistroActiva.Observaciones = src.Observaciones;
            OpOperacionRegistroActiva.Fecha_hora = src.Fecha_hora;
        }

        private void DataGridOperacionesComponentes_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }

        /// <summary>
        /// Activating an operation row opens it for editing through the same path the deletes use
        /// to reload.
        /// </summary>
        private void DataGridOperaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOperaciones.ActiveRecord))
            {
                var row = (Op_operacionesDto)((DataRecord)DataGridOperaciones.ActiveRecord).DataItem;

                EditarOperacion(row.Id);
            }
        }

        /// <summary>
        /// Adds an operator to the edited operation with a new Guid, the order from
        /// lngOrdenOperario and the start date from dteFechaInicioOperario, then saves.
        /// </summary>
        private void btnAñadirOperacionOperario_Click(object sender, RoutedEventArgs e)
        {
            if (cboOperario.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un operario a añadir", "Aviso", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            var iteminList = cboOperario.SelectedItem as OperariosDto;

            // An operator appears at most once per operation through this handler: its Codigo is
            // compared with each existing Fk_operario.
            if (iteminList != null && OpOperacionActiva.Operarios.Any(x => x.Fk_operario == iteminList.Codigo))
            {
                MessageBox.Show("El operario ya está en la lista", "Aviso", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            var item = new Op_operaciones_operariosDto();
            item.Id = Guid.NewGuid();
            item.Fk_operario = iteminList.Codigo;
            item.Fk_op_operaciones = OpOperacionActiva.Id;
            item.Orden = lngOrdenOperario.Value.ToInt();
            item.Fecha_inicio = dteFechaInicioOperario.Value.ToDateTime();

            OpOperacionActiva.Operarios.Add(item);

            // The input fields are cleared before saving, so they are empty even when the save
            // fails.
            LimpiaCamposOperario();

            if (GuardaOperacionActiva(false))
            {
                PutFocusOnControl(cboOperario);
            }
        }

        /// <summary>
        /// Updates an existing register in the stored operation found through reg's parent key and
        /// Id. It never inserts, and no message is given when no register matches. Afterwards it
        /// reloads OpOperacionActiva.Id, the operation being edited, not necessarily reg's parent.
        /// </summary>
        public void ModificarOperacionRegistro(Op_operaciones_registroDto reg)
        {
            var operacion = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == reg.Fk_op_operaciones);
            // The null-conditional lookup means a missing parent operation leaves comp null
            // instead of throwing.
            var comp = operacion?.Registros.FirstOrDefault(x => x.Id == reg.Id);
            
            if (comp != null)
            {
                comp.Fk_operario = reg.Fk_operario;
                comp.Cantidad = reg.Cantidad;
                comp.Fecha_hora = reg.Fecha_hora;
                comp.Minutos = reg.Minutos;
                comp.Observaciones = reg.Observaciones;
            }

            EditarOperacion(OpOperacionActiva.Id);

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
            }
            else
            {
                // The register fields are cleared only when no errors are queued, so values that
                // raised errors stay visible.
                LimpiaCamposOperarioRegistro();
            }

            PutFocusOnControl(cboOperacion);
        }

        /// <summary>
        /// Despite its name, this handler does not create registers. When the edited register has
        /// no parent operation it is refused; otherwise it goes to ModificarOperacionRegistro as an
        /// update.
        /// </summary>
        private void btnAñadirOperacionRegistro_Click(object sender, RoutedEventArgs e)
        {
            if (cboOperarioCierreOperacion.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un operario a añadir", "Aviso", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            if (OpOperacionRegistroActiva.Fk_op_operaciones == null)
            {
                MessageBox.Show("No puede añadir nuevos registros", "Aviso", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            ModificarOperacionRegistro(OpOperacionRegistroActiva);
        }

        private void LimpiaCamposOperario()
        {
            cboOperario.SelectedItem = null;
            lngOrdenOperario.Value = null;
            dteFechaInicioOperario.Value = null;
        }

        private void LimpiaCamposOperarioRegistro()
        {
            cboOperarioCierreOperacion.SelectedItem = null;
            dblCantidadCierreOperacion.Value = null;
            dteFechaCierreOperacion.Value = null;
        }

        #region Evento GotKeyboardFocus

        /// <summary>
        /// The source is reassigned on every focus, so the list shows the current contents of
        /// OAS.colOperarios.
        /// </summary>
        private void cboOperario_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cboOperario.ItemsSource = OAS.colOperarios;
        }

        #endregion

        #region Evento LostFocusFichaTecnica

        /// <summary>
        /// Acts only when focus has left the sheet's code box and ComprobacionModificarComponentes
        /// returns true. Components and labels are rebuilt only when the code is set and differs
        /// from FichaAnterior. The auxiliary data refresh at the end runs in every case.
        /// </summary>
        private void UCFichaTecnica_LostFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!UCFichaTecnica.txtCodigo.IsKeyboardFocusWithin && ComprobacionModificarComponentes())
            {
                if (UCFichaTecnica.Codigo.HasValue() && FichaAnterior != UCFichaTecnica.Codigo)
                {
                    CreaComponentes(false);
                    GetDatosEtiquetasPorArticuloOFichaTecnica();
                }


                // FichaAnterior is stored even when the code is empty. Example: code X rebuilds;
                // clearing it rebuilds nothing but stores empty; entering X again rebuilds again
                // because it now differs.
                FichaAnterior = UCFichaTecnica.Codigo;
                // The sheet's client fills Fk_persona only when the record has none, so a client
                // already set is kept.
                if (!UCFichaTecnica.AuxFkCliente.IsNullOrEmptyOrWhiteSpace() && _DatoActivo.Fk_persona.IsNullOrEmptyOrWhiteSpace())
                {
                    _DatoActivo.Fk_persona = UCFichaTecnica.AuxFkCliente;
                }
            }

            RefrescaDatosAuxiliaresFichaTecnica();
        }

        private void cboCentro_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cboCentro.ItemsSource = OAS.colCentros;
        }

        #endregion

        private void deleteOperacionOperario_Click(object sender, RoutedEventArgs e)
        {
            DataRecord rec = (sender as FrameworkElement).DataContext as DataRecord;
            if (rec != null)
            {
                // As with operations, the row is taken from the clicked button's record. A null
                // parent operation makes the following EditarOperacion throw.
                var row = (Op_operaciones_operariosDto)rec.DataItem;

                var item = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == row.Fk_op_operaciones);

                if (item != null)
                {
                    var comp = item.Operarios.FirstOrDefault(x => x.Id == row.Id);

                    if (comp != null)
                    {
                        item.Operarios.Remove(comp);
                    }
                }
                EditarOperacion(item.Id);

                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowMessages();
                }

                PutFocusOnControl(cboOperacion);
            }
        }

        private void DataGridOperacionesOperarios_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        private void DataGridOperacionesOperarios_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }

        private void btnPedidoVentaAsignarClick(object sender, RoutedEventArgs e)
        {
            // El selector de líneas de pedidos de venta (FrmAñadirDocumento) no está en esta versión: se dice.
            MessageBox.Show("La selección de líneas de pedidos de venta no está disponible en esta versión.");
        }

        /// <summary>
        /// Enlaza la orden con la línea de pedido de venta elegida en el selector (de las elegidas, la primera).
        /// </summary>
        private void EnlazaLineaPedidoVenta(Guid idLinea)
        {
            {
                var pedido = OAS.Uow.Op.PedidoEnlazado(idLinea);
                // On an error or an empty value, the response literals are queued and shown, and
                // _DatoActivo is left unchanged.
                if (pedido.Error || pedido.Value == null)
                {
                    foreach (var item in pedido.LiteralList)
                    {
                        LiteralManager.LiteralList.Add(item.LiteralMessage, item.Type);
                    }

                    MyAppCommands.ShowAllMessages();
                    return;
                }
                var val = pedido.Value;


                _DatoActivo.Fk_ped_venta_linea = val.Id;
                _DatoActivo.Ped_venta_serie = val.Serie;
                _DatoActivo.Ped_venta_numero = val.Numero;
                _DatoActivo.Ped_venta_linea = val.Linea;
                _DatoActivo.Ped_venta_Observaciones_internas = val.Notas_internas;

                // Unlike the technical sheet path, the order line's client always replaces
                // Fk_persona, even when one is already set.
                _DatoActivo.Fk_persona = val.Codigo_cliente;

                _DatoActivo.RefrescaSeriePedidoNumeroLinea();

            }

        }

        
        private void btnGenerarEtiquetasPalets_Click(object sender, RoutedEventArgs e)
        {
            GenerarEtiquetasPalets();
        }

        /// <summary>
        /// Appends a response's literals to LiteralManager without showing them; a null response or
        /// null list adds nothing.
        /// </summary>
        private static void MensajesResp(ApiResp resp)
        {
            foreach (var item in resp?.LiteralList ?? new List<Literal>())
            {
                LiteralManager.LiteralList.Add(item.LiteralMessage, item.Type);
            }
        }
    }
}
