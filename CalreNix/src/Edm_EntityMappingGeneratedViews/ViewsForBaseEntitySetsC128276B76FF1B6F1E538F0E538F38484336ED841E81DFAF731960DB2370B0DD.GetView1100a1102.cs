/*
 * Supplies Entity Framework mapping views as Entity SQL text, one method per view, on a partial
 * class derived from EntityViewContainer. Each method fills a StringBuilder with a single query
 * and returns a pair whose key names the extent the query produces and whose value is the query
 * text. GetView1100 and GetView1101 form a round trip for V_Palets: one builds the store set from
 * the conceptual set, the other builds the conceptual set from the store set. GetView1102 builds
 * the store set V_CalidadLineas from its conceptual set, following the same pattern as
 * GetView1100. The methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_Palets, the reverse of GetView1101: it reads the
        /// conceptual set Entities.V_Palets and constructs SolrelorModel.Store.V_Palets rows. There
        /// is no WHERE clause and no join, so each conceptual row yields exactly one store row,
        /// with all 44 columns carried across unchanged. The inner SELECT keeps the store type's
        /// column order, so the constructor argument list and the alias list line up one for one.
        /// When a property is added to or removed from V_Palets, this method and GetView1101 both
        /// need the column in their inner SELECT and at its own position in the constructor list.
        /// </summary>
        private KeyValuePair<string, string> GetView1100()
        {
            // The capacity is only the initial buffer size. If the appended literal is longer, the
            // builder grows, and ToString returns the same text either way. Editing the query
            // therefore changes only how much memory is allocated, not the result, even if this
            // number is left as it is.
            var stringBuilder = new System.Text.StringBuilder(4002);
            // The constructor arguments are positional and must follow the property order of the
            // store type SolrelorModel.Store.V_Palets. Here Sin_logo comes right after Fk_cierre,
            // and Fecha_caducidad right after Registrado. The order differs from GetView1101, so
            // the argument list cannot be copied from one method to the other. The inner SELECT
            // renames every column to a "V_Palets.X" alias so the outer constructor can pick each
            // one by name. The constant _from0 is always True because there is a single source
            // set, and it does not appear in the constructor.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_Palets
        [SolrelorModel.Store.V_Palets](T1.[V_Palets.SSCC], T1.[V_Palets.GTIN14], T1.[V_Palets.Fk_articulo], T1.[V_Palets.Desc_articulo], T1.[V_Palets.Fk_centro], T1.[V_Palets.Desc_centro], T1.[V_Palets.Fk_almacen], T1.[V_Palets.Desc_almacen], T1.[V_Palets.Lote], T1.[V_Palets.Cantidad], T1.[V_Palets.Cajas_por_palet], T1.[V_Palets.Unidades_por_caja], T1.[V_Palets.Bultos], T1.[V_Palets.Codigo_barras_sscc], T1.[V_Palets.Codigo_barras_sscc_texto], T1.[V_Palets.Codigo_barras_2], T1.[V_Palets.Codigo_barras_2_texto], T1.[V_Palets.Multiproducto], T1.[V_Palets.Fecha_hora], T1.[V_Palets.Fecha_hora_salida], T1.[V_Palets.Entrada_SerieTipoDoc], T1.[V_Palets.Entrada_Serie], T1.[V_Palets.Entrada_Numero], T1.[V_Palets.Salida_SerieTipoDoc], T1.[V_Palets.Salida_Serie], T1.[V_Palets.Salida_Numero], T1.[V_Palets.GTIN13], T1.[V_Palets.Fecha_hora_registrada], T1.[V_Palets.Fk_cierre], T1.[V_Palets.Sin_logo], T1.[V_Palets.En_cierre_op], T1.[V_Palets.Registrado], T1.[V_Palets.Fecha_caducidad], T1.[V_Palets.Tipo_seccion], T1.[V_Palets.Desc_tipo_seccion], T1.[V_Palets.Fk_envase], T1.[V_Palets.Desc_envase], T1.[V_Palets.Litros], T1.[V_Palets.Entrada_linea], T1.[V_Palets.Ref_cliente], T1.[V_Palets.Fecha_fabricacion], T1.[V_Palets.Fk_empresa], T1.[V_Palets.Nombre_empresa], T1.[V_Palets.Hora_fabricacion])
    FROM (
        SELECT 
            T.SSCC AS [V_Palets.SSCC], 
            T.GTIN14 AS [V_Palets.GTIN14], 
            T.Fk_articulo AS [V_Palets.Fk_articulo], 
            T.Desc_articulo AS [V_Palets.Desc_articulo], 
            T.Fk_centro AS [V_Palets.Fk_centro], 
            T.Desc_centro AS [V_Palets.Desc_centro], 
            T.Fk_almacen AS [V_Palets.Fk_almacen], 
            T.Desc_almacen AS [V_Palets.Desc_almacen], 
            T.Lote AS [V_Palets.Lote], 
            T.Cantidad AS [V_Palets.Cantidad], 
            T.Cajas_por_palet AS [V_Palets.Cajas_por_palet], 
            T.Unidades_por_caja AS [V_Palets.Unidades_por_caja], 
            T.Bultos AS [V_Palets.Bultos], 
            T.Codigo_barras_sscc AS [V_Palets.Codigo_barras_sscc], 
            T.Codigo_barras_sscc_texto AS [V_Palets.Codigo_barras_sscc_texto], 
            T.Codigo_barras_2 AS [V_Palets.Codigo_barras_2], 
            T.Codigo_barras_2_texto AS [V_Palets.Codigo_barras_2_texto], 
            T.Multiproducto AS [V_Palets.Multiproducto], 
            T.Fecha_hora AS [V_Palets.Fecha_hora], 
            T.Fecha_hora_salida AS [V_Palets.Fecha_hora_salida], 
            T.Entrada_SerieTipoDoc AS [V_Palets.Entrada_SerieTipoDoc], 
            T.Entrada_Serie AS [V_Palets.Entrada_Serie], 
            T.Entrada_Numero AS [V_Palets.Entrada_Numero], 
            T.Salida_SerieTipoDoc AS [V_Palets.Salida_SerieTipoDoc], 
            T.Salida_Serie AS [V_Palets.Salida_Serie], 
            T.Salida_Numero AS [V_Palets.Salida_Numero], 
            T.GTIN13 AS [V_Palets.GTIN13], 
            T.Fecha_hora_registrada AS [V_Palets.Fecha_hora_registrada], 
            T.Fk_cierre AS [V_Palets.Fk_cierre], 
            T.Sin_logo AS [V_Palets.Sin_logo], 
            T.En_cierre_op AS [V_Palets.En_cierre_op], 
            T.Registrado AS [V_Palets.Registrado], 
            T.Fecha_caducidad AS [V_Palets.Fecha_caducidad], 
            T.Tipo_seccion AS [V_Palets.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Palets.Desc_tipo_seccion], 
            T.Fk_envase AS [V_Palets.Fk_envase], 
            T.Desc_envase AS [V_Palets.Desc_envase], 
            T.Litros AS [V_Palets.Litros], 
            T.Entrada_linea AS [V_Palets.Entrada_linea], 
            T.Ref_cliente AS [V_Palets.Ref_cliente], 
            T.Fecha_fabricacion AS [V_Palets.Fecha_fabricacion], 
            T.Fk_empresa AS [V_Palets.Fk_empresa], 
            T.Nombre_empresa AS [V_Palets.Nombre_empresa], 
            T.Hora_fabricacion AS [V_Palets.Hora_fabricacion], 
            True AS _from0
        FROM Entities.V_Palets AS T
    ) AS T1");
            // The key is the extent this view produces, written as container name, dot, set name.
            // It matches the FROM source of GetView1101 exactly, and the FROM source here,
            // Entities.V_Palets, is the key GetView1101 returns. Renaming either container or
            // either set means changing both methods together, or the pair no longer refers to the
            // same two sets. ToString produces a new string from the builder, so the returned text
            // does not change when the builder is later discarded.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Palets", stringBuilder.ToString());
        }
        /// <summary>
        /// Builds the conceptual view for V_Palets by reading the store set
        /// SolrelorModelStoreContainer.V_Palets. This is the query direction used when entities are
        /// loaded. The column mapping is one-to-one with no filter, so every store row becomes
        /// exactly one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView1101()
        {
            // This capacity is 13 more than GetView1100's 4002, and that matches how the two
            // literals differ in length. The FROM source SolrelorModelStoreContainer is 19
            // characters longer than Entities, and the type name SolrelorModel.V_Palets is 6
            // characters shorter than SolrelorModel.Store.V_Palets. Since 19 − 6 = 13, the two
            // numbers still fit the text, but as with any StringBuilder capacity, a stale value
            // only affects allocation.
            var stringBuilder = new System.Text.StringBuilder(4015);
            // The constructor for SolrelorModel.V_Palets takes its values in the conceptual type's
            // property order. In that order Sin_logo follows Litros, and Fecha_caducidad follows
            // Entrada_linea. Passing the columns in the store order would place values in the
            // wrong properties, or fail where the types differ. The inner SELECT follows the same
            // order, though the outer list alone decides the binding.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_Palets
        [SolrelorModel.V_Palets](T1.[V_Palets.SSCC], T1.[V_Palets.GTIN14], T1.[V_Palets.Fk_articulo], T1.[V_Palets.Desc_articulo], T1.[V_Palets.Fk_centro], T1.[V_Palets.Desc_centro], T1.[V_Palets.Fk_almacen], T1.[V_Palets.Desc_almacen], T1.[V_Palets.Lote], T1.[V_Palets.Cantidad], T1.[V_Palets.Cajas_por_palet], T1.[V_Palets.Unidades_por_caja], T1.[V_Palets.Bultos], T1.[V_Palets.Codigo_barras_sscc], T1.[V_Palets.Codigo_barras_sscc_texto], T1.[V_Palets.Codigo_barras_2], T1.[V_Palets.Codigo_barras_2_texto], T1.[V_Palets.Multiproducto], T1.[V_Palets.Fecha_hora], T1.[V_Palets.Fecha_hora_salida], T1.[V_Palets.Entrada_SerieTipoDoc], T1.[V_Palets.Entrada_Serie], T1.[V_Palets.Entrada_Numero], T1.[V_Palets.Salida_SerieTipoDoc], T1.[V_Palets.Salida_Serie], T1.[V_Palets.Salida_Numero], T1.[V_Palets.GTIN13], T1.[V_Palets.Fecha_hora_registrada], T1.[V_Palets.Fk_cierre], T1.[V_Palets.En_cierre_op], T1.[V_Palets.Registrado], T1.[V_Palets.Tipo_seccion], T1.[V_Palets.Desc_tipo_seccion], T1.[V_Palets.Fk_envase], T1.[V_Palets.Desc_envase], T1.[V_Palets.Litros], T1.[V_Palets.Sin_logo], T1.[V_Palets.Entrada_linea], T1.[V_Palets.Fecha_caducidad], T1.[V_Palets.Ref_cliente], T1.[V_Palets.Fecha_fabricacion], T1.[V_Palets.Fk_empresa], T1.[V_Palets.Nombre_empresa], T1.[V_Palets.Hora_fabricacion])
    FROM (
        SELECT 
            T.SSCC AS [V_Palets.SSCC], 
            T.GTIN14 AS [V_Palets.GTIN14], 
            T.Fk_articulo AS [V_Palets.Fk_articulo], 
            T.Desc_articulo AS [V_Palets.Desc_articulo], 
            T.Fk_centro AS [V_Palets.Fk_centro], 
            T.Desc_centro AS [V_Palets.Desc_centro], 
            T.Fk_almacen AS [V_Palets.Fk_almacen], 
            T.Desc_almacen AS [V_Palets.Desc_almacen], 
            T.Lote AS [V_Palets.Lote], 
            T.Cantidad AS [V_Palets.Cantidad], 
            T.Cajas_por_palet AS [V_Palets.Cajas_por_palet], 
            T.Unidades_por_caja AS [V_Palets.Unidades_por_caja], 
            T.Bultos AS [V_Palets.Bultos], 
            T.Codigo_barras_sscc AS [V_Palets.Codigo_barras_sscc], 
            T.Codigo_barras_sscc_texto AS [V_Palets.Codigo_barras_sscc_texto], 
            T.Codigo_barras_2 AS [V_Palets.Codigo_barras_2], 
            T.Codigo_barras_2_texto AS [V_Palets.Codigo_barras_2_texto], 
            T.Multiproducto AS [V_Palets.Multiproducto], 
            T.Fecha_hora AS [V_Palets.Fecha_hora], 
            T.Fecha_hora_salida AS [V_Palets.Fecha_hora_salida], 
            T.Entrada_SerieTipoDoc AS [V_Palets.Entrada_SerieTipoDoc], 
            T.Entrada_Serie AS [V_Palets.Entrada_Serie], 
            T.Entrada_Numero AS [V_Palets.Entrada_Numero], 
            T.Salida_SerieTipoDoc AS [V_Palets.Salida_SerieTipoDoc], 
            T.Salida_Serie AS [V_Palets.Salida_Serie], 
            T.Salida_Numero AS [V_Palets.Salida_Numero], 
            T.GTIN13 AS [V_Palets.GTIN13], 
            T.Fecha_hora_registrada AS [V_Palets.Fecha_hora_registrada], 
            T.Fk_cierre AS [V_Palets.Fk_cierre], 
            T.En_cierre_op AS [V_Palets.En_cierre_op], 
            T.Registrado AS [V_Palets.Registrado], 
            T.Tipo_seccion AS [V_Palets.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Palets.Desc_tipo_seccion], 
            T.Fk_envase AS [V_Palets.Fk_envase], 
            T.Desc_envase AS [V_Palets.Desc_envase], 
            T.Litros AS [V_Palets.Litros], 
            T.Sin_logo AS [V_Palets.Sin_logo], 
            T.Entrada_linea AS [V_Palets.Entrada_linea], 
            T.Fecha_caducidad AS [V_Palets.Fecha_caducidad], 
            T.Ref_cliente AS [V_Palets.Ref_cliente], 
            T.Fecha_fabricacion AS [V_Palets.Fecha_fabricacion], 
            T.Fk_empresa AS [V_Palets.Fk_empresa], 
            T.Nombre_empresa AS [V_Palets.Nombre_empresa], 
            T.Hora_fabricacion AS [V_Palets.Hora_fabricacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Palets AS T
    ) AS T1");
            // The key names the conceptual extent Entities.V_Palets, which this query populates
            // from the store set. The method builds and returns the text without checking it. A
            // misspelled column or alias in the literal is therefore not caught here and only
            // shows up when the view text is used.
            return new KeyValuePair<string, string>("Entities.V_Palets", stringBuilder.ToString());
        }
        /// <summary>
        /// Builds the store set SolrelorModelStoreContainer.V_CalidadLineas from the conceptual set
        /// Entities.V_CalidadLineas, with the same shape as GetView1100. An inner SELECT renames
        /// each column to a V_CalidadLineas-prefixed alias and adds the constant _from0 marker. The
        /// outer SELECT VALUE then passes the aliases, in order, to the store type's constructor.
        /// There is a single source set and no filter, so each conceptual row maps to one store
        /// row. Here the inner SELECT and the constructor list use the same column order, so a new
        /// column must go into both lists at the same position.
        /// </summary>
        private KeyValuePair<string, string> GetView1102()
        {
            // The capacity is close to twice that of the V_Palets views. This fits the text:
            // V_CalidadLineas has more columns, and each alias carries the prefix
            // V_CalidadLineas., which is longer than V_Palets. and appears twice per column, once
            // in the alias list and once in the constructor list. As with the other methods, the
            // value only sets the starting buffer; a longer literal still builds correctly because
            // the builder grows.
            var stringBuilder = new System.Text.StringBuilder(7494);
            // Añada is written in brackets in the inner SELECT because it contains a character
            // outside plain ASCII. The brackets quote it as an identifier, and the alias
            // [V_CalidadLineas.Añada] is quoted the same way. Removing the brackets would make the
            // query text fail to parse. The constructor order must match the property order of
            // SolrelorModel.Store.V_CalidadLineas. The _from0 column is a constant marker and is
            // not passed on.
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_CalidadLineas
        [SolrelorModel.Store.V_CalidadLineas](T1.[V_CalidadLineas.Fecha_hora], T1.[V_CalidadLineas.Fecha], T1.[V_CalidadLineas.Hora], T1.[V_CalidadLineas.Fk_almacen], T1.[V_CalidadLineas.Fk_articulo], T1.[V_CalidadLineas.Fk_serie], T1.[V_CalidadLineas.Numero], T1.[V_CalidadLineas.Id], T1.[V_CalidadLineas.Fk_parametro], T1.[V_CalidadLineas.Desc_parametro], T1.[V_CalidadLineas.Tipo_valor], T1.[V_CalidadLineas.Observaciones], T1.[V_CalidadLineas.Valor_max], T1.[V_CalidadLineas.Valor_min], T1.[V_CalidadLineas.Valor], T1.[V_CalidadLineas.Orden], T1.[V_CalidadLineas.ValorFormateado], T1.[V_CalidadLineas.Fk_cabecera], T1.[V_CalidadLineas.Lote], T1.[V_CalidadLineas.Desc_serie], T1.[V_CalidadLineas.SerieTipoDoc], T1.[V_CalidadLineas.SerieTipoMov], T1.[V_CalidadLineas.NumeroMov], T1.[V_CalidadLineas.Desc_articulo], T1.[V_CalidadLineas.Desc_almacen], T1.[V_CalidadLineas.Fk_persona], T1.[V_CalidadLineas.Desc_persona], T1.[V_CalidadLineas.Usuario], T1.[V_CalidadLineas.Fecha_modif], T1.[V_CalidadLineas.Cantidad], T1.[V_CalidadLineas.Fk_seccion], T1.[V_CalidadLineas.Desc_seccion], T1.[V_CalidadLineas.Tipo_plantilla], T1.[V_CalidadLineas.Fk_plantilla], T1.[V_CalidadLineas.Desc_plantilla], T1.[V_CalidadLineas.Obligatorio], T1.[V_CalidadLineas.Tipo_obligatorio], T1.[V_CalidadLineas.Fk_id_plantilla_calidad_lineas], T1.[V_CalidadLineas.Desc_ampliada], T1.[V_CalidadLineas.Fk_articulo_linea], T1.[V_CalidadLineas.Desc_articulo_linea], T1.[V_CalidadLineas.Fk_almacen_linea], T1.[V_CalidadLineas.Desc_almacen_linea], T1.[V_CalidadLineas.num_linea_doc], T1.[V_CalidadLineas.id_linea_doc], T1.[V_CalidadLineas.Nombre_grupo], T1.[V_CalidadLineas.Valor_numerico], T1.[V_CalidadLineas.Desc_unidad], T1.[V_CalidadLineas.Desc_breve_unidad], T1.[V_CalidadLineas.Num_decimales], T1.[V_CalidadLineas.Valor_por_defecto], T1.[V_CalidadLineas.Valor_min_plantilla], T1.[V_CalidadLineas.Valor_max_plantilla], T1.[V_CalidadLineas.Imprimir_junto_a_docs], T1.[V_CalidadLineas.Codigo_secundario], T1.[V_CalidadLineas.Fk_articulo_agrupacion], T1.[V_CalidadLineas.Desc_articulo_agrupacion], T1.[V_CalidadLineas.Fk_color], T1.[V_CalidadLineas.Desc_color], T1.[V_CalidadLineas.Fecha_lote], T1.[V_CalidadLineas.Añada], T1.[V_CalidadLineas.Lote_etiqueta], T1.[V_CalidadLineas.Tipo_almacen_analitico], T1.[V_CalidadLineas.Obs_calidad_linea], T1.[V_CalidadLineas.Conformidad], T1.[V_CalidadLineas.Conformidad_descripcion], T1.[V_CalidadLineas.Serie_doc_ext], T1.[V_CalidadLineas.Numero_doc_ext], T1.[V_CalidadLineas.Fecha_doc_ext], T1.[V_CalidadLineas.Codigo_persona_doc_ext], T1.[V_CalidadLineas.Fk_tercero], T1.[V_CalidadLineas.Desc_tercero])
    FROM (
        SELECT 
            T.Fecha_hora AS [V_CalidadLineas.Fecha_hora], 
            T.Fecha AS [V_CalidadLineas.Fecha], 
            T.Hora AS [V_CalidadLineas.Hora], 
            T.Fk_almacen AS [V_CalidadLineas.Fk_almacen], 
            T.Fk_articulo AS [V_CalidadLineas.Fk_articulo], 
            T.Fk_serie AS [V_CalidadLineas.Fk_serie], 
            T.Numero AS [V_CalidadLineas.Numero], 
            T.Id AS [V_CalidadLineas.Id], 
            T.Fk_parametro AS [V_CalidadLineas.Fk_parametro], 
            T.Desc_parametro AS [V_CalidadLineas.Desc_parametro], 
            T.Tipo_valor AS [V_CalidadLineas.Tipo_valor], 
            T.Observaciones AS [V_CalidadLineas.Observaciones], 
            T.Valor_max AS [V_CalidadLineas.Valor_max], 
            T.Valor_min AS [V_CalidadLineas.Valor_min], 
            T.Valor AS [V_CalidadLineas.Valor], 
            T.Orden AS [V_CalidadLineas.Orden], 
            T.ValorFormateado AS [V_CalidadLineas.ValorFormateado], 
            T.Fk_cabecera AS [V_CalidadLineas.Fk_cabecera], 
            T.Lote AS [V_CalidadLineas.Lote], 
            T.Desc_serie AS [V_CalidadLineas.Desc_serie], 
            T.SerieTipoDoc AS [V_CalidadLineas.SerieTipoDoc], 
            T.SerieTipoMov AS [V_CalidadLineas.SerieTipoMov], 
            T.NumeroMov AS [V_CalidadLineas.NumeroMov], 
            T.Desc_articulo AS [V_CalidadLineas.Desc_articulo], 
            T.Desc_almacen AS [V_CalidadLineas.Desc_almacen], 
            T.Fk_persona AS [V_CalidadLineas.Fk_persona], 
            T.Desc_persona AS [V_CalidadLineas.Desc_persona], 
            T.Usuario AS [V_CalidadLineas.Usuario], 
            T.Fecha_modif AS [V_CalidadLineas.Fecha_modif], 
            T.Cantidad AS [V_CalidadLineas.Cantidad], 
            T.Fk_seccion AS [V_CalidadLineas.Fk_seccion], 
            T.Desc_seccion AS [V_CalidadLineas.Desc_seccion], 
            T.Tipo_plantilla AS [V_CalidadLineas.Tipo_plantilla], 
            T.Fk_plantilla AS [V_CalidadLineas.Fk_plantilla], 
            T.Desc_plantilla AS [V_CalidadLineas.Desc_plantilla], 
            T.Obligatorio AS [V_CalidadLineas.Obligatorio], 
            T.Tipo_obligatorio AS [V_CalidadLineas.Tipo_obligatorio], 
            T.Fk_id_plantilla_calidad_lineas AS [V_CalidadLineas.Fk_id_plantilla_calidad_lineas], 
            T.Desc_ampliada AS [V_CalidadLineas.Desc_ampliada], 
            T.Fk_articulo_linea AS [V_CalidadLineas.Fk_articulo_linea], 
            T.Desc_articulo_linea AS [V_CalidadLineas.Desc_articulo_linea], 
            T.Fk_almacen_linea AS [V_CalidadLineas.Fk_almacen_linea], 
            T.Desc_almacen_linea AS [V_CalidadLineas.Desc_almacen_linea], 
            T.num_linea_doc AS [V_CalidadLineas.num_linea_doc], 
            T.id_linea_doc AS [V_CalidadLineas.id_linea_doc], 
            T.Nombre_grupo AS [V_CalidadLineas.Nombre_grupo], 
            T.Valor_numerico AS [V_CalidadLineas.Valor_numerico], 
            T.Desc_unidad AS [V_CalidadLineas.Desc_unidad], 
            T.Desc_breve_unidad AS [V_CalidadLineas.Desc_breve_unidad], 
            T.Num_decimales AS [V_CalidadLineas.Num_decimales], 
            T.Valor_por_defecto AS [V_CalidadLineas.Valor_por_defecto], 
            T.Valor_min_plantilla AS [V_CalidadLineas.Valor_min_plantilla], 
            T.Valor_max_plantilla AS [V_CalidadLineas.Valor_max_plantilla], 
            T.Imprimir_junto_a_docs AS [V_CalidadLineas.Imprimir_junto_a_docs], 
            T.Codigo_secundario AS [V_CalidadLineas.Codigo_secundario], 
            T.Fk_articulo_agrupacion AS [V_CalidadLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_CalidadLineas.Desc_articulo_agrupacion], 
            T.Fk_color AS [V_CalidadLineas.Fk_color], 
            T.Desc_color AS [V_CalidadLineas.Desc_color], 
            T.Fecha_lote AS [V_CalidadLineas.Fecha_lote], 
            T.[Añada] AS [V_CalidadLineas.Añada], 
            T.Lote_etiqueta AS [V_CalidadLineas.Lote_etiqueta], 
            T.Tipo_almacen_analitico AS [V_CalidadLineas.Tipo_almacen_analitico], 
            T.Obs_calidad_linea AS [V_CalidadLineas.Obs_calidad_linea], 
            T.Conformidad AS [V_CalidadLineas.Conformidad], 
            T.Conformidad_descripcion AS [V_CalidadLineas.Conformidad_descripcion], 
            T.Serie_doc_ext AS [V_CalidadLineas.Serie_doc_ext], 
            T.Numero_doc_ext AS [V_CalidadLineas.Numero_doc_ext], 
            T.Fecha_doc_ext AS [V_CalidadLineas.Fecha_doc_ext], 
            T.Codigo_persona_doc_ext AS [V_CalidadLineas.Codigo_persona_doc_ext], 
            T.Fk_tercero AS [V_CalidadLineas.Fk_tercero], 
            T.Desc_tercero AS [V_CalidadLineas.Desc_tercero], 
            True AS _from0
        FROM Entities.V_CalidadLineas AS T
    ) AS T1");
            // The key is the store extent SolrelorModelStoreContainer.V_CalidadLineas, the set this
            // view produces. It must match the container and set names in the store model exactly.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CalidadLineas", stringBuilder.ToString());
        }
    }
}
