/*
 * Turns a sales contract into a new sales order, and turns one sales or purchase order line into a
 * ready-to-save delivery note. For the contract, the header is copied, then only the lines that
 * still have a pending quantity, and then the taxes and IVA rows, which are stamped with the
 * order's serie and number. Every copied entity gets a fresh Guid and is marked as added. The
 * delivery-note builders read the line's state, load the order, choose a series and a free number,
 * copy the order, force the requested quantity and recompute the amounts.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Aplicacion.Extensions;
using AutoMapper;
using DocumentFormat.OpenXml.Office2010.Excel;

namespace Aplicacion.Model
{
    internal partial class DocumentosGenerator  : BaseModel
    {
        /// <summary>
        /// Maps a contract tax row onto a delivery-note tax row with AutoMapper. Serie and Numero
        /// come from the parameters through UseValue. ChangeTracker, Id and the Alb_venta and
        /// Impuesto navigation properties are ignored, so the copy takes none of the source's
        /// tracking or related entities.
        /// </summary>
        private static Alb_venta_impuestos copyContratosCommpraImpuestosToAlbaranVentaImpuestos(Contratos_venta_impuestos impuesto, string serie, long numero)
        {
            Mapper.CreateMap<Contratos_venta_impuestos, Alb_venta_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                ;
            Alb_venta_impuestos ret = Mapper.Map<Contratos_venta_impuestos, Alb_venta_impuestos>(impuesto);
            ret.MarkAsAdded();
            // A new Guid keeps the copy from sharing the contract row's key.
            ret.Id = Guid.NewGuid();
            return ret;
        }

        private static Alb_venta_ivas copyContratosVentaToAlbaranVentaIvas(Contratos_venta_ivas iva, string serie, long numero)
        {
            Mapper.CreateMap<Contratos_venta_ivas, Alb_venta_ivas>()
                       .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                       .ForMember(dest => dest.Serie, options => options.UseValue(serie))
                       .ForMember(dest => dest.Numero, options => options.UseValue(numero))
                       .ForMember(dest => dest.Id, opt => opt.Ignore())
                       .ForMember(dest => dest.Alb_venta, opt => opt.Ignore())
                       .ForMember(dest => dest.Iva, opt => opt.Ignore())
                       ;
            Alb_venta_ivas ret = Mapper.Map<Contratos_venta_ivas, Alb_venta_ivas>(iva);
            ret.MarkAsAdded();
            ret.Id = Guid.NewGuid();
            return ret;
        }

        /// <summary>
        /// Serie and Numero are replaced only when serie is non-empty; otherwise the values mapped
        /// from the contract stay. Text lines are always copied with a null quantity. Any other
        /// line is copied only when estados has an entry with the same Id and a non-zero
        /// Cantidad_pendiente, which becomes the line quantity. For example, a line with 3 pending
        /// is copied with 3, while a line with 0 pending or no entry is dropped.
        /// </summary>
        public static Ped_venta CopyContratoVentaToPedidoVenta(Contratos_venta src, string serie, long numero, List<V_DocLinEstadosDto> estados)
        {
            Ped_venta dest = Mapster.TypeAdapter.Adapt<Contratos_venta, Ped_venta>(src, MapsterConfigClass.MC_Olds);
            if (!string.IsNullOrEmpty(serie))
            {
                dest.Serie = serie;
                dest.Numero = numero;
            }
            dest.Id = Guid.NewGuid();
            dest.Fecha_hora = DateTime.Now;
            foreach (var linea in src.Contratos_venta_lineas)
            {
                if (linea.EsTexto)
                {
                    dest.Ped_venta_lineas.Add(CopyLineaContratosVentaToLineaPedidoVenta(linea, dest, linea.Linea, null));
                }
                else
                {
                    // The states are matched to contract lines by Id, so estados must carry the
                    // contract line ids.
                    V_DocLinEstadosDto d = estados.FirstOrDefault(x => x.Id == linea.Id);
                    if (d != null && d.Cantidad_pendiente != 0)
                        dest.Ped_venta_lineas.Add(CopyLineaContratosVentaToLineaPedidoVenta(linea, dest, linea.Linea, d.Cantidad_pendiente));
                }
            }
            foreach (var impuesto in src.Contratos_venta_impuestos)
            {
                // dest.Serie and dest.Numero are read after the optional override, so the tax and
                // IVA rows carry the same serie and number as the order header.
                dest.Ped_venta_impuestos.Add(copyContratosCommpraImpuestosToPedidoVentaImpuestos(impuesto, dest.Serie, dest.Numero));
            }
            foreach (var iva in src.Contratos_venta_ivas)
            {
                dest.Ped_venta_ivas.Add(copyContratosVentaToPedidoVentaIvas(iva, dest.Serie, dest.Numero));
            }
            dest.MarkAsAdded();
            return dest;
        }

        private static Ped_venta_impuestos copyContratosCommpraImpuestosToPedidoVentaImpuestos(Contratos_venta_impuestos impuesto, string serie, long numero)
        {
            // Serie and Numero are set after the Mapster mapping, so they win over any value the
            // mapping copied.
            Ped_venta_impuestos ret = Mapster.TypeAdapter.Adapt<Contratos_venta_impuestos, Ped_venta_impuestos>(impuesto, MapsterConfigClass.MC_Olds);
            ret.Serie = serie;
            ret.Numero = numero;
            ret.MarkAsAdded();
            ret.Id = Guid.NewGuid();
            return ret;
        }

        private static Ped_venta_ivas copyContratosVentaToPedidoVentaIvas(Contratos_venta_ivas iva, string serie, long numero)
        {
            Ped_venta_ivas ret = Mapster.TypeAdapter.Adapt<Contratos_venta_ivas, Ped_venta_ivas>(iva, MapsterConfigClass.MC_Olds);
            ret.Serie = serie;
            ret.Numero = numero;
            ret.MarkAsAdded();
            ret.Id = Guid.NewGuid();
            return ret;
        }
        /// <summary>
        /// Returns null after showing a message when the line is neither pending nor partially
        /// associated. The order is loaded through the serie and number of the first state row.
        /// </summary>
        public Alb_venta GenerateAlbaranVentaFromLineasPedVenta(Guid idLinea, decimal cantidad)
        {
            List<Guid> ids = new List<Guid>();

            ids.Add(idLinea);
            List<V_DocLinEstadosDto> estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(ids);

            if (!estados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1))
            {
                MessageBox.Show("El pedido ya tiene alguna todas sus lineas asociadas", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }

            Ped_venta pedido = this.gnu.Proxi.Ped_venta_GetByIdIncludeLineas(estados.First().Serie, estados.First().Numero);
            gnu.Close();

            // The delivery-note series is derived from the customer's own delivery-note series,
            // the order's series and its centre.
            string serieAlb = BelteFen.DocModel.SerieAlbaranDesdePedido(pedido.Persona?.Fk_serie_alb_venta, pedido.Serie, pedido.Fk_centro);
            V_Personas datosCliente = OAS.GetVPersonaEntity(pedido.Codigo_cliente);
            // With no series, the number stays 0 instead of asking the server for a free one.
            long numero = !string.IsNullOrEmpty(serieAlb) ? gnu.ProxiGetNumeroLibreSeries(serieAlb, TipoSerie.SERIE_ALBARAN_VENTA) : 0;

            Alb_venta ret = CopyPedidoVentaToAlbaranVenta(pedido, serieAlb, numero, estados, datosCliente);

            // Sólo dejamos la linea obtenida
            ret.Alb_venta_lineas.First().Cantidad = cantidad;

            ActualizaDocumentoParaAlbaranar(ret);

            AlbaranesVentaModel mod = new AlbaranesVentaModel();
            // Lot lookup runs only for lines that came over without lots, and it uses the note's
            // centre.
            foreach (var linea in ret.Alb_venta_lineas.Where(x => !x.Alb_venta_lineas_lotes.Any()))
            {
                mod.BuscaLotes(linea, ret.Fk_centro);
            }


            // Line amounts are recomputed first, so the tax and document totals that follow
            // reflect the forced quantity.
            ret.ActualizaImportesLineas();
            ret.ActualizaTotalesOtrosImpuestos();
            ret.ActualizaTotalesIvasImpuestos();
            ret.ActualizaTotalesFactura();

            gnu.Close();

            return ret;
        }
        /// <summary>
        /// Same flow as the sales version, but the series is chosen by precedence: the supplier's
        /// purchase delivery-note series, then the centre's, then the general parameter. For
        /// example, a supplier with no series and a centre that has one gets the centre's series.
        /// </summary>
        public Alb_compra GenerateAlbaranCompraFromLineasPedCompra(Guid idLinea, decimal cantidad)
        {
            List<Guid> ids = new List<Guid>();

            ids.Add(idLinea);
            List<V_DocLinEstadosDto> estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(ids);

            if (!estados.Any(x => x.Pendiente == 1 || x.AsociadoParcial == 1))
            {
                MessageBox.Show("El pedido ya tiene alguna todas sus lineas asociadas", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }

            string serieAlb = string.Empty;

            Ped_compra pedido = this.gnu.Proxi.Ped_compra_GetByIdIncludeLineas(estados.First().Serie, estados.First().Numero, true);
            gnu.Close();

            V_Personas proveedor = OAS.GetVPersonaEntity(pedido.Codigo_persona);
            if (proveedor != null && !string.IsNullOrEmpty(proveedor.Fk_serie_alb_compra))
            {
                serieAlb = proveedor.Fk_serie_alb_compra;
            }
            else
            {
                var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == pedido.Fk_centro);
                if (centro != null && !string.IsNullOrEmpty(centro.Fk_serie_alb_compra))
                    serieAlb = centro.Fk_serie_alb_compra;
            }
            if (string.IsNullOrEmpty(serieAlb))
            {
                serieAlb = OAS.ParametrosGenerales.Serie_alb_compra;
            }

            long numero = !string.IsNullOrEmpty(serieAlb) ? gnu.ProxiGetNumeroLibreSeries(serieAlb, TipoSerie.SERIE_ALBARAN_COMPRA) : 0;

            Alb_compra ret = CopyPedidoCompraToAlbaranCompra(pedido, serieAlb, numero, estados);

            // Sólo dejamos la linea obtenida
            ret.Alb_compra_lineas.First().Cantidad = cantidad;
            // When the line carries lots, the first lot takes the same quantity, so the lot amount
            // matches the line.
            if (ret.Alb_compra_lineas.First().Alb_compra_lineas_lotes.Any())
            {
                ret.Alb_compra_lineas.First().Alb_compra_lineas_lotes.First().Cantidad = cantidad;
            }

            ActualizaDocumentoParaAlbaranar(ret);

            ret.ActualizaImportesLineas();
            ret.ActualizaTotalesOtrosImpuestos();
            ret.ActualizaTotalesIvasImpuestos();
            ret.ActualizaTotalesFactura();

            return ret;
        }
    }
}
