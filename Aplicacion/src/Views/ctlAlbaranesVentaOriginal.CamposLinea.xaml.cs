/*
 * Drives the line-entry area of a sales document editor, working on the line being edited
 * (_LineaActiva) inside the active document (_DatoActivo). When the article changes, it loads
 * article data, tariff, customer discount and tax from the service proxy, then recomputes amounts,
 * lots and weights. Quantity, price, discount and commission editors trigger recalculation when
 * they lose focus. A grid double-click copies a stored line back into the editing line. The
 * EntraEnLinea flag marks that a line is being loaded, so handlers keep its stored values.
 * Printing, signed export and Tab-driven jumps between docked panes ordered by _panelesConfig
 * complete the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Agrocoop.Servicios.ControlsExtension;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.RegionesAdaptadores;
using Aplicacion.Views.Impresion;
using ExcelUG;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Menus;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Licensing;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Internal;
using Infragistics.Windows.ToolbarCommands;
using Agrocoop.Servicios;
using Agrocoop.Servicios.ControlsExtension;
using Agrocoop.Servicios.UI;
using Globales;
using CalreNix;
using GlobalesClientes;
using AutoMapper;
using Aplicacion.ViewModels;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Controls;
using CalreNix;
using Sad.ServicioRest;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranesVentaOriginal.xaml
    /// </summary>
    public partial class ctlAlbaranesVentaOriginal : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IF11Lotes, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI
    {
        /// <summary>
        /// Reloads the article entity and then does one of two things. If EntraEnLinea is false, it
        /// applies tariff, customer discount, description, account, default quantity, other taxes
        /// and amounts. If EntraEnLinea is true, the line's stored pricing is kept. In both cases
        /// it searches lots, re-resolves tax and refreshes weights. NoTocarCantidades keeps
        /// description, account, bundles and quantity as they are.
        /// </summary>
        private void RefrescaCambioArticulo(Alb_venta_lineas _LineaActiva, bool EntraEnLinea, bool NoTocarCantidades = false)
        {
            // A freshly chosen article always starts with one bundle.
            int bultos = 1;
            // Without an active document there is no customer or date to price against, so nothing
            // is refreshed.
            if (_DatoActivo == null)
                return;
            if (_LineaActiva.Fk_articulo != null)
            {
                _LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
            }

            // EntraEnLinea is true while an existing line is being loaded from the grid, so its
            // saved prices, discounts and quantities are not overwritten here.
            if (!EntraEnLinea)
            {
                if (_LineaActiva.Fk_articulo != null && _DatoActivo.Codigo_cliente != null)
                {
                    RefrescaTarifa(_LineaActiva);
                    // The discount is looked up by "AV", article, customer, document date and
                    // sales tariff type.
                    var desc = OAS.Servicio.Proxi.Articulos_GetDescuentoArticuloCliente("AV", _LineaActiva.Fk_articulo
                        , _DatoActivo.Codigo_cliente, _DatoActivo.Fecha_hora.ToDateTime(), Globales.TipoTarifaEnum.VENTA);
                    // A result with an empty Id counts as no discount, and the line keeps its
                    // previous discount fields.
                    if (desc != null && desc.Id != Guid.Empty)
                    {                        
                        _LineaActiva.Tipo_calculo_dto1 = desc.Tipo_dto1;
                        _LineaActiva.Valor_dto1 = desc.Valor_dto1;
                        _LineaActiva.Tipo_calculo_dto2 = desc.Tipo_dto2;
                        _LineaActiva.Valor_dto2 = desc.Valor_dto2;
                        _LineaActiva.Descripcion_dto1 = desc.Descripcion_dto1;
                        _LineaActiva.Descripcion_dto2 = desc.Descripcion_dto2;
                        _LineaActiva.Aplicacion_dto2 = desc.Aplicacion_dto2;
                    }

                }
                if (NoTocarCantidades == false)
                {
                    _LineaActiva.Articulo_descripcion = (_LineaActiva.Articulo == null || _LineaActiva.Articulo == null) ? null : _LineaActiva.Articulo.Descripcion;
                    if (_LineaActiva.Articulo != null)
                    {
                        _LineaActiva.Fk_cuenta_contable = _LineaActiva.Articulo.Fk_cuenta_ventas;
                        _LineaActiva.Bultos = bultos;
                        if (_LineaActiva.Cantidad_por_bulto == null)
                            _LineaActiva.Cantidad_por_bulto = _LineaActiva.Articulo.Cantidad_por_bulto;
                        // Bultos was just set to 1, so Cantidad becomes the per-bundle quantity.
                        // For example, 12.5 per bundle gives Cantidad 12.5, and a null per-bundle
                        // quantity gives a null Cantidad.
                        _LineaActiva.Cantidad = (_LineaActiva.Bultos == null || _LineaActiva.Bultos <= 0) ? _LineaActiva.Cantidad : ((_LineaActiva.Cantidad_por_bulto == null || _LineaActiva.Bultos == null) ? (decimal?)null : (decimal)_LineaActiva.Cantidad_por_bulto * (decimal)_LineaActiva.Bultos);
                    }
                }
                _LineaActiva.ActualizaOtrosImpuestos();
                // Line amounts are recomputed with the header's Dto_pp and Dto_esp, after other
                // taxes are updated.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp);
            }

            BuscarLotes();
            if (_DatoActivo.Codigo_cliente != null && _LineaActiva.Fk_articulo!=null)
            {
                // Tax is resolved from the customer and the article. If a match is found, its
                // rates are copied to the line and both the line amounts and the whole document's
                // line totals are recomputed.
                var iva= OAS.Servicio.Proxi.Ivas_GetByGrupoIvaVentasPersonaGrupoIvaArticulo(_DatoActivo.Codigo_cliente, _LineaActiva.Fk_articulo);
                if (iva != null)
                {
                    _LineaActiva.Codigo_iva = iva.Codigo;
                    _LineaActiva.Valor_iva = iva.Pc_iva;
                    _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                    _LineaActiva.Valor_irpf = iva.Pc_irpf;
                    _LineaActiva.Valor_recargo = iva.Pc_re;
                    _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp);
                    _DatoActivo.ActualizaImportesLineas();

                }

            }

            // Runs last so that weights reflect the final quantity.
            RefrescaPesos();
        }
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            // The series list is assigned on each focus, so the combo shows the collection
            // currently held by OAS.
            cboSerie.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
        }
        /// <summary>
        /// Requires a series and a number above -1. It then opens a modal dialog to pick delivery
        /// notes, orders or quotes, and Model generates lines from the chosen ones, including
        /// pending quantities. If the header has no customer yet, it takes the one chosen in the
        /// dialog.
        /// </summary>
        public void AñadirDocumento()
        {
            if (_DatoActivo != null && !String.IsNullOrEmpty(_DatoActivo.Serie) && _DatoActivo.Numero > -1)
            {
                var ff = new FrmAñadirDocumento(UCCliente.PersonaCodigo, "AV", _DatoActivo.Fk_centro);
                ff.ShowDialog();
                var list = ff.ListAlbaranesSelected;
                var listPedidos = ff.ListPedidosSelected;
                var listPresupuestos = ff.ListPresupuestosSelected;
                var listCantidadesPendientes = ff.ListCantidadesPendientes;
                if (list.Count > 0 || listPedidos.Count > 0 || listPresupuestos.Count > 0)
                {
                    string tipo = ff.Tipo;
                    Model.GenerarLineas(listPresupuestos, listPedidos, list, listCantidadesPendientes);
                    // Clearing DataContext first forces the grid to rebind even when the same line
                    // collection instance is assigned again.
                    xamDataGridLineas.DataContext = null;
                    xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
                    if (!_DatoActivo.Codigo_cliente.HasValue())
                    {
                        _DatoActivo.Codigo_cliente = ff.ClienteSelected;
                    }
                }
                // OnClose runs whether or not anything was selected.
                ff.OnClose();


            }
            else
            {
                // Without a series and number, the error is queued and every message is shown
                // instead of opening the dialog.
                LiteralManager.LiteralList.AddError("Indique primero una Serie y número de albarán");
                MyAppCommands.ShowAllMessages();
            }


        }
        private void deleteLineaButton_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Alb_venta_lineas)
            {
                var vAux = xamDataGridLineas.ActiveDataItem as Alb_venta_lineas;
                // If the deleted line is the one being edited, a new empty active line is started
                // first, so the editor does not keep the removed line.
                if (_LineaActiva.Id == vAux.Id)
                    NuevaLinea(false);

                Model.DeleteLinea(vAux.Id);
                xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
            }
        }

        /// <summary>
        /// Opens the grid's selected record for editing. If the current editing line passes
        /// validation, it is saved first through AñadirLinea. The selected record is then copied
        /// into a new editing line, the article is refreshed, and repartos, labels and contexts are
        /// reloaded.
        /// </summary>
        private void EditarLineaActivaGrid()
        {
            EntraEnLinea = true;
            if (xamDataGridLineas.ActiveRecord is DataRecord)
            {

                if (_LineaActiva != null)
                {
                    if (_LineaActiva.ValidarParaAñadir())
                    {
                        // Anular_restante is taken from the stored copy of the line, so the saved
                        // value wins over the one in the editing copy.
                        var vpp = _DatoActivo.Alb_venta_lineas.SingleOrDefault(x => x.Id == _LineaActiva.Id);
                        if (vpp != null)
                        {
                            _LineaActiva.Anular_restante = vpp.Anular_restante;
                        }
                        AñadirLinea();
                    }
                }
                NuevaLinea(false);
                Alb_venta_lineas reg = (Alb_venta_lineas)((DataRecord)xamDataGridLineas.ActiveRecord).DataItem;
                // Tracking is paused while the stored values are copied in and resumed once the
                // article and mask are set.
                _LineaActiva.StopTracking();
                DocumentosGenerator.CopyAlbaranVentaLineaToLineaActivaNUEVA(_DatoActivo.Alb_venta_lineas.Where(obj => obj.Id == reg.Id).FirstOrDefault(), _LineaActiva);
                // EntraEnLinea stays true during RefrescaEntidadArticulo, so refreshing the
                // article does not reset the copied prices.
                EntraEnLinea = true;
                Model.RefrescaEntidadArticulo(_LineaActiva);
                MascaraDecimalesArticulo();
                EntraEnLinea = false;
                // The article code field is disabled while an existing line is being edited.
                uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(false);
                _LineaActiva.StartTracking();
                RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Alb_venta_repartos.ToList(), _LineaActiva.Importe_base.ToDecimal()), _LineaActiva.Importe_base);
            }
            EntraEnLinea = false;
            RefrescaLabelRepartos();
            RefrescaContextos();
        }

        /// <summary>
        /// Turns stored reparto entities into control items, each tied to the line total. A null
        /// input gives null through the ?. operator.
        /// </summary>
        private List<RepartosPorcentajeMultiple> EntidadRepartosToListaRepartosMultiple(IEnumerable<Alb_venta_repartos> listaEntidadesRepartos, decimal importeTotalLinea)
        {
            return listaEntidadesRepartos?.Select(x => new RepartosPorcentajeMultiple(x.id, x.importe, importeTotalLinea, x.fk_codigo_reparto, x.Porcentaje.ToDecimal())).ToList();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            BuscarLotes();
        }
        /// <summary>
        /// Does nothing when there is no editing line. Lots are searched within the document's
        /// Fk_centro.
        /// </summary>
        private void BuscarLotes()
        {
            if (_LineaActiva != null)
            {
                Model.BuscaLotes(_LineaActiva, _DatoActivo.Fk_centro);
            }
        }

        /// <summary>
        /// Weights are recalculated only outside line loading. The pending lot quantity is always
        /// updated. Bundles are recalculated only while the user is typing in the quantity field,
        /// so programmatic value changes leave bundles alone.
        /// </summary>
        private void dblCantidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!EntraEnLinea)
            {

                RefrescaPesos();
            }
            AsignarPendienteLoteLineaActiva();

            if (dblCantidad.IsKeyboardFocusWithin)
            {
                RecalculoBultosPorCambioCantidad();
            }
        }

        public void AsignarPendienteLoteLineaActiva()
        {
            // The pending lot quantity is the line quantity minus the quantities already assigned
            // to lots. For example, 10 minus (4 + 3) gives 3.
            dblCantidadLote.Value = dblCantidad.Value.ToDecimal() - _LineaActiva.Alb_venta_lineas_lotes.Sum(x => x.Cantidad);
        }

        /// <summary>
        /// The IsKeyboardFocusWithin check skips the work when focus only moves inside the editor's
        /// own parts. On a real exit, the method recomputes bundles, applies the tariff if
        /// quantity-based sales tariffs are enabled, then recomputes amounts, adjusts lots and
        /// searches lots again.
        /// </summary>
        private void dblCantidad_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblCantidad.IsKeyboardFocusWithin)
            {
                RecalculoBultosPorCambioCantidad();
                if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool())
                {
                    RefrescaTarifa(_LineaActiva);
                }
                cambioValorOImporte();

                // If the quantity falls below the lot total, the lots are recalculated from the
                // main quantity. For example, quantity 5 against lots 4 + 3 = 7 triggers this.
                if (this._LineaActiva.Cantidad < this._LineaActiva.Alb_venta_lineas_lotes.Sum(x => x.Cantidad))
                {
                    _LineaActiva.RecalculaCantidadesLotesSegunCantidadPrincipal();
                }

                BuscarLotes();
            }
        }

        /// <summary>
        /// Leaving the article code applies the new article, then adapts the quantity masks to its
        /// decimals.
        /// </summary>
        public void uCArticuloDescripcion1_CodigoArticulo_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            RefrescaCambioArticulo(_LineaActiva, EntraEnLinea);
            MascaraDecimalesArticulo();
        }
        /// <summary>
        /// Lets other code run both quantity handlers after setting the quantity. Passing null
        /// arguments works because neither handler reads sender or e.
        /// </summary>
        public void CambioCantidadExterno()
        {
            dblCantidad_ValueChanged(null, null);
            dblCantidad_LostKeyboardFocus(null, null);
        }
        /// <summary>
        /// Uses the article's Numero_decimales, or 2 when it is unset. For example, 3 decimals
        /// gives the mask "{double:-15.3}". The same mask goes to the quantity and lot quantity
        /// editors.
        /// </summary>
        private void MascaraDecimalesArticulo()
        {
            byte dec = 2;
            string mask = "";
            if (_LineaActiva?.Articulo?.Numero_decimales != null)
                dec = _LineaActiva.Articulo.Numero_decimales.ToByte();

            mask = "{double:-15." + dec.ToString() + "}";
            dblCantidad.Mask = mask;
            dblCantidadLote.Mask = mask;
            this.Resources.Remove("MascaraCantidad");
        }

        private void cboIva_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            IvaChangued();
        }

        #region "Impresión"

        /// <summary>
        /// The presenter loads the data source first. If LiteralManager holds no errors, the
        /// document for this series and number is printed, or emailed to persona when
        /// enviarPorEmail is set. Otherwise the pending messages are shown.
        /// </summary>
        private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false, string persona = "", bool esPackingList = false)
        {
            var pr = new ImpresionAlbVentaPresenter(this);
            pr.GetDataSource(serie, numero);
            if (!LiteralManager.HasErrors())
            {
                // esPackingList is passed into the dictionary that selects what is printed.
                var ff = new ImpresorDocumentos(TipoImpresionBehaviorEnum.AlbaranVenta, ImpresionAlbVentaBehavior.GetDictionary(serie, numero, esPackingList), "Agrocoop", this.ToString());
                if (!enviarPorEmail)
                {
                    ff.Imprimir();
                }
                else
                {
                    ff.EnviarMail(TiposDocumento.ALBARAN_VENTA, serie, numero, persona);
                }
            }
            else
            {
                MyAppCommands.ShowMessages();
            }

        }
        /// <summary>
        /// Loads the same data source, and produces signed output only when a certificate file path
        /// is configured for this PC. Errors are not displayed here.
        /// </summary>
        private void ExportarFactura(string serie, long numero)
        {
            var pr = new ImpresionAlbVentaPresenter(this);
            pr.GetDataSource(serie, numero);
            if (!LiteralManager.HasErrors())
            {
                var ff = new ImpresorDocumentos(TipoImpresionBehaviorEnum.AlbaranVenta, ImpresionAlbVentaBehavior.GetDictionary(serie, numero), "Agrocoop", this.ToString());
                if (!String.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica))
                {

                    ff.ExtractSigned(@"c:\BBDD", "hola", OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica, OAS.ParametrosGeneralesPorPC.CertificadoPasswordFirmaElectronica);
                }

            }
        }
        #endregion
        private void txtObservaciones_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }



        private void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
        {
            Keyboard.Focus(dblValorDtoImporte1);
        }

        private void tabLineaDescuentos_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            e.Handled = true;
        }



        /// <summary>
        /// Tab without Shift replaces normal navigation and jumps to the next configured pane after
        /// panelLineaArticulo.
        /// </summary>
        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                //cambiando entre paneles con teclado
                SaltosEntrePaneles(panelLineaArticulo.Name.ToString());
            }
        }

        /// <summary>
        /// This discount, commission and amount editor recomputes the line through
        /// cambioValorOImporte when it loses focus, as do the similar handlers below.
        /// </summary>
        private void dblValorDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        /// <summary>
        /// The line is recomputed only when the gross price differs from Aux_precio_anterior, which
        /// is then updated. Leaving the field with, say, 3.50 still showing does nothing.
        /// </summary>
        private void dblPrecioBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblPrecioBruto.IsKeyboardFocusWithin)
            {
                if (_LineaActiva.Aux_precio_anterior != dblPrecioBruto.Value.ToDecimal())
                {
                    cambioValorOImporte();
                    _LineaActiva.Aux_precio_anterior = dblPrecioBruto.Value.ToDecimal();
                }
            }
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

        /// <summary>
        /// Like the gross price handler, this recomputes only when PVP differs from
        /// Aux_pvp_anterior and then records the new value.
        /// </summary>
        private void dblPVP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoPP.IsKeyboardFocusWithin)
            {
                if (_LineaActiva.Aux_pvp_anterior != dblPVP.Value.ToDecimal())
                {

                    cambioValorOImporte();
                    _LineaActiva.Aux_pvp_anterior = dblPVP.Value.ToDecimal();
                }
            }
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



        private void uCArticuloDescripcion1_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            panelLineaArticulo.BringIntoView();
        }

        private void cboCuentaContableCliente_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCuentaContableCliente.ItemsSource = OAS.colCuentas;
        }

        /// <summary>
        /// Model first checks the reparto template for the line. The repartos are then reloaded
        /// against Importe_base, where a null base counts as 0 for the items, and the status label
        /// is refreshed.
        /// </summary>
        public void ActualizaPlantillasReparto()
        {
            Model.CompruebaPlantillaRepartos(_LineaActiva);
            RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Alb_venta_repartos.ToList(), _LineaActiva.Importe_base.GetValueOrDefault()), _LineaActiva.Importe_base);
            RefrescaLabelRepartos();
        }

        /// <summary>
        /// Builds the reparto status label. With a selected account, these cases apply: no reparto
        /// on a mandatory account gives red "Falta reparto". Partial repartos give red "Repartos
        /// incompletos". No reparto on an optional account gives white text. Only some reparto with
        /// complete repartos gives green "Reparto correcto". Without an account and without
        /// repartos, the label stays empty.
        /// </summary>
        public void RefrescaLabelRepartos()
        {
            txtInfReparto.Text = "";
            txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            if ((cboCuentaContableCliente.SelectedItem as Asientos_cuentas_contables) is { } cuenta)
            {
                if (!RepartosControl.TieneAlgunReparto() && cuenta.Reparto_obligatorio)
                {
                    txtInfReparto.Text = "Falta reparto";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                    return;
                }

                // No return follows this case, but the final check cannot match incomplete
                // repartos, so the red text stays.
                if (RepartosControl.TieneAlgunReparto() && !RepartosControl.TieneRepartosCompletos())
                {
                    txtInfReparto.Text = "Repartos incompletos";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                }

                if (!RepartosControl.TieneAlgunReparto() && !cuenta.Reparto_obligatorio)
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

        private void UCLineaAñadirDocumento_AñadeLineaClicado_1(object sender, EventArgs e)
        {
            AñadirLinea();
        }

        private void UCLineaAñadirDocumento_CancelaLineaClicado_1(object sender, EventArgs e)
        {
            NuevaLinea(false);
        }

        /// <summary>
        /// F8 adds the line from anywhere in the control. DoEvents then lets pending UI work run.
        /// </summary>
        private void userControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F8)
            {
                e.Handled = true;
                AñadirLinea();
                Funciones.DoEvents();
            }
        }

        private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            EditarLineaActivaGrid();
        }

        /// <summary>
        /// Tab without Shift on Dto_pp jumps to the next configured pane after paneCabeceraAlbaran.
        /// </summary>
        private void dblDtoPP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraAlbaran.Name.ToString());
            }
        }

        /// <summary>
        /// Finds the named pane in _panelesConfig and picks the nearest pane with TabStop, by
        /// Orden, forward or backward. If none exists, it wraps to the lowest Orden. It then
        /// focuses that ContentPane in dockManager and its configured control. For example, with
        /// orders 1, 2 and 3 where 3 has no TabStop, moving forward from 2 lands on 1. An unknown
        /// name does nothing.
        /// </summary>
        public void SaltosEntrePaneles(string nombrePanel, bool haciaAtras = false)
        {

            var panelNext = _panelesConfig.Paneles.FirstOrDefault(x => x.Nombre == nombrePanel);

            if (panelNext != null)
            {

                var orderAnterior = panelNext.Orden;
                if (haciaAtras)
                    panelNext = _panelesConfig.Paneles.OrderByDescending(x => x.Orden).FirstOrDefault(x => x.Orden < orderAnterior && x.TabStop == true);
                else
                    panelNext = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault(x => x.Orden > orderAnterior && x.TabStop == true);


                if (panelNext == null)
                    panelNext = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault();

                if (panelNext != null)
                {

                    var ff2 = (ContentPane)LogicalTreeHelper.FindLogicalNode(this.dockManager, panelNext.Nombre);

                    ff2.BringIntoView();
                    ff2.Focus();
                    Control control2 = (Control)LogicalTreeHelper.FindLogicalNode(ff2, panelNext.Control);
                    PutFocusOnControl(control2);
                }
            }
        }

        /// <summary>
        /// Tab without Shift on the add-lot button jumps past paneLotes.
        /// </summary>
        private void btnAñadirLote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneLotes.Name.ToString());
            }
        }

        /// <summary>
        /// Tab without Shift on the second commission field jumps past paneComisiones.
        /// </summary>
        private void dblValorComision2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneComisiones.Name.ToString());
            }
        }
    }
}
