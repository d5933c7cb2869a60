/*
 * Supplies prebuilt Entity SQL mapping views between the conceptual container Entities and the
 * store container SolrelorModelStoreContainer. Each GetView method takes no input, touches no
 * fields and returns a pair: the name of the extent being defined and the Entity SQL text that
 * defines it. Query views are keyed by an Entities set and read from SolrelorModelStoreContainer,
 * while store views go the other way. Every view is a plain column-for-column projection with no
 * filter, join or cast, so each source row yields exactly one target row. Because the methods
 * share no state, the order in which they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Views for Base Entity Sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds and returns the same string on every call, so nothing is cached or altered
        /// between calls. The outer projection looks up the columns of T1 by alias name, and the
        /// constructor then binds them by position. For example, the fourth argument,
        /// T1.[V_MO30_grupos_paises.Comercializado_conv], is filled from T.Comercializado_conv and
        /// lands in whichever property is fourth in the entity type. The query has no WHERE clause
        /// and no CAST, so every store row passes through unchanged, and each property's type has
        /// to accept its store column's values as they are.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1301()
        {
            // Query view that materializes each row of the store view V_MO30_grupos_paises as a
            // SolrelorModel.V_MO30_grupos_paises entity. The key is the entity set name and the
            // value is the Entity SQL text. The inner SELECT aliases every column as
            // [Type.Property] and adds the constant _from0 marker, which the outer projection does
            // not read. The seven constructor arguments must match the type's property order and
            // count. A column added to the database view needs this string changed along with the
            // model, or query translation fails.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MO30_grupos_paises", @"
    SELECT VALUE -- Constructing V_MO30_grupos_paises
        [SolrelorModel.V_MO30_grupos_paises](T1.[V_MO30_grupos_paises.Campanya], T1.[V_MO30_grupos_paises.Desc_grupo], T1.[V_MO30_grupos_paises.Comercializado_total], T1.[V_MO30_grupos_paises.Comercializado_conv], T1.[V_MO30_grupos_paises.Comercializado_eco], T1.[V_MO30_grupos_paises.Precio_conv], T1.[V_MO30_grupos_paises.Precio_eco])
    FROM (
        SELECT 
            T.Campanya AS [V_MO30_grupos_paises.Campanya], 
            T.Desc_grupo AS [V_MO30_grupos_paises.Desc_grupo], 
            T.Comercializado_total AS [V_MO30_grupos_paises.Comercializado_total], 
            T.Comercializado_conv AS [V_MO30_grupos_paises.Comercializado_conv], 
            T.Comercializado_eco AS [V_MO30_grupos_paises.Comercializado_eco], 
            T.Precio_conv AS [V_MO30_grupos_paises.Precio_conv], 
            T.Precio_eco AS [V_MO30_grupos_paises.Precio_eco], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_MO30_grupos_paises AS T
    ) AS T1");
        }
        /// <summary>
        /// Expresses the store extent in terms of the conceptual set, so it is the inverse of
        /// GetView1303. The two must stay in step: every alias read here from
        /// Entities.V_AlbaranesVentaLineas has to exist as a property that GetView1303 fills under
        /// the same name. Position does not tie them together. Importe_base_incrementado is
        /// argument 29 here but argument 32 in GetView1303, and only the shared alias name links
        /// the two. A renamed or dropped column therefore has to change in both strings, and in
        /// both the inner SELECT and the constructor list of each.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1302()
        {
            // Store-side view for V_AlbaranesVentaLineas, built from the conceptual set. The
            // arguments follow the member order of SolrelorModel.Store.V_AlbaranesVentaLineas,
            // starting with Id and Linea. This order is independent of the conceptual view's
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesVentaLineas", @"
    SELECT VALUE -- Constructing V_AlbaranesVentaLineas
        [SolrelorModel.Store.V_AlbaranesVentaLineas](T1.[V_AlbaranesVentaLineas.Id], T1.[V_AlbaranesVentaLineas.Fk_centro], T1.[V_AlbaranesVentaLineas.Desc_centro], T1.[V_AlbaranesVentaLineas.Fk_empresa], T1.[V_AlbaranesVentaLineas.Desc_empresa], T1.[V_AlbaranesVentaLineas.Su_referencia], T1.[V_AlbaranesVentaLineas.Fecha], T1.[V_AlbaranesVentaLineas.Serie], T1.[V_AlbaranesVentaLineas.Numero], T1.[V_AlbaranesVentaLineas.Linea], T1.[V_AlbaranesVentaLineas.Codigo_cliente], T1.[V_AlbaranesVentaLineas.NombreCompleto], T1.[V_AlbaranesVentaLineas.Fk_articulo], T1.[V_AlbaranesVentaLineas.Desc_articulo], T1.[V_AlbaranesVentaLineas.Bultos], T1.[V_AlbaranesVentaLineas.Cantidad], T1.[V_AlbaranesVentaLineas.Cantidad_anulada], T1.[V_AlbaranesVentaLineas.Cantidad_asociada], T1.[V_AlbaranesVentaLineas.Cantidad_pendiente], T1.[V_AlbaranesVentaLineas.EstadoAsociado], T1.[V_AlbaranesVentaLineas.Precio_bruto], T1.[V_AlbaranesVentaLineas.Id_filtro], T1.[V_AlbaranesVentaLineas.Observaciones], T1.[V_AlbaranesVentaLineas.Observaciones_internas], T1.[V_AlbaranesVentaLineas.Importe_bruto], T1.[V_AlbaranesVentaLineas.Importe_dto1], T1.[V_AlbaranesVentaLineas.Importe_dto2], T1.[V_AlbaranesVentaLineas.Importe_base], T1.[V_AlbaranesVentaLineas.Importe_base_incrementado], T1.[V_AlbaranesVentaLineas.Importe_iva], T1.[V_AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineas.Representante1])
    FROM (
        SELECT 
            T.Id AS [V_AlbaranesVentaLineas.Id], 
            T.Fk_centro AS [V_AlbaranesVentaLineas.Fk_centro], 
            T.Desc_centro AS [V_AlbaranesVentaLineas.Desc_centro], 
            T.Fk_empresa AS [V_AlbaranesVentaLineas.Fk_empresa], 
            T.Desc_empresa AS [V_AlbaranesVentaLineas.Desc_empresa], 
            T.Su_referencia AS [V_AlbaranesVentaLineas.Su_referencia], 
            T.Fecha AS [V_AlbaranesVentaLineas.Fecha], 
            T.Serie AS [V_AlbaranesVentaLineas.Serie], 
            T.Numero AS [V_AlbaranesVentaLineas.Numero], 
            T.Linea AS [V_AlbaranesVentaLineas.Linea], 
            T.Codigo_cliente AS [V_AlbaranesVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbaranesVentaLineas.NombreCompleto], 
            T.Fk_articulo AS [V_AlbaranesVentaLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbaranesVentaLineas.Desc_articulo], 
            T.Bultos AS [V_AlbaranesVentaLineas.Bultos], 
            T.Cantidad AS [V_AlbaranesVentaLineas.Cantidad], 
            T.Cantidad_anulada AS [V_AlbaranesVentaLineas.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbaranesVentaLineas.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbaranesVentaLineas.Cantidad_pendiente], 
            T.EstadoAsociado AS [V_AlbaranesVentaLineas.EstadoAsociado], 
            T.Precio_bruto AS [V_AlbaranesVentaLineas.Precio_bruto], 
            T.Id_filtro AS [V_AlbaranesVentaLineas.Id_filtro], 
            T.Observaciones AS [V_AlbaranesVentaLineas.Observaciones], 
            T.Observaciones_internas AS [V_AlbaranesVentaLineas.Observaciones_internas], 
            T.Importe_bruto AS [V_AlbaranesVentaLineas.Importe_bruto], 
            T.Importe_dto1 AS [V_AlbaranesVentaLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbaranesVentaLineas.Importe_dto2], 
            T.Importe_base AS [V_AlbaranesVentaLineas.Importe_base], 
            T.Importe_base_incrementado AS [V_AlbaranesVentaLineas.Importe_base_incrementado], 
            T.Importe_iva AS [V_AlbaranesVentaLineas.Importe_iva], 
            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineas.Importe_impuestos_incluidos], 
            T.Representante1 AS [V_AlbaranesVentaLineas.Representante1], 
            True AS _from0
        FROM Entities.V_AlbaranesVentaLineas AS T
    ) AS T1");
        }
        /// <summary>
        /// The inner SELECT lists its 32 columns in the same order as the constructor arguments.
        /// The outer projection does not need that order, because it reads T1 members by alias, but
        /// keeping the two lists parallel makes a mismatch easy to spot. As a trace, argument 29
        /// reads T1.[V_AlbaranesVentaLineas.Id], which the inner SELECT fills from T.Id of the
        /// store row. That value becomes the entity's 29th member. A new conceptual property needs
        /// an argument at its exact position here and a matching aliased column in the inner
        /// SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1303()
        {
            // Query view for the conceptual V_AlbaranesVentaLineas. It reads the same 32 columns
            // as the store-side view, but the argument order differs: Id, Linea, Representante1
            // and Importe_base_incrementado come last. The arguments must follow the member order
            // of SolrelorModel.V_AlbaranesVentaLineas, not the store type. Reordering them to match
            // the store view would bind values to the wrong properties or fail where the types
            // differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbaranesVentaLineas", @"
    SELECT VALUE -- Constructing V_AlbaranesVentaLineas
        [SolrelorModel.V_AlbaranesVentaLineas](T1.[V_AlbaranesVentaLineas.Fk_centro], T1.[V_AlbaranesVentaLineas.Desc_centro], T1.[V_AlbaranesVentaLineas.Fk_empresa], T1.[V_AlbaranesVentaLineas.Desc_empresa], T1.[V_AlbaranesVentaLineas.Su_referencia], T1.[V_AlbaranesVentaLineas.Fecha], T1.[V_AlbaranesVentaLineas.Serie], T1.[V_AlbaranesVentaLineas.Numero], T1.[V_AlbaranesVentaLineas.Codigo_cliente], T1.[V_AlbaranesVentaLineas.NombreCompleto], T1.[V_AlbaranesVentaLineas.Fk_articulo], T1.[V_AlbaranesVentaLineas.Desc_articulo], T1.[V_AlbaranesVentaLineas.Bultos], T1.[V_AlbaranesVentaLineas.Cantidad], T1.[V_AlbaranesVentaLineas.Cantidad_anulada], T1.[V_AlbaranesVentaLineas.Cantidad_asociada], T1.[V_AlbaranesVentaLineas.Cantidad_pendiente], T1.[V_AlbaranesVentaLineas.EstadoAsociado], T1.[V_AlbaranesVentaLineas.Precio_bruto], T1.[V_AlbaranesVentaLineas.Id_filtro], T1.[V_AlbaranesVentaLineas.Observaciones], T1.[V_AlbaranesVentaLineas.Observaciones_internas], T1.[V_AlbaranesVentaLineas.Importe_bruto], T1.[V_AlbaranesVentaLineas.Importe_dto1], T1.[V_AlbaranesVentaLineas.Importe_dto2], T1.[V_AlbaranesVentaLineas.Importe_base], T1.[V_AlbaranesVentaLineas.Importe_iva], T1.[V_AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[V_AlbaranesVentaLineas.Id], T1.[V_AlbaranesVentaLineas.Linea], T1.[V_AlbaranesVentaLineas.Representante1], T1.[V_AlbaranesVentaLineas.Importe_base_incrementado])
    FROM (
        SELECT 
            T.Fk_centro AS [V_AlbaranesVentaLineas.Fk_centro], 
            T.Desc_centro AS [V_AlbaranesVentaLineas.Desc_centro], 
            T.Fk_empresa AS [V_AlbaranesVentaLineas.Fk_empresa], 
            T.Desc_empresa AS [V_AlbaranesVentaLineas.Desc_empresa], 
            T.Su_referencia AS [V_AlbaranesVentaLineas.Su_referencia], 
            T.Fecha AS [V_AlbaranesVentaLineas.Fecha], 
            T.Serie AS [V_AlbaranesVentaLineas.Serie], 
            T.Numero AS [V_AlbaranesVentaLineas.Numero], 
            T.Codigo_cliente AS [V_AlbaranesVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbaranesVentaLineas.NombreCompleto], 
            T.Fk_articulo AS [V_AlbaranesVentaLineas.Fk_articulo], 
            T.Desc_articulo AS [V_AlbaranesVentaLineas.Desc_articulo], 
            T.Bultos AS [V_AlbaranesVentaLineas.Bultos], 
            T.Cantidad AS [V_AlbaranesVentaLineas.Cantidad], 
            T.Cantidad_anulada AS [V_AlbaranesVentaLineas.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_AlbaranesVentaLineas.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_AlbaranesVentaLineas.Cantidad_pendiente], 
            T.EstadoAsociado AS [V_AlbaranesVentaLineas.EstadoAsociado], 
            T.Precio_bruto AS [V_AlbaranesVentaLineas.Precio_bruto], 
            T.Id_filtro AS [V_AlbaranesVentaLineas.Id_filtro], 
            T.Observaciones AS [V_AlbaranesVentaLineas.Observaciones], 
            T.Observaciones_internas AS [V_AlbaranesVentaLineas.Observaciones_internas], 
            T.Importe_bruto AS [V_AlbaranesVentaLineas.Importe_bruto], 
            T.Importe_dto1 AS [V_AlbaranesVentaLineas.Importe_dto1], 
            T.Importe_dto2 AS [V_AlbaranesVentaLineas.Importe_dto2], 
            T.Importe_base AS [V_AlbaranesVentaLineas.Importe_base], 
            T.Importe_iva AS [V_AlbaranesVentaLineas.Importe_iva], 
            T.Importe_impuestos_incluidos AS [V_AlbaranesVentaLineas.Importe_impuestos_incluidos], 
            T.Id AS [V_AlbaranesVentaLineas.Id], 
            T.Linea AS [V_AlbaranesVentaLineas.Linea], 
            T.Representante1 AS [V_AlbaranesVentaLineas.Representante1], 
            T.Importe_base_incrementado AS [V_AlbaranesVentaLineas.Importe_base_incrementado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbaranesVentaLineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_Plantilla_alb_liq_per_sec_camp, built in the same way as
        /// GetView1302. It reads each entity of Entities.V_Plantilla_alb_liq_per_sec_camp and
        /// constructs a SolrelorModel.Store.V_Plantilla_alb_liq_per_sec_camp row from 33 arguments,
        /// with Id first and Notas and Notas_internas last. There is no filter, so every entity in
        /// the set yields one store row. Here the inner SELECT order and the constructor order are
        /// identical.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1304()
        {
            // The key is the store extent name, and the constructor arguments follow the store
            // type's member order. Positions 20 through 31 hold four repeated groups in the fixed
            // pattern Fk_socio_partN, Desc_socio_partN, Pc_socio_partN for N from 1 to 4. For
            // example, Pc_socio_part2 is argument 25 and Fk_socio_part4 is argument 29. Inserting
            // a column ahead of these shifts every later position. A rename must change T.Name,
            // its alias and the T1 reference together, because changing only the alias leaves the
            // outer reference pointing at a name that no longer exists.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Plantilla_alb_liq_per_sec_camp", @"
    SELECT VALUE -- Constructing V_Plantilla_alb_liq_per_sec_camp
        [SolrelorModel.Store.V_Plantilla_alb_liq_per_sec_camp](T1.[V_Plantilla_alb_liq_per_sec_camp.Id], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_persona], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_serie], T1.[V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas], T1.[V_Plantilla_alb_liq_per_sec_camp.Notas_internas])
    FROM (
        SELECT 
            T.Id AS [V_Plantilla_alb_liq_per_sec_camp.Id], 
            T.Fk_persona AS [V_Plantilla_alb_liq_per_sec_camp.Fk_persona], 
            T.Desc_persona AS [V_Plantilla_alb_liq_per_sec_camp.Desc_persona], 
            T.Fk_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Fk_seccion], 
            T.Desc_seccion AS [V_Plantilla_alb_liq_per_sec_camp.Desc_seccion], 
            T.Fk_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Fk_campanya], 
            T.Desc_campanya AS [V_Plantilla_alb_liq_per_sec_camp.Desc_campanya], 
            T.Fk_serie_alb_liq AS [V_Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], 
            T.Desc_serie AS [V_Plantilla_alb_liq_per_sec_camp.Desc_serie], 
            T.Tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Tipo_liq], 
            T.Desc_tipo_liq AS [V_Plantilla_alb_liq_per_sec_camp.Desc_tipo_liq], 
            T.Fk_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Fk_empresa], 
            T.Desc_empresa AS [V_Plantilla_alb_liq_per_sec_camp.Desc_empresa], 
            T.Fk_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Fk_articulo], 
            T.Desc_articulo AS [V_Plantilla_alb_liq_per_sec_camp.Desc_articulo], 
            T.Fk_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca1], 
            T.Desc_finca1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca1], 
            T.Fk_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_finca2], 
            T.Desc_finca2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_finca2], 
            T.Fk_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], 
            T.Desc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part1], 
            T.Pc_socio_part1 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], 
            T.Fk_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], 
            T.Desc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part2], 
            T.Pc_socio_part2 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], 
            T.Fk_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], 
            T.Desc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part3], 
            T.Pc_socio_part3 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], 
            T.Fk_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], 
            T.Desc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Desc_socio_part4], 
            T.Pc_socio_part4 AS [V_Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], 
            T.Notas AS [V_Plantilla_alb_liq_per_sec_camp.Notas], 
            T.Notas_internas AS [V_Plantilla_alb_liq_per_sec_camp.Notas_internas], 
            True AS _from0
        FROM Entities.V_Plantilla_alb_liq_per_sec_camp AS T
    ) AS T1");
        }
    }
}
