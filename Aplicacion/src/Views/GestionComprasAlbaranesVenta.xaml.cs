/*
 * Adds the line being edited (`_LineaActiva`) to the sales invoice held in `_DatoActivo`, plus a
 * few toolbar, warehouse lookup and VAT change handlers. `AñadirLinea` checks the article and the
 * user's confirmation, then copies the edit line into the invoice's line collection. It either
 * updates the stored line with the same `Id` or appends a new one with its own number, `Id` and
 * `Orden`. When the article is a kit, it adds one child line per kit component. Afterwards it
 * recalculates amounts, totals and weights, and `NuevaLinea` replaces `_LineaActiva` with a blank
 * line. `AñadirLineaOriginal` follows a similar path, but it swaps `_LineaActiva` for the stored
 * instance and builds kit children from the article's own `Articulos_kits`.
 */
namespace Aplicacion.Views {
    using Aplicacion;
    using Aplicacion.Controls;
    using Aplicacion.Extensions;
    using Aplicacion.Interfaces;
    using Aplicacion.Model;
    using BelteFen;
    using CalreNix;
    using AutoMapper;
    using Globales;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.ExcelExporter;
    using Infragistics.Windows.Editors;
    using Mapster;
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Interaction logic for ctlFacturasVenta.xaml
    /// </summary>  
       
    public partial class ctlFacturasVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IFormControlConMasivo, IActMasiva, IBotonExportarCombinarWord, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar {

