/*
 * Prepares purchase and sales documents before they are turned into the next document in the
 * chain, and builds new sales delivery notes and sales invoices from an Alb_liq document or a
 * sales contract. The update methods first load missing related entities such as payment form,
 * currency and article. Then, line by line, they fill in the accounting account, price, discounts
 * and VAT, recompute each line's amounts, and only after the loop recompute the header totals. The
 * copy methods create a new header with a fresh Id and turn each source line into a line marked as
 * added, using quantities from a list of pending-quantity states. Lookups, caches, general
 * parameters and the current user all come from the shared static OAS.
 */
using BelteFen;
using CalreNix;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Configuration;
using Globales;
using System.Windows;
using MilaRo;
using AutoMapper;

namespace Aplicacion.Model
{
    internal partial class DocumentosGenerator: BaseModel
    {



        /// <summary>
        /// Gets a purchase invoice ready for invoicing by resolving its related entities and
        /// filling in account, price, discounts and VAT on every non-text line. It then recomputes
        /// amounts and finally recalculates subtotals, totals and due dates.
        /// </summary>
        public static void ActualizaDocumentoParaFacturar(CalreNix.Fac_compra obj)
        {
            // This service instance supplies the article lookups inside the loop and is closed
            // only after the header totals have been recomputed.
            ServicioClase servicio = new ServicioClase();

            // When the invoice series has a forced account that is not blank, that account is
            // written on every non-text line. The line's account is then no longer null, so the
            // article's purchase account below is never used as a fallback.
            string cuentaForzada = OAS.GetCuentaContableForzadaBySerieFacCompra(obj.Serie);

            // Related entities are loaded only when they are missing and their code is present.
            // Divisa1 matters because every ActualizaImportes call below receives it.
            if (obj.Formas_de_pago == null)
            {
                if (obj.Forma_pago != null)
                {
                    obj.Formas_de_pago = OAS.GetFormaPagoEntity(obj.Forma_pago);
                }
            }

            if (obj.Divisa1 == null)
            {
                if (obj.Divisa != null)
                {
                    obj.Divisa1 = OAS.GetDivisaEntity(obj.Divisa);
                }
            }

            // The person entity is always reloaded from Codigo_persona, replacing whatever was
            // attached before.
            obj.Persona = OAS.GetPersonaEntidad(obj.Codigo_persona);

            foreach (var linea in obj.Fac_compra_lineas)
            {
                // Text lines are left exactly as they are, with no account, price, tax or amount
                // recalculation.
                if (!linea.EsTexto)
                {
                    if (!cuentaForzada.IsNullOrEmptyOrWhiteSpace())
                    {
                        linea.Fk_cuenta_contable = cuentaForzada;
                    }

                    if (linea.Fk_articulo != null)
                    {
                        // The article is fetched again for every line that has an article code.
                        // The VAT lookup further down depends on this, because it runs only when
                        // linea.Articulo is set.
                        linea.Articulo = servicio.Proxi.Articulos_GetByIdIncludeDefault(linea.Fk_articulo);
                    }

                    // The article's purchase account is used only when neither the forced account
                    // nor the line already supplied one.
                    if ((linea.Articulo != null) && (linea.Fk_cuenta_contable == null))
                    {
                        linea.Fk_cuenta_contable = linea.Articulo.Fk_cuenta_compras;
                    }

                    if (linea.Iva == null)
                    {
                        if (linea.Codigo_iva != null)
                        {
                            // VAT is resolved from the cached OAS.colIvasEntidad by code and
                            // mapped with Mapster's Adapt. If no code matches, the ?. leaves Iva
                            // null.
                            linea.Iva = OAS.colIvasEntidad.Where(x => x.Codigo == linea.Codigo_iva).FirstOrDefault()?.Adapt<Iva>();
                        }
                    }

                    // Price, discount and VAT lookups happen only for non-promotional lines whose
                    // net price is zero, and only when the general parameter
                    // Rec_precio_cero_facturar_compras is true. Lines that already have a net
                    // price keep it.
                    if (!linea.Promocion)
                    {
                        if (linea.Precio_neto == 0)
                        {
                            if (OAS.ParametrosGenerales.Rec_precio_cero_facturar_compras == true)
                            {
                                // The tariff lookup needs both an article code and a person code.
                                // The supplier code goes into the Cliente field, and TipoTarifa
                                // Compra selects purchase tariffs.
                                if ((linea.Fk_articulo != null) && (obj.Codigo_persona != null))
                                {
                                    GetPrecioArticuloClienteTarifaDto parametros = new GetPrecioArticuloClienteTarifaDto();
                                    parametros.Articulo = linea.Fk_articulo;
                                    parametros.Cliente = obj.Codigo_persona;
                                    parametros.Representante = obj.Representante1;
                                    parametros.Cantidad = linea.Cantidad;
                                    parametros.Tarifa = obj.Tarifa;
                                    parametros.Fecha = obj.Fecha_hora.ToDateTime();
                                    parametros.TipoTarifa = TipoTarifaEnum.Compra;
                                    parametros.TarifaIvaIncluido = obj.Tarifa_iva_incluido;

                                    PrecioTarifa existe = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(parametros);

                                    // When a tariff price is found, it becomes both the gross
                                    // price and PVP. When nothing is found, the price fields are
                                    // left unchanged, but the discount lookup still runs because
                                    // existe?.Tarifa_sin_descuentos is null rather than true.
                                    if (existe != null)
                                    {
                                        linea.Precio_bruto = existe.Precio;
                                        linea.Tarifa_iva_incluido = existe.TarifaIvaIncluido.ToBool();
                                        linea.PVP = existe.Precio;
                                    }

                                    //Descuentos en funcion del precio
                                    DescuentosDTO dto = null;

                                    //Este booleano indica que la tarifa tiene los descuentos ya implícitos en sus precios
                                    if (existe?.Tarifa_sin_descuentos == true)
                                    {
                                        // Tariffs flagged as already including discounts zero both
                                        // discount values, and the discount lookup is skipped.
                                        // Their calculation types are not touched, dto stays null,
                                        // and the block below does nothing.
                                        linea.Valor_dto1 = decimal.Zero;
                                        linea.Valor_dto2 = decimal.Zero;
                                    }
                                    else
                                    {
                                        // Looks up the article/supplier discount for the invoice
                                        // date, passing the document type code "FC" and the
                                        // purchase tariff type.
                                        dto = OAS.Uow.Articulos.GetDescuentoArticuloCliente("FC", linea.Fk_articulo, obj.Codigo_persona, obj.Fecha_hora.ToDateTime(), TipoTarifaEnum.Compra);
                                    }

                                    if (dto != null)
                                    {
                                        // A result whose Id is Guid.Empty counts as no discount
                                        // found, so the line keeps its current discount types and
                                        // values.
                                        if (dto.Id != Guid.Empty)
                                        {
                                            linea.Tipo_calculo_dto1 = dto.Tipo_dto1;
                                            linea.Valor_dto1 = dto.Valor_dto1;
                                            linea.Tipo_calculo_dto2 = dto.Tipo_dto2;
                                            linea.Valor_dto2 = dto.Valor_dto2;
                                        }
                                    }

                                    // The description is taken from the article only when it is
                                    // empty. It stays null when no article was loaded.
                                    if (string.IsNullOrEmpty(linea.Articulo_descripcion))
                                    {
                                        linea.Articulo_descripcion = linea.Articulo == null ? null : linea.Articulo.Descripcion;
                                    }
                                }

                                // VAT, IRPF and surcharge percentages come from the purchase VAT
                                // group for this person and article. When a row is found, amounts
                                // are recomputed straight away, and they are computed again after
                                // the other taxes below.
                                if ((obj.Codigo_persona != null) && (linea.Articulo != null))
                                {
                                    IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(obj.Codigo_persona, linea.Fk_articulo);
                                    if (iva != null)
                                    {
                                        linea.Codigo_iva = iva.Codigo;
                                        linea.Valor_iva = iva.Pc_iva;
                                        linea.Aplicacion_irpf = iva.Aplicacion_irpf;
                                        linea.Valor_irpf = iva.Pc_irpf;
                                        linea.Valor_recargo = iva.Pc_re;
                                        linea.ActualizaImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa1);
                                    }
                                }
                            }
                        }
                    }

                    // Every non-text line gets other taxes and then amounts recalculated, whether
                    // or not any lookup above ran. The header's prompt-payment discount, special
                    // discount and currency are passed in.
                    linea.ActualizaOtrosImpuestos();
                    linea.ActualizaImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa1);

                    //Actualizo reparto contabilidad
                    CompruebaPlantillaRepartos(linea, obj.Fk_centro, obj.Fecha_hora.ToDateTime());
                }
            }

