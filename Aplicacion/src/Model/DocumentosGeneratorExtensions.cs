/*
 * Builds a new sales order (Ped_venta) or delivery note (Alb_venta) from a sales quote
 * (Pres_venta), using AutoMapper's static Mapper with maps configured inside each method just
 * before use. Both public methods follow the same path. The header is mapped with navigation
 * properties ignored, and the serie and numero are overridden when a serie is given. A fresh Id
 * and current timestamp are assigned. Text lines are always copied, other lines only with a
 * nonzero pending quantity. Tax and IVA rows are copied carrying the new document's serie and
 * numero, and the result is marked as added.
 */
using BelteFen;
using CalreNix;
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    internal partial class DocumentosGenerator : BaseModel
    {
        #region Presupuesto a pedido

        /// <summary>
        /// Creación de nuevo pedido desde otro presupuesto
        /// Carga datos comunes de la cabecera
        /// Carga lineas. 
        /// </summary>
        /// <param name="src">Presupuesto fuente</param>
        /// <param name="serie">Serie del pedido</param>
        /// <param name="numero">Numero del pedido</param>
        /// <param name="estados">Estado de las lineas</param>
        /// <returns>Nuevo pedido</returns>
        public static Ped_venta CopyPresupuestoToPedidoVenta(Pres_venta src, string serie, long numero, List<V_DocLinEstadosDto> estados)
        {
            // cabecera.  los nombres de los campos del Dto y la entidad han de ser iguales. 
            Mapper.CreateMap<Pres_venta, Ped_venta>()
                    .ForMember(dest => dest.Serie, opt => opt.Ignore())
                    .ForMember(dest => dest.Numero, opt => opt.Ignore())
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                    .ForMember(dest => dest.Divisa1, opt => opt.Ignore())
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())

                 // esta translaciones no hay análogo en V_Presupuestos
                 // son validaciones ... igual no tiene mucho sentido ocultarlas,
                 // pero con el mapper me las llevaba.
                 .ForMember(dest => dest.Formas_de_pago, opt => opt.Ignore())
                    .ForMember(dest => dest.Formas_envio, opt => opt.Ignore())
                    .ForMember(dest => dest.Persona, opt => opt.Ignore())
                    .ForMember(dest => dest.Persona1, opt => opt.Ignore())
                    .ForMember(dest => dest.Persona2, opt => opt.Ignore())
                    .ForMember(dest => dest.Persona3, opt => opt.Ignore())
                    .ForMember(dest => dest.Personas_direcciones, opt => opt.Ignore())
                    .ForMember(dest => dest.Porte1, opt => opt.Ignore());

            // Copies every same-named header field except the ignored ones, so Serie and Numero
            // keep the new entity's defaults rather than the quote's until overwritten below.
            Ped_venta result = Mapper.Map<Pres_venta, Ped_venta>(src);

            // valores por defecto o nuevos ....
            if (!string.IsNullOrEmpty(serie))
            {
                // Serie and Numero are replaced only when serie is non-empty; with a null or empty
                // serie the numero argument is discarded too.
                result.Serie = serie;
                result.Numero = numero;
            }
            // A new key keeps the order from sharing the quote's Id, and Fecha_hora becomes the
            // moment of conversion, not the quote's date.
            result.Id = Guid.NewGuid();
            result.Fecha_hora = DateTime.Now;

            // lineas
            foreach (Pres_venta_lineas linea in src.Pres_venta_lineas)
            {
                // Text lines bypass the estados lookup and are copied with a null quantity.
                if (linea.EsTexto)
                {
                    result.Ped_venta_lineas.Add(CopyLineaPresupuestoToPedido(linea, result, linea.Linea, null));
                }
                else
                {
                    // Lines are matched to their state by Id; a line absent from estados is
                    // dropped. For example, a text line plus lines pending 5 and 0 yields the text
                    // line and one line with quantity 5. A negative pending quantity is nonzero
                    // and is still copied.
                    V_DocLinEstadosDto est = estados.FirstOrDefault(x => x.Id == linea.Id);
                    if (est != null)
                    {
                        if (est.Cantidad_pendiente != 0)
                            result.Ped_venta_lineas.Add(CopyLineaPresupuestoToPedido(linea, result, linea.Linea, est.Cantidad_pendiente));
                    }
                }
            }

            // impuestos          
            foreach (var imp in src.Pres_venta_impuestos)
            {
                // Passes result.Serie and result.Numero, so this loop must run after the serie
                // assignment above for the tax rows to carry the new document's key.
                result.Ped_venta_impuestos.Add(copyPresupuestoImpuestosToPedidoVentaImpuestos(imp, result.Serie, result.Numero));
            }

            // ivas
            foreach (var ivas in src.Pres_venta_ivas)
            {
                // IVA rows get the same serie and numero as the tax rows, taken from the result
                // after any override.
                result.Ped_venta_ivas.Add(copyPresupuestoIvasToPedidoVentaIvas(ivas, result.Serie, result.Numero));
            }
            // Marked as added after the child collections are filled, and before the currency
            // entity is attached.
            result.MarkAsAdded();

            // esta última línea por si acaso me se ha colado.
            if (result.Divisa.HasValue && result.Divisa1 == null)
            {
                // Divisa1 is ignored by the map, so when a currency code exists the entity is
                // fetched through OAS to fill the relation.
                result.Divisa1 = OAS.GetDivisaEntity(result.Divisa);
            }

            return result;
        }


        /// <summary>
        /// copyPresupuestoImpuestosToPedidoVentaImpuestos
        /// </summary>
        /// <param name="impuesto"></param>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        private static Ped_venta_impuestos copyPresupuestoImpuestosToPedidoVentaImpuestos(Pres_venta_impuestos impuesto, string serie, long numero)
        {
            // UseValue fixes the serie and numero passed to this call into the map's
            // configuration, which is why the map is set up here before each Map call.
            Mapper.CreateMap<Pres_venta_impuestos, Ped_venta_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Ped_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore());

            // Id is ignored by the map and a new Guid is assigned after MarkAsAdded, so each
            // copied tax row gets its own key.
            Ped_venta_impuestos result = Mapper.Map<Pres_venta_impuestos, Ped_venta_impuestos>(impuesto);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            return result;
        }


        /// <summary>
        /// copyPresupuestoIvasToPedidoVentaIvas
        /// </summary>
        /// <param name="iva"></param>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        private static Ped_venta_ivas copyPresupuestoIvasToPedidoVentaIvas(Pres_venta_ivas iva, string serie, long numero)
        {
            // Same setup as the tax copy, with the IVA relation ignored instead of the tax
            // relation.
            Mapper.CreateMap<Pres_venta_ivas, Ped_venta_ivas>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Ped_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Iva, opt => opt.Ignore());

            // Mapping, marking as added and assigning a new Id follow the same order as for tax
            // rows.
            Ped_venta_ivas result = Mapper.Map<Pres_venta_ivas, Ped_venta_ivas>(iva);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            return result;
        }
        #endregion


        #region Presupuesto a albaran
        /// <summary>
        /// Creación de nuevo albaran desde otro presupuesto
        /// Carga datos comunes de la cabecera
        /// Carga lineas. 
        /// </summary>
        /// <param name="src">Presupuesto fuente</param>
        /// <param name="serie">Serie del albaran</param>
        /// <param name="numero">Numero del albaran</param>
        /// <param name="estados">Estado de las lineas</param>
        /// <param name="persona">Persona del documento</param>
        /// <returns>Nuevo albaran</returns>
        public static Alb_venta CopyPresupuestoToAlbaranVenta(Pres_venta src, string serie, long numero, List<V_DocLinEstadosDto> estados, V_Personas persona)
        {
            // cabecera.  los nombres de los campos del Dto y la entidad han de ser iguales. 
            Mapper.CreateMap<Pres_venta, Alb_venta>()
                    .ForMember(dest => dest.Serie, opt => opt.Ignore())
                    .ForMember(dest => dest.Numero, opt => opt.Ignore())
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                    .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())

                //
                //TODAS ESTAS RELACIONES NO LAS COPIA. ASI QUE NO HACE FALTA NI PONERLAS
                //POR ESO CREABA PROBLEMA LLEVARLAS.
                //
                .ForMember(dest => dest.Formas_de_pago, opt => opt.Ignore())
                .ForMember(dest => dest.Formas_envio, opt => opt.Ignore())
                .ForMember(dest => dest.Persona, opt => opt.Ignore())
                .ForMember(dest => dest.Persona1, opt => opt.Ignore())
                .ForMember(dest => dest.Persona2, opt => opt.Ignore())
                .ForMember(dest => dest.Persona3, opt => opt.Ignore())
                .ForMember(dest => dest.Personas_direcciones, opt => opt.Ignore())
                .ForMember(dest => dest.Porte1, opt => opt.Ignore());
            // Unlike the order map, Divisa1 is not ignored here, and no currency lookup follows.
            Alb_venta result = Mapper.Map<Pres_venta, Alb_venta>(src);
            if (!string.IsNullOrEmpty(serie))
            {
                result.Serie = serie;
                result.Numero = numero;
            }
            // persona only acts as a switch; the data is looked up again by the mapped
            // Codigo_cliente, not taken from persona itself.
            if (persona != null)
            {
                PersonasDto personaDto = OAS.Uow.Personas.Get(result.Codigo_cliente);
                // When no person is found, null is passed on to CopiarFito, with the albaran given
                // both as first and third argument.
                DatosFitoFicha datosFito = personaDto == null ? null : DireccionesDocumentoDtos.ToDatosFito(personaDto);
                DireccionesDocumento.CopiarFito(result, datosFito, result);
            }


            // Fresh key and conversion timestamp, as in the order path.
            result.Id = Guid.NewGuid();
            result.Fecha_hora = DateTime.Now;

            foreach (Pres_venta_lineas linea in src.Pres_venta_lineas)
            {
                // Text lines are always copied with a null quantity.
                if (linea.EsTexto)
                {
                    result.Alb_venta_lineas.Add(CopyLineaPresupuestoToAlbaran(linea, result, linea.Linea, null));
                }
                else
                {
                    // Same filtering as for orders: non-text lines missing from estados or with
                    // zero pending quantity are skipped.
                    V_DocLinEstadosDto est = estados.FirstOrDefault(x => x.Id == linea.Id);
                    if (est != null)
                    {
                        if (est.Cantidad_pendiente != 0)
                            result.Alb_venta_lineas.Add(CopyLineaPresupuestoToAlbaran(linea, result, linea.Linea, est.Cantidad_pendiente));
                    }
                }
            }
            // Uses the result's serie and numero, which already reflect any override made above.
            foreach (var imp in src.Pres_venta_impuestos)
            {
                result.Alb_venta_impuestos.Add(copyPresupuestoImpuestosToAlbaranVentaImpuestos(imp, result.Serie, result.Numero));
            }

            // IVA rows are copied before the review call below, which receives the albaran with
            // these rows in place.
            foreach (var ivas in src.Pres_venta_ivas)
            {
                result.Alb_venta_ivas.Add(copyPresupuestoIvasToAlbaranVentaIvas(ivas, result.Serie, result.Numero));
            }

            // Revision de IVAS del albaran convertido
            OAS.RevisaIvasDeAlbaranConvertido(result);
            // Marked as added only after RevisaIvasDeAlbaranConvertido has run on the assembled
            // albaran.
            result.MarkAsAdded();

            return result;
        }


        /// <summary>
        /// copyPresupuestoImpuestosToAlbaranVentaImpuestos
        /// </summary>
        /// <param name="impuesto"></param>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        private static Alb_venta_impuestos copyPresupuestoImpuestosToAlbaranVentaImpuestos(Pres_venta_impuestos impuesto, string serie, long numero)
        {
            // As in the order path, the serie and numero for this call are fixed into the map
            // through UseValue, and the Alb_venta relation is ignored.
            Mapper.CreateMap<Pres_venta_impuestos, Alb_venta_impuestos>()
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Serie, options => options.UseValue(serie))
                .ForMember(dest => dest.Numero, options => options.UseValue(numero))
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.Alb_venta, opt => opt.Ignore())
                .ForMember(dest => dest.Impuesto, opt => opt.Ignore());

            // Id is ignored in the map and replaced after MarkAsAdded with a new Guid.
            Alb_venta_impuestos result = Mapper.Map<Pres_venta_impuestos, Alb_venta_impuestos>(impuesto);
            result.MarkAsAdded();
            result.Id = Guid.NewGuid();
            return result;
        }
        #endregion
    }
}
