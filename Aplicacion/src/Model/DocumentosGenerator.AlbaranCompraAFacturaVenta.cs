/*
 * Copies the lines of an Alb_compra document, with their tax, lot and repartos rows and the
 * document-level taxes and IVA rows, into the matching Facturas_venta entity types using
 * AutoMapper. Each method first registers its map on the static Mapper and then maps the source
 * object. It then flags the result as added and gives it a fresh Guid, so no copy shares a key
 * with its source. CopyLineaAlbaranCompraToFacturaVenta builds the new line first and hands its Id
 * to the helpers for tax and lot rows, which store it as their fk_Id_linea.
 */
using System;
using System.Windows;
using Globales;
using CalreNix;
using System.Transactions;
using System.Reflection.Emit;
using AutoMapper;

namespace Aplicacion.Model
{
    internal partial class DocumentosGenerator : BaseModel
    {
        /// <summary>
        /// Builds a new invoice line for the header fac at position numeroLinea. Keys, the links to
        /// other documents, cancelled quantities and the IVA and accounting navigations are left
        /// unmapped, so they keep their defaults until set here or later.
        /// </summary>
        public static Facturas_venta_lineas CopyLineaAlbaranCompraToFacturaVenta(Alb_compra_lineas linea, Facturas_venta fac, short numeroLinea)
        {
            #region <Modificaciones para mapear se utiliza AutoMapper>
            // The map is registered on the global static Mapper each time this method runs, right
            // before Map below uses it. Articulo takes the source's Fk_articulo value, while the
            // Articulo1 navigation is skipped and assigned by hand.
            Mapper.CreateMap<Alb_compra_lineas, Facturas_venta_lineas>()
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
                .ForMember(dest => dest.Articulo, opt => opt.MapFrom(x => x.Fk_articulo))
                .ForMember(dest => dest.Centros_analiticos1, opt => opt.Ignore())
                .ForMember(dest => dest.Centros_analiticos, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas_impuestos, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas_lotes, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;
            Facturas_venta_lineas entity = Mapper.Map<Alb_compra_lineas, Facturas_venta_lineas>(linea);
            #endregion

            // The navigation is copied as the source's own Articulo object rather than through the
            // map, and the line is then flagged as added.
            entity.Articulo1 = linea.Articulo; entity.MarkAsAdded();

            // The Id must be set before the loops below, because each child row takes this value
            // as its fk_Id_linea.
            entity.Id = Guid.NewGuid();//Id new 
            #region<Set headerId abd line number>
            entity.Serie = fac.Serie;//serie of doc 
            entity.Numero = fac.Numero;// number doc
            entity.Linea = numeroLinea;//numeroLine
            #endregion

            #region <Reseteamos el iva y la cuenta contable para que se vuelvan a cargar en las facturas>

            // These are cleared after mapping, so the values copied from the purchase line are
            // discarded rather than carried into the invoice.
            entity.Codigo_iva = null;
            entity.Fk_cuenta_contable = null;


            #endregion
            #region<copy Linea Alb_compra to linea_factura_venta , line_entity_and_table_line_iva and table_line_lote>
            // Every tax row and lot row of the source line gets its own new copy under the new
            // line, so the number of child rows matches the source.
            foreach (Alb_compra_lineas_impuestos item in linea.Alb_compra_lineas_impuestos)
            {
                entity.Facturas_venta_lineas_impuestos.Add(copyLineaImpuestoAlbaranCompraToFacturaVenta(item, entity.Id));
            }
            foreach (Alb_compra_lineas_lotes item in linea.Alb_compra_lineas_lotes)
            {
                entity.Facturas_venta_lineas_lotes.Add(copyLineaLoteAlbaranCompraToFacturaVenta(item, entity.Id));
            }

            #endregion

            return entity;
        }
        /// <summary>
        /// Copies one tax row of a line and attaches it to the line with Id idLinea. Its own Id and
        /// its navigations are not mapped.
        /// </summary>
        private static Facturas_venta_lineas_impuestos copyLineaImpuestoAlbaranCompraToFacturaVenta(Alb_compra_lineas_impuestos impuesto, Guid idLinea)
        {
            Mapper.CreateMap<Alb_compra_lineas_impuestos, Facturas_venta_lineas_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;
            Facturas_venta_lineas_impuestos entity = Mapper.Map<Alb_compra_lineas_impuestos, Facturas_venta_lineas_impuestos>(impuesto);

            // Flagged as added and given a new Id, so it is stored as a new row instead of
            // updating the source's key.
            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();//new Id 
            entity.fk_Id_linea = idLinea;


            return entity;
        }
        /// <summary>
        /// Works the same way as the tax-row copy, for a lot row. The Almacene navigation is
        /// ignored, so only scalar fields are mapped.
        /// </summary>
        private static Facturas_venta_lineas_lotes copyLineaLoteAlbaranCompraToFacturaVenta(Alb_compra_lineas_lotes lote, Guid idLinea)
        {
            Mapper.CreateMap<Alb_compra_lineas_lotes, Facturas_venta_lineas_lotes>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Almacene, opt => opt.Ignore())
                ;
            Facturas_venta_lineas_lotes entity = Mapper.Map<Alb_compra_lineas_lotes, Facturas_venta_lineas_lotes>(lote);

            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();//new Id 
            entity.fk_Id_linea = idLinea;


            return entity;
        }

