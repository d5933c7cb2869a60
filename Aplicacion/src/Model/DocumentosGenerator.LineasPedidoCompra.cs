/*
 * Turns purchase-order lines into new purchase delivery-note lines, and copies payment-account
 * lines and sales-invoice lines field by field. Each conversion registers a map on the static
 * AutoMapper Mapper and maps the source. The result is then marked as added, given a new Guid and
 * linked by foreign key to its parent line. CopyLineaPedidoCompraToAlbaran builds the new line
 * first and then calls the private helpers for its taxes, lots and distributions, passing the new
 * line's Id to each. CopyFacturaVentaLinea reconciles the lot collections of an existing line,
 * resets every Mapper configuration, and then maps the scalar fields onto that line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CalreNix;
using AutoMapper;
using Infragistics.Windows.Editors;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Security.Policy;


namespace Aplicacion.Model
{
    partial class DocumentosGenerator : BaseModel
    {
        /// <summary>
        /// Builds a new purchase-invoice tax line from an order tax line, attached to the invoice
        /// line idLinea. The tracker, Id and the navigation properties are ignored, so only plain
        /// values travel and the copy holds no reference to the source's related entities.
        /// </summary>
        private static Fac_compra_lineas_impuestos copyLineaImpuestoPedidoCompraToFactura(Ped_compra_lineas_impuestos impuesto, Guid idLinea)
        {
            ///Para la conversión del pedido a factura
            Mapper.CreateMap<Ped_compra_lineas_impuestos, Fac_compra_lineas_impuestos>()

                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Fac_compra_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())

                ;
           
                Fac_compra_lineas_impuestos fac_compra_lineas_impuestos_copy = Mapper.Map<Ped_compra_lineas_impuestos, Fac_compra_lineas_impuestos>(impuesto);
                // The copy is marked as added and then gets a fresh Id, so saving it inserts a new
                // row instead of touching the order's tax row.
                fac_compra_lineas_impuestos_copy.MarkAsAdded();
                fac_compra_lineas_impuestos_copy.Id = Guid.NewGuid();
                fac_compra_lineas_impuestos_copy.fk_Id_linea = idLinea;

            return fac_compra_lineas_impuestos_copy;
        }

        /// <summary>
        /// Copia una línea de pedido de compra a una nueva línea de albarán de compra, junto con sus impuestos, lotes y repartos.
        /// </summary>
        /// <param name="linea"></param>
        /// <param name="fac"></param>
        /// <param name="numeroLinea"></param>
        /// <param name="cantidad"></param>
        /// <returns></returns>
        public static Alb_compra_lineas CopyLineaPedidoCompraToAlbaran(Ped_compra_lineas linea, Alb_compra fac, short numeroLinea, decimal? cantidad = null)
        {


            // Tipo_doc_asociado is fixed to "PC" on every copied line. The other
            // associated-document fields are ignored here and filled by hand below. The cancelled
            // and pending quantities keep the destination defaults.
            Mapper.CreateMap<Ped_compra_lineas, Alb_compra_lineas>()
                 .ForMember(dest => dest.Tipo_doc_asociado, options => options.MapFrom(Ped => "PC"))
                .ForMember(dest => dest.Serie_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Numero_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Id_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_anulada, opt => opt.Ignore())
                .ForMember(dest => dest.Anular_restante, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_pendiente_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_doc_asociado, opt => opt.Ignore())
               
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Articulo1, opt => opt.Ignore())
                .ForMember(dest => dest.Articulo, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos1, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra_lineas_impuestos, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra_lineas_lotes, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;

            // The map leaves the child collections empty, and the loops below fill them with fresh
            // copies.
            Alb_compra_lineas alb_compra_linea_copy = Mapper.Map<Ped_compra_lineas, Alb_compra_lineas>(linea);
            // Articulo is ignored in the map but assigned here by reference, so the new line
            // shares the order line's article entity. Articulo1 stays unset.
            alb_compra_linea_copy.Articulo = linea.Articulo;
            alb_compra_linea_copy.MarkAsAdded();
            alb_compra_linea_copy.Id = Guid.NewGuid();
            // Serie and Numero come from the delivery-note header passed as fac, which ties the
            // line to that document.
            alb_compra_linea_copy.Serie = fac.Serie;
            alb_compra_linea_copy.Numero = fac.Numero;
            alb_compra_linea_copy.Linea = numeroLinea;
            // Records the source order line's series, number and Id as the associated document, so
            // the new line can be traced back to it.
            alb_compra_linea_copy.Serie_doc_asociado = linea.Serie;
            alb_compra_linea_copy.Numero_doc_asociado = linea.Numero;
            alb_compra_linea_copy.Id_doc_asociado = linea.Id;
            // Allows a partial delivery. With an order line of 10 and cantidad 4, the new line has
            // 4; with cantidad null it has 10. Taxes, lots and distributions below are copied
            // unchanged whatever quantity is chosen.
            alb_compra_linea_copy.Cantidad = cantidad ?? linea.Cantidad;
            // The order's Grado and Añada go into the auxiliary fields of the delivery-note line.
            alb_compra_linea_copy.Aux_Grado = linea.Grado;
            alb_compra_linea_copy.Aux_Añada = linea.Añada;

            // Each child copy receives alb_compra_linea_copy.Id, so these loops must run after the
            // new Id is assigned. An empty source collection adds nothing.
            foreach (var impuesto in linea.Ped_compra_lineas_impuestos)
            {
                alb_compra_linea_copy.Alb_compra_lineas_impuestos.Add(copyLineaImpuestoPedidoCompraToAlbaran(impuesto, alb_compra_linea_copy.Id));
            }

            foreach (var lote in linea.Ped_compra_lineas_lotes)
            {
                alb_compra_linea_copy.Alb_compra_lineas_lotes.Add(copyLineaLotePedidoCompraToAlbaranCompra(lote, alb_compra_linea_copy.Id));
            }

            foreach (var reparto in linea.Ped_compra_repartos)
            {
                alb_compra_linea_copy.Alb_compra_repartos.Add(copyLineaRepartoPedidoCompraToAlbaran(reparto, alb_compra_linea_copy.Id));
            }


            return alb_compra_linea_copy;
        }


        /// <summary>
        /// Copies an order distribution into a new delivery-note distribution for line idLinea. Its
        /// id is mapped and then overwritten with a new Guid.
        /// </summary>
        private static Alb_compra_repartos copyLineaRepartoPedidoCompraToAlbaran(Ped_compra_repartos reparto, Guid idLinea)
        {
            Mapper.CreateMap<Ped_compra_repartos, Alb_compra_repartos>()
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                    .ForMember(dest => dest.Asientos_codigos_reparto, opt => opt.Ignore())
                    .ForMember(dest => dest.Alb_compra_lineas, opt => opt.Ignore())
                    ;

            Alb_compra_repartos r = Mapper.Map<Ped_compra_repartos, Alb_compra_repartos>(reparto);
                r.MarkAsAdded();
                r.id = Guid.NewGuid();
                r.fk_linea = idLinea;
                // The distribution-code entity is not mapped. It is looked up again from the
                // source's fk_codigo_reparto.
                r.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(reparto.fk_codigo_reparto);

            return r;
        }

        /// <summary>
        /// Same pattern as the invoice tax copy, but the target is a delivery-note tax line linked
        /// to idLinea.
        /// </summary>
        private static Alb_compra_lineas_impuestos copyLineaImpuestoPedidoCompraToAlbaran(Ped_compra_lineas_impuestos impuesto, Guid idLinea)
        {
            Mapper.CreateMap<Ped_compra_lineas_impuestos, Alb_compra_lineas_impuestos>()
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                    .ForMember(dest => dest.Id, opt => opt.Ignore())
                    .ForMember(dest => dest.Alb_compra_lineas, opt => opt.Ignore())
                    .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                    .ForMember(dest => dest.Iva, opt => opt.Ignore())
                    ;

            Alb_compra_lineas_impuestos r = Mapper.Map<Ped_compra_lineas_impuestos, Alb_compra_lineas_impuestos>(impuesto);
            r.MarkAsAdded();
            r.Id = Guid.NewGuid();
            r.fk_Id_linea = idLinea;

            return r;
        }

        /// <summary>
        /// El lote de la línea del pedido, como lote nuevo de la línea del albarán idLinea; el
        /// almacén va por su código, sin la entidad.
        /// </summary>
        private static Alb_compra_lineas_lotes copyLineaLotePedidoCompraToAlbaranCompra(Ped_compra_lineas_lotes lote, Guid idLinea)
        {
            Mapper.CreateMap<Ped_compra_lineas_lotes, Alb_compra_lineas_lotes>()
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                    .ForMember(dest => dest.Id, opt => opt.Ignore())
                    .ForMember(dest => dest.Alb_compra_lineas, opt => opt.Ignore())
                    .ForMember(dest => dest.Almacene, opt => opt.Ignore())
                    ;

            // The lot's warehouse is left out and only its code is carried. The copy is marked as
            // added, gets a new Id and is linked to the new line.
            Alb_compra_lineas_lotes r = Mapper.Map<Ped_compra_lineas_lotes, Alb_compra_lineas_lotes>(lote);
            r.MarkAsAdded();
            r.Id = Guid.NewGuid();
            r.fk_Id_linea = idLinea;

            return r;
        }

        /// <summary>
        /// Copies the listed fields one by one, including Id, so tgt takes src's identity. Fields
        /// not listed and tgt's change-tracking state stay as they were.
        /// </summary>
        public static void CopyPagoCuentaLinea(Pagos_cuenta_lineas src, Pagos_cuenta_lineas tgt)
        {
            tgt.PuedeCerrar = src.PuedeCerrar;
            tgt.Id = src.Id;
            tgt.Fk_pago = src.Fk_pago;
            tgt.Fk_liquidacion = src.Fk_liquidacion;
            tgt.Tipo_linea = src.Tipo_linea;
            tgt.Fk_serie_fac_venta = src.Fk_serie_fac_venta;
            tgt.Fk_numero_fac_venta = src.Fk_numero_fac_venta;
            tgt.Importe_base = src.Importe_base;
            tgt.Importe_irpf = src.Importe_irpf;
            tgt.Valor_irpf = src.Valor_irpf;
            tgt.Importe_total = src.Importe_total;
            tgt.Fk_vencimiento = src.Fk_vencimiento;
            tgt.Importe_iva = src.Importe_iva;
            tgt.Importe_base_irpf = src.Importe_base_irpf;
            tgt.Importe_ret_despues_imp = src.Importe_ret_despues_imp;
            tgt.SerieTipoDoc = src.SerieTipoDoc;
            tgt.Serie_documento = src.Serie_documento;
            tgt.Numero_documento = src.Numero_documento;
            tgt.Fk_codigo_iva = src.Fk_codigo_iva;
            tgt.Valor_iva = src.Valor_iva;
            tgt.Aplicacion_irpf = src.Aplicacion_irpf;
            tgt.Importe_impuestos_incluidos = src.Importe_impuestos_incluidos;
            tgt.Linea_documento = src.Linea_documento;
            tgt.Importe_restar_liq = src.Importe_restar_liq;
            tgt.Cantidad_bruta = src.Cantidad_bruta;
            tgt.Cantidad_neta = src.Cantidad_neta;
            tgt.Precio = src.Precio;
            tgt.Rendimiento_medio = src.Rendimiento_medio;
            tgt.Fk_articulo = src.Fk_articulo;
            tgt.Precio_original = src.Precio_original;
            tgt.Precio_neto = src.Precio_neto;
            tgt.Linea = src.Linea;
        }

        /// <summary>
        /// Método para copiar los valores de 'src' a 'tgt', lo normal sería que 'tgt' viniera ya instanciado con el id como 'new Guid' y su changetracker a '1' pero lo comprobaremos por si hacemos un uso distinto al inicialmente previsto de esta función.
        /// </summary>
        /// <param name="src">La linea de factura desde donde se van a copiar los campos</param>
        /// <param name="tgt">La linea de factura que es el destino de la copia</param>
        public static void CopyFacturaVentaLinea(Facturas_venta_lineas src, Facturas_venta_lineas tgt)
        {
            // Reconciles lots by Id. If tgt has lots {A,B} and src has {B,C}, then lotesNuevos is
            // [C] and lotesDelete is [A]. Lot B is kept in tgt as it is.
            List<Guid> lotesAnterior = tgt.Facturas_venta_lineas_lotes.Select(x => x.Id).ToList();
            List<Guid> lotesActual = src.Facturas_venta_lineas_lotes.Select(x => x.Id).ToList();
            List<Facturas_venta_lineas_lotes> lotesNuevos = src.Facturas_venta_lineas_lotes.Where(x => !lotesAnterior.Contains(x.Id)).ToList();
            List<Guid> lotesDelete = lotesAnterior.Where(x => !lotesActual.Contains(x)).ToList();
            foreach (Facturas_venta_lineas_lotes l in lotesNuevos)
            {
                // The lot object moves from src into tgt with its foreign key pointing to tgt's
                // line.
                l.fk_Id_linea = tgt.Id;
                tgt.Facturas_venta_lineas_lotes.Add(l);
            }

            // The loop runs backwards because Remove shifts the later indices.
            for (int i = tgt.Facturas_venta_lineas_lotes.Count - 1; i >= 0; i--)
            {
                Facturas_venta_lineas_lotes el = tgt.Facturas_venta_lineas_lotes[i];
                if (lotesDelete.Contains(el.Id))
                {
                    // A lot that is still Added was never saved, so it is only dropped. Any other
                    // lot is marked deleted before removal, so the delete reaches storage.
                    if (el.ChangeTracker.State != ObjectState.Added)
                    {
                        el.MarkAsDeleted();
                    }
                    tgt.Facturas_venta_lineas_lotes.Remove(el);
                }
            }

            // src has no lots after this call. The lot objects now belong to tgt's collection.
            src.Facturas_venta_lineas_lotes.Clear();

            // Clears every map on the static Mapper, including the purchase maps in this class.
            // Those maps are registered again the next time their methods run.
            Mapper.Reset();

            // A self-map for the scalar fields. ChangeTracker is ignored, so tgt keeps its own
            // state. Lots were reconciled above, and taxes, distributions and navigation
            // properties are left as they are in tgt. Id is not ignored, so tgt receives src's Id.
            Mapper.CreateMap<Facturas_venta_lineas, Facturas_venta_lineas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(x => x.Facturas_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(x => x.Facturas_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(x => x.Iva, opt => opt.Ignore())
                .ForMember(x => x.Facturas_venta, opt => opt.Ignore())
                .ForMember(x => x.Facturas_venta_repartos, opt => opt.Ignore())
                ;
            // Writes into the existing tgt instance, so references held elsewhere to tgt see the
            // new values.
            Mapper.Map(src, tgt);
        }
    }
}
