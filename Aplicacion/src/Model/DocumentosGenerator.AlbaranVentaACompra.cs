/*
 * Copies a sales delivery note (Alb_venta) into a new purchase delivery note (Alb_compra) using
 * AutoMapper. It maps the header first, then copies each line with its line taxes, lots and
 * distributions, and then the header tax and VAT rows. Each copy method registers its map on the
 * static Mapper every time it is called, just before mapping. Navigation properties and change
 * trackers are ignored. Every new child gets a fresh Guid Id, is marked as added, and is tied to
 * its parent through Serie/Numero or the parent line Id. The reverse copy of a purchase line and
 * its line taxes into a sales line is also here.
 */
using CalreNix;
using AutoMapper;
using System;

namespace Aplicacion.Model
{
    partial class DocumentosGenerator: BaseModel
    {
        /// <summary>
        /// Copiar un albaran de venta a albaran de compra
        /// </summary>
        /// <param name="src">albaran de venta original</param>
        /// <returns>Albaran de compra copiado</returns>
        public static Alb_compra CopyAlbaranVentaToAlbaranCompra(Alb_venta src, string serie, long numero)
        {
            // The map only copies same-named scalar fields. Serie, Numero, Fk_centro and both
            // address codes are ignored, so they keep the defaults of the new Alb_compra until
            // they are set below.
            Mapper.CreateMap<Alb_venta, Alb_compra>()
                .ForMember(dest => dest.Serie, opt => opt.Ignore())
                .ForMember(dest => dest.Numero, opt => opt.Ignore())
                .ForMember(dest => dest.Fk_centro, opt => opt.Ignore())
                .ForMember(dest => dest.Codigo_direccion_envio, opt => opt.Ignore())
                .ForMember(dest => dest.Codigo_direccion_fiscal, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Divisa1, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Formas_de_pago, opt => opt.Ignore())
                .ForMember(dest => dest.Formas_envio, opt => opt.Ignore())
                .ForMember(dest => dest.Persona, opt => opt.Ignore())
                .ForMember(dest => dest.Persona1, opt => opt.Ignore())
                .ForMember(dest => dest.Persona2, opt => opt.Ignore())
                .ForMember(dest => dest.Persona3, opt => opt.Ignore())
                .ForMember(dest => dest.Personas_direcciones, opt => opt.Ignore())
                .ForMember(dest => dest.Porte1, opt => opt.Ignore());

            // The new header gets the sale's scalar header data, including Codigo_persona, which
            // is used further down.
            var alb = Mapper.Map<Alb_venta, Alb_compra>(src);

            //Se mantienen los datos del origen aunque solo se copien en la de destino las relaciones en cabecera y lineas
            if (!string.IsNullOrEmpty(serie))
            {
                // When serie is null or empty, Serie and Numero keep the values the mapping left.
                // Because the map ignores both, those are the new object's defaults. Every line,
                // tax and VAT row copied below takes whichever values end up here.
                alb.Serie = serie;
                alb.Numero = numero;
            }
            // Runs after Serie and Numero are settled and before any child is copied. It receives
            // the person code carried over from the sale and null as its third argument.
            AplicaFichaPersonaNueva(alb, alb.Codigo_persona, null);

            foreach (Alb_venta_lineas linea in src.Alb_venta_lineas)
            {
                // Each line keeps its original line number. It receives the new header so that it
                // takes the header's Serie and Numero.
                alb.Alb_compra_lineas.Add(CopyLineaAlbaranVentaToAlbaranCompra(linea, alb, linea.Linea));
            }

            foreach (Alb_venta_impuestos impuesto in src.Alb_venta_impuestos)
            {
                // Header tax rows are re-keyed to the purchase note's Serie and Numero.
                alb.Alb_compra_impuestos.Add(copyAlbaranVentaImpuestosToAlbaranCompraImpuestos(impuesto, alb.Serie, alb.Numero));
            }

            foreach (Alb_venta_ivas iva in src.Alb_venta_ivas)
            {
                alb.Alb_compra_ivas.Add(copyAlbaranVentaIvasToAlbaranCompraIvas(iva, alb.Serie, alb.Numero));
            }

            // Only the header is marked here. The line copies shown below mark each line and line
            // tax as added themselves.
            ObjectWithChangeTrackerExtensions.MarkAsAdded(alb);

            return alb;
        }

