/*
 * Builds the two Entity SQL queries that link the conceptual entity set Entities.V_Op to the store
 * set SolrelorModelStoreContainer.V_Op, one for each direction. Each query is returned as a pair
 * of the target set name and the query text. Both methods have the same shape: they append fixed
 * fragments to a new StringBuilder to form an inner SELECT and an outer SELECT VALUE. The inner
 * SELECT reads every column of the source set under a bracketed alias of the form [V_Op.Name], and
 * the outer SELECT VALUE passes those aliases to the target type's constructor. The methods share
 * no fields and take no arguments, so they can be called in any order, and each call builds a
 * fresh string with the same content. Each method's key is the set the other method reads from, so
 * renaming either set means changing a key in one method and a FROM clause in the other.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_Op by reading the conceptual
        /// set Entities.V_Op. Entity Framework uses this direction when it turns changes to the
        /// data model into changes against the database view. Every column is copied one to one,
        /// with no filter and no conversion, so nulls and any row the set holds pass through
        /// unchanged. The text has to stay consistent with the mapping and with GetView1279. Change
        /// the model and produce the views again rather than editing either query by hand, because
        /// Entity Framework rejects precompiled views that no longer match the mapping.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1278()
        {
            // The capacity only presizes the buffer. StringBuilder grows past it when the appended
            // text is longer, so a stale number after editing the query changes memory use but
            // never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9213);
            // The leading line break and the indentation in every fragment are only whitespace to
            // the Entity SQL parser. They make the text readable when it is printed or inspected,
            // and removing them would not change what the query means.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed objects themselves instead of rows that wrap a
            // single column. The text after -- is an Entity SQL comment that runs to the end of
            // the line, so the \r\n that closes this fragment is required. Without it, the
            // constructor appended next would fall inside the comment and the query would no
            // longer parse.
            builder.Append("    SELECT VALUE -- Constructing V_Op\r\n");
            // Entity SQL binds type-constructor arguments by position, not by name, so this list
            // must follow the property order of the store type SolrelorModel.Store.V_Op. Here the
            // five date parts come first, so Mes is argument 1 and Id is argument 6, out of 111
            // arguments in all.
            builder.Append("        [SolrelorModel.Store.V_Op](T1.[V_Op.Mes], T1.[V_Op.SemanaNumero], T1.[V_Op.Dia], T" +
                    "1.[V_Op.DiaNombre], T1.[V_Op.MesNombre], T1.[V_Op.Id], T1.[V_Op.Fk_serie], T1.[V_Op.Numero], " +
                    "T1.[V_Op.Fk_articulo], T1.[V_Op.Cantidad], T1.[V_Op.Cantidad_real], T1.[V_Op.Fecha], T1.[V_O" +
                    "p.Fecha_entrega], T1.[V_Op.Fk_persona], T1.[V_Op.Fecha_caducidad], T1.[V_Op.Hora_inicio], T1" +
                    ".[V_Op.Hora_fin], T1.[V_Op.Fecha_inicio], T1.[V_Op.Fecha_fin], T1.[V_Op.Estado], T1.[V_Op.Pre" +
                    "cio], T1.[V_Op.Importe], T1.[V_Op.Observaciones], T1.[V_Op.Bloqueo], T1.[V_Op.Fk_centro], T" +
                    "1.[V_Op.Fk_almacen], T1.[V_Op.Fecha_inicio_real], T1.[V_Op.Fecha_fin_real], T1.[V_Op.Tiempo_" +
                    "invertido], T1.[V_Op.Prioridad], T1.[V_Op.Usuario_propuesta], T1.[V_Op.Usuario_lanzada], T1" +
                    ".[V_Op.Usuario_cerrada], T1.[V_Op.Fecha_propuesta], T1.[V_Op.Fecha_lanzada], T1.[V_Op.Fecha_" +
                    "cerrada], T1.[V_Op.Lote_etiqueta], T1.[V_Op.Fk_ficha_tecnica], T1.[V_Op.Id_auxiliar], T1.[V" +
                    "_Op.Fk_ped_venta_linea], T1.[V_Op.Fk_calidad], T1.[V_Op.Añada], T1.[V_Op.Lote], T1.[V_Op.Fk_" +
                    "maquina], T1.[V_Op.Fecha_consumo_preferente], T1.[V_Op.Tipo_op], T1.[V_Op.Ped_venta_serie], T" +
                    "1.[V_Op.Ped_venta_numero], T1.[V_Op.Ped_venta_linea], T1.[V_Op.Control_materiales], T1.[V_Op." +
                    "Lote_granel], T1.[V_Op.Codigo_articulo_tipo_palet], T1.[V_Op.Campo_filtro], T1.[V_Op.Ultimo_c" +
                    "ierre_parcial], T1.[V_Op.Pdte_supervision], T1.[V_Op.Dato_referencia], T1.[V_Op.Ref_numerica" +
                    "], T1.[V_Op.Grado_enologico], T1.[V_Op.Grado_etiqueta], T1.[V_Op.Cierre_planificacion], T1.[" +
                    "V_Op.Usuario_cierre_planificacion], T1.[V_Op.Notas_planificacion], T1.[V_Op.Cantidad_proxima" +
                    "_produccion], T1.[V_Op.Orden], T1.[V_Op.Usuario_modificacion], T1.[V_Op.Fecha_modificacion], " +
                    "T1.[V_Op.Situacion_anterior], T1.[V_Op.Fk_operario], T1.[V_Op.Desc_serie], T1.[V_Op.ISO_propu" +
                    "esta], T1.[V_Op.ISO_lanzada], T1.[V_Op.ISO_cerrada], T1.[V_Op.Desc_articulo], T1.[V_Op.Nombr" +
                    "eCompleto], T1.[V_Op.Desc_centro], T1.[V_Op.Lotes], T1.[V_Op.Lotes_etiqueta], T1.[V_Op.HayCo" +
                    "mponentesLotes], T1.[V_Op.Fk_articulo_agrupacion], T1.[V_Op.Desc_articulo_agrupacion], T1.[V" +
                    "_Op.Fk_do], T1.[V_Op.Desc_do], T1.[V_Op.Capacidad], T1.[V_Op.Desc_maquina], T1.[V_Op.Desc_ti" +
                    "po_op], T1.[V_Op.Tipo_op_codigo], T1.[V_Op.Pedido_relacionado], T1.[V_Op.Cantidad_por_bulto]" +
                    ", T1.[V_Op.Cajas_por_palet], T1.[V_Op.Desc_ficha_tecnica], T1.[V_Op.DescTipoPalet], T1.[V_Op" +
                    ".Tipo_seccion], T1.[V_Op.Desc_tipo_seccion], T1.[V_Op.Fk_envase], T1.[V_Op.Desc_envase], T1." +
                    "[V_Op.Litros], T1.[V_Op.Fecha_inicio_primer_cierre], T1.[V_Op.Fecha_fin_ultimo_cierre], T1.[" +
                    "V_Op.Num_firmas_realizadas], T1.[V_Op.Num_firmas_necesarias], T1.[V_Op.Num_firmas_pendientes]" +
                    ", T1.[V_Op.Firma_completa], T1.[V_Op.Cantidad_real_litros], T1.[V_Op.Ref_numerica_litros], T" +
                    "1.[V_Op.Libro_tipo_mov], T1.[V_Op.Libro_num_mov], T1.[V_Op.Libro_Id], T1.[V_Op.EstadoControlPe" +
                    "sos], T1.[V_Op.Nombre_operario], T1.[V_Op.Departamento_descripcion], T1.[V_Op.Departamento_id" +
                    "])\r\n");
            // The outer query reads from a nested SELECT whose alias, T1, is appended at the end
            // of the method. Each constructor argument names a column of that subquery as
            // T1.[V_Op.Name]. The brackets are needed because each alias contains a dot, which
            // would otherwise be read as member access.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Constructor arguments are matched to subquery columns by alias, not by position, so
            // the order of this inner list does not affect binding; here it simply mirrors the
            // constructor list. Each item must end with a comma except the final one. Every alias
            // must be spelled exactly as the constructor refers to it, or the query refers to a
            // column that does not exist.
            builder.Append("            T.Mes AS [V_Op.Mes], \r\n");
            builder.Append("            T.SemanaNumero AS [V_Op.SemanaNumero], \r\n");
            builder.Append("            T.Dia AS [V_Op.Dia], \r\n");
            builder.Append("            T.DiaNombre AS [V_Op.DiaNombre], \r\n");
            builder.Append("            T.MesNombre AS [V_Op.MesNombre], \r\n");
            builder.Append("            T.Id AS [V_Op.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Op.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Op.Numero], \r\n");
            builder.Append("            T.Fk_articulo AS [V_Op.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_Op.Cantidad], \r\n");
            builder.Append("            T.Cantidad_real AS [V_Op.Cantidad_real], \r\n");
            builder.Append("            T.Fecha AS [V_Op.Fecha], \r\n");
            builder.Append("            T.Fecha_entrega AS [V_Op.Fecha_entrega], \r\n");
            builder.Append("            T.Fk_persona AS [V_Op.Fk_persona], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_Op.Fecha_caducidad], \r\n");
            builder.Append("            T.Hora_inicio AS [V_Op.Hora_inicio], \r\n");
            builder.Append("            T.Hora_fin AS [V_Op.Hora_fin], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_Op.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_Op.Fecha_fin], \r\n");
            builder.Append("            T.Estado AS [V_Op.Estado], \r\n");
            builder.Append("            T.Precio AS [V_Op.Precio], \r\n");
            builder.Append("            T.Importe AS [V_Op.Importe], \r\n");
            builder.Append("            T.Observaciones AS [V_Op.Observaciones], \r\n");
            builder.Append("            T.Bloqueo AS [V_Op.Bloqueo], \r\n");
            builder.Append("            T.Fk_centro AS [V_Op.Fk_centro], \r\n");
            builder.Append("            T.Fk_almacen AS [V_Op.Fk_almacen], \r\n");
            builder.Append("            T.Fecha_inicio_real AS [V_Op.Fecha_inicio_real], \r\n");
            builder.Append("            T.Fecha_fin_real AS [V_Op.Fecha_fin_real], \r\n");
            builder.Append("            T.Tiempo_invertido AS [V_Op.Tiempo_invertido], \r\n");
            builder.Append("            T.Prioridad AS [V_Op.Prioridad], \r\n");
            builder.Append("            T.Usuario_propuesta AS [V_Op.Usuario_propuesta], \r\n");
            builder.Append("            T.Usuario_lanzada AS [V_Op.Usuario_lanzada], \r\n");
            builder.Append("            T.Usuario_cerrada AS [V_Op.Usuario_cerrada], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_Op.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_lanzada AS [V_Op.Fecha_lanzada], \r\n");
            builder.Append("            T.Fecha_cerrada AS [V_Op.Fecha_cerrada], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_Op.Lote_etiqueta], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_Op.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_Op.Id_auxiliar], \r\n");
            builder.Append("            T.Fk_ped_venta_linea AS [V_Op.Fk_ped_venta_linea], \r\n");
            builder.Append("            T.Fk_calidad AS [V_Op.Fk_calidad], \r\n");
            // The source column is written in brackets as a quoted identifier, and its name
            // carries a non-ASCII letter that must survive exactly as written. If this file were
            // saved in an encoding that cannot hold that letter, the name in the query would no
            // longer match the property. The matching line in GetView1279 depends on the same
            // thing.
            builder.Append("            T.[Añada] AS [V_Op.Añada], \r\n");
            builder.Append("            T.Lote AS [V_Op.Lote], \r\n");
            builder.Append("            T.Fk_maquina AS [V_Op.Fk_maquina], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_Op.Fecha_consumo_preferente], \r\n");
            builder.Append("            T.Tipo_op AS [V_Op.Tipo_op], \r\n");
            builder.Append("            T.Ped_venta_serie AS [V_Op.Ped_venta_serie], \r\n");
            builder.Append("            T.Ped_venta_numero AS [V_Op.Ped_venta_numero], \r\n");
            builder.Append("            T.Ped_venta_linea AS [V_Op.Ped_venta_linea], \r\n");
            builder.Append("            T.Control_materiales AS [V_Op.Control_materiales], \r\n");
            builder.Append("            T.Lote_granel AS [V_Op.Lote_granel], \r\n");
            // The two literals joined by + are constants, so the compiler merges them into one
            // string. The split is only source layout and adds nothing between the parts, and the
            // same holds for every other split fragment in both methods.
            builder.Append("            T.Codigo_articulo_tipo_palet AS [V_Op.Codigo_articulo_tipo_palet], " +
                    "\r\n");
            builder.Append("            T.Campo_filtro AS [V_Op.Campo_filtro], \r\n");
            builder.Append("            T.Ultimo_cierre_parcial AS [V_Op.Ultimo_cierre_parcial], \r\n");
            builder.Append("            T.Pdte_supervision AS [V_Op.Pdte_supervision], \r\n");
            builder.Append("            T.Dato_referencia AS [V_Op.Dato_referencia], \r\n");
            builder.Append("            T.Ref_numerica AS [V_Op.Ref_numerica], \r\n");
            builder.Append("            T.Grado_enologico AS [V_Op.Grado_enologico], \r\n");
            builder.Append("            T.Grado_etiqueta AS [V_Op.Grado_etiqueta], \r\n");
            // In the store order, the nine columns Cierre_planificacion through Fk_operario come
            // right after Grado_etiqueta, as constructor arguments 60 to 68. The conceptual view
            // moves this block behind the date parts, to arguments 100 to 108. Together with the
            // date parts, this block is where the two constructor orders differ.
            builder.Append("            T.Cierre_planificacion AS [V_Op.Cierre_planificacion], \r\n");
            builder.Append("            T.Usuario_cierre_planificacion AS [V_Op.Usuario_cierre_planificacio" +
                    "n], \r\n");
            builder.Append("            T.Notas_planificacion AS [V_Op.Notas_planificacion], \r\n");
            builder.Append("            T.Cantidad_proxima_produccion AS [V_Op.Cantidad_proxima_produccion]" +
                    ", \r\n");
            builder.Append("            T.Orden AS [V_Op.Orden], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Op.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Op.Fecha_modificacion], \r\n");
            builder.Append("            T.Situacion_anterior AS [V_Op.Situacion_anterior], \r\n");
            builder.Append("            T.Fk_operario AS [V_Op.Fk_operario], \r\n");
            // Desc_serie is argument 69 in the store constructor. From here through
            // EstadoControlPesos, the columns run in the same sequence in both views, shifted by
            // 14 places: Desc_serie is 69 here and 55 in GetView1279, and EstadoControlPesos is
            // 108 here and 94 there.
            builder.Append("            T.Desc_serie AS [V_Op.Desc_serie], \r\n");
            builder.Append("            T.ISO_propuesta AS [V_Op.ISO_propuesta], \r\n");
            builder.Append("            T.ISO_lanzada AS [V_Op.ISO_lanzada], \r\n");
            builder.Append("            T.ISO_cerrada AS [V_Op.ISO_cerrada], \r\n");
            builder.Append("            T.Desc_articulo AS [V_Op.Desc_articulo], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Op.NombreCompleto], \r\n");
            builder.Append("            T.Desc_centro AS [V_Op.Desc_centro], \r\n");
            builder.Append("            T.Lotes AS [V_Op.Lotes], \r\n");
            builder.Append("            T.Lotes_etiqueta AS [V_Op.Lotes_etiqueta], \r\n");
            builder.Append("            T.HayComponentesLotes AS [V_Op.HayComponentesLotes], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_Op.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_Op.Desc_articulo_agrupacion], \r" +
                    "\n");
            builder.Append("            T.Fk_do AS [V_Op.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_Op.Desc_do], \r\n");
            builder.Append("            T.Capacidad AS [V_Op.Capacidad], \r\n");
            builder.Append("            T.Desc_maquina AS [V_Op.Desc_maquina], \r\n");
            builder.Append("            T.Desc_tipo_op AS [V_Op.Desc_tipo_op], \r\n");
            builder.Append("            T.Tipo_op_codigo AS [V_Op.Tipo_op_codigo], \r\n");
            builder.Append("            T.Pedido_relacionado AS [V_Op.Pedido_relacionado], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [V_Op.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Cajas_por_palet AS [V_Op.Cajas_por_palet], \r\n");
            builder.Append("            T.Desc_ficha_tecnica AS [V_Op.Desc_ficha_tecnica], \r\n");
            builder.Append("            T.DescTipoPalet AS [V_Op.DescTipoPalet], \r\n");
            builder.Append("            T.Tipo_seccion AS [V_Op.Tipo_seccion], \r\n");
            builder.Append("            T.Desc_tipo_seccion AS [V_Op.Desc_tipo_seccion], \r\n");
            builder.Append("            T.Fk_envase AS [V_Op.Fk_envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_Op.Desc_envase], \r\n");
            builder.Append("            T.Litros AS [V_Op.Litros], \r\n");
            builder.Append("            T.Fecha_inicio_primer_cierre AS [V_Op.Fecha_inicio_primer_cierre]," +
                    " \r\n");
            builder.Append("            T.Fecha_fin_ultimo_cierre AS [V_Op.Fecha_fin_ultimo_cierre], \r\n");
            builder.Append("            T.Num_firmas_realizadas AS [V_Op.Num_firmas_realizadas], \r\n");
            builder.Append("            T.Num_firmas_necesarias AS [V_Op.Num_firmas_necesarias], \r\n");
            builder.Append("            T.Num_firmas_pendientes AS [V_Op.Num_firmas_pendientes], \r\n");
            builder.Append("            T.Firma_completa AS [V_Op.Firma_completa], \r\n");
            builder.Append("            T.Cantidad_real_litros AS [V_Op.Cantidad_real_litros], \r\n");
            builder.Append("            T.Ref_numerica_litros AS [V_Op.Ref_numerica_litros], \r\n");
            builder.Append("            T.Libro_tipo_mov AS [V_Op.Libro_tipo_mov], \r\n");
            builder.Append("            T.Libro_num_mov AS [V_Op.Libro_num_mov], \r\n");
            builder.Append("            T.Libro_Id AS [V_Op.Libro_Id], \r\n");
            builder.Append("            T.EstadoControlPesos AS [V_Op.EstadoControlPesos], \r\n");
            builder.Append("            T.Nombre_operario AS [V_Op.Nombre_operario], \r\n");
            builder.Append("            T.Departamento_descripcion AS [V_Op.Departamento_descripcion], \r\n" +
                    "");
            // Departamento_id is the last data column and argument 111 in both views. It still
            // ends with a comma because the _from0 item follows it.
            builder.Append("            T.Departamento_id AS [V_Op.Departamento_id], \r\n");
            // This constant column closes the projection list, so it carries no trailing comma,
            // and a column added after it would need a comma added here. It holds the value True
            // for every row and is not one of the constructor's arguments.
            builder.Append("            True AS _from0\r\n");
            // T is the alias that every T.Name above refers to. The set is qualified by its
            // container name, Entities, which must match the key returned by GetView1279. Since
            // nothing is joined, no entity is repeated or combined with another.
            builder.Append("        FROM Entities.V_Op AS T\r\n");
            // The closing parenthesis and alias T1 end the query text with no trailing line break.
            // T1 must match the prefix used by every argument of the constructor above.
            builder.Append("    ) AS T1");
            // The key names the set whose contents this query defines, not the set it reads from.
            // It is the same name that GetView1279 reads in its FROM clause, so a rename must
            // change both places together. ToString runs once, after every fragment has been
            // appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Op", builder.ToString());
        }

        /// <summary>
        /// Builds the conceptual view for Entities.V_Op from the store set
        /// SolrelorModelStoreContainer.V_Op. This is the direction used when reading production
        /// orders. It carries the same 111 columns as GetView1278 in a different constructor order,
        /// with the same one-to-one copy and no filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1279()
        {
            // As in GetView1278, the capacity only presizes the buffer and has no effect on the
            // resulting text. The two methods use different numbers, but any value here would
            // produce the same query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9226);
            builder.Append("\r\n");
            // Here the constructed objects are instances of the conceptual type
            // SolrelorModel.V_Op, one per row of the store set. The \r\n that ends this fragment
            // matters for the same reason as in GetView1278, because of the -- comment.
            builder.Append("    SELECT VALUE -- Constructing V_Op\r\n");
            // This list follows the property order of the conceptual type SolrelorModel.V_Op, which
            // differs from the store order. Id is argument 1 and Mes is argument 95, where the
            // store view has them at 6 and 1. Copying one list into the other method would bind
            // values to the wrong properties, or fail where the types disagree.
            builder.Append("        [SolrelorModel.V_Op](T1.[V_Op.Id], T1.[V_Op.Fk_serie], T1.[V_Op.Num" +
                    "ero], T1.[V_Op.Fk_articulo], T1.[V_Op.Cantidad], T1.[V_Op.Cantidad_real], T1.[V_Op.Fecha]," +
                    " T1.[V_Op.Fecha_entrega], T1.[V_Op.Fk_persona], T1.[V_Op.Fecha_caducidad], T1.[V_Op.Hora_" +
                    "inicio], T1.[V_Op.Hora_fin], T1.[V_Op.Fecha_inicio], T1.[V_Op.Fecha_fin], T1.[V_Op.Estado]," +
                    " T1.[V_Op.Precio], T1.[V_Op.Importe], T1.[V_Op.Observaciones], T1.[V_Op.Bloqueo], T1.[V_Op." +
                    "Fk_centro], T1.[V_Op.Fk_almacen], T1.[V_Op.Fecha_inicio_real], T1.[V_Op.Fecha_fin_real], T" +
                    "1.[V_Op.Tiempo_invertido], T1.[V_Op.Prioridad], T1.[V_Op.Usuario_propuesta], T1.[V_Op.Usua" +
                    "rio_lanzada], T1.[V_Op.Usuario_cerrada], T1.[V_Op.Fecha_propuesta], T1.[V_Op.Fecha_lanzada" +
                    "], T1.[V_Op.Fecha_cerrada], T1.[V_Op.Lote_etiqueta], T1.[V_Op.Fk_ficha_tecnica], T1.[V_Op." +
                    "Id_auxiliar], T1.[V_Op.Fk_ped_venta_linea], T1.[V_Op.Fk_calidad], T1.[V_Op.Añada], T1.[V_O" +
                    "p.Lote], T1.[V_Op.Fk_maquina], T1.[V_Op.Fecha_consumo_preferente], T1.[V_Op.Tipo_op], T1.[V" +
                    "_Op.Ped_venta_serie], T1.[V_Op.Ped_venta_numero], T1.[V_Op.Ped_venta_linea], T1.[V_Op.Contr" +
                    "ol_materiales], T1.[V_Op.Lote_granel], T1.[V_Op.Codigo_articulo_tipo_palet], T1.[V_Op.Campo" +
                    "_filtro], T1.[V_Op.Ultimo_cierre_parcial], T1.[V_Op.Pdte_supervision], T1.[V_Op.Dato_refere" +
                    "ncia], T1.[V_Op.Ref_numerica], T1.[V_Op.Grado_enologico], T1.[V_Op.Grado_etiqueta], T1.[V_O" +
                    "p.Desc_serie], T1.[V_Op.ISO_propuesta], T1.[V_Op.ISO_lanzada], T1.[V_Op.ISO_cerrada], T1.[V" +
                    "_Op.Desc_articulo], T1.[V_Op.NombreCompleto], T1.[V_Op.Desc_centro], T1.[V_Op.Lotes], T1.[V" +
                    "_Op.Lotes_etiqueta], T1.[V_Op.HayComponentesLotes], T1.[V_Op.Fk_articulo_agrupacion], T1.[V" +
                    "_Op.Desc_articulo_agrupacion], T1.[V_Op.Fk_do], T1.[V_Op.Desc_do], T1.[V_Op.Capacidad], T1." +
                    "[V_Op.Desc_maquina], T1.[V_Op.Desc_tipo_op], T1.[V_Op.Tipo_op_codigo], T1.[V_Op.Pedido_relac" +
                    "ionado], T1.[V_Op.Cantidad_por_bulto], T1.[V_Op.Cajas_por_palet], T1.[V_Op.Desc_ficha_tecni" +
                    "ca], T1.[V_Op.DescTipoPalet], T1.[V_Op.Tipo_seccion], T1.[V_Op.Desc_tipo_seccion], T1.[V_Op" +
                    ".Fk_envase], T1.[V_Op.Desc_envase], T1.[V_Op.Litros], T1.[V_Op.Fecha_inicio_primer_cierre]," +
                    " T1.[V_Op.Fecha_fin_ultimo_cierre], T1.[V_Op.Num_firmas_realizadas], T1.[V_Op.Num_firmas_ne" +
                    "cesarias], T1.[V_Op.Num_firmas_pendientes], T1.[V_Op.Firma_completa], T1.[V_Op.Cantidad_rea" +
                    "l_litros], T1.[V_Op.Ref_numerica_litros], T1.[V_Op.Libro_tipo_mov], T1.[V_Op.Libro_num_mov]" +
                    ", T1.[V_Op.Libro_Id], T1.[V_Op.EstadoControlPesos], T1.[V_Op.Mes], T1.[V_Op.SemanaNumero], " +
                    "T1.[V_Op.Dia], T1.[V_Op.DiaNombre], T1.[V_Op.MesNombre], T1.[V_Op.Cierre_planificacion], T1." +
                    "[V_Op.Usuario_cierre_planificacion], T1.[V_Op.Notas_planificacion], T1.[V_Op.Cantidad_proxim" +
                    "a_produccion], T1.[V_Op.Orden], T1.[V_Op.Usuario_modificacion], T1.[V_Op.Fecha_modifica" +
                    "cion], T1.[V_Op.Situacion_anterior], T1.[V_Op.Fk_operario], T1.[V_Op.Nombre_operario], T1" +
                    ".[V_Op.Departamento_descripcion], T1.[V_Op.Departamento_id])\r\n");
            // The subquery is built the same way as in GetView1278, but it reads from the store
            // set and lists its columns in the conceptual order. Since arguments bind by alias,
            // this order affects only the layout of the text, not which value reaches which
            // property.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Every alias in this list is identical to its counterpart in GetView1278, so the two
            // subqueries expose the same 111 column names. Only the source set and the column
            // order differ between them.
            builder.Append("            T.Id AS [V_Op.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Op.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Op.Numero], \r\n");
            builder.Append("            T.Fk_articulo AS [V_Op.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_Op.Cantidad], \r\n");
            builder.Append("            T.Cantidad_real AS [V_Op.Cantidad_real], \r\n");
            builder.Append("            T.Fecha AS [V_Op.Fecha], \r\n");
            builder.Append("            T.Fecha_entrega AS [V_Op.Fecha_entrega], \r\n");
            builder.Append("            T.Fk_persona AS [V_Op.Fk_persona], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_Op.Fecha_caducidad], \r\n");
            builder.Append("            T.Hora_inicio AS [V_Op.Hora_inicio], \r\n");
            builder.Append("            T.Hora_fin AS [V_Op.Hora_fin], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_Op.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_Op.Fecha_fin], \r\n");
            builder.Append("            T.Estado AS [V_Op.Estado], \r\n");
            builder.Append("            T.Precio AS [V_Op.Precio], \r\n");
            builder.Append("            T.Importe AS [V_Op.Importe], \r\n");
            builder.Append("            T.Observaciones AS [V_Op.Observaciones], \r\n");
            builder.Append("            T.Bloqueo AS [V_Op.Bloqueo], \r\n");
            builder.Append("            T.Fk_centro AS [V_Op.Fk_centro], \r\n");
            builder.Append("            T.Fk_almacen AS [V_Op.Fk_almacen], \r\n");
            builder.Append("            T.Fecha_inicio_real AS [V_Op.Fecha_inicio_real], \r\n");
            builder.Append("            T.Fecha_fin_real AS [V_Op.Fecha_fin_real], \r\n");
            builder.Append("            T.Tiempo_invertido AS [V_Op.Tiempo_invertido], \r\n");
            builder.Append("            T.Prioridad AS [V_Op.Prioridad], \r\n");
            builder.Append("            T.Usuario_propuesta AS [V_Op.Usuario_propuesta], \r\n");
            builder.Append("            T.Usuario_lanzada AS [V_Op.Usuario_lanzada], \r\n");
            builder.Append("            T.Usuario_cerrada AS [V_Op.Usuario_cerrada], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_Op.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_lanzada AS [V_Op.Fecha_lanzada], \r\n");
            builder.Append("            T.Fecha_cerrada AS [V_Op.Fecha_cerrada], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_Op.Lote_etiqueta], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_Op.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_Op.Id_auxiliar], \r\n");
            builder.Append("            T.Fk_ped_venta_linea AS [V_Op.Fk_ped_venta_linea], \r\n");
            builder.Append("            T.Fk_calidad AS [V_Op.Fk_calidad], \r\n");
            builder.Append("            T.[Añada] AS [V_Op.Añada], \r\n");
            builder.Append("            T.Lote AS [V_Op.Lote], \r\n");
            builder.Append("            T.Fk_maquina AS [V_Op.Fk_maquina], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_Op.Fecha_consumo_preferente], \r\n");
            builder.Append("            T.Tipo_op AS [V_Op.Tipo_op], \r\n");
            builder.Append("            T.Ped_venta_serie AS [V_Op.Ped_venta_serie], \r\n");
            builder.Append("            T.Ped_venta_numero AS [V_Op.Ped_venta_numero], \r\n");
            builder.Append("            T.Ped_venta_linea AS [V_Op.Ped_venta_linea], \r\n");
            builder.Append("            T.Control_materiales AS [V_Op.Control_materiales], \r\n");
            builder.Append("            T.Lote_granel AS [V_Op.Lote_granel], \r\n");
            builder.Append("            T.Codigo_articulo_tipo_palet AS [V_Op.Codigo_articulo_tipo_palet], " +
                    "\r\n");
            builder.Append("            T.Campo_filtro AS [V_Op.Campo_filtro], \r\n");
            builder.Append("            T.Ultimo_cierre_parcial AS [V_Op.Ultimo_cierre_parcial], \r\n");
            builder.Append("            T.Pdte_supervision AS [V_Op.Pdte_supervision], \r\n");
            builder.Append("            T.Dato_referencia AS [V_Op.Dato_referencia], \r\n");
            builder.Append("            T.Ref_numerica AS [V_Op.Ref_numerica], \r\n");
            builder.Append("            T.Grado_enologico AS [V_Op.Grado_enologico], \r\n");
            builder.Append("            T.Grado_etiqueta AS [V_Op.Grado_etiqueta], \r\n");
            // Desc_serie follows Grado_etiqueta directly here, as argument 55, while in the store
            // view it is argument 69. The nine planning columns that sit between them there come
            // further down in this list.
            builder.Append("            T.Desc_serie AS [V_Op.Desc_serie], \r\n");
            builder.Append("            T.ISO_propuesta AS [V_Op.ISO_propuesta], \r\n");
            builder.Append("            T.ISO_lanzada AS [V_Op.ISO_lanzada], \r\n");
            builder.Append("            T.ISO_cerrada AS [V_Op.ISO_cerrada], \r\n");
            builder.Append("            T.Desc_articulo AS [V_Op.Desc_articulo], \r\n");
            builder.Append("            T.NombreCompleto AS [V_Op.NombreCompleto], \r\n");
            builder.Append("            T.Desc_centro AS [V_Op.Desc_centro], \r\n");
            builder.Append("            T.Lotes AS [V_Op.Lotes], \r\n");
            builder.Append("            T.Lotes_etiqueta AS [V_Op.Lotes_etiqueta], \r\n");
            builder.Append("            T.HayComponentesLotes AS [V_Op.HayComponentesLotes], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_Op.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_Op.Desc_articulo_agrupacion], \r" +
                    "\n");
            builder.Append("            T.Fk_do AS [V_Op.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_Op.Desc_do], \r\n");
            builder.Append("            T.Capacidad AS [V_Op.Capacidad], \r\n");
            builder.Append("            T.Desc_maquina AS [V_Op.Desc_maquina], \r\n");
            builder.Append("            T.Desc_tipo_op AS [V_Op.Desc_tipo_op], \r\n");
            builder.Append("            T.Tipo_op_codigo AS [V_Op.Tipo_op_codigo], \r\n");
            builder.Append("            T.Pedido_relacionado AS [V_Op.Pedido_relacionado], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [V_Op.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Cajas_por_palet AS [V_Op.Cajas_por_palet], \r\n");
            builder.Append("            T.Desc_ficha_tecnica AS [V_Op.Desc_ficha_tecnica], \r\n");
            builder.Append("            T.DescTipoPalet AS [V_Op.DescTipoPalet], \r\n");
            builder.Append("            T.Tipo_seccion AS [V_Op.Tipo_seccion], \r\n");
            builder.Append("            T.Desc_tipo_seccion AS [V_Op.Desc_tipo_seccion], \r\n");
            builder.Append("            T.Fk_envase AS [V_Op.Fk_envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_Op.Desc_envase], \r\n");
            builder.Append("            T.Litros AS [V_Op.Litros], \r\n");
            builder.Append("            T.Fecha_inicio_primer_cierre AS [V_Op.Fecha_inicio_primer_cierre]," +
                    " \r\n");
            builder.Append("            T.Fecha_fin_ultimo_cierre AS [V_Op.Fecha_fin_ultimo_cierre], \r\n");
            builder.Append("            T.Num_firmas_realizadas AS [V_Op.Num_firmas_realizadas], \r\n");
            builder.Append("            T.Num_firmas_necesarias AS [V_Op.Num_firmas_necesarias], \r\n");
            builder.Append("            T.Num_firmas_pendientes AS [V_Op.Num_firmas_pendientes], \r\n");
            builder.Append("            T.Firma_completa AS [V_Op.Firma_completa], \r\n");
            builder.Append("            T.Cantidad_real_litros AS [V_Op.Cantidad_real_litros], \r\n");
            builder.Append("            T.Ref_numerica_litros AS [V_Op.Ref_numerica_litros], \r\n");
            builder.Append("            T.Libro_tipo_mov AS [V_Op.Libro_tipo_mov], \r\n");
            builder.Append("            T.Libro_num_mov AS [V_Op.Libro_num_mov], \r\n");
            builder.Append("            T.Libro_Id AS [V_Op.Libro_Id], \r\n");
            builder.Append("            T.EstadoControlPesos AS [V_Op.EstadoControlPesos], \r\n");
            // The five date parts sit here, after EstadoControlPesos, as arguments 95 to 99 of the
            // conceptual constructor. The store view places the same five columns first, as
            // arguments 1 to 5.
            builder.Append("            T.Mes AS [V_Op.Mes], \r\n");
            builder.Append("            T.SemanaNumero AS [V_Op.SemanaNumero], \r\n");
            builder.Append("            T.Dia AS [V_Op.Dia], \r\n");
            builder.Append("            T.DiaNombre AS [V_Op.DiaNombre], \r\n");
            builder.Append("            T.MesNombre AS [V_Op.MesNombre], \r\n");
            // Cierre_planificacion opens the moved block: it is argument 100 here,
            // Usuario_cierre_planificacion is 101, and so on up to Fk_operario at 108. The same
            // nine columns are arguments 60 to 68 in the store view.
            builder.Append("            T.Cierre_planificacion AS [V_Op.Cierre_planificacion], \r\n");
            builder.Append("            T.Usuario_cierre_planificacion AS [V_Op.Usuario_cierre_planificacio" +
                    "n], \r\n");
            builder.Append("            T.Notas_planificacion AS [V_Op.Notas_planificacion], \r\n");
            builder.Append("            T.Cantidad_proxima_produccion AS [V_Op.Cantidad_proxima_produccion]" +
                    ", \r\n");
            builder.Append("            T.Orden AS [V_Op.Orden], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Op.Usuario_modificacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Op.Fecha_modificacion], \r\n");
            builder.Append("            T.Situacion_anterior AS [V_Op.Situacion_anterior], \r\n");
            builder.Append("            T.Fk_operario AS [V_Op.Fk_operario], \r\n");
            // From Nombre_operario on, both constructor orders agree again: Nombre_operario,
            // Departamento_descripcion and Departamento_id are arguments 109, 110 and 111 in each
            // view.
            builder.Append("            T.Nombre_operario AS [V_Op.Nombre_operario], \r\n");
            builder.Append("            T.Departamento_descripcion AS [V_Op.Departamento_descripcion], \r\n" +
                    "");
            builder.Append("            T.Departamento_id AS [V_Op.Departamento_id], \r\n");
            // As in GetView1278, this constant item ends the projection list without a comma and
            // is not passed to the constructor.
            builder.Append("            True AS _from0\r\n");
            // Reads the store set by its container-qualified name, which is exactly the key that
            // GetView1278 returns. The alias T is what every T.Name above refers to.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Op AS T\r\n");
            // Ends the text with the subquery alias T1 and no trailing line break, matching the T1
            // prefix of each constructor argument.
            builder.Append("    ) AS T1");
            // The key Entities.V_Op is the conceptual set this query defines. It is also the set
            // GetView1278 reads from, which completes the matched pair between the two methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Op", builder.ToString());
        }
    }
}
