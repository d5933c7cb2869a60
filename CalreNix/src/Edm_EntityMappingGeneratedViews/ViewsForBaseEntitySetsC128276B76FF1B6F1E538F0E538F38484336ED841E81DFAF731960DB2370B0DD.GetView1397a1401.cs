/*
 * Builds Entity SQL mapping views between the conceptual container Entities and the store
 * container SolrelorModelStoreContainer, one private method per entity set, each returning the
 * name of the set it serves paired with the query text. GetView1397 maps V_OfertasLineas from the
 * store set to the conceptual type. GetView1398 and GetView1399 map V_Op_pendientes in both
 * directions, and GetView1400 and GetView1401 do the same for V_PersonasMensajes. Every query has
 * the same two-level shape: an inner SELECT that projects each column of T under a dotted alias,
 * and an outer SELECT VALUE that passes those aliases to a type constructor by position. The
 * methods share no fields and build their text afresh on each call, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Summary for list of views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Gets view for 
        /// SolrelorModelStoreContainer.V_OfertasLineas
        /// (Type = EntitySet, Access = Read)
        /// </summary>
        /// <returns>View to support queries</returns>
        private KeyValuePair<string, string> GetView1397()
        {
            // The number is only the builder's starting capacity. If the appended text runs
            // longer, the builder grows, so the value affects allocation and never the returned
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3299);
            // The leading line break and the indentation that follows are layout only, because
            // Entity SQL ignores whitespace between tokens.
            builder.Append("\r\n");
            // The double dash opens an Entity SQL comment that runs to the end of the line. The
            // CRLF closing this literal is what ends it, so without that line break the
            // constructor call appended next would be commented out and the query would have no
            // projection.
            builder.Append("    SELECT VALUE -- Constructing V_OfertasLineas\r\n");
            // Argument order must equal the property order of SolrelorModel.V_OfertasLineas, and
            // every alias used here must be produced by the inner SELECT below.
            builder.Append("        [SolrelorModel.V_OfertasLineas](T1.[V_OfertasLineas"
                    + ".Serie], T1.[V_OfertasLineas.Desc_serie], T1.[V_OfertasLineas.Numero]" +
                    ", T1.[V_OfertasLineas.Fecha_propuesta], T1.[V_OfertasLineas.Fecha_inici" +
                    "o_validez], T1.[V_OfertasLineas.Fecha_fin_validez], T1.[V_OfertasLinea" +
                    "s.Articulo_principal], T1.[V_OfertasLineas.Desc_art_principal], T1.[V_O" +
                    "fertasLineas.Fk_cliente], T1.[V_OfertasLineas.NombreCompleto], T1.[V_Of" +
                    "ertasLineas.Orden], T1.[V_OfertasLineas.Grupo], T1.[V_OfertasLineas.Des" +
                    "c_grupo], T1.[V_OfertasLineas.Fk_articulo_linea], T1.[V_OfertasLineas.A" +
                    "rticulo_descripcion], T1.[V_OfertasLineas.Cantidad], T1.[V_OfertasLinea" +
                    "s.Desc_unidad], T1.[V_OfertasLineas.Pmp], T1.[V_OfertasLineas.Precio_ul" +
                    "tima_entrada], T1.[V_OfertasLineas.Precio_oferta], T1.[V_OfertasLineas." +
                    "Pc_incremento], T1.[V_OfertasLineas.Pc_merma], T1.[V_OfertasLineas.Impo" +
                    "rte], T1.[V_OfertasLineas.Fecha_modificacion], T1.[V_OfertasLineas.Usuar" +
                    "io_modificacion], T1.[V_OfertasLineas.Id], T1.[V_OfertasLineas.Fk_id_ca" +
                    "becera], T1.[V_OfertasLineas.Fk_empresa], T1.[V_OfertasLineas.Desc_empr" +
                    "esa], T1.[V_OfertasLineas.Precio_base], T1.[V_OfertasLineas.Observacion" +
                    "es])\r\n");
            // Opens a subquery that is closed and named T1 at the end of the method. The outer
            // constructor can only read names that this subquery defines.
            builder.Append("    FROM (\r\n");
            // The inner SELECT has no DISTINCT, GROUP BY or WHERE, so it yields exactly one row
            // for each row of T and passes values through unchanged.
            builder.Append("        SELECT \r\n");
            // The alias is written in square brackets because it contains a dot. Brackets make the
            // whole of V_OfertasLineas.Serie one escaped identifier instead of member access on
            // something called V_OfertasLineas. The constructor's T1.[...] reference must repeat
            // the same spelling, including the dot.
            builder.Append("            T.Serie AS [V_OfertasLineas.Serie], \r\n");
            builder.Append("            T.Desc_serie AS [V_OfertasLineas.Desc_serie], \r\n");
            // The outer query reads these columns by alias, not by position. The order of the
            // inner list therefore only has to produce every alias, and the constructor's argument
            // order is what binds values to properties.
            builder.Append("            T.Numero AS [V_OfertasLineas.Numero], \r\n");
            // The text is split over two C# literals, which join with nothing between them. The
            // comma and line break on the continuation line close this projection item.
            builder.Append("            T.Fecha_propuesta AS [V_OfertasLineas.Fecha_propuesta]" +
                    ", \r\n");
            // This name is split mid-word: "Fecha_inicio" and "_validez" join to
            // Fecha_inicio_validez. Putting a space at the seam would create a different alias,
            // and T1.[V_OfertasLineas.Fecha_inicio_validez] would no longer resolve.
            builder.Append("            T.Fecha_inicio_validez AS [V_OfertasLineas.Fecha_inicio" +
                    "_validez], \r\n");
            builder.Append("            T.Fecha_fin_validez AS [V_OfertasLineas.Fecha_fin_valid" +
                    "ez], \r\n");
            // The same seam rule applies to Articulo_principal: both pieces must meet with no
            // whitespace inside the brackets.
            builder.Append("            T.Articulo_principal AS [V_OfertasLineas.Articulo_princ" +
                    "ipal], \r\n");
            builder.Append("            T.Desc_art_principal AS [V_OfertasLineas.Desc_art_princ" +
                    "ipal], \r\n");
            // Key-like columns such as Fk_cliente are copied as plain values. The view defines no
            // navigation or join, so nothing here checks that a matching client row exists.
            builder.Append("            T.Fk_cliente AS [V_OfertasLineas.Fk_cliente], \r\n");
            // This literal ends before the CRLF, which comes in the next literal. The line break
            // is layout only, but the preceding comma is required syntax.
            builder.Append("            T.NombreCompleto AS [V_OfertasLineas.NombreCompleto], " +
                    "\r\n");
            builder.Append("            T.Orden AS [V_OfertasLineas.Orden], \r\n");
            builder.Append("            T.Grupo AS [V_OfertasLineas.Grupo], \r\n");
            builder.Append("            T.Desc_grupo AS [V_OfertasLineas.Desc_grupo], \r\n");
            builder.Append("            T.Fk_articulo_linea AS [V_OfertasLineas.Fk_articulo_lin" +
                    "ea], \r\n");
            builder.Append("            T.Articulo_descripcion AS [V_OfertasLineas.Articulo_desc" +
                    "ripcion], \r\n");
            // Numeric columns such as Cantidad pass through with no conversion or arithmetic. Any
            // difference in type between the store column and the conceptual property is not
            // handled in this text.
            builder.Append("            T.Cantidad AS [V_OfertasLineas.Cantidad], \r\n");
            builder.Append("            T.Desc_unidad AS [V_OfertasLineas.Desc_unidad], \r\n");
            builder.Append("            T.Pmp AS [V_OfertasLineas.Pmp], \r\n");
            builder.Append("            T.Precio_ultima_entrada AS [V_OfertasLineas.Precio_ultim" +
                    "a_entrada], \r\n");
            builder.Append("            T.Precio_oferta AS [V_OfertasLineas.Precio_oferta], \r\n");
            builder.Append("            T.Pc_incremento AS [V_OfertasLineas.Pc_incremento], \r\n");
            builder.Append("            T.Pc_merma AS [V_OfertasLineas.Pc_merma], \r\n");
            builder.Append("            T.Importe AS [V_OfertasLineas.Importe], \r\n");
            // Fecha_modificacion and Usuario_modificacion come before Id in this set. Example: a
            // row whose Id is 7 reaches the constructor as its 26th argument, because the
            // constructor lists T1.[V_OfertasLineas.Id] 26th of its 31 arguments.
            builder.Append("            T.Fecha_modificacion AS [V_OfertasLineas.Fecha_modifica" +
                    "cion], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_OfertasLineas.Usuario_modi" +
                    "ficacion], \r\n");
            // Id sits in the middle of the list here, not first as in V_Op_pendientes and
            // V_PersonasMensajes. Keep each set's own order and don't align one list with another.
            builder.Append("            T.Id AS [V_OfertasLineas.Id], \r\n");
            builder.Append("            T.Fk_id_cabecera AS [V_OfertasLineas.Fk_id_cabecera], " +
                    "\r\n");
            builder.Append("            T.Fk_empresa AS [V_OfertasLineas.Fk_empresa], \r\n");
            builder.Append("            T.Desc_empresa AS [V_OfertasLineas.Desc_empresa], \r\n");
            builder.Append("            T.Precio_base AS [V_OfertasLineas.Precio_base], \r\n");
            // Observaciones is the 31st and last mapped column. The inner SELECT thus projects 31
            // aliased columns plus _from0, while the constructor takes 31 arguments.
            builder.Append("            T.Observaciones AS [V_OfertasLineas.Observaciones], \r\n");
            // Every item above ends with a comma and this one has none. A column added after it
            // needs a comma on this line, and one added before it needs its own trailing comma.
            builder.Append("            True AS _from0\r\n");
            // The source is the store container set and the target is the conceptual type
            // SolrelorModel.V_OfertasLineas. No store-side counterpart view for V_OfertasLineas
            // appears in this class.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OfertasLineas AS T\r\n");
            // The subquery closes as T1 with no WHERE clause after it. Every row of the source set
            // therefore becomes one V_OfertasLineas instance, and an empty source gives an empty
            // result rather than an error.
            builder.Append("    ) AS T1");
            // The key names the conceptual set that this view produces, while the FROM clause
            // reads the store set. ToString turns the builder's content into the single query
            // string paired with that key.
            return new KeyValuePair<string, string>("Entities.V_OfertasLineas", builder.ToString());
        }
        
        /// <summary>
        /// Gets view for 
        /// SolrelorModelStoreContainer.V_Op_pendientes
        /// (Type = EntitySet, Access = Read)
        /// </summary>
        /// <returns>View to support queries</returns>
        private KeyValuePair<string, string> GetView1398()
        {
            // Starting capacity only, as in the other builder-based methods. Exceeding it just
            // grows the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6780);
            builder.Append("\r\n");
            // Text after the double dash is ignored. This label is identical in the view for the
            // opposite direction, even though one builds SolrelorModel.Store.V_Op_pendientes and
            // the other SolrelorModel.V_Op_pendientes.
            builder.Append("    SELECT VALUE -- Constructing V_Op_pendientes\r\n");
            // Positional constructor for the store-side type SolrelorModel.Store.V_Op_pendientes.
            // Its argument order must follow that type's property order, which places
            // Cantidad_prevista_prod last.
            builder.Append("        [SolrelorModel.Store.V_Op_pendientes](T1.[V_Op_pendient" +
                    "es.Id], T1.[V_Op_pendientes.Fk_serie], T1.[V_Op_pendientes.Numero], T1.[" +
                    "V_Op_pendientes.Fk_articulo], T1.[V_Op_pendientes.Cantidad], T1.[V_Op_pe" +
                    "ndientes.Cantidad_real], T1.[V_Op_pendientes.Fecha], T1.[V_Op_pendiente" +
                    "s.Fecha_entrega], T1.[V_Op_pendientes.Fk_persona], T1.[V_Op_pendientes.F" +
                    "echa_caducidad], T1.[V_Op_pendientes.Hora_inicio], T1.[V_Op_pendientes.H" +
                    "ora_fin], T1.[V_Op_pendientes.Fecha_inicio], T1.[V_Op_pendientes.Fecha_f" +
                    "in], T1.[V_Op_pendientes.Estado], T1.[V_Op_pendientes.Precio], T1.[V_Op_p" +
                    "endientes.Importe], T1.[V_Op_pendientes.Observaciones], T1.[V_Op_pendien" +
                    "tes.Bloqueo], T1.[V_Op_pendientes.Fk_centro], T1.[V_Op_pendientes.Fk_alma" +
                    "cen], T1.[V_Op_pendientes.Fecha_inicio_real], T1.[V_Op_pendientes.Fecha_f" +
                    "in_real], T1.[V_Op_pendientes.Tiempo_invertido], T1.[V_Op_pendientes.Prio" +
                    "ridad], T1.[V_Op_pendientes.Usuario_propuesta], T1.[V_Op_pendientes.Usuario" +
                    "_lanzada], T1.[V_Op_pendientes.Usuario_cerrada], T1.[V_Op_pendientes.Fecha_" +
                    "propuesta], T1.[V_Op_pendientes.Fecha_lanzada], T1.[V_Op_pendientes.Fecha_" +
                    "cerrada], T1.[V_Op_pendientes.Lote_etiqueta], T1.[V_Op_pendientes.Fk_ficha" +
                    "_tecnica], T1.[V_Op_pendientes.Id_auxiliar], T1.[V_Op_pendientes.Fk_ped_ve" +
                    "nta_linea], T1.[V_Op_pendientes.Fk_calidad], T1.[V_Op_pendientes.Añada], T" +
                    "1.[V_Op_pendientes.Lote], T1.[V_Op_pendientes.Fk_maquina], T1.[V_Op_pendien" +
                    "tes.Fecha_consumo_preferente], T1.[V_Op_pendientes.Tipo_op], T1.[V_Op_pendi" +
                    "entes.Ped_venta_serie], T1.[V_Op_pendientes.Ped_venta_numero], T1.[V_Op_pe" +
                    "ndientes.Ped_venta_linea], T1.[V_Op_pendientes.Control_materiales], T1.[V_O" +
                    "p_pendientes.Lote_granel], T1.[V_Op_pendientes.Codigo_articulo_tipo_palet]" +
                    ", T1.[V_Op_pendientes.Campo_filtro], T1.[V_Op_pendientes.Ultimo_cierre_parci" +
                    "al], T1.[V_Op_pendientes.Pdte_supervision], T1.[V_Op_pendientes.Dato_refe" +
                    "rencia], T1.[V_Op_pendientes.Ref_numerica], T1.[V_Op_pendientes.Grado_enol" +
                    "ogico], T1.[V_Op_pendientes.Grado_etiqueta], T1.[V_Op_pendientes.Cierre_pl" +
                    "anificacion], T1.[V_Op_pendientes.Usuario_cierre_planificacion], T1.[V_Op_p" +
                    "endientes.Notas_planificacion], T1.[V_Op_pendientes.Cantidad_proxima_produ" +
                    "ccion], T1.[V_Op_pendientes.Orden], T1.[V_Op_pendientes.Usuario_modificacio" +
                    "n], T1.[V_Op_pendientes.Fecha_modificacion], T1.[V_Op_pendientes.Situacion" +
                    "_anterior], T1.[V_Op_pendientes.Fk_operario], T1.[V_Op_pendientes.Cantidad" +
                    "_prevista_prod])\r\n");
            // The subquery below reads from the conceptual set, the reverse of GetView1397. Its
            // columns feed a store-side type rather than a conceptual one.
            builder.Append("    FROM (\r\n");
            // The inner projection defines 64 aliased columns, from Id to Cantidad_prevista_prod,
            // plus the constant _from0. The constructor above takes those 64 aliases.
            builder.Append("        SELECT \r\n");
            // Id comes first in this set's projection and in its constructor, so a row's Id
            // reaches the store type as argument one.
            builder.Append("            T.Id AS [V_Op_pendientes.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Op_pendientes.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Op_pendientes.Numero], \r\n");
            builder.Append("            T.Fk_articulo AS [V_Op_pendientes.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_Op_pendientes.Cantidad], \r\n");
            // The CRLF is split across two literals, "\r" and "\n", which still join into one line
            // break. Since it is whitespace, the split has no effect on the query.
            builder.Append("            T.Cantidad_real AS [V_Op_pendientes.Cantidad_real], \r" +
                    "\n");
            // Each entry reads the source property of T and renames it under the dotted alias that
            // the constructor expects. Renaming only the alias would leave the constructor's
            // T1.[...] reference pointing at a name that no longer exists.
            builder.Append("            T.Fecha AS [V_Op_pendientes.Fecha], \r\n");
            builder.Append("            T.Fecha_entrega AS [V_Op_pendientes.Fecha_entrega], \r" +
                    "\n");
            builder.Append("            T.Fk_persona AS [V_Op_pendientes.Fk_persona], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_Op_pendientes.Fecha_caducidad]" +
                    ", \r\n");
            // Hora_inicio and Hora_fin are copied as they are. The view does no combining with
            // Fecha_inicio or Fecha_fin.
            builder.Append("            T.Hora_inicio AS [V_Op_pendientes.Hora_inicio], \r\n");
            builder.Append("            T.Hora_fin AS [V_Op_pendientes.Hora_fin], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_Op_pendientes.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_Op_pendientes.Fecha_fin], \r\n");
            // Estado passes through unchanged. The view applies no filter on it, so rows in any
            // state appear in the result.
            builder.Append("            T.Estado AS [V_Op_pendientes.Estado], \r\n");
            builder.Append("            T.Precio AS [V_Op_pendientes.Precio], \r\n");
            builder.Append("            T.Importe AS [V_Op_pendientes.Importe], \r\n");
            builder.Append("            T.Observaciones AS [V_Op_pendientes.Observaciones], \r" +
                    "\n");
            builder.Append("            T.Bloqueo AS [V_Op_pendientes.Bloqueo], \r\n");
            builder.Append("            T.Fk_centro AS [V_Op_pendientes.Fk_centro], \r\n");
            builder.Append("            T.Fk_almacen AS [V_Op_pendientes.Fk_almacen], \r\n");
            builder.Append("            T.Fecha_inicio_real AS [V_Op_pendientes.Fecha_inicio_re" +
                    "al], \r\n");
            builder.Append("            T.Fecha_fin_real AS [V_Op_pendientes.Fecha_fin_real], " +
                    "\r\n");
            builder.Append("            T.Tiempo_invertido AS [V_Op_pendientes.Tiempo_invertido" +
                    "], \r\n");
            // Prioridad is projected like every other column. Nothing in this query sorts by it,
            // since the query has no ORDER BY.
            builder.Append("            T.Prioridad AS [V_Op_pendientes.Prioridad], \r\n");
            builder.Append("            T.Usuario_propuesta AS [V_Op_pendientes.Usuario_propues" +
                    "ta], \r\n");
            builder.Append("            T.Usuario_lanzada AS [V_Op_pendientes.Usuario_lanzada], " +
                    "\r\n");
            builder.Append("            T.Usuario_cerrada AS [V_Op_pendientes.Usuario_cerrada], " +
                    "\r\n");
            // The literal seam falls after the comma here, so the comma ends the first piece and
            // the continuation adds only whitespace.
            builder.Append("            T.Fecha_propuesta AS [V_Op_pendientes.Fecha_propuesta]," +
                    " \r\n");
            builder.Append("            T.Fecha_lanzada AS [V_Op_pendientes.Fecha_lanzada], \r" +
                    "\n");
            builder.Append("            T.Fecha_cerrada AS [V_Op_pendientes.Fecha_cerrada], \r" +
                    "\n");
            builder.Append("            T.Lote_etiqueta AS [V_Op_pendientes.Lote_etiqueta], \r" +
                    "\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_Op_pendientes.Fk_ficha_tecnic" +
                    "a], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_Op_pendientes.Id_auxiliar], \r\n");
            builder.Append("            T.Fk_ped_venta_linea AS [V_Op_pendientes.Fk_ped_venta_l" +
                    "inea], \r\n");
            builder.Append("            T.Fk_calidad AS [V_Op_pendientes.Fk_calidad], \r\n");
            // Square brackets quote the source name Añada, while most other source columns here
            // are written bare. The alias keeps the ñ as well, and the constructor's
            // T1.[V_Op_pendientes.Añada] must match it character for character.
            builder.Append("            T.[Añada] AS [V_Op_pendientes.Añada], \r\n");
            builder.Append("            T.Lote AS [V_Op_pendientes.Lote], \r\n");
            builder.Append("            T.Fk_maquina AS [V_Op_pendientes.Fk_maquina], \r\n");
            // Long alias split across two literals: "Fecha_con" and "sumo_preferente" join to
            // Fecha_consumo_preferente, so the seam must stay free of whitespace.
            builder.Append("            T.Fecha_consumo_preferente AS [V_Op_pendientes.Fecha_con" +
                    "sumo_preferente], \r\n");
            // Tipo_op and the three Ped_venta columns after it are plain value copies. No lookup
            // or join against another set happens here.
            builder.Append("            T.Tipo_op AS [V_Op_pendientes.Tipo_op], \r\n");
            builder.Append("            T.Ped_venta_serie AS [V_Op_pendientes.Ped_venta_serie], " +
                    "\r\n");
            builder.Append("            T.Ped_venta_numero AS [V_Op_pendientes.Ped_venta_numero" +
                    "], \r\n");
            builder.Append("            T.Ped_venta_linea AS [V_Op_pendientes.Ped_venta_linea], " +
                    "\r\n");
            builder.Append("            T.Control_materiales AS [V_Op_pendientes.Control_materia" +
                    "les], \r\n");
            builder.Append("            T.Lote_granel AS [V_Op_pendientes.Lote_granel], \r\n");
            // Another mid-name seam: "Codigo" and "_articulo_tipo_palet" form one identifier, so
            // edits must keep both pieces adjacent.
            builder.Append("            T.Codigo_articulo_tipo_palet AS [V_Op_pendientes.Codigo" +
                    "_articulo_tipo_palet], \r\n");
            builder.Append("            T.Campo_filtro AS [V_Op_pendientes.Campo_filtro], \r\n");
            builder.Append("            T.Ultimo_cierre_parcial AS [V_Op_pendientes.Ultimo_cierr" +
                    "e_parcial], \r\n");
            builder.Append("            T.Pdte_supervision AS [V_Op_pendientes.Pdte_supervision]," +
                    " \r\n");
            builder.Append("            T.Dato_referencia AS [V_Op_pendientes.Dato_referencia], " +
                    "\r\n");
            builder.Append("            T.Ref_numerica AS [V_Op_pendientes.Ref_numerica], \r\n");
            // Grado_enologico and Grado_etiqueta are separate columns, each mapped under its own
            // alias. Neither is derived from the other in this view.
            builder.Append("            T.Grado_enologico AS [V_Op_pendientes.Grado_enologico], " +
                    "\r\n");
            builder.Append("            T.Grado_etiqueta AS [V_Op_pendientes.Grado_etiqueta], \r" +
                    "\n");
            builder.Append("            T.Cierre_planificacion AS [V_Op_pendientes.Cierre_planif" +
                    "icacion], \r\n");
            builder.Append("            T.Usuario_cierre_planificacion AS [V_Op_pendientes.Usuar" +
                    "io_cierre_planificacion], \r\n");
            builder.Append("            T.Notas_planificacion AS [V_Op_pendientes.Notas_planific" +
                    "acion], \r\n");
            builder.Append("            T.Cantidad_proxima_produccion AS [V_Op_pendientes.Cantid" +
                    "ad_proxima_produccion], \r\n");
            // Orden appears here as an ordinary mapped column. Nothing in the query sorts by it.
            builder.Append("            T.Orden AS [V_Op_pendientes.Orden], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Op_pendientes.Usuario_modif" +
                    "icacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Op_pendientes.Fecha_modificac" +
                    "ion], \r\n");
            builder.Append("            T.Situacion_anterior AS [V_Op_pendientes.Situacion_anter" +
                    "ior], \r\n");
            builder.Append("            T.Fk_operario AS [V_Op_pendientes.Fk_operario], \r\n");
            // Last mapped column in this direction; the existing constructor comment explains its
            // final position.
            builder.Append("            T.Cantidad_prevista_prod AS [V_Op_pendientes.Cantidad_pr" +
                    "evista_prod], \r\n");
            // The constant column closes the projection with no trailing comma. New columns must
            // be inserted above it, and the comma rule must be kept.
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set Entities.V_Op_pendientes, so this method describes
            // how the store-side set is expressed in terms of the conceptual one.
            builder.Append("        FROM Entities.V_Op_pendientes AS T\r\n");
            // No WHERE clause follows, so each conceptual row maps to exactly one store-side
            // instance.
            builder.Append("    ) AS T1");
            // Keyed by the store container set that the view produces, not by the set it reads,
            // which mirrors the key choice in GetView1397.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Op_pendientes", builder.ToString());
        }
        
        /// <summary>
        /// Gets view for 
        /// Entities.V_Op_pendientes
        /// (Type = EntitySet, Access = Read)
        /// </summary>
        /// <returns>View to support queries</returns>
        private KeyValuePair<string, string> GetView1399()
        {
            // Starting capacity only. The returned text is the same whatever this value is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6793);
            builder.Append("\r\n");
            // Same inert label as in the opposite direction. The type actually built is named on
            // the next line.
            builder.Append("    SELECT VALUE -- Constructing V_Op_pendientes\r\n");
            // Constructor arguments are matched by position to the properties of
            // SolrelorModel.V_Op_pendientes, not by name. Adding, removing or moving a column in
            // the model means reordering this list and the inner SELECT together.
            builder.Append("        [SolrelorModel.V_Op_pendientes](T1.[V_Op_pendientes.Id]" +
                    ", T1.[V_Op_pendientes.Fk_serie], T1.[V_Op_pendientes.Numero], T1.[V_Op_p" +
                    "endientes.Fk_articulo], T1.[V_Op_pendientes.Cantidad], T1.[V_Op_pendient" +
                    "es.Cantidad_real], T1.[V_Op_pendientes.Fecha], T1.[V_Op_pendientes.Fecha" +
                    "_entrega], T1.[V_Op_pendientes.Fk_persona], T1.[V_Op_pendientes.Fecha_ca" +
                    "ducidad], T1.[V_Op_pendientes.Hora_inicio], T1.[V_Op_pendientes.Hora_fin]" +
                    ", T1.[V_Op_pendientes.Fecha_inicio], T1.[V_Op_pendientes.Fecha_fin], T1.[" +
                    "V_Op_pendientes.Estado], T1.[V_Op_pendientes.Precio], T1.[V_Op_pendiente" +
                    "s.Importe], T1.[V_Op_pendientes.Observaciones], T1.[V_Op_pendientes.Bloqu" +
                    "eo], T1.[V_Op_pendientes.Fk_centro], T1.[V_Op_pendientes.Fk_almacen], T1.[" +
                    "V_Op_pendientes.Fecha_inicio_real], T1.[V_Op_pendientes.Fecha_fin_real], " +
                    "T1.[V_Op_pendientes.Tiempo_invertido], T1.[V_Op_pendientes.Prioridad], T1." +
                    "[V_Op_pendientes.Usuario_propuesta], T1.[V_Op_pendientes.Usuario_lanzada], " +
                    "T1.[V_Op_pendientes.Usuario_cerrada], T1.[V_Op_pendientes.Fecha_propuesta]," +
                    " T1.[V_Op_pendientes.Fecha_lanzada], T1.[V_Op_pendientes.Fecha_cerrada], T" +
                    "1.[V_Op_pendientes.Lote_etiqueta], T1.[V_Op_pendientes.Fk_ficha_tecnica], T" +
                    "1.[V_Op_pendientes.Id_auxiliar], T1.[V_Op_pendientes.Fk_ped_venta_linea], T" +
                    "1.[V_Op_pendientes.Fk_calidad], T1.[V_Op_pendientes.Añada], T1.[V_Op_pendie" +
                    "ntes.Lote], T1.[V_Op_pendientes.Fk_maquina], T1.[V_Op_pendientes.Fecha_cons" +
                    "umo_preferente], T1.[V_Op_pendientes.Tipo_op], T1.[V_Op_pendientes.Ped_vent" +
                    "a_serie], T1.[V_Op_pendientes.Ped_venta_numero], T1.[V_Op_pendientes.Ped_ve" +
                    "nta_linea], T1.[V_Op_pendientes.Control_materiales], T1.[V_Op_pendientes." +
                    "Lote_granel], T1.[V_Op_pendientes.Codigo_articulo_tipo_palet], T1.[V_Op_p" +
                    "endientes.Campo_filtro], T1.[V_Op_pendientes.Ultimo_cierre_parcial], T1.[V" +
                    "_Op_pendientes.Pdte_supervision], T1.[V_Op_pendientes.Dato_referencia], T1" +
                    ".[V_Op_pendientes.Ref_numerica], T1.[V_Op_pendientes.Grado_enologico], T1." +
                    "[V_Op_pendientes.Grado_etiqueta], T1.[V_Op_pendientes.Cierre_planificacion" +
                    "], T1.[V_Op_pendientes.Usuario_cierre_planificacion], T1.[V_Op_pendientes." +
                    "Cantidad_prevista_prod], T1.[V_Op_pendientes.Notas_planificacion], T1.[V_O" +
                    "p_pendientes.Cantidad_proxima_produccion], T1.[V_Op_pendientes.Orden], T1." +
                    "[V_Op_pendientes.Usuario_modificacion], T1.[V_Op_pendientes.Fecha_modifica" +
                    "cion], T1.[V_Op_pendientes.Situacion_anterior], T1.[V_Op_pendientes.Fk_ope" +
                    "rario])\r\n");
            // Mirror of GetView1398: this subquery reads the store set and feeds the conceptual
            // type.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias here uses the same spelling as in GetView1398. The two methods do not
            // share text, so a rename has to be applied in both.
            builder.Append("            T.Id AS [V_Op_pendientes.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Op_pendientes.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_Op_pendientes.Numero], \r\n");
            builder.Append("            T.Fk_articulo AS [V_Op_pendientes.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_Op_pendientes.Cantidad], \r\n");
            // Example of the alias rule: T.Cantidad_real becomes [V_Op_pendientes.Cantidad_real],
            // and the constructor's sixth argument, T1.[V_Op_pendientes.Cantidad_real], reads it
            // back.
            builder.Append("            T.Cantidad_real AS [V_Op_pendientes.Cantidad_real], \r" +
                    "\n");
            builder.Append("            T.Fecha AS [V_Op_pendientes.Fecha], \r\n");
            builder.Append("            T.Fecha_entrega AS [V_Op_pendientes.Fecha_entrega], \r" +
                    "\n");
            builder.Append("            T.Fk_persona AS [V_Op_pendientes.Fk_persona], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_Op_pendientes.Fecha_caducidad]" +
                    ", \r\n");
            builder.Append("            T.Hora_inicio AS [V_Op_pendientes.Hora_inicio], \r\n");
            builder.Append("            T.Hora_fin AS [V_Op_pendientes.Hora_fin], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_Op_pendientes.Fecha_inicio], \r\n");
            builder.Append("            T.Fecha_fin AS [V_Op_pendientes.Fecha_fin], \r\n");
            builder.Append("            T.Estado AS [V_Op_pendientes.Estado], \r\n");
            builder.Append("            T.Precio AS [V_Op_pendientes.Precio], \r\n");
            builder.Append("            T.Importe AS [V_Op_pendientes.Importe], \r\n");
            // This literal leaves the CRLF for the continuation line. The comma before it is
            // required syntax, while the line break is not.
            builder.Append("            T.Observaciones AS [V_Op_pendientes.Observaciones], " +
                    "\r\n");
            builder.Append("            T.Bloqueo AS [V_Op_pendientes.Bloqueo], \r\n");
            builder.Append("            T.Fk_centro AS [V_Op_pendientes.Fk_centro], \r\n");
            builder.Append("            T.Fk_almacen AS [V_Op_pendientes.Fk_almacen], \r\n");
            builder.Append("            T.Fecha_inicio_real AS [V_Op_pendientes.Fecha_inicio_re" +
                    "al], \r\n");
            builder.Append("            T.Fecha_fin_real AS [V_Op_pendientes.Fecha_fin_real], " +
                    "\r\n");
            builder.Append("            T.Tiempo_invertido AS [V_Op_pendientes.Tiempo_invertido" +
                    "], \r\n");
            builder.Append("            T.Prioridad AS [V_Op_pendientes.Prioridad], \r\n");
            builder.Append("            T.Usuario_propuesta AS [V_Op_pendientes.Usuario_propues" +
                    "ta], \r\n");
            builder.Append("            T.Usuario_lanzada AS [V_Op_pendientes.Usuario_lanzada], " +
                    "\r\n");
            builder.Append("            T.Usuario_cerrada AS [V_Op_pendientes.Usuario_cerrada], " +
                    "\r\n");
            builder.Append("            T.Fecha_propuesta AS [V_Op_pendientes.Fecha_propuesta]," +
                    " \r\n");
            builder.Append("            T.Fecha_lanzada AS [V_Op_pendientes.Fecha_lanzada], \r" +
                    "\n");
            builder.Append("            T.Fecha_cerrada AS [V_Op_pendientes.Fecha_cerrada], \r" +
                    "\n");
            builder.Append("            T.Lote_etiqueta AS [V_Op_pendientes.Lote_etiqueta], \r" +
                    "\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_Op_pendientes.Fk_ficha_tecnic" +
                    "a], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_Op_pendientes.Id_auxiliar], \r\n");
            builder.Append("            T.Fk_ped_venta_linea AS [V_Op_pendientes.Fk_ped_venta_l" +
                    "inea], \r\n");
            builder.Append("            T.Fk_calidad AS [V_Op_pendientes.Fk_calidad], \r\n");
            // The same quoted Añada column as in the other direction. Keep the brackets and the ñ
            // identical in source name, alias and constructor reference.
            builder.Append("            T.[Añada] AS [V_Op_pendientes.Añada], \r\n");
            builder.Append("            T.Lote AS [V_Op_pendientes.Lote], \r\n");
            builder.Append("            T.Fk_maquina AS [V_Op_pendientes.Fk_maquina], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_Op_pendientes.Fecha_co" +
                    "nsumo_preferente], \r\n");
            builder.Append("            T.Tipo_op AS [V_Op_pendientes.Tipo_op], \r\n");
            builder.Append("            T.Ped_venta_serie AS [V_Op_pendientes.Ped_venta_serie], " +
                    "\r\n");
            builder.Append("            T.Ped_venta_numero AS [V_Op_pendientes.Ped_venta_numero" +
                    "], \r\n");
            builder.Append("            T.Ped_venta_linea AS [V_Op_pendientes.Ped_venta_linea], " +
                    "\r\n");
            builder.Append("            T.Control_materiales AS [V_Op_pendientes.Control_materia" +
                    "les], \r\n");
            builder.Append("            T.Lote_granel AS [V_Op_pendientes.Lote_granel], \r\n");
            builder.Append("            T.Codigo_articulo_tipo_palet AS [V_Op_pendientes.Codigo" +
                    "_articulo_tipo_palet], \r\n");
            builder.Append("            T.Campo_filtro AS [V_Op_pendientes.Campo_filtro], \r\n");
            builder.Append("            T.Ultimo_cierre_parcial AS [V_Op_pendientes.Ultimo_cierr" +
                    "e_parcial], \r\n");
            builder.Append("            T.Pdte_supervision AS [V_Op_pendientes.Pdte_supervision]" +
                    ", \r\n");
            builder.Append("            T.Dato_referencia AS [V_Op_pendientes.Dato_referencia], " +
                    "\r\n");
            builder.Append("            T.Ref_numerica AS [V_Op_pendientes.Ref_numerica], \r\n");
            builder.Append("            T.Grado_enologico AS [V_Op_pendientes.Grado_enologico], " +
                    "\r\n");
            builder.Append("            T.Grado_etiqueta AS [V_Op_pendientes.Grado_etiqueta], \r" +
                    "\n");
            builder.Append("            T.Cierre_planificacion AS [V_Op_pendientes.Cierre_planif" +
                    "icacion], \r\n");
            builder.Append("            T.Usuario_cierre_planificacion AS [V_Op_pendientes.Usuar" +
                    "io_cierre_planificacion], \r\n");
            // Cantidad_prevista_prod is the 57th of 64 constructor arguments here, between
            // Usuario_cierre_planificacion and Notas_planificacion, while the store-side
            // constructor takes it 64th. Each list follows its own type, so neither can be copied
            // over the other.
            builder.Append("            T.Cantidad_prevista_prod AS [V_Op_pendientes.Cantidad_pr" +
                    "evista_prod], \r\n");
            builder.Append("            T.Notas_planificacion AS [V_Op_pendientes.Notas_planific" +
                    "acion], \r\n");
            builder.Append("            T.Cantidad_proxima_produccion AS [V_Op_pendientes.Cantid" +
                    "ad_proxima_produccion], \r\n");
            builder.Append("            T.Orden AS [V_Op_pendientes.Orden], \r\n");
            builder.Append("            T.Usuario_modificacion AS [V_Op_pendientes.Usuario_modif" +
                    "icacion], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_Op_pendientes.Fecha_modificac" +
                    "ion], \r\n");
            builder.Append("            T.Situacion_anterior AS [V_Op_pendientes.Situacion_anter" +
                    "ior], \r\n");
            // Fk_operario is the final data column in this direction and matches the constructor's
            // last argument.
            builder.Append("            T.Fk_operario AS [V_Op_pendientes.Fk_operario], \r\n");
            // Last projection item, without a trailing comma; columns added to this set go above
            // it.
            builder.Append("            True AS _from0\r\n");
            // The source is the store set, so this view builds conceptual instances from store
            // rows, one per row.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Op_pendientes AS T\r" +
                    "\n");
            builder.Append("    ) AS T1");
            // Keyed by the conceptual set Entities.V_Op_pendientes, which the FROM clause above
            // fills from the store container.
            return new KeyValuePair<string, string>("Entities.V_Op_pendientes", builder.ToString());
        }
        
        /// <summary>
        /// Gets view for 
        /// SolrelorModelStoreContainer.V_PersonasMensajes
        /// (Type = EntitySet, Access = Read)
        /// </summary>
        /// <returns>View to support queries</returns>
        private KeyValuePair<string, string> GetView1400()
        {
            // Unlike the builder-based methods, the whole view here is one chain of + on string
            // literals. C# treats that chain as a constant expression, so no StringBuilder is
            // involved and the same text comes back on every call. It maps 12 columns from the
            // conceptual set into the store type, using the same alias and constructor shape as
            // the methods above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasMensajes", "\r\n" +
                    "    SELECT VALUE -- Constructing V_PersonasMensajes\r\n" +
                    "        [SolrelorModel.Store.V_PersonasMensajes](T1.[V_PersonasMensajes.Id], T1.[V_PersonasMensajes.Fk_persona], T1.[V_PersonasMensajes.NombreCompleto], T1.[V_PersonasMensajes.Fk_mensaje], T1.[V_PersonasMensajes.Descripcion_corta], T1.[V_PersonasMensajes.Descripcion], T1.[V_PersonasMensajes.Fecha_desde], T1.[V_PersonasMensajes.Fecha_hasta], T1.[V_PersonasMensajes.Fecha_desactivado], T1.[V_PersonasMensajes.Usuario_desativado], T1.[V_PersonasMensajes.Series_tipo_doc], T1.[V_PersonasMensajes.Mensaje_impeditivo])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [V_PersonasMensajes.Id], \r\n" +
                    "            T.Fk_persona AS [V_PersonasMensajes.Fk_persona], \r\n" +
                    "            T.NombreCompleto AS [V_PersonasMensajes.NombreCompleto], \r\n" +
                    "            T.Fk_mensaje AS [V_PersonasMensajes.Fk_mensaje], \r\n" +
                    "            T.Descripcion_corta AS [V_PersonasMensajes.Descripcion_corta], \r\n" +
                    "            T.Descripcion AS [V_PersonasMensajes.Descripcion], \r\n" +
                    "            T.Fecha_desde AS [V_PersonasMensajes.Fecha_desde], \r\n" +
                    "            T.Fecha_hasta AS [V_PersonasMensajes.Fecha_hasta], \r\n" +
                    "            T.Fecha_desactivado AS [V_PersonasMensajes.Fecha_desactivado], \r\n" +
                    "            T.Usuario_desativado AS [V_PersonasMensajes.Usuario_desativado], \r\n" +
                    "            T.Series_tipo_doc AS [V_PersonasMensajes.Series_tipo_doc], \r\n" +
                    "            T.Mensaje_impeditivo AS [V_PersonasMensajes.Mensaje_impeditivo], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.V_PersonasMensajes AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for 
        /// Entities.V_PersonasMensajes
        /// (Type = EntitySet, Access = Read)
        /// </summary>
        /// <returns>View to support queries</returns>
        private KeyValuePair<string, string> GetView1401()
        {
            // Reverse of GetView1400, built the same way: the same 12 aliases, read from the store
            // container and passed in the same order to the conceptual constructor
            // SolrelorModel.V_PersonasMensajes. A column rename must be applied to both methods,
            // because each holds its own copy of the alias list.
            return new KeyValuePair<string, string>("Entities.V_PersonasMensajes", "\r\n" +
                    "    SELECT VALUE -- Constructing V_PersonasMensajes\r\n" +
                    "        [SolrelorModel.V_PersonasMensajes](T1.[V_PersonasMensajes.Id], T1.[V_PersonasMensajes.Fk_persona], T1.[V_PersonasMensajes.NombreCompleto], T1.[V_PersonasMensajes.Fk_mensaje], T1.[V_PersonasMensajes.Descripcion_corta], T1.[V_PersonasMensajes.Descripcion], T1.[V_PersonasMensajes.Fecha_desde], T1.[V_PersonasMensajes.Fecha_hasta], T1.[V_PersonasMensajes.Fecha_desactivado], T1.[V_PersonasMensajes.Usuario_desativado], T1.[V_PersonasMensajes.Series_tipo_doc], T1.[V_PersonasMensajes.Mensaje_impeditivo])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [V_PersonasMensajes.Id], \r\n" +
                    "            T.Fk_persona AS [V_PersonasMensajes.Fk_persona], \r\n" +
                    "            T.NombreCompleto AS [V_PersonasMensajes.NombreCompleto], \r\n" +
                    "            T.Fk_mensaje AS [V_PersonasMensajes.Fk_mensaje], \r\n" +
                    "            T.Descripcion_corta AS [V_PersonasMensajes.Descripcion_corta], \r\n" +
                    "            T.Descripcion AS [V_PersonasMensajes.Descripcion], \r\n" +
                    "            T.Fecha_desde AS [V_PersonasMensajes.Fecha_desde], \r\n" +
                    "            T.Fecha_hasta AS [V_PersonasMensajes.Fecha_hasta], \r\n" +
                    "            T.Fecha_desactivado AS [V_PersonasMensajes.Fecha_desactivado], \r\n" +
                    "            T.Usuario_desativado AS [V_PersonasMensajes.Usuario_desativado], \r\n" +
                    "            T.Series_tipo_doc AS [V_PersonasMensajes.Series_tipo_doc], \r\n" +
                    "            T.Mensaje_impeditivo AS [V_PersonasMensajes.Mensaje_impeditivo], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.V_PersonasMensajes AS T\r\n" +
                    "    ) AS T1");
        }
    }
}
