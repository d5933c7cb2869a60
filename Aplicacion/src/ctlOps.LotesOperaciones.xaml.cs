/*
 * Handles the shortcut-menu actions, lot and pallet helpers, technical-sheet opening, closure and
 * launch removal, printing and assorted grid and button events of the production-order (OP)
 * screen. Almost everything reads or edits `_DatoActivo`, the OP being edited, and delegates
 * persistence to `Presenter`, while global settings and cached catalogues come from `OAS`.
 * Shortcut actions build a `FiltroAccesoDirecto` and only hand it to the main window's `SetAction`
 * when the chosen case allows it. Edits that change the order (deleting closures, cancelling a
 * launch, removing operation records) reload or refresh the screen afterwards through
 * `EditarPorCodigo`, `EditarOperacion`, `RefrescaContextos` or `RefrescaActivaDesactiva`.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using BelteFen;
using BelteFen.Data;
using BelteFen.Helper.Wrappers;
using CalreNix;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static Globales.ConstantsGlobales;
using static Globales.ConstantsIcons;
using static Globales.Extensores;
using static Globales.Funciones;
using MessageBoxResult = System.Windows.MessageBoxResult;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlOps.xaml
    /// </summary>
    public partial class ctlOps : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath
    {
        /// <summary>
        /// Builds the filter for the chosen shortcut and opens the target screen only when `abrir`
        /// ends up true. Any action not matched by a case leaves `abrir` false, so nothing opens.
        /// </summary>
        void GlobalesClientes.IMenuAccesosDirectos.GetAction(GlobalesClientes.OpcionAccesoDirectoEnum tipoAccion)
        {
            // Read once from the current tab's grid selection. Cases that need it check for null,
            // while the pallet case uses `ser?.`, leaving `Serie` null and `Numero` 0 when nothing
            // is selected.
            var ser = GetSerieNumeroGridSelectedSegunTab();
            var abrir = false;
            FiltroAccesoDirecto AD = null;

            switch (tipoAccion)
            {
                case GlobalesClientes.OpcionAccesoDirectoEnum.SimulacionNecesidades:
                    {
                        // Keeps every selected grid record that wraps a `V_Op`; non-data records
                        // such as group rows are dropped by `OfType`.
                        var selected = xamDataGrid1.SelectedItems.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_Op>().ToList();
                        AD = new FiltroAccesoDirecto();
                        AD.ListaSerieNumero = selected.Where(x => x.Estado == 0).Select(x => new SerieNumero { Serie = x.Fk_serie, Numero = x.Numero }).ToList();

                        // The count comparison rejects mixed selections: with 3 orders selected
                        // and only 2 at estado 0, 3 != 2, so the warning shows and nothing opens.
                        // An empty selection fails on `Any`.
                        if (selected.Any() && AD.ListaSerieNumero.Any() && selected.Count() == AD.ListaSerieNumero.Count())
                        {
                            abrir = true;
                        }
                        else
                        {
                            MessageBox.Show("Debe seleccionar una lista de solo registros de OP's con estado de 'PROPUESTA' para poder calcular sus necesidades de op propuestas", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            abrir = false;
                        }
                        break;
                    }
                case GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirDocumentoConCostes:
                    {
                        // This case always opens, using the parameters from
                        // `GetVerDocumentoParametros`.
                        AD = GetVerDocumentoParametros();
                        abrir = true;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.Marcajes_ver_por_filtro:
                    if (ser != null)
                    {
                        AD = new FiltroAccesoDirecto();
                        // The date range spans the full SQL Server datetime range, so the
                        // attendance filter is effectively unbounded by date and narrows only by
                        // document type, serie and number.
                        AD.FechaInicio = Extensores.ToDateTime(SqlDateTime.MinValue);
                        AD.FechaFin = Extensores.ToDateTime(SqlDateTime.MaxValue);
                        AD.SerieTipoDoc = "OP";
                        AD.Serie = ser?.Serie;
                        AD.Numero = ser?.Numero ?? 0;
                        abrir = true;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.LibrosCrearOEditar:
                    if (ser != null)
                    {
                        // The books action is carried out directly through `OAS` and leaves
                        // `abrir` false, so `SetAction` is not called.
                        OAS.PasarDocumentoALibros("OP", ser.Serie, ser.Numero.ToLong());
                        abrir = false;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.Pantalla_imprimir_palets:
                    {
                        // This `return` leaves the whole method, so no screen opens without a
                        // selected closure.
                        if (LVParciales.SelectedItem == null)
                        {
                            MessageBox.Show(@"Seleccione un cierre para continuar hacia la pantalla de etiquetas.");
                            return;
                        }
                        var cierrehecho = (Op_cierres)LVParciales.SelectedItem;
                        // Looks the article up in the cached `OAS.colArticulos` by the active
                        // order's article code. When it is not found, the normal label format is
                        // used.
                        var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _DatoActivo.Fk_articulo);
                        AD = new FiltroAccesoDirecto();
                        AD.SerieTipoDoc = "OP";
                        AD.Serie = ser?.Serie;
                        AD.Numero = ser?.Numero ?? 0;
                        AD.Id = cierrehecho.Id;
                        AD.Centro = _DatoActivo.Fk_centro;
                        AD.FechaFin = _DatoActivo.Fecha_caducidad;
                        AD.EtiquetasOrigenDoc = EtiquetasPaletsTipoDocumento.OP;
                        // Articles flagged `Km0` get the km0 pallet label format; all others get
                        // the normal one.
                        if (articulo != null && articulo.Km0.ToBool())
                        {
                            AD.EtiquetasTipoEtiqueta = TipoFormatoEtiquetasPaletsCajasOtrosEnum.fP_20100aK_km0;
                        }
                        else
                        {
                            AD.EtiquetasTipoEtiqueta = TipoFormatoEtiquetasPaletsCajasOtrosEnum.fP_20100NK_normal;
                        }
                        AD.EtiquetasPaletsCajasOtros = EtiquetasPaletsCajasOtrosEnum.Palet;
                        abrir = true;
                        break;
                    }
                case GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (ser != null)
                    {
                        // On a false result only the message shows. Otherwise `abrir` is true
                        // while `AD` is still null, so `SetAction` receives a null filter.
                        if (OAS.LanzaDocFirmadoDigitalmente("OP", ser.Serie, ser.Numero) == false)
                        {
                            MessageBox.Show("Este documento no está firmado");
                            abrir = false;
                        }
                        else
                        {
                            abrir = true;
                        }

                    }
                    break;
            }
            if (abrir)
                OASView.principal.SetAction((GlobalesClientes.OpcionAccesoDirectoEnum)tipoAccion, AD);
        }
        #region Eventos

        /// <summary>
        /// Passes true when the `Ops_no_borrar_lotes_mat_prima_enos` parameter is set, and
        /// otherwise calls the parameterless overload, which checks the same parameter again.
        /// </summary>
        private void btnBorrarPreseleccionLotes_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
            {
                BorrarPreseleccionLotes(true);
                return;
            }

            BorrarPreseleccionLotes();
        }

        /// <summary>
        /// Acts only on orders whose `Estado` is null or 0 (proposal); launched or later orders
        /// return silently. The flag is forwarded unchanged to the presenter.
        /// </summary>
        private void BorrarPreseleccionLotes(bool No_Mat_ni_eno)
        {
            if (_DatoActivo.Estado != null && _DatoActivo.Estado != 0)
                return;

            Presenter.BorrarPreseleccionLotes(No_Mat_ni_eno);
            paneLotes.BringIntoView(); //Eso es lo más importante porque despues de un proceso separado se agrega cada vez una nueva linea al contexto
            DataGridComponentesLotes.Focus();  //enfoco por si ha saltado un mensaje general que no sea de errores entonces no puedo hacer los refrescos de los contextos
            // Runs after the focus change so the refresh happens with the lots grid focused.
            RefrescaContextos();
        }

        //funcion para borrar preseleccion de lostes desde el boton, donde nos fijamos en el parámetro no_Mat_ni_eno.
        private void BorrarPreseleccionLotes()
        {

            // Passes false when the parameter is off, so the presenter is told explicitly not to
            // spare raw-material and oenological lots.
            if (OAS.ParametrosGenerales.Ops_no_borrar_lotes_mat_prima_enos.ToBool())
            {
                BorrarPreseleccionLotes(true);
                return;
            }
            BorrarPreseleccionLotes(false);

        }

        /// <summary>
        /// Fills the units-per-box and boxes-per-pallet fields and derives pallet and box counts.
        /// With neither article nor technical sheet, both inputs are cleared and the counts are
        /// left as they were.
        /// </summary>
        private void GetDatosEtiquetasPorArticuloOFichaTecnica()
        {
            if (_DatoActivo.Fk_articulo.HasValue() == false && _DatoActivo.Fk_ficha_tecnica.HasValue() == false)
            {
                lngUnidadesPorBulto.Value = null;
                lngBultosPorPalet.Value = null;
                return;
            }

            // Asks the service for pallet data by article and technical sheet. When `Estado` is
            // false, every field stays unchanged.
            var servicio = this.servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetPalet, new ObjGlobal { string1 = _DatoActivo.Fk_articulo, string2 = _DatoActivo.Fk_ficha_tecnica });

            if (servicio.Estado)
            {
                var palet = servicio.DeSerializa<Palet>();

                lngUnidadesPorBulto.Value = palet.Unidades_por_caja.ToInt();
                lngBultosPorPalet.Value = palet.Cajas_por_palet.ToInt();
                decimal numeroPalets = 0;
                decimal numeroBultos = 0;
                // Both divisors must be nonzero. Example: `Cantidad` 1200, 12 units per box and 50
                // boxes per pallet gives 1200 / 12 / 50 = 2 pallets. `Math.Round` with 0 decimals
                // rounds midpoints to even, so 2.5 becomes 2.
                if (lngUnidadesPorBulto.Value.ToDecimal() != 0 && lngBultosPorPalet.Value.ToDecimal() != 0)
                    numeroPalets = Math.Round(_DatoActivo.Cantidad / lngUnidadesPorBulto.Value.ToDecimal() / lngBultosPorPalet.Value.ToDecimal(), 0);

                // The box count divides `Presenter.Op.Cantidad` by units per box, e.g. 1200 / 12 =
                // 100 boxes. It only needs units per box to be nonzero.
                if (lngUnidadesPorBulto.Value.ToDecimal() != 0)
                    numeroBultos = Math.Round(Presenter.Op.Cantidad / lngUnidadesPorBulto.Value.ToDecimal(), 0);

                lngNumeroPalets.Value =
                    numeroPalets;
                lngNumeroBultos.Value = numeroBultos;
            }
        }

        /// <summary>
        /// Proposes a lot code only while inserting, once the order has a number and serie, and
        /// when its tracker is Modified. A format parameter outside the four cases leaves `Lote`
        /// untouched.
        /// </summary>
        private void ActualizaPropuestaLote()
        {

            if (ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.Insertar
                    && _DatoActivo.Numero != 0
                    && _DatoActivo.Fk_serie.HasValue()
                    && _DatoActivo.ChangeTracker.State == ObjectState.Modified)
            {
                var strResultado = "";
                switch ((TipoPropuestaLoteOp)(OAS.ParametrosGenerales.Formato_propuesta_lote_cierre_op))
                {
                    case TipoPropuestaLoteOp.TipoOP_Serie_Numero:
                        // Example: serie "A" and number 15 give "OPA/15".
                        _DatoActivo.Lote = "OP" + _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero;
                        break;
                    case TipoPropuestaLoteOp.Serie_Numero:
                        // Example: serie "A" and number 15 give "A/15".
                        _DatoActivo.Lote = _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero;
                        break;
                    case TipoPropuestaLoteOp.Codigo_Numero:
                        // Prefixes the code of the `ColTipoOp` entry matching `Tipo_op`. If none
                        // matches, the code is null and concatenation treats it as empty, so the
                        // lot is just the number.
                        strResultado = EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == _DatoActivo.Tipo_op)?.strCodigo;
                        _DatoActivo.Lote = strResultado + _DatoActivo.Numero;
                        break;
                    case TipoPropuestaLoteOp.OP_Numero:
                        strResultado = EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == _DatoActivo.Tipo_op)?.strCodigo;
                        // Interpolation also renders a null code as empty, so this yields the same
                        // text as the `Codigo_Numero` case.
                        _DatoActivo.Lote = $"{strResultado}{_DatoActivo.Numero}";
                        break;
                }
            }
        }
        private void btnVerFichaTecnicaClick(object sender, RoutedEventArgs e)
        {
            // The order comes from the row bound to the clicked button, not from the grid
            // selection.
            var op = (V_Op)((DataRecord)((FrameworkElement)sender).DataContext).DataItem;

            if (OAS.FichasTecnicasActivadas)
            {
                if (op.Fk_ficha_tecnica.HasValue()) //Si es nula este Guid no tiene datos
                {
                    // The main window's create-OP button decides the path: when it is visible, the
                    // technical-sheet maintenance opens in a new tab and switches to tab index 1
                    // and then to its images tab, letting pending UI work run between steps.
                    if (OASView.principal.btnCrearOp.Visibility == Visibility.Visible)  //sí estamos creando datos entonces va hacia fichas técnicas
                    {
                        var ctlFT = new ctlFT_Articulos(op.Fk_ficha_tecnica);

                        OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ctlFT), ctlFT,
                            "Fichas técnicas artículos", true);


                        ctlFT.TabControl1.SelectedIndex = 1;
                        Funciones.DoEvents();
                        ctlFT.tabDatos.SelectedItem = ctlFT.tabImagenes;
                        Funciones.DoEvents();
                        Funciones.DoEvents();
                    }
                    else  //sino sí podemos abrir los documentos de Documentacione Fichas Técnica desde Inicio
                    {
                        if (Extensores.ToString(op.Fk_ficha_tecnica) != "")
                        {
                            // Opens the technical sheet document, then builds two documentation
                            // controls that are never shown. They serve only to list the
                            // article-sheet (FIART) and document-sheet (FTD) attachments so each
                            // can be opened.
                            DocPrinter.FichaTecnica(true, op.Fk_ficha_tecnica);
                            //Ficha Técnica Artículo
                            var ctlControlDocumentacionFIART = new ctlControlDocumentacion();
                            ctlControlDocumentacionFIART.TipoDocumentacion = TipoDocumentacionEnum.FIART;
                            ctlControlDocumentacionFIART.viewModel.Fk_articulo = op.Fk_ficha_tecnica;
                            //Ficha Técnica Documento
                            var ctlControlDocumentacionFTD = new ctlControlDocumentacion
                            {
                                TipoDocumentacion = TipoDocumentacionEnum.Documentos,
                                SerieTipoDoc = "FTD", //FICHAS TÉCNICAS DOCUMENTO
                                viewModel = { Fk_articulo = op.Fk_ficha_tecnica },
                            };

                            // FTD items are opened through the FIART view model's
                            // `AbrirDocumento`, the same call used for the FIART items below.
                            foreach (var item in ctlControlDocumentacionFTD.viewModel.ListDocumentacion)
                            {
                                ctlControlDocumentacionFIART.viewModel.AbrirDocumento(item);
                            }
                            foreach (var item in ctlControlDocumentacionFIART.viewModel.ListDocumentacion)
                            {
                                ctlControlDocumentacionFIART.viewModel.AbrirDocumento(item);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Esta op no lleva ficha técnica asociada");
                }
            }
            else
            {
                MessageBox.Show(@"Fichas técnicas desactivadas. Contacte con Contoso Software");
            }
        }
        #endregion
        #region Funciones
        /// <summary>
        /// Optionally asks for the control password, then requires a selected closure, a Yes
        /// confirmation, presenter validation and a successful delete before reloading the order by
        /// `Id`. `RefrescaActivaDesactiva` runs on every path after the password check, including
        /// cancellations.
        /// </summary>
        public void BorrarCierre()
        {
            if (OAS.ParametrosGenerales.Control_borrar_op_cierre_password.ToBool())
            {
                if (!new frmContraseñaControl().SolicitarContraseñaControl())
                    return;
            }

            if (LVParciales.SelectedItem != null)
            {
                // Items in `LVParciales` are `Op_cierres`; the message shows the closure number,
                // quantity and lot before asking.
                var cierre = LVParciales.SelectedItem as Op_cierres;
                if (MessageBox.Show(string.Format("Se borrará el cierre nº {0} de cantidad: {1} y lote: {2}.\n¿Está seguro?"
                    , cierre.Aux_num_cierre, cierre.Cantidad, cierre.Lote), @"Borrar cierre", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    if (Presenter.ValidaBorreCierre(cierre.Id))
                        if (Presenter.BorrarCierre(cierre.Id))
                            EditarPorCodigo(_DatoActivo.Id);
            }
            else
            {
                MessageBox.Show("Seleccione un cierre de la lista.");
            }
            RefrescaActivaDesactiva();
        }

        /// <summary>
        /// Only a launched order (estado 1) can be cancelled. It is set back to estado 0 (proposal)
        /// and saved through `Presenter.CrearOp`; errors collected in `LiteralManager` are shown,
        /// otherwise the order is reloaded by `Id` and success is reported.
        /// </summary>
        public void BorrarLanzamiento()
        {
            // The password prompt comes first, so a refused password returns before any state is
            // checked or refreshed.
            if (OAS.ParametrosGenerales.Control_borrar_op_lanzamiento_password.ToBool())  //Si este parametro está activo solicitamos contraseña de control
            {
                if (!new frmContraseñaControl().SolicitarContraseñaControl())
                    return;
            }

            if (_DatoActivo.Estado == 1)
            {
                if (MessageBox.Show("Se anulara el lanzamiento y quedará en estado PROPUESTA.\n¿Está seguro?", @"Borrar lanzamiento", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    _DatoActivo.Estado = 0;
                    Presenter.CrearOp();
                    if (LiteralManager.HasErrors())
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                    else
                    {
                        EditarPorCodigo(_DatoActivo.Id);
                        MessageBox.Show(@"Estado cambiado correctamente.");
                    }
                }
            }
            else
            {
                MessageBox.Show(@"La OP no esta lanzada. No se puede cancelar su lanzamiento.");
            }
            RefrescaActivaDesactiva();
        }

        /// <summary>
        /// The three print entries share `ImprimirGeneral` and differ only in the code passed: 1
        /// here, 0 for the proposal, 3 for the closure.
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
        /// <summary>
        /// Enter in the quantity field runs the closure-quantity lost-focus logic directly. Marking
        /// it handled stops the default Enter processing.
        /// </summary>
        private void dblCantidad_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                dblCantidadCierre_LostFocus(null, null);
            }
        }
        /// <summary>
        /// Shows the `Desc_do` of the chosen article from the cached catalogue, or clears the label
        /// when the article is not found.
        /// </summary>
        private void uCArticuloDescripcion1_ArticuloChangued(object sender, EventArgs e)
        {
            lblDescDO.Content = OAS.colArticulos.FirstOrDefault(x => x.Codigo == uCArticuloDescripcion1.ArticuloCodigo)?.Desc_do;
        }

        /// <summary>
        /// After `ComprobacionModificarComponentes` approves, clears the lot preselection with
        /// false, regardless of the `Ops_no_borrar_lotes_mat_prima_enos` parameter, and then
        /// regenerates the components.
        /// </summary>
        private void btnRefrescarComponentes_Click(object sender, RoutedEventArgs e)
        {
            if (ComprobacionModificarComponentes())
            {
                Presenter.BorrarPreseleccionLotes(false);
                Funciones.DoEvents();
                CreaComponentes(true);
            }
        }
        /// <summary>
        /// Double-clicking a row copies it into `OpOperacionRegistroActiva` for editing. Tracking
        /// is paused around the copy and resumed afterwards so the copied values are not recorded
        /// as edits.
        /// </summary>
        private void DataGridOpOperacionesRegistro_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridOpOperacionesRegistro.ActiveRecord))
            {
                var opOperacionesRegistro = (Op_operaciones_registro)((DataRecord)DataGridOpOperacionesRegistro.ActiveRecord).DataItem;
                OpOperacionRegistroActiva.StopTracking();
                CopyOpOperacionRegistro(opOperacionesRegistro);
                OpOperacionRegistroActiva.StartTracking();
                RefrescaContextos();
            }
        }
        private void DataGridOpOperacionesRegistro_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
        }
        private void deleteOperacionRegistro_Click(object sender, RoutedEventArgs e)
        {
            if (((FrameworkElement)sender).DataContext is DataRecord dr)
            {
                // The record comes from the clicked button's DataContext, not from the grid's
                // ActiveRecord.
                var opOperacionesRegistro = (Op_operaciones_registro)dr.DataItem;
                // Finds the parent operation inside the active order by the record's foreign key.
                var opOperaciones = _DatoActivo.Op_operaciones.FirstOrDefault(x => x.Id == opOperacionesRegistro.Fk_op_operaciones);

                if (opOperaciones != null)
                {
                    var opOperacionesRegistroDelete =
                        opOperaciones.Op_operaciones_registro.FirstOrDefault(x => x.Id == opOperacionesRegistro.Id);
                    if (opOperacionesRegistroDelete != null)
                    {
                        // A record added in this session is only removed from the collection. A
                        // record that already existed is first marked deleted so that saving can
                        // remove it.
                        if (opOperacionesRegistroDelete.ChangeTracker.State != ObjectState.Added)
                            opOperacionesRegistroDelete.MarkAsDeleted();
                        opOperaciones.Op_operaciones_registro.Remove(
                            opOperacionesRegistroDelete);
                    }
                }
                // Reloads the operation editor for the parent operation, shows any collected
                // messages, then returns focus to the operation combo.
                EditarOperacion(opOperaciones.Id);
                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowMessages();
                }

                PutFocusOnControl(cboOperacion);
            }
        }
        #region Tracking
        /// <summary>
        /// Every cell edit hands the grid's active record to `ModificarOperacionRegistro`.
        /// </summary>
        private void DataGridOpOperacionesRegistro_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            var opOperacionesRegistro =
                (Op_operaciones_registro)
                ((DataGridOpOperacionesRegistro.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem);
            ModificarOperacionRegistro(opOperacionesRegistro);
        }
        #endregion
        private void cboOperarioCierreOperacion_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The operator list is reassigned from `OAS.colOperarios` each time the combo gets
            // keyboard focus.
            cboOperarioCierreOperacion.ItemsSource = OAS.colOperarios;
        }
        private void cboTipoOp_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // The lot proposal is recalculated because the `Codigo_Numero` and `OP_Numero` formats
            // depend on the OP type.
            ActualizaPropuestaLote();
        }
        private void AccesoLotesArticulo_ConGranelFiltrado_Click(object sender, RoutedEventArgs e)
        {

            // Opens the lots panel maximized but not selected, lets pending UI work run, then
            // searches by the order's article and bulk lot.
            ctlLotes lotes = new ctlLotes();
            OASView.principal.AddPanel("gestion_lotes", lotes, "Lotes", selectPanel: false, IsMaximized: true);

            Globales.Funciones.DoEvents();
            lotes.BuscarPorArticuloGranel(_DatoActivo.Fk_articulo, _DatoActivo.Lote_granel);
        }

        private void btnOpcionesPedidoIrAPedido_Click(object sender, RoutedEventArgs e)
        {
            // Resolves the sales order line from `Fk_ped_venta_linea` through the service, then
            // opens its order by serie and number in a new tab.
            var lineaPedido = servicio.ProxiOperacionesEspeciales(OperacionEspecial.DireccionLinea_PedidoEfecto, new ObjGlobal(_DatoActivo.Fk_ped_venta_linea)).DeSerializa<Ped_venta_lineas>();

            var ped = new ctlPedidosVenta(lineaPedido.Ped_venta.Serie, lineaPedido.Ped_venta.Numero);
            OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ped), ped,
                "Ped. venta (desde Op)", false);
        }

        private void btnMenuOpcionesPedido_Click(object sender, RoutedEventArgs e)
        {
            // Shows the order-options popup anchored to this control.
            Opciones.PlacementTarget = this;
            Opciones.IsOpen = true;
        }

        private void btnOpcionesPedidoQuitarASociacion_OnClick(object sender, RoutedEventArgs e)
        {
            // Clears all five sales-order link fields together, then refreshes the displayed
            // serie, number and line.
            _DatoActivo.Fk_ped_venta_linea = null;
            _DatoActivo.Ped_venta_serie = null;
            _DatoActivo.Ped_venta_numero = null;
            _DatoActivo.Ped_venta_linea = null;
            _DatoActivo.Ped_venta_Observaciones_internas = null;
            _DatoActivo.RefrescaSeriePedidoNumeroLinea();
        }
        private void btnRefrescarComponentesCierre_Click(object sender, RoutedEventArgs e)
        {
            // Reviews the real component lots of the closure, then refreshes the bound contexts.
            RevisarComponentesLotesReales();
            RefrescaContextos();
        }

        private void btnMenuOpcionesLoteGranel_Click(object sender, RoutedEventArgs e)
        {
            // Shows the bulk-lot options popup anchored to this control.
            opcionesBtnLoteGranel.PlacementTarget = this;
            opcionesBtnLoteGranel.IsOpen = true;
        }
    }
}
