/*
 * Handles the line-editing side of a purchase order form and the header events that affect lines.
 * Edits go to a separate active line (_LineaActiva) rather than straight into the grid rows.
 * Focus-loss and selection handlers on article, quantity, price, discount and commission fields
 * recompute that line's commissions, tariffs and amounts. EditarLineaActivaGrid copies a grid row
 * into the active line, and AñadirLinea writes it back. The EntraEnLinea flag is set while a row
 * is being loaded, which stops article-change logic from recalculating quantities and reparto
 * templates. The rest covers adding lines from other documents, text lines, deleting and
 * reordering lines by Orden, opening a saved document by series and number, and Tab jumps between
 * dock panes in their configured order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BelteFen;
using CalreNix;
using Globales;

using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Views.SelectDialogs;

using GlobalesClientes;

using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPedidosCompra.xaml
    /// </summary>
    public partial class ctlPedidosCompra : UserControl, Interfaces.IFacturas, Interfaces.IFormDatos, Interfaces.IAñadirDocumento, Interfaces.IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IBotonAnularRestante, IBotonDesAnularRestante, IGuardarContinuar, Interfaces.IDeca
    {
        /// <summary>
        /// Runs when the persona code in UCCliente changes. If the code exists locally, the address
        /// list is rebuilt and, unless the form is cancelling, default addresses and persona data
        /// are loaded, a fiscal address warning may be shown, and the active line's article data is
        /// refreshed. An empty or unknown code clears the address list, both address codes and the
        /// payment method. The delivery date and the minimums indicator are refreshed in every
        /// case.
        /// </summary>
        private void UCCliente_PersonaCodigoChangued(object sender, EventArgs e)
        {
            if (UCCliente.lngPersona.Value != null && OAS.ExistePersonaLocal(UCCliente.lngPersona.Value.ToString()))
            {
                RefrescaListaDireccionesPersona();
                // While ESTADO.Flag is Cancelando, only the address list is refreshed; defaults
                // and persona data are not reloaded over the header being discarded.
                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Cancelando)
                {                    
                    Model.GetPersonasDireccionesPorDefecto();
                    Model.CargaDatosPersona();
                    DireccionFiscalPantalla.AvisarCompra(Model.ProblemaDireccionFiscal, _DatoActivo.Codigo_persona, _DatoActivo.Fiscal_razon_social);
                    // False is passed here as the second argument, whereas RefrescaCambioArticulo
                    // passes the current EntraEnLinea value.
                    Model.RefrescaCambioArticulo(_LineaActiva, false);
                }
            }
            else
            {
                ListDirecciones.Clear();
                _DatoActivo.Codigo_direccion_fiscal = null;
                _DatoActivo.Codigo_direccion_envio = null;
                _DatoActivo.Forma_pago = null;                
            }
            Refresca_Fecha_prevista_entrega();
            RefrescaIndicadorMinimos();
        }

        /// <summary>
        /// Commissions are refreshed first, even when Model is null. Bultos and the tracker result
        /// are read before Model.RefrescaCambioArticulo runs. The quantity is then recalculated
        /// only when no grid row is being loaded, the tracker reports a different article and the
        /// earlier Bultos was positive. For example, with Bultos 0 nothing is recalculated even
        /// after an article change.
        /// </summary>
        public void RefrescaCambioArticulo()
        {  
            RefrescaValoresComisiones();
            
            if (Model == null) return;
            decimal CantidadAntigua = _LineaActiva.Bultos.ToDecimal(); // Solo en línea diferente a la anterior
            bool hasChanged = this.articleTracker.HasChanged(_LineaActiva, _LineaActiva.Fk_articulo);
            Model.RefrescaCambioArticulo(_LineaActiva, EntraEnLinea);
            if (!EntraEnLinea && hasChanged && CantidadAntigua > 0)
            {
                RecalculoCantidadPorCambioArticulo();
            }
            MascaraDecimalesArticulo();
            RefrescaFechaEntregaLinea();

            // Templates are updated here only for user edits; EditarLineaActivaGrid calls
            // ActualizaPlantillasReparto itself after loading a row.
            if (!EntraEnLinea && DocModel.PlantillasDependenDelArticulo)
            {
                ActualizaPlantillasReparto();
            }
        }
            
        /// <summary>
        /// A company change recalculates commissions on the active line and on every stored line,
        /// because AplicarComisionesALinea receives Fk_empresa.
        /// </summary>
        private void cboEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.Cancelando) return;
            RefrescaValoresComisiones(true, true);
        }

        /// <summary>
        /// Any state other than checked (unchecked or null) triggers a recalculation of the active
        /// line with the default arguments.
        /// </summary>
        private void chkComisionesManuales_Click(object sender, RoutedEventArgs e)
        {
            if (chkComisionesManuales.IsChecked != true) RefrescaValoresComisiones();
        }


        /// <summary>
        /// Does nothing without a header that has a persona code. For each chosen line it applies
        /// commissions from the persona, article, five representatives, purchase mode and company,
        /// and then recomputes amounts with Dto_pp, Dto_esp and Divisa1. With the defaults (true,
        /// false), only the active line is processed, and only if it has an article.
        /// </summary>
        private void RefrescaValoresComisiones(bool buscaLineaActiva = true, bool recalculaTodasLasLineas = false)
        {  
            if (_DatoActivo == null || _DatoActivo.Codigo_persona.IsNullOrEmptyOrWhiteSpace()) return;
            if (buscaLineaActiva && _LineaActiva != null && !_LineaActiva.Fk_articulo.IsNullOrEmptyOrWhiteSpace())
            {
                OAS.AplicarComisionesALinea(_LineaActiva, _DatoActivo.Codigo_persona, _LineaActiva.Fk_articulo, _DatoActivo.Representante1, _DatoActivo.Representante2,
                    _DatoActivo.Representante3, _DatoActivo.Representante4, _DatoActivo.Representante5, VentaCompraEnum.Compra, _DatoActivo.Fk_empresa);

                _LineaActiva.ActualizaImportes( _DatoActivo.Dto_pp,_DatoActivo.Dto_esp, _DatoActivo.Divisa1 );
            }
            if (recalculaTodasLasLineas.ToBool())
            {
                foreach (var item in _DatoActivo.Ped_compra_lineas)
                {
                    // Stored lines without an article are skipped, so they keep their current
                    // commissions and amounts.
                    if (!_DatoActivo.Codigo_persona.IsNullOrEmptyOrWhiteSpace() && !item.Fk_articulo.IsNullOrEmptyOrWhiteSpace())
                    {
                        OAS.AplicarComisionesALinea(item, _DatoActivo.Codigo_persona, item.Fk_articulo, _DatoActivo.Representante1, _DatoActivo.Representante2,
                            _DatoActivo.Representante3, _DatoActivo.Representante4, _DatoActivo.Representante5, VentaCompraEnum.Compra, _DatoActivo.Fk_empresa);

                        item.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                    }
                }
            }
        }
        #region Interfaces.IAñadirDocumento

        /// <summary>
        /// Always true, so adding documents is offered for every purchase order.
        /// </summary>
        public bool AdmiteAñadirDocumento
        {
            get { return true; }
        }

        /// <summary>
        /// Carga en la factura los documentos seleccionados por el usuario
        /// </summary>
        public void AñadirDocumento()
        {
            // A series and a non-negative number are required; otherwise an error literal is
            // queued and all pending messages are shown.
            if (_DatoActivo != null &&
                string.IsNullOrEmpty(_DatoActivo.Serie) == false &&
                _DatoActivo.Numero > -1)
            {
                // The dialog is filtered by the persona code, the document type code "PC" and the
                // header's centre.
                FrmAñadirDocumento frm = new FrmAñadirDocumento(UCCliente.PersonaCodigo, "PC", _DatoActivo.Fk_centro);
                frm.ShowDialog();

                List<Guid> _ListPedidosSelected = frm.ListPresupuestosSelected;
                List<Guid> _ListPresupuestosSelected = frm.ListContratosCompraSelected;
                Dictionary<Guid, decimal> _ListCantidadesPendientes = frm.ListCantidadesPendientes;

                // Lines are generated from the ListContratosCompraSelected ids together with the
                // dictionary of pending quantities returned by the dialog.
                if (_ListPresupuestosSelected.Count > 0)
                {
                    Model.GenerarLineas(_ListPresupuestosSelected, _ListCantidadesPendientes);
                    // DataContext is set to null before the collection is assigned again, because
                    // assigning the same reference does not raise a WPF DataContext change, so the
                    // grid would not rebind.
                    xamDataGridLineas.DataContext = null;
                    xamDataGridLineas.DataContext = _DatoActivo.Ped_compra_lineas;

                    // The persona chosen in the dialog is only copied when the header has none, so
                    // an existing persona is never replaced.
                    if (!_DatoActivo.Codigo_persona.HasValue()) _DatoActivo.Codigo_persona = frm.ClienteSelected;
                }

                // OnClose is called whether or not anything was selected.
                frm.OnClose();
            }
            else
            {
                LiteralManager.LiteralList.AddError("Indique primero una Serie y número de documento");
                MyAppCommands.ShowAllMessages();
            }
        }
        #endregion

        /// <summary>
        /// Asks for confirmation using a "line / article / Cantidad: n" text. If the deleted row is
        /// the one loaded in the active line, the active line is reset before the model deletes it,
        /// and the grid is rebound afterwards.
        /// </summary>
        private void deleteLineaButton_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Ped_compra_lineas)
            {
                Ped_compra_lineas lin = xamDataGridLineas.ActiveDataItem as Ped_compra_lineas;
                if (!FuncionesUI.PreguntaBorrarLinea(lin.Linea + " / " + lin.Fk_articulo + " / Cantidad: " + lin.Cantidad))
                    return;
                if (_LineaActiva.Id == lin.Id)
                    NuevaLinea(true);

                Model.DeleteLinea(lin.Id);

                RefrescaCalidad();

                xamDataGridLineas.DataContext = _DatoActivo.Ped_compra_lineas;
            }
        }

        private void UCArticulo_LineaTextoSolicitada(object sender, EventArgs e)
        {
            CrearLineaTexto();
        }

        private void BtnLineaTexto_Click(object sender, RoutedEventArgs e)
        {
            CrearLineaTexto();
        }

        /// <summary>
        /// The text line takes the next free line number. When Crear returns null, nothing was
        /// created and the active line is left untouched; otherwise the active line is reset.
        /// </summary>
        private void CrearLineaTexto()
        {
            if (_DatoActivo == null) return;
            if (LineasTextoClasico.Crear(_DatoActivo.Ped_compra_lineas, _DatoActivo.Serie, _DatoActivo.Numero,
                _DatoActivo.GetNumeroLineaLibre(), Window.GetWindow(this)) == null) return;
            NuevaLinea(true);
        }

        /// <summary>
        /// Returns true only for a non-null text line, after opening it in the text editor, so the
        /// caller stops there; ordinary lines and null return false.
        /// </summary>
        private bool EditaLineaTextoSiLoEs(ILineaDocTexto lin)
        {
            if (lin != null && lin.EsTexto)
            {
                LineasTextoClasico.Editar(lin, Window.GetWindow(this));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Text rows open the text editor instead. Otherwise a valid line still in the editor is
        /// saved first, so switching rows does not lose it. The chosen row is then copied into the
        /// active line, and its repartos are loaded using Importe_base, or 0 when that is null.
        /// </summary>
        private void EditarLineaActivaGrid()
        {
            if (xamDataGridLineas.ActiveRecord is DataRecord)
            {
                if (EditaLineaTextoSiLoEs((xamDataGridLineas.ActiveRecord as DataRecord).DataItem as ILineaDocTexto)) return;
                //Guardar la línea activa si es válida
                if (_LineaActiva != null && _LineaActiva.ValidarParaAñadir())
                {
                    // Anular_restante is taken from the stored copy of the active line, when one
                    // exists, before AñadirLinea overwrites it.
                    var LineaAutomatica = _DatoActivo.Ped_compra_lineas.SingleOrDefault(x => x.Id == _LineaActiva.Id);
                    // Anular restante se guarda en la línea al marcarlo. No depende de los botones añadir, salir, ...
                    // Si la línea activa se ha borrado sin marcar como guardada (para esos clientes que piden que aparezca todo como que se está grabando)
                    // no perdemos el marcado de anular restante
                    if(LineaAutomatica != null)
                    {
                        _LineaActiva.Anular_restante = LineaAutomatica.Anular_restante;
                    }
                    AñadirLinea();
                }

                // Remains true until the end of this method, so RefrescaCambioArticulo skips the
                // quantity recalculation and the template update triggered by the copied values.
                EntraEnLinea = true;
                Ped_compra_lineas reg = (Ped_compra_lineas)(xamDataGridLineas.ActiveRecord as DataRecord).DataItem;
                // The copy runs between StopTracking and StartTracking on the active line.
                _LineaActiva.StopTracking();
                // Pasa de los valores que representó la línea dentro del grid a la línea activa (donde se pueden modificar valores)
                DocumentosGenerator.CopyPedidoCompraLineaToLineaActiva(_DatoActivo.Ped_compra_lineas.Where(obj => obj.Id == reg.Id).FirstOrDefault(), _LineaActiva);
                RefrescaContextos();
                uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(false);

                _LineaActiva.StartTracking();
                RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Ped_compra_repartos.ToList(), _LineaActiva.Importe_base ?? 0), _LineaActiva.Importe_base);
                ActualizaPlantillasReparto();
                RefrescaLabelRepartos();
                // Funciones.DoEvents is called while EntraEnLinea is still true; the flag is only
                // cleared after it returns.
                Funciones.DoEvents();
                EntraEnLinea = false;
            }
        }

        /// <summary>
        /// LostKeyboardFocus also fires when focus moves between parts of the editor, so work is
        /// done only once focus has left dblCantidad entirely. With quantity-based purchase tariffs
        /// enabled, a false result from RefrescaTarifa falls back to applying article and persona
        /// discounts before amounts are recalculated.
        /// </summary>
        private void dblCantidad_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (dblCantidad.IsKeyboardFocusWithin == false)
            {                
                //si esta configurado tarifas por cantidad, volver a calcular el precio
                if (OAS.ParametrosGenerales.Tarifas_cantidad_compras.ToBool() && !Model.RefrescaTarifa(_LineaActiva))
                    Model.AplicaDescuentosArticuloPersona(_LineaActiva);                

                cambioValorOImporte();
            }
        }

        private void uCArticuloDescripcion1_CodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {            
            RefrescaCambioArticulo();
        }

        private void cboIva_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            IvaChangued();
        }
        #region imprimir lineas

        /// <summary>
        /// Prints, or emails when enviarPorEmail is true, the purchase order identified by series
        /// and number. persona is used only for email and obviarNoImprimir only for printing.
        /// </summary>
        private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false, string persona = "", bool obviarNoImprimir = false)
        {
            if (enviarPorEmail == false)
            {
                ImpresionDocumento.Imprimir(TipoDoc.PedidosCompras, serie, numero, new Impresion.OpcionesImpresionDocumento() { ObviarNoImprimir = obviarNoImprimir },
                    this.ToString());
            }
            else
            {
                ImpresionDocumento.EnviarMail(TipoDoc.PedidosCompras, serie, numero, persona, null,null, null,this.ToString());
            }
        }
        #region outlook

        /// <summary>
        /// Returns the running Outlook instance through COM, or null when GetActiveObject throws,
        /// for example because Outlook is not running.
        /// </summary>
        public static Microsoft.Office.Interop.Outlook.Application GetActiveOutlookApplication()
        {
            try
            {
                return (Microsoft.Office.Interop.Outlook.Application)System.Runtime.InteropServices.Marshal.GetActiveObject("Outlook.Application");
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        #endregion outlook


        private void ExportarFactura(string serie, long numero)
        {
        }

        #endregion

        #region eventLostFocus a exception porque no encuentra controles en la interfaz

        private void txtObservaciones_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the label moves focus to the first discount value editor.
        /// </summary>
        private void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
        {
            Keyboard.Focus(dblValorDtoImporte1);
        }
        /// <summary>
        /// Marks the focus event as handled so it does not continue along its route.
        /// </summary>
        private void tabLineaDescuentos_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Tab without Shift from the observations box jumps to the pane that follows
        /// panelLineaArticulo in the configured order.
        /// </summary>
        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                SaltosEntrePaneles(panelLineaArticulo.Name, false);
            }
        }
        /// <summary>
        /// This and the following focus-loss handlers all recalculate the line through
        /// cambioValorOImporte after a discount, price, amount or commission field is edited.
        /// </summary>
        private void dblValorDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblPrecioBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void cboTipoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblValorComision1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void cboTipoComision_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblValorComision2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblValorDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblImporteNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblPrecioNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblImporteBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void cboModoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void cboTipoDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }
        #endregion

        private void uCArticuloDescripcion1_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {            
        }        

        private void UCLineaAñadirDocumento_AñadeLineaClicado_1(object sender, EventArgs e)
        {
            AñadirLinea();
        }

        private void UCLineaAñadirDocumento_CancelaLineaClicado_1(object sender, EventArgs e)
        {
            NuevaLinea(true);
        }

        /// <summary>
        /// F8 first moves focus to the next element, so the editor being typed in loses focus and
        /// its LostKeyboardFocus recalculation runs before the line is added.
        /// </summary>
        private void userControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F8)
            {
                e.Handled = true;
                (Keyboard.FocusedElement as FrameworkElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                AñadirLinea();
            }
        }

        /// <summary>
        /// Double clicks on headers or empty grid space are ignored; only a click on a row opens it
        /// for editing.
        /// </summary>
        private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            if (XamDataGridExtension.EsDobleClicEnFila(e) == false)
                return;
            EditarLineaActivaGrid();
        }

        /// <summary>
        /// Tab is marked handled here so that the jump to the pane after the header pane replaces
        /// normal focus navigation.
        /// </summary>
        private void dblDtoPP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraFactura.Name, false);
            }
        }

        #region Control de saltos

        /// <summary>
        /// Salta a otro panel según la configuración del usuario
        /// </summary>
        /// <param name="nombrePanel">Panel en el que se está</param>
        /// <param name="haciaAtras">true si el salto es en el modo Shift+Tab</param>
        public void SaltosEntrePaneles(string nombrePanel, bool haciaAtras = false)
        {
            // A name not found in _panelesConfig does nothing. Forward picks the lowest Orden
            // above the current one with TabStop; backward picks the highest Orden below it with
            // TabStop. If neither exists, it wraps to the lowest Orden overall, ignoring TabStop.
            // Example with orders 1, 2, 3 where 3 has no TabStop: forward from 2 finds nothing and
            // lands on 1.
            paneConfig pan = _panelesConfig.Paneles.FirstOrDefault(x => x.Nombre == nombrePanel);

            if (pan != null)
            {
                byte Orden = pan.Orden;
                //Buscamos el siguiente panel. Si es el último, cogemos el primero
                if (haciaAtras)
                    pan = _panelesConfig.Paneles.OrderByDescending(x => x.Orden).FirstOrDefault(x => x.Orden < Orden && x.TabStop);
                else
                    pan = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault(x => x.Orden > Orden && x.TabStop);
                if (pan == null) pan = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault();
                //Saltamos al nuevo panel si es que hay otro
                if (pan != null)
                {
                    // The pane and its control are found by name in the logical tree; the
                    // configured names must match x:Name values in dockManager.
                    var pane = (ContentPane)LogicalTreeHelper.FindLogicalNode(dockManager, pan.Nombre);
                    pane.BringIntoView();
                    //Buscar el control en el panel
                    var ctrl = (Control)LogicalTreeHelper.FindLogicalNode(pane, pan.Control);
                    PutFocusOnControl(ctrl);
                }
            }
        }
        #endregion

        /// <summary>
        /// Tab without Shift from the second commission value jumps to the pane after the
        /// commissions pane.
        /// </summary>
        private void dblValorComision2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                SaltosEntrePaneles(paneComisiones.Name, false);
            }
        }

        /// <summary>
        /// A document counts as being edited once its ChangeTracker state is no longer Added. Then
        /// the series and number are locked, the open button is disabled and the saved status with
        /// creation user and date is shown. With no document, the open button is disabled and the
        /// status is hidden.
        /// </summary>
        private void RefrescaClaveYEstado()
        {
            if (_DatoActivo == null)
            {
                btnAbrirDocumento.IsEnabled = false;
                ucEstadoDocumento.Oculta();
                return;
            }
            bool editando = _DatoActivo.ChangeTracker.State != ObjectState.Added;
            cboSerie.IsEnabled = !editando;
            lngNumero.IsReadOnly = editando;
            btnAbrirDocumento.IsEnabled = !editando;            
            if (editando)
            {
                ucEstadoDocumento.MuestraGuardado(_DatoActivo.Serie, _DatoActivo.Numero, _DatoActivo.Usuario_creacion, _DatoActivo.Fecha_creacion);
            }
            else
            {
                ucEstadoDocumento.MuestraNuevo();
            }
        }

        private void AbrirDocumentoPorNumero()
        {
            // Nothing happens without a document, when the number is read-only (a saved document)
            // or while cancelling.
            if (_DatoActivo == null || lngNumero.IsReadOnly == true || ESTADO.Flag == EnumFlagsEstadoMantenimiento.Cancelando)
                return;

            long num = AbrirDocumentoUI.LeeNumero(lngNumero);
            string serie = _DatoActivo.Serie;
            // necesitaPersona is false only when the header has no persona, no stored line has an
            // article and the active line has no article. For example, setting a persona alone
            // makes it true.
            bool necesitaPersona = !(string.IsNullOrEmpty(_DatoActivo.Codigo_persona) &&
                !_DatoActivo.Ped_compra_lineas.Any(x => !string.IsNullOrEmpty(x.Fk_articulo))) ||
                !string.IsNullOrEmpty(_LineaActiva?.Fk_articulo);
            if (AbrirDocumentoUI.Confirma("PC", serie, num, necesitaPersona) == false)
                return;
            EditarObjeto(serie, num);
            // After loading, the price type combo is synchronised with the loaded entity's
            // Tipo_precio.
            cboTipoPrecio.SelectedItem = Globales.EnumColecciones.colTiposPrecio.FirstOrDefault(x =>
                    x.shortCodigo == Model.Entitat.Tipo_precio.ToShort());
        }


        private void btnAbrirDocumento_Click(object sender, RoutedEventArgs e)
        {
            AbrirDocumentoPorNumero();
        }

        private void lngNumero_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (AbrirDocumentoUI.EsAtajo(e) == false)
                return;
            e.Handled = true; //Se hace ahora para que funcione también desde el enter                                
            AbrirDocumentoPorNumero();
        }

        /// <summary>
        /// Marks the double click handled, so quick clicks on the order buttons are not processed
        /// as a double click further along the event route.
        /// </summary>
        private void BotonOrden_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Lines are first renumbered, then the active line swaps Orden with the line one position
        /// higher. For example, with orders 1 to 4 and the active line at 2, the line at 3 gets 2
        /// and the active line gets 3. The last line does not move.
        /// </summary>
        private void SubirOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Ped_compra_lineas)
            {
                OrdenaLineasNulas();
                Ped_compra_lineas lin = xamDataGridLineas.ActiveDataItem as Ped_compra_lineas;
                var fin = _DatoActivo.Ped_compra_lineas.Max(x => x.Orden);
                var ordenActivo = lin.Orden;
                if (ordenActivo + 1 <= fin)
                {
                    _DatoActivo.Ped_compra_lineas.First(x => x.Orden == ordenActivo + 1).Orden = ordenActivo;
                    lin.Orden = (byte?)(ordenActivo + 1);
                }
                xamDataGridLineas.DataContext = _DatoActivo.Ped_compra_lineas;
            }
        }

        private void OrdenaLineasNulas()
        {
            // Sorting by Orden and then Linea puts lines with a null Orden first. Renumbering from
            // 1 then removes nulls and gaps, which SubirOrdenLinea needs to find the neighbour at
            // Orden + 1.
            var lineas = _DatoActivo.Ped_compra_lineas.OrderBy(x => x.Orden).ThenBy(y => y.Linea).ToArray();
            byte ordenIni = 1;
            foreach (var item in lineas)
            {
                item.Orden = (short)ordenIni;
                ordenIni++;
            }
        }
    }
}
