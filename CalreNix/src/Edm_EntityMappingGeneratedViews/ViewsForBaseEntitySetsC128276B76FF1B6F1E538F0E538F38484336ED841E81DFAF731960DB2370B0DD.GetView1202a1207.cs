/*
 * Builds Entity SQL view texts that translate between the Entities container and
 * SolrelorModelStoreContainer for three entity sets: V_OpCierres, Poligonos_excluidos and
 * V_PoligonosExcluidos. Each private method appends a fixed query to a new StringBuilder and
 * returns it paired with the qualified name of the set that the query defines. The methods come in
 * pairs, one pair per set. The store-side view reads the Entities set and builds a
 * SolrelorModel.Store type, while the model-side view reads the store container set and builds a
 * SolrelorModel type. Every query has the same shape: an inner SELECT renames each column to a
 * dotted alias, and an outer SELECT VALUE passes those aliases by position to the entity type's
 * constructor. The methods share no state and rebuild their string on every call, so they can be
 * called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    using System.Collections.Generic;
    
    /// <summary>
    /// Provides the views for the base entity sets V_OpCierres, Poligonos_excluidos and V_PoligonosExcluidos.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the store entity set V_OpCierres.
        /// </summary>
        private KeyValuePair<string, string> GetView1202()
        {
            // Constructing V_OpCierres
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5122);
            // Store-side view. It rebuilds SolrelorModel.Store.V_OpCierres rows from the model set
            // Entities.V_OpCierres, so it reads in the opposite direction to GetView1203. The
            // capacity passed to the builder is only a sizing hint, since StringBuilder grows if
            // the text outgrows it. Editing the query therefore needs no change to that number.
            builder.Append('\r');
            // The query text begins with a CRLF line break. Entity SQL treats it as whitespace, so
            // the leading blank line only affects layout and not what the query means.
            builder.Append('\n');
            // In Entity SQL, "--" starts a comment that runs to the end of the line, so the parser
            // skips "Constructing V_OpCierres". SELECT VALUE makes the query return the
            // constructed entity values themselves rather than rows that wrap them.
            builder.Append("    SELECT VALUE -- Constructing V_OpCierres");
            // This line break is what ends the "--" comment above. If the break were removed, or
            // the next Append were joined onto the same line, the whole constructor expression
            // would fall inside the comment and the query would lose its SELECT VALUE body.
            builder.Append('\r');
            builder.Append('\n');
            // Constructor arguments are positional. They follow the property order of
            // SolrelorModel.Store.V_OpCierres, which differs from the model type: here Fk_maquina
            // follows Fk_persona and Ref_numerica follows Tipo_op. Reordering, adding or dropping
            // one argument moves every later value onto the wrong property, or fails when the
            // types do not line up.
            builder.Append("        [SolrelorModel.Store.V_OpCierres](T1.[V_OpCierres.Id], T1.[V_OpCierres." +
                    "Fk_serie], T1.[V_OpCierres.Desc_serie], T1.[V_OpCierres.Numero], T1.[V_OpCierres" +
                    ".Fk_articulo], T1.[V_OpCierres.Cantidad], T1.[V_OpCierres.Cantidad_real], T1.[V_" +
                    "OpCierres.Fecha], T1.[V_OpCierres.Fecha_entrega], T1.[V_OpCierres.Fk_persona], " +
                    "T1.[V_OpCierres.Fk_maquina], T1.[V_OpCierres.NombreCompleto], T1.[V_OpCierres.Fe" +
                    "cha_caducidad], T1.[V_OpCierres.Hora_inicio], T1.[V_OpCierres.Hora_fin], T1.[V_O" +
                    "pCierres.Fecha_inicio], T1.[V_OpCierres.Fecha_fin], T1.[V_OpCierres.Fecha_inicio" +
                    "_real], T1.[V_OpCierres.Fecha_fin_real], T1.[V_OpCierres.Campo_filtro], T1.[V_Op" +
                    "Cierres.Tipo_op], T1.[V_OpCierres.Ref_numerica], T1.[V_OpCierres.Prioridad], T1." +
                    "[V_OpCierres.Estado], T1.[V_OpCierres.Observaciones], T1.[V_OpCierres.Fk_centro]" +
                    ", T1.[V_OpCierres.Desc_centro], T1.[V_OpCierres.Fk_almacen], T1.[V_OpCierres.Des" +
                    "c_almacen], T1.[V_OpCierres.Fecha_cierre], T1.[V_OpCierres.Cantidad_cierre], T1." +
                    "[V_OpCierres.Lote], T1.[V_OpCierres.Lote_etiqueta], T1.[V_OpCierres.Añada], T1.[" +
                    "V_OpCierres.Id_cierre], T1.[V_OpCierres.Desc_articulo], T1.[V_OpCierres.Fk_do], " +
                    "T1.[V_OpCierres.Observaciones_op], T1.[V_OpCierres.Fecha_inicio_cierre], T1.[V_Op" +
                    "Cierres.Numero_personas], T1.[V_OpCierres.Hora_inicio_cierre], T1.[V_OpCierres.I" +
                    "d_auxiliar], T1.[V_OpCierres.Hora_fin_cierre], T1.[V_OpCierres.Desc_marca], T1.[" +
                    "V_OpCierres.Marca_titular], T1.[V_OpCierres.Tiempo_calculado_decimal], T1.[V_OpC" +
                    "ierres.Tipo_seccion], T1.[V_OpCierres.Desc_tipo_seccion], T1.[V_OpCierres.Fk_env" +
                    "ase], T1.[V_OpCierres.Desc_envase], T1.[V_OpCierres.Litros], T1.[V_OpCierres.Tie" +
                    "mpo], T1.[V_OpCierres.GruposArticulo], T1.[V_OpCierres.NombresGruposArticulos], " +
                    "T1.[V_OpCierres.Num_sellos_utilizados])");
            builder.Append('\r');
            builder.Append('\n');
            // "FROM (" opens a nested query, and the closing parenthesis further down names its
            // result T1. The outer constructor reads the columns only through that name.
            builder.Append("    FROM (");
            builder.Append('\r');
            builder.Append('\n');
            // The inner SELECT yields 55 renamed columns plus one constant per row. Its column
            // order need not match the constructor's, because the outer expression fetches each
            // column by its alias, not by its position.
            builder.Append("        SELECT ");
            builder.Append('\r');
            builder.Append('\n');
            // Each alias is bracketed because it contains a dot. [V_OpCierres.Id] is one column
            // name, whereas V_OpCierres.Id without brackets would be read as member access.
            // T1.[V_OpCierres.Id] in the constructor must spell the alias exactly the same way, or
            // the name cannot be resolved.
            builder.Append("            T.Id AS [V_OpCierres.Id], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_serie AS [V_OpCierres.Fk_serie], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_serie AS [V_OpCierres.Desc_serie], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Numero AS [V_OpCierres.Numero], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_articulo AS [V_OpCierres.Fk_articulo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Cantidad AS [V_OpCierres.Cantidad], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Cantidad_real AS [V_OpCierres.Cantidad_real], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha AS [V_OpCierres.Fecha], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_entrega AS [V_OpCierres.Fecha_entrega], ");
            builder.Append('\r');
            builder.Append('\n');
            // Fk_persona is the 10th argument both in this store constructor and in the model
            // constructor of GetView1203. From the next column on, the two argument lists diverge.
            builder.Append("            T.Fk_persona AS [V_OpCierres.Fk_persona], ");
            builder.Append('\r');
            builder.Append('\n');
            // Fk_maquina feeds the 11th store constructor argument, while GetView1203 passes the
            // same alias as its 54th. Trace: the value of Entities.V_OpCierres.Fk_maquina takes
            // the alias [V_OpCierres.Fk_maquina] here and lands in the store type's 11th
            // constructor slot.
            builder.Append("            T.Fk_maquina AS [V_OpCierres.Fk_maquina], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.NombreCompleto AS [V_OpCierres.NombreCompleto], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_caducidad AS [V_OpCierres.Fecha_caducidad], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_inicio AS [V_OpCierres.Hora_inicio], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_fin AS [V_OpCierres.Hora_fin], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_inicio AS [V_OpCierres.Fecha_inicio], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_fin AS [V_OpCierres.Fecha_fin], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_inicio_real AS [V_OpCierres.Fecha_inicio_real], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_fin_real AS [V_OpCierres.Fecha_fin_real], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Campo_filtro AS [V_OpCierres.Campo_filtro], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Tipo_op AS [V_OpCierres.Tipo_op], ");
            builder.Append('\r');
            builder.Append('\n');
            // Ref_numerica is the 22nd argument of the store constructor, directly after Tipo_op.
            // In GetView1203 it is the 53rd.
            builder.Append("            T.Ref_numerica AS [V_OpCierres.Ref_numerica], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Prioridad AS [V_OpCierres.Prioridad], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Estado AS [V_OpCierres.Estado], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Observaciones AS [V_OpCierres.Observaciones], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_centro AS [V_OpCierres.Fk_centro], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_centro AS [V_OpCierres.Desc_centro], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_almacen AS [V_OpCierres.Fk_almacen], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_almacen AS [V_OpCierres.Desc_almacen], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_cierre AS [V_OpCierres.Fecha_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Cantidad_cierre AS [V_OpCierres.Cantidad_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Lote AS [V_OpCierres.Lote], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Lote_etiqueta AS [V_OpCierres.Lote_etiqueta], ");
            builder.Append('\r');
            builder.Append('\n');
            // Añada is also written in square brackets on the source side, so the name containing
            // ñ is read as a quoted identifier. Renaming it means editing both this alias and the
            // matching T1.[V_OpCierres.Añada] constructor argument.
            builder.Append("            T.[Añada] AS [V_OpCierres.Añada], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Id_cierre AS [V_OpCierres.Id_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_articulo AS [V_OpCierres.Desc_articulo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_do AS [V_OpCierres.Fk_do], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Observaciones_op AS [V_OpCierres.Observaciones_op], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_inicio_cierre AS [V_OpCierres.Fecha_inicio_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            // Numero_personas is the 40th store argument but the 51st in GetView1203. It is one of
            // the five columns that the model view keeps until the end of its list.
            builder.Append("            T.Numero_personas AS [V_OpCierres.Numero_personas], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_inicio_cierre AS [V_OpCierres.Hora_inicio_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            // Id_auxiliar sits between the two cierre hour columns here and is the 42nd store
            // argument. The model view passes it 52nd.
            builder.Append("            T.Id_auxiliar AS [V_OpCierres.Id_auxiliar], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_fin_cierre AS [V_OpCierres.Hora_fin_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_marca AS [V_OpCierres.Desc_marca], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Marca_titular AS [V_OpCierres.Marca_titular], ");
            builder.Append('\r');
            builder.Append('\n');
            // The + joins two constant strings into one, so the split point adds no characters to
            // the alias. Tiempo_calculado_decimal is the 46th store argument and the 55th, and
            // last, in GetView1203.
            builder.Append("            T.Tiempo_calculado_decimal AS [V_OpCierres.Tiempo_calculado_de" +
                    "cimal], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Tipo_seccion AS [V_OpCierres.Tipo_seccion], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_tipo_seccion AS [V_OpCierres.Desc_tipo_seccion], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_envase AS [V_OpCierres.Fk_envase], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_envase AS [V_OpCierres.Desc_envase], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Litros AS [V_OpCierres.Litros], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Tiempo AS [V_OpCierres.Tiempo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.GruposArticulo AS [V_OpCierres.GruposArticulo], ");
            builder.Append('\r');
            builder.Append('\n');
            // As with the split above, the + adds nothing between "NombresGruposArticulos" and "],
            // ", so the alias closes correctly. Any character placed at the join would change the
            // alias and break the T1 lookup.
            builder.Append("            T.NombresGruposArticulos AS [V_OpCierres.NombresGruposArticulos" +
                    "], ");
            builder.Append('\r');
            builder.Append('\n');
            // Num_sellos_utilizados is the 55th and last store argument. The entry still ends with
            // a comma because one more column, _from0, follows it.
            builder.Append("            T.Num_sellos_utilizados AS [V_OpCierres.Num_sellos_utilizados], ");
            builder.Append('\r');
            builder.Append('\n');
            // _from0 is a constant True attached to every row, and it is the only projected column
            // not read from T. It has no trailing comma, so a new column has to go before it with
            // its own comma, or the SELECT list becomes invalid.
            builder.Append("            True AS _from0");
            builder.Append('\r');
            builder.Append('\n');
            // The store-side view reads from the model container. Each row of Entities.V_OpCierres
            // becomes one SolrelorModel.Store.V_OpCierres value, with no filter or join, so the
            // count of values equals the count of source rows.
            builder.Append("        FROM Entities.V_OpCierres AS T");
            builder.Append('\r');
            builder.Append('\n');
            // The closing parenthesis ends the inner query and names its result T1, the prefix
            // that every constructor argument above uses. The text ends here with no trailing line
            // break.
            builder.Append("    ) AS T1");
            // The key is the store container's qualified set name, which is exactly what
            // GetView1203 reads in its FROM clause. The value is the full query text assembled
            // above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpCierres", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for the model entity set V_OpCierres.
        /// </summary>
        private KeyValuePair<string, string> GetView1203()
        {
            // Constructing V_OpCierres
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5135);
            // Model-side view. It builds SolrelorModel.V_OpCierres rows from the store set, the
            // reverse of GetView1202. Its builder capacity is likewise only a hint.
            builder.Append('\r');
            builder.Append('\n');
            // The "--" label is skipped by the parser, and the CRLF appended next is what ends it.
            // Without that break the model constructor would be swallowed by the comment.
            builder.Append("    SELECT VALUE -- Constructing V_OpCierres");
            // The model constructor receives 55 arguments, the same count as the store constructor
            // in GetView1202. A column added to only one of the two views would leave their
            // argument lists unequal.
            builder.Append('\r');
            builder.Append('\n');
            // The model type takes Numero_personas, Id_auxiliar, Ref_numerica, Fk_maquina and
            // Tiempo_calculado_decimal last, unlike the store type in GetView1202. This list has
            // to follow SolrelorModel.V_OpCierres' own property order, not the store view's.
            // Copying the argument list between the two views puts values on the wrong properties.
            builder.Append("        [SolrelorModel.V_OpCierres](T1.[V_OpCierres.Id], T1.[V_OpCierres.Fk" +
                    "_serie], T1.[V_OpCierres.Desc_serie], T1.[V_OpCierres.Numero], T1.[V_OpCierres.F" +
                    "k_articulo], T1.[V_OpCierres.Cantidad], T1.[V_OpCierres.Cantidad_real], T1.[V_Op" +
                    "Cierres.Fecha], T1.[V_OpCierres.Fecha_entrega], T1.[V_OpCierres.Fk_persona], T1." +
                    "[V_OpCierres.NombreCompleto], T1.[V_OpCierres.Fecha_caducidad], T1.[V_OpCierres." +
                    "Hora_inicio], T1.[V_OpCierres.Hora_fin], T1.[V_OpCierres.Fecha_inicio], T1.[V_OpC" +
                    "ierres.Fecha_fin], T1.[V_OpCierres.Fecha_inicio_real], T1.[V_OpCierres.Fecha_fin_" +
                    "real], T1.[V_OpCierres.Campo_filtro], T1.[V_OpCierres.Tipo_op], T1.[V_OpCierres." +
                    "Prioridad], T1.[V_OpCierres.Estado], T1.[V_OpCierres.Observaciones], T1.[V_OpCie" +
                    "rres.Fk_centro], T1.[V_OpCierres.Desc_centro], T1.[V_OpCierres.Fk_almacen], T1.[" +
                    "V_OpCierres.Desc_almacen], T1.[V_OpCierres.Fecha_cierre], T1.[V_OpCierres.Cantida" +
                    "d_cierre], T1.[V_OpCierres.Lote], T1.[V_OpCierres.Lote_etiqueta], T1.[V_OpCierres" +
                    ".Añada], T1.[V_OpCierres.Id_cierre], T1.[V_OpCierres.Desc_articulo], T1.[V_OpCier" +
                    "res.Fk_do], T1.[V_OpCierres.Observaciones_op], T1.[V_OpCierres.Fecha_inicio_cier" +
                    "re], T1.[V_OpCierres.Hora_inicio_cierre], T1.[V_OpCierres.Hora_fin_cierre], T1.[" +
                    "V_OpCierres.Desc_marca], T1.[V_OpCierres.Marca_titular], T1.[V_OpCierres.Tipo_sec" +
                    "cion], T1.[V_OpCierres.Desc_tipo_seccion], T1.[V_OpCierres.Fk_envase], T1.[V_OpCi" +
                    "erres.Desc_envase], T1.[V_OpCierres.Litros], T1.[V_OpCierres.Tiempo], T1.[V_OpCie" +
                    "rres.GruposArticulo], T1.[V_OpCierres.NombresGruposArticulos], T1.[V_OpCierres.Nu" +
                    "m_sellos_utilizados], T1.[V_OpCierres.Numero_personas], T1.[V_OpCierres.Id_auxil" +
                    "iar], T1.[V_OpCierres.Ref_numerica], T1.[V_OpCierres.Fk_maquina], T1.[V_OpCierre" +
                    "s.Tiempo_calculado_decimal])");
            builder.Append('\r');
            builder.Append('\n');
            // The nesting matches GetView1202. The inner query, closed and named T1 further down,
            // renames the columns, and the constructor above reads them by alias only.
            builder.Append("    FROM (");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("        SELECT ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Id AS [V_OpCierres.Id], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_serie AS [V_OpCierres.Fk_serie], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_serie AS [V_OpCierres.Desc_serie], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Numero AS [V_OpCierres.Numero], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_articulo AS [V_OpCierres.Fk_articulo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Cantidad AS [V_OpCierres.Cantidad], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Cantidad_real AS [V_OpCierres.Cantidad_real], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha AS [V_OpCierres.Fecha], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_entrega AS [V_OpCierres.Fecha_entrega], ");
            builder.Append('\r');
            builder.Append('\n');
            // In this view Fk_persona is followed directly by NombreCompleto. Fk_maquina is
            // projected near the end of the list instead, matching its 54th constructor position.
            builder.Append("            T.Fk_persona AS [V_OpCierres.Fk_persona], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.NombreCompleto AS [V_OpCierres.NombreCompleto], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_caducidad AS [V_OpCierres.Fecha_caducidad], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_inicio AS [V_OpCierres.Hora_inicio], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_fin AS [V_OpCierres.Hora_fin], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_inicio AS [V_OpCierres.Fecha_inicio], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_fin AS [V_OpCierres.Fecha_fin], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_inicio_real AS [V_OpCierres.Fecha_inicio_real], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_fin_real AS [V_OpCierres.Fecha_fin_real], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Campo_filtro AS [V_OpCierres.Campo_filtro], ");
            builder.Append('\r');
            builder.Append('\n');
            // Tipo_op is followed here by Prioridad, not by Ref_numerica as in GetView1202. Since
            // lookup is by alias, the order of this inner list has no effect on which property
            // gets which value.
            builder.Append("            T.Tipo_op AS [V_OpCierres.Tipo_op], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Prioridad AS [V_OpCierres.Prioridad], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Estado AS [V_OpCierres.Estado], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Observaciones AS [V_OpCierres.Observaciones], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_centro AS [V_OpCierres.Fk_centro], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_centro AS [V_OpCierres.Desc_centro], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_almacen AS [V_OpCierres.Fk_almacen], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_almacen AS [V_OpCierres.Desc_almacen], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_cierre AS [V_OpCierres.Fecha_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Cantidad_cierre AS [V_OpCierres.Cantidad_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Lote AS [V_OpCierres.Lote], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Lote_etiqueta AS [V_OpCierres.Lote_etiqueta], ");
            builder.Append('\r');
            builder.Append('\n');
            // Añada stays bracketed on both sides, as in the store view. It is passed 32nd to the
            // model constructor, against 34th in GetView1202.
            builder.Append("            T.[Añada] AS [V_OpCierres.Añada], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Id_cierre AS [V_OpCierres.Id_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_articulo AS [V_OpCierres.Desc_articulo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_do AS [V_OpCierres.Fk_do], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Observaciones_op AS [V_OpCierres.Observaciones_op], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fecha_inicio_cierre AS [V_OpCierres.Fecha_inicio_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            // Hora_inicio_cierre directly follows Fecha_inicio_cierre here because Numero_personas
            // moves to the end of this view. It is the 38th model argument, against the 41st in
            // the store view.
            builder.Append("            T.Hora_inicio_cierre AS [V_OpCierres.Hora_inicio_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Hora_fin_cierre AS [V_OpCierres.Hora_fin_cierre], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_marca AS [V_OpCierres.Desc_marca], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Marca_titular AS [V_OpCierres.Marca_titular], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Tipo_seccion AS [V_OpCierres.Tipo_seccion], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_tipo_seccion AS [V_OpCierres.Desc_tipo_seccion], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_envase AS [V_OpCierres.Fk_envase], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Desc_envase AS [V_OpCierres.Desc_envase], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Litros AS [V_OpCierres.Litros], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Tiempo AS [V_OpCierres.Tiempo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.GruposArticulo AS [V_OpCierres.GruposArticulo], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.NombresGruposArticulos AS [V_OpCierres.NombresGruposArticulos" +
                    "], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Num_sellos_utilizados AS [V_OpCierres.Num_sellos_utilizados], ");
            builder.Append('\r');
            builder.Append('\n');
            // The five columns Numero_personas through Tiempo_calculado_decimal fill model
            // constructor positions 51 to 55, in this order. For example, Numero_personas read
            // from the store set is aliased here and passed 51st, whereas the store view passes it
            // 40th.
            builder.Append("            T.Numero_personas AS [V_OpCierres.Numero_personas], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Id_auxiliar AS [V_OpCierres.Id_auxiliar], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Ref_numerica AS [V_OpCierres.Ref_numerica], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Fk_maquina AS [V_OpCierres.Fk_maquina], ");
            builder.Append('\r');
            builder.Append('\n');
            // The + join adds no characters, so this alias matches
            // T1.[V_OpCierres.Tiempo_calculado_decimal], the last model constructor argument.
            builder.Append("            T.Tiempo_calculado_decimal AS [V_OpCierres.Tiempo_calculado_de" +
                    "cimal], ");
            builder.Append('\r');
            builder.Append('\n');
            // As in the store view, _from0 is the constant True column and the only entry without
            // a trailing comma, so it must stay last in the list.
            builder.Append("            True AS _from0");
            builder.Append('\r');
            builder.Append('\n');
            // The model view reads the store container's set, which is the name GetView1202
            // returns its view under. Each model entity is built from one store row, with no
            // filter.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpCierres AS T");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    ) AS T1");
            // The key "Entities.V_OpCierres" is the set that the store view reads in its FROM
            // clause. This closes the pair, since each of the two views defines the set the other
            // one reads.
            return new KeyValuePair<string, string>("Entities.V_OpCierres", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for the store entity set Poligonos_excluidos.
        /// </summary>
        private KeyValuePair<string, string> GetView1204()
        {
            // Constructing Poligonos_excluidos
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append('\r');
            builder.Append('\n');
            // The "--" label and the CRLF after it follow the same rule as in the V_OpCierres
            // views: the line break is needed to end the comment before the constructor.
            builder.Append("    SELECT VALUE -- Constructing Poligonos_excluidos");
            builder.Append('\r');
            builder.Append('\n');
            // The store type takes three arguments, Id, Id_municipio and Poligono, in that order.
            // Swapping two of them would put each value on the other property, or fail when their
            // types differ.
            builder.Append("        [SolrelorModel.Store.Poligonos_excluidos](T1.[Poligonos_excluidos.Id], " +
                    "T1.[Poligonos_excluidos.Id_municipio], T1.[Poligonos_excluidos.Poligono])");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    FROM (");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("        SELECT ");
            builder.Append('\r');
            builder.Append('\n');
            // Each column is renamed to a bracketed dotted alias. For example, T.Id becomes
            // [Poligonos_excluidos.Id], which the constructor reads back as
            // T1.[Poligonos_excluidos.Id].
            builder.Append("            T.Id AS [Poligonos_excluidos.Id], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Id_municipio AS [Poligonos_excluidos.Id_municipio], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Poligono AS [Poligonos_excluidos.Poligono], ");
            builder.Append('\r');
            builder.Append('\n');
            // _from0 is again the constant True, the last entry and the only one without a comma.
            builder.Append("            True AS _from0");
            builder.Append('\r');
            builder.Append('\n');
            // The source is the model container's Poligonos_excluidos set, and each row yields one
            // store value.
            builder.Append("        FROM Entities.Poligonos_excluidos AS T");
            builder.Append('\r');
            builder.Append('\n');
            // This ends the inner query as T1, with no trailing CRLF, as in every view here.
            builder.Append("    ) AS T1");
            // The view is keyed by the store container's set name, which is the same name
            // GetView1205 reads in its FROM clause.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Poligonos_excluidos", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for the model entity set Poligonos_excluidos.
        /// </summary>
        private KeyValuePair<string, string> GetView1205()
        {
            // Constructing Poligonos_excluidos
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append('\r');
            builder.Append('\n');
            // The following CRLF is what ends this "--" label, so that break must stay if the
            // label is edited.
            builder.Append("    SELECT VALUE -- Constructing Poligonos_excluidos");
            builder.Append('\r');
            builder.Append('\n');
            // The argument order must follow SolrelorModel.Poligonos_excluidos' property order.
            // This is the same order as the store type today, but the two are defined separately.
            builder.Append("        [SolrelorModel.Poligonos_excluidos](T1.[Poligonos_excluidos.Id], " +
                    "T1.[Poligonos_excluidos.Id_municipio], T1.[Poligonos_excluidos.Poligono])");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    FROM (");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("        SELECT ");
            builder.Append('\r');
            builder.Append('\n');
            // These aliases exactly match those of GetView1204, so both views of this set use the
            // same three names.
            builder.Append("            T.Id AS [Poligonos_excluidos.Id], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Id_municipio AS [Poligonos_excluidos.Id_municipio], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Poligono AS [Poligonos_excluidos.Poligono], ");
            builder.Append('\r');
            builder.Append('\n');
            // This is the constant True column, and it must remain the final entry, without a
            // comma.
            builder.Append("            True AS _from0");
            builder.Append('\r');
            builder.Append('\n');
            // The model view reads the store container set that GetView1204 defines and yields one
            // SolrelorModel.Poligonos_excluidos value per row.
            builder.Append("        FROM SolrelorModelStoreContainer.Poligonos_excluidos AS T");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    ) AS T1");
            // The view is returned under "Entities.Poligonos_excluidos", the name GetView1204
            // reads from, which completes this set's pair of views.
            return new KeyValuePair<string, string>("Entities.Poligonos_excluidos", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for the store entity set V_PoligonosExcluidos.
        /// </summary>
        private KeyValuePair<string, string> GetView1206()
        {
            // Constructing V_PoligonosExcluidos
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    SELECT VALUE -- Constructing V_PoligonosExcluidos");
            builder.Append('\r');
            builder.Append('\n');
            // The store type takes four arguments: Id, Poligono, Descripcion and Codigo_catastral.
            // It has no Id_municipio, so its argument list cannot be swapped with that of
            // Poligonos_excluidos.
            builder.Append("        [SolrelorModel.Store.V_PoligonosExcluidos](T1.[V_PoligonosExcluidos.Id], " +
                    "T1.[V_PoligonosExcluidos.Poligono], T1.[V_PoligonosExcluidos.Descripcion], " +
                    "T1.[V_PoligonosExcluidos.Codigo_catastral])");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    FROM (");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("        SELECT ");
            builder.Append('\r');
            builder.Append('\n');
            // This is the first of four renamed columns. Each alias bracket-quotes the dotted
            // name, for example [V_PoligonosExcluidos.Poligono], so the constructor reads it as a
            // single identifier.
            builder.Append("            T.Id AS [V_PoligonosExcluidos.Id], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Poligono AS [V_PoligonosExcluidos.Poligono], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Descripcion AS [V_PoligonosExcluidos.Descripcion], ");
            builder.Append('\r');
            builder.Append('\n');
            // Codigo_catastral is the last column taken from T, and it still carries a comma
            // because _from0 follows.
            builder.Append("            T.Codigo_catastral AS [V_PoligonosExcluidos.Codigo_catastral], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            True AS _from0");
            builder.Append('\r');
            builder.Append('\n');
            // The view reads the model container's V_PoligonosExcluidos set and produces one store
            // value per source row.
            builder.Append("        FROM Entities.V_PoligonosExcluidos AS T");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    ) AS T1");
            // The key is the store container's set name, the same one GetView1207 reads from.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PoligonosExcluidos", builder.ToString());
        }
        
        /// <summary>
        /// Gets the view for the model entity set V_PoligonosExcluidos.
        /// </summary>
        private KeyValuePair<string, string> GetView1207()
        {
            // Constructing V_PoligonosExcluidos
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    SELECT VALUE -- Constructing V_PoligonosExcluidos");
            builder.Append('\r');
            builder.Append('\n');
            // The argument order must follow SolrelorModel.V_PoligonosExcluidos' property order,
            // not the store type's, even though the two match today.
            builder.Append("        [SolrelorModel.V_PoligonosExcluidos](T1.[V_PoligonosExcluidos.Id], " +
                    "T1.[V_PoligonosExcluidos.Poligono], T1.[V_PoligonosExcluidos.Descripcion], " +
                    "T1.[V_PoligonosExcluidos.Codigo_catastral])");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    FROM (");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("        SELECT ");
            builder.Append('\r');
            builder.Append('\n');
            // The view uses the same four aliases as GetView1206, so a renamed column has to
            // change in both views and in both constructor lists.
            builder.Append("            T.Id AS [V_PoligonosExcluidos.Id], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Poligono AS [V_PoligonosExcluidos.Poligono], ");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("            T.Descripcion AS [V_PoligonosExcluidos.Descripcion], ");
            builder.Append('\r');
            builder.Append('\n');
            // Codigo_catastral feeds the fourth and last constructor argument. Its trailing comma
            // is needed because _from0 comes after it.
            builder.Append("            T.Codigo_catastral AS [V_PoligonosExcluidos.Codigo_catastral], ");
            builder.Append('\r');
            builder.Append('\n');
            // _from0 is again the constant True and the final entry of the list.
            builder.Append("            True AS _from0");
            builder.Append('\r');
            builder.Append('\n');
            // The view reads the store container set whose view GetView1206 defines, giving one
            // model entity per store row.
            builder.Append("        FROM SolrelorModelStoreContainer.V_PoligonosExcluidos AS T");
            builder.Append('\r');
            builder.Append('\n');
            builder.Append("    ) AS T1");
            // The view is returned under "Entities.V_PoligonosExcluidos", the set GetView1206
            // reads, which closes the last pair of views.
            return new KeyValuePair<string, string>("Entities.V_PoligonosExcluidos", builder.ToString());
        }
    }
}