        #region Copia de lineas
        /// <summary>
        /// Builds a sales line under header fac from a purchase line. Unlike the opposite
        /// direction, it clears Codigo_iva and Fk_cuenta_contable and does not copy distributions.
        /// </summary>
        private static Alb_venta_lineas CopyLineaAlbaranCompraToAlbaranVenta(Alb_compra_lineas linea, Alb_venta fac, short numeroLinea)
        {
            // Linea is mapped from the captured numeroLinea and is also assigned explicitly after
            // mapping. Id and navigation members are left out so the copy is not bound to the
            // source's entities.
            Mapper.CreateMap<Alb_compra_lineas, Alb_venta_lineas>()
               .ForMember(dest => dest.Linea, opt => opt.MapFrom(albaran => numeroLinea))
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
               .ForMember(dest => dest.Iva, opt => opt.Ignore())
               ;

            Alb_venta_lineas destination = Mapper.Map<Alb_compra_lineas, Alb_venta_lineas>(linea);
            // Articulo is ignored by the map and copied directly from the source line.
            destination.Articulo = linea.Articulo;
            ObjectWithChangeTrackerExtensions.MarkAsAdded(destination);
            // The Id is ignored by the map, so a new Guid is assigned. The child taxes and lots
            // below use it as their foreign key, so it must be set before those loops.
            destination.Id = System.Guid.NewGuid();
            destination.Serie = fac.Serie;
            destination.Numero = fac.Numero;
            destination.Linea = numeroLinea;
            // The VAT code and ledger account are left null on the new sales line instead of being
            // taken from the purchase line.
            destination.Codigo_iva = null;
            destination.Fk_cuenta_contable = null;


            foreach (var impuesto in linea.Alb_compra_lineas_impuestos)
            {
                // Each copied line tax points to the new line's Id, not the source line's.
                destination.Alb_venta_lineas_impuestos.Add(copyLineaImpuestoAlbaranCompraToAlbaranVenta(impuesto, destination.Id));
            }
            foreach (var lote in linea.Alb_compra_lineas_lotes)
            {
                // Lots are copied in the same way, linked by the new line Id.
                destination.Alb_venta_lineas_lotes.Add(copyLineaLoteAlbaranCompraToAlbaranVenta(lote, destination.Id));
            }

            return destination;
        }

        /// <summary>
        /// Mirror of the method above for sales to purchase. It keeps Codigo_iva and
        /// Fk_cuenta_contable from the mapping and also copies the line's distributions.
        /// </summary>
        private static Alb_compra_lineas CopyLineaAlbaranVentaToAlbaranCompra(Alb_venta_lineas linea, Alb_compra fac, short numeroLinea)
        {
            Mapper.CreateMap<Alb_venta_lineas, Alb_compra_lineas>()
               .ForMember(dest => dest.Linea, opt => opt.MapFrom(albaran => numeroLinea))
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
               .ForMember(dest => dest.Alb_compra, opt => opt.Ignore())
               .ForMember(dest => dest.Alb_compra_lineas_impuestos, opt => opt.Ignore())
               .ForMember(dest => dest.Iva, opt => opt.Ignore())
               ;

            Alb_compra_lineas destination = Mapper.Map<Alb_venta_lineas, Alb_compra_lineas>(linea);
            destination.Articulo = linea.Articulo;
            ObjectWithChangeTrackerExtensions.MarkAsAdded(destination);
            // A fresh key is assigned before the child loops, which link taxes, lots and
            // distributions to this Id.
            destination.Id = System.Guid.NewGuid();
            destination.Serie = fac.Serie;
            destination.Numero = fac.Numero;
            // Set explicitly even though the map also derives Linea from numeroLinea.
            destination.Linea = numeroLinea;


            foreach (var impuesto in linea.Alb_venta_lineas_impuestos)
            {
                destination.Alb_compra_lineas_impuestos.Add(copyLineaImpuestoAlbaranVentaToAlbaranCompra(impuesto, destination.Id));
            }
            foreach (var lote in linea.Alb_venta_lineas_lotes)
            {
                destination.Alb_compra_lineas_lotes.Add(copyLineaLoteAlbaranVentaToAlbaranCompra(lote, destination.Id));
            }
            foreach (var reparto in linea.Alb_venta_repartos)
            {
                // Distributions exist only on this direction's copy and are linked to the new line
                // Id like taxes and lots.
                destination.Alb_compra_repartos.Add(copyLineaRepartoAlbaranVentaToAlbaranCompra(reparto, destination.Id));
            }

            return destination;
        }

        /// <summary>
        /// Copies one line tax from purchase to sales. Navigation references and Id are ignored,
        /// then a new Guid and the owning line's Id are set so the row attaches to the new line.
        /// </summary>
        private static Alb_venta_lineas_impuestos copyLineaImpuestoAlbaranCompraToAlbaranVenta(Alb_compra_lineas_impuestos impuesto, Guid idLinea)
        {
            Mapper.CreateMap<Alb_compra_lineas_impuestos, Alb_venta_lineas_impuestos>()
               .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
               .ForMember(dest => dest.Id, opt => opt.Ignore())
               .ForMember(dest => dest.Alb_venta_lineas, opt => opt.Ignore())
               .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
               .ForMember(dest => dest.Iva, opt => opt.Ignore())
               ;

            Alb_venta_lineas_impuestos destination = Mapper.Map<Alb_compra_lineas_impuestos, Alb_venta_lineas_impuestos>(impuesto);
            ObjectWithChangeTrackerExtensions.MarkAsAdded(destination);
            destination.Id = System.Guid.NewGuid();
            // idLinea is the new sales line's Id, already assigned before this call.
            destination.fk_Id_linea = idLinea;

            return destination;
        }
    }
    #endregion
}
