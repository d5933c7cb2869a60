/*
 * Handles the closure (partial and final) and component-lot parts of the production order screen,
 * as one part of the ctlOps user control. Lot searches, cell edits and row deletions in the lot
 * grids write into the active order (_DatoActivo) or the active closure (CierreActivo). Each
 * change then runs the shared revision and refresh helpers (RevisarComponentesLotes,
 * RevisarComponentesLotesReales, TraerDescripcionesAlmacenes, RefrescaContextos). Starting a
 * closure first resets CierreActivo, then fills its quantity and lot, then rebuilds its real
 * component lots and unlocks the closure header and grid. Choosing an existing closure locks them
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.Common;
using Aplicacion.Model;
using Mapster;
using System.Windows.Threading;
using Globales;
using GlobalesClientes;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Documents.Report.Layout;
using Infragistics.Documents.Report.Text;
using Infragistics.Windows.DataPresenter;
using DocumentFormat.OpenXml.Presentation;
using Infragistics.Controls.Menus;
using Infragistics.Platform.Imaging;
using Infragistics.Controls.Barcodes;

using CalreNix;



namespace Aplicacion
{
    public partial class ctlOps : UserControl, IOps
    {
        #region Busquedas Picking Lotes
        //Busca en control Original, los Lotes en los Q hay stock de dicho artículo.
        //El cual añadiremos al Datagrid yaq ue estará disponible al seleccionar el warehouse correcto

        private void BotonBusquedaLoteGridCierre_Click(object sender, RoutedEventArgs e)
        {
            // Label ranges are inclusive, so the last label number is the first plus the quantity
            // minus this 1.
            int LoteCantidadDecimales = 1;

            // The clicked button's data context is the grid record, and the record's DataItem is
            // the closure lot row to update.
            Op_componentes_lotes_real ItemSelec = ((sender as FrameworkElement).DataContext as DataRecord).DataItem as Op_componentes_lotes_real;

            var Control = new Aplicacion.frmConsulta();
            // Opens the temporary lot query filtered by user, the row's warehouse and component
            // article, the order's centre and the closure date; the result is an indexed row of
            // values.
            var ConsultaSalida = Control.ConsultaLoteTemporal
                (BelteFen.TipoSerie._5_Libre, OAS.Usuari.Id_usuario, ItemSelec.Fk_almacen
                ,ItemSelec.Fk_articulo_componente, _DatoActivo.Fk_centro, true, CierreActivo.Fecha.ToDateTime());

            // Proceeds only when a row came back and its value at index 1 is non-empty; otherwise
            // the dialog was left without a choice and nothing changes.
            if (ConsultaSalida != null && ConsultaSalida.Any() && ConsultaSalida[1] != null
                && ConsultaSalida[1].ToString() != "")
            {
                // A warehouse outside the order's centre aborts the whole update, so the row keeps
                // its previous warehouse, lot and quantity.
                if(!AlmacenDelCentroOp(ConsultaSalida[3].ToString(), 
                    "Componente orden " + ItemSelec.Orden))
                { return; }

                ItemSelec.Fk_almacen = ConsultaSalida[3].ToString();
                ItemSelec.Lote = ConsultaSalida[5].ToString();
                ItemSelec.Lote_etiqueta = ConsultaSalida[6].ToString();
                // The quantity is capped to the value at index 7, e.g. 50 requested with 30
                // returned leaves 30; a smaller quantity is kept as is.
                if(ItemSelec.Cantidad > ConsultaSalida[7].ToDecimal())
                { ItemSelec.Cantidad = ConsultaSalida[7].ToDecimal(); }
                // Any exception in this block is ignored, so the lot, warehouse and date are still
                // applied even when the label numbers can't be read.
                try
                {
                    if (ConsultaSalida.Count() > 22)
                    {
                        if (ConsultaSalida[22].ToDecimalNullable().HasValue
                            && ConsultaSalida[23].ToDecimalNullable().HasValue)
                        {
                            ItemSelec.Num_eti_desde = ConsultaSalida[22].ToLong();
                            // Worked example: first label 1001 and quantity 30 give last label
                            // 1001 + 30 - 1 = 1030.
                            ItemSelec.Num_eti_hasta = (long?)(
                                ItemSelec.Num_eti_desde + ItemSelec.Cantidad - LoteCantidadDecimales);
                        }
                    }
                }
                catch { }

                ItemSelec.Fecha = ConsultaSalida[9].ToDateTime();

                // Descriptions are loaded both before and after the revision so that rows the
                // revision adds or changes also show warehouse names.
                TraerDescripcionesAlmacenes();
                RevisarComponentesLotesReales(ItemSelec.Fk_articulo_componente, ItemSelec.Id);
                TraerDescripcionesAlmacenes();
            }
        }

        /// <summary>
        /// Handles edits in the planned component lot grid; a warehouse edit is validated first,
        /// and any edit triggers the lot revision and refresh.
        /// </summary>
        private void DataGridComponentesLotes_CellUpdated(object sender,
            CellUpdatedEventArgs e)
        {
            if (e.Field.Name == "Fk_almacen")
            {
                if(e.Record.DataItem is Op_componentes_lotes ItemSelec)
                {
                    // A warehouse that doesn't belong to the order's centre is cleared rather than
                    // kept, so the row can't be saved against another centre.
                    if (!AlmacenDelCentroOp(ItemSelec.Fk_almacen, "Componente orden " + ItemSelec.Orden))
                    { ItemSelec.Fk_almacen = null; }
                }
            }

            RevisarComponentesLotes();
            TraerDescripcionesAlmacenes();
            RefrescaContextos();
        }

        #region Parcial
        private void btnNuevoCierreParcial_Click(object sender, RoutedEventArgs e)
        {
            NuevoCierreParcial();
        }

        /// <summary>
        /// Starts a new closure for the active order, with the quantity still open as its proposed
        /// quantity.
        /// </summary>
        private void NuevoCierreParcial()
        {
            // The list selection and the active closure are cleared, and pending UI work runs with
            // no closure before the new one is assigned.
            LVParciales.SelectedItem = null;
            CierreActivo = null;
            Funciones.DoEvents();
            CierreActivo = new Op_cierres();

            CierreActivo.Id = Guid.NewGuid();

            CierreActivo.Fecha = DateTime.Now;
            CierreActivo.Fecha_inicio = DateTime.Now;
            CierreActivo.Hora_fin = DateTime.Now.TimeOfDay;

            
            // Fields are copied from the order first; RefrescaLoteCierre may then overwrite Lote
            // and Lote_etiqueta according to the article's lot control.
            CierreActivo.Cantidad = _DatoActivo.Cantidad;
            if(_DatoActivo.Añada.HasValue)
            {
                CierreActivo.Añada = _DatoActivo.Añada;
            }
            if (_DatoActivo.Lote_etiqueta.HasValue())
            {
                CierreActivo.Lote_etiqueta = _DatoActivo.Lote_etiqueta;
            }
            if(_DatoActivo.Lote.HasValue())
            { CierreActivo.Lote = _DatoActivo.Lote; }
            

            RefrescaLoteCierre();

            // Here the closure quantity still equals the order quantity, so the ratio is 1; the
            // check avoids dividing by zero on orders with quantity 0.
            if (_DatoActivo.Cantidad != 0)
            {
                MultiplicadorParcial = CierreActivo.Cantidad / _DatoActivo.Cantidad;
            }

            optCierreFinal.IsChecked = true;

            // The proposed quantity is what remains open, e.g. order 100 with 30 already closed
            // proposes 70; it then replaces the quantity copied above.
            dblCantidadCierre.Value = dblCantidad.Value.ToDecimal() - dblCantidad_cerrada.Value.ToDecimal();

            CierreActivo.Cantidad = dblCantidadCierre.Value.ToDecimal();

            // Must run after the quantity is set, because the real lots are rebuilt and their
            // labels counted from it.
            RefrescaLotesRealesPorNuevoCierre();

            dblCantidadCierre.Focus();
        }
 
        /// <summary>
        /// Proposes the closure lot from the article's lot control setting (null counts as 0), then
        /// from the general lot format parameter, which wins when it is 3.
        /// </summary>
        private void RefrescaLoteCierre()
        {
            if(_DatoActivo.Fk_articulo != null)
            {
                Articulo ArticuloPropiedades = OAS.GetArticuloEntity(_DatoActivo.Fk_articulo);
                switch (ArticuloPropiedades.Sistema_Control_Lotes ?? 0)
                {
                    case 0: // 0 - No
                        if (_DatoActivo.Lote.HasValue())
                        { CierreActivo.Lote = _DatoActivo.Lote; }
                        if (!string.IsNullOrWhiteSpace(_DatoActivo.Lote_etiqueta))
                        { CierreActivo.Lote_etiqueta = _DatoActivo.Lote_etiqueta; }
                        break;
                    case 1: // 1 - Si
                        // Closures on the same calendar date share one lot: an existing one is
                        // reused, and the server service is asked for a new lot only on the first
                        // closure of the day.
                        var LotesPorDia = _DatoActivo.Op_cierres.Where(x => x.Fecha.Date == CierreActivo.Fecha.Date).ToList();
                        if (!LotesPorDia.Any())
                        {
                            var Obj_centro_fecha = new FechaCentroLoteDTO();
                            Obj_centro_fecha.Centro = _DatoActivo.Fk_centro;
                            Obj_centro_fecha.Fecha = CierreActivo.Fecha;
                            var c = servicio.ProxiOperacionesEspeciales(OperacionEspecial.Consulta_Lote_OP,
                                new ObjGlobal(Obj_centro_fecha));
                            CierreActivo.Lote = c.DeSerializa<string>();
                        }
                        else
                        {
                            CierreActivo.Lote = LotesPorDia.First().Lote;
                        }
                        // With lot control on, the label lot is always the same as the lot.
                        CierreActivo.Lote_etiqueta = CierreActivo.Lote;

                        break;
                    default:
                        break;
                }
            }
            

            if (OAS.ParametrosGenerales.Formato_propuesta_lote_cierre_op == 3)
            { 
                int Num_cierre = 1;
                if (_DatoActivo.Op_cierres.Any())
                { 
                    // Numbering continues from the highest Aux_num_cierre, e.g. order 45 whose
                    // closures reach 2 proposes lot L45-3; an order without closures gets L45-1.
                    Num_cierre = 
                        _DatoActivo.Op_cierres.OrderByDescending(x => x.Aux_num_cierre).First().Aux_num_cierre.Value
                        + 1; 
                }
                CierreActivo.Lote = string.Format("L{0}-{1}", _DatoActivo.Numero, Num_cierre);
            }
        }

        /// <summary>
        /// Rebuilds the real component lots for the new closure, recounts each row's label range
        /// and unlocks the closure for editing.
        /// </summary>
        private void RefrescaLotesRealesPorNuevoCierre()
        {           
            LlenaComponentesLotesReales();
            // Stores the quantity the real lots were computed for.
            _cantidadCierreRecalculado = CierreActivo.Cantidad;
            CierreActivo.Op_componentes_lotes_real.ToList().ForEach(fila =>
            {
                RefrescaContadorEtiquetas(fila);
            });
            DataGridCierre.Records.RefreshSort();


            CierreActivoBloquearDesbloquear(false);
            RefrescaContextos();
        }

        /// <summary>
        /// Handles edits in the closure lot grid; the row is taken from the grid's active record.
        /// </summary>
        private void DataGridCierre_CellUpdated(object sender,
            CellUpdatedEventArgs e)
        {
            DataRecord Recordd = DataGridCierre.ActiveRecord as DataRecord;
            Op_componentes_lotes_real ItemActiveData = (Op_componentes_lotes_real)Recordd.DataItem;

            if(e.Field.Name == "Fk_almacen")
            {
                if(!AlmacenDelCentroOp(ItemActiveData.Fk_almacen,
                    "Componente orden " + ItemActiveData.Orden))
                { ItemActiveData.Fk_almacen = null; }
            }

            // Component articles with a cost classification and inventory state 1 stop here, after
            // any warehouse check: no lot revision and no label recount.
            var datoArticulo_CierreActivo = OAS.colArticulos.FirstOrDefault
                    (x => x.Codigo == ItemActiveData.Fk_articulo_componente);
            if (datoArticulo_CierreActivo != null &&
                datoArticulo_CierreActivo.Clasificacion_coste != null &&
                datoArticulo_CierreActivo.Estado_inventario != null &&
                datoArticulo_CierreActivo.Estado_inventario == 1)
            { return; }


            RevisarComponentesLotesReales(ItemActiveData.Fk_articulo_componente, ItemActiveData.Id);
            TraerDescripcionesAlmacenes();
            var field = e.Field;
            // Only quantity and first-label edits recount the label range; other fields just
            // revise lots and reload descriptions.
            if (field.Name == "Cantidad" || field.Name == "Num_eti_desde" || field.Name == "Num_eti_desde")
            {
                Op_componentes_lotes_real DataHola = (Op_componentes_lotes_real)e.Record.DataItem;

                RefrescaContadorEtiquetas(DataHola);
            }
            Funciones.DoEvents();
        }

        /// <summary>
        /// Keeps quantity, first label and last label consistent on an inclusive range; at most one
        /// of the three rules applies per call, in the order written.
        /// </summary>
        void RefrescaContadorEtiquetas(Op_componentes_lotes_real fila)
        {
            const int LoteCantidadDecimales = 1;

            //Recalcular Número etiqueta Hasta
            if (
                 fila.Num_eti_hasta != null
                 && fila.Cantidad > 0
            )
            {
                if (
                    fila.Num_eti_desde == null
                )
                {
                    // First label from last label, e.g. last 110 and quantity 10 give first 110 -
                    // 10 + 1 = 101.
                    fila.Num_eti_desde =
                        (fila.Num_eti_hasta - fila.Cantidad + LoteCantidadDecimales).ToLong();
                    return;
                }
            }

            //Recalcular Número etiqueta Desde
            if (
                (fila.Num_eti_hasta != null
                 && fila.Num_eti_desde != null
                 && fila.Cantidad == 0
                )
            )
            {
                // With quantity 0 the quantity comes from the range, e.g. 101 to 110 gives 10.
                fila.Cantidad =
                    Convert.ToInt64(
                    (fila.Num_eti_hasta - fila.Num_eti_desde + 1));
                return;
            }

            //Recacular cantidad
            if (fila.Num_eti_desde != null
                && fila.Cantidad > 0
                )
            {
                // Last label from first label, e.g. first 101 and quantity 10 give last 101 + 10 -
                // 1 = 110; this also overwrites an existing last label.
                fila.Num_eti_hasta =
                    (fila.Num_eti_desde + fila.Cantidad - LoteCantidadDecimales).ToLong();
            }
        }

        #endregion



        private void UCAlmacenDescripcion_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }

        /// <summary>
        /// Choosing an existing closure locks its header and grid and shows a Copy() of the
        /// selected item as the active closure.
        /// </summary>
        private void LVParciales_SelectionChanged(object sender,
            SelectionChangedEventArgs e)
        {
            CierreActivoBloquearDesbloquear(true);

            CierreActivo = (Op_cierres)LVParciales.SelectedItem.Copy();

            RefrescaContextos();
            Presenter.CargaFechasCaducidadYPreferenteEnGrids();

        }

        /// <summary>
        /// True locks the closure header and its grid; false unlocks both, as for a new closure.
        /// </summary>
        void CierreActivoBloquearDesbloquear(bool bloquear)
        {
            if (bloquear)
            {
                PuedeEditarDataGridCierre(false);
                grdCabeceraCierreActivo.IsEnabled = false;

            }
            else
            {
                PuedeEditarDataGridCierre(true);
                grdCabeceraCierreActivo.IsEnabled = true;
            }
        }

        #endregion 


        private void DataGridCierre_CellActivated(object sender, CellActivatedEventArgs e)
        {

        }

        private void UCPersona_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void dteFechaCierre_ValueChanged(object sender, EventArgs e)
        {

        }

        private void UCAlmacenDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Unlike the selection handler, double-click assigns the selected item itself, without
        /// calling Copy().
        /// </summary>
        private void LVParciales_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            CierreActivoBloquearDesbloquear(true);

            CierreActivo = (Op_cierres)LVParciales.SelectedItem;

            RefrescaContextos();
            Presenter.CargaFechasCaducidadYPreferenteEnGrids();
        }

        private void lngNumero_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Runs only once focus has left the whole number control, not when it moves between
            // its inner parts.
            if (lngNumero.IsKeyboardFocusWithin == false)
            {
                // If an order already exists for this series and number it is loaded for editing;
                // the lot proposal is refreshed in both cases.
                if (Presenter.ExisteOp(_DatoActivo.Fk_serie, _DatoActivo.Numero))
                { EditarPorSerieNumero(_DatoActivo.Fk_serie, _DatoActivo.Numero); }
                ActualizaPropuestaLote();
            }

        }


        private void dblCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab is marked handled and sends focus to the warehouse control instead of the
            // default previous field.
            if (e.Key == Key.Tab &&
                e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                PutFocusOnControl(UCAlmacen);

            }
            if (e.Key == Key.Enter)
            { System.Windows.Forms.SendKeys.SendWait("{TAB}"); }
        }

        private void DataGridComponentesLotes_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(DataGridComponentesLotes, e);
        }

        private void DataGridCierre_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(DataGridCierre, e);
        }

        private void BotonBusquedaLoteGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                // F12 runs the same search as the button; the click handlers read only sender, so
                // the null event args are never used.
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


        /// <summary>
        /// Removes the active planned lot row; rows already stored are marked deleted for
        /// persistence, while rows added in this session are just dropped.
        /// </summary>
        private void btnBorrarLineaPreseleccionLote_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridComponentesLotes.ActiveDataItem is Op_componentes_lotes)
            {
                Op_componentes_lotes Linea = DataGridComponentesLotes.ActiveDataItem as Op_componentes_lotes;
                if (Linea.ChangeTracker.State != CalreNix.ObjectState.Added)
                { Linea.MarkAsDeleted(); }
                _DatoActivo.Op_componentes_lotes.Remove(Linea);

                RevisarComponentesLotes();
                TraerDescripcionesAlmacenes();

                // The grid is rebound to the collection after the removal and revision.
                DataGridComponentesLotes.DataContext = _DatoActivo.Op_componentes_lotes;

            }
        }

        private void btnBorrarLineaComponentes_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridComponentes.ActiveDataItem is Op_Componentes)
            {
                Op_Componentes Linea = DataGridComponentes.ActiveDataItem as Op_Componentes;
                if (Linea.ChangeTracker.State != CalreNix.ObjectState.Added)
                { Linea.MarkAsDeleted(); }
                else { Linea.ChangeTracker.State = CalreNix.ObjectState.Unchanged; }
                _DatoActivo.Op_Componentes.Remove(Linea);

                // The lot revision runs only when the order has planned lots.
                if (_DatoActivo.Op_componentes_lotes.Any())
                {
                    RevisarComponentesLotes();
                    TraerDescripcionesAlmacenes();
                }

                DataGridComponentes.DataContext = _DatoActivo.Op_Componentes;
                DataGridComponentesLotes.DataContext = _DatoActivo.Op_componentes_lotes;
            }
        }

        private void xamDataGrid1_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Top-level records start expanded so their child rows are visible.
            if (e.Record.NestingDepth == 0)
            {
                e.Record.IsExpanded = true;
            }
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-click opens the edit only when the active record is a data record, not a
            // header or group row.
            if (xamDataGrid1.ActiveRecord is DataRecord)
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }


        /// <summary>
        /// Removes the active real lot row from the closure, then restores or revises that
        /// component's rows and the theoretical quantities.
        /// </summary>
        private void BotonBorrarLineaCierre_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridCierre.ActiveDataItem is Op_componentes_lotes_real)
            {
                Op_componentes_lotes_real Linea = DataGridCierre.ActiveDataItem as Op_componentes_lotes_real;
                if (Linea.ChangeTracker.State != CalreNix.ObjectState.Added)
                { Linea.MarkAsDeleted(); }
                else { Linea.ChangeTracker.State = CalreNix.ObjectState.Unchanged; }
                CierreActivo.Op_componentes_lotes_real.Remove(Linea);

                //-- Borrando y Restableciendo
                if (!OAS.ParametrosGenerales.Permitir_borrar_componentes_en_cierre.ToBool())
                {
                    RevisarComponentesLotesReales(Linea.Fk_articulo_componente, null);
                }
                else if (CierreActivo.Op_componentes_lotes_real.Any(x =>
                    x.Fk_articulo_componente == Linea.Fk_articulo_componente
                    && !x.Lote.HasValue()))
                {
                    RevisarComponentesLotesReales(Linea.Fk_articulo_componente, null);
                }

                // Theoretical quantities are recalculated after every removal, whichever branch
                // ran.
                Presenter.RevisionCantidadesTeoricas();

                RefrescaContextos();


            }
        }

        private void DataGridCierre_CellUpdating(object sender, CellUpdatingEventArgs e)
        {

        }
    }
}