            // Runs after the loop, so subtotals, totals and due dates are built from the lines
            // that have just been updated.
            obj.ActualizaSubTotalesTotalesYVencimientos();
            servicio.Close();

        }

        //Actualiza los albaranes no venta generados desde un presupuesto ya que solo contienen informacion de articulo
        public static void ActualizaDocumentoParaAlbaranar(CalreNix.Alb_compra obj)
        {
            // Purchase delivery note version: unlike the invoice method it does not skip text
            // lines, apply a forced account, reload the person or look up VAT. Article lookups
            // here go through OAS.Servicio.
            ServicioClase servicio = new ServicioClase();

            if (obj.Formas_de_pago == null)
            {
                if (obj.Forma_pago != null)
                {
                    obj.Formas_de_pago = OAS.GetFormaPagoEntity(obj.Forma_pago);
                }
            }

            if (obj.Divisa1 == null)
            {
                if (obj.Divisa != null)
                {
                    obj.Divisa1 = OAS.GetDivisaEntity(obj.Divisa);
                }
            }

            foreach (var linea in obj.Alb_compra_lineas)
            {
                if (linea.Fk_articulo != null)
                {
                    // The article is refreshed for each line that has an article code, and its
                    // purchase account fills only a null line account.
                    linea.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(linea.Fk_articulo);
                }

                if ((linea.Articulo != null) && (linea.Fk_cuenta_contable == null))
                {
                    linea.Fk_cuenta_contable = linea.Articulo.Fk_cuenta_compras;
                }

                // A tariff lookup runs for any line whose gross price converts to zero. Unlike the
                // invoice path, it does not check the general parameter or whether article and
                // person codes are present.
                if (linea.Precio_bruto.ToDecimal() == 0)
                {
                    GetPrecioArticuloClienteTarifaDto parametros = new GetPrecioArticuloClienteTarifaDto();
                    parametros.Articulo = linea.Fk_articulo;
                    parametros.Cliente = obj.Codigo_persona;
                    parametros.Representante = obj.Representante1;
                    parametros.Cantidad = linea.Cantidad;
                    parametros.Tarifa = obj.Tarifa;
                    parametros.Fecha = obj.Fecha_hora.ToDateTime();
                    parametros.TipoTarifa = TipoTarifaEnum.Compra;
                    parametros.TarifaIvaIncluido = obj.Tarifa_iva_incluido;

                    PrecioTarifa existe = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(parametros);

                    if (existe != null)
                    {
                        linea.Precio_bruto = existe.Precio;
                        // A found price is also stored as Precio_tarifa, alongside the gross price
                        // and PVP.
                        linea.Precio_tarifa = existe.Precio;
                        linea.Tarifa_iva_incluido = existe.TarifaIvaIncluido.ToBool();
                        linea.PVP = existe.Precio;

                        // Discounts are zeroed only when a tariff was found and it is flagged as
                        // already including discounts. This path never looks up a discount.
                        if (existe.Tarifa_sin_descuentos == true)
                        {
                            linea.Valor_dto1 = decimal.Zero;
                            linea.Valor_dto2 = decimal.Zero;
                        }
                    }

                    // Amounts are recomputed only for lines that entered with a zero gross price,
                    // and other lines keep their stored amounts.
                    linea.ActualizaImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa1);
                }

                //Si es un articulo es lote y no tiene lote se lo busco;
                OAS.BuscaLotesAutomaticosCompras(obj, linea);

            }

            // Recomputes subtotals and totals, without due dates.
            obj.ActualizaSubTotalesYTotales();
            servicio.Close();

        }

        /// <summary>
        /// Sales delivery note version: resolves the currency, refreshes the article, uses the
        /// article's sales account as the fallback and applies the sales VAT group of the customer.
        /// </summary>
        public static void ActualizaDocumentoParaAlbaranar(CalreNix.Alb_venta obj)
        {

            if (obj.Divisa1 == null)
            {
                if (obj.Divisa != null)
                {
                    obj.Divisa1 = OAS.GetDivisaEntity(obj.Divisa);
                }
            }

            foreach (var linea in obj.Alb_venta_lineas)
            {
                if (linea.Fk_articulo != null)
                {
                    linea.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(linea.Fk_articulo);
                }

                if ((linea.Articulo != null) && (linea.Fk_cuenta_contable == null))
                {
                    linea.Fk_cuenta_contable = linea.Articulo.Fk_cuenta_ventas;
                }

                // The VAT lookup runs for every line, including text lines and lines with a null
                // article code. Amounts are recomputed only when a VAT row comes back.
                IvasDto iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(obj.Codigo_cliente, linea.Fk_articulo);
                if (iva != null)
                {
                    linea.Codigo_iva = iva.Codigo;
                    linea.Valor_iva = iva.Pc_iva;
                    linea.Aplicacion_irpf = iva.Aplicacion_irpf;
                    linea.Valor_irpf = iva.Pc_irpf;
                    linea.Valor_recargo = iva.Pc_re;
                    linea.ActualizaImportes(obj.Dto_pp, obj.Dto_esp, obj.Divisa1);
                }
            }

            // Once all lines are updated, gross weights are recalculated for the lines and the
            // document total.
            ActualizaPesosBrutosLineasYTotal(obj);

        }



        /// <summary>
        /// Builds a new sales delivery note from an Alb_liq document, stamped with the current time
        /// and the current user. The isGlobal flag is not read here.
        /// </summary>
        public static CalreNix.Alb_venta copyAlbaranCosechaToAlbVenta(CalreNix.Alb_liq alb, string serie, long numero, List<BelteFen.V_DocLinEstadosDto> estados, bool isGlobal)
        {
            var retorno = new CalreNix.Alb_venta();
            retorno.Serie = serie;
            retorno.Numero = numero;
            retorno.Fecha_hora = DateTime.Now;
            retorno.Fecha_hora_real = DateTime.Now;
            // The currency comes from the general parameters only when they exist and have a
            // value. Otherwise the new note keeps its default.
            if (OAS.ParametrosGenerales != null)
            {
                if (OAS.ParametrosGenerales.Divisa.HasValue)
                {
                    retorno.Divisa = OAS.ParametrosGenerales.Divisa.Value;
                }
            }
            retorno.Fk_centro = alb.Fk_centro;            
            retorno.Id = Guid.NewGuid();
            retorno.Usuario_creacion = OAS.Usuari.Id_usuario;
            retorno.Usuario_modificacion = OAS.Usuari.Id_usuario;
            retorno.Fecha_creacion = DateTime.Now;
            // Position counter starting at 1, used when a source line has no positive Linea.
            // Example: source lines numbered 0, 5, 0 become 1, 5, 3.
            var indiceLinea = 1;
            foreach (var linea in alb.Alb_liq_lin)
            {
                var numeroLinea = linea.Linea > 0 ? linea.Linea : indiceLinea;
                // The quantity defaults to the gross quantity and is replaced by the pending
                // quantity when estados holds an entry with the same line Id. Example: gross 100
                // and pending 40 give 40, while pending 0 drops the line.
                decimal? cantidad = linea.Cantidad_bruta;
                var cantidadPendienteFacturar = estados.FirstOrDefault(x => x.Id == linea.Id);
                if (cantidadPendienteFacturar != null)
                {
                    cantidad = cantidadPendienteFacturar.Cantidad_pendiente;
                }
                // A null or non-positive quantity skips the line, because a lifted comparison with
                // null is false. The counter still advances, so numbering by position can leave
                // gaps.
                if (cantidad > 0)
                {
                    retorno.Alb_venta_lineas.Add(CopyLineaAlbLiqToAlbaranVenta(linea, retorno, (short)numeroLinea, cantidad));
                }                
                indiceLinea++;
            }
            // The header is marked as added here, and each line is marked inside the copy method.
            ObjectWithChangeTrackerExtensions.MarkAsAdded(retorno);
            return retorno;
        }

        /// <summary>
        /// Copies one Alb_liq line into a sales delivery note line. The source price fills the
        /// cost, gross and net prices. Importe_bruto is copied as is, not derived from the quantity
        /// chosen here, and "AL" plus the source series, number and Id record where the line came
        /// from.
        /// </summary>
        public static CalreNix.Alb_venta_lineas CopyLineaAlbLiqToAlbaranVenta(CalreNix.Alb_liq_lin linea, CalreNix.Alb_venta albV, short numeroLinea, decimal? cantidad = null)
        {
            var retorno = new CalreNix.Alb_venta_lineas()
            {
                Id = Guid.NewGuid(),
                Serie = albV.Serie,
                Numero = albV.Numero,
                Linea = numeroLinea,
                Fk_articulo = linea.Articulo,
                Articulo_descripcion = linea.Articulo_descripcion,                
                No_inventariable = linea.No_inventariable,
                Precio_coste_articulo = linea.Precio,
                Precio_bruto = linea.Precio,
                Precio_neto = linea.Precio,
                Bultos = linea.Bultos == null ? (decimal?)null : linea.Bultos.Value,
                Cantidad = cantidad == null ? linea.Cantidad_bruta : cantidad,
                Importe_bruto = linea.Importe_bruto,
                Tipo_doc_asociado = "AL",
                Serie_doc_asociado = linea.Serie,
                Numero_doc_asociado = linea.Numero,
                Id_doc_asociado = linea.Id
            };
            retorno.MarkAsAdded();
            return retorno;
        }

        /// <summary>
        /// Same construction as the delivery note copy above, but it produces a sales invoice
        /// header and lines.
        /// </summary>
        public static CalreNix.Facturas_venta copyAlbaranCosechaToFacVenta(CalreNix.Alb_liq alb, string serie, long numero, List<BelteFen.V_DocLinEstadosDto> estados, bool isGlobal)
        {
            var retorno = new CalreNix.Facturas_venta();
            retorno.Serie = serie;
            retorno.Numero = numero;
            retorno.Fecha_hora = DateTime.Now;
            retorno.Fecha_hora_real = DateTime.Now;
            if (OAS.ParametrosGenerales != null)
            {
                if (OAS.ParametrosGenerales.Divisa.HasValue)
                {
                    retorno.Divisa = OAS.ParametrosGenerales.Divisa.Value;
                }
            }
            retorno.Fk_centro = alb.Fk_centro;
            retorno.Id = Guid.NewGuid();
            retorno.Usuario_creacion = OAS.Usuari.Id_usuario;
            retorno.Usuario_modificacion = OAS.Usuari.Id_usuario;
            retorno.Fecha_creacion = DateTime.Now;
            var indiceLinea = 1;
            foreach (var linea in alb.Alb_liq_lin)
            {
                var numeroLinea = linea.Linea > 0 ? linea.Linea : indiceLinea;
                decimal? cantidad = linea.Cantidad_bruta;
                var cantidadPendienteFacturar = estados.FirstOrDefault(x => x.Id == linea.Id);
                if (cantidadPendienteFacturar != null)
                {
                    cantidad = cantidadPendienteFacturar.Cantidad_pendiente;
                }
                if (cantidad > 0)
                {
                    retorno.Facturas_venta_lineas.Add(CopyLineaAlbLiqToFacturaVenta(linea, retorno, (short)numeroLinea, cantidad));
                }                
                indiceLinea++;
            }
            ObjectWithChangeTrackerExtensions.MarkAsAdded(retorno);
            return retorno;
        }

        /// <summary>
        /// Same line mapping as the delivery note copy, except that the article code goes into the
        /// invoice line's Articulo property.
        /// </summary>
        public static CalreNix.Facturas_venta_lineas CopyLineaAlbLiqToFacturaVenta(CalreNix.Alb_liq_lin linea, CalreNix.Facturas_venta facV, short numeroLinea, decimal? cantidad = null)
        {
            var retorno = new CalreNix.Facturas_venta_lineas()
            {
                Id = Guid.NewGuid(),
                Serie = facV.Serie,
                Numero = facV.Numero,
                Linea = numeroLinea,
                Articulo = linea.Articulo,
                Articulo_descripcion = linea.Articulo_descripcion,                
                No_inventariable = linea.No_inventariable,
                Precio_coste_articulo = linea.Precio,
                Precio_bruto = linea.Precio,
                Precio_neto = linea.Precio,
                Bultos = linea.Bultos == null ? (decimal?)null : linea.Bultos.Value,
                Cantidad = cantidad == null ? linea.Cantidad_bruta : cantidad,
                Importe_bruto = linea.Importe_bruto,
                Tipo_doc_asociado = "AL",
                Serie_doc_asociado = linea.Serie,
                Numero_doc_asociado = linea.Numero,
                Id_doc_asociado = linea.Id
            };
            retorno.MarkAsAdded();
            return retorno;
        }

        /// <summary>
        /// Converts a sales contract into a new sales delivery note with AutoMapper's static API,
        /// creating the map on every call. Number, series, change tracker and navigation entities
        /// are excluded from the mapping.
        /// </summary>
        public static CalreNix.Alb_venta CopyContratoVentaToAlbaranVenta(CalreNix.Contratos_venta src, string serie, long numero, List<BelteFen.V_DocLinEstadosDto> estados)
        {
            Mapper.CreateMap<CalreNix.Contratos_venta, CalreNix.Alb_venta>()
                .ForMember(dest => dest.Serie, opt => opt.Ignore())
                .ForMember(dest => dest.Numero, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Divisa1, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Formas_de_pago, opt => opt.Ignore())
                .ForMember(dest => dest.Formas_envio, opt => opt.Ignore())
                .ForMember(dest => dest.Persona1, opt => opt.Ignore())
                .ForMember(dest => dest.Persona2, opt => opt.Ignore())
                .ForMember(dest => dest.Persona3, opt => opt.Ignore())
                .ForMember(dest => dest.Personas_direcciones, opt => opt.Ignore())
                .ForMember(dest => dest.Porte1, opt => opt.Ignore());

            // Series and number are excluded from the mapping, so they are set only when a
            // non-empty series is passed. Otherwise they keep the new object's defaults.
            var retorno = Mapper.Map<CalreNix.Contratos_venta, CalreNix.Alb_venta>(src);
            if (!string.IsNullOrEmpty(serie))
            {
                retorno.Serie = serie;
                retorno.Numero = numero;
            }
            // A fresh Id and the current time replace any values copied from the contract.
            retorno.Id = Guid.NewGuid();
            retorno.Fecha_hora = DateTime.Now;

            foreach (var linea in src.Contratos_venta_lineas)
            {
                // Text lines are always copied, with a null quantity. A non-text line is copied
                // only when estados has its Id with a non-zero pending quantity, so negative
                // pending quantities pass here, unlike the Alb_liq copy, which needs a value above
                // zero.
                if (linea.EsTexto)
                {
                    retorno.Alb_venta_lineas.Add(CopyLineaContratosVentaToLineaAlbaranVenta(linea, retorno, linea.Linea, null));
                }
                else
                {
                    var cantidadPendienteFacturar = estados.FirstOrDefault(x => x.Id == linea.Id);
                    if (cantidadPendienteFacturar != null)
                    {                        
                        if (cantidadPendienteFacturar.Cantidad_pendiente != 0)
                        {
                            retorno.Alb_venta_lineas.Add(CopyLineaContratosVentaToLineaAlbaranVenta(linea, retorno, linea.Linea, cantidadPendienteFacturar.Cantidad_pendiente));
                        }
                    }
                }
            }

            // Contract taxes and VAT rows are copied under the new note's series and number, so
            // the lines must be final before this point.
            foreach (var imp in src.Contratos_venta_impuestos)
            {
                retorno.Alb_venta_impuestos.Add(copyContratosCommpraImpuestosToAlbaranVentaImpuestos(imp, retorno.Serie, retorno.Numero));
            }

            foreach (var iva in src.Contratos_venta_ivas)
            {
                retorno.Alb_venta_ivas.Add(copyContratosVentaToAlbaranVentaIvas(iva, retorno.Serie, retorno.Numero));
            }

            // The converted note's VAT is revised only after its lines and VAT rows are in place.
            OAS.RevisaIvasDeAlbaranConvertido(retorno);

            // Marks the new note as added so that it is inserted when saved.
            retorno.MarkAsAdded();

            return retorno;
        }


    }
}
