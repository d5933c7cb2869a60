/*
 * Supplies Entity Framework mapping views for two entity sets, V_CopagesLineas and
 * V_DeclaracionCosechaPrimera, in both directions, as one part of a partial view container class.
 * Each method returns a pair: the key names one entity set as Container.Set, and the value is
 * Entity SQL text that builds that set's rows from the matching set on the other side of the
 * mapping. GetView1148 and GetView1150 build store-side sets from the conceptual Entities
 * container. GetView1149 and GetView1151 build the conceptual sets back from the store container,
 * so the two views of each set must agree column for column. The methods share no state and need
 * no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side V_CopagesLineas set from the conceptual Entities.V_CopagesLineas
        /// set, copying every row with no filter and no join. It is the mirror of GetView1149, so
        /// adding, removing or renaming a column here also needs the same change there.
        /// </summary>
        private KeyValuePair<string, string> GetView1148()
        {
            // The capacity of 5651 characters only sizes the first buffer. If the query text is
            // longer, the builder grows on its own and ToString returns the same string, so this
            // number does not have to track edits to the literal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5651);
            // The inner SELECT renames each source column T.X to the alias [V_CopagesLineas.X] and
            // adds a constant _from0. The outer SELECT VALUE passes those aliases by position to
            // the constructor of the store type AgrocoopModel.Store.V_CopagesLineas, 56 arguments
            // with Fk_centro first. Because the constructor binds by position, the argument list
            // must follow that type's own member order, not the inner SELECT's order. Columns
            // whose names contain ñ (Añada, Añada_tabla_lotes) are written as bracketed
            // identifiers in the inner SELECT, and the brackets must stay.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CopagesLineas
        [AgrocoopModel.Store.V_CopagesLineas](T1.[V_CopagesLineas.Fk_centro], T1.[V_CopagesLineas.Id_copage], T1.[V_CopagesLineas.Id], T1.[V_CopagesLineas.Fk_cabecera], T1.[V_CopagesLineas.Precio], T1.[V_CopagesLineas.Fk_serie], T1.[V_CopagesLineas.Numero], T1.[V_CopagesLineas.Fk_articulo], T1.[V_CopagesLineas.Fk_almacen], T1.[V_CopagesLineas.Grado_oficial], T1.[V_CopagesLineas.Grado], T1.[V_CopagesLineas.E_S], T1.[V_CopagesLineas.Lote], T1.[V_CopagesLineas.Cantidad], T1.[V_CopagesLineas.Cantidad_kg], T1.[V_CopagesLineas.Observaciones], T1.[V_CopagesLineas.Numero_linea], T1.[V_CopagesLineas.Fk_movimiento], T1.[V_CopagesLineas.Añada], T1.[V_CopagesLineas.Lote_etiqueta], T1.[V_CopagesLineas.Desc_articulo], T1.[V_CopagesLineas.Desc_almacenes], T1.[V_CopagesLineas.Fecha], T1.[V_CopagesLineas.Fk_articulo_agrupacion], T1.[V_CopagesLineas.Desc_articulo_agrupacion], T1.[V_CopagesLineas.Fk_do], T1.[V_CopagesLineas.Desc_do], T1.[V_CopagesLineas.Fk_color], T1.[V_CopagesLineas.Desc_color], T1.[V_CopagesLineas.Capacidad], T1.[V_CopagesLineas.Pmp_lote], T1.[V_CopagesLineas.Pmp], T1.[V_CopagesLineas.Codigo_reparto], T1.[V_CopagesLineas.Descripcion_tipo_reparto], T1.[V_CopagesLineas.Codigo_cc], T1.[V_CopagesLineas.Descripcion_cc], T1.[V_CopagesLineas.Fk_tipo_movimiento], T1.[V_CopagesLineas.Serie_tipo_movimiento], T1.[V_CopagesLineas.Añada_tabla_lotes], T1.[V_CopagesLineas.Fk_alb_liq_lin], T1.[V_CopagesLineas.Serie_alb_liq], T1.[V_CopagesLineas.Numero_alb_liq], T1.[V_CopagesLineas.Linea_alb_liq], T1.[V_CopagesLineas.Volante_eco], T1.[V_CopagesLineas.Volante_otros], T1.[V_CopagesLineas.Socios_alb_liq], T1.[V_CopagesLineas.Num_eti_desde], T1.[V_CopagesLineas.Num_eti_hasta], T1.[V_CopagesLineas.Fk_persona], T1.[V_CopagesLineas.NombreCompleto], T1.[V_CopagesLineas.Desc_unidad], T1.[V_CopagesLineas.Desc_unidad_breve], T1.[V_CopagesLineas.Forzar_precio], T1.[V_CopagesLineas.Fecha_hora], T1.[V_CopagesLineas.Rendimiento], T1.[V_CopagesLineas.Lote_ref_salida])
    FROM (
        SELECT 
            T.Fk_centro AS [V_CopagesLineas.Fk_centro], 
            T.Id_copage AS [V_CopagesLineas.Id_copage], 
            T.Id AS [V_CopagesLineas.Id], 
            T.Fk_cabecera AS [V_CopagesLineas.Fk_cabecera], 
            T.Precio AS [V_CopagesLineas.Precio], 
            T.Fk_serie AS [V_CopagesLineas.Fk_serie], 
            T.Numero AS [V_CopagesLineas.Numero], 
            T.Fk_articulo AS [V_CopagesLineas.Fk_articulo], 
            T.Fk_almacen AS [V_CopagesLineas.Fk_almacen], 
            T.Grado_oficial AS [V_CopagesLineas.Grado_oficial], 
            T.Grado AS [V_CopagesLineas.Grado], 
            T.E_S AS [V_CopagesLineas.E_S], 
            T.Lote AS [V_CopagesLineas.Lote], 
            T.Cantidad AS [V_CopagesLineas.Cantidad], 
            T.Cantidad_kg AS [V_CopagesLineas.Cantidad_kg], 
            T.Observaciones AS [V_CopagesLineas.Observaciones], 
            T.Numero_linea AS [V_CopagesLineas.Numero_linea], 
            T.Fk_movimiento AS [V_CopagesLineas.Fk_movimiento], 
            T.[Añada] AS [V_CopagesLineas.Añada], 
            T.Lote_etiqueta AS [V_CopagesLineas.Lote_etiqueta], 
            T.Desc_articulo AS [V_CopagesLineas.Desc_articulo], 
            T.Desc_almacenes AS [V_CopagesLineas.Desc_almacenes], 
            T.Fecha AS [V_CopagesLineas.Fecha], 
            T.Fk_articulo_agrupacion AS [V_CopagesLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_CopagesLineas.Desc_articulo_agrupacion], 
            T.Fk_do AS [V_CopagesLineas.Fk_do], 
            T.Desc_do AS [V_CopagesLineas.Desc_do], 
            T.Fk_color AS [V_CopagesLineas.Fk_color], 
            T.Desc_color AS [V_CopagesLineas.Desc_color], 
            T.Capacidad AS [V_CopagesLineas.Capacidad], 
            T.Pmp_lote AS [V_CopagesLineas.Pmp_lote], 
            T.Pmp AS [V_CopagesLineas.Pmp], 
            T.Codigo_reparto AS [V_CopagesLineas.Codigo_reparto], 
            T.Descripcion_tipo_reparto AS [V_CopagesLineas.Descripcion_tipo_reparto], 
            T.Codigo_cc AS [V_CopagesLineas.Codigo_cc], 
            T.Descripcion_cc AS [V_CopagesLineas.Descripcion_cc], 
            T.Fk_tipo_movimiento AS [V_CopagesLineas.Fk_tipo_movimiento], 
            T.Serie_tipo_movimiento AS [V_CopagesLineas.Serie_tipo_movimiento], 
            T.[Añada_tabla_lotes] AS [V_CopagesLineas.Añada_tabla_lotes], 
            T.Fk_alb_liq_lin AS [V_CopagesLineas.Fk_alb_liq_lin], 
            T.Serie_alb_liq AS [V_CopagesLineas.Serie_alb_liq], 
            T.Numero_alb_liq AS [V_CopagesLineas.Numero_alb_liq], 
            T.Linea_alb_liq AS [V_CopagesLineas.Linea_alb_liq], 
            T.Volante_eco AS [V_CopagesLineas.Volante_eco], 
            T.Volante_otros AS [V_CopagesLineas.Volante_otros], 
            T.Socios_alb_liq AS [V_CopagesLineas.Socios_alb_liq], 
            T.Num_eti_desde AS [V_CopagesLineas.Num_eti_desde], 
            T.Num_eti_hasta AS [V_CopagesLineas.Num_eti_hasta], 
            T.Fk_persona AS [V_CopagesLineas.Fk_persona], 
            T.NombreCompleto AS [V_CopagesLineas.NombreCompleto], 
            T.Desc_unidad AS [V_CopagesLineas.Desc_unidad], 
            T.Desc_unidad_breve AS [V_CopagesLineas.Desc_unidad_breve], 
            T.Forzar_precio AS [V_CopagesLineas.Forzar_precio], 
            T.Fecha_hora AS [V_CopagesLineas.Fecha_hora], 
            T.Rendimiento AS [V_CopagesLineas.Rendimiento], 
            T.Lote_ref_salida AS [V_CopagesLineas.Lote_ref_salida], 
            True AS _from0
        FROM Entities.V_CopagesLineas AS T
    ) AS T1");
            // The key is the store-side set this view fills, qualified with the store container
            // name. Note the crossing: the key names the store container, while the FROM clause
            // above reads from Entities.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_CopagesLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual Entities.V_CopagesLineas set from the store-side set, the reverse
        /// of GetView1148. It carries the same columns, again with no filter, so each store row
        /// yields exactly one conceptual row.
        /// </summary>
        private KeyValuePair<string, string> GetView1149()
        {
            // As in GetView1148, 5664 is only a starting capacity hint for the builder. The
            // builder grows if the text needs more room, and the result does not change.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5664);
            // The constructor here is for the conceptual type AgrocoopModel.V_CopagesLineas, whose
            // member order differs from the store type. For example, Fk_centro is the first
            // argument in GetView1148 but the 47th of 56 here, and Grado_oficial moves from 10th
            // to 35th. Each view must keep the order of the type it constructs. Aligning the two
            // lists with each other would bind values to the wrong properties without any error,
            // as long as the types happen to match.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CopagesLineas
        [AgrocoopModel.V_CopagesLineas](T1.[V_CopagesLineas.Id_copage], T1.[V_CopagesLineas.Id], T1.[V_CopagesLineas.Fk_cabecera], T1.[V_CopagesLineas.Precio], T1.[V_CopagesLineas.Fk_serie], T1.[V_CopagesLineas.Numero], T1.[V_CopagesLineas.Fk_articulo], T1.[V_CopagesLineas.Fk_almacen], T1.[V_CopagesLineas.E_S], T1.[V_CopagesLineas.Lote], T1.[V_CopagesLineas.Cantidad], T1.[V_CopagesLineas.Observaciones], T1.[V_CopagesLineas.Numero_linea], T1.[V_CopagesLineas.Fk_movimiento], T1.[V_CopagesLineas.Añada], T1.[V_CopagesLineas.Lote_etiqueta], T1.[V_CopagesLineas.Desc_articulo], T1.[V_CopagesLineas.Desc_almacenes], T1.[V_CopagesLineas.Fecha], T1.[V_CopagesLineas.Fk_articulo_agrupacion], T1.[V_CopagesLineas.Desc_articulo_agrupacion], T1.[V_CopagesLineas.Fk_do], T1.[V_CopagesLineas.Desc_do], T1.[V_CopagesLineas.Fk_color], T1.[V_CopagesLineas.Desc_color], T1.[V_CopagesLineas.Capacidad], T1.[V_CopagesLineas.Pmp_lote], T1.[V_CopagesLineas.Pmp], T1.[V_CopagesLineas.Codigo_reparto], T1.[V_CopagesLineas.Descripcion_tipo_reparto], T1.[V_CopagesLineas.Codigo_cc], T1.[V_CopagesLineas.Descripcion_cc], T1.[V_CopagesLineas.Fk_tipo_movimiento], T1.[V_CopagesLineas.Serie_tipo_movimiento], T1.[V_CopagesLineas.Grado_oficial], T1.[V_CopagesLineas.Grado], T1.[V_CopagesLineas.Añada_tabla_lotes], T1.[V_CopagesLineas.Fk_alb_liq_lin], T1.[V_CopagesLineas.Serie_alb_liq], T1.[V_CopagesLineas.Numero_alb_liq], T1.[V_CopagesLineas.Linea_alb_liq], T1.[V_CopagesLineas.Num_eti_desde], T1.[V_CopagesLineas.Num_eti_hasta], T1.[V_CopagesLineas.Fk_persona], T1.[V_CopagesLineas.NombreCompleto], T1.[V_CopagesLineas.Desc_unidad], T1.[V_CopagesLineas.Fk_centro], T1.[V_CopagesLineas.Desc_unidad_breve], T1.[V_CopagesLineas.Forzar_precio], T1.[V_CopagesLineas.Fecha_hora], T1.[V_CopagesLineas.Rendimiento], T1.[V_CopagesLineas.Cantidad_kg], T1.[V_CopagesLineas.Volante_eco], T1.[V_CopagesLineas.Volante_otros], T1.[V_CopagesLineas.Socios_alb_liq], T1.[V_CopagesLineas.Lote_ref_salida])
    FROM (
        SELECT 
            T.Id_copage AS [V_CopagesLineas.Id_copage], 
            T.Id AS [V_CopagesLineas.Id], 
            T.Fk_cabecera AS [V_CopagesLineas.Fk_cabecera], 
            T.Precio AS [V_CopagesLineas.Precio], 
            T.Fk_serie AS [V_CopagesLineas.Fk_serie], 
            T.Numero AS [V_CopagesLineas.Numero], 
            T.Fk_articulo AS [V_CopagesLineas.Fk_articulo], 
            T.Fk_almacen AS [V_CopagesLineas.Fk_almacen], 
            T.E_S AS [V_CopagesLineas.E_S], 
            T.Lote AS [V_CopagesLineas.Lote], 
            T.Cantidad AS [V_CopagesLineas.Cantidad], 
            T.Observaciones AS [V_CopagesLineas.Observaciones], 
            T.Numero_linea AS [V_CopagesLineas.Numero_linea], 
            T.Fk_movimiento AS [V_CopagesLineas.Fk_movimiento], 
            T.[Añada] AS [V_CopagesLineas.Añada], 
            T.Lote_etiqueta AS [V_CopagesLineas.Lote_etiqueta], 
            T.Desc_articulo AS [V_CopagesLineas.Desc_articulo], 
            T.Desc_almacenes AS [V_CopagesLineas.Desc_almacenes], 
            T.Fecha AS [V_CopagesLineas.Fecha], 
            T.Fk_articulo_agrupacion AS [V_CopagesLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_CopagesLineas.Desc_articulo_agrupacion], 
            T.Fk_do AS [V_CopagesLineas.Fk_do], 
            T.Desc_do AS [V_CopagesLineas.Desc_do], 
            T.Fk_color AS [V_CopagesLineas.Fk_color], 
            T.Desc_color AS [V_CopagesLineas.Desc_color], 
            T.Capacidad AS [V_CopagesLineas.Capacidad], 
            T.Pmp_lote AS [V_CopagesLineas.Pmp_lote], 
            T.Pmp AS [V_CopagesLineas.Pmp], 
            T.Codigo_reparto AS [V_CopagesLineas.Codigo_reparto], 
            T.Descripcion_tipo_reparto AS [V_CopagesLineas.Descripcion_tipo_reparto], 
            T.Codigo_cc AS [V_CopagesLineas.Codigo_cc], 
            T.Descripcion_cc AS [V_CopagesLineas.Descripcion_cc], 
            T.Fk_tipo_movimiento AS [V_CopagesLineas.Fk_tipo_movimiento], 
            T.Serie_tipo_movimiento AS [V_CopagesLineas.Serie_tipo_movimiento], 
            T.Grado_oficial AS [V_CopagesLineas.Grado_oficial], 
            T.Grado AS [V_CopagesLineas.Grado], 
            T.[Añada_tabla_lotes] AS [V_CopagesLineas.Añada_tabla_lotes], 
            T.Fk_alb_liq_lin AS [V_CopagesLineas.Fk_alb_liq_lin], 
            T.Serie_alb_liq AS [V_CopagesLineas.Serie_alb_liq], 
            T.Numero_alb_liq AS [V_CopagesLineas.Numero_alb_liq], 
            T.Linea_alb_liq AS [V_CopagesLineas.Linea_alb_liq], 
            T.Num_eti_desde AS [V_CopagesLineas.Num_eti_desde], 
            T.Num_eti_hasta AS [V_CopagesLineas.Num_eti_hasta], 
            T.Fk_persona AS [V_CopagesLineas.Fk_persona], 
            T.NombreCompleto AS [V_CopagesLineas.NombreCompleto], 
            T.Desc_unidad AS [V_CopagesLineas.Desc_unidad], 
            T.Fk_centro AS [V_CopagesLineas.Fk_centro], 
            T.Desc_unidad_breve AS [V_CopagesLineas.Desc_unidad_breve], 
            T.Forzar_precio AS [V_CopagesLineas.Forzar_precio], 
            T.Fecha_hora AS [V_CopagesLineas.Fecha_hora], 
            T.Rendimiento AS [V_CopagesLineas.Rendimiento], 
            T.Cantidad_kg AS [V_CopagesLineas.Cantidad_kg], 
            T.Volante_eco AS [V_CopagesLineas.Volante_eco], 
            T.Volante_otros AS [V_CopagesLineas.Volante_otros], 
            T.Socios_alb_liq AS [V_CopagesLineas.Socios_alb_liq], 
            T.Lote_ref_salida AS [V_CopagesLineas.Lote_ref_salida], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_CopagesLineas AS T
    ) AS T1");
            // The key names the conceptual set in the Entities container. The FROM clause reads
            // from the store container, which is the opposite direction from GetView1148.
            return new KeyValuePair<string, string>("Entities.V_CopagesLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side V_DeclaracionCosechaPrimera set from the conceptual
        /// Entities.V_DeclaracionCosechaPrimera set. The query is a single constant, so it is
        /// returned directly as a verbatim literal without a StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView1150()
        {
            // Maps 13 columns one to one with no filter. Fk_campaña is bracketed in the inner
            // SELECT because of its ñ. Here the constructor argument order is the same as the
            // inner SELECT order, starting with Descripcion and ending with Fecha_validacion. It
            // must still follow the member order of
            // AgrocoopModel.Store.V_DeclaracionCosechaPrimera if that type changes.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_DeclaracionCosechaPrimera", @"
    SELECT VALUE -- Constructing V_DeclaracionCosechaPrimera
        [AgrocoopModel.Store.V_DeclaracionCosechaPrimera](T1.[V_DeclaracionCosechaPrimera.Descripcion], T1.[V_DeclaracionCosechaPrimera.Fecha], T1.[V_DeclaracionCosechaPrimera.Kg_total_entrada], T1.[V_DeclaracionCosechaPrimera.Existencias_a_fecha], T1.[V_DeclaracionCosechaPrimera.Fecha_modificacion], T1.[V_DeclaracionCosechaPrimera.Estado], T1.[V_DeclaracionCosechaPrimera.Fk_campaña], T1.[V_DeclaracionCosechaPrimera.Prod_total_aceite], T1.[V_DeclaracionCosechaPrimera.Id], T1.[V_DeclaracionCosechaPrimera.NombreCompleto], T1.[V_DeclaracionCosechaPrimera.Identificacion], T1.[V_DeclaracionCosechaPrimera.Fk_entidad], T1.[V_DeclaracionCosechaPrimera.Fecha_validacion])
    FROM (
        SELECT 
            T.Descripcion AS [V_DeclaracionCosechaPrimera.Descripcion], 
            T.Fecha AS [V_DeclaracionCosechaPrimera.Fecha], 
            T.Kg_total_entrada AS [V_DeclaracionCosechaPrimera.Kg_total_entrada], 
            T.Existencias_a_fecha AS [V_DeclaracionCosechaPrimera.Existencias_a_fecha], 
            T.Fecha_modificacion AS [V_DeclaracionCosechaPrimera.Fecha_modificacion], 
            T.Estado AS [V_DeclaracionCosechaPrimera.Estado], 
            T.[Fk_campaña] AS [V_DeclaracionCosechaPrimera.Fk_campaña], 
            T.Prod_total_aceite AS [V_DeclaracionCosechaPrimera.Prod_total_aceite], 
            T.Id AS [V_DeclaracionCosechaPrimera.Id], 
            T.NombreCompleto AS [V_DeclaracionCosechaPrimera.NombreCompleto], 
            T.Identificacion AS [V_DeclaracionCosechaPrimera.Identificacion], 
            T.Fk_entidad AS [V_DeclaracionCosechaPrimera.Fk_entidad], 
            T.Fecha_validacion AS [V_DeclaracionCosechaPrimera.Fecha_validacion], 
            True AS _from0
        FROM Entities.V_DeclaracionCosechaPrimera AS T
    ) AS T1");
        }
        /// <summary>
        /// The reverse of GetView1150: it builds the conceptual
        /// Entities.V_DeclaracionCosechaPrimera set from the store container's set of the same
        /// name. The two methods form a round trip, so a column added to one view has to be added
        /// to the other.
        /// </summary>
        private KeyValuePair<string, string> GetView1151()
        {
            // The text matches GetView1150 except for two things: the constructed type is the
            // conceptual AgrocoopModel.V_DeclaracionCosechaPrimera, and the FROM clause reads
            // AgrocoopModelStoreContainer.V_DeclaracionCosechaPrimera. The 13 arguments keep the
            // same positional order, and that order has to match the conceptual type's members.
            return new KeyValuePair<string, string>("Entities.V_DeclaracionCosechaPrimera", @"
    SELECT VALUE -- Constructing V_DeclaracionCosechaPrimera
        [AgrocoopModel.V_DeclaracionCosechaPrimera](T1.[V_DeclaracionCosechaPrimera.Descripcion], T1.[V_DeclaracionCosechaPrimera.Fecha], T1.[V_DeclaracionCosechaPrimera.Kg_total_entrada], T1.[V_DeclaracionCosechaPrimera.Existencias_a_fecha], T1.[V_DeclaracionCosechaPrimera.Fecha_modificacion], T1.[V_DeclaracionCosechaPrimera.Estado], T1.[V_DeclaracionCosechaPrimera.Fk_campaña], T1.[V_DeclaracionCosechaPrimera.Prod_total_aceite], T1.[V_DeclaracionCosechaPrimera.Id], T1.[V_DeclaracionCosechaPrimera.NombreCompleto], T1.[V_DeclaracionCosechaPrimera.Identificacion], T1.[V_DeclaracionCosechaPrimera.Fk_entidad], T1.[V_DeclaracionCosechaPrimera.Fecha_validacion])
    FROM (
        SELECT 
            T.Descripcion AS [V_DeclaracionCosechaPrimera.Descripcion], 
            T.Fecha AS [V_DeclaracionCosechaPrimera.Fecha], 
            T.Kg_total_entrada AS [V_DeclaracionCosechaPrimera.Kg_total_entrada], 
            T.Existencias_a_fecha AS [V_DeclaracionCosechaPrimera.Existencias_a_fecha], 
            T.Fecha_modificacion AS [V_DeclaracionCosechaPrimera.Fecha_modificacion], 
            T.Estado AS [V_DeclaracionCosechaPrimera.Estado], 
            T.[Fk_campaña] AS [V_DeclaracionCosechaPrimera.Fk_campaña], 
            T.Prod_total_aceite AS [V_DeclaracionCosechaPrimera.Prod_total_aceite], 
            T.Id AS [V_DeclaracionCosechaPrimera.Id], 
            T.NombreCompleto AS [V_DeclaracionCosechaPrimera.NombreCompleto], 
            T.Identificacion AS [V_DeclaracionCosechaPrimera.Identificacion], 
            T.Fk_entidad AS [V_DeclaracionCosechaPrimera.Fk_entidad], 
            T.Fecha_validacion AS [V_DeclaracionCosechaPrimera.Fecha_validacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_DeclaracionCosechaPrimera AS T
    ) AS T1");
        }
    }
}
