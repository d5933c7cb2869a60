/*
 * Handles the keyboard, mouse and focus events of a document-editing control whose document
 * (_DatoActivo) holds a list of lines, with _LineaActiva being the line under edit. Tab and
 * Shift+Tab handlers on the last or first field of each docked pane call SaltosEntrePaneles, which
 * reads the pane order from _panelesConfig and focuses the configured control of the next or
 * previous tab-stop pane. Other handlers add, cancel and reorder lines, reopen a saved document by
 * series and number, and keep derived line fields (repartos status, lot quantity, lot code, label
 * range) in step. The EntraEnLinea flag is checked to skip recalculation, and
 * lngEtiqDesde_LostKeyboardFocus sets it while it writes line fields itself.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Motores.Seguridad;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Views
{
    public partial class ctlAlbaranesCompra : UserControl, IFacturas
    {
        private void cboCuentaContableCliente_GotFocus(object sender, RoutedEventArgs e)
        {
            // The source is reassigned every time the combo gains focus, so the list it shows is
            // the shared collection as it is at that moment.
            cboCuentaContableCliente.ItemsSource = OAS.colCuentas; // Para el filtro porque si no saldran todas
        }

        /// <summary>
        /// Runs only when EntraEnLinea is false. It rechecks the repartos template against the
        /// newly chosen account, then reloads RepartosControl from the active line's repartos. A
        /// null Importe_base is passed as 0 for the conversion, then passed on unchanged. The label
        /// is refreshed last.
        /// </summary>
        private void cboCuentaContableCliente_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Sustituir en la cuenta las variables de repartos

            if (!EntraEnLinea)
            {
                // Comprobamos si ha cambiado la cuenta con la que estabamos viendo el reparto
                Model.CompruebaPlantillaRepartos(_LineaActiva);

                // Cambia los repartos de la cuenta
                RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Alb_compra_repartos.ToList(), _LineaActiva.Importe_base ?? 0), _LineaActiva.Importe_base);

                // Refreshing after the reload makes the status reflect both the new repartos and
                // the new account's Reparto_obligatorio flag.
                RefrescaLabelRepartos();
            }
        }
        /// <summary>
        /// The checks run in sequence and a later one overwrites an earlier one. With an account
        /// selected: no repartos on a mandatory account gives red "Falta reparto", and no repartos
        /// on an optional account gives white "no obligatorio". Some repartos that are incomplete
        /// give red "Repartos incompletos" whatever the account requires. Any complete set gives
        /// green "Reparto correcto".
        /// </summary>
        public void RefrescaLabelRepartos()
        {
            // Resetting first means that with no account selected and no complete repartos, the
            // label stays empty.
            txtInfReparto.Text = "";
            txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            if ((cboCuentaContableCliente.SelectedItem as BelteFen.Asientos_cuentas_contablesDto) != null)
            {
                if (!RepartosControl.TieneAlgunReparto() && (cboCuentaContableCliente.SelectedItem as BelteFen.Asientos_cuentas_contablesDto).Reparto_obligatorio)
                {
                    txtInfReparto.Text = "Falta reparto";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (RepartosControl.TieneAlgunReparto() && !RepartosControl.TieneRepartosCompletos())
                {
                    txtInfReparto.Text = "Repartos incompletos";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                }
                // This is separate from the if/else above, but it needs a non-mandatory account,
                // which the first branch excludes, so at most one of them applies.
                if (!RepartosControl.TieneAlgunReparto() && !(cboCuentaContableCliente.SelectedItem as BelteFen.Asientos_cuentas_contablesDto).Reparto_obligatorio)
                {
                    txtInfReparto.Text = "Falta reparto (no obligatorio)";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.White); // Al no ser obligatorio ponemos blanco para no confundir con rojo
                }
            }

            // This sits outside the account check, so complete repartos show as correct even when
            // no account is selected.
            if (RepartosControl.TieneAlgunReparto() && RepartosControl.TieneRepartosCompletos())
            {
                txtInfReparto.Text = "Reparto correcto";
                txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            }
        }
        private void UCLineaAñadirDocumento_AñadeLineaClicado_1(object sender, EventArgs e)
        {
            AñadirLinea();
        }

        private void UCLineaAñadirDocumento_CancelaLineaClicado_1(object sender, EventArgs e)
        {
            NuevaLinea(true);
        }

        private void userControl_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.F8:
                    // Marking F8 handled keeps it from also reaching other key handlers up the
                    // tree.
                    e.Handled = true;

                    // Antes de añadir hacemos un blur del campo que lo tenga
                    if (Keyboard.FocusedElement is FrameworkElement element)
                    {
                        // Moving focus forward makes the focused editor lose focus first, so any
                        // value it commits on losing focus reaches the line before AñadirLinea
                        // reads it.
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }

                    AñadirLinea();
                    break;

                default:
                    break;
            }
        }

        private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double clicks that do not land on a data row are ignored, so clicking headers or
            // empty space does not start editing.
            if (!XamDataGridExtension.EsDobleClicEnFila(e)) { return; }
            EditarLineaActivaGrid();
        }

        private void dblDtoPP_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // Quitamos el foco para que se actualice el span antes de seguir al siguiente
                    if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        // Plain Tab leaves the header pane for the next tab-stop pane. Shift+Tab
                        // is left to the default navigation.
                        SaltosEntrePaneles(paneCabeceraFactura.Name.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// Looks up the pane by name and takes its Orden, then picks the nearest pane with TabStop
        /// set that has a higher Orden, or a lower one when going backwards. Example with Orden 1,
        /// 2, 3 where 2 is not a tab stop: forward from 1 goes to 3, and forward from 3 finds
        /// nothing and falls back to 1. An unknown name does nothing.
        /// </summary>
        public void SaltosEntrePaneles(string nombrePanel, bool haciaAtras = false)
        {
            paneConfig pene = _panelesConfig.Paneles.FirstOrDefault(x => x.Nombre == nombrePanel);
            if (pene != null)
            {
                Byte Orden = pene.Orden;
                if (haciaAtras)
                {
                    pene = _panelesConfig.Paneles.OrderByDescending(x => x.Orden).FirstOrDefault(x => x.Orden < Orden && x.TabStop);
                }
                else
                {
                    pene = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault(x => x.Orden > Orden && x.TabStop);
                }
                if (pene == null)
                {
                    // The fallback is the lowest Orden in both directions, and it ignores TabStop,
                    // so going backwards from the first pane lands on that same first pane.
                    pene = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault();
                }
                if (pene != null)
                {

                    // Nombre must name a ContentPane inside dockManager and Control must name a
                    // Control inside that pane, because the direct casts and calls need both.
                    // BringIntoView shows the pane before its control takes focus.
                    var ContentPaneActivo = (Infragistics.Windows.DockManager.ContentPane)LogicalTreeHelper.FindLogicalNode(dockManager, pene.Nombre);
                    ContentPaneActivo.BringIntoView();
                    var ControlActivo = (System.Windows.Controls.Control)LogicalTreeHelper.FindLogicalNode(ContentPaneActivo, pene.Control);
                    PutFocusOnControl(ControlActivo);
                }
            }
        }

        private void btnAñadirLote_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        // Here e.Handled is left false, so the normal Tab processing still sees
                        // the key after the jump.
                        SaltosEntrePaneles(paneLotes.Name.ToString());
                    }
                    break;
            }
        }

        private void dblValorComision2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // Quitamos el foco para que se actualice el span antes de seguir al siguiente
                    if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        SaltosEntrePaneles(paneComisiones.Name.ToString());
                    }
                    break;
            }
        }

        #region ultimos cambios
        /// <summary>
        /// A document counts as saved when its tracker state is anything but Added. Series and
        /// number can then no longer be edited, and the open-by-number button is enabled only for a
        /// new, unsaved document.
        /// </summary>
        private void RefrescaClaveYEstado()
        {
            if (_DatoActivo == null)
            {
                btnAbrirDocumento.IsEnabled = false;
                // With no document loaded, the button is disabled and the status display is
                // hidden, so none of the fields below are read.
                ucEstadoDocumento.Oculta();
                return;
            }

            bool Guardado = _DatoActivo.ChangeTracker.State != CalreNix.ObjectState.Added;

            cboSerie.IsEnabled = !Guardado;
            lngNumero.IsReadOnly = Guardado;
            btnAbrirDocumento.IsEnabled = !Guardado;
            if (Guardado)
            {
                ucEstadoDocumento.MuestraGuardado(_DatoActivo.Serie, _DatoActivo.Numero, _DatoActivo.Usuario_creacion, _DatoActivo.Fecha_creacion);
            }
            else
            {
                ucEstadoDocumento.MuestraNuevo();
            }
        }
        #endregion

        #region Numero
        private void AbrirDocumentoPorNumero()
        {
            // Reopening is blocked when there is no document, when the number is locked because
            // the document is saved, or when the screen is in Consulta mode.
            if (_DatoActivo == null || lngNumero.IsReadOnly || ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.Consulta)
            {
                return;
            }

            // The series comes from the document, not from the combo, and the number comes from
            // the editor as read by AbrirDocumentoUI.
            Int64 Numero = AbrirDocumentoUI.LeeNumero(lngNumero);
            string Serie = _DatoActivo.Serie;

            bool EsCesion = false;
            // EsCesion flags that data has already been entered, either a person code or an
            // article on any stored line. It is passed to the confirmation so the prompt can
            // account for it.
            if (!string.IsNullOrEmpty(_DatoActivo.Codigo_persona) || _DatoActivo.Alb_compra_lineas.Any(x => !string.IsNullOrEmpty(x.Fk_articulo)))
            {
                EsCesion = true;
            }
            else if (!string.IsNullOrEmpty(_LineaActiva?.Fk_articulo))
            {
                EsCesion = true;
            }

            if (!AbrirDocumentoUI.Confirma("AC", Serie, Numero, EsCesion))
            {
                return;
            }

            // Only after confirmation is the stored document with this series and number loaded in
            // place of the current one.
            EditarObjeto(Serie, Numero);
        }

        private void btnAbrirDocumento_Click(object sender, RoutedEventArgs e)
        {
            AbrirDocumentoPorNumero();
        }

        private void lngNumero_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // PreviewKeyDown catches the shortcut before the number editor handles the key itself.
            if (!AbrirDocumentoUI.EsAtajo(e))
            {
                return;
            }

            e.Handled = true;
            AbrirDocumentoPorNumero();
        }
        #endregion

        #region Orden linea
        private void BotonOrden_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Swallowing the double click keeps a fast double press on an order button from
            // bubbling to a handler that would open the line for editing.
            e.Handled = true;
        }

        /// <summary>
        /// Renumbers first, then swaps Orden with the line one position higher. Example with Orden
        /// 1, 2, 3 and the active line at 2: the line at 3 becomes 2 and the active line becomes 3.
        /// A line already at the maximum is left as is.
        /// </summary>
        private void SubirOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is CalreNix.Alb_compra_lineas)
            {
                OrdenaLineasNulas();
                CalreNix.Alb_compra_lineas LineaActiva = (xamDataGridLineas.ActiveDataItem as CalreNix.Alb_compra_lineas);

                var Max = _DatoActivo.Alb_compra_lineas.Max(x => x.Orden);
                if (LineaActiva.Orden + 1 <= (int?)Max)
                {
                    _DatoActivo.Alb_compra_lineas.First(x => (int?)x.Orden == LineaActiva.Orden + 1).Orden = LineaActiva.Orden;
                    LineaActiva.Orden = (short)(LineaActiva.Orden + 1);
                }
                // Reassigning the DataContext makes the grid pick up the changed Orden values.
                xamDataGridLineas.DataContext = _DatoActivo.Alb_compra_lineas;
            }
        }
        /// <summary>
        /// Rewrites Orden as 1..n in the current Orden order, breaking ties by Linea; null Orden
        /// values sort first. Example: Orden null, 5, 5 with Linea 3, 1, 2 gives Linea 3 = 1, Linea
        /// 1 = 2, Linea 2 = 3. The contiguous numbering is what lets the ±1 swaps find a neighbour.
        /// </summary>
        private void OrdenaLineasNulas()
        {
            var Lineas = _DatoActivo.Alb_compra_lineas.OrderBy(x => x.Orden).ThenBy(y => y.Linea);
            byte? Cont = 1;

            foreach (var item in Lineas)
            {
                // Buce para actualizar lineas
                item.Orden = (short?)Cont;

                Cont = (byte?)(Cont + 1);
            }
        }

        private void BajarOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is CalreNix.Alb_compra_lineas)
            {
                OrdenaLineasNulas();
                CalreNix.Alb_compra_lineas LineaActiva = (xamDataGridLineas.ActiveDataItem as CalreNix.Alb_compra_lineas);
                // Orden 1 is already the first position, so there is no lower neighbour to swap
                // with.
                if (LineaActiva.Orden - 1 > 0)
                {
                    _DatoActivo.Alb_compra_lineas.First(x => (int?)x.Orden == LineaActiva.Orden - 1).Orden = LineaActiva.Orden;
                    LineaActiva.Orden = (short)(LineaActiva.Orden - 1);
                }
                xamDataGridLineas.DataContext = _DatoActivo.Alb_compra_lineas;
                xamDataGridLineas.UpdateLayout();
            }
        }
        #endregion

        #region Tabulador entre paneles

        /// <summary>
        /// Tab from the repartos control, raised through its own FlechaKeyDown event, moves on to
        /// the next pane.
        /// </summary>
        private void RepartosControl_FlechaKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneRepartos.Name.ToString());
                    }
                    break;
            }
        }

        private void txtNotasInternas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString());
                    }
                    break;
            }
        }

        private void txtAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // Shift+Tab on a pane's first field jumps back to the previous tab-stop pane.
                    // Plain Tab keeps the default behaviour.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneLotes.Name.ToString(), true);
                    }
                    break;
            }
        }

        private void cboTipoDtoImporte1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneDescuentos.Name.ToString(), true);
                    }
                    break;
            }
        }

        private void cboTipoComision_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneComisiones.Name.ToString(), true);
                    }
                    break;
            }
        }

        private void uCArticuloDescripcion1_ArticuloMayusTabPressed(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            // The article control raises this event only for Shift+Tab, so no modifier check is
            // needed.
            SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), true);
        }

        private void cboSerie_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneCabeceraFactura.Name.ToString(), true);
                    }
                    break;
            }
        }

        private void lngTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        e.Handled = true;
                        SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), true);
                    }
                    break;
            }
        }

        #endregion

        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e)
        {
            // The collection is refreshed and then reassigned so the combo works on its current
            // state.
            OAS.colMotivosDevolucion.Refresh();
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion; // Para el filtro porque si no saldran todas
        }

        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The person code is published to the shared principal view whenever the person
            // control loses focus, before RefrescaCalidad runs.
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_persona;
            RefrescaCalidad();
        }

        private void UCAlmacen_AlmacenMayusTabPressed(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            SaltosEntrePaneles(paneLotes.Name.ToString(), true);
        }

        private void BB_CancelarBusquedaClick(object sender, EventArgs e)
        {
        }

        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only data records open the document, so double clicks on other grid records pass
            // through unhandled.
            if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void txtLoteEtiqueta_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_LineaActiva.Articulo == null) { return; }
            // Runs for articles with Art_sello_do, and only once focus has left the label box
            // entirely.
            if (_LineaActiva.Articulo.Art_sello_do && !txtLoteEtiqueta.IsKeyboardFocusWithin)
            {
                // Skipping when the lot already starts with the label and "/" (compared ignoring
                // case) means leaving the box again does not request a new number.
                if (string.IsNullOrEmpty(txtLoteEtiqueta.Text) || (txtLote.Text ?? "").StartsWith(txtLoteEtiqueta.Text + "/", StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                int CantidadLotes = Model.CompletarLoteSello(_LineaActiva.Fk_articulo, txtLoteEtiqueta.Text, _LineaActiva.Id);
                // Example: label "ab12" with CantidadLotes 7 gives lot "AB12/007"; the count is
                // padded to three digits and the result is upper-cased.
                txtLote.Text = (txtLoteEtiqueta.Text + "/" + CantidadLotes.ToString("000")).ToUpperInvariant();
            }
        }

        private void dblCantidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Bultos are recalculated only while the user is typing in the quantity and no line is
            // being entered. The pending lot quantity and the lots button are updated on every
            // change.
            if (!EntraEnLinea && dblCantidad.IsKeyboardFocusWithin)
            {
                RecalculoBultosPorCambioCantidad();
            }
            CantidadPendienteLote();
            // The lot query button is shown only for a negative quantity.
            btnConsultaLotes.Visibility = dblCantidad.Value.ToDecimal() < 0 ? Visibility.Visible : Visibility.Hidden;
        }
        private void CantidadPendienteLote()
        {
            // Pending lot quantity is the line quantity minus the sum of its lot quantities.
            // Example: 100 − (40 + 25) = 35.
            dblCantidadLote.Value = dblCantidad.Value.ToDecimal() - _LineaActiva.Alb_compra_lineas_lotes.Sum(x => (x.Cantidad));
            // Añada and Grado are copied to the editors only when they are non-null and non-zero,
            // so otherwise the editors keep their current values.
            if (_LineaActiva.Aux_Añada.HasValue)
            {
                if (_LineaActiva.Aux_Añada.Value != 0)
                { lngAñada.Value = _LineaActiva.Aux_Añada; }
            }
            if (_LineaActiva.Aux_Grado.HasValue)
            {
                if (_LineaActiva.Aux_Grado.Value != 0)
                { dblGrado.Value = _LineaActiva.Aux_Grado; }
            }
        }

        private void lngEtiqDesde_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Fills the missing one of label range and quantity. EntraEnLinea is set around the
            // writes so handlers that check it skip their work meanwhile.
            if (!EntraEnLinea && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Art_sello_do)
            {
                EntraEnLinea = true;
                //Si tenemos cantidad y el campo hasta esta vacio
                if (_LineaActiva.Cantidad != null && _LineaActiva.Num_eti_desde != null && _LineaActiva.Num_eti_hasta == null)
                {
                    // Example: Num_eti_desde 101 with Cantidad 50 gives Num_eti_hasta 150, because
                    // the range is inclusive.
                    _LineaActiva.Num_eti_hasta = _LineaActiva.Num_eti_desde + (_LineaActiva.Cantidad).ToInt() - 1;
                }

                //Si tenemos desde y hasta ya rellenos pero no la cantidad
                if (lngEtiqDesde.Value != null && lngEtiqHasta.Value != null && dblCantidad.Value == null)
                {
                    // Example: 101 to 150 gives a Cantidad of 50, counting both ends.
                    _LineaActiva.Cantidad = (_LineaActiva.Num_eti_hasta - _LineaActiva.Num_eti_desde) + 1;
                }

                EntraEnLinea = false;
            }
        }
    }
}
