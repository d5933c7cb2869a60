/*
 * Supplies Entity SQL mapping views for V_HojasCargaLinea as fixed text, each returned as a pair
 * of extent name and query. GetView1236 defines the store extent
 * SolrelorModelStoreContainer.V_HojasCargaLinea by reading the conceptual set
 * Entities.V_HojasCargaLinea. GetView1237 defines that conceptual set by reading the store extent,
 * so the two form a round trip over the same 58 columns. Neither query filters, joins or computes
 * anything, and each source row yields one target row. The methods share no state and build a new
 * string per call, so they can run in any order. The class derives from EntityViewContainer,
 * through which Entity Framework accepts mapping views as text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    /// <summary>
    /// Holds the pre-generated views for the entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the store extent V_HojasCargaLinea.
        /// </summary>
        private KeyValuePair<String,String> GetView1236()
        {
            // The capacity is only a starting size for the buffer. If the text ran longer, the
            // builder would grow and the result would be the same, so a stale number costs a
            // reallocation and nothing else. The pieces joined with + are all literals, so the
            // language treats them as one constant and Append runs once. There is no WHERE clause,
            // so every entity in Entities.V_HojasCargaLinea becomes one store row, and an empty
            // set yields an empty extent. Each of the 58 aliases appears once in the inner SELECT
            // and once among the constructor arguments.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6482);
            // The text is Entity SQL, not store SQL. The inner SELECT aliases every column of the
            // conceptual set as [V_HojasCargaLinea.Name], and the outer constructor reads them
            // back by those exact aliases, so a rename must be made on both sides. Constructor
            // arguments are positional and follow the declared property order of the store type
            // SolrelorModel.Store.V_HojasCargaLinea, which places Fecha_hora second. Reordering
            // them would put values into the wrong properties or fail on a type mismatch.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_HojasCargaLinea\r\n        [SolrelorModel.Sto" +
                    "re.V_HojasCargaLinea](T1.[V_HojasCargaLinea.Id], T1.[V_HojasCargaLinea.Fecha_hor" +
                    "a], T1.[V_HojasCargaLinea.Fk_cabecera], T1.[V_HojasCargaLinea.Serie], T1.[V_Hoja" +
                    "sCargaLinea.Numero], T1.[V_HojasCargaLinea.Fk_linea_ped_asociado], T1.[V_HojasCa" +
                    "rgaLinea.Fk_cliente], T1.[V_HojasCargaLinea.Fk_articulo], T1.[V_HojasCargaLinea." +
                    "Cantidad], T1.[V_HojasCargaLinea.Fk_almacen], T1.[V_HojasCargaLinea.Lote], T1.[V" +
                    "_HojasCargaLinea.Num_palets], T1.[V_HojasCargaLinea.Serie_pedido], T1.[V_HojasCa" +
                    "rgaLinea.Numero_pedido], T1.[V_HojasCargaLinea.Linea_pedido], T1.[V_HojasCargaLi" +
                    "nea.Lote_etiqueta], T1.[V_HojasCargaLinea.Bultos], T1.[V_HojasCargaLinea.Articul" +
                    "o_descripcion], T1.[V_HojasCargaLinea.DescripcionArticuloOriginal], T1.[V_HojasC" +
                    "argaLinea.NombreCompleto], T1.[V_HojasCargaLinea.Codigo_direccion_envio], T1.[V_" +
                    "HojasCargaLinea.Orden], T1.[V_HojasCargaLinea.Desc_almacen], T1.[V_HojasCargaLin" +
                    "ea.Peso_bruto], T1.[V_HojasCargaLinea.Peso_neto], T1.[V_HojasCargaLinea.Fecha_en" +
                    "trega_concreta], T1.[V_HojasCargaLinea.Fecha_prevista_entrega], T1.[V_HojasCarga" +
                    "Linea.Fecha_limite_entrega], T1.[V_HojasCargaLinea.Su_referencia_doc_asociado], " +
                    "T1.[V_HojasCargaLinea.Horario_entrega], T1.[V_HojasCargaLinea.Notas_pedido], T1." +
                    "[V_HojasCargaLinea.Notas_pedido_internas], T1.[V_HojasCargaLinea.Fk_persona_lote" +
                    "], T1.[V_HojasCargaLinea.Desc_persona_lote], T1.[V_HojasCargaLinea.Fk_ficha_tecn" +
                    "ica_lote], T1.[V_HojasCargaLinea.Desc_ficha_tecnica_lote], T1.[V_HojasCargaLinea" +
                    ".Observaciones], T1.[V_HojasCargaLinea.Observaciones_internas], T1.[V_HojasCarga" +
                    "Linea.Cantidad_por_bulto], T1.[V_HojasCargaLinea.Fk_ficha_tecnica], T1.[V_HojasC" +
                    "argaLinea.Fk_empresa], T1.[V_HojasCargaLinea.Fk_direccion_envio], T1.[V_HojasCar" +
                    "gaLinea.Bultos_cargados], T1.[V_HojasCargaLinea.SSCC], T1.[V_HojasCargaLinea.Caj" +
                    "as_por_palet], T1.[V_HojasCargaLinea.Cantidad_cargada], T1.[V_HojasCargaLinea.In" +
                    "cidencia], T1.[V_HojasCargaLinea.Lote_original], T1.[V_HojasCargaLinea.Num_palet" +
                    "s_FT_Art], T1.[V_HojasCargaLinea.Precio], T1.[V_HojasCargaLinea.Precio_original]" +
                    ", T1.[V_HojasCargaLinea.Total_pales_pedido], T1.[V_HojasCargaLinea.Grado_alcohol" +
                    "ico], T1.[V_HojasCargaLinea.Fk_articulo_kit], T1.[V_HojasCargaLinea.Linea_kit], " +
                    "T1.[V_HojasCargaLinea.SSCCs], T1.[V_HojasCargaLinea.Ruta_hc], T1.[V_HojasCargaLi" +
                    "nea.Cantidad_preparada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Ho" +
                    "jasCargaLinea.Id], \r\n            T.Fecha_hora AS [V_HojasCargaLinea.Fecha_hora]," +
                    " \r\n            T.Fk_cabecera AS [V_HojasCargaLinea.Fk_cabecera], \r\n            T" +
                    ".Serie AS [V_HojasCargaLinea.Serie], \r\n            T.Numero AS [V_HojasCargaLine" +
                    "a.Numero], \r\n            T.Fk_linea_ped_asociado AS [V_HojasCargaLinea.Fk_linea_" +
                    "ped_asociado], \r\n            T.Fk_cliente AS [V_HojasCargaLinea.Fk_cliente], \r\n " +
                    "           T.Fk_articulo AS [V_HojasCargaLinea.Fk_articulo], \r\n            T.Can" +
                    "tidad AS [V_HojasCargaLinea.Cantidad], \r\n            T.Fk_almacen AS [V_HojasCar" +
                    "gaLinea.Fk_almacen], \r\n            T.Lote AS [V_HojasCargaLinea.Lote], \r\n       " +
                    "     T.Num_palets AS [V_HojasCargaLinea.Num_palets], \r\n            T.Serie_pedid" +
                    "o AS [V_HojasCargaLinea.Serie_pedido], \r\n            T.Numero_pedido AS [V_Hojas" +
                    "CargaLinea.Numero_pedido], \r\n            T.Linea_pedido AS [V_HojasCargaLinea.Li" +
                    "nea_pedido], \r\n            T.Lote_etiqueta AS [V_HojasCargaLinea.Lote_etiqueta]," +
                    " \r\n            T.Bultos AS [V_HojasCargaLinea.Bultos], \r\n            T.Articulo_" +
                    "descripcion AS [V_HojasCargaLinea.Articulo_descripcion], \r\n            T.Descrip" +
                    "cionArticuloOriginal AS [V_HojasCargaLinea.DescripcionArticuloOriginal], \r\n     " +
                    "       T.NombreCompleto AS [V_HojasCargaLinea.NombreCompleto], \r\n            T.C" +
                    "odigo_direccion_envio AS [V_HojasCargaLinea.Codigo_direccion_envio], \r\n         " +
                    "   T.Orden AS [V_HojasCargaLinea.Orden], \r\n            T.Desc_almacen AS [V_Hoja" +
                    "sCargaLinea.Desc_almacen], \r\n            T.Peso_bruto AS [V_HojasCargaLinea.Peso" +
                    "_bruto], \r\n            T.Peso_neto AS [V_HojasCargaLinea.Peso_neto], \r\n         " +
                    "   T.Fecha_entrega_concreta AS [V_HojasCargaLinea.Fecha_entrega_concreta], \r\n   " +
                    "         T.Fecha_prevista_entrega AS [V_HojasCargaLinea.Fecha_prevista_entrega]," +
                    " \r\n            T.Fecha_limite_entrega AS [V_HojasCargaLinea.Fecha_limite_entrega" +
                    "], \r\n            T.Su_referencia_doc_asociado AS [V_HojasCargaLinea.Su_referenci" +
                    "a_doc_asociado], \r\n            T.Horario_entrega AS [V_HojasCargaLinea.Horario_e" +
                    "ntrega], \r\n            T.Notas_pedido AS [V_HojasCargaLinea.Notas_pedido], \r\n   " +
                    "         T.Notas_pedido_internas AS [V_HojasCargaLinea.Notas_pedido_internas], \r" +
                    "\n            T.Fk_persona_lote AS [V_HojasCargaLinea.Fk_persona_lote], \r\n       " +
                    "     T.Desc_persona_lote AS [V_HojasCargaLinea.Desc_persona_lote], \r\n           " +
                    " T.Fk_ficha_tecnica_lote AS [V_HojasCargaLinea.Fk_ficha_tecnica_lote], \r\n       " +
                    "     T.Desc_ficha_tecnica_lote AS [V_HojasCargaLinea.Desc_ficha_tecnica_lote], \r" +
                    "\n            T.Observaciones AS [V_HojasCargaLinea.Observaciones], \r\n           " +
                    " T.Observaciones_internas AS [V_HojasCargaLinea.Observaciones_internas], \r\n     " +
                    "       T.Cantidad_por_bulto AS [V_HojasCargaLinea.Cantidad_por_bulto], \r\n       " +
                    "     T.Fk_ficha_tecnica AS [V_HojasCargaLinea.Fk_ficha_tecnica], \r\n            T" +
                    ".Fk_empresa AS [V_HojasCargaLinea.Fk_empresa], \r\n            T.Fk_direccion_envi" +
                    "o AS [V_HojasCargaLinea.Fk_direccion_envio], \r\n            T.Bultos_cargados AS " +
                    "[V_HojasCargaLinea.Bultos_cargados], \r\n            T.SSCC AS [V_HojasCargaLinea." +
                    "SSCC], \r\n            T.Cajas_por_palet AS [V_HojasCargaLinea.Cajas_por_palet], \r" +
                    "\n            T.Cantidad_cargada AS [V_HojasCargaLinea.Cantidad_cargada], \r\n     " +
                    "       T.Incidencia AS [V_HojasCargaLinea.Incidencia], \r\n            T.Lote_orig" +
                    "inal AS [V_HojasCargaLinea.Lote_original], \r\n            T.Num_palets_FT_Art AS " +
                    "[V_HojasCargaLinea.Num_palets_FT_Art], \r\n            T.Precio AS [V_HojasCargaLi" +
                    "nea.Precio], \r\n            T.Precio_original AS [V_HojasCargaLinea.Precio_origin" +
                    "al], \r\n            T.Total_pales_pedido AS [V_HojasCargaLinea.Total_pales_pedido" +
                    "], \r\n            T.Grado_alcoholico AS [V_HojasCargaLinea.Grado_alcoholico], \r\n " +
                    "           T.Fk_articulo_kit AS [V_HojasCargaLinea.Fk_articulo_kit], \r\n         " +
                    "   T.Linea_kit AS [V_HojasCargaLinea.Linea_kit], \r\n            T.SSCCs AS [V_Hoj" +
                    "asCargaLinea.SSCCs], \r\n            T.Ruta_hc AS [V_HojasCargaLinea.Ruta_hc], \r\n " +
                    "           T.Cantidad_preparada AS [V_HojasCargaLinea.Cantidad_preparada], \r\n   " +
                    "         True AS _from0\r\n        FROM Entities.V_HojasCargaLinea AS T\r\n    ) AS " +
                    "T1");
            // The key names the extent this query defines, not the one it reads. The text reads
            // Entities.V_HojasCargaLinea and constructs SolrelorModel.Store.V_HojasCargaLinea
            // values, so it is filed under the store extent
            // SolrelorModelStoreContainer.V_HojasCargaLinea. The key and the constructed type must
            // describe the same side of the mapping. Swapping this key with the one in GetView1237
            // would pair each query with the extent it reads from, whose element type differs from
            // the one the query builds. ToString returns a new string on each call, so no text is
            // shared between calls.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_HojasCargaLinea", builder.ToString());
        }
        /// <summary>
        /// Builds the view that turns store rows into V_HojasCargaLinea entities, the reverse
        /// direction of GetView1236. It reads the store extent with no filter, so each row of
        /// SolrelorModelStoreContainer.V_HojasCargaLinea becomes exactly one entity, and an empty
        /// extent gives an empty set. Like GetView1236, it takes no input and touches no field, so
        /// its result depends only on the literal text below. Column positions differ between the
        /// two constructed types. For example, Fecha_hora is the 2nd of 58 constructor arguments in
        /// GetView1236 and the 43rd here.
        /// </summary>
        private KeyValuePair<String,String> GetView1237()
        {
            // The capacity is 13 above the 6482 used in GetView1236, which matches the two places
            // where the texts differ in length. The FROM source
            // SolrelorModelStoreContainer.V_HojasCargaLinea is 19 characters longer than
            // Entities.V_HojasCargaLinea, and the constructed type drops .Store, which is 6
            // characters, giving 19 minus 6. Besides the moves named in the comment below,
            // Num_palets_FT_Art moves from argument 49 to 42, Cajas_por_palet from 45 to 41, and
            // Bultos_cargados and SSCC from 43 and 44 to 47 and 48. The inner SELECT follows the
            // same order, but values bind by alias, not by that order.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6495);
            // Same shape as the store view, but the constructor follows the property order of the
            // model type SolrelorModel.V_HojasCargaLinea. That order differs from the store type:
            // Fecha_hora comes after Num_palets_FT_Art, and Observaciones_internas comes after
            // Total_pales_pedido. Copying the argument list from the other view would shift values
            // into the wrong properties. Every alias in the inner SELECT has to match an argument
            // name in the outer constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_HojasCargaLinea\r\n        [SolrelorModel.V_H" +
                    "ojasCargaLinea](T1.[V_HojasCargaLinea.Id], T1.[V_HojasCargaLinea.Fk_cabecera], T" +
                    "1.[V_HojasCargaLinea.Serie], T1.[V_HojasCargaLinea.Numero], T1.[V_HojasCargaLine" +
                    "a.Fk_linea_ped_asociado], T1.[V_HojasCargaLinea.Fk_cliente], T1.[V_HojasCargaLin" +
                    "ea.Fk_articulo], T1.[V_HojasCargaLinea.Cantidad], T1.[V_HojasCargaLinea.Fk_almac" +
                    "en], T1.[V_HojasCargaLinea.Lote], T1.[V_HojasCargaLinea.Num_palets], T1.[V_Hojas" +
                    "CargaLinea.Serie_pedido], T1.[V_HojasCargaLinea.Numero_pedido], T1.[V_HojasCarga" +
                    "Linea.Linea_pedido], T1.[V_HojasCargaLinea.Lote_etiqueta], T1.[V_HojasCargaLinea" +
                    ".Bultos], T1.[V_HojasCargaLinea.Articulo_descripcion], T1.[V_HojasCargaLinea.Des" +
                    "cripcionArticuloOriginal], T1.[V_HojasCargaLinea.NombreCompleto], T1.[V_HojasCar" +
                    "gaLinea.Codigo_direccion_envio], T1.[V_HojasCargaLinea.Orden], T1.[V_HojasCargaL" +
                    "inea.Desc_almacen], T1.[V_HojasCargaLinea.Peso_bruto], T1.[V_HojasCargaLinea.Pes" +
                    "o_neto], T1.[V_HojasCargaLinea.Fecha_entrega_concreta], T1.[V_HojasCargaLinea.Fe" +
                    "cha_prevista_entrega], T1.[V_HojasCargaLinea.Fecha_limite_entrega], T1.[V_HojasC" +
                    "argaLinea.Su_referencia_doc_asociado], T1.[V_HojasCargaLinea.Horario_entrega], T" +
                    "1.[V_HojasCargaLinea.Notas_pedido], T1.[V_HojasCargaLinea.Notas_pedido_internas]" +
                    ", T1.[V_HojasCargaLinea.Fk_persona_lote], T1.[V_HojasCargaLinea.Desc_persona_lot" +
                    "e], T1.[V_HojasCargaLinea.Fk_ficha_tecnica_lote], T1.[V_HojasCargaLinea.Desc_fic" +
                    "ha_tecnica_lote], T1.[V_HojasCargaLinea.Observaciones], T1.[V_HojasCargaLinea.Ca" +
                    "ntidad_por_bulto], T1.[V_HojasCargaLinea.Fk_ficha_tecnica], T1.[V_HojasCargaLine" +
                    "a.Fk_empresa], T1.[V_HojasCargaLinea.Fk_direccion_envio], T1.[V_HojasCargaLinea." +
                    "Cajas_por_palet], T1.[V_HojasCargaLinea.Num_palets_FT_Art], T1.[V_HojasCargaLine" +
                    "a.Fecha_hora], T1.[V_HojasCargaLinea.Cantidad_cargada], T1.[V_HojasCargaLinea.In" +
                    "cidencia], T1.[V_HojasCargaLinea.Lote_original], T1.[V_HojasCargaLinea.Bultos_ca" +
                    "rgados], T1.[V_HojasCargaLinea.SSCC], T1.[V_HojasCargaLinea.Precio], T1.[V_Hojas" +
                    "CargaLinea.Precio_original], T1.[V_HojasCargaLinea.Total_pales_pedido], T1.[V_Ho" +
                    "jasCargaLinea.Observaciones_internas], T1.[V_HojasCargaLinea.Grado_alcoholico], " +
                    "T1.[V_HojasCargaLinea.Fk_articulo_kit], T1.[V_HojasCargaLinea.Linea_kit], T1.[V_" +
                    "HojasCargaLinea.SSCCs], T1.[V_HojasCargaLinea.Ruta_hc], T1.[V_HojasCargaLinea.Ca" +
                    "ntidad_preparada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_HojasCar" +
                    "gaLinea.Id], \r\n            T.Fk_cabecera AS [V_HojasCargaLinea.Fk_cabecera], \r\n " +
                    "           T.Serie AS [V_HojasCargaLinea.Serie], \r\n            T.Numero AS [V_Ho" +
                    "jasCargaLinea.Numero], \r\n            T.Fk_linea_ped_asociado AS [V_HojasCargaLin" +
                    "ea.Fk_linea_ped_asociado], \r\n            T.Fk_cliente AS [V_HojasCargaLinea.Fk_c" +
                    "liente], \r\n            T.Fk_articulo AS [V_HojasCargaLinea.Fk_articulo], \r\n     " +
                    "       T.Cantidad AS [V_HojasCargaLinea.Cantidad], \r\n            T.Fk_almacen AS" +
                    " [V_HojasCargaLinea.Fk_almacen], \r\n            T.Lote AS [V_HojasCargaLinea.Lote" +
                    "], \r\n            T.Num_palets AS [V_HojasCargaLinea.Num_palets], \r\n            T" +
                    ".Serie_pedido AS [V_HojasCargaLinea.Serie_pedido], \r\n            T.Numero_pedido" +
                    " AS [V_HojasCargaLinea.Numero_pedido], \r\n            T.Linea_pedido AS [V_HojasC" +
                    "argaLinea.Linea_pedido], \r\n            T.Lote_etiqueta AS [V_HojasCargaLinea.Lot" +
                    "e_etiqueta], \r\n            T.Bultos AS [V_HojasCargaLinea.Bultos], \r\n           " +
                    " T.Articulo_descripcion AS [V_HojasCargaLinea.Articulo_descripcion], \r\n         " +
                    "   T.DescripcionArticuloOriginal AS [V_HojasCargaLinea.DescripcionArticuloOrigin" +
                    "al], \r\n            T.NombreCompleto AS [V_HojasCargaLinea.NombreCompleto], \r\n   " +
                    "         T.Codigo_direccion_envio AS [V_HojasCargaLinea.Codigo_direccion_envio]," +
                    " \r\n            T.Orden AS [V_HojasCargaLinea.Orden], \r\n            T.Desc_almace" +
                    "n AS [V_HojasCargaLinea.Desc_almacen], \r\n            T.Peso_bruto AS [V_HojasCar" +
                    "gaLinea.Peso_bruto], \r\n            T.Peso_neto AS [V_HojasCargaLinea.Peso_neto]," +
                    " \r\n            T.Fecha_entrega_concreta AS [V_HojasCargaLinea.Fecha_entrega_conc" +
                    "reta], \r\n            T.Fecha_prevista_entrega AS [V_HojasCargaLinea.Fecha_previs" +
                    "ta_entrega], \r\n            T.Fecha_limite_entrega AS [V_HojasCargaLinea.Fecha_li" +
                    "mite_entrega], \r\n            T.Su_referencia_doc_asociado AS [V_HojasCargaLinea." +
                    "Su_referencia_doc_asociado], \r\n            T.Horario_entrega AS [V_HojasCargaLin" +
                    "ea.Horario_entrega], \r\n            T.Notas_pedido AS [V_HojasCargaLinea.Notas_pe" +
                    "dido], \r\n            T.Notas_pedido_internas AS [V_HojasCargaLinea.Notas_pedido_" +
                    "internas], \r\n            T.Fk_persona_lote AS [V_HojasCargaLinea.Fk_persona_lote" +
                    "], \r\n            T.Desc_persona_lote AS [V_HojasCargaLinea.Desc_persona_lote], \r" +
                    "\n            T.Fk_ficha_tecnica_lote AS [V_HojasCargaLinea.Fk_ficha_tecnica_lote" +
                    "], \r\n            T.Desc_ficha_tecnica_lote AS [V_HojasCargaLinea.Desc_ficha_tecn" +
                    "ica_lote], \r\n            T.Observaciones AS [V_HojasCargaLinea.Observaciones], \r" +
                    "\n            T.Cantidad_por_bulto AS [V_HojasCargaLinea.Cantidad_por_bulto], \r\n " +
                    "           T.Fk_ficha_tecnica AS [V_HojasCargaLinea.Fk_ficha_tecnica], \r\n       " +
                    "     T.Fk_empresa AS [V_HojasCargaLinea.Fk_empresa], \r\n            T.Fk_direccio" +
                    "n_envio AS [V_HojasCargaLinea.Fk_direccion_envio], \r\n            T.Cajas_por_pal" +
                    "et AS [V_HojasCargaLinea.Cajas_por_palet], \r\n            T.Num_palets_FT_Art AS " +
                    "[V_HojasCargaLinea.Num_palets_FT_Art], \r\n            T.Fecha_hora AS [V_HojasCar" +
                    "gaLinea.Fecha_hora], \r\n            T.Cantidad_cargada AS [V_HojasCargaLinea.Cant" +
                    "idad_cargada], \r\n            T.Incidencia AS [V_HojasCargaLinea.Incidencia], \r\n " +
                    "           T.Lote_original AS [V_HojasCargaLinea.Lote_original], \r\n            T" +
                    ".Bultos_cargados AS [V_HojasCargaLinea.Bultos_cargados], \r\n            T.SSCC AS" +
                    " [V_HojasCargaLinea.SSCC], \r\n            T.Precio AS [V_HojasCargaLinea.Precio]," +
                    " \r\n            T.Precio_original AS [V_HojasCargaLinea.Precio_original], \r\n     " +
                    "       T.Total_pales_pedido AS [V_HojasCargaLinea.Total_pales_pedido], \r\n       " +
                    "     T.Observaciones_internas AS [V_HojasCargaLinea.Observaciones_internas], \r\n " +
                    "           T.Grado_alcoholico AS [V_HojasCargaLinea.Grado_alcoholico], \r\n       " +
                    "     T.Fk_articulo_kit AS [V_HojasCargaLinea.Fk_articulo_kit], \r\n            T.L" +
                    "inea_kit AS [V_HojasCargaLinea.Linea_kit], \r\n            T.SSCCs AS [V_HojasCarg" +
                    "aLinea.SSCCs], \r\n            T.Ruta_hc AS [V_HojasCargaLinea.Ruta_hc], \r\n       " +
                    "     T.Cantidad_preparada AS [V_HojasCargaLinea.Cantidad_preparada], \r\n         " +
                    "   True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_HojasCargaLinea AS" +
                    " T\r\n    ) AS T1");
            // The key is the conceptual entity set, and its query reads from the store extent
            // SolrelorModelStoreContainer.V_HojasCargaLinea. It mirrors the pair in GetView1236,
            // where the roles are swapped.
            return new KeyValuePair<string, string>("Entities.V_HojasCargaLinea", builder.ToString());
        }
    }
}
