/*
 * Command side of the sales-invoice control. The IFormControl commands (new, delete, print,
 * export, grid printing) act on one of two targets. When TabControl1 shows the detail tab (index
 * 1) they act on the open invoice in _DatoActivo; otherwise they act on the serie/number rows that
 * GetSerieNumeroGridSelectedSegunTab returns for the selected consultation tab. Deletion is
 * refused while Verifactu is active or when the open invoice has an SII record; otherwise each
 * invoice is checked with Model.ValidaFacturaBorrar before removal. A fiscal-address warning
 * stores the customer code in _fichaFiscalPendiente, and each reactivation of the control retries
 * the fiscal copy for that customer until no problem remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalreNix;
using Aplicacion.Model;
using Globales;
using Infragistics.Windows.DataPresenter;
using Aplicacion.XamDataGridUtilid;
using GlobalesClientes;
using Aplicacion.Extensions;
using BelteFen;


namespace Aplicacion.Views
    {
 public partial class ctlFacturasVenta : UserControl, Interfaces.IFacturas, Interfaces.IFormDatos, IFormControlBarraPrincipal,
     IFormControl, Interfaces.IAñadirDocumento, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IFormControlConMasivo,
     IActMasiva, IBotonExportarCombinarWord, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar
 {

        #region Negocio
        /// <summary>
        /// Returns true only when the series is found in OAS.colSeriesFacturasVenta and that entry
        /// has Serie_rectificativa set; a null, empty or unknown series gives false.
        /// </summary>
        private bool EsFVAbono(string serie)
        {
            if (string.IsNullOrEmpty(serie)) return false;
            var serieFV = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serie);
            return serieFV != null && serieFV.Serie_rectificativa;
        }


        /// <summary>
        /// Binds the header and address combos to _DatoActivo and the line panels to _LineaActiva,
        /// then applies decimal masks, re-sorts the line grid and refreshes key and state; call it
        /// after either reference is replaced, because panels keep their previous DataContext
        /// otherwise.
        /// </summary>
        private void RefrescaContextos()
        {
            DataContext = _DatoActivo;
            UCAlmacen.DataContext = _DatoActivo;
            cboDireccionDestinatario.ItemsSource = ListDireccionesDestinatario;
            cboDireccionEnvio.ItemsSource = ListDirecciones;
            xamDataGridLineas.DataContext = _DatoActivo.Facturas_venta_lineas;

            // EntraEnLinea is true only while the line panels receive their new context,
            // bracketing exactly these assignments.
            EntraEnLinea = true;
            panelLineaArticulo.DataContext = _LineaActiva;
            paneLotes.DataContext = _LineaActiva;
            UCAlmacen.DataContext = _DatoActivo;
            paneDescuentos.DataContext = _LineaActiva;
            paneComisiones.DataContext = _LineaActiva;

            paneRepartos.DataContext = _LineaActiva;
            paneTotalesLinea.DataContext = _LineaActiva;
            EntraEnLinea = false;

            ComprobarMascarasDecimales();

            // Re-applies the grid's current sort to the newly bound line collection.
            xamDataGridLineas.Records.RefreshSort();

            RefrescaClaveYEstado();
        }

        #endregion

        #region Resto de métodos
        // Añadido por la barra de busqueda sencilla
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        
        // SetVisibilityBB: facultad pública de la clase para que los formularios adopten
        // las mismas convenciones definidas a nivel de la barra de busqueda
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }


        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus moves to the search filter only when the form is in its Inicio state, so
            // loading while editing leaves focus where it is.
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.Inicio)
            {
                BB.txtFiltro.Focus();
            }
        }

        private void UserControl_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {

        }

        #endregion

        #region Métodos IFormControl
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // Creation runs only if OAS.PuedeNuevo allows it for this control; NuevoDato(false,
            // true) prepares the record before LimpiaCampos clears the fields.
            if (OAS.PuedeNuevo(this))
            {
                NuevoDato(false, true);
                LimpiaCampos();
            }
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // Detail tab: prints only the open invoice, and only when it has a non-null series and
            // a non-zero number.
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    this.ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, "", false, true);
                }
            }
            else
            {
                var arr1 = GetSerieNumeroGridSelectedSegunTab();
                // A null list is treated as no selection: the user is warned and nothing is
                // printed.
                if (arr1 == null) { MessageBox.Show("No hay facturas seleccionadas"); return; }
                // With several invoices the user chooses: Yes sends all of them to
                // ImpresionDocumento.Imprimir as one document with ObviarNoImprimir set, No prints
                // each one separately, Cancel does nothing.
                if (arr1.Count > 1)
                {
                    var res = MessageBox.Show("¿Desea imprimir las facturas seleccionadas en un único documento?",
                        "Imprimir", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Yes);
                    // Si puede ser en un único documento sin tener en cuenta las impresiones
                    if (res == MessageBoxResult.Yes)
                    {
                        ImpresionDocumento.Imprimir(TipoDoc.Ventas, arr1,
                            new Views.Impresion.OpcionesImpresionDocumento
                            {
                                ObviarNoImprimir = true
                            }
                            , this.ToString());
                    }
                    else if (res == MessageBoxResult.No)
                    {
                        arr1.ForEach(x =>
                        {
                            this.ImprimirDocumento(x.Serie, x.Numero, false, "", false, true);
                        }
                        );
                    }
                }
                else
                {
                    // A single selected invoice, or an empty list, goes straight to per-invoice
                    // printing without asking.
                    arr1.ForEach(x =>
                    {
                        this.ImprimirDocumento(x.Serie, x.Numero, false, "", false, true);
                    }
                    );
                }

            }

        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Picks the grid that matches the selected TabCons tab and exports it with the shared
            // OAS.OpcionesExcel; if no listed tab matches, nothing is exported.
            if (TabCons.SelectedItem == tabFactVenta)
            {
                DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsShort)
            {
                DataGridLineasShort.ExportaExcel(OAS.OpcionesExcel);

            }
            else if (TabCons.SelectedItem == tabFactVentaLinsExt)
            {
                DataGridPrincipalLineas.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedItem == tabFactVentaRepartos)
            {
                DataGridPrincipalRepartos.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedItem == tabFactVentaLotes)
            {
                DataGridPrincipalLotes.ExportaExcel(OAS.OpcionesExcel);
            }
            else if (TabCons.SelectedItem == tabFactVentaVarios)
            {
                DataGridVarios.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // Same split as Imprimir: the detail tab exports the open invoice if it has a series
            // and a non-zero number; otherwise each selected row is exported one by one.
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    this.ExportarFactura(_DatoActivo.Serie, _DatoActivo.Numero);
                }
            }
            else
            {
                GetSerieNumeroGridSelectedSegunTab().ForEach(fila =>
                {
                    // Afecta solo a la pestaña del grid               
                    this.ExportarFactura(fila.Serie, fila.Numero);

                });
            }
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // Uses the same tab-to-grid mapping as ExportarExcel, but prints the chosen grid with
            // an empty title.
            if (TabCons.SelectedItem == tabFactVenta)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridPrincipal, "");
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsShort)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridLineasShort, "");
            }
            else if (TabCons.SelectedItem == tabFactVentaLinsExt)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridPrincipalLineas, "");
            }
            else if (TabCons.SelectedItem == tabFactVentaRepartos)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridPrincipalRepartos, "");
            }
            else if (TabCons.SelectedItem == tabFactVentaLotes)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridPrincipalLotes, "");
            }
            else if (TabCons.SelectedItem == tabFactVentaVarios)
            {
                XamDataGridExtensores.ImprimirGrid(DataGridVarios, "");
            }
        }

        /// <summary>
        /// Sets _fichaFiscalPendiente to the customer code when DireccionFiscalPantalla.AvisarVenta
        /// returns true for the current fiscal problem, and to null otherwise. A null Persona
        /// counts as a non-generic TPV customer. RecopiaFiscalSiVuelveDeLaFicha reads this mark
        /// later.
        /// </summary>
        private void ComprobarDireccionFiscal()
        {
            // Resultado del problema fiscal detectado contra la ficha de la persona
            _fichaFiscalPendiente = DireccionFiscalPantalla.AvisarVenta(
                Model.ProblemaDireccionFiscal,
                _DatoActivo.Codigo_cliente,
                _DatoActivo.Fiscal_razon_social,
                _DatoActivo.Persona?.Cliente_generico_tpv == true)
                ? _DatoActivo.Codigo_cliente
                : null;
        }

        // Si venimos de un aviso (marca pendiente) y el documento abierto es el del mismo
        // cliente con el que se avisó, recopiamos la fiscal (el usuario pudo ir a la ficha
        // a arreglar la dirección fiscal). Solo se reintenta si había aviso de verdad
        private void RecopiaFiscalSiVuelveDeLaFicha()
        {
            // No pending mark means no earlier warning, so there is nothing to retry.
            if (_fichaFiscalPendiente == null) return;
            // The mark is dropped when no document is open, when the open document belongs to
            // another customer, or when the form is neither creating nor modifying. Only a
            // document of the warned customer that is being edited gets its fiscal data recopied.
            if (_DatoActivo == null || _DatoActivo.Codigo_cliente != _fichaFiscalPendiente
                || (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Nuevo
                    && ESTADO.Flag != EnumFlagsEstadoMantenimiento.Modificar))
            {
                _fichaFiscalPendiente = null;
                return;
            }
            // Addresses are reloaded before recopying so the copy reads the customer's current
            // data.
            RefrescaListaDireccionesPersona();   // la persona pudo cambiar su fiscal en la ficha
            // The mark is cleared only when RecopiaFiscalTrasFicha reports Ninguno; otherwise it
            // stays, and the next activation tries again.
            if (Model.RecopiaFiscalTrasFicha() == ProblemaDireccionFiscal.Ninguno)
                _fichaFiscalPendiente = null;
        }

        void IFormControl.ControlActivado()
        {
            // On every activation the state is re-announced, the fiscal retry runs, and the series
            // combo is reloaded from OAS.colSeriesFacturasVentaActivas as it is at that moment.
            ESTADO.EstadoCambiado();
            RecopiaFiscalSiVuelveDeLaFicha();
            cboSerie.ItemsSource = OAS.colSeriesFacturasVentaActivas;
        }

        private void BorrarDato()
        {
            // Verifactu activo: no se permite el borrado de facturas (ni rangos)
            if (OAS.VeriFactu_ACTIVADO)
            {
                MessageBox.Show("Con Verifactu activado no se permite eliminar facturas.",
                    "Verifactu activado", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // Una factura ya comunicada al SII no se puede borrar: sería una contradicción
            // contable (AEAT seguiría declarando una factura que en Solrelor ya no existe).
            // Si hay que anularla, se emite una factura rectificativa
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.Modificar
                && _DatoActivo != null && (_DatoActivo.SII_CSV).HasValue())
            {
                MessageBox.Show(string.Format(
                    "La factura {0}-{1} ya está comunicada al SII (registro {2}) y no se puede borrar.\n\n" +
                    "Si hay que anularla, emita una factura rectificativa.",
                    _DatoActivo.Serie, _DatoActivo.Numero, _DatoActivo.SII_CSV),
                    "Factura comunicada al SII", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Tab 0 is the consultation list: the selected rows are deleted in bulk, after one
            // confirmation, behind a progress window.
            if (TabControl1.SelectedIndex == 0)
            {
                var grid = GetSerieNumeroGridSelectedSegunTab();
                if (grid.Count == 0) return;
                if (MessageBox.Show("Se eliminarán " + grid.Count().ToString() + " documentos seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }

                ServicioClase Servicio1 = new ServicioClase();
                frmProgreso f1 = new frmProgreso();
                f1.Owner = OASView.principal;
                f1.Mostrar("Borrando Facturas", grid.Count());
                // The progress counter grows for every row, including rows skipped for a blank
                // series or zero number, so the bar can still reach grid.Count().
                int ProgressIndicator = 0;
                foreach (var fila in grid)
                {
                    // DoEvents lets the progress window repaint and register its cancel request
                    // between invoices.
                    Funciones.DoEvents();
                    ProgressIndicator = ProgressIndicator + 1;
                    if (!fila.Serie.IsNullOrEmptyOrWhiteSpace() && fila.Numero != 0)
                    {
                        f1.setEstado("Factura " + fila.Serie + " - " + fila.Numero.ToString(), ProgressIndicator);
                        // Each invoice is validated on its own; a failure adds its messages to
                        // LiteralManager and the loop goes on with the next row instead of
                        // stopping.
                        var validacion = Model.ValidaFacturaBorrar(fila.Serie, fila.Numero.ToLong());
                        if (validacion.Estado)
                        {
                            Model.BorrarDirectoSerieNumero(fila.Serie, fila.Numero.ToLong());
                            LiteralManager.LiteralList.Add("Factura " + fila.Serie + "-" + fila.Numero.ToString() + " borrada.");
                        }
                        else
                        {
                            LiteralManager.LiteralList.AddList(validacion.LiteralList);
                        }
                        Funciones.DoEvents();
                        // Cancel is checked only after a row with a valid series and number;
                        // breaking keeps the deletions already made.
                        if (f1.Cancelar)
                        {
                            f1.Cerrar(); 
                            break;
                        }
                    }
                }
                f1.Cerrar();
                // All messages gathered during the loop are shown together, then Busqueda reloads
                // the list so deleted rows disappear.
                MyAppCommands.ShowAllMessages(true);
                Busqueda();
            }
            else
            {
                // Detail tab: one confirmation and one validation, then Model.BorrarDato removes
                // the open invoice and the list is reloaded.
                if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0)
                {
                    if (MessageBox.Show("Está seguro de eliminar la factura " + _DatoActivo.Serie + " / " +
                        _DatoActivo.Numero.ToString(), "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        var validacion = Model.ValidaFacturaBorrar(_DatoActivo.Serie, _DatoActivo.Numero);
                        if (validacion.Estado)
                        {
                            Model.BorrarDato(_DatoActivo.Serie, _DatoActivo.Numero);
                            MyAppCommands.ShowMessages();
                            Busqueda();
                        }
                        else
                        {
                            // When validation fails, only its messages are shown; nothing is
                            // deleted and no search is run.
                            MyAppCommands.ShowAllMessages(validacion.LiteralList);
                        }

                    }
                }
            }
        }
        #endregion

        #region // Eventos para F12 y el resto de letras que se pueda

        private void cboDireccionEnvio_F12(object sender, KeyEventArgs e)
        {
            // Only F12 is handled; setting Handled stops the combo from processing the key itself.
            if (e.Key != Key.F12) return;
            e.Handled = true;

            var codigo = LupasDireccionDocumento.ElegirDireccionPersona(_DatoActivo?.Codigo_cliente);
            // If the address picker returns no code, the current address is kept.
            if (!codigo.HasValue) return;

            // Si el cambio llega por código (por ejemplo desde “más direcciones”),
            // puede no estar en la lista actual -> refrescamos antes de asignar
            if (!ListDirecciones.Any(x => x.Codigo == codigo))
                RefrescaListaDireccionesPersona();

            // The assignment happens only after the list has been refreshed, so the combo can find
            // the chosen code among its items.
            _DatoActivo.Codigo_direccion_envio = codigo;
            // Recalcula IVA por el cambio de dirección y pregunta por la ficha fiscal
            // del cliente si la nueva dirección deja incompleta su dirección fiscal
            Model.RefrescaCambioDirecciones();
        }

        /// <summary>
        /// Delegates to the model, which rebuilds the customer address list that the
        /// delivery-address combo is bound to.
        /// </summary>
        private void RefrescaListaDireccionesPersona()
        {
            Model.RefrescaListaDirecciones();
        }

        private void RefrescaListaDireccionesDestinatario()
        {
            Model.RefrescaListaDireccionesDestinatario();
        }

        private void cboTarifa_GotFocus(object sender, RoutedEventArgs e)
        {
            // The tariff list is reassigned on every focus, so the combo always reflects
            // OAS.colTarifasDesc at that moment.
            cboTarifa.ItemsSource = OAS.colTarifasDesc;
        }

        /// <summary>
        /// Replaces the line's allocations with copies of RepartosControl.returnList. Each copy
        /// gets a new Guid, points to lin.Id through fk_linea, and carries the source's code,
        /// amount and percentage.
        /// </summary>
        private void AñadeRepartosALinea(Facturas_venta_lineas lin)
        {
            var colAñadir = new List<Facturas_venta_repartos>();
            foreach (var item in RepartosControl.returnList)
            {
                Facturas_venta_repartos nuevo = new Facturas_venta_repartos();                
                nuevo.id = Guid.NewGuid();
                nuevo.fk_linea = lin.Id;
                nuevo.fk_codigo_reparto = item.fk_codigo_reparto;
                nuevo.importe = item.importe;
                nuevo.Porcentaje = item.porcentajeValor;
                colAñadir.Add(nuevo);
            }

            // The loop runs backwards because Remove shifts later indexes. Rows whose tracked
            // state is anything other than Added are only marked as deleted. Rows still in Added
            // state are removed from the collection, with tracking stopped around the removal.
            for (int i = lin.Facturas_venta_repartos.Count - 1; i >= 0; i--)
            {
                var linDel = lin.Facturas_venta_repartos[i];
                // A un nuevo objeto le podemos realizar acciones más directas
                if (linDel.ChangeTracker.State != ObjectState.Added)
                {
                    linDel.MarkAsDeleted();
                }
                else
                {
                    lin.StopTracking();
                    // Eliminamos del propio objeto
                    lin.Facturas_venta_repartos.Remove(linDel);
                    lin.StartTracking();
                }
            }

            // The new allocations are appended only after the old ones have been handled, so the
            // removal loop never touches them.
            lin.Facturas_venta_repartos.AddRange(colAñadir);
        }


#endregion
    }
}
