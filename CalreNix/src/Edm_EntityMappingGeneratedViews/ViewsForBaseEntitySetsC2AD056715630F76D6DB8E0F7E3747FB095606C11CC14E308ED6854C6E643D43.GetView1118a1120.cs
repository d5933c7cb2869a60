/*
 * Supplies Entity Framework with three mapping views written as Entity SQL text: two for the
 * V_Palets set and one for V_CalidadLineas. Each private method fills a StringBuilder with one
 * SELECT VALUE query. It returns that query paired with the name of the extent the query defines,
 * written as container name, dot, set name. The views for the store sets read from the conceptual
 * container Entities, and the view for Entities.V_Palets reads back from
 * SolrelorModelStoreContainer, so V_Palets is mapped in both directions while V_CalidadLineas gets
 * only its store-side view. Every query has the same two-level shape: an inner SELECT copies each
 * source column under an alias prefixed with the set name, and an outer SELECT VALUE passes those
 * aliases to the target type's constructor. The methods share no fields, can be called in any
 * order and build a new string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    
    #region Edm_EntityMappingGeneratedViews
    /// <summary>
    /// Class for containing view information for the conceptual model .
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view that fills the store set SolrelorModelStoreContainer.V_Palets from rows
        /// of the conceptual set Entities.V_Palets. The outer constructor call reads only the
        /// aliases produced by the inner SELECT, so each alias must be spelled exactly as it is
        /// referenced in T1.[...]. A misspelling in either place leaves the outer query pointing at
        /// a name the inner query does not provide. The method reads no fields, takes no arguments
        /// and returns a new pair on each call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1118()
        {
            // The number passed is only the builder's initial capacity. The single Append below
            // works for text of any length, and longer text simply makes the builder grow, so
            // editing the query needs no change here. Each line of the text ends with \r\n, and
            // the break after "-- Constructing V_Palets" matters. An Entity SQL -- comment runs to
            // the end of its line, so joining the next line onto it would turn the constructor
            // call into comment text.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(4002);
            // Arguments to the store type constructor follow the declared property order of
            // SolrelorModel.Store.V_Palets, which is why Sin_logo and Fecha_caducidad sit at
            // positions 30 and 33 of 44 here. Each column is first renamed in the inner SELECT to
            // "V_Palets.<name>" and then read back by that alias. Adding or dropping a column
            // therefore means editing both the alias list and the constructor, at the same
            // position. The _from0 column is always True and is never passed to the constructor.
            // With no WHERE clause, every row of the source set yields exactly one result.
            queryStringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_Palets\r\n" +
    "        [SolrelorModel.Store.V_Palets](T1.[V_Palets.SSCC], T1.[V_Palets.GTIN14], T1.[V_Palets.Fk_articulo], T1.[V_Palets.Desc_articulo], T1.[V_Palets.Fk_centro], T1.[V_Palets.Desc_centro], T1.[V_Palets.Fk_almacen], T1.[V_Palets.Desc_almacen], T1.[V_Palets.Lote], T1.[V_Palets.Cantidad], T1.[V_Palets.Cajas_por_palet], T1.[V_Palets.Unidades_por_caja], T1.[V_Palets.Bultos], T1.[V_Palets.Codigo_barras_sscc], T1.[V_Palets.Codigo_barras_sscc_texto], T1.[V_Palets.Codigo_barras_2], T1.[V_Palets.Codigo_barras_2_texto], T1.[V_Palets.Multiproducto], T1.[V_Palets.Fecha_hora], T1.[V_Palets.Fecha_hora_salida], T1.[V_Palets.Entrada_SerieTipoDoc], T1.[V_Palets.Entrada_Serie], T1.[V_Palets.Entrada_Numero], T1.[V_Palets.Salida_SerieTipoDoc], T1.[V_Palets.Salida_Serie], T1.[V_Palets.Salida_Numero], T1.[V_Palets.GTIN13], T1.[V_Palets.Fecha_hora_registrada], T1.[V_Palets.Fk_cierre], T1.[V_Palets.Sin_logo], T1.[V_Palets.En_cierre_op], T1.[V_Palets.Registrado], T1.[V_Palets.Fecha_caducidad], T1.[V_Palets.Tipo_seccion], T1.[V_Palets.Desc_tipo_seccion], T1.[V_Palets.Fk_envase], T1.[V_Palets.Desc_envase], T1.[V_Palets.Litros], T1.[V_Palets.Entrada_linea], T1.[V_Palets.Ref_cliente], T1.[V_Palets.Fecha_fabricacion], T1.[V_Palets.Fk_empresa], T1.[V_Palets.Nombre_empresa], T1.[V_Palets.Hora_fabricacion])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.SSCC AS [V_Palets.SSCC], \r\n" +
    "            T.GTIN14 AS [V_Palets.GTIN14], \r\n" +
    "            T.Fk_articulo AS [V_Palets.Fk_articulo], \r\n" +
    "            T.Desc_articulo AS [V_Palets.Desc_articulo], \r\n" +
    "            T.Fk_centro AS [V_Palets.Fk_centro], \r\n" +
    "            T.Desc_centro AS [V_Palets.Desc_centro], \r\n" +
    "            T.Fk_almacen AS [V_Palets.Fk_almacen], \r\n" +
    "            T.Desc_almacen AS [V_Palets.Desc_almacen], \r\n" +
    "            T.Lote AS [V_Palets.Lote], \r\n" +
    "            T.Cantidad AS [V_Palets.Cantidad], \r\n" +
    "            T.Cajas_por_palet AS [V_Palets.Cajas_por_palet], \r\n" +
    "            T.Unidades_por_caja AS [V_Palets.Unidades_por_caja], \r\n" +
    "            T.Bultos AS [V_Palets.Bultos], \r\n" +
    "            T.Codigo_barras_sscc AS [V_Palets.Codigo_barras_sscc], \r\n" +
    "            T.Codigo_barras_sscc_texto AS [V_Palets.Codigo_barras_sscc_texto], \r\n" +
    "            T.Codigo_barras_2 AS [V_Palets.Codigo_barras_2], \r\n" +
    "            T.Codigo_barras_2_texto AS [V_Palets.Codigo_barras_2_texto], \r\n" +
    "            T.Multiproducto AS [V_Palets.Multiproducto], \r\n" +
    "            T.Fecha_hora AS [V_Palets.Fecha_hora], \r\n" +
    "            T.Fecha_hora_salida AS [V_Palets.Fecha_hora_salida], \r\n" +
    "            T.Entrada_SerieTipoDoc AS [V_Palets.Entrada_SerieTipoDoc], \r\n" +
    "            T.Entrada_Serie AS [V_Palets.Entrada_Serie], \r\n" +
    "            T.Entrada_Numero AS [V_Palets.Entrada_Numero], \r\n" +
    "            T.Salida_SerieTipoDoc AS [V_Palets.Salida_SerieTipoDoc], \r\n" +
    "            T.Salida_Serie AS [V_Palets.Salida_Serie], \r\n" +
    "            T.Salida_Numero AS [V_Palets.Salida_Numero], \r\n" +
    "            T.GTIN13 AS [V_Palets.GTIN13], \r\n" +
    "            T.Fecha_hora_registrada AS [V_Palets.Fecha_hora_registrada], \r\n" +
    "            T.Fk_cierre AS [V_Palets.Fk_cierre], \r\n" +
    "            T.Sin_logo AS [V_Palets.Sin_logo], \r\n" +
    "            T.En_cierre_op AS [V_Palets.En_cierre_op], \r\n" +
    "            T.Registrado AS [V_Palets.Registrado], \r\n" +
    "            T.Fecha_caducidad AS [V_Palets.Fecha_caducidad], \r\n" +
    "            T.Tipo_seccion AS [V_Palets.Tipo_seccion], \r\n" +
    "            T.Desc_tipo_seccion AS [V_Palets.Desc_tipo_seccion], \r\n" +
    "            T.Fk_envase AS [V_Palets.Fk_envase], \r\n" +
    "            T.Desc_envase AS [V_Palets.Desc_envase], \r\n" +
    "            T.Litros AS [V_Palets.Litros], \r\n" +
    "            T.Entrada_linea AS [V_Palets.Entrada_linea], \r\n" +
    "            T.Ref_cliente AS [V_Palets.Ref_cliente], \r\n" +
    "            T.Fecha_fabricacion AS [V_Palets.Fecha_fabricacion], \r\n" +
    "            T.Fk_empresa AS [V_Palets.Fk_empresa], \r\n" +
    "            T.Nombre_empresa AS [V_Palets.Nombre_empresa], \r\n" +
    "            T.Hora_fabricacion AS [V_Palets.Hora_fabricacion], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM Entities.V_Palets AS T\r\n" +
    "    ) AS T1");
            
            // The key names the store set this query produces, qualified by its container, while
            // the FROM clause reads the conceptual container Entities. Key and query must point in
            // opposite directions like this: keying this text under Entities.V_Palets would pair a
            // store-shaped result with the conceptual set. ToString is called once, after the only
            // Append, so the value is the complete query.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Palets", queryStringBuilder.ToString());
        }
        /// <summary>
        /// Builds the reverse of GetView1118: the view for the conceptual set Entities.V_Palets,
        /// reading rows of SolrelorModelStoreContainer.V_Palets. Both queries use the same 44
        /// column names under the same alias prefix, so a column added to the set has to be added
        /// to both methods, each at the position its own target type declares. Traced through the
        /// two lists, positions 1 to 29 (SSCC through Fk_cierre) and 40 to 44 (Ref_cliente through
        /// Hora_fabricacion) match, and only positions 30 to 39 are ordered differently. Litros,
        /// for example, is argument 38 in GetView1118 and argument 36 here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1119()
        {
            // As in GetView1118, this is only the initial buffer size. The text differs from that
            // view in the constructed type name, the source container name and the column order,
            // so its length differs too. A capacity that proves too small costs a resize, never an
            // error or a cut-off query. The inner SELECT again adds the constant _from0 column,
            // and with no WHERE clause each store row yields one conceptual row.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(4015);
            // Arguments to the type constructor bind by position to the properties of
            // SolrelorModel.V_Palets in their declared order, not by the alias names. That order
            // differs from the store type built in GetView1118. Sin_logo is the 37th of 44
            // arguments here but the 30th there, and Fecha_caducidad is the 39th here but the 33rd
            // there. Reordering one list to match the other would hand values to the wrong
            // properties.
            queryStringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_Palets\r\n" +
    "        [SolrelorModel.V_Palets](T1.[V_Palets.SSCC], T1.[V_Palets.GTIN14], T1.[V_Palets.Fk_articulo], T1.[V_Palets.Desc_articulo], T1.[V_Palets.Fk_centro], T1.[V_Palets.Desc_centro], T1.[V_Palets.Fk_almacen], T1.[V_Palets.Desc_almacen], T1.[V_Palets.Lote], T1.[V_Palets.Cantidad], T1.[V_Palets.Cajas_por_palet], T1.[V_Palets.Unidades_por_caja], T1.[V_Palets.Bultos], T1.[V_Palets.Codigo_barras_sscc], T1.[V_Palets.Codigo_barras_sscc_texto], T1.[V_Palets.Codigo_barras_2], T1.[V_Palets.Codigo_barras_2_texto], T1.[V_Palets.Multiproducto], T1.[V_Palets.Fecha_hora], T1.[V_Palets.Fecha_hora_salida], T1.[V_Palets.Entrada_SerieTipoDoc], T1.[V_Palets.Entrada_Serie], T1.[V_Palets.Entrada_Numero], T1.[V_Palets.Salida_SerieTipoDoc], T1.[V_Palets.Salida_Serie], T1.[V_Palets.Salida_Numero], T1.[V_Palets.GTIN13], T1.[V_Palets.Fecha_hora_registrada], T1.[V_Palets.Fk_cierre], T1.[V_Palets.En_cierre_op], T1.[V_Palets.Registrado], T1.[V_Palets.Tipo_seccion], T1.[V_Palets.Desc_tipo_seccion], T1.[V_Palets.Fk_envase], T1.[V_Palets.Desc_envase], T1.[V_Palets.Litros], T1.[V_Palets.Sin_logo], T1.[V_Palets.Entrada_linea], T1.[V_Palets.Fecha_caducidad], T1.[V_Palets.Ref_cliente], T1.[V_Palets.Fecha_fabricacion], T1.[V_Palets.Fk_empresa], T1.[V_Palets.Nombre_empresa], T1.[V_Palets.Hora_fabricacion])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.SSCC AS [V_Palets.SSCC], \r\n" +
    "            T.GTIN14 AS [V_Palets.GTIN14], \r\n" +
    "            T.Fk_articulo AS [V_Palets.Fk_articulo], \r\n" +
    "            T.Desc_articulo AS [V_Palets.Desc_articulo], \r\n" +
    "            T.Fk_centro AS [V_Palets.Fk_centro], \r\n" +
    "            T.Desc_centro AS [V_Palets.Desc_centro], \r\n" +
    "            T.Fk_almacen AS [V_Palets.Fk_almacen], \r\n" +
    "            T.Desc_almacen AS [V_Palets.Desc_almacen], \r\n" +
    "            T.Lote AS [V_Palets.Lote], \r\n" +
    "            T.Cantidad AS [V_Palets.Cantidad], \r\n" +
    "            T.Cajas_por_palet AS [V_Palets.Cajas_por_palet], \r\n" +
    "            T.Unidades_por_caja AS [V_Palets.Unidades_por_caja], \r\n" +
    "            T.Bultos AS [V_Palets.Bultos], \r\n" +
    "            T.Codigo_barras_sscc AS [V_Palets.Codigo_barras_sscc], \r\n" +
    "            T.Codigo_barras_sscc_texto AS [V_Palets.Codigo_barras_sscc_texto], \r\n" +
    "            T.Codigo_barras_2 AS [V_Palets.Codigo_barras_2], \r\n" +
    "            T.Codigo_barras_2_texto AS [V_Palets.Codigo_barras_2_texto], \r\n" +
    "            T.Multiproducto AS [V_Palets.Multiproducto], \r\n" +
    "            T.Fecha_hora AS [V_Palets.Fecha_hora], \r\n" +
    "            T.Fecha_hora_salida AS [V_Palets.Fecha_hora_salida], \r\n" +
    "            T.Entrada_SerieTipoDoc AS [V_Palets.Entrada_SerieTipoDoc], \r\n" +
    "            T.Entrada_Serie AS [V_Palets.Entrada_Serie], \r\n" +
    "            T.Entrada_Numero AS [V_Palets.Entrada_Numero], \r\n" +
    "            T.Salida_SerieTipoDoc AS [V_Palets.Salida_SerieTipoDoc], \r\n" +
    "            T.Salida_Serie AS [V_Palets.Salida_Serie], \r\n" +
    "            T.Salida_Numero AS [V_Palets.Salida_Numero], \r\n" +
    "            T.GTIN13 AS [V_Palets.GTIN13], \r\n" +
    "            T.Fecha_hora_registrada AS [V_Palets.Fecha_hora_registrada], \r\n" +
    "            T.Fk_cierre AS [V_Palets.Fk_cierre], \r\n" +
    "            T.En_cierre_op AS [V_Palets.En_cierre_op], \r\n" +
    "            T.Registrado AS [V_Palets.Registrado], \r\n" +
    "            T.Tipo_seccion AS [V_Palets.Tipo_seccion], \r\n" +
    "            T.Desc_tipo_seccion AS [V_Palets.Desc_tipo_seccion], \r\n" +
    "            T.Fk_envase AS [V_Palets.Fk_envase], \r\n" +
    "            T.Desc_envase AS [V_Palets.Desc_envase], \r\n" +
    "            T.Litros AS [V_Palets.Litros], \r\n" +
    "            T.Sin_logo AS [V_Palets.Sin_logo], \r\n" +
    "            T.Entrada_linea AS [V_Palets.Entrada_linea], \r\n" +
    "            T.Fecha_caducidad AS [V_Palets.Fecha_caducidad], \r\n" +
    "            T.Ref_cliente AS [V_Palets.Ref_cliente], \r\n" +
    "            T.Fecha_fabricacion AS [V_Palets.Fecha_fabricacion], \r\n" +
    "            T.Fk_empresa AS [V_Palets.Fk_empresa], \r\n" +
    "            T.Nombre_empresa AS [V_Palets.Nombre_empresa], \r\n" +
    "            T.Hora_fabricacion AS [V_Palets.Hora_fabricacion], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM SolrelorModelStoreContainer.V_Palets AS T\r\n" +
    "    ) AS T1");
            
            // Keyed by the conceptual set Entities.V_Palets, which this query produces, while its
            // FROM clause names the store container. This is the mirror of the pair returned by
            // GetView1118, and the two keys must stay distinct: one names the store extent and the
            // other the conceptual extent of the same set.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_Palets", queryStringBuilder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_CalidadLineas, copying rows of Entities.V_CalidadLineas
        /// into the store type SolrelorModel.Store.V_CalidadLineas. It keeps the two-level shape of
        /// the V_Palets views but uses the alias prefix V_CalidadLineas., so a column line copied
        /// from a V_Palets method needs its prefix changed in both the inner alias and the outer
        /// reference. Column names keep their spelling as they stand, such as num_linea_doc,
        /// id_linea_doc, ValorFormateado and DescValorOpcion. Each alias repeats its column name
        /// exactly after the prefix.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1120()
        {
            // The query carries 73 columns instead of 44, and each is spelled twice, once in the
            // constructor call and once in the inner SELECT, so its text is much longer than
            // either V_Palets view. The capacity still only sizes the first buffer, and a longer
            // text makes the builder grow. As in the other views, the \r\n after the "--
            // Constructing V_CalidadLineas" comment must stay, or the constructor call would
            // become part of that comment.
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder(7602);
            // This view passes all 73 columns of the conceptual set to the store type, one to one,
            // with no filter or computed value. Añada is the only column written as a bracketed
            // identifier in the inner SELECT. The bracket form quotes the name whatever characters
            // it holds, so keep it if the column list is edited. As in the other views, arguments
            // are positional and must follow the declared property order of
            // SolrelorModel.Store.V_CalidadLineas.
            queryStringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_CalidadLineas\r\n" +
    "        [SolrelorModel.Store.V_CalidadLineas](T1.[V_CalidadLineas.Fecha_hora], T1.[V_CalidadLineas.Fecha], T1.[V_CalidadLineas.Hora], T1.[V_CalidadLineas.Fk_almacen], T1.[V_CalidadLineas.Fk_articulo], T1.[V_CalidadLineas.Fk_serie], T1.[V_CalidadLineas.Numero], T1.[V_CalidadLineas.Id], T1.[V_CalidadLineas.Fk_parametro], T1.[V_CalidadLineas.Desc_parametro], T1.[V_CalidadLineas.Tipo_valor], T1.[V_CalidadLineas.Observaciones], T1.[V_CalidadLineas.Valor_max], T1.[V_CalidadLineas.Valor_min], T1.[V_CalidadLineas.Valor], T1.[V_CalidadLineas.Orden], T1.[V_CalidadLineas.ValorFormateado], T1.[V_CalidadLineas.Fk_cabecera], T1.[V_CalidadLineas.Lote], T1.[V_CalidadLineas.Desc_serie], T1.[V_CalidadLineas.SerieTipoDoc], T1.[V_CalidadLineas.SerieTipoMov], T1.[V_CalidadLineas.NumeroMov], T1.[V_CalidadLineas.Desc_articulo], T1.[V_CalidadLineas.Desc_almacen], T1.[V_CalidadLineas.Fk_persona], T1.[V_CalidadLineas.Desc_persona], T1.[V_CalidadLineas.Usuario], T1.[V_CalidadLineas.Fecha_modif], T1.[V_CalidadLineas.Cantidad], T1.[V_CalidadLineas.Fk_seccion], T1.[V_CalidadLineas.Desc_seccion], T1.[V_CalidadLineas.Tipo_plantilla], T1.[V_CalidadLineas.Fk_plantilla], T1.[V_CalidadLineas.Desc_plantilla], T1.[V_CalidadLineas.Obligatorio], T1.[V_CalidadLineas.Tipo_obligatorio], T1.[V_CalidadLineas.Fk_id_plantilla_calidad_lineas], T1.[V_CalidadLineas.Desc_ampliada], T1.[V_CalidadLineas.Fk_articulo_linea], T1.[V_CalidadLineas.Desc_articulo_linea], T1.[V_CalidadLineas.Fk_almacen_linea], T1.[V_CalidadLineas.Desc_almacen_linea], T1.[V_CalidadLineas.num_linea_doc], T1.[V_CalidadLineas.id_linea_doc], T1.[V_CalidadLineas.Nombre_grupo], T1.[V_CalidadLineas.Valor_numerico], T1.[V_CalidadLineas.Desc_unidad], T1.[V_CalidadLineas.Desc_breve_unidad], T1.[V_CalidadLineas.Num_decimales], T1.[V_CalidadLineas.Valor_por_defecto], T1.[V_CalidadLineas.Valor_min_plantilla], T1.[V_CalidadLineas.Valor_max_plantilla], T1.[V_CalidadLineas.Imprimir_junto_a_docs], T1.[V_CalidadLineas.Codigo_secundario], T1.[V_CalidadLineas.Fk_articulo_agrupacion], T1.[V_CalidadLineas.Desc_articulo_agrupacion], T1.[V_CalidadLineas.Fk_color], T1.[V_CalidadLineas.Desc_color], T1.[V_CalidadLineas.Fecha_lote], T1.[V_CalidadLineas.Añada], T1.[V_CalidadLineas.Lote_etiqueta], T1.[V_CalidadLineas.Tipo_almacen_analitico], T1.[V_CalidadLineas.Obs_calidad_linea], T1.[V_CalidadLineas.Conformidad], T1.[V_CalidadLineas.Conformidad_descripcion], T1.[V_CalidadLineas.Serie_doc_ext], T1.[V_CalidadLineas.Numero_doc_ext], T1.[V_CalidadLineas.Fecha_doc_ext], T1.[V_CalidadLineas.Codigo_persona_doc_ext], T1.[V_CalidadLineas.Fk_tercero], T1.[V_CalidadLineas.Desc_tercero], T1.[V_CalidadLineas.DescValorOpcion])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Fecha_hora AS [V_CalidadLineas.Fecha_hora], \r\n" +
    "            T.Fecha AS [V_CalidadLineas.Fecha], \r\n" +
    "            T.Hora AS [V_CalidadLineas.Hora], \r\n" +
    "            T.Fk_almacen AS [V_CalidadLineas.Fk_almacen], \r\n" +
    "            T.Fk_articulo AS [V_CalidadLineas.Fk_articulo], \r\n" +
    "            T.Fk_serie AS [V_CalidadLineas.Fk_serie], \r\n" +
    "            T.Numero AS [V_CalidadLineas.Numero], \r\n" +
    "            T.Id AS [V_CalidadLineas.Id], \r\n" +
    "            T.Fk_parametro AS [V_CalidadLineas.Fk_parametro], \r\n" +
    "            T.Desc_parametro AS [V_CalidadLineas.Desc_parametro], \r\n" +
    "            T.Tipo_valor AS [V_CalidadLineas.Tipo_valor], \r\n" +
    "            T.Observaciones AS [V_CalidadLineas.Observaciones], \r\n" +
    "            T.Valor_max AS [V_CalidadLineas.Valor_max], \r\n" +
    "            T.Valor_min AS [V_CalidadLineas.Valor_min], \r\n" +
    "            T.Valor AS [V_CalidadLineas.Valor], \r\n" +
    "            T.Orden AS [V_CalidadLineas.Orden], \r\n" +
    "            T.ValorFormateado AS [V_CalidadLineas.ValorFormateado], \r\n" +
    "            T.Fk_cabecera AS [V_CalidadLineas.Fk_cabecera], \r\n" +
    "            T.Lote AS [V_CalidadLineas.Lote], \r\n" +
    "            T.Desc_serie AS [V_CalidadLineas.Desc_serie], \r\n" +
    "            T.SerieTipoDoc AS [V_CalidadLineas.SerieTipoDoc], \r\n" +
    "            T.SerieTipoMov AS [V_CalidadLineas.SerieTipoMov], \r\n" +
    "            T.NumeroMov AS [V_CalidadLineas.NumeroMov], \r\n" +
    "            T.Desc_articulo AS [V_CalidadLineas.Desc_articulo], \r\n" +
    "            T.Desc_almacen AS [V_CalidadLineas.Desc_almacen], \r\n" +
    "            T.Fk_persona AS [V_CalidadLineas.Fk_persona], \r\n" +
    "            T.Desc_persona AS [V_CalidadLineas.Desc_persona], \r\n" +
    "            T.Usuario AS [V_CalidadLineas.Usuario], \r\n" +
    "            T.Fecha_modif AS [V_CalidadLineas.Fecha_modif], \r\n" +
    "            T.Cantidad AS [V_CalidadLineas.Cantidad], \r\n" +
    "            T.Fk_seccion AS [V_CalidadLineas.Fk_seccion], \r\n" +
    "            T.Desc_seccion AS [V_CalidadLineas.Desc_seccion], \r\n" +
    "            T.Tipo_plantilla AS [V_CalidadLineas.Tipo_plantilla], \r\n" +
    "            T.Fk_plantilla AS [V_CalidadLineas.Fk_plantilla], \r\n" +
    "            T.Desc_plantilla AS [V_CalidadLineas.Desc_plantilla], \r\n" +
    "            T.Obligatorio AS [V_CalidadLineas.Obligatorio], \r\n" +
    "            T.Tipo_obligatorio AS [V_CalidadLineas.Tipo_obligatorio], \r\n" +
    "            T.Fk_id_plantilla_calidad_lineas AS [V_CalidadLineas.Fk_id_plantilla_calidad_lineas], \r\n" +
    "            T.Desc_ampliada AS [V_CalidadLineas.Desc_ampliada], \r\n" +
    "            T.Fk_articulo_linea AS [V_CalidadLineas.Fk_articulo_linea], \r\n" +
    "            T.Desc_articulo_linea AS [V_CalidadLineas.Desc_articulo_linea], \r\n" +
    "            T.Fk_almacen_linea AS [V_CalidadLineas.Fk_almacen_linea], \r\n" +
    "            T.Desc_almacen_linea AS [V_CalidadLineas.Desc_almacen_linea], \r\n" +
    "            T.num_linea_doc AS [V_CalidadLineas.num_linea_doc], \r\n" +
    "            T.id_linea_doc AS [V_CalidadLineas.id_linea_doc], \r\n" +
    "            T.Nombre_grupo AS [V_CalidadLineas.Nombre_grupo], \r\n" +
    "            T.Valor_numerico AS [V_CalidadLineas.Valor_numerico], \r\n" +
    "            T.Desc_unidad AS [V_CalidadLineas.Desc_unidad], \r\n" +
    "            T.Desc_breve_unidad AS [V_CalidadLineas.Desc_breve_unidad], \r\n" +
    "            T.Num_decimales AS [V_CalidadLineas.Num_decimales], \r\n" +
    "            T.Valor_por_defecto AS [V_CalidadLineas.Valor_por_defecto], \r\n" +
    "            T.Valor_min_plantilla AS [V_CalidadLineas.Valor_min_plantilla], \r\n" +
    "            T.Valor_max_plantilla AS [V_CalidadLineas.Valor_max_plantilla], \r\n" +
    "            T.Imprimir_junto_a_docs AS [V_CalidadLineas.Imprimir_junto_a_docs], \r\n" +
    "            T.Codigo_secundario AS [V_CalidadLineas.Codigo_secundario], \r\n" +
    "            T.Fk_articulo_agrupacion AS [V_CalidadLineas.Fk_articulo_agrupacion], \r\n" +
    "            T.Desc_articulo_agrupacion AS [V_CalidadLineas.Desc_articulo_agrupacion], \r\n" +
    "            T.Fk_color AS [V_CalidadLineas.Fk_color], \r\n" +
    "            T.Desc_color AS [V_CalidadLineas.Desc_color], \r\n" +
    "            T.Fecha_lote AS [V_CalidadLineas.Fecha_lote], \r\n" +
    "            T.[Añada] AS [V_CalidadLineas.Añada], \r\n" +
    "            T.Lote_etiqueta AS [V_CalidadLineas.Lote_etiqueta], \r\n" +
    "            T.Tipo_almacen_analitico AS [V_CalidadLineas.Tipo_almacen_analitico], \r\n" +
    "            T.Obs_calidad_linea AS [V_CalidadLineas.Obs_calidad_linea], \r\n" +
    "            T.Conformidad AS [V_CalidadLineas.Conformidad], \r\n" +
    "            T.Conformidad_descripcion AS [V_CalidadLineas.Conformidad_descripcion], \r\n" +
    "            T.Serie_doc_ext AS [V_CalidadLineas.Serie_doc_ext], \r\n" +
    "            T.Numero_doc_ext AS [V_CalidadLineas.Numero_doc_ext], \r\n" +
    "            T.Fecha_doc_ext AS [V_CalidadLineas.Fecha_doc_ext], \r\n" +
    "            T.Codigo_persona_doc_ext AS [V_CalidadLineas.Codigo_persona_doc_ext], \r\n" +
    "            T.Fk_tercero AS [V_CalidadLineas.Fk_tercero], \r\n" +
    "            T.Desc_tercero AS [V_CalidadLineas.Desc_tercero], \r\n" +
    "            T.DescValorOpcion AS [V_CalidadLineas.DescValorOpcion], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM Entities.V_CalidadLineas AS T\r\n" +
    "    ) AS T1");
            
            // The key is the store set SolrelorModelStoreContainer.V_CalidadLineas, and the query
            // reads the conceptual Entities.V_CalidadLineas, the same direction as GetView1118.
            // The returned value is the whole query text, including the leading line break from
            // its first literal, built fresh on every call with nothing cached between calls.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_CalidadLineas", queryStringBuilder.ToString());
        }
    }
    #endregion
}
