/*
 * Handles the production order editor's shortcut-menu actions and the buttons for lots, closures,
 * launches, linked sales orders and technical sheets. The handlers share the order being edited
 * (_DatoActivo), its Presenter and the global settings in OAS. A shortcut action builds a
 * FiltroAccesoDirecto and passes it to the main window only when its case sets lanzarEvento.
 * Handlers that change stored data reload the order with EditarPorCodigo and then refresh the
 * enabled controls or contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Globales;
using GlobalesClientes;
using System.Data.SqlTypes;
using Aplicacion.Model;
using Infragistics.Controls.Editors;

namespace Aplicacion
{
    public partial class ctlOpsRest : UserControl, IOps, IFormControlBarraPrincipal, IMenuAccesosDirectos, IMantenimientosPagFiltrado, IFormDatos, IFormControl, IBotonPowerBI, IFirmar, IExportarPdftoPath, IFirmarDigitalmente, IProgresoConsulta, IFormLayoutCampos
    {
        #region IMenuAccesosDirectos

        /// <summary>
        /// Each case decides whether to build a FiltroAccesoDirecto and whether to raise the
        /// action. A value with no case leaves lanzarEvento false, so nothing is sent to the main
        /// window.
        /// </summary>
        void IMenuAccesosDirectos.GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            // Read once before the switch and shared by the cases; it can be null when nothing is
            // selected, and the cases guard against that or fall back to defaults.
            var serieNumeroSelected = GetSerieNumeroGridSelectedSegunTab();
            bool lanzarEvento = false;
            FiltroAccesoDirecto filtroOperaciones = null;
            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.SimulacionNecesidades:
                    // OfType drops records that are not DataRecords or whose item is not a
                    // V_OpConsultaDto, so only real order rows are counted.
                    List<V_OpConsultaDto> items1 = xamDataGrid1.SelectedItems.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_OpConsultaDto>().ToList();
                    filtroOperaciones = new FiltroAccesoDirecto();
                    filtroOperaciones.ListaSerieNumero = items1.Where(x => x.Estado == (int)EstadoOpEnum.Creada).Select(x => new SerieNumero() { Serie = x.Fk_serie, Numero = x.Numero }).ToList();
                    // Equal counts mean every selected order passed the Creada filter. For
                    // example, 3 selected with 2 in Creada gives 2 against 3, and the message is
                    // shown. An empty selection fails Any and also shows the message.
                    if (items1.Any() && filtroOperaciones.ListaSerieNumero.Any() && items1.Count() == filtroOperaciones.ListaSerieNumero.Count())
                        lanzarEvento = true;
                    else
                    {
                        // The message calls the Creada state 'PROPUESTA', the same name the
                        // launch-cancel prompt uses for the state it returns to.
                        MessageBox.Show("Debe seleccionar una lista de solo registros de OP's con estado de 'PROPUESTA' para poder calcular sus necesidades de op propuestas", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Information);
                        lanzarEvento = false;
                    }
                    break;
                case OpcionAccesoDirectoEnum.ImprimirDocumentoConCostes:
                    // No selection check here; the filter comes entirely from
                    // GetVerDocumentoParametros, and the action is always raised.
                    filtroOperaciones = GetVerDocumentoParametros();
                    lanzarEvento = true;
                    break;
                case OpcionAccesoDirectoEnum.Marcajes_ver_por_filtro:
                    if (serieNumeroSelected != null)
                    {
                        filtroOperaciones = new FiltroAccesoDirecto();
                        // The SqlDateTime limits (1753-01-01 to 9999-12-31) give the widest range
                        // a SQL Server datetime can hold, so no clock entry of the order is cut
                        // off by date.
                        filtroOperaciones.FechaInicio = new SqlDateTime(SqlDateTime.MinValue.Value).ToDateTime();
                        filtroOperaciones.FechaFin = new SqlDateTime(SqlDateTime.MaxValue.Value).ToDateTime();
                        filtroOperaciones.SerieTipoDoc = "OP";
                        filtroOperaciones.Serie = serieNumeroSelected?.Serie;
                        filtroOperaciones.Numero = serieNumeroSelected?.Numero ?? 0;
                        lanzarEvento = true;
                    }
                    break;
                case OpcionAccesoDirectoEnum.LibrosCrearOEditar:
                    if (serieNumeroSelected != null)
                    {
                        // The document is handed to the books screen directly. lanzarEvento stays
                        // false, so SetAction is not called afterwards.
                        OAS.PasarDocumentoALibros("OP", serieNumeroSelected.Serie, serieNumeroSelected.Numero.ToLong(), null);
                        lanzarEvento = false;
                    }
                    break;
                case OpcionAccesoDirectoEnum.Pantalla_imprimir_palets:

                    // Labels are printed per closure, so the method returns early, without raising
                    // anything, when no closure is selected in LVParciales.
                    if (LVParciales.SelectedItem == null)
                    {
                        MessageBox.Show("Seleccione un cierre para continuar hacia la pantalla de etiquetas.");
                        return;
                    }

                    Op_cierresDto cierreactual = (Op_cierresDto)LVParciales.SelectedItem;
                    // Can be null when the order's article is not in the loaded collection; the
                    // label type below then falls back to the standard format.
                    ArticulosNombreDto art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _DatoActivo.Fk_articulo);


                    filtroOperaciones = new FiltroAccesoDirecto();
                    filtroOperaciones.SerieTipoDoc = "OP";
                    filtroOperaciones.Serie = serieNumeroSelected?.Serie;
                    // Unlike the other cases, the selection is not checked here; with nothing
                    // selected, Serie is null and Numero is 0.
                    filtroOperaciones.Numero = serieNumeroSelected?.Numero ?? 0;
                    filtroOperaciones.Id = cierreactual.Id;
                    filtroOperaciones.Centro = _DatoActivo.Fk_centro;
                    // FechaFin carries the order's expiry date for the labels, not the end of a
                    // search range.
                    filtroOperaciones.FechaFin = _DatoActivo.Fecha_caducidad;

                    filtroOperaciones.EtiquetasOrigenDoc = EtiquetasPaletsTipoDocumento.OrdenFabricacion;
                    // A Km0 article gets the Km0 box label format; any other article, or none
                    // found, gets the eight-per-A4 vertical sheet.
                    if (art != null && art.Km0.ToBool())
                        filtroOperaciones.EtiquetasTipoEtiqueta = TipoFormatoEtiquetasPaletsCajasOtrosEnum.ESTANDARD_CAJA_GS1_Km0_Mallorca;
                    else
                        filtroOperaciones.EtiquetasTipoEtiqueta = TipoFormatoEtiquetasPaletsCajasOtrosEnum.ESTANDARD_CAJA_GS1_HojaVertical8EtiquetasPorA4;
                    filtroOperaciones.EtiquetasPaletsCajasOtros = EtiquetasPaletsCajasOtrosEnum.PALET;
                    lanzarEvento = true;
                    break;
                case OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (serieNumeroSelected != null)
                    {

                        // The action is raised only when this call returns true. On false the user
                        // is told the document is not signed.
                        if (!OAS.LanzaDocFirmadoDigitalmente("OP", serieNumeroSelected.Serie, serieNumeroSelected.Numero))
                        {
                            MessageBox.Show("Este documento no está firmado");
                            lanzarEvento = false;
                        }
                        else
                        {
                            lanzarEvento = true;
                        }
                    }
                    break;

            }
            // This is the only place any case reaches the main window, so every case must set
            // lanzarEvento to raise its filter.
            if (lanzarEvento) OASView.principal.SetAction(tipoAccion, filtroOperaciones);
        }
        #endregion


        #region Métodos

        private void btnBorrarPreseleccionLotes_Click(object sender, RoutedEventArgs e)
        {
            // When the parameter is set, true is passed. Otherwise the call goes through the
            // parameterless overload, which reads the same parameter again and passes false.
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
                BorrarPreseleccionLotes(true);
            else
                BorrarPreseleccionLotes();
        }

        /// <summary>
        /// Lots can be cleared only while the order has no state yet or is still Creada; in any
        /// other state the call does nothing. After clearing, the lots pane is shown with its grid
        /// focused and the contexts are refreshed.
        /// </summary>
        private void BorrarPreseleccionLotes(bool No_Mat_ni_eno)
        {
            if (_DatoActivo.Estado == null || _DatoActivo.Estado == (byte)EstadoOpEnum.Creada)
            {
                Presenter.BorrarPreseleccionLotes(No_Mat_ni_eno);

                MuestraPanel(paneLotes);
                this.DataGridComponentesLotes.Focus();
                RefrescaContextos();
            }
        }

        private void BorrarPreseleccionLotes()
        {
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
            {
                BorrarPreseleccionLotes(true);
                return;
            }

            BorrarPreseleccionLotes(false);
        }

        private void GetDatosEtiquetasPorArticuloOFichaTecnica()
        {
            // With neither an article nor a technical sheet there is no label data to look up, so
            // both packing fields are emptied.
            if (!_DatoActivo.Fk_articulo.HasValue() && !_DatoActivo.Fk_ficha_tecnica.HasValue())
            {
                lngUnidadesPorBulto.Value = null;
                lngBultosPorPalet.Value = null;
                return;
            }

            var datosEtiquetaApi = OAS.Uow.OpAuxiliares.DatosEtiqueta(_DatoActivo.Fk_articulo, _DatoActivo.Fk_ficha_tecnica);
            // If the lookup fails or returns nothing, all four fields keep their previous values.
            if (!datosEtiquetaApi.Error && datosEtiquetaApi.Value != null)
            {
                var datosEtiqueta = datosEtiquetaApi.Value;
                lngUnidadesPorBulto.Value = datosEtiqueta.Unidades_por_caja.ToInt();
                lngBultosPorPalet.Value = datosEtiqueta.Cajas_por_palet.ToInt();
                decimal datoEnPalets = 0;
                decimal datoEnBultos = 0;
                // Both divisors are checked so an unset or zero packing value leaves the count at
                // 0 instead of dividing by zero.
                if (lngUnidadesPorBulto.Value.ToDecimal() != 0 && lngBultosPorPalet.Value.ToDecimal() != 0)
                {
                    // Math.Round on a decimal with no mode rounds halves to even. Example: 1200
                    // units, 12 per box, 50 boxes per pallet gives 1200 / 12 / 50 = 2 pallets, and
                    // 2.5 would also round to 2.
                    datoEnPalets = Math.Round((_DatoActivo.Cantidad / lngUnidadesPorBulto.Value.ToDecimal() / lngBultosPorPalet.Value.ToDecimal()), 0);
                }
                if (lngUnidadesPorBulto.Value.ToDecimal() != 0)
                {
                    // Example: 1200 units at 12 per box gives 100 boxes. This divides
                    // Presenter.Op.Cantidad, while the pallet count divides _DatoActivo.Cantidad.
                    datoEnBultos = Math.Round((Presenter.Op.Cantidad / lngUnidadesPorBulto.Value.ToDecimal()), 0);
                }

                lngNumeroPalets.Value = datoEnPalets;
                lngNumeroBultos.Value = datoEnBultos;
            }
        }

        private void ActualizaPropuestaLote()
        {
            // A lot is proposed only for a new order being edited that already has a series and a
            // number other than 0. Existing orders keep their lot.
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.EDITANDO && _DatoActivo.Numero != 0 && _DatoActivo.Fk_serie.HasValue() && _DatoActivo.EsNueva)
            {
                string prefijo = "";

                // The format comes from a general parameter. Example with series A and number 15:
                // TipoDocSerieBarraNumero gives OP A/15 written together as OPA/15,
                // SerieBarraNumero gives A/15, and L_NumeroOp_Secuencia gives L15. An unknown
                // value leaves Lote unchanged.
                switch ((TipoPropuestaLoteOp)OAS.ParametrosGenerales.Formato_propuesta_lote_cierre_op)
                {
                    case TipoPropuestaLoteOp.TipoDocSerieBarraNumero:
                        _DatoActivo.Lote = "OP" + _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
                        break;
                    case TipoPropuestaLoteOp.SerieBarraNumero:
                        _DatoActivo.Lote = _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
                        break;
                    case TipoPropuestaLoteOp.TipoOpBarraNumero:
                        prefijo = Globales.EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == _DatoActivo.Tipo_op)?.strCodigo;
                        // The order-type code is joined to the number with no separator. If the
                        // type is not found, prefijo is null, C# concatenates it as empty, and the
                        // lot is just the number.
                        _DatoActivo.Lote = prefijo + _DatoActivo.Numero;
                        break;
                    case TipoPropuestaLoteOp.L_NumeroOp_Secuencia:
                        prefijo = Globales.EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == _DatoActivo.Tipo_op)?.strCodigo;
                        _DatoActivo.Lote = $"L{_DatoActivo.Numero}";
                        break;
                    default:
                        break;
                }
            }

        }
        private void btnOpcionesPedidoIrAPedido_Click(object sender, RoutedEventArgs e)
        {

            // Nothing to open when the order is not linked to a sales order line.
            if (!_DatoActivo.Fk_ped_venta_linea.HasValue) return;

            var resp = OAS.Uow.Op.PedidoEnlazado(_DatoActivo.Fk_ped_venta_linea ?? default);

            // A failed lookup or an empty result shows the response messages instead of opening
            // anything.
            if (resp.Error || resp.Value == null)
            {
                MensajesResp(resp);
                MyAppCommands.ShowAllMessages();
                return;
            }

            // The sales order is opened in the sales order screen using the series and number
            // returned by the lookup.
            OASView.principal.VerDocumento(new FiltroAccesoDirecto { SerieTipoDoc = "PV", Serie = resp.Value.Serie, Numero = resp.Value.Numero });

        }

        private void btnMenuOpcionesPedido_Click(object sender, RoutedEventArgs e)
        {
            // The options popup is placed relative to the whole control, not to the clicked
            // button.
            Opciones.PlacementTarget = this;
            Opciones.IsOpen = true;
        }

        private void btnOpcionesPedidoQuitarASociacion_OnClick(object sender, RoutedEventArgs e)
        {
            // Clears every field of the sales order link, both the key and the displayed series,
            // number, line and notes. RefrescaSeriePedidoNumeroLinea then updates what is derived
            // from them.
            _DatoActivo.Fk_ped_venta_linea = null;
            _DatoActivo.Ped_venta_serie = null;
            _DatoActivo.Ped_venta_numero = null;
            _DatoActivo.Ped_venta_linea = null;
            _DatoActivo.Ped_venta_Observaciones_internas = null;
            _DatoActivo.RefrescaSeriePedidoNumeroLinea();
        }

        private void btnVerFichaTecnicaClick(object sender, RoutedEventArgs e)
        {
            // The order is taken from the row that owns the clicked button, not from the grid's
            // active record.
            var tipo = (V_OpConsultaDto)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            // Checks run in order: feature enabled, then a sheet present on the row; each failure
            // only shows a message.
            if (OAS.FichasTecnicasActivadas)
            {
                if (tipo.Fk_ficha_tecnica.HasValue())
                {

                    // Whether btnCrearOp is visible decides the path: when visible, the sheet
                    // screen is opened from the menu; otherwise the sheet is printed and its
                    // documents are opened here.
                    if (OASView.principal.btnCrearOp.Visibility == Visibility.Visible)
                    {
                        // La pantalla de fichas técnicas se abre por su entrada del menú; sin pantalla en esta versión se dice.
                        if (!OASView.principal.Presenter.MenuClick("articulos_fichas_tecnicas"))
                            MessageBox.Show("La pantalla de fichas técnicas de artículos no está disponible en esta versión.");
                    }
                    else
                    {
                        if (tipo.Fk_ficha_tecnica != "")
                        {
                            Aplicacion.Views.Impresion.DocPrinter.FichaTecnica(true, $"{tipo.Fk_ficha_tecnica}");

                            // Two documentation controls are built for the same sheet code, one
                            // for sheet images and one for documents of type FTD. Both are loaded
                            // through their view models and opened.
                            var ctlp = new ctlControlDocumentacion() { TipoDocumentacion = TipoDocumentacionEnum.FichaTecnicaImagen };
                            ctlp.viewModel.Fk_articulo = tipo.Fk_ficha_tecnica;

                            var ctlf = new ctlControlDocumentacion() { TipoDocumentacion = TipoDocumentacionEnum.FichaTecnica, SerieTipoDoc = "FTD" };
                            ctlf.viewModel.Fk_articulo = tipo.Fk_ficha_tecnica;

                            foreach(var row_f in ctlf.viewModel.ListDocumentacion)
                                ctlp.viewModel.AbrirDocumento(row_f);

                            foreach(var row_p in ctlp.viewModel.ListDocumentacion)
                                ctlp.viewModel.AbrirDocumento(row_p);

                        }
                    }
                }
                else
                    MessageBox.Show("Esta op no lleva ficha técnica asociada");
            }
            else
                MessageBox.Show("Fichas técnicas desactivadas. Contacte con MelnoRel");
        }

        #endregion

        #region Imprimir

        public void BorrarCierre()
        {
            // When the parameter requires it, cancelling or failing the password prompt leaves
            // before anything else, including the refresh at the end.
            if (OAS.ParametrosGenerales.Control_borrar_op_cierre_password.ToBool() && !new frmContraseñaControl().SolicitarContraseñaControl())
                return;

            if (LVParciales.SelectedItem != null)
            {
                var cierre = LVParciales.SelectedItem as Op_cierresDto;
                if (MessageBox.Show($"Se borrará el cierre nº {cierre.Aux_num_cierre} de cantidad: {cierre.Cantidad} y lote: {cierre.Lote}.\n¿Está seguro?",
                        "Borrar cierre", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // Deletion runs only if the presenter validates it first. A false result from
                    // either call leaves the order as it was, without reloading.
                    if (Presenter.ValidaBorreCierre(cierre.Id))
                    {
                        if (Presenter.BorrarCierre(cierre.Id))
                        {
                            // The order is reloaded by id so the closure list and state reflect
                            // the deletion before the state is checked.
                            EditarPorCodigo(_DatoActivo.Id);

                            // If the order is still open for closures, the user is taken straight
                            // to entering a new partial closure.
                            if (_DatoActivo.Estado == (byte)EstadoOpEnum.Lanzada || _DatoActivo.Estado == (byte)EstadoOpEnum.CerradaParcial)
                            {
                                MuestraPanel(paneCierres);
                                NuevoCierreParcial();
                            }
                        }
                    }
                }
            }
            else MessageBox.Show("Seleccione un cierre de la lista.");
            // Runs on every path except the password abort, including when nothing was selected.
            RefrescaActivaDesactiva();
        }

        public void BorrarLanzamiento()
        {
            if (OAS.ParametrosGenerales.Control_borrar_op_lanzamiento_password.ToBool() && !new frmContraseñaControl().SolicitarContraseñaControl())
                return;

            // Only a Lanzada order can have its launch cancelled; any other state just shows a
            // message.
            if (_DatoActivo.Estado == (byte)EstadoOpEnum.Lanzada)
            {
                if (MessageBox.Show("Se anulara el lanzamiento y quedará en estado PROPUESTA.\n¿Está seguro?",
                    "Borrar lanzamiento", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // 0 is the state the prompt calls PROPUESTA, and it is the same value the
                    // shortcut filter checks as Creada.
                    _DatoActivo.Estado = 0;
                    // Runs before CrearOp so whatever it copies into the order is part of the
                    // save.
                    PasaCalidadAlDocumento();

                    Presenter.CrearOp();
                    // CrearOp reports problems through LiteralManager rather than a return value.
                    // On errors the order is not reloaded and the messages are shown.
                    if (LiteralManager.HasErrors())
                        MyAppCommands.ShowAllMessages();
                    else
                    {
                        EditarPorCodigo(_DatoActivo.Id);
                        MessageBox.Show("Estado cambiado correctamente.");
                    }
                }
            }
            else MessageBox.Show("La OP no esta lanzada. No se puede cancelar su lanzamiento.");
            RefrescaActivaDesactiva();
        }

        /// <summary>
        /// The three print methods differ only in the fixed code they pass to ImprimirGeneral.
        /// </summary>
        public void ImprimirLanzamiento()
        {
            ImprimirGeneral(1);
        }
        public void ImprimirPropuesta()
        {
            ImprimirGeneral(0);
        }
        public void ImprimirCierre()
        {
            ImprimirGeneral(3);
        }
        #endregion

        private void dblCantidad_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled so it goes no further, and the closure quantity's lost-focus
            // logic runs at once. It is called with null sender and args, so that handler must not
            // depend on them.
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                dblCantidadCierre_LostFocus(null, null);
            }
        }

        private void uCArticuloDescripcion1_ArticuloChangued(object sender, EventArgs e)
        {
            // Shows the description of the chosen article from the loaded collection, or an empty
            // label when the code is not found.
            lblDescDO.Content = OAS.colArticulos.FirstOrDefault(x => x.Codigo == uCArticuloDescripcion1.ArticuloCodigo)?.Desc_do;
        }

        private void btnRefrescarComponentes_Click(object sender, RoutedEventArgs e)
        {
            // Components are rebuilt only if ComprobacionModificarComponentes allows it. The lot
            // preselection is cleared first, and DoEvents lets the UI process pending work before
            // CreaComponentes(true) rebuilds them.
            if (ComprobacionModificarComponentes())
            {
                Presenter.BorrarPreseleccionLotes(false);
                Funciones.DoEvents();
                CreaComponentes(true);
            }
        }

        private void btnRefrescarComponentesCierre_Click(object sender, RoutedEventArgs e)
        {
            RevisarComponentesLotesReales();
            RefrescaContextos();
        }

        private void DataGridOpOperacionesRegistro_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Group or header rows are ignored; only a real data record is copied into the
            // operation entry fields.
            if (OAS.EsDataRecord(DataGridOpOperacionesRegistro.ActiveRecord))
            {
                var tipo = (Op_operaciones_registroDto)(DataGridOpOperacionesRegistro.ActiveRecord as DataRecord).DataItem;
                CopyOpOperacionRegistro(tipo);
                RefrescaContextos();
            }
        }

        private void DataGridOpOperacionesRegistro_RecordActivated(object sender, RecordActivatedEventArgs e)
        {

        }

        private void deleteOperacionRegistro_Click(object sender, RoutedEventArgs e)
        {
            // Clicks from a row without a DataRecord context are ignored.
            if ((sender as FrameworkElement).DataContext is DataRecord dr)
            {
                // The record to delete is taken from the row that owns the clicked button.
                var reg = (Op_operaciones_registroDto)dr.DataItem;
                // The entry is removed from the in-memory Registros of its parent operation, found
                // through Fk_op_operaciones, and that operation is then reopened for editing.
                var op = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == reg.Fk_op_operaciones);
                if (op != null)
                {
                    var registro = op.Registros.FirstOrDefault(x => x.Id == reg.Id);
                    if (registro != null)
                    {
                        op.Registros.Remove(registro);
                    }
                }

                EditarOperacion(op.Id);

                // EditarOperacion reports through LiteralManager, so the messages are shown only
                // when it logged errors. Focus then returns to the operation selector.
                if (LiteralManager.HasErrors())
                    MyAppCommands.ShowMessages();
                PutFocusOnControl(cboOperacion);
            }
        }

        private void DataGridOpOperacionesRegistro_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // The updated cell belongs to the active record, so that record is passed on to be
            // saved.
            var tipo = (Op_operaciones_registroDto)((DataGridOpOperacionesRegistro.ActiveRecord as DataRecord)).DataItem;
            ModificarOperacionRegistro(tipo);
        }

        private void cboOperarioCierreOperacion_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The source is set again on every keyboard focus, so the list always shows the
            // current contents of OAS.colOperarios.
            this.cboOperarioCierreOperacion.ItemsSource = OAS.colOperarios;
        }

        private void cboTipoOp_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // The TipoOpBarraNumero format includes the order-type code, so changing the type
            // proposes the lot again under the same conditions as ActualizaPropuestaLote.
            ActualizaPropuestaLote();
        }

        private void AccesoLotesArticulo_ConGranelFiltrado_Click(object sender, RoutedEventArgs e)
        {

            // La gestión de lotes se abre por su entrada del menú; sin pantalla en esta versión se dice.
            if (!OASView.principal.Presenter.MenuClick("gestion_lotes"))
            {
                MessageBox.Show("La gestión de lotes no está disponible en esta versión.");
                return;
            }
            // DoEvents lets the newly opened screen load, and it is then taken to be the last open
            // screen.
            Funciones.DoEvents();
            var tab = OASView.principal.Presenter.PantallasAbiertas().LastOrDefault();
            // The search is called by reflection with the order's article and bulk lot. If no
            // screen is open or it has no BuscarPorArticuloGranel method, nothing happens.
            tab?.GetType().GetMethod("BuscarPorArticuloGranel")?.Invoke(tab, new object[] { _DatoActivo.Fk_articulo, _DatoActivo.Lote_granel });
        }
    }
}
