/*
 * Supplies Entity SQL mapping views to an EntityViewContainer. Each private method returns a
 * KeyValuePair whose key names the extent the view defines and whose value is the Entity SQL text
 * that fills it. Query views read a SolrelorModelStoreContainer extent and build SolrelorModel
 * types for an Entities set; update views read an Entities set and build SolrelorModel.Store types
 * for a store extent. Each view has the same two layers, an inner SELECT renaming every source
 * column to a bracketed Type.Property alias and an outer SELECT VALUE passing those aliases to the
 * type constructor, with no filter, join or conversion. The methods keep no fields, so any can be
 * called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns one mapping view as a pair: the extent name it defines and the Entity SQL that
        /// builds it. This one reads the store extent and produces SolrelorModel.V_Traspasos
        /// entities, so it is the query direction for transfers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1031()
        {
            // The argument only sets the builder's starting capacity. Longer text still appends,
            // because the builder grows, so editing the view never requires changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2799);
            // The query text starts with a line break and indents each clause. Whitespace between
            // tokens means nothing to the Entity SQL parser, so the layout can change freely, but
            // each piece must keep the spaces and commas that separate its tokens.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed entity itself, not a row that holds it. The text
            // after -- is an Entity SQL comment that runs to the end of the line, so the trailing
            // \r\n is required: without it the constructor call appended next would fall inside
            // the comment and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing V_Traspasos\r\n");
            // The 28 arguments bind by position to the properties of SolrelorModel.V_Traspasos.
            // Adding or reordering a column means changing this list and the inner SELECT
            // together. Every T1.[...] name must equal an alias given below, character for
            // character.
            builder.Append("        [SolrelorModel.V_Traspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Fk" +
                    "_serie], T1.[V_Traspasos.Desc_serie], T1.[V_Traspasos.Numero], T1.[V_Trasp" +
                    "asos.Fecha], T1.[V_Traspasos.Fecha_salida], T1.[V_Traspasos.Fecha_llegada]," +
                    " T1.[V_Traspasos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], T1.[V_T" +
                    "raspasos.Desc_centro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Tra" +
                    "spasos.Desc_centro_destino], T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_" +
                    "bruto], T1.[V_Traspasos.Peso_neto], T1.[V_Traspasos.Id_cabecera], T1.[V_Tras" +
                    "pasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1.[V_Traspasos.Us" +
                    "uario_envio], T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuario_recepcion" +
                    "], T1.[V_Traspasos.Hora_recepcion], T1.[V_Traspasos.Numero_EMCS], T1.[V_Tras" +
                    "pasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], T1.[V_Tra" +
                    "spasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_tran" +
                    "sportista])\r\n");
            // The outer query reads from a subquery named T1. Each of its columns carries an alias
            // of the form [V_Traspasos.Property]; the square brackets are what let an alias
            // contain a dot, and the constructor above then finds each column by that exact name.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each line copies one store column under the alias of the property with the same
            // name, with no cast or expression. The column type therefore has to fit the matching
            // property of SolrelorModel.V_Traspasos, since nothing here converts it.
            builder.Append("            T.Id AS [V_Traspasos.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_Traspasos.Fk_serie], \r\n");
            builder.Append("            T.Desc_serie AS [V_Traspasos.Desc_serie], \r\n");
            builder.Append("            T.Numero AS [V_Traspasos.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_Traspasos.Fecha], \r\n");
            builder.Append("            T.Fecha_salida AS [V_Traspasos.Fecha_salida], \r\n");
            builder.Append("            T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], \r\n");
            builder.Append("            T.Observaciones AS [V_Traspasos.Observaciones], \r\n");
            builder.Append("            T.Fk_centro_origen AS [V_Traspasos.Fk_centro_origen], \r\n");
            builder.Append("            T.Desc_centro_origen AS [V_Traspasos.Desc_centro_origen], \r\n");
            builder.Append("            T.Fk_centro_destino AS [V_Traspasos.Fk_centro_destino], \r\n");
            builder.Append("            T.Desc_centro_destino AS [V_Traspasos.Desc_centro_destino], \r\n");
            builder.Append("            T.Estado AS [V_Traspasos.Estado], \r\n");
            builder.Append("            T.Peso_bruto AS [V_Traspasos.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [V_Traspasos.Peso_neto], \r\n");
            // A worked case: a store row whose Id_cabecera column holds 7 leaves this line as
            // T1.[V_Traspasos.Id_cabecera] = 7. That alias is the 16th constructor argument, so 7
            // lands in the 16th property of the V_Traspasos entity.
            builder.Append("            T.Id_cabecera AS [V_Traspasos.Id_cabecera], \r\n");
            builder.Append("            T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], \r\n");
            builder.Append("            T.Usuario_envio AS [V_Traspasos.Usuario_envio], \r\n");
            builder.Append("            T.Hora_envio AS [V_Traspasos.Hora_envio], \r\n");
            builder.Append("            T.Usuario_recepcion AS [V_Traspasos.Usuario_recepcion], \r\n");
            builder.Append("            T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], \r\n");
            builder.Append("            T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], \r\n");
            // The + joins constant strings into one string, so a break in the middle of an alias,
            // as here, is harmless. When searching or editing, read the joined text, because a
            // single name can be split across two pieces.
            builder.Append("            T.Fecha_presentacion_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS" +
                    "], \r\n");
            builder.Append("            T.Fk_transportista AS [V_Traspasos.Fk_transportista], \r\n");
            builder.Append("            T.Matricula1 AS [V_Traspasos.Matricula1], \r\n");
            builder.Append("            T.Matricula2 AS [V_Traspasos.Matricula2], \r\n");
            // Nombre_transportista keeps its trailing comma although it is the last mapped column,
            // because one more select item follows it. A column added after it must also end with
            // a comma.
            builder.Append("            T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], \r" +
                    "\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the store extent, read whole with no WHERE clause, so every store row
            // becomes one entity. Reading the store and building a SolrelorModel type is what
            // makes this the query direction.
            builder.Append("        FROM SolrelorModelStoreContainer.V_Traspasos AS T\r\n");
            // Closes the subquery and names it T1, the name that every T1.[...] reference in the
            // constructor depends on. No line break follows because this is the last piece
            // appended.
            builder.Append("    ) AS T1");
            // The key names the conceptual set Entities.V_Traspasos, the opposite container from
            // the one in the FROM clause. That pairing, key in one container and source in the
            // other, holds in every view here. The builder is local, so each call returns a
            // freshly built string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Traspasos", builder.ToString());
        }
        
        /// <summary>
        /// Builds store rows of SolrelorModel.Store.V_OpOperacionesEstado from the conceptual set.
        /// It is the reverse of GetView1033.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1032()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3709);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpOperacionesEstado\r\n");
            // The argument order follows the store type, which differs from the conceptual type in
            // GetView1033. Here Fecha is the 17th argument, Fk_centro the 18th, Desc_centro the
            // 19th, Estado_operacion the 20th and EnCurso the 21st. In GetView1033 EnCurso,
            // Id_op_operaciones and Prioridad_op come 17th to 19th and Fecha is 20th. Positions,
            // not names, decide which store column receives a value, so one list cannot be copied
            // into the other.
            builder.Append("        [SolrelorModel.Store.V_OpOperacionesEstado](T1.[V_OpOperacionesEst" +
                    "ado.SerieTipoDoc], T1.[V_OpOperacionesEstado.Serie], T1.[V_OpOperacionesEst" +
                    "ado.Numero], T1.[V_OpOperacionesEstado.Fk_op], T1.[V_OpOperacionesEstado.Ar" +
                    "ticulo], T1.[V_OpOperacionesEstado.Desc_articulo], T1.[V_OpOperacionesEstad" +
                    "o.Fk_operacion], T1.[V_OpOperacionesEstado.Desc_operacion], T1.[V_OpOperaci" +
                    "onesEstado.Tiempo_teorico], T1.[V_OpOperacionesEstado.Orden], T1.[V_OpOpera" +
                    "cionesEstado.Tipo_tiempo], T1.[V_OpOperacionesEstado.Desc_escandallo_operac" +
                    "ion], T1.[V_OpOperacionesEstado.Observaciones], T1.[V_OpOperacionesEstado.C" +
                    "antidad], T1.[V_OpOperacionesEstado.Cantidad_completada], T1.[V_OpOperacion" +
                    "esEstado.Cantidad_pendiente], T1.[V_OpOperacionesEstado.Fecha], T1.[V_OpOpe" +
                    "racionesEstado.Fk_centro], T1.[V_OpOperacionesEstado.Desc_centro], T1.[V_Op" +
                    "OperacionesEstado.Estado_operacion], T1.[V_OpOperacionesEstado.EnCurso], T1" +
                    ".[V_OpOperacionesEstado.Id_op_operaciones], T1.[V_OpOperacionesEstado.Priori" +
                    "dad_op], T1.[V_OpOperacionesEstado.Estado_op], T1.[V_OpOperacionesEstado.Id_" +
                    "auxiliar], T1.[V_OpOperacionesEstado.Numero_marcajes], T1.[V_OpOperacionesE" +
                    "stado.Tiempo_real_minutos], T1.[V_OpOperacionesEstado.ObservacionesOP], T1." +
                    "[V_OpOperacionesEstado.Fecha_cerrada], T1.[V_OpOperacionesEstado.EsOperacio" +
                    "nDeIncidencia], T1.[V_OpOperacionesEstado.Coste_operacion])\r\n");
            // The subquery reads the conceptual set and exposes each property under a
            // [V_OpOperacionesEstado.Property] alias. The outer references look these aliases up
            // by name, so the inner list could be in any order; here it follows the store order.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_OpOperacionesEstado.SerieTipoDoc], \r\n");
            builder.Append("            T.Serie AS [V_OpOperacionesEstado.Serie], \r\n");
            builder.Append("            T.Numero AS [V_OpOperacionesEstado.Numero], \r\n");
            builder.Append("            T.Fk_op AS [V_OpOperacionesEstado.Fk_op], \r\n");
            builder.Append("            T.Articulo AS [V_OpOperacionesEstado.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpOperacionesEstado.Desc_articulo], \r\n");
            builder.Append("            T.Fk_operacion AS [V_OpOperacionesEstado.Fk_operacion], \r\n");
            builder.Append("            T.Desc_operacion AS [V_OpOperacionesEstado.Desc_operacion], \r\n" +
                    "");
            builder.Append("            T.Tiempo_teorico AS [V_OpOperacionesEstado.Tiempo_teorico], \r\n" +
                    "");
            builder.Append("            T.Orden AS [V_OpOperacionesEstado.Orden], \r\n");
            builder.Append("            T.Tipo_tiempo AS [V_OpOperacionesEstado.Tipo_tiempo], \r\n");
            builder.Append("            T.Desc_escandallo_operacion AS [V_OpOperacionesEstado.Desc_escand" +
                    "allo_operacion], \r\n");
            builder.Append("            T.Observaciones AS [V_OpOperacionesEstado.Observaciones], \r\n");
            builder.Append("            T.Cantidad AS [V_OpOperacionesEstado.Cantidad], \r\n");
            builder.Append("            T.Cantidad_completada AS [V_OpOperacionesEstado.Cantidad_complet" +
                    "ada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_OpOperacionesEstado.Cantidad_pendient" +
                    "e], \r\n");
            // In this view Fecha comes right after Cantidad_pendiente, as it does in the store
            // constructor. In GetView1033 the same item sits after Prioridad_op. Both placements
            // yield the same T1 columns, because T1.[...] resolves each one by its alias.
            builder.Append("            T.Fecha AS [V_OpOperacionesEstado.Fecha], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpOperacionesEstado.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_OpOperacionesEstado.Desc_centro], \r\n");
            builder.Append("            T.Estado_operacion AS [V_OpOperacionesEstado.Estado_operacion], " +
                    "\r\n");
            builder.Append("            T.EnCurso AS [V_OpOperacionesEstado.EnCurso], \r\n");
            builder.Append("            T.Id_op_operaciones AS [V_OpOperacionesEstado.Id_op_operaciones]" +
                    ", \r\n");
            builder.Append("            T.Prioridad_op AS [V_OpOperacionesEstado.Prioridad_op], \r\n");
            builder.Append("            T.Estado_op AS [V_OpOperacionesEstado.Estado_op], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_OpOperacionesEstado.Id_auxiliar], \r\n");
            builder.Append("            T.Numero_marcajes AS [V_OpOperacionesEstado.Numero_marcajes], \r" +
                    "\n");
            builder.Append("            T.Tiempo_real_minutos AS [V_OpOperacionesEstado.Tiempo_real_minu" +
                    "tos], \r\n");
            builder.Append("            T.ObservacionesOP AS [V_OpOperacionesEstado.ObservacionesOP], \r\n" +
                    "");
            builder.Append("            T.Fecha_cerrada AS [V_OpOperacionesEstado.Fecha_cerrada], \r\n");
            builder.Append("            T.EsOperacionDeIncidencia AS [V_OpOperacionesEstado.EsOperacionD" +
                    "eIncidencia], \r\n");
            builder.Append("            T.Coste_operacion AS [V_OpOperacionesEstado.Coste_operacion], \r" +
                    "\n");
            builder.Append("            True AS _from0\r\n");
            // Reading Entities.V_OpOperacionesEstado and building store values is what makes this
            // the update direction. All entities pass through, since there is no WHERE clause.
            builder.Append("        FROM Entities.V_OpOperacionesEstado AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the store extent this view fills, while the FROM clause names the
            // conceptual set. GetView1033 uses the same two names the other way round.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesEstado", builder.ToString());
        }
        
        /// <summary>
        /// Query view for operation status. It turns rows of the store view into
        /// SolrelorModel.V_OpOperacionesEstado entities, with 31 properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1033()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3722);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpOperacionesEstado\r\n");
            // The type name here lacks the .Store segment used in GetView1032, and that is what
            // selects the conceptual type. Its 31 arguments must follow that type's property
            // order, with EnCurso, Id_op_operaciones and Prioridad_op directly after
            // Cantidad_pendiente.
            builder.Append("        [SolrelorModel.V_OpOperacionesEstado](T1.[V_OpOperacionesEstado.S" +
                    "erieTipoDoc], T1.[V_OpOperacionesEstado.Serie], T1.[V_OpOperacionesEstado.N" +
                    "umero], T1.[V_OpOperacionesEstado.Fk_op], T1.[V_OpOperacionesEstado.Articul" +
                    "o], T1.[V_OpOperacionesEstado.Desc_articulo], T1.[V_OpOperacionesEstado.Fk_" +
                    "operacion], T1.[V_OpOperacionesEstado.Desc_operacion], T1.[V_OpOperacionesE" +
                    "stado.Tiempo_teorico], T1.[V_OpOperacionesEstado.Orden], T1.[V_OpOperacione" +
                    "sEstado.Tipo_tiempo], T1.[V_OpOperacionesEstado.Desc_escandallo_operacion]," +
                    " T1.[V_OpOperacionesEstado.Observaciones], T1.[V_OpOperacionesEstado.Cantida" +
                    "d], T1.[V_OpOperacionesEstado.Cantidad_completada], T1.[V_OpOperacionesEstad" +
                    "o.Cantidad_pendiente], T1.[V_OpOperacionesEstado.EnCurso], T1.[V_OpOperacion" +
                    "esEstado.Id_op_operaciones], T1.[V_OpOperacionesEstado.Prioridad_op], T1.[V_" +
                    "OpOperacionesEstado.Fecha], T1.[V_OpOperacionesEstado.Fk_centro], T1.[V_OpOp" +
                    "eracionesEstado.Desc_centro], T1.[V_OpOperacionesEstado.Estado_operacion], " +
                    "T1.[V_OpOperacionesEstado.Estado_op], T1.[V_OpOperacionesEstado.Id_auxiliar]" +
                    ", T1.[V_OpOperacionesEstado.Numero_marcajes], T1.[V_OpOperacionesEstado.Tiemp" +
                    "o_real_minutos], T1.[V_OpOperacionesEstado.ObservacionesOP], T1.[V_OpOperaci" +
                    "onesEstado.Fecha_cerrada], T1.[V_OpOperacionesEstado.EsOperacionDeIncidencia" +
                    "], T1.[V_OpOperacionesEstado.Coste_operacion])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_OpOperacionesEstado.SerieTipoDoc], \r\n");
            builder.Append("            T.Serie AS [V_OpOperacionesEstado.Serie], \r\n");
            builder.Append("            T.Numero AS [V_OpOperacionesEstado.Numero], \r\n");
            builder.Append("            T.Fk_op AS [V_OpOperacionesEstado.Fk_op], \r\n");
            builder.Append("            T.Articulo AS [V_OpOperacionesEstado.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpOperacionesEstado.Desc_articulo], \r\n");
            builder.Append("            T.Fk_operacion AS [V_OpOperacionesEstado.Fk_operacion], \r\n");
            builder.Append("            T.Desc_operacion AS [V_OpOperacionesEstado.Desc_operacion], \r\n" +
                    "");
            builder.Append("            T.Tiempo_teorico AS [V_OpOperacionesEstado.Tiempo_teorico], \r\n" +
                    "");
            builder.Append("            T.Orden AS [V_OpOperacionesEstado.Orden], \r\n");
            builder.Append("            T.Tipo_tiempo AS [V_OpOperacionesEstado.Tipo_tiempo], \r\n");
            builder.Append("            T.Desc_escandallo_operacion AS [V_OpOperacionesEstado.Desc_escand" +
                    "allo_operacion], \r\n");
            builder.Append("            T.Observaciones AS [V_OpOperacionesEstado.Observaciones], \r\n");
            builder.Append("            T.Cantidad AS [V_OpOperacionesEstado.Cantidad], \r\n");
            builder.Append("            T.Cantidad_completada AS [V_OpOperacionesEstado.Cantidad_complet" +
                    "ada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_OpOperacionesEstado.Cantidad_pendient" +
                    "e], \r\n");
            // This inner list follows the conceptual order, so EnCurso appears before Fecha, the
            // reverse of GetView1032. Lookup by alias makes both orders produce the same columns.
            builder.Append("            T.EnCurso AS [V_OpOperacionesEstado.EnCurso], \r\n");
            builder.Append("            T.Id_op_operaciones AS [V_OpOperacionesEstado.Id_op_operaciones]" +
                    ", \r\n");
            builder.Append("            T.Prioridad_op AS [V_OpOperacionesEstado.Prioridad_op], \r\n");
            builder.Append("            T.Fecha AS [V_OpOperacionesEstado.Fecha], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpOperacionesEstado.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_OpOperacionesEstado.Desc_centro], \r\n");
            builder.Append("            T.Estado_operacion AS [V_OpOperacionesEstado.Estado_operacion], " +
                    "\r\n");
            builder.Append("            T.Estado_op AS [V_OpOperacionesEstado.Estado_op], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_OpOperacionesEstado.Id_auxiliar], \r\n");
            builder.Append("            T.Numero_marcajes AS [V_OpOperacionesEstado.Numero_marcajes], \r" +
                    "\n");
            builder.Append("            T.Tiempo_real_minutos AS [V_OpOperacionesEstado.Tiempo_real_minu" +
                    "tos], \r\n");
            builder.Append("            T.ObservacionesOP AS [V_OpOperacionesEstado.ObservacionesOP], \r\n" +
                    "");
            builder.Append("            T.Fecha_cerrada AS [V_OpOperacionesEstado.Fecha_cerrada], \r\n");
            builder.Append("            T.EsOperacionDeIncidencia AS [V_OpOperacionesEstado.EsOperacionD" +
                    "eIncidencia], \r\n");
            builder.Append("            T.Coste_operacion AS [V_OpOperacionesEstado.Coste_operacion], \r" +
                    "\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the store extent, read without a filter, so every row of the store
            // view yields one V_OpOperacionesEstado entity.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpOperacionesEstado AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the conceptual set this query view defines. It matches the extent that
            // GetView1032 reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpOperacionesEstado", builder.ToString());
        }
        
        /// <summary>
        /// Builds store rows of SolrelorModel.Store.V_OpOperacionesOperariosEstado, one per operator
        /// assignment, from the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1034()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4411);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpOperacionesOperariosEstado\r\n");
            // These are the 32 arguments in store order. Orden_operario is 17th and Fecha_inicio
            // 18th, which pushes Estado to 24th; in the conceptual list of GetView1035 Estado is
            // 22nd. From Op_id_auxiliar onward, 25th to 32nd, the two lists agree.
            builder.Append("        [SolrelorModel.Store.V_OpOperacionesOperariosEstado](T1.[V_OpOperac" +
                    "ionesOperariosEstado.SerieTipoDoc], T1.[V_OpOperacionesOperariosEstado.Serie" +
                    "], T1.[V_OpOperacionesOperariosEstado.Numero], T1.[V_OpOperacionesOperariosE" +
                    "stado.Articulo], T1.[V_OpOperacionesOperariosEstado.Desc_articulo], T1.[V_O" +
                    "pOperacionesOperariosEstado.Fk_operacion], T1.[V_OpOperacionesOperariosEstad" +
                    "o.Desc_operacion], T1.[V_OpOperacionesOperariosEstado.Tiempo_teorico], T1.[V" +
                    "_OpOperacionesOperariosEstado.Orden], T1.[V_OpOperacionesOperariosEstado.Tip" +
                    "o_tiempo], T1.[V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], T1" +
                    ".[V_OpOperacionesOperariosEstado.Observaciones], T1.[V_OpOperacionesOperario" +
                    "sEstado.Cantidad], T1.[V_OpOperacionesOperariosEstado.Cantidad_completada], " +
                    "T1.[V_OpOperacionesOperariosEstado.Cantidad_pendiente], T1.[V_OpOperacionesO" +
                    "perariosEstado.Fk_operario], T1.[V_OpOperacionesOperariosEstado.Orden_operar" +
                    "io], T1.[V_OpOperacionesOperariosEstado.Fecha_inicio], T1.[V_OpOperacionesOp" +
                    "erariosEstado.EnCurso], T1.[V_OpOperacionesOperariosEstado.Id_op_operaciones" +
                    "], T1.[V_OpOperacionesOperariosEstado.Nombre_operario], T1.[V_OpOperacionesO" +
                    "perariosEstado.Prioridad_op], T1.[V_OpOperacionesOperariosEstado.Fecha_cerra" +
                    "da], T1.[V_OpOperacionesOperariosEstado.Estado], T1.[V_OpOperacionesOperario" +
                    "sEstado.Op_id_auxiliar], T1.[V_OpOperacionesOperariosEstado.Fecha], T1.[V_Op" +
                    "OperacionesOperariosEstado.Fk_centro], T1.[V_OpOperacionesOperariosEstado.Ob" +
                    "servacionesOp], T1.[V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia]," +
                    " T1.[V_OpOperacionesOperariosEstado.Productiva], T1.[V_OpOperacionesOperario" +
                    "sEstado.Exclusiva], T1.[V_OpOperacionesOperariosEstado.Control_materiales])\r" +
                    "\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner list reads the conceptual set and follows the store order. Each alias
            // repeats its property name exactly, so the alias, the T1 reference and the source
            // property must stay spelled alike within this view.
            builder.Append("            T.SerieTipoDoc AS [V_OpOperacionesOperariosEstado.SerieTipoDoc]" +
                    ", \r\n");
            builder.Append("            T.Serie AS [V_OpOperacionesOperariosEstado.Serie], \r\n");
            builder.Append("            T.Numero AS [V_OpOperacionesOperariosEstado.Numero], \r\n");
            builder.Append("            T.Articulo AS [V_OpOperacionesOperariosEstado.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpOperacionesOperariosEstado.Desc_articulo" +
                    "], \r\n");
            builder.Append("            T.Fk_operacion AS [V_OpOperacionesOperariosEstado.Fk_operacion],"+
                    " \r\n");
            builder.Append("            T.Desc_operacion AS [V_OpOperacionesOperariosEstado.Desc_operacio" +
                    "n], \r\n");
            builder.Append("            T.Tiempo_teorico AS [V_OpOperacionesOperariosEstado.Tiempo_teorico" +
                    "], \r\n");
            builder.Append("            T.Orden AS [V_OpOperacionesOperariosEstado.Orden], \r\n");
            builder.Append("            T.Tipo_tiempo AS [V_OpOperacionesOperariosEstado.Tipo_tiempo], " +
                    "\r\n");
            builder.Append("            T.Desc_escandallo_operacion AS [V_OpOperacionesOperariosEstado.D" +
                    "esc_escandallo_operacion], \r\n");
            builder.Append("            T.Observaciones AS [V_OpOperacionesOperariosEstado.Observaciones" +
                    "], \r\n");
            builder.Append("            T.Cantidad AS [V_OpOperacionesOperariosEstado.Cantidad], \r\n");
            builder.Append("            T.Cantidad_completada AS [V_OpOperacionesOperariosEstado.Cantidad" +
                    "_completada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_OpOperacionesOperariosEstado.Cantidad_" +
                    "pendiente], \r\n");
            builder.Append("            T.Fk_operario AS [V_OpOperacionesOperariosEstado.Fk_operario], \r" +
                    "\n");
            builder.Append("            T.Orden_operario AS [V_OpOperacionesOperariosEstado.Orden_operari" +
                    "o], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_OpOperacionesOperariosEstado.Fecha_inicio],"+
                    " \r\n");
            builder.Append("            T.EnCurso AS [V_OpOperacionesOperariosEstado.EnCurso], \r\n");
            builder.Append("            T.Id_op_operaciones AS [V_OpOperacionesOperariosEstado.Id_op_oper" +
                    "aciones], \r\n");
            builder.Append("            T.Nombre_operario AS [V_OpOperacionesOperariosEstado.Nombre_opera" +
                    "rio], \r\n");
            builder.Append("            T.Prioridad_op AS [V_OpOperacionesOperariosEstado.Prioridad_op], " +
                    "\r\n");
            builder.Append("            T.Fecha_cerrada AS [V_OpOperacionesOperariosEstado.Fecha_cerrada]" +
                    ", \r\n");
            builder.Append("            T.Estado AS [V_OpOperacionesOperariosEstado.Estado], \r\n");
            builder.Append("            T.Op_id_auxiliar AS [V_OpOperacionesOperariosEstado.Op_id_auxilia" +
                    "r], \r\n");
            builder.Append("            T.Fecha AS [V_OpOperacionesOperariosEstado.Fecha], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpOperacionesOperariosEstado.Fk_centro], \r\n");
            // The property is spelled ObservacionesOp in this type, while the operation-status
            // types in GetView1032 and GetView1033 use ObservacionesOP. Each view uses its own
            // type's spelling.
            builder.Append("            T.ObservacionesOp AS [V_OpOperacionesOperariosEstado.Observacion" +
                    "esOp], \r\n");
            builder.Append("            T.EsOperacionDeIncidencia AS [V_OpOperacionesOperariosEstado.EsOp" +
                    "eracionDeIncidencia], \r\n");
            builder.Append("            T.Productiva AS [V_OpOperacionesOperariosEstado.Productiva], \r\n" +
                    "");
            builder.Append("            T.Exclusiva AS [V_OpOperacionesOperariosEstado.Exclusiva], \r\n");
            builder.Append("            T.Control_materiales AS [V_OpOperacionesOperariosEstado.Control_" +
                    "materiales], \r\n");
            builder.Append("            True AS _from0\r\n");
            // Reading Entities.V_OpOperacionesOperariosEstado and constructing the store type
            // makes this the update direction. Every entity produces one store row, since no WHERE
            // clause is present.
            builder.Append("        FROM Entities.V_OpOperacionesOperariosEstado AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the store extent, the same name that GetView1035 reads from in its FROM
            // clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesOperariosEstado", builder.ToString());
        }
        
        /// <summary>
        /// Query view for operator status. It reads the store view and yields
        /// SolrelorModel.V_OpOperacionesOperariosEstado entities with 32 properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1035()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4424);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpOperacionesOperariosEstado\r\n");
            // The positional rule is the same as in GetView1033. In the conceptual type,
            // Orden_operario and Fecha_inicio follow Estado, while the store type in GetView1034
            // has them right after Fk_operario. Each of the 32 arguments must stay at the index of
            // the matching property of SolrelorModel.V_OpOperacionesOperariosEstado.
            builder.Append("        [SolrelorModel.V_OpOperacionesOperariosEstado](T1.[V_OpOperacionesO" +
                    "perariosEstado.SerieTipoDoc], T1.[V_OpOperacionesOperariosEstado.Serie], T1" +
                    ".[V_OpOperacionesOperariosEstado.Numero], T1.[V_OpOperacionesOperariosEstad" +
                    "o.Articulo], T1.[V_OpOperacionesOperariosEstado.Desc_articulo], T1.[V_OpOpe" +
                    "racionesOperariosEstado.Fk_operacion], T1.[V_OpOperacionesOperariosEstado.De" +
                    "sc_operacion], T1.[V_OpOperacionesOperariosEstado.Tiempo_teorico], T1.[V_OpO" +
                    "peracionesOperariosEstado.Orden], T1.[V_OpOperacionesOperariosEstado.Tipo_ti" +
                    "empo], T1.[V_OpOperacionesOperariosEstado.Desc_escandallo_operacion], T1.[V_O" +
                    "pOperacionesOperariosEstado.Observaciones], T1.[V_OpOperacionesOperariosEstad" +
                    "o.Cantidad], T1.[V_OpOperacionesOperariosEstado.Cantidad_completada], T1.[V_O" +
                    "pOperacionesOperariosEstado.Cantidad_pendiente], T1.[V_OpOperacionesOperarios" +
                    "Estado.Fk_operario], T1.[V_OpOperacionesOperariosEstado.EnCurso], T1.[V_OpOpe" +
                    "racionesOperariosEstado.Id_op_operaciones], T1.[V_OpOperacionesOperariosEstad" +
                    "o.Nombre_operario], T1.[V_OpOperacionesOperariosEstado.Prioridad_op], T1.[V_O" +
                    "pOperacionesOperariosEstado.Fecha_cerrada], T1.[V_OpOperacionesOperariosEstad" +
                    "o.Estado], T1.[V_OpOperacionesOperariosEstado.Orden_operario], T1.[V_OpOperac" +
                    "ionesOperariosEstado.Fecha_inicio], T1.[V_OpOperacionesOperariosEstado.Op_id_" +
                    "auxiliar], T1.[V_OpOperacionesOperariosEstado.Fecha], T1.[V_OpOperacionesOper" +
                    "ariosEstado.Fk_centro], T1.[V_OpOperacionesOperariosEstado.ObservacionesOp], " +
                    "T1.[V_OpOperacionesOperariosEstado.EsOperacionDeIncidencia], T1.[V_OpOperacio" +
                    "nesOperariosEstado.Productiva], T1.[V_OpOperacionesOperariosEstado.Exclusiva]" +
                    ", T1.[V_OpOperacionesOperariosEstado.Control_materiales])\r\n");
            // The subquery reads the store extent and renames each column to its alias. Only the
            // constructor order above has to match the conceptual type.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.SerieTipoDoc AS [V_OpOperacionesOperariosEstado.SerieTipoDoc]" +
                    ", \r\n");
            builder.Append("            T.Serie AS [V_OpOperacionesOperariosEstado.Serie], \r\n");
            builder.Append("            T.Numero AS [V_OpOperacionesOperariosEstado.Numero], \r\n");
            builder.Append("            T.Articulo AS [V_OpOperacionesOperariosEstado.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpOperacionesOperariosEstado.Desc_articulo" +
                    "], \r\n");
            builder.Append("            T.Fk_operacion AS [V_OpOperacionesOperariosEstado.Fk_operacion],"+
                    " \r\n");
            builder.Append("            T.Desc_operacion AS [V_OpOperacionesOperariosEstado.Desc_operacio" +
                    "n], \r\n");
            builder.Append("            T.Tiempo_teorico AS [V_OpOperacionesOperariosEstado.Tiempo_teorico" +
                    "], \r\n");
            builder.Append("            T.Orden AS [V_OpOperacionesOperariosEstado.Orden], \r\n");
            builder.Append("            T.Tipo_tiempo AS [V_OpOperacionesOperariosEstado.Tipo_tiempo], " +
                    "\r\n");
            builder.Append("            T.Desc_escandallo_operacion AS [V_OpOperacionesOperariosEstado.D" +
                    "esc_escandallo_operacion], \r\n");
            builder.Append("            T.Observaciones AS [V_OpOperacionesOperariosEstado.Observaciones" +
                    "], \r\n");
            builder.Append("            T.Cantidad AS [V_OpOperacionesOperariosEstado.Cantidad], \r\n");
            builder.Append("            T.Cantidad_completada AS [V_OpOperacionesOperariosEstado.Cantidad" +
                    "_completada], \r\n");
            builder.Append("            T.Cantidad_pendiente AS [V_OpOperacionesOperariosEstado.Cantidad_" +
                    "pendiente], \r\n");
            builder.Append("            T.Fk_operario AS [V_OpOperacionesOperariosEstado.Fk_operario], \r" +
                    "\n");
            builder.Append("            T.EnCurso AS [V_OpOperacionesOperariosEstado.EnCurso], \r\n");
            builder.Append("            T.Id_op_operaciones AS [V_OpOperacionesOperariosEstado.Id_op_oper" +
                    "aciones], \r\n");
            builder.Append("            T.Nombre_operario AS [V_OpOperacionesOperariosEstado.Nombre_opera" +
                    "rio], \r\n");
            builder.Append("            T.Prioridad_op AS [V_OpOperacionesOperariosEstado.Prioridad_op], " +
                    "\r\n");
            builder.Append("            T.Fecha_cerrada AS [V_OpOperacionesOperariosEstado.Fecha_cerrada]" +
                    ", \r\n");
            builder.Append("            T.Estado AS [V_OpOperacionesOperariosEstado.Estado], \r\n");
            // Orden_operario and Fecha_inicio follow Estado here, mirroring the constructor.
            // GetView1034 lists them after Fk_operario instead. Because of name lookup, that inner
            // placement does not change which value reaches which property.
            builder.Append("            T.Orden_operario AS [V_OpOperacionesOperariosEstado.Orden_operari" +
                    "o], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_OpOperacionesOperariosEstado.Fecha_inicio],"+
                    " \r\n");
            builder.Append("            T.Op_id_auxiliar AS [V_OpOperacionesOperariosEstado.Op_id_auxilia" +
                    "r], \r\n");
            builder.Append("            T.Fecha AS [V_OpOperacionesOperariosEstado.Fecha], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpOperacionesOperariosEstado.Fk_centro], \r\n");
            builder.Append("            T.ObservacionesOp AS [V_OpOperacionesOperariosEstado.Observacion" +
                    "esOp], \r\n");
            builder.Append("            T.EsOperacionDeIncidencia AS [V_OpOperacionesOperariosEstado.EsOp" +
                    "eracionDeIncidencia], \r\n");
            builder.Append("            T.Productiva AS [V_OpOperacionesOperariosEstado.Productiva], \r\n" +
                    "");
            builder.Append("            T.Exclusiva AS [V_OpOperacionesOperariosEstado.Exclusiva], \r\n");
            builder.Append("            T.Control_materiales AS [V_OpOperacionesOperariosEstado.Control_" +
                    "materiales], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The space before T sits at the start of the second piece. Dropping it would join AS
            // and T into a single token, and the alias T used by every column above would no
            // longer exist.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpOperacionesOperariosEstado AS" +
                    " T\r\n");
            builder.Append("    ) AS T1");
            // The key names the conceptual set this query view defines. Its store counterpart is
            // GetView1034.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpOperacionesOperariosEstado", builder.ToString());
        }
        
        /// <summary>
        /// Update view for the portal access log. It maps the six conceptual properties onto
        /// SolrelorModel.Store.Portal_WebLog.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1036()
        {
            // The whole view is one constant string with no builder, but it has the same shape as
            // the others: an update view reading Entities.Portal_WebLog and constructing the store
            // type from six columns, Id, Usuario, Fecha_inicio, Fecha_fin, IP and Origen, in that
            // constructor order. Each is mapped unchanged from the property of the same name. The
            // \r\n after the -- comment is needed here too, or the constructor would become
            // comment text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Portal_WebLog", "\r\n    SELECT VALUE -- Constructing Portal_WebLog\r\n        [SolrelorModel.Store.Portal_We" +
                    "bLog](T1.[Portal_WebLog.Id], T1.[Portal_WebLog.Usuario], T1.[Portal_WebLog.F" +
                    "echa_inicio], T1.[Portal_WebLog.Fecha_fin], T1.[Portal_WebLog.IP], T1.[Porta" +
                    "l_WebLog.Origen])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Portal_We" +
                    "bLog.Id], \r\n            T.Usuario AS [Portal_WebLog.Usuario], \r\n            T.Fe" +
                    "cha_inicio AS [Portal_WebLog.Fecha_inicio], \r\n            T.Fecha_fin AS [Portal" +
                    "_WebLog.Fecha_fin], \r\n            T.IP AS [Portal_WebLog.IP], \r\n            T.Origen " +
                    "AS [Portal_WebLog.Origen], \r\n            True AS _from0\r\n        FROM Entities.Po" +
                    "rtal_WebLog AS T\r\n    ) AS T1");
        }
    }
}
