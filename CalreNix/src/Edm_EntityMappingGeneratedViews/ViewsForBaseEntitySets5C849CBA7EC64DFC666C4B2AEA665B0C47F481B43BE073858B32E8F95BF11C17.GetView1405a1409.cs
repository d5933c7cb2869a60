/*
 * Supplies Entity SQL mapping views for the entity sets V_OfertasLineas, V_Op_pendientes and
 * V_PersonasMensajes, as part of a partial class derived from the Entity Framework
 * EntityViewContainer. Each method builds one query in its own StringBuilder and returns it paired
 * with the name of the extent that the query defines. Role C views read rows from
 * SolrelorModelStoreContainer and construct conceptual SolrelorModel entities. Role S views read
 * the conceptual Entities set and construct SolrelorModel.Store row types. No method reads fields
 * or shares state with another, so they can be called in any order and any number of times, and
 * each call produces the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view and its corresponding Entity-SQL query string that have been precompiled for the role 'C' and the Entity set 'V_OfertasLineas'.
        /// </summary>
        private KeyValuePair<string, string> GetView1405()
        {
            // The capacity is only the builder's initial buffer size. If the appended text is
            // longer, StringBuilder grows the buffer, and if it is shorter, the extra space stays
            // unused. Editing the query never requires matching this number for the result to be
            // correct; it only spares reallocations while the fragments are appended.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3299);
            // The query opens with a line break and indentation, which Entity SQL treats as
            // whitespace. The text after "--" is an Entity SQL line comment that runs to the next
            // line break. Without the "\r\n" after "Constructing V_OfertasLineas", the constructor
            // and its argument list would be swallowed by that comment, up to the line break
            // before FROM.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_OfertasLineas\r\n        [SolrelorModel.V_Ofe");
            // Fragments split identifiers at arbitrary points. For example, "[SolrelorModel.V_Ofe"
            // + "rtasLineas]" joins into [SolrelorModel.V_OfertasLineas]. Only the concatenated
            // text matters, so nothing may be inserted or trimmed where two Appends meet.
            queryBuilder.Append("rtasLineas](T1.[V_OfertasLineas.Serie], T1.[V_OfertasLineas.Desc_serie], T1.[V_O");
            // Constructor arguments are positional. The 31 arguments must follow the declared
            // property order of SolrelorModel.V_OfertasLineas, one per property. A new column goes
            // here at its property position and also as an alias in the inner SELECT.
            queryBuilder.Append("fertasLineas.Numero], T1.[V_OfertasLineas.Fecha_propuesta], T1.[V_OfertasLineas.");
            // Each argument is written as T1.[V_OfertasLineas.X] in brackets, so the dot is part
            // of one escaped identifier. That identifier matches an alias from the inner SELECT
            // and is not a member access on a column called V_OfertasLineas. Removing the brackets
            // would change what the reference means.
            queryBuilder.Append("Fecha_inicio_validez], T1.[V_OfertasLineas.Fecha_fin_validez], T1.[V_OfertasLine");
            queryBuilder.Append("as.Articulo_principal], T1.[V_OfertasLineas.Desc_art_principal], T1.[V_OfertasLi");
            queryBuilder.Append("neas.Fk_cliente], T1.[V_OfertasLineas.NombreCompleto], T1.[V_OfertasLineas.Orden");
            queryBuilder.Append("], T1.[V_OfertasLineas.Grupo], T1.[V_OfertasLineas.Desc_grupo], T1.[V_OfertasLin");
            queryBuilder.Append("eas.Fk_articulo_linea], T1.[V_OfertasLineas.Articulo_descripcion], T1.[V_Ofertas");
            queryBuilder.Append("Lineas.Cantidad], T1.[V_OfertasLineas.Desc_unidad], T1.[V_OfertasLineas.Pmp], T1");
            queryBuilder.Append(".[V_OfertasLineas.Precio_ultima_entrada], T1.[V_OfertasLineas.Precio_oferta], T1");
            queryBuilder.Append(".[V_OfertasLineas.Pc_incremento], T1.[V_OfertasLineas.Pc_merma], T1.[V_OfertasLi");
            queryBuilder.Append("neas.Importe], T1.[V_OfertasLineas.Fecha_modificacion], T1.[V_OfertasLineas.Usua");
            // Id is the 26th argument here, between Usuario_modificacion and Fk_id_cabecera, while
            // in the V_Op_pendientes and V_PersonasMensajes views it comes first. Each constructor
            // follows its own type's order, so no column can be assumed to lead.
            queryBuilder.Append("rio_modificacion], T1.[V_OfertasLineas.Id], T1.[V_OfertasLineas.Fk_id_cabecera],");
            queryBuilder.Append(" T1.[V_OfertasLineas.Fk_empresa], T1.[V_OfertasLineas.Desc_empresa], T1.[V_Ofert");
            // The ")" right after Observaciones closes the constructor's argument list. "FROM ("
            // opens the derived table, which is named T1 only at the very end of the string. These
            // parentheses balance across many fragments, so an edit that drops or adds one breaks
            // the parse of the whole query.
            queryBuilder.Append("asLineas.Precio_base], T1.[V_OfertasLineas.Observaciones])\r\n    FROM (\r\n        ");
            // The inner SELECT renames each store column T.X to the alias [V_OfertasLineas.X]. The
            // outer constructor refers to these aliases by name, so the order of the inner list
            // does not bind arguments. For example, T.Serie becomes [V_OfertasLineas.Serie], which
            // is passed as the first argument because that is where the outer list names it.
            queryBuilder.Append("SELECT \r\n            T.Serie AS [V_OfertasLineas.Serie], \r\n            T.Desc_se");
            queryBuilder.Append("rie AS [V_OfertasLineas.Desc_serie], \r\n            T.Numero AS [V_OfertasLineas.");
            queryBuilder.Append("Numero], \r\n            T.Fecha_propuesta AS [V_OfertasLineas.Fecha_propuesta], \r");
            queryBuilder.Append("\n            T.Fecha_inicio_validez AS [V_OfertasLineas.Fecha_inicio_validez], \r");
            queryBuilder.Append("\n            T.Fecha_fin_validez AS [V_OfertasLineas.Fecha_fin_validez], \r\n     ");
            queryBuilder.Append("       T.Articulo_principal AS [V_OfertasLineas.Articulo_principal], \r\n         ");
            queryBuilder.Append("   T.Desc_art_principal AS [V_OfertasLineas.Desc_art_principal], \r\n            T");
            queryBuilder.Append(".Fk_cliente AS [V_OfertasLineas.Fk_cliente], \r\n            T.NombreCompleto AS [");
            queryBuilder.Append("V_OfertasLineas.NombreCompleto], \r\n            T.Orden AS [V_OfertasLineas.Orden");
            queryBuilder.Append("], \r\n            T.Grupo AS [V_OfertasLineas.Grupo], \r\n            T.Desc_grupo ");
            queryBuilder.Append("AS [V_OfertasLineas.Desc_grupo], \r\n            T.Fk_articulo_linea AS [V_Ofertas");
            queryBuilder.Append("Lineas.Fk_articulo_linea], \r\n            T.Articulo_descripcion AS [V_OfertasLin");
            queryBuilder.Append("eas.Articulo_descripcion], \r\n            T.Cantidad AS [V_OfertasLineas.Cantidad");
            queryBuilder.Append("], \r\n            T.Desc_unidad AS [V_OfertasLineas.Desc_unidad], \r\n            T");
            queryBuilder.Append(".Pmp AS [V_OfertasLineas.Pmp], \r\n            T.Precio_ultima_entrada AS [V_Ofert");
            queryBuilder.Append("asLineas.Precio_ultima_entrada], \r\n            T.Precio_oferta AS [V_OfertasLine");
            queryBuilder.Append("as.Precio_oferta], \r\n            T.Pc_incremento AS [V_OfertasLineas.Pc_incremen");
            queryBuilder.Append("to], \r\n            T.Pc_merma AS [V_OfertasLineas.Pc_merma], \r\n            T.Imp");
            queryBuilder.Append("orte AS [V_OfertasLineas.Importe], \r\n            T.Fecha_modificacion AS [V_Ofer");
            queryBuilder.Append("tasLineas.Fecha_modificacion], \r\n            T.Usuario_modificacion AS [V_Oferta");
            queryBuilder.Append("sLineas.Usuario_modificacion], \r\n            T.Id AS [V_OfertasLineas.Id], \r\n   ");
            queryBuilder.Append("         T.Fk_id_cabecera AS [V_OfertasLineas.Fk_id_cabecera], \r\n            T.F");
            queryBuilder.Append("k_empresa AS [V_OfertasLineas.Fk_empresa], \r\n            T.Desc_empresa AS [V_Of");
            queryBuilder.Append("ertasLineas.Desc_empresa], \r\n            T.Precio_base AS [V_OfertasLineas.Preci");
            queryBuilder.Append("o_base], \r\n            T.Observaciones AS [V_OfertasLineas.Observaciones], \r\n   ");
            // "True AS _from0" adds a column whose value is true on every row. The FROM clause
            // then reads the store-side extent under the alias T, which begins every inner column
            // reference.
            queryBuilder.Append("         True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OfertasLinea");
            // ") AS T1" closes the derived table opened after FROM and names it T1, the prefix of
            // every constructor argument. The string ends here with no terminator, and nothing is
            // appended after the query.
            queryBuilder.Append("s AS T\r\n    ) AS T1");
            // The key is "container.set" for the extent this view defines, here the conceptual
            // Entities set. The query reads the opposite side, SolrelorModelStoreContainer, so key
            // and FROM source are never the same container.
            return new KeyValuePair<string, string>("Entities.V_OfertasLineas", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view and its corresponding Entity-SQL query string that have been precompiled for the role 'S' and the Entity set 'V_Op_pendientes'.
        /// </summary>
        private KeyValuePair<string, string> GetView1406()
        {
            // This is the role 'S' view, the reverse direction of a 'C' view. It rebuilds the
            // store row type SolrelorModel.Store.V_Op_pendientes from the conceptual
            // Entities.V_Op_pendientes set. Every column passes through under the same name, with
            // no filter or conversion.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(6780);
            // In this direction the constructed type is SolrelorModel.Store.V_Op_pendientes, the
            // store row type. The role C view below builds SolrelorModel.V_Op_pendientes instead,
            // so the two type names differ only by the ".Store" segment.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Op_pendientes\r\n        [SolrelorModel.Store");
            // The constructor takes 64 arguments, from Id first to Cantidad_prevista_prod last.
            // The inner SELECT below defines exactly one alias for each of them, so the count of
            // arguments and the count of aliases must stay equal.
            queryBuilder.Append(".V_Op_pendientes](T1.[V_Op_pendientes.Id], T1.[V_Op_pendientes.Fk_serie], T1.[V_");
            queryBuilder.Append("Op_pendientes.Numero], T1.[V_Op_pendientes.Fk_articulo], T1.[V_Op_pendientes.Can");
            queryBuilder.Append("tidad], T1.[V_Op_pendientes.Cantidad_real], T1.[V_Op_pendientes.Fecha], T1.[V_Op");
            queryBuilder.Append("_pendientes.Fecha_entrega], T1.[V_Op_pendientes.Fk_persona], T1.[V_Op_pendientes");
            queryBuilder.Append(".Fecha_caducidad], T1.[V_Op_pendientes.Hora_inicio], T1.[V_Op_pendientes.Hora_fi");
            queryBuilder.Append("n], T1.[V_Op_pendientes.Fecha_inicio], T1.[V_Op_pendientes.Fecha_fin], T1.[V_Op_");
            queryBuilder.Append("pendientes.Estado], T1.[V_Op_pendientes.Precio], T1.[V_Op_pendientes.Importe], T");
            queryBuilder.Append("1.[V_Op_pendientes.Observaciones], T1.[V_Op_pendientes.Bloqueo], T1.[V_Op_pendie");
            queryBuilder.Append("ntes.Fk_centro], T1.[V_Op_pendientes.Fk_almacen], T1.[V_Op_pendientes.Fecha_inic");
            queryBuilder.Append("io_real], T1.[V_Op_pendientes.Fecha_fin_real], T1.[V_Op_pendientes.Tiempo_invert");
            queryBuilder.Append("ido], T1.[V_Op_pendientes.Prioridad], T1.[V_Op_pendientes.Usuario_propuesta], T1");
            queryBuilder.Append(".[V_Op_pendientes.Usuario_lanzada], T1.[V_Op_pendientes.Usuario_cerrada], T1.[V_");
            queryBuilder.Append("Op_pendientes.Fecha_propuesta], T1.[V_Op_pendientes.Fecha_lanzada], T1.[V_Op_pen");
            queryBuilder.Append("dientes.Fecha_cerrada], T1.[V_Op_pendientes.Lote_etiqueta], T1.[V_Op_pendientes.");
            queryBuilder.Append("Fk_ficha_tecnica], T1.[V_Op_pendientes.Id_auxiliar], T1.[V_Op_pendientes.Fk_ped_");
            // Añada is referenced here inside the bracketed alias like every other column. Only
            // the inner SELECT writes the source column itself in its own brackets, as T.[Añada].
            queryBuilder.Append("venta_linea], T1.[V_Op_pendientes.Fk_calidad], T1.[V_Op_pendientes.Añada], T1.[V");
            queryBuilder.Append("_Op_pendientes.Lote], T1.[V_Op_pendientes.Fk_maquina], T1.[V_Op_pendientes.Fecha");
            queryBuilder.Append("_consumo_preferente], T1.[V_Op_pendientes.Tipo_op], T1.[V_Op_pendientes.Ped_vent");
            queryBuilder.Append("a_serie], T1.[V_Op_pendientes.Ped_venta_numero], T1.[V_Op_pendientes.Ped_venta_l");
            queryBuilder.Append("inea], T1.[V_Op_pendientes.Control_materiales], T1.[V_Op_pendientes.Lote_granel]");
            queryBuilder.Append(", T1.[V_Op_pendientes.Codigo_articulo_tipo_palet], T1.[V_Op_pendientes.Campo_fil");
            queryBuilder.Append("tro], T1.[V_Op_pendientes.Ultimo_cierre_parcial], T1.[V_Op_pendientes.Pdte_super");
            queryBuilder.Append("vision], T1.[V_Op_pendientes.Dato_referencia], T1.[V_Op_pendientes.Ref_numerica]");
            queryBuilder.Append(", T1.[V_Op_pendientes.Grado_enologico], T1.[V_Op_pendientes.Grado_etiqueta], T1.");
            queryBuilder.Append("[V_Op_pendientes.Cierre_planificacion], T1.[V_Op_pendientes.Usuario_cierre_plani");
            queryBuilder.Append("ficacion], T1.[V_Op_pendientes.Notas_planificacion], T1.[V_Op_pendientes.Cantida");
            queryBuilder.Append("d_proxima_produccion], T1.[V_Op_pendientes.Orden], T1.[V_Op_pendientes.Usuario_m");
            queryBuilder.Append("odificacion], T1.[V_Op_pendientes.Fecha_modificacion], T1.[V_Op_pendientes.Situa");
            // Cantidad_prevista_prod is the 64th and last argument of this store-type constructor,
            // after Fk_operario. The conceptual constructor in GetView1407 places it 57th, right
            // after Usuario_cierre_planificacion. Each list follows the property order of the type
            // it constructs, so argument lists cannot be copied between the two directions.
            queryBuilder.Append("cion_anterior], T1.[V_Op_pendientes.Fk_operario], T1.[V_Op_pendientes.Cantidad_p");
            // This ")" closes the 64-argument list, and the same fragment opens the inner SELECT
            // with its first alias, Id. A column inserted at the end of the constructor therefore
            // goes before this parenthesis.
            queryBuilder.Append("revista_prod])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Op_pendiente");
            queryBuilder.Append("s.Id], \r\n            T.Fk_serie AS [V_Op_pendientes.Fk_serie], \r\n            T.N");
            queryBuilder.Append("umero AS [V_Op_pendientes.Numero], \r\n            T.Fk_articulo AS [V_Op_pendient");
            queryBuilder.Append("es.Fk_articulo], \r\n            T.Cantidad AS [V_Op_pendientes.Cantidad], \r\n     ");
            queryBuilder.Append("       T.Cantidad_real AS [V_Op_pendientes.Cantidad_real], \r\n            T.Fecha");
            queryBuilder.Append(" AS [V_Op_pendientes.Fecha], \r\n            T.Fecha_entrega AS [V_Op_pendientes.F");
            queryBuilder.Append("echa_entrega], \r\n            T.Fk_persona AS [V_Op_pendientes.Fk_persona], \r\n   ");
            queryBuilder.Append("         T.Fecha_caducidad AS [V_Op_pendientes.Fecha_caducidad], \r\n            T");
            queryBuilder.Append(".Hora_inicio AS [V_Op_pendientes.Hora_inicio], \r\n            T.Hora_fin AS [V_Op");
            queryBuilder.Append("_pendientes.Hora_fin], \r\n            T.Fecha_inicio AS [V_Op_pendientes.Fecha_in");
            queryBuilder.Append("icio], \r\n            T.Fecha_fin AS [V_Op_pendientes.Fecha_fin], \r\n            T");
            queryBuilder.Append(".Estado AS [V_Op_pendientes.Estado], \r\n            T.Precio AS [V_Op_pendientes.");
            queryBuilder.Append("Precio], \r\n            T.Importe AS [V_Op_pendientes.Importe], \r\n            T.O");
            queryBuilder.Append("bservaciones AS [V_Op_pendientes.Observaciones], \r\n            T.Bloqueo AS [V_O");
            queryBuilder.Append("p_pendientes.Bloqueo], \r\n            T.Fk_centro AS [V_Op_pendientes.Fk_centro],");
            queryBuilder.Append(" \r\n            T.Fk_almacen AS [V_Op_pendientes.Fk_almacen], \r\n            T.Fec");
            queryBuilder.Append("ha_inicio_real AS [V_Op_pendientes.Fecha_inicio_real], \r\n            T.Fecha_fin");
            queryBuilder.Append("_real AS [V_Op_pendientes.Fecha_fin_real], \r\n            T.Tiempo_invertido AS [");
            queryBuilder.Append("V_Op_pendientes.Tiempo_invertido], \r\n            T.Prioridad AS [V_Op_pendientes");
            queryBuilder.Append(".Prioridad], \r\n            T.Usuario_propuesta AS [V_Op_pendientes.Usuario_propu");
            queryBuilder.Append("esta], \r\n            T.Usuario_lanzada AS [V_Op_pendientes.Usuario_lanzada], \r\n ");
            queryBuilder.Append("           T.Usuario_cerrada AS [V_Op_pendientes.Usuario_cerrada], \r\n           ");
            queryBuilder.Append(" T.Fecha_propuesta AS [V_Op_pendientes.Fecha_propuesta], \r\n            T.Fecha_l");
            queryBuilder.Append("anzada AS [V_Op_pendientes.Fecha_lanzada], \r\n            T.Fecha_cerrada AS [V_O");
            queryBuilder.Append("p_pendientes.Fecha_cerrada], \r\n            T.Lote_etiqueta AS [V_Op_pendientes.L");
            queryBuilder.Append("ote_etiqueta], \r\n            T.Fk_ficha_tecnica AS [V_Op_pendientes.Fk_ficha_tec");
            queryBuilder.Append("nica], \r\n            T.Id_auxiliar AS [V_Op_pendientes.Id_auxiliar], \r\n         ");
            queryBuilder.Append("   T.Fk_ped_venta_linea AS [V_Op_pendientes.Fk_ped_venta_linea], \r\n            T");
            // T.[Añada] is the only source column written in brackets. The alias
            // [V_Op_pendientes.Añada] and the constructor argument use the same spelling, so a
            // rename must change all three occurrences together, or the alias lookup fails.
            queryBuilder.Append(".Fk_calidad AS [V_Op_pendientes.Fk_calidad], \r\n            T.[Añada] AS [V_Op_pe");
            queryBuilder.Append("ndientes.Añada], \r\n            T.Lote AS [V_Op_pendientes.Lote], \r\n            T");
            queryBuilder.Append(".Fk_maquina AS [V_Op_pendientes.Fk_maquina], \r\n            T.Fecha_consumo_prefe");
            queryBuilder.Append("rente AS [V_Op_pendientes.Fecha_consumo_preferente], \r\n            T.Tipo_op AS ");
            queryBuilder.Append("[V_Op_pendientes.Tipo_op], \r\n            T.Ped_venta_serie AS [V_Op_pendientes.P");
            queryBuilder.Append("ed_venta_serie], \r\n            T.Ped_venta_numero AS [V_Op_pendientes.Ped_venta_");
            queryBuilder.Append("numero], \r\n            T.Ped_venta_linea AS [V_Op_pendientes.Ped_venta_linea], \r");
            queryBuilder.Append("\n            T.Control_materiales AS [V_Op_pendientes.Control_materiales], \r\n   ");
            queryBuilder.Append("         T.Lote_granel AS [V_Op_pendientes.Lote_granel], \r\n            T.Codigo_");
            queryBuilder.Append("articulo_tipo_palet AS [V_Op_pendientes.Codigo_articulo_tipo_palet], \r\n         ");
            queryBuilder.Append("   T.Campo_filtro AS [V_Op_pendientes.Campo_filtro], \r\n            T.Ultimo_cier");
            queryBuilder.Append("re_parcial AS [V_Op_pendientes.Ultimo_cierre_parcial], \r\n            T.Pdte_supe");
            queryBuilder.Append("rvision AS [V_Op_pendientes.Pdte_supervision], \r\n            T.Dato_referencia A");
            queryBuilder.Append("S [V_Op_pendientes.Dato_referencia], \r\n            T.Ref_numerica AS [V_Op_pendi");
            queryBuilder.Append("entes.Ref_numerica], \r\n            T.Grado_enologico AS [V_Op_pendientes.Grado_e");
            queryBuilder.Append("nologico], \r\n            T.Grado_etiqueta AS [V_Op_pendientes.Grado_etiqueta], \r");
            queryBuilder.Append("\n            T.Cierre_planificacion AS [V_Op_pendientes.Cierre_planificacion], \r");
            queryBuilder.Append("\n            T.Usuario_cierre_planificacion AS [V_Op_pendientes.Usuario_cierre_p");
            queryBuilder.Append("lanificacion], \r\n            T.Notas_planificacion AS [V_Op_pendientes.Notas_pla");
            queryBuilder.Append("nificacion], \r\n            T.Cantidad_proxima_produccion AS [V_Op_pendientes.Can");
            queryBuilder.Append("tidad_proxima_produccion], \r\n            T.Orden AS [V_Op_pendientes.Orden], \r\n ");
            queryBuilder.Append("           T.Usuario_modificacion AS [V_Op_pendientes.Usuario_modificacion], \r\n ");
            queryBuilder.Append("           T.Fecha_modificacion AS [V_Op_pendientes.Fecha_modificacion], \r\n     ");
            queryBuilder.Append("       T.Situacion_anterior AS [V_Op_pendientes.Situacion_anterior], \r\n         ");
            queryBuilder.Append("   T.Fk_operario AS [V_Op_pendientes.Fk_operario], \r\n            T.Cantidad_prev");
            queryBuilder.Append("ista_prod AS [V_Op_pendientes.Cantidad_prevista_prod], \r\n            True AS _fr");
            // Entities.V_Op_pendientes is the extent whose name GetView1407 returns as its key.
            // The two views form a pair over the same conceptual set and store extent, running in
            // opposite directions.
            queryBuilder.Append("om0\r\n        FROM Entities.V_Op_pendientes AS T\r\n    ) AS T1");
            // The key SolrelorModelStoreContainer.V_Op_pendientes names the store extent this
            // query defines. It uses the container name, while the constructed type above uses the
            // namespace SolrelorModel.Store, so the two strings are not interchangeable.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Op_pendientes", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view and its corresponding Entity-SQL query string that have been precompiled for the role 'C' and the Entity set 'V_Op_pendientes'.
        /// </summary>
        private KeyValuePair<string, string> GetView1407()
        {
            // This query has the same 64 columns as GetView1406 but different type and container
            // names, so its length differs. As with every builder here, the number is only an
            // initial buffer size.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(6793);
            // This constructor builds the conceptual type SolrelorModel.V_Op_pendientes, the
            // mirror of the store type built by GetView1406, over the same 64 columns.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Op_pendientes\r\n        [SolrelorModel.V_Op_");
            queryBuilder.Append("pendientes](T1.[V_Op_pendientes.Id], T1.[V_Op_pendientes.Fk_serie], T1.[V_Op_pen");
            queryBuilder.Append("dientes.Numero], T1.[V_Op_pendientes.Fk_articulo], T1.[V_Op_pendientes.Cantidad]");
            queryBuilder.Append(", T1.[V_Op_pendientes.Cantidad_real], T1.[V_Op_pendientes.Fecha], T1.[V_Op_pendi");
            queryBuilder.Append("entes.Fecha_entrega], T1.[V_Op_pendientes.Fk_persona], T1.[V_Op_pendientes.Fecha");
            queryBuilder.Append("_caducidad], T1.[V_Op_pendientes.Hora_inicio], T1.[V_Op_pendientes.Hora_fin], T1");
            queryBuilder.Append(".[V_Op_pendientes.Fecha_inicio], T1.[V_Op_pendientes.Fecha_fin], T1.[V_Op_pendie");
            queryBuilder.Append("ntes.Estado], T1.[V_Op_pendientes.Precio], T1.[V_Op_pendientes.Importe], T1.[V_O");
            queryBuilder.Append("p_pendientes.Observaciones], T1.[V_Op_pendientes.Bloqueo], T1.[V_Op_pendientes.F");
            queryBuilder.Append("k_centro], T1.[V_Op_pendientes.Fk_almacen], T1.[V_Op_pendientes.Fecha_inicio_rea");
            queryBuilder.Append("l], T1.[V_Op_pendientes.Fecha_fin_real], T1.[V_Op_pendientes.Tiempo_invertido], ");
            queryBuilder.Append("T1.[V_Op_pendientes.Prioridad], T1.[V_Op_pendientes.Usuario_propuesta], T1.[V_Op");
            queryBuilder.Append("_pendientes.Usuario_lanzada], T1.[V_Op_pendientes.Usuario_cerrada], T1.[V_Op_pen");
            queryBuilder.Append("dientes.Fecha_propuesta], T1.[V_Op_pendientes.Fecha_lanzada], T1.[V_Op_pendiente");
            queryBuilder.Append("s.Fecha_cerrada], T1.[V_Op_pendientes.Lote_etiqueta], T1.[V_Op_pendientes.Fk_fic");
            queryBuilder.Append("ha_tecnica], T1.[V_Op_pendientes.Id_auxiliar], T1.[V_Op_pendientes.Fk_ped_venta_");
            queryBuilder.Append("linea], T1.[V_Op_pendientes.Fk_calidad], T1.[V_Op_pendientes.Añada], T1.[V_Op_pe");
            queryBuilder.Append("ndientes.Lote], T1.[V_Op_pendientes.Fk_maquina], T1.[V_Op_pendientes.Fecha_consu");
            queryBuilder.Append("mo_preferente], T1.[V_Op_pendientes.Tipo_op], T1.[V_Op_pendientes.Ped_venta_seri");
            queryBuilder.Append("e], T1.[V_Op_pendientes.Ped_venta_numero], T1.[V_Op_pendientes.Ped_venta_linea],");
            queryBuilder.Append(" T1.[V_Op_pendientes.Control_materiales], T1.[V_Op_pendientes.Lote_granel], T1.[");
            queryBuilder.Append("V_Op_pendientes.Codigo_articulo_tipo_palet], T1.[V_Op_pendientes.Campo_filtro], ");
            queryBuilder.Append("T1.[V_Op_pendientes.Ultimo_cierre_parcial], T1.[V_Op_pendientes.Pdte_supervision");
            queryBuilder.Append("], T1.[V_Op_pendientes.Dato_referencia], T1.[V_Op_pendientes.Ref_numerica], T1.[");
            queryBuilder.Append("V_Op_pendientes.Grado_enologico], T1.[V_Op_pendientes.Grado_etiqueta], T1.[V_Op_");
            queryBuilder.Append("pendientes.Cierre_planificacion], T1.[V_Op_pendientes.Usuario_cierre_planificaci");
            // Here Cantidad_prevista_prod comes 57th, between Usuario_cierre_planificacion and
            // Notas_planificacion. With the store-type order, Notas_planificacion's value would
            // land in the 57th parameter. Every argument from 57 to 64 would shift onto a
            // different property, either misassigning values or failing type checks.
            queryBuilder.Append("on], T1.[V_Op_pendientes.Cantidad_prevista_prod], T1.[V_Op_pendientes.Notas_plan");
            queryBuilder.Append("ificacion], T1.[V_Op_pendientes.Cantidad_proxima_produccion], T1.[V_Op_pendiente");
            queryBuilder.Append("s.Orden], T1.[V_Op_pendientes.Usuario_modificacion], T1.[V_Op_pendientes.Fecha_m");
            queryBuilder.Append("odificacion], T1.[V_Op_pendientes.Situacion_anterior], T1.[V_Op_pendientes.Fk_op");
            queryBuilder.Append("erario])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Op_pendientes.Id],");
            queryBuilder.Append(" \r\n            T.Fk_serie AS [V_Op_pendientes.Fk_serie], \r\n            T.Numero ");
            queryBuilder.Append("AS [V_Op_pendientes.Numero], \r\n            T.Fk_articulo AS [V_Op_pendientes.Fk_");
            queryBuilder.Append("articulo], \r\n            T.Cantidad AS [V_Op_pendientes.Cantidad], \r\n           ");
            queryBuilder.Append(" T.Cantidad_real AS [V_Op_pendientes.Cantidad_real], \r\n            T.Fecha AS [V");
            queryBuilder.Append("_Op_pendientes.Fecha], \r\n            T.Fecha_entrega AS [V_Op_pendientes.Fecha_e");
            queryBuilder.Append("ntrega], \r\n            T.Fk_persona AS [V_Op_pendientes.Fk_persona], \r\n         ");
            queryBuilder.Append("   T.Fecha_caducidad AS [V_Op_pendientes.Fecha_caducidad], \r\n            T.Hora_");
            queryBuilder.Append("inicio AS [V_Op_pendientes.Hora_inicio], \r\n            T.Hora_fin AS [V_Op_pendi");
            queryBuilder.Append("entes.Hora_fin], \r\n            T.Fecha_inicio AS [V_Op_pendientes.Fecha_inicio],");
            queryBuilder.Append(" \r\n            T.Fecha_fin AS [V_Op_pendientes.Fecha_fin], \r\n            T.Estad");
            queryBuilder.Append("o AS [V_Op_pendientes.Estado], \r\n            T.Precio AS [V_Op_pendientes.Precio");
            queryBuilder.Append("], \r\n            T.Importe AS [V_Op_pendientes.Importe], \r\n            T.Observa");
            queryBuilder.Append("ciones AS [V_Op_pendientes.Observaciones], \r\n            T.Bloqueo AS [V_Op_pend");
            queryBuilder.Append("ientes.Bloqueo], \r\n            T.Fk_centro AS [V_Op_pendientes.Fk_centro], \r\n   ");
            queryBuilder.Append("         T.Fk_almacen AS [V_Op_pendientes.Fk_almacen], \r\n            T.Fecha_ini");
            queryBuilder.Append("cio_real AS [V_Op_pendientes.Fecha_inicio_real], \r\n            T.Fecha_fin_real ");
            queryBuilder.Append("AS [V_Op_pendientes.Fecha_fin_real], \r\n            T.Tiempo_invertido AS [V_Op_p");
            queryBuilder.Append("endientes.Tiempo_invertido], \r\n            T.Prioridad AS [V_Op_pendientes.Prior");
            queryBuilder.Append("idad], \r\n            T.Usuario_propuesta AS [V_Op_pendientes.Usuario_propuesta],");
            queryBuilder.Append(" \r\n            T.Usuario_lanzada AS [V_Op_pendientes.Usuario_lanzada], \r\n       ");
            queryBuilder.Append("     T.Usuario_cerrada AS [V_Op_pendientes.Usuario_cerrada], \r\n            T.Fec");
            queryBuilder.Append("ha_propuesta AS [V_Op_pendientes.Fecha_propuesta], \r\n            T.Fecha_lanzada");
            queryBuilder.Append(" AS [V_Op_pendientes.Fecha_lanzada], \r\n            T.Fecha_cerrada AS [V_Op_pend");
            queryBuilder.Append("ientes.Fecha_cerrada], \r\n            T.Lote_etiqueta AS [V_Op_pendientes.Lote_et");
            queryBuilder.Append("iqueta], \r\n            T.Fk_ficha_tecnica AS [V_Op_pendientes.Fk_ficha_tecnica],");
            queryBuilder.Append(" \r\n            T.Id_auxiliar AS [V_Op_pendientes.Id_auxiliar], \r\n            T.F");
            queryBuilder.Append("k_ped_venta_linea AS [V_Op_pendientes.Fk_ped_venta_linea], \r\n            T.Fk_ca");
            queryBuilder.Append("lidad AS [V_Op_pendientes.Fk_calidad], \r\n            T.[Añada] AS [V_Op_pendient");
            queryBuilder.Append("es.Añada], \r\n            T.Lote AS [V_Op_pendientes.Lote], \r\n            T.Fk_ma");
            queryBuilder.Append("quina AS [V_Op_pendientes.Fk_maquina], \r\n            T.Fecha_consumo_preferente ");
            queryBuilder.Append("AS [V_Op_pendientes.Fecha_consumo_preferente], \r\n            T.Tipo_op AS [V_Op_");
            queryBuilder.Append("pendientes.Tipo_op], \r\n            T.Ped_venta_serie AS [V_Op_pendientes.Ped_ven");
            queryBuilder.Append("ta_serie], \r\n            T.Ped_venta_numero AS [V_Op_pendientes.Ped_venta_numero");
            queryBuilder.Append("], \r\n            T.Ped_venta_linea AS [V_Op_pendientes.Ped_venta_linea], \r\n     ");
            queryBuilder.Append("       T.Control_materiales AS [V_Op_pendientes.Control_materiales], \r\n         ");
            queryBuilder.Append("   T.Lote_granel AS [V_Op_pendientes.Lote_granel], \r\n            T.Codigo_articu");
            queryBuilder.Append("lo_tipo_palet AS [V_Op_pendientes.Codigo_articulo_tipo_palet], \r\n            T.C");
            queryBuilder.Append("ampo_filtro AS [V_Op_pendientes.Campo_filtro], \r\n            T.Ultimo_cierre_par");
            queryBuilder.Append("cial AS [V_Op_pendientes.Ultimo_cierre_parcial], \r\n            T.Pdte_supervisio");
            queryBuilder.Append("n AS [V_Op_pendientes.Pdte_supervision], \r\n            T.Dato_referencia AS [V_O");
            queryBuilder.Append("p_pendientes.Dato_referencia], \r\n            T.Ref_numerica AS [V_Op_pendientes.");
            queryBuilder.Append("Ref_numerica], \r\n            T.Grado_enologico AS [V_Op_pendientes.Grado_enologi");
            queryBuilder.Append("co], \r\n            T.Grado_etiqueta AS [V_Op_pendientes.Grado_etiqueta], \r\n     ");
            queryBuilder.Append("       T.Cierre_planificacion AS [V_Op_pendientes.Cierre_planificacion], \r\n     ");
            queryBuilder.Append("       T.Usuario_cierre_planificacion AS [V_Op_pendientes.Usuario_cierre_planifi");
            // Inner aliases are matched by name. It is the outer list, not this alias's position,
            // that decides where Cantidad_prevista_prod lands in the constructor.
            queryBuilder.Append("cacion], \r\n            T.Cantidad_prevista_prod AS [V_Op_pendientes.Cantidad_pre");
            queryBuilder.Append("vista_prod], \r\n            T.Notas_planificacion AS [V_Op_pendientes.Notas_plani");
            queryBuilder.Append("ficacion], \r\n            T.Cantidad_proxima_produccion AS [V_Op_pendientes.Canti");
            queryBuilder.Append("dad_proxima_produccion], \r\n            T.Orden AS [V_Op_pendientes.Orden], \r\n   ");
            queryBuilder.Append("         T.Usuario_modificacion AS [V_Op_pendientes.Usuario_modificacion], \r\n   ");
            queryBuilder.Append("         T.Fecha_modificacion AS [V_Op_pendientes.Fecha_modificacion], \r\n       ");
            queryBuilder.Append("     T.Situacion_anterior AS [V_Op_pendientes.Situacion_anterior], \r\n           ");
            queryBuilder.Append(" T.Fk_operario AS [V_Op_pendientes.Fk_operario], \r\n            True AS _from0\r\n ");
            // The source is the store extent SolrelorModelStoreContainer.V_Op_pendientes, the same
            // name GetView1406 returns as its key. That makes this view the opposite direction of
            // that one.
            queryBuilder.Append("       FROM SolrelorModelStoreContainer.V_Op_pendientes AS T\r\n    ) AS T1");
            // The returned key is Entities.V_Op_pendientes, the extent GetView1406 reads from.
            // Renaming either side alone would leave the pair describing two different extents.
            return new KeyValuePair<string, string>("Entities.V_Op_pendientes", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view and its corresponding Entity-SQL query string that have been precompiled for the role 'S' and the Entity set 'V_PersonasMensajes'.
        /// </summary>
        private KeyValuePair<string, string> GetView1408()
        {
            // The capacity is sized for a 12-column query, far smaller than the V_Op_pendientes
            // views, and is again only the initial buffer size.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2740);
            // This is the role S direction again. It constructs
            // SolrelorModel.Store.V_PersonasMensajes with twelve arguments, from Id first to
            // Mensaje_impeditivo last, each read from the matching alias of T1.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasMensajes\r\n        [SolrelorModel.Store");
            queryBuilder.Append(".V_PersonasMensajes](T1.[V_PersonasMensajes.Id], T1.[V_PersonasMensajes.Fk_persona], T");
            queryBuilder.Append("1.[V_PersonasMensajes.NombreCompleto], T1.[V_PersonasMensajes.Fk_mensaje], T1.[V_Perso");
            queryBuilder.Append("nasMensajes.Descripcion_corta], T1.[V_PersonasMensajes.Descripcion], T1.[V_PersonasMens");
            queryBuilder.Append("ajes.Fecha_desde], T1.[V_PersonasMensajes.Fecha_hasta], T1.[V_PersonasMensajes.Fecha_de");
            queryBuilder.Append("sactivado], T1.[V_PersonasMensajes.Usuario_desativado], T1.[V_PersonasMensajes.Series_ti");
            // Mensaje_impeditivo is the last argument. The same fragment closes the constructor
            // and opens the inner SELECT, so the end of the argument list and the start of the
            // derived table share one Append.
            queryBuilder.Append("po_doc], T1.[V_PersonasMensajes.Mensaje_impeditivo])\r\n    FROM (\r\n        SELECT \r\n    ");
            queryBuilder.Append("        T.Id AS [V_PersonasMensajes.Id], \r\n            T.Fk_persona AS [V_PersonasM");
            queryBuilder.Append("ensajes.Fk_persona], \r\n            T.NombreCompleto AS [V_PersonasMensajes.NombreCompleto");
            queryBuilder.Append("], \r\n            T.Fk_mensaje AS [V_PersonasMensajes.Fk_mensaje], \r\n            T.Desc");
            queryBuilder.Append("ripcion_corta AS [V_PersonasMensajes.Descripcion_corta], \r\n            T.Descripcion AS [V");
            queryBuilder.Append("_PersonasMensajes.Descripcion], \r\n            T.Fecha_desde AS [V_PersonasMensajes.Fecha_");
            queryBuilder.Append("desde], \r\n            T.Fecha_hasta AS [V_PersonasMensajes.Fecha_hasta], \r\n            T.F");
            // Usuario_desativado has the same spelling in the source column, the alias and the
            // constructor argument. Lookups are by exact name, so all three must stay identical.
            queryBuilder.Append("echa_desactivado AS [V_PersonasMensajes.Fecha_desactivado], \r\n            T.Usuario_desativado");
            queryBuilder.Append(" AS [V_PersonasMensajes.Usuario_desativado], \r\n            T.Series_tipo_doc AS [V_PersonasMens");
            queryBuilder.Append("ajes.Series_tipo_doc], \r\n            T.Mensaje_impeditivo AS [V_PersonasMensajes.Mensaje_i");
            // The source is the conceptual set Entities.V_PersonasMensajes, which is the key
            // GetView1409 returns.
            queryBuilder.Append("mpeditivo], \r\n            True AS _from0\r\n        FROM Entities.V_Persona");
            queryBuilder.Append("sMensajes AS T\r\n    ) AS T1");
            // The key names the store extent SolrelorModelStoreContainer.V_PersonasMensajes, which
            // is the FROM source of GetView1409.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasMensajes", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Gets the view and its corresponding Entity-SQL query string that have been precompiled for the role 'C' and the Entity set 'V_PersonasMensajes'.
        /// </summary>
        private KeyValuePair<string, string> GetView1409()
        {
            // This is the role 'C' counterpart of GetView1408. It has the same twelve columns in
            // the same order, but constructs SolrelorModel.V_PersonasMensajes from the store
            // container, so each store row becomes one entity.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2755);
            // This constructs SolrelorModel.V_PersonasMensajes, the conceptual type. Its name
            // differs from the store type in GetView1408 only by the missing ".Store" segment.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasMensajes\r\n        [SolrelorModel.V_Pe");
            queryBuilder.Append("rsonasMensajes](T1.[V_PersonasMensajes.Id], T1.[V_PersonasMensajes.Fk_persona], ");
            queryBuilder.Append("T1.[V_PersonasMensajes.NombreCompleto], T1.[V_PersonasMensajes.Fk_mensaje], T1.[V");
            queryBuilder.Append("_PersonasMensajes.Descripcion_corta], T1.[V_PersonasMensajes.Descripcion], T1.[V_P");
            queryBuilder.Append("ersonasMensajes.Fecha_desde], T1.[V_PersonasMensajes.Fecha_hasta], T1.[V_PersonasM");
            queryBuilder.Append("ensajes.Fecha_desactivado], T1.[V_PersonasMensajes.Usuario_desativado], T1.[V_Perso");
            // Unlike the V_Op_pendientes pair, where one column changes position between
            // directions, this argument list can be compared line by line with GetView1408's to
            // check that both stay in step.
            queryBuilder.Append("nasMensajes.Series_tipo_doc], T1.[V_PersonasMensajes.Mensaje_impeditivo])\r\n    FROM (");
            queryBuilder.Append("\r\n        SELECT \r\n            T.Id AS [V_PersonasMensajes.Id], \r\n            T.Fk_per");
            queryBuilder.Append("sona AS [V_PersonasMensajes.Fk_persona], \r\n            T.NombreCompleto AS [V_Personas");
            queryBuilder.Append("Mensajes.NombreCompleto], \r\n            T.Fk_mensaje AS [V_PersonasMensajes.Fk_mensaje],");
            queryBuilder.Append(" \r\n            T.Descripcion_corta AS [V_PersonasMensajes.Descripcion_corta], \r\n            T");
            queryBuilder.Append(".Descripcion AS [V_PersonasMensajes.Descripcion], \r\n            T.Fecha_desde AS [V_Perso");
            queryBuilder.Append("nasMensajes.Fecha_desde], \r\n            T.Fecha_hasta AS [V_PersonasMensajes.Fecha_hasta],");
            queryBuilder.Append(" \r\n            T.Fecha_desactivado AS [V_PersonasMensajes.Fecha_desactivado], \r\n          ");
            queryBuilder.Append("  T.Usuario_desativado AS [V_PersonasMensajes.Usuario_desativado], \r\n            T.Series_t");
            queryBuilder.Append("ipo_doc AS [V_PersonasMensajes.Series_tipo_doc], \r\n            T.Mensaje_impeditivo AS [V_Pe");
            // The FROM target here is the store extent, and its name is split across this fragment
            // and the next as "SolrelorMod" and "elStoreContainer".
            queryBuilder.Append("rsonasMensajes.Mensaje_impeditivo], \r\n            True AS _from0\r\n        FROM SolrelorMod");
            // ") AS T1" closes and names the derived table that every constructor argument above
            // refers to, and ends the query string.
            queryBuilder.Append("elStoreContainer.V_PersonasMensajes AS T\r\n    ) AS T1");
            // The key is the conceptual extent Entities.V_PersonasMensajes, while the query reads
            // SolrelorModelStoreContainer. Swapping them would pair this view with the wrong side
            // of the mapping.
            return new KeyValuePair<string, string>("Entities.V_PersonasMensajes", queryBuilder.ToString());
        }
    }
}
