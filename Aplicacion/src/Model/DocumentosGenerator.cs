/*
 * Builds new invoice lines and delivery-note lines from quotation lines, along with their child
 * tax rows and, for delivery notes, their distribution rows. Each public copy method registers an
 * AutoMapper map, maps the scalar fields, and then sets by hand everything the map ignores: a
 * fresh Id, the target document's Serie and Numero, the line number, and a back-reference to the
 * source quotation line. The new line's Id has to be assigned before its children are copied,
 * because each child copy receives that Id as its foreign key. Each copied entity is marked as
 * added, so the whole graph is new rather than linked to the quotation's rows.
 */
using System;
using System.Windows;
using CalreNix;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator : BaseModel
    {
        /// <summary>
        /// Devuelve Un objeto de tipo Linea factura a partir de uno de tipo presupuesto.
        /// </summary>
        public static Facturas_venta_lineas CopyLineaPresupuestoToFactura(Pres_venta_lineas linea, Facturas_venta fac, short numeroLinea, decimal? cantidad = null)
        {

            // The map fills Tipo_doc_asociado with the constant "PR" and takes Articulo and
            // Articulo_kit from the source foreign-key columns. It ignores the keys, the link-back
            // fields, the cancellation quantities and every navigation property, so none of the
            // quotation's identity or related objects carry over to the invoice line.
            AutoMapper.Mapper.CreateMap<Pres_venta_lineas, Facturas_venta_lineas>()
                .ForMember(dest => dest.Tipo_doc_asociado, options => options.MapFrom(pres => "PR"))
                .ForMember(dest => dest.Articulo, options => options.MapFrom(pres => pres.Fk_articulo))
                .ForMember(dest => dest.Articulo_kit, options => options.MapFrom(pres => pres.Fk_articulo_kit))
                .ForMember(dest => dest.Id_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Serie_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Numero_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_anulada, opt => opt.Ignore())
                .ForMember(dest => dest.Anular_restante, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_pendiente_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Cantidad_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Articulo2, opt => opt.Ignore())
                .ForMember(dest => dest.Articulo1, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos1, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;

            Facturas_venta_lineas result = AutoMapper.Mapper.Map<Pres_venta_lineas, Facturas_venta_lineas>(linea);
            // The map ignores Articulo1, so this line sets that navigation directly to the source
            // line's Articulo object.
            result.Articulo1 = linea.Articulo;
            // The copy is flagged as a new entity for change tracking, so it is inserted rather
            // than matched to an existing row.
            result.MarkAsAdded();
            // The map ignores Id, so each copy gets a new key here, before the tax loop below
            // passes that key to its children.
            result.Id = Guid.NewGuid();
            result.Serie = fac.Serie;
            result.Numero = fac.Numero;
            result.Linea = numeroLinea;
            // These three fields point the invoice line back to the quotation line it came from,
            // identified by its Serie, Numero and Id.
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            // A supplied quantity overrides the source quantity. For example, cantidad 3 with a
            // quotation quantity of 10 gives 3, and a null cantidad gives 10. This lets a caller
            // copy only part of a line.
            result.Cantidad = cantidad.HasValue ? cantidad : linea.Cantidad;

            // Only tax rows are copied onto invoice lines, and each new tax row is linked to
            // result.Id.
            foreach (Pres_venta_lineas_impuestos impuesto in linea.Pres_venta_lineas_impuestos)
            {
                result.Facturas_venta_lineas_impuestos.Add(copyLineaImpuestoPresupuestoToFactura(impuesto, result.Id));
            }


            return result;
        }

        /// <summary>
        /// copia un objeto linea_impuesto de presupuesto a linea_impuesto de factura.
        /// </summary>
        private static Facturas_venta_lineas_impuestos copyLineaImpuestoPresupuestoToFactura(Pres_venta_lineas_impuestos impuesto, Guid idLinea)
        {
            // The map ignores the tax row's Id, its parent navigation and its Impuesto and Iva
            // navigations, so only the scalar tax values come from the quotation row.
            AutoMapper.Mapper.CreateMap<Pres_venta_lineas_impuestos, Facturas_venta_lineas_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;

            Facturas_venta_lineas_impuestos result = AutoMapper.Mapper.Map<Pres_venta_lineas_impuestos, Facturas_venta_lineas_impuestos>(impuesto);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            // Each tax row gets a new key and points to the new invoice line instead of the
            // quotation line.
            result.fk_Id_linea = idLinea;

            return result;
        }

        #region generar documentos albaran
        /// <summary>
        /// Copiar una linea presupuesto en una línea de albaran
        /// </summary>
        public static Alb_venta_lineas CopyLineaPresupuestoToAlbaran(Pres_venta_lineas linea, Alb_venta fac, short numeroLinea, decimal? cantidad = null)
        {

            // This map differs from the invoice map. It does not map Articulo from Fk_articulo,
            // and it ignores both Articulo and Articulo1. Articulo is set by hand after mapping.
            AutoMapper.Mapper.CreateMap<Pres_venta_lineas, Alb_venta_lineas>()
                .ForMember(dest => dest.Tipo_doc_asociado, options => options.MapFrom(Presaran => "PR"))
                .ForMember(dest => dest.Id_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Serie_doc_asociado, opt => opt.Ignore())
                .ForMember(dest => dest.Numero_doc_asociado, opt => opt.Ignore())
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
                .ForMember(dest => dest.Alb_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;

            Alb_venta_lineas result = AutoMapper.Mapper.Map<Pres_venta_lineas, Alb_venta_lineas>(linea);
            // This assigns the source line's Articulo directly, and Articulo1 is left unset.
            result.Articulo = linea.Articulo;
            result.MarkAsAdded();
            // The new key is set before both child loops, because tax rows and distribution rows
            // take result.Id as their parent reference.
            result.Id = Guid.NewGuid();
            result.Serie = fac.Serie;
            result.Numero = fac.Numero;
            result.Linea = numeroLinea;
            result.Serie_doc_asociado = linea.Serie;
            result.Numero_doc_asociado = linea.Numero;
            result.Id_doc_asociado = linea.Id;
            // This uses the same quantity rule as the invoice copy: an explicit cantidad wins, and
            // otherwise the quotation quantity is used.
            result.Cantidad = cantidad.HasValue ? cantidad : linea.Cantidad;

            foreach (Pres_venta_lineas_impuestos impuesto in linea.Pres_venta_lineas_impuestos)
            {
                result.Alb_venta_lineas_impuestos.Add(copyLineaImpuestoPresupuestoToAlbaran(impuesto, result.Id));
            }

            // Unlike the invoice copy, a delivery-note line also receives a copy of each of the
            // quotation line's distribution rows.
            foreach (Pres_venta_repartos reparto in linea.Pres_venta_repartos)
            {
                result.Alb_venta_repartos.Add(copyLineaRepartoPresupuestoToAlbaran(reparto, result.Id));
            }


            return result;
        }

        /// <summary>
        /// copia un objeto reparto de presupuesto a reparto de albarán.
        /// </summary>
        private static Alb_venta_repartos copyLineaRepartoPresupuestoToAlbaran(Pres_venta_repartos reparto, Guid idLinea)
        {
            // The map ignores the distribution row's own id only as a navigation-free scalar copy,
            // and both Asientos_codigos_reparto and the parent line navigation are left for manual
            // assignment.
            AutoMapper.Mapper.CreateMap<Pres_venta_repartos, Alb_venta_repartos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Asientos_codigos_reparto, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta_lineas, opt => opt.Ignore())
                ;

            Alb_venta_repartos result = AutoMapper.Mapper.Map<Pres_venta_repartos, Alb_venta_repartos>(reparto);
            result.MarkAsAdded();
            // The key mapped from the quotation row is overwritten with a new one, so the copy
            // does not share a key with its source.
            result.id = Guid.NewGuid();
            result.fk_linea = idLinea;
            // The related code entity is looked up again by fk_codigo_reparto, not copied from the
            // quotation row's navigation property.
            result.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(reparto.fk_codigo_reparto);

            return result;
        }


        /// <summary>
        /// copia un objeto linea_impuesto de presupuesto a linea_impuesto de albarán.
        /// </summary>
        private static Alb_venta_lineas_impuestos copyLineaImpuestoPresupuestoToAlbaran(Pres_venta_lineas_impuestos impuesto, Guid idLinea)
        {
            // This map ignores the same members as the invoice tax map: the key, the parent
            // navigation, Impuesto and Iva.
            AutoMapper.Mapper.CreateMap<Pres_venta_lineas_impuestos, Alb_venta_lineas_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;

            Alb_venta_lineas_impuestos result = AutoMapper.Mapper.Map<Pres_venta_lineas_impuestos, Alb_venta_lineas_impuestos>(impuesto);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            // The new tax row gets its own key and is attached to the new delivery-note line
            // through fk_Id_linea.
            result.fk_Id_linea = idLinea;

            return result;
        }

        #endregion
    }
}
