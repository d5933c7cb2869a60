/*
 * Handles the lot, tax, pricing, meter and line-editing logic of the sales document control. The
 * document in edit is held in _DatoActivo and the line being edited in _LineaActiva, and most
 * methods read or write both. When an article changes, RefrescaCambioArticulo loads the article,
 * asks RefrescaTarifa for a price, and applies customer discounts only when that tariff does not
 * block them; it then sets VAT and refreshes weights, stock and the meter row. EntraEnLinea is
 * true while an existing line is copied into the editor, and the focus handlers skip recalculation
 * during that time.
 */
using Solrelor.LibsInforme.ReportesEntidad.Clientes;
using Solrelor.LibsInforme.ReportesEntidad.Comercial;
using Solrelor.LibsInforme.ReportesEntidad.Facturas;
using Solrelor.LibsInforme.ReportesEntidad.Loteado;
using BelteFen;
using BelteFen.Enums;
using CalreNix;
using SolrelorFiscal;
using MilaRo;
using Aplicacion;
using Aplicacion.Dialogs;
using Aplicacion.Extensions;
using Aplicacion.Globales;
using Aplicacion.Interfaces;
using Aplicacion.Localization;
using Aplicacion.Model;
using Aplicacion.Properties;
using Aplicacion.Tools;
using Aplicacion.Views.Sub;
using Aplicacion.Views.Tools;
using AplicacionControles.Tools;
using Autofac;
using ClienteWCF.Contracts.Messages.Compras;
using ClienteWCF.Contracts.Messages.Facturacion;
using ClosedXML.Excel;
using EmailManager.XAML;
using EmcsTool.Model;
using EquipoEasySII;
using EquipoEasySII.Model;
using FacturaHubDTOs;
using Globales;
using InfoPagosEC;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using Inforeports.EntityReportes.Almacen;
using Inforeports.EntityReportes.Comercial;
using Microsoft.Win32;
using MimeTypes;
using System;
using System.Linq;
using System.Numerics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using MelvoTro.BBDD;
using MelvoTro.BBDDDTOs.Enumerables;
using MelvoTro.Enumerables;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaransesVenta.xaml
    /// </summary>
    public partial class ctlAlbaranesVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAñadirDocumento, IF11Lotes, IDocumentoConvertible, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI, IBotonDesAnularRestante, IBotonExportarCombinarWord, IBotonExportarCubo, IFirmarDigitalmente, IGuardarContinuar, IFirmar, IActMasiva, IDeca
    {
        #region Lotes
        /// <summary>
        /// Opens the temporary lot lookup for the active line's article and, when a lot is picked,
        /// fills the lot entry fields and adds the lot to the line.
        /// </summary>
        private void btnConsultaLotes_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();
            // The active line is added to the document lines only when no line with its Id is in
            // the collection yet, so lots already entered on an unsaved line also count as used.
            var lineasAux = _DatoActivo.Alb_venta_lineas.Concat(_LineaActiva != null && !_DatoActivo.Alb_venta_lineas.Any(x => x.Id == _LineaActiva.Id) ? [_LineaActiva] : []);
            var resloteadoaux = f.ConsultaLoteTemporal(TipoSerie.Ventas, OAS.Usuari.Id_usuario, UCAlmacen.txtAlmacen.Text, _LineaActiva.Fk_articulo, _DatoActivo.Fk_centro, true, null,
                                                       new SerieNumero() { SerieTipoDoc = "AV", Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero },
                                                       lineasAux.SelectMany(l => l.Alb_venta_lineas_lotes.Select(lt => new ArticuloLoteCantidadDTO() { Articulo = l.Fk_articulo, Centro = _DatoActivo.Fk_centro, Almacen = lt.Almacen, Lote = lt.Lote, Cantidad = lt.Cantidad })).ToList());

            // The lookup returns a positional array; an empty value at index 1 is treated as no
            // selection and nothing changes.
            if (resloteadoaux != null && resloteadoaux.Any() && resloteadoaux[1] != null && resloteadoaux[1].ToString() != "")
            {
                UCAlmacen.txtAlmacen.Text = resloteadoaux[3].ToString();
                txtLote.Text = resloteadoaux[5].ToString();
                txtLoteEtiqueta.Text = resloteadoaux[6].ToString();
                chkKm0.IsChecked = resloteadoaux[21].ToBoolNullable();
                // The typed quantity is kept when the chosen lot offers more, and is lowered to
                // the lot's quantity otherwise. For example, typed 10 with 6 available gives 6,
                // while typed 4 with 6 available stays 4.
                if (resloteadoaux[7].ToDecimal() > dblCantidadLote.Value.ToDecimal())
                {
                    btnAñadirLote_Click(sender, e);
                }
                else
                {
                    dblCantidadLote.Value = resloteadoaux[7].ToDecimal();
                    btnAñadirLote_Click(sender, e);
                }
                Funciones.Tabula();

                // Runs after the lot has been added, so it sees the line's lots including the new
                // one.
                AsignarPendienteLoteLineaActiva();
            }
        }
        #endregion Lotes

        /// <summary>
        /// The flag is set before the recalculation so ActualizaTotalesFactura runs with
        /// Ivas_modificados already true after a manual edit of the VAT grid.
        /// </summary>
        private void DataGridIvas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            _DatoActivo.Ivas_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Same pattern as the VAT grid, for the other-taxes grid and its own flag.
        /// </summary>
        private void DataGridImpuestosBase_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            _DatoActivo.Impuestos_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }

        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {
            ActualizaNumeroFacturaEnLineas();
        }

        /// <summary>
        /// Copies the header series and number onto every line in the collection. The active line
        /// is not updated here unless it is already in the collection, so callers that change the
        /// number set it on _LineaActiva separately.
        /// </summary>
        private void ActualizaNumeroFacturaEnLineas()
        {
            for (int cnt = 0; cnt < _DatoActivo.Alb_venta_lineas.Count; cnt++)
            {
                _DatoActivo.Alb_venta_lineas[cnt].Serie = _DatoActivo.Serie;
                _DatoActivo.Alb_venta_lineas[cnt].Numero = _DatoActivo.Numero;
            }
        }

        /// <summary>
        /// Focus is queued on the dispatcher at Input priority instead of set at once, so it
        /// happens after pending layout and input work; a null control is ignored.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
                Dispatcher.BeginInvoke(DispatcherPriority.Input,
                new ThreadStart(() => element.Focus()));
        }

        private void cboSerie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast to XamMultiColumnComboEditor assumes the sender is that editor; a selected
            // item of another type yields null and skips the company and centre defaults.
            var temp = (sender as XamMultiColumnComboEditor).SelectedItem as Series_albaranes_ventaDto;
            Model.RefrescaMarcaAutoConsumo();

            // The series' usual company and centre replace the document's values only when the
            // series defines them; null values leave the current ones in place.
            if (temp != null) if (temp.Fk_empresa_habitual != null) _DatoActivo.Fk_empresa = temp.Fk_empresa_habitual;
            if (temp != null) if (temp.Fk_centro != null) _DatoActivo.Fk_centro = temp.Fk_centro.ToInt();

            // A new number is taken only outside query mode and only for a document whose state is
            // Added, so documents that already exist keep their number when the series combo
            // changes.
            if ((ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consultar) && (temp != null) && (_DatoActivo.ChangeTracker.State == ObjectState.Added))
            {
                Model.GetNumeroLibreSeries(temp.Serie, TipoSerie.Ventas);
                ActualizaNumeroFacturaEnLineas();

                // Set apart from ActualizaNumeroFacturaEnLineas because the active line may not be
                // in the lines collection.
                _LineaActiva.Numero = _DatoActivo.Numero;
                _LineaActiva.Serie = _DatoActivo.Serie;
            }
        }

        /// <summary>
        /// Resets the lot entry fields, including the quantity, to empty.
        /// </summary>
        private void LimpiaCampos()
        {
            UCAlmacen.txtAlmacen.Text = "";
            txtLote.Text = "";
            txtLoteEtiqueta.Text = "";
            dblCantidadLote.Value = null;
        }

        private void btnNuevaDireccionDestinatario_Click(object sender, RoutedEventArgs e)
        {
            // The destination address list is tied to Fk_destinatario, while the shipping address
            // below is tied to the customer code.
            OAS.NuevaDireccionPersona(cboDireccionDestinatario, _DatoActivo.Fk_destinatario, ListDireccionesDestinatario);
        }

        private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e)
        {
            OAS.NuevaDireccionPersona(cboDireccionEnvio, _DatoActivo.Codigo_cliente, ListDirecciones);
        }

        private void cboIva_GotFocus(object sender, RoutedEventArgs e)
        {
            // ItemsSource is set again on each focus, so the combo shows the current contents of
            // the shared collection at that moment.
            cboIva.ItemsSource = OAS.colIvasExpedidos;
        }
        
        private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPago.ItemsSource = OAS.colFormasPago;
        }

        private void cboFormaEnvio_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
        }

        /// <summary>
        /// Looks up the national tariff price for the line's article, customer, agent, quantity and
        /// date. When a price is found, gross price, tariff price and PVP all get that same value.
        /// Returns true only when the tariff says no discounts apply, which tells the caller to
        /// skip customer discounts.
        /// </summary>
        public bool RefrescaTarifa(Alb_venta_lineas lin)
        {
            try
            {
                var parametros = new GetPrecioArticuloClienteTarifaDto()
                {
                    Articulo = lin.Fk_articulo,
                    Cliente = _DatoActivo.Codigo_cliente,
                    Representante = _DatoActivo.Representante1,
                    Cantidad = lin.Cantidad,
                    Tarifa = _DatoActivo.Tarifa,
                    Fecha = _DatoActivo.Fecha_hora.ToDateTime(),
                    TipoTarifa = TipoTarifaEnum.NACIONAL,
                    TarifaIvaIncluido = _DatoActivo.Tarifa_iva_incluido,
                };

                var pTarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(parametros);
                if (pTarifa != null)
                {
                    lin.Precio_bruto = pTarifa.Precio;
                    lin.Precio_tarifa = pTarifa.Precio;
                    lin.Tarifa_iva_incluido = pTarifa.TarifaIvaIncluido.ToBool();
                    lin.PVP = pTarifa.Precio;
                }

                return AplicaTarifaSinDescuentos(lin, pTarifa);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false when there is no tariff or it allows discounts, leaving the line
        /// untouched. Otherwise both discount values are set to zero and their descriptions
        /// cleared; discount types and Aplicacion_dto2 keep their earlier values.
        /// </summary>
        private static bool AplicaTarifaSinDescuentos(Alb_venta_lineas lin, PrecioTarifa pTarifa)
        {
            if (pTarifa == null || !pTarifa.Tarifa_sin_descuentos)
            {
                return false;
            }

            lin.Valor_dto1 = 0;
            lin.Valor_dto2 = 0;

            lin.Descripcion_dto1 = null;
            lin.Descripcion_dto2 = null;

            return true;
        }

        /// <summary>
        /// Gets the article and customer discounts for document type "AV" on the document date. A
        /// null result or one whose Id is Guid.Empty means nothing was found, and the line keeps
        /// its current discounts. Otherwise both discounts' type, value and description are copied,
        /// plus how the second one applies.
        /// </summary>
        private void AplicaDescuentosArticuloPersona(Alb_venta_lineas lin)
        {
            DescuentosDTO dScuentosyRapelsAplicables = OAS.Uow.Articulos.GetDescuentoArticuloCliente("AV",
                                                           lin.Fk_articulo,
                                                           _DatoActivo.Codigo_cliente,
                                                           _DatoActivo.Fecha_hora.ToDateTime(),
                                                           TipoTarifaEnum.NACIONAL);

            if (dScuentosyRapelsAplicables != null && dScuentosyRapelsAplicables.Id != Guid.Empty)
            {
                //Descuentos
                lin.Tipo_calculo_dto1 = dScuentosyRapelsAplicables.Tipo_dto1;
                lin.Valor_dto1 = dScuentosyRapelsAplicables.Valor_dto1;
                lin.Tipo_calculo_dto2 = dScuentosyRapelsAplicables.Tipo_dto2;
                lin.Valor_dto2 = dScuentosyRapelsAplicables.Valor_dto2;
                lin.Descripcion_dto1 = dScuentosyRapelsAplicables.Descripcion_dto1;
                lin.Descripcion_dto2 = dScuentosyRapelsAplicables.Descripcion_dto2;
                lin.Aplicacion_dto2 = dScuentosyRapelsAplicables.Aplicacion_dto2;
            }
        }

        /// <summary>
        /// The parameter named _LineaActiva hides the field of the same name, so every line
        /// reference here is the argument. The RefrescaPesos, RefrescaEstoc and
        /// RefrescaFilaContador calls at the end still work on the field.
        /// </summary>
        public void RefrescaCambioArticulo(Alb_venta_lineas _LineaActiva, bool EntraEnLinea, bool NoTocarCantidades = false, bool forzarbusquedaPrecio = false)
        {
            const int one = 1;
            ServicioClase servMan = new ServicioClase();
            if (_DatoActivo == null || _LineaActiva.Fk_articulo == null) return;

            
            if (_LineaActiva.Fk_articulo != null)
            {
                // Loads the article through a service proxy and closes it right after. Kit
                // articles are marked as not inventoried.
                _LineaActiva.Articulo = servMan.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
                servMan.Close();
                if (_LineaActiva.Articulo != null && _LineaActiva.Articulo.Articulo_kit.ToBool()) _LineaActiva.No_inventariable = true;
            }

            if (!EntraEnLinea)
            {
                // Reads as ((article and customer) or forced) and no discount-free tariff.
                // RefrescaTarifa runs first, and customer discounts are applied only when it
                // returns false. Without a customer and without forcing, neither price nor
                // discounts are looked up.
                if ((_LineaActiva.Fk_articulo != null && (_DatoActivo.Codigo_cliente != null) || forzarbusquedaPrecio) && !RefrescaTarifa(_LineaActiva))
                    AplicaDescuentosArticuloPersona(_LineaActiva);

                // With NoTocarCantidades set, description, sales account, packages and quantity
                // keep their current values.
                if (!NoTocarCantidades)
                {
                    _LineaActiva.Articulo_descripcion = _LineaActiva.Articulo == null ? null : _LineaActiva.Articulo.Descripcion;
                    if (_LineaActiva.Articulo != null)
                    {
                        _LineaActiva.Fk_cuenta_contable = _LineaActiva.Articulo.Fk_cuenta_ventas;
                        // Packages below 1 are raised to 1. For example, 0.5 becomes 1, while 3
                        // stays 3.
                        _LineaActiva.Bultos = _LineaActiva.Bultos.ToDecimal() < 1 ? one : _LineaActiva.Bultos;

                        _LineaActiva.Cantidad_por_bulto = _LineaActiva.Articulo.Cantidad_por_bulto;
                        // Quantity is rebuilt from the article's per-package quantity only when
                        // the tracker reports a changed article. For example, 12 per package with
                        // 2 packages gives 24. A positive per-package quantity is required.
                        if (articleTracker.HasChanged(_LineaActiva, _LineaActiva.Fk_articulo))
                        {
                            if (_LineaActiva.Cantidad_por_bulto > 0 && _LineaActiva.Cantidad_por_bulto.HasValue)
                            {
                                _LineaActiva.Cantidad = _LineaActiva.Cantidad_por_bulto * _LineaActiva.Bultos;
                            }
                        }
                    }
                }

                _LineaActiva.ActualizaOtrosImpuestos();

                // Amounts are recalculated with the document's prompt-payment and special
                // discounts and its currency, after the other taxes have been updated.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }

            // Runs even while EntraEnLinea is set. A VAT found for the customer and article
            // overwrites the line's VAT, IRPF and surcharge, and amounts are recalculated again.
            if (_DatoActivo.Codigo_cliente != null && _LineaActiva.Fk_articulo != null)
            {
                var iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(_DatoActivo.Codigo_cliente, _LineaActiva.Fk_articulo);
                if (iva != null)
                {
                    _LineaActiva.Codigo_iva = iva.Codigo;
                    _LineaActiva.Valor_iva = iva.Pc_iva;
                    _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                    _LineaActiva.Valor_irpf = iva.Pc_irpf;
                    _LineaActiva.Valor_recargo = iva.Pc_re;

                    _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                }
            }
            RefrescaPesos();
            RefrescaEstoc();
            RefrescaFilaContador();
        }

        private void RefrescaFilaContador()
        {
            // The farm and meter row shows only for an active line whose article has
            // Alb_venta_con_contador set.
            bool MostrarFilaFincaYContador = _LineaActiva != null && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Alb_venta_con_contador;
            grRowContador.Visibility = MostrarFilaFincaYContador ? Visibility.Visible : Visibility.Collapsed;
        }

        private void btnConsultaFincaContador_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();

            string[] columnas = { "Id_finca", "Descripcion", "Paraje", "Fk_entidad" };
            string[] columnasT = { "Id finca", "Descripción", "Paraje", "Entidad" };

            // The first column of the lookup result is Id_finca. An empty or blank first value
            // means nothing was chosen.
            string[] resultado = f.consulta(columnas, columnasT, "Fincas", "");

            if (resultado != null && resultado.Length > 0 && !string.IsNullOrWhiteSpace(resultado[0]))
            {
                _LineaActiva.Id_finca = resultado[0];

                var finca = OAS.Uow.Fincas.GetFincaFromIdFinca(_LineaActiva.Id_finca);
                if (finca != null)
                {
                    // The farm's last meter reading fills the previous reading only when the line
                    // has none yet, so a value typed by hand is kept.
                    if (!_LineaActiva.Lectura_anterior.HasValue)
                    {
                        if (finca.Ultima_lectura_contador.HasValue)
                        {
                            _LineaActiva.Lectura_anterior = finca.Ultima_lectura_contador;
                        }
                    }
                }
            }
        }

        private void txtIdFincaContador_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus also fires when focus moves between parts inside the control. This
            // check ignores those moves, and loading a line into the editor skips the handler too.
            if (txtIdFincaContador.IsKeyboardFocusWithin) return;
            if (EntraEnLinea || _LineaActiva == null) return;
            if (string.IsNullOrWhiteSpace(_LineaActiva.Id_finca)) return;
            var finca = OAS.Uow.Fincas.GetFincaFromIdFinca(_LineaActiva.Id_finca);
            if (finca == null)
            {
                // Only warns; the unknown Id stays on the line.
                MessageBox.Show("No se ha encontrado ninguna finca con Id '" + _LineaActiva.Id_finca + "'.", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (!_LineaActiva.Lectura_anterior.HasValue)
            {
                if (finca.Ultima_lectura_contador.HasValue)
                {
                    _LineaActiva.Lectura_anterior = finca.Ultima_lectura_contador;
                }
            }
        }

        private void dblLecturaAnterior_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Ignores focus moves inside the editor and line loading, for the same reasons as the
            // farm field.
            if (dblLecturaAnterior.IsKeyboardFocusWithin) return;
            if (EntraEnLinea || _LineaActiva == null) return;

            RecalculaCantidadPorLecturas();
        }

        private void dblLecturaActual_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (dblLecturaActual.IsKeyboardFocusWithin) return;
            if (EntraEnLinea || _LineaActiva == null) return;

            RecalculaCantidadPorLecturas();
        }

        /// <summary>
        /// Quantity becomes the current reading minus the previous one, then amounts are
        /// recalculated. For example, 1520 − 1480 gives 40. The difference is used as is, so a
        /// lower current reading gives a negative quantity. This only happens for meter articles
        /// that have both readings.
        /// </summary>
        private void RecalculaCantidadPorLecturas()
        {
            if (_LineaActiva == null || _LineaActiva.Articulo == null || !_LineaActiva.Articulo.Alb_venta_con_contador) return;
            if (!_LineaActiva.Lectura_anterior.HasValue || !_LineaActiva.Lectura_actual.HasValue) return;

            decimal cantidad = _LineaActiva.Lectura_actual.Value - _LineaActiva.Lectura_anterior.Value;
            _LineaActiva.Cantidad = cantidad;
            _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
        }

        /// <summary>
        /// Runs only for a customer that is local. Each non-text line whose VAT code is not in the
        /// issued-VAT list gets the VAT for its customer and article group, and lines with a known
        /// code are left alone. Document totals are recalculated once at the end.
        /// </summary>
        private void RevisaIvasLinea()
        {
            if (!OAS.ExistePersonaLocal(_DatoActivo.Codigo_cliente))
            {
                return;
            }
            foreach (Alb_venta_lineas lin in _DatoActivo.Alb_venta_lineas)
            {
                if (!lin.EsTexto)
                {
                    if (OAS.colIvasExpedidos.FirstOrDefault(x => x.Codigo == lin.Codigo_iva) == null)
                    {
                        var ivaDeCompra = OAS.GetIvaVentaByCodigosPersonaArticulo(_DatoActivo.Codigo_cliente, lin.Fk_articulo);
                        if (ivaDeCompra != null)
                        {
                            lin.Codigo_iva = ivaDeCompra.Codigo;
                            lin.Valor_iva = ivaDeCompra.Pc_iva;
                            lin.Aplicacion_irpf = ivaDeCompra.Aplicacion_irpf;
                            lin.Valor_irpf = ivaDeCompra.Pc_irpf;
                            lin.Valor_recargo = ivaDeCompra.Pc_re;
                            lin.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                        }
                    }
                }
            }
            _DatoActivo.ActualizaSubTotalesYTotales();
        }

        private void RevisaPlantillaRepartosLineas()
        {
            foreach (Alb_venta_lineas lin in _DatoActivo.Alb_venta_lineas)
            {
                if (!lin.EsTexto)
                {
                    // A missing sales account is filled from the cached article list. If the
                    // article is not in that list, the account stays null.
                    if (lin.Fk_cuenta_contable == null && lin.Fk_articulo != null)
                    {
                        lin.Fk_cuenta_contable = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo)?.Fk_cuenta_ventas;
                    }
                    Model.CompruebaPlantillaRepartos(lin);
                }
            }
        }

        /// <summary>
        /// Run after a document is converted into this one. VAT is checked before the distribution
        /// templates, and prices are refreshed only when the document asks for it through
        /// Aux_ForzarBuscarPrecios.
        /// </summary>
        public void RevisarDespuesDeConvertir()
        {
            RevisaIvasLinea();

            RevisaPlantillaRepartosLineas();

            if (_DatoActivo.Aux_ForzarBuscarPrecios)
                RefrescaCambioTarifa(true);
        }


        /// <summary>
        /// Only active series are offered, reloaded each time the combo gets focus.
        /// </summary>
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as XamMultiColumnComboEditor).ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
        }

        #region Implementación de Interface IAñadirDocumento
        public bool AdmiteAñadirDocumento
        {
            get { return true; }
        }

        public void AñadirDocumento()
        {
            // A series and a number of zero or more are needed before lines from other documents
            // can be brought in. Otherwise an error is added to the shared message list and shown.
            if (_DatoActivo != null && !String.IsNullOrEmpty(_DatoActivo.Serie) && _DatoActivo.Numero > -1)
            {
                FrmAñadirDocumento frmAdd = new FrmAñadirDocumento(UCCliente.PersonaCodigo, "AV", _DatoActivo.Fk_centro, null);
                // The dialog is modal, so the selection lists are read only after the user closes
                // it.
                frmAdd.ShowDialog();
                var ListAlbaranesSelected = frmAdd.ListAlbaranesSelected;
                var ListPedidosSelected = frmAdd.ListPedidosSelected;
                var ListPresupuestosSelected = frmAdd.ListPresupuestosSelected;
                var ListCantidadesPendientes = frmAdd.ListCantidadesPendientes;

                if (ListAlbaranesSelected.Count > 0 ||
                    ListPedidosSelected.Count > 0 ||
                    ListPresupuestosSelected.Count > 0)
                {
                    var Tipo = frmAdd.Tipo;

                    // Lines are generated from the selected quotes, orders and delivery notes,
                    // together with the pending quantities the dialog returned.
                    Model.GenerarLineas(ListPresupuestosSelected, ListPedidosSelected, ListAlbaranesSelected, ListCantidadesPendientes);
                                   
                    RevisaPlantillaRepartosLineas();

                    // Setting DataContext to null before assigning the same collection forces the
                    // grid to rebind and show the new lines.
                    xamDataGridLineas.DataContext = null;
                    xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
                    // The customer from the dialog is used only when the document has none yet.
                    if (!_DatoActivo.Codigo_cliente.HasValue())
                        _DatoActivo.Codigo_cliente = frmAdd.ClienteSelected;
                }
                // Called whether or not anything was selected.
                frmAdd.OnClose();
            }
            else
            {
                LiteralManager.LiteralList.AddError("Indique primero una Serie y número de albarán");
                MyAppCommands.ShowAllMessages();
            }
        }
        #endregion Implementación de Interface IAñadirDocumento

        private void deleteLineaButton_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Alb_venta_lineas)
            {
                Alb_venta_lineas lineaADel = xamDataGridLineas.ActiveDataItem as Alb_venta_lineas;
                if (!(MessageBox.Show(string.Format("¿Está seguro de eliminar la linea {0}?", lineaADel.Linea), "Confirmación",
                    MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes))
                {
                    return;
                }

                // When the line being deleted is also open in the editor, a new empty line
                // replaces it first, so the editor does not keep the removed line.
                if (_LineaActiva.Id == lineaADel.Id)
                {
                    NuevaLinea(false);
                }
                Model.DeleteLinea(lineaADel.Id);

                xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
            }
        }

        private void AñadeLineaSiCal()
        {
            // Saves the editor line only when one exists, its PuedeCerrar flag is false and it
            // passes ValidarParaAñadir.
            if (_LineaActiva != null && !_LineaActiva.PuedeCerrar && _LineaActiva.ValidarParaAñadir())
            {
                // SingleOrDefault expects at most one line with this Id. When the line is already
                // stored, its Anular_restante value replaces the editor's before saving.
                var linaux = _DatoActivo.Alb_venta_lineas.SingleOrDefault(x => x.Id == _LineaActiva.Id);
                if (linaux != null)
                {
                    _LineaActiva.Anular_restante = linaux.Anular_restante;
                }

                AñadirLinea();
            }
        }

        private void EditarLinea(Guid id)
        {
            var lineaCargar = _DatoActivo?.Alb_venta_lineas.FirstOrDefault(x => x.Id == id);

            // Text lines go to their own editor and skip the steps below.
            if (EditaLineaTextoSiLoEs(lineaCargar)) return;

            // Si tenemos una linea en edición, guardamos
            AñadeLineaSiCal();

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Editar;
            NuevaLinea(false);
            // Tracking is paused while the stored line is copied into the new editor line and
            // resumed afterwards.
            _LineaActiva.StopTracking();

            var lin = _DatoActivo.Alb_venta_lineas.Where(obj => obj.Id == id).FirstOrDefault();
            // EntraEnLinea stays true during the copy and article refresh, so focus handlers and
            // price logic do not recalculate the loaded values.
            EntraEnLinea = true;
            DocumentosGenerator.CopyAlbaranVentaLineaALineaActivaNUEVA(lin, _LineaActiva);

            Model.RefrescaEntidadArticulo(_LineaActiva);

            ComprobarMascarasDecimales();

            EntraEnLinea = false;
            // The article code field is disabled for a loaded line.
            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(false);
            _LineaActiva.StartTracking();

            // The line's distributions are loaded using its base amount.
            RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Alb_venta_repartos.ToList(), _LineaActiva.Importe_base.ToDecimal()), _LineaActiva.Importe_base);

            // Marks the line as loaded from the document, so AñadeLineaSiCal will not save it
            // again until this flag is cleared.
            _LineaActiva.PuedeCerrar = true;
            EntraEnLinea = false;

            RefrescaLabelRepartos();

            panelLineaArticulo.BringIntoView();
            // Focus goes to the article code when it is editable and to the notes field otherwise.
            if (uCArticuloDescripcion1.lngArticulo.IsEnabled)
            {
                uCArticuloDescripcion1.lngArticulo.Focus();
            }
            else
            {
                txtObservaciones.Focus();
            }
            RefrescaContextos();

            // Leaves the form in add-line state once loading is done. Stock and the meter row are
            // then refreshed for the loaded line.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.AñadirLinea;

            RefrescaEstoc();
            RefrescaFilaContador();
        }
    }
}
