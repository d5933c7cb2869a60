/*
 * Copies the children of delivery notes between sales and purchase: line batches both ways, line
 * taxes and distributions from sales to purchase, and header taxes and VAT rows from sales to
 * purchase. Line-level copies take the new parent line's Guid and store it in their foreign key.
 * Header-level copies take the new series and number as arguments. Each method registers its
 * AutoMapper map again before mapping, then marks the result as added and gives it a fresh key.
 * AplicaFichaPersonaNueva loads a person and their addresses and hands them to
 * DireccionesDocumentoWpf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BelteFen;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// Las copias de los hijos de un albarán de venta a un albarán de compra y a la inversa
    /// (impuestos y ivas de cabecera, impuestos, lotes y repartos de línea) que usan
    /// CopyAlbaranVentaToAlbaranCompra y sus líneas, con la misma forma que las demás copias: el
    /// mapa se crea en cada llamada, cada copia toma un Id nuevo y queda marcada como añadida.
    /// </summary>
    partial class DocumentosGenerator
    {
        /// <summary>
        /// Pone en el documento los datos fiscales de la ficha de la persona, con la dirección
        /// fiscal que se elige entre las suyas, y la dirección de envío dada (ninguna con null).
        /// Devuelve el problema de la dirección fiscal para el aviso.
        /// </summary>
        private static ProblemaDireccionFiscal AplicaFichaPersonaNueva(IDocumentoConDirecciones doc, string codigoPersona, Personas_direccionesDto direccionEnvio)
        {
            // If no person is found, the address query is skipped and an empty list is used
            // instead.
            PersonasDto persona = OAS.GetPersonaEntity(codigoPersona);
            // A null result from GetAllByCodPersona is also turned into an empty list, so
            // CopiarFiscal is never given a null list from here.
            List<Personas_direccionesDto> direcciones = persona == null
                ? new List<Personas_direccionesDto>()
                : (OAS.Uow.PersonasDirecciones.GetAllByCodPersona(codigoPersona, false) ?? Enumerable.Empty<Personas_direccionesDto>()).ToList();
            // Fiscal data is applied first, and its problem value is returned unchanged once the
            // shipping address has been copied.
            ProblemaDireccionFiscal problema = DireccionesDocumentoWpf.CopiarFiscal(doc, persona, direcciones);
            // CopyAlbaranVentaToAlbaranCompra passes null here and ignores the returned problem.
            DireccionesDocumentoWpf.CopiarEnvio(doc, direccionEnvio);
            return problema;
        }

        private static Alb_venta_lineas_lotes copyLineaLoteAlbaranCompraToAlbaranVenta(Alb_compra_lineas_lotes lote, Guid idLinea)
        {
            // The parent line and the Almacene navigation are ignored, so only scalar members
            // matched by name are copied from the batch.
            Mapper.CreateMap<Alb_compra_lineas_lotes, Alb_venta_lineas_lotes>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Almacene, opt => opt.Ignore())
                ;
            Alb_venta_lineas_lotes entity = Mapper.Map<Alb_compra_lineas_lotes, Alb_venta_lineas_lotes>(lote);
            // The copy is marked as added before its key is replaced, the same order the other
            // copy methods use.
            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();
            // fk_Id_linea is mapped from the source and would point at the source line, so it is
            // overwritten with the new line's Guid.
            entity.fk_Id_linea = idLinea;
            return entity;
        }

        private static Alb_compra_lineas_lotes copyLineaLoteAlbaranVentaToAlbaranCompra(Alb_venta_lineas_lotes lote, Guid idLinea)
        {
            // This is the mirror of the map above, used when a sales line is copied to a purchase
            // line.
            Mapper.CreateMap<Alb_venta_lineas_lotes, Alb_compra_lineas_lotes>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Almacene, opt => opt.Ignore())
                ;
            Alb_compra_lineas_lotes entity = Mapper.Map<Alb_venta_lineas_lotes, Alb_compra_lineas_lotes>(lote);
            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();
            // The caller passes the new purchase line's Id, which is assigned before its child
            // loops run.
            entity.fk_Id_linea = idLinea;
            return entity;
        }

        private static Alb_compra_lineas_impuestos copyLineaImpuestoAlbaranVentaToAlbaranCompra(Alb_venta_lineas_impuestos impuesto, Guid idLinea)
        {
            // Only this direction ignores Asientos_cuentas_contables, a member of the purchase tax
            // type that the sales type has no counterpart for.
            Mapper.CreateMap<Alb_venta_lineas_impuestos, Alb_compra_lineas_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra_lineas, opt => opt.Ignore())
                .ForMember(dest => dest.Asientos_cuentas_contables, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                ;
            Alb_compra_lineas_impuestos entity = Mapper.Map<Alb_venta_lineas_impuestos, Alb_compra_lineas_impuestos>(impuesto);
            entity.MarkAsAdded();
            entity.Id = Guid.NewGuid();
            // The tax is re-pointed from the sales line to the new purchase line.
            entity.fk_Id_linea = idLinea;
            return entity;
        }

        private static Alb_compra_repartos copyLineaRepartoAlbaranVentaToAlbaranCompra(Alb_venta_repartos reparto, Guid idLinea)
        {
            // The distribution's id is not ignored here, unlike the Id of the other copies, which
            // is why it is replaced after mapping.
            Mapper.CreateMap<Alb_venta_repartos, Alb_compra_repartos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Asientos_codigos_reparto, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra_lineas, opt => opt.Ignore())
                ;
            Alb_compra_repartos entity = Mapper.Map<Alb_venta_repartos, Alb_compra_repartos>(reparto);
            entity.MarkAsAdded();
            // id viene copiado por el mapa: se cambia por uno nuevo para no repetir la clave.
            entity.id = Guid.NewGuid();
            // fk_linea ties the distribution to the new purchase line.
            entity.fk_linea = idLinea;
            // The distribution code navigation is ignored by the map and fetched again by its key.
            entity.Asientos_codigos_reparto = OAS.GetCodigoRepartoEntity(reparto.fk_codigo_reparto);
            return entity;
        }

        private static Alb_compra_impuestos copyAlbaranVentaImpuestosToAlbaranCompraImpuestos(Alb_venta_impuestos impuesto, string serie, long numero)
        {
            // Serie and Numero come from the arguments rather than the sales row, so header taxes
            // match the new purchase header. The caller passes alb.Serie and alb.Numero after
            // numbering.
            Mapper.CreateMap<Alb_venta_impuestos, Alb_compra_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue<string>(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue<long>(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore())
                ;
            Alb_compra_impuestos entity = Mapper.Map<Alb_venta_impuestos, Alb_compra_impuestos>(impuesto);
            entity.MarkAsAdded();
            // Id is ignored in the map and set only here, giving each tax row its own key.
            entity.Id = Guid.NewGuid();
            return entity;
        }

        private static Alb_compra_ivas copyAlbaranVentaIvasToAlbaranCompraIvas(Alb_venta_ivas iva, string serie, long numero)
        {
            // The same pattern as for header taxes, with the Iva navigation left unmapped.
            Mapper.CreateMap<Alb_venta_ivas, Alb_compra_ivas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue<string>(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue<long>(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_compra, opt => opt.Ignore())
                ;
            Alb_compra_ivas entity = Mapper.Map<Alb_venta_ivas, Alb_compra_ivas>(iva);
            entity.MarkAsAdded();
            // Each VAT row gets a new Guid and keeps the rate and amounts that were mapped from
            // the sales row.
            entity.Id = Guid.NewGuid();
            return entity;
        }
    }
}