        /// <summary>
        /// Returns true once the line is stored and a fresh edit line is ready. It returns false
        /// when the article's state is rejected, `ValidaLineaParaAñadir` fails or the user declines
        /// the tax warning; in that case the accumulated messages are shown.
        /// </summary>
        private bool AñadirLinea() {
            var linea = new Facturas_venta_lineas();
            var result = MessageBoxResult.Yes;
            decimal cantidadDiferencia = 0;
            // Totals entered by hand would be overwritten by the recalculation, so the user must
            // confirm. A "No" answer does not stop the article load and checks below; it only
            // blocks the commit at the combined condition.
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados) {
                result = System.Windows.MessageBox.Show("Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente\r\n¿Desea continuar?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
            }

            // Only the article code may be set, so the full article with defaults is loaded before
            // its `Estado` is read.
            if (_LineaActiva.Articulo1 == null) {
                _LineaActiva.Articulo1 = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Articulo);
            }
            var ok = true;
            // Only an `Estado` of 0 or 1 is accepted. Any other value queues an error in
            // `LiteralList`, which `ShowMessages` displays in the else branch.
            if (_LineaActiva.Articulo1.Estado != 0 && _LineaActiva.Articulo1.Estado != 1) {
                ok = false;
                LiteralManager.LiteralList.AddError("Artículo inactivo para salidas.");
            }
            // Each reparto missing its `Asientos_codigos_reparto` gets one from the cached
            // `colCodigosReparto` by `Id`, mapped with `Adapt`. If there is no match, it stays
            // null.
            foreach (var rep in _LineaActiva.Facturas_venta_repartos.ToList()) {
                if (rep.Asientos_codigos_reparto == null) {
                    rep.Asientos_codigos_reparto = OAS.colCodigosReparto.FirstOrDefault(x => x.Id == rep.Id_codigos_reparto)?.Adapt<Asientos_codigos_reparto>();
                }
            }
            if (ok && this.Model.ValidaLineaParaAñadir(_LineaActiva) && result == MessageBoxResult.Yes) {
                // Amounts are recomputed with the invoice's pp and esp discounts and currency
                // before copying, so the stored line receives current figures.
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                // A matching `Id` means an existing invoice line is being edited, not a new one
                // being added.
                if (_DatoActivo.Facturas_venta_lineas.Any(x => x.Id == _LineaActiva.Id)) {//si ya esta en el detalle, copiamos los datos de la linea temporal a la linea real
                    linea = _DatoActivo.Facturas_venta_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);
                    // A split is offered only for lines tied to an associated document whose
                    // quantity went down. For example, with a stored 10 and an edited 7, answering
                    // Yes gives `cantidadDiferencia` 3, which is used after the final amounts are
                    // computed.
                    if (linea.Id_doc_asociado != null && _LineaActiva.Cantidad < linea.Cantidad && MessageBox.Show("¿Quiere crear una nueva linea con la diferencia de cantidad?", "Crear linea", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes) {
                        //Si la cantidad es inferior al original se crea una nueva linea con la diferencia
                        cantidadDiferencia = (linea.Cantidad - _LineaActiva.Cantidad).ToDecimal();
                    }
                    // The edit line is copied onto the stored instance, so the collection keeps
                    // the same object and only its values change.
                    DocumentosGenerator.CopyFacturaVentaLineaNUEVA(_LineaActiva, linea);
                    AñadeRepartosALinea(linea);
                    //replicas
                    foreach (var a in _DatoActivo.Facturas_venta_lineas.Where(x => x.Linea_kit.HasValue && x.Linea_kit == _LineaActiva.Linea && x.Id != linea.Id).ToList()) {//si esta en el detalle eliminamos las repliqueadas
                        _DatoActivo.Facturas_venta_lineas.Remove(a);
                    }
                } else {
                    //si es nueva lo añadimos
                    DocumentosGenerator.CopyFacturaVentaLineaNUEVA(_LineaActiva, linea);
                    // A new line gets a free line number, a new `Guid` rather than the edit line's
                    // `Id`, and the next `Orden`. For example, existing orders 1, 2 and 5 give 6;
                    // an empty invoice gives 1.
                    linea.Linea = _DatoActivo.GetNumeroLineaLibre();
                    linea.Id = Guid.NewGuid();
                    linea.Orden = _DatoActivo.Facturas_venta_lineas.Any() ? (_DatoActivo.Facturas_venta_lineas.Max(x => x.Orden) + 1).ToByteNullable() : (byte)1;
                    _DatoActivo.Facturas_venta_lineas.Add(linea);
                    AñadeRepartosALinea(linea);
                }
                //colocamos el numero de serie y documento de la factura
                linea.Serie = _DatoActivo.Serie;
                linea.Numero = _DatoActivo.Numero;
                // Kit detection uses the cached `colArticulos`; if the article isn't found there,
                // no kit lines are added.
                var articulo = OAS.colArticulos.FirstOrDefault(x => x.Id == linea.Articulo);
                //añadimos el kit si procede
                if (articulo != null && articulo.Articulo_kit) {
                    // The parent points `Articulo_kit` and `Linea_kit` at itself, which is how the
                    // removal step above tells the parent apart from its children.
                    linea.No_inventariable = true;
                    linea.Articulo_kit = linea.Articulo;
                    linea.Linea_kit = linea.Linea;
                    // One child line is created for each `colArticulosKits` entry whose
                    // `Articulo_kit` is this article.
                    foreach (var kit in OAS.colArticulosKits.Where(x => x.Articulo_kit == linea.Articulo)) {
                        var linea_kit = new Facturas_venta_lineas() { Id = Guid.NewGuid() }.MarkAsAdded();
                        linea_kit.Imp_dto_esp = _DatoActivo.Dto_esp;
                        linea_kit.Imp_dto_pp = _DatoActivo.Dto_pp;
                        // Each child is added before the next one is built, so the free line
                        // number and the max `Orden` advance with every component.
                        linea_kit.Linea = _DatoActivo.GetNumeroLineaLibre();
                        linea_kit.Orden = (byte)(_DatoActivo.Facturas_venta_lineas.OrderByDescending(x => x.Orden).FirstOrDefault()?.Orden.ToByte() + 1);
                        linea_kit.Linea_kit = linea.Linea;
                        linea_kit.Articulo_kit = linea.Articulo;
                        linea_kit.Articulo = kit.Articulo_hijo;
                        linea_kit.Articulo_descripcion = OAS.GetNombreArticulo(linea_kit.Articulo);
                        // The child quantity is component units times parent quantity; for
                        // example, 2 units per kit with 3 kits gives 6.
                        linea_kit.Cantidad = kit.Unidades * linea.Cantidad;
                        // VAT, IRPF and surcharge come from the client's VAT group for this
                        // article; if no VAT is found, those fields stay unset.
                        if (_DatoActivo.Codigo_cliente != null && linea_kit.Articulo != null) {
                            var iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(_DatoActivo.Codigo_cliente, linea_kit.Articulo);
                            if (iva != null) {
                                linea_kit.Codigo_iva = iva.Codigo;
                                linea_kit.Valor_iva = iva.Pc_iva;
                                linea_kit.Aplicacion_irpf = iva.Aplicacion_irpf;
                                linea_kit.Valor_irpf = iva.Pc_irpf;
                                linea_kit.Valor_recargo = iva.Pc_re;
                            }
                        }
                        // There are three pricing modes. With a price summed from the breakdown,
                        // each child is priced by tariff lookup. With a fixed breakdown, the kit
                        // entry's price is used and discounts are zeroed. Otherwise the price is 0
                        // and the child is flagged as `Promocion`.
                        if (articulo.Precio_suma_desglose.ToBool()) {//hace falta buscar el precio
                            var tarifaEne = new GetPrecioArticuloClienteTarifaDto() {
                                Articulo = linea_kit.Articulo,
                                Cliente = _DatoActivo.Codigo_cliente,
                                Representante = _DatoActivo.Representante1,
                                Cantidad = linea_kit.Cantidad,
                                Tarifa = _DatoActivo.Tarifa,
                                Fecha = _DatoActivo.Fecha_hora.ToDateTime(),
                                TipoTarifa = TipoTarifaEnum.PrecioTarifaFactura,
                                TarifaIvaIncluido = _DatoActivo.Tarifa_iva_incluido
                            };
                            // The lookup uses the client, representative, child quantity, tariff,
                            // invoice date and the invoice's VAT-included flag.
                            var tarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(tarifaEne);
                            if (tarifa != null) {
                                linea_kit.Precio_bruto = tarifa.Precio;
                                linea_kit.Precio_tarifa = tarifa.Precio;
                                linea_kit.Tarifa_iva_incluido = tarifa.TarifaIvaIncluido.ToBool();
                                linea_kit.PVP = tarifa.Precio;
                            }
                            // If no tariff is found, the prices stay unset but article and person
                            // discounts are still applied through the else branch. A tariff
                            // flagged as without discounts clears both discount values and their
                            // descriptions.
                            if (tarifa != null && tarifa.Tarifa_sin_descuentos) {
                                linea_kit.Valor_dto1 = 0;
                                linea_kit.Valor_dto2 = 0;
                                linea_kit.Descripcion_dto1 = null;
                                linea_kit.Descripcion_dto2 = null;
                            } else {
                                Model.AplicaDescuentosArticuloPersona(linea_kit);
                            }
                            // Weights are the article's unit weights times the quantity; they are
                            // cleared when either value is missing.
                            if (linea_kit.Articulo1 != null && linea_kit.Cantidad != null) {
                                linea_kit.Peso_neto = linea_kit.Articulo1.Peso_neto * linea_kit.Cantidad;
                                linea_kit.Peso_bruto = linea_kit.Articulo1.Peso_bruto * linea_kit.Cantidad;
                            } else {
                                linea_kit.Peso_bruto = null;
                                linea_kit.Peso_neto = null;
                            }

                            Model.BuscaLotes(linea_kit);
                        } else if (articulo.Precio_kit_es_desglose_fijo.ToBool()) {
                            linea_kit.Valor_dto1 = 0;
                            linea_kit.Valor_dto2 = 0;
                            linea_kit.Precio_bruto = linea_kit.Precio_neto = linea_kit.PVP = kit.Precio.ToDecimal();
                        } else {
                            linea_kit.Precio_bruto = linea_kit.Precio_neto = linea_kit.PVP = 0;
                            linea_kit.Promocion = true;
                        }
                        // `DoEvents` lets the UI process pending messages between the per-child
                        // calculations.
                        Globales.Funciones.DoEvents();
                        linea_kit.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                        Globales.Funciones.DoEvents();
                        linea_kit.ActualizaOtrosImpuestos();
                        _DatoActivo.Facturas_venta_lineas.Add(linea_kit);
                        // Total weights are refreshed after each child is added, not only once at
                        // the end.
                        Model.RefrescaPesosTotales();
                    }
                }
                // The parent's article is reloaded from the service, and its amounts are
                // recomputed on the stored instance.
                linea.Articulo1 = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Articulo);
                linea.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                // The split copy is made only after the amounts are final, so it starts from
                // recalculated values.
                if (cantidadDiferencia > 0) {
                    Model.CopiaLineaCantidadDiferente(linea, cantidadDiferencia);
                }
                // Totals and weights are computed before `NuevaLinea`, because that call replaces
                // `_LineaActiva`.
                ActualizarSubTotalesTotalesYVencimientos();
                RefrescaPesosTotales();
                NuevaLinea();
                return true;
            } else {
                MyAppCommands.ShowMessages();
                return false;
            }
        }

        /// <summary>
        /// Refreshes the model's entities, then recalculates subtotals, totals and due dates, and
        /// finally refreshes the bound contexts.
        /// </summary>
        private void ActualizarSubTotalesTotalesYVencimientos() {

            this.Model.RefrescaEntidades();

            // A person from the cached `colPersonasNombre` is passed only when the invoice has a
            // client code but no loaded `Persona`; otherwise null is passed.
            if (_DatoActivo.Persona == null && _DatoActivo.Codigo_cliente.HasValue()) {
                var persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == _DatoActivo.Codigo_cliente);
                _DatoActivo.ActualizaSubTotalesTotalesYVencimientos(persona);
            } else
                _DatoActivo.ActualizaSubTotalesTotalesYVencimientos(null);

            RefrescaContextos();

        }

        /// <summary>
        /// Same outcome contract as `AñadirLinea`, but it has no article state check and does not
        /// resolve repartos. Totals are recomputed with a null person and without refreshing
        /// entities or contexts.
        /// </summary>
        bool AñadirLineaOriginal() {
            var result = MessageBoxResult.Yes;
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados) {
                result = MessageBox.Show("Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente\r\n¿Desea continuar?", "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
            }

            if (_LineaActiva.Articulo1 == null) {
                _LineaActiva.Articulo1 = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Articulo);
            }

            if (this.Model.ValidaLineaParaAñadir(_LineaActiva) && result == MessageBoxResult.Yes) {
                if (this._DatoActivo.Facturas_venta_lineas.Any(x => x.Id == _LineaActiva.Id)) {//si ya eta en el detalle, copiamos los datos de la linea temporal a la linea real
                    Facturas_venta_lineas linea = this._DatoActivo.Facturas_venta_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);
                    // Tracking is stopped on the edit line for the copy, then `_LineaActiva`
                    // points at the stored instance with tracking started. From here on,
                    // assignments to `_LineaActiva` change the line in the collection.
                    _LineaActiva.StopTracking();
                    DocumentosGenerator.CopyFacturaVentaLinea(_LineaActiva, linea);
                    _LineaActiva = linea;//cambiamos la instancia
                    _LineaActiva.StartTracking();
                    AñadeRepartosALinea(linea);
                }

                _LineaActiva.Serie = _DatoActivo.Serie;
                _LineaActiva.Numero = _DatoActivo.Numero;

                // A `Linea` of 0 marks an unnumbered line, which is copied into a fresh object
                // with a free number, a new `Id` and the next `Orden` (1 if the invoice has no
                // lines).
                if (_LineaActiva.Linea == 0) {//si es nueva la linea conseguimos un nuevo numero de linea
                    Facturas_venta_lineas linea = new();
                    DocumentosGenerator.CopyFacturaVentaLinea(_LineaActiva, linea);
                    linea.Linea = _DatoActivo.GetNumeroLineaLibre();
                    linea.Id = Guid.NewGuid();
                    linea.Orden = this._DatoActivo.Facturas_venta_lineas.Any() ? (this._DatoActivo.Facturas_venta_lineas.Max(x => x.Orden) + 1).ToByteNullable() : (byte)1;
                    this._DatoActivo.Facturas_venta_lineas.Add(linea);
                    AñadeRepartosALinea(linea);
                    _LineaActiva = linea;//cambiamos la instancia
                } else {//eliminamos posibles kits repliqueados
                    // Removes lines that point to this line through `Linea_kit` but are not the
                    // line itself, which keeps the kit parent.
                    foreach (var a in this._DatoActivo.Facturas_venta_lineas.Where(x => x.Linea_kit == _LineaActiva.Linea && x.Linea_kit != x.Linea).ToList()) {
                        _DatoActivo.Facturas_venta_lineas.Remove(a);
                    }
                }
                //si el artículo es de tipo kit ponemos la línea kit
                if (_LineaActiva.Articulo1 != null && _LineaActiva.Articulo1.Articulo_kit) {
                    _LineaActiva.No_inventariable = true;
                    _LineaActiva.Articulo_kit = _LineaActiva.Articulo;
                    _LineaActiva.Linea_kit = _LineaActiva.Linea;
                    //añadimos las lineas kit
                    foreach (var kit in _LineaActiva.Articulo1.Articulos_kits) {
                        Facturas_venta_lineas linea_kit = new();
                        // Tracking is off during the copy and while the new `Guid` is set, and
                        // back on before the child's own fields are assigned.
                        linea_kit.StopTracking();
                        DocumentosGenerator.CopyFacturaVentaLinea(_LineaActiva, linea_kit);
                        linea_kit.Id = Guid.NewGuid();
                        linea_kit.StartTracking();
                        linea_kit.Linea = _DatoActivo.GetNumeroLineaLibre();
                        linea_kit.Linea_kit = _LineaActiva.Linea;
                        linea_kit.Articulo1 = kit.Articulo1;
                        linea_kit.Cantidad = kit.Unidades * linea_kit.Cantidad;
                        linea_kit.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                        _DatoActivo.Facturas_venta_lineas.Add(linea_kit);
                    }
                }

                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                _DatoActivo.ActualizaSubTotalesTotalesYVencimientos(null);

                RefrescaPesosTotales();
                NuevaLinea();
                return true;
            } else {
                MyAppCommands.ShowMessages();
                return false;
            }


        }

        /// <summary>
        /// Toolbar setup is delegated entirely to `MyAppCommands` with this control.
        /// </summary>
        public void ConfiguraBarraHerramientas() {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Opens a lookup over the `Almacenes` table with Spanish column captions. Only a non-empty
        /// first result, the code, is copied into the warehouse field, after which focus moves on.
        /// </summary>
        private void btnConsultaAlmacen_Click(object sender, RoutedEventArgs e) {
            frmConsulta w = new frmConsulta();
            string[] resultado = w.consulta(new string[] { "Codigo", "Descripcion", "Capacidad", "Multiproducto" }, new string[] { "Código", "Descripción", "Capacidad", "Multiproducto" }, "Almacenes", "");
            if (resultado[0].ToString() != "") {
                UCAlmacen.txtAlmacen.Text = resultado[0].ToString();
                Globales.Funciones.Tabula();
            }
        }

        /// <summary>
        /// Builds a blank edit line with a new `Guid` and the invoice's `Serie` and `Numero` (null
        /// and 0 when there is no invoice), with both discount calculation types set to 1. It then
        /// clears the warehouse and lot fields, re-enables the article code field and resets the
        /// repartos control.
        /// </summary>
        private void NuevaLinea(bool conFocoEnArticulo = true) {
            _LineaActiva = new Facturas_venta_lineas();
            _LineaActiva.Id = Guid.NewGuid();
            _LineaActiva.Serie = _DatoActivo == null ? null : _DatoActivo.Serie;
            _LineaActiva.Numero = _DatoActivo == null ? 0 : _DatoActivo.Numero;
            _LineaActiva.Tipo_calculo_dto1 = 1;
            _LineaActiva.Tipo_calculo_dto2 = 1;
            UCAlmacen.txtAlmacen.Text = "";
            txtLoteEtiqueta.Text = "";
            txtLote.Text = "";
            RefrescaContextos();
            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(true);
            // Focus moves to the article code only when asked, so callers can rebuild the line
            // without taking focus.
            if (conFocoEnArticulo) {
                panelLineaArticulo.BringIntoView();
                uCArticuloDescripcion1.lngArticulo.Focus();
            }
            RepartosControl.Resetea();
            RefrescaLabelRepartos();
        }

        /// <summary>
        /// Any change to the VAT selection is handed to `IvaChangued`.
        /// </summary>
        private void cboIva_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            IvaChangued();
        }
    }
}