        /// <summary>
        /// Copies one repartos row to an invoice line given by idLinea. The id is not ignored in
        /// the map, so the mapped value is replaced right after with a new Guid.
        /// </summary>
        public static Facturas_venta_repartos copyLineaRepartoAlbaranCompraToFacturaVenta(Alb_compra_repartos reparto, Guid idLinea)
        {
            #region <Crear MAPEO  y LLAMAR A AUTOMAPPER>
            Mapper.CreateMap<Alb_compra_repartos, Facturas_venta_repartos >()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Asientos_codigos_reparto, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta_lineas, opt => opt.Ignore())
                ;
            Facturas_venta_repartos entity = Mapper.Map<Alb_compra_repartos, Facturas_venta_repartos>(reparto);

            #endregion
            entity.MarkAsAdded();
            entity.id = Guid.NewGuid();//Id new 
            entity.fk_linea = idLinea;
            // The Asientos_codigos_reparto navigation was ignored in the map, so it is loaded here
            // by the source's fk_codigo_reparto.
            entity.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(reparto.fk_codigo_reparto);
            
            return entity;

        }


        /// <summary>
        /// Serie and Numero are configured with UseValue, so each mapped row is written with the
        /// invoice keys passed in instead of the source's. This works because the map is rebuilt
        /// with this call's arguments just before Map runs.
        /// </summary>
        private static Facturas_venta_impuestos copyAlbaranCompraImpuestosToFacturaVentaImpuestos(Alb_compra_impuestos impuesto, string serie, long numero)
        {
            Mapper.CreateMap<Alb_compra_impuestos, Facturas_venta_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue<string>(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue<long>(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                ;
            Facturas_venta_impuestos entity = Mapper.Map<Alb_compra_impuestos, Facturas_venta_impuestos>(impuesto);

            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();//new Id 


            return entity;
        }
        /// <summary>
        /// Método para copiar los datos de Alb_compra_ivas a Facturas_venta_ivas.
        /// </summary>
        /// <param name="iva">Alb_compra_ivas</param>
        /// <param name="serie">Serie</param>
        /// <param name="numero">Número</param>
        /// <returns>Facturas_venta_ivas</returns>
        private static Facturas_venta_ivas copyAlbaranCompraIvasToFacturaVentaIvas(Alb_compra_ivas iva , string serie, long numero)
        {
            // As with the tax copy, the map is registered again on each call, which places this
            // call's serie and numero into the new row. The Iva and Facturas_venta navigations are
            // left unmapped.
            Mapper.CreateMap<Alb_compra_ivas, Facturas_venta_ivas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue<string>(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue<long>(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_venta, opt => opt.Ignore())
                ;
            Facturas_venta_ivas entity = Mapper.Map<Alb_compra_ivas, Facturas_venta_ivas>(iva);

            // Flagging as added and giving a new Id keeps the copy apart from the source row.
            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();//new Id 


            return entity;
        }
    }
}
