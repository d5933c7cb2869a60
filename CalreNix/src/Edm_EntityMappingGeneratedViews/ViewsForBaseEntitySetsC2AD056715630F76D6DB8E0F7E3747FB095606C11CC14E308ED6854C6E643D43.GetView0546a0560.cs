/*
 * Each private method pairs an entity set name, such as "Entities.Patron_lineas", with the text of
 * an Entity SQL query that builds that set's conceptual type from a table in
 * AgrocoopModelStoreContainer. Every query has the same two-level shape. An inner SELECT reads
 * listed columns of the table as T and renames each to an alias. An outer SELECT VALUE passes
 * those aliases from T1 to the type constructor of the AgrocoopModel type. The methods read no
 * fields and take no input, so they can be called in any order and any number of times, and each
 * returns equal text every time.
 */
using System.Collections.Generic;
using System.Data.Mapping;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the Patron_lineas view with a local StringBuilder. A new builder is made on each
        /// call, so nothing carries over between calls. The returned pair is the method's whole
        /// result: the set name as key and the finished query as value.
        /// </summary>
        private KeyValuePair<string, string> GetView546()
        {

            // 5323 is only the starting capacity. Longer text makes the builder grow, and unused
            // room is not part of ToString's result, so this number affects allocation but never
            // the query text.
            StringBuilder builder = new StringBuilder(5323);

            // The query opens with a line break, as every view in this class does. Whitespace
            // between Entity SQL tokens carries no meaning, so this only shapes the text.
            builder.Append("\r\n");

            // Everything after -- is an Entity SQL comment and is ignored when parsed. SELECT
            // VALUE yields the constructed entities themselves rather than rows that wrap them.
            builder.Append("    SELECT VALUE -- Constructing Patron_lineas\r\n");

            // Constructor arguments are positional: the nth T1 alias fills the nth member of
            // AgrocoopModel.Patron_lineas, so this list of 52 arguments must keep the type's
            // member order. For example, the first argument [Patron_lineas.Id] comes from T.Id,
            // and the last, [Patron_lineas.Orden], comes from T.Orden. The literal is cut
            // mid-identifier, as in "Patron_line" + "as.Fk_patron", so any edit must leave the
            // joined pieces spelling each name exactly.
            builder.Append("        [AgrocoopModel.Patron_lineas](T1.[Patron_lineas.Id], T1.[Patron_line" +

                    "as.Fk_patron], T1.[Patron_lineas.Serie], T1.[Patron_lineas.Numero], T1.[Patron_lin" +

                    "eas.Linea], T1.[Patron_lineas.Articulo], T1.[Patron_lineas.Articulo_descripcion]," +

                    " T1.[Patron_lineas.No_inventariable], T1.[Patron_lineas.Articulo_kit], T1.[Patron_" +

                    "lineas.Linea_kit], T1.[Patron_lineas.Precio_coste_articulo], T1.[Patron_lineas.Pre" +

                    "cio_bruto], T1.[Patron_lineas.Precio_neto], T1.[Patron_lineas.Bultos], T1.[Patron_" +

                    "lineas.Cantidad], T1.[Patron_lineas.Importe_bruto], T1.[Patron_lineas.Imp_dto_pp]," +

                    " T1.[Patron_lineas.Imp_dto_esp], T1.[Patron_lineas.Tipo_calculo_dto1], T1.[Patron_" +

                    "lineas.Valor_dto1], T1.[Patron_lineas.Importe_dto1], T1.[Patron_lineas.Tipo_calcul" +

                    "o_dto2], T1.[Patron_lineas.Aplicacion_dto2], T1.[Patron_lineas.Valor_dto2], T1.[Pa" +

                    "tron_lineas.Importe_dto2], T1.[Patron_lineas.Tipo_calculo_comisiones], T1.[Patron_" +

                    "lineas.Valor_comision1], T1.[Patron_lineas.Importe_comision1], T1.[Patron_lineas.V" +

                    "alor_comision2], T1.[Patron_lineas.Importe_comision2], T1.[Patron_lineas.Importe_b" +

                    "ase], T1.[Patron_lineas.Valor_iva], T1.[Patron_lineas.Importe_iva], T1.[Patron_line" +

                    "as.Valor_recar], T1.[Patron_lineas.Importe_recar], T1.[Patron_lineas.Valor_irpf], " +

                    "T1.[Patron_lineas.Importe_irpf], T1.[Patron_lineas.Importe_otros_impuestos], T1.[Pa" +

                    "tron_lineas.Importe_total_linea], T1.[Patron_lineas.Centro_analitico1], T1.[Patron" +

                    "_lineas.Centro_analitico2], T1.[Patron_lineas.Codigo_iva], T1.[Patron_lineas.Aplica" +

                    "cion_irpf], T1.[Patron_lineas.Tipo_doc_asociado], T1.[Patron_lineas.Serie_doc_asoci" +

                    "ado], T1.[Patron_lineas.Numero_doc_asociado], T1.[Patron_lineas.Id_doc_asociado], T" +

                    "1.[Patron_lineas.Cantidad_anulada], T1.[Patron_lineas.Anular_restante], T1.[Patron_" +

                    "lineas.Observaciones], T1.[Patron_lineas.Fk_cuenta_contable], T1.[Patron_lineas.Ord" +

                    "en])\r\n");

            // FROM opens a subquery that closes on the "AS T1" line. The constructor above reads
            // only from that alias, never from the table directly.
            builder.Append("    FROM (\r\n");

            // The inner projection yields one row per row of the store table, with each column
            // renamed to the alias the constructor expects.
            builder.Append("        SELECT \r\n");

            // Aliases are bracketed because they contain a dot. In Entity SQL, brackets delimit a
            // single identifier, so "Patron_lineas.Id" is one name and not a member access. Each
            // alias must match its T1 reference character for character, or the outer query cannot
            // resolve it.
            builder.Append("            T.Id AS [Patron_lineas.Id], \r\n");

            // Columns appear in the same order as the constructor arguments above, which keeps the
            // two lists easy to compare. The constructor binds by alias, so the order here does
            // not affect binding.
            builder.Append("            T.Fk_patron AS [Patron_lineas.Fk_patron], \r\n");

            builder.Append("            T.Serie AS [Patron_lineas.Serie], \r\n");

            builder.Append("            T.Numero AS [Patron_lineas.Numero], \r\n");

            builder.Append("            T.Linea AS [Patron_lineas.Linea], \r\n");

            builder.Append("            T.Articulo AS [Patron_lineas.Articulo], \r\n");

            // This line is split across two literals. The split falls inside the closing bracket's
            // line, and joining the pieces gives the same one-line column entry as its neighbours.
            builder.Append("            T.Articulo_descripcion AS [Patron_lineas.Articulo_descripcion" +

                    "], \r\n");

            builder.Append("            T.No_inventariable AS [Patron_lineas.No_inventariable], \r\n");

            builder.Append("            T.Articulo_kit AS [Patron_lineas.Articulo_kit], \r\n");

            builder.Append("            T.Linea_kit AS [Patron_lineas.Linea_kit], \r\n");

            // Store column and alias suffix share a name throughout this view, so a renamed store
            // column needs only its T.<name> part changed here.
            builder.Append("            T.Precio_coste_articulo AS [Patron_lineas.Precio_coste_articu" +

                    "lo], \r\n");

            builder.Append("            T.Precio_bruto AS [Patron_lineas.Precio_bruto], \r\n");

            builder.Append("            T.Precio_neto AS [Patron_lineas.Precio_neto], \r\n");

            builder.Append("            T.Bultos AS [Patron_lineas.Bultos], \r\n");

            builder.Append("            T.Cantidad AS [Patron_lineas.Cantidad], \r\n");

            builder.Append("            T.Importe_bruto AS [Patron_lineas.Importe_bruto], \r\n");

            builder.Append("            T.Imp_dto_pp AS [Patron_lineas.Imp_dto_pp], \r\n");

            builder.Append("            T.Imp_dto_esp AS [Patron_lineas.Imp_dto_esp], \r\n");

            builder.Append("            T.Tipo_calculo_dto1 AS [Patron_lineas.Tipo_calculo_dto1], \r\n");

            builder.Append("            T.Valor_dto1 AS [Patron_lineas.Valor_dto1], \r\n");

            builder.Append("            T.Importe_dto1 AS [Patron_lineas.Importe_dto1], \r\n");

            builder.Append("            T.Tipo_calculo_dto2 AS [Patron_lineas.Tipo_calculo_dto2], \r\n");

            builder.Append("            T.Aplicacion_dto2 AS [Patron_lineas.Aplicacion_dto2], \r\n");

            builder.Append("            T.Valor_dto2 AS [Patron_lineas.Valor_dto2], \r\n");

            builder.Append("            T.Importe_dto2 AS [Patron_lineas.Importe_dto2], \r\n");

            builder.Append("            T.Tipo_calculo_comisiones AS [Patron_lineas.Tipo_calculo_comis" +

                    "iones], \r\n");

            builder.Append("            T.Valor_comision1 AS [Patron_lineas.Valor_comision1], \r\n");

            builder.Append("            T.Importe_comision1 AS [Patron_lineas.Importe_comision1], \r\n");

            builder.Append("            T.Valor_comision2 AS [Patron_lineas.Valor_comision2], \r\n");

            builder.Append("            T.Importe_comision2 AS [Patron_lineas.Importe_comision2], \r\n");

            builder.Append("            T.Importe_base AS [Patron_lineas.Importe_base], \r\n");

            builder.Append("            T.Valor_iva AS [Patron_lineas.Valor_iva], \r\n");

            builder.Append("            T.Importe_iva AS [Patron_lineas.Importe_iva], \r\n");

            builder.Append("            T.Valor_recar AS [Patron_lineas.Valor_recar], \r\n");

            builder.Append("            T.Importe_recar AS [Patron_lineas.Importe_recar], \r\n");

            builder.Append("            T.Valor_irpf AS [Patron_lineas.Valor_irpf], \r\n");

            builder.Append("            T.Importe_irpf AS [Patron_lineas.Importe_irpf], \r\n");

            builder.Append("            T.Importe_otros_impuestos AS [Patron_lineas.Importe_otros_impu" +

                    "estos], \r\n");

            builder.Append("            T.Importe_total_linea AS [Patron_lineas.Importe_total_linea]" +

                    ", \r\n");

            builder.Append("            T.Centro_analitico1 AS [Patron_lineas.Centro_analitico1], \r\n");

            builder.Append("            T.Centro_analitico2 AS [Patron_lineas.Centro_analitico2], \r\n");

            builder.Append("            T.Codigo_iva AS [Patron_lineas.Codigo_iva], \r\n");

            builder.Append("            T.Aplicacion_irpf AS [Patron_lineas.Aplicacion_irpf], \r\n");

            // The trailing empty literal adds nothing to the appended text. The line still ends
            // with the ", \r\n" that separates it from the next column.
            builder.Append("            T.Tipo_doc_asociado AS [Patron_lineas.Tipo_doc_asociado], \r\n" +

                    "");

            // This entry is split between "\r" and "\n". The joined text still carries one CR LF
            // pair, like every other column line.
            builder.Append("            T.Serie_doc_asociado AS [Patron_lineas.Serie_doc_asociado], \r" +

                    "\n");

            builder.Append("            T.Numero_doc_asociado AS [Patron_lineas.Numero_doc_asociado]," +

                    " \r\n");

            builder.Append("            T.Id_doc_asociado AS [Patron_lineas.Id_doc_asociado], \r\n");

            builder.Append("            T.Cantidad_anulada AS [Patron_lineas.Cantidad_anulada], \r\n");

            builder.Append("            T.Anular_restante AS [Patron_lineas.Anular_restante], \r\n");

            builder.Append("            T.Observaciones AS [Patron_lineas.Observaciones], \r\n");

            // Fk_cuenta_contable is read like the other columns. Like them, its alias must appear,
            // unchanged, in the constructor's argument list.
            builder.Append("            T.Fk_cuenta_contable AS [Patron_lineas.Fk_cuenta_contable], \r" +

                    "\n");

            // Orden is the last real column and still ends with a comma, because the constant
            // column below follows it.
            builder.Append("            T.Orden AS [Patron_lineas.Orden], \r\n");

            // _from0 is a constant True column projected by the inner query. The constructor above
            // names no _from0 argument, so its value never reaches the entity.
            builder.Append("            True AS _from0\r\n");

            // The source is the table Patron_lineas in AgrocoopModelStoreContainer, aliased T.
            // Every column above is read as T.<name>, so a change to the table's column names has
            // to be mirrored here.
            builder.Append("        FROM AgrocoopModelStoreContainer.Patron_lineas AS T\r\n");

            // This closes the subquery and names it T1. No line break follows, so the query text
            // ends exactly at "T1".
            builder.Append("    ) AS T1");

            // ToString runs once, after all appends, so the value is the complete query. The key
            // joins the container name "Entities" and the set name with a dot.
            return new KeyValuePair<string, string>("Entities.Patron_lineas", builder.ToString());

        }
        
        /// <summary>
        /// Returns the Patron_lineas_impuestos view as one concatenation of string literals. It
        /// carries 16 columns, from Id through Importe_total, in the same order in the constructor
        /// and the inner SELECT.
        /// </summary>
        private KeyValuePair<string, string> GetView547()
        {

            // Every operand is a string literal, so the whole argument is a C# constant
            // expression. The cuts fall mid-word, as in "[Patron_l" + "ineas_impuestos]", so edits
            // must keep each joined name exact. The lowercase "fk_Id_linea" is written as it
            // stands in both the alias and the reference.
            return new KeyValuePair<string, string>("Entities.Patron_lineas_impuestos", "\r\n" + "    SELECT " +

                    "VALUE -- Constructing Patron_lineas_impuestos\r\n" + "        [AgrocoopModel.Patron_l" +

                    "ineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impuestos.fk_Id" +

                    "_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lineas_impuestos." +

                    "Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lineas_impuestos.Val" +

                    "or_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Patron_lineas_impuestos" +

                    ".Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[Patron_lineas_impuestos.I" +

                    "mporte_iva], T1.[Patron_lineas_impuestos.Valor_recar], T1.[Patron_lineas_impuestos." +

                    "Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf], T1.[Patron_lineas_impuestos" +

                    ".Importe_irpf], T1.[Patron_lineas_impuestos.Aplicacion_irpf], T1.[Patron_lineas_impu" +

                    "estos.Importe_total])\r\n" + "    FROM (\r\n" + "        SELECT \r\n" + "            T" +

                    ".Id AS [Patron_lineas_impuestos.Id], \r\n" + "            T.fk_Id_linea AS [Patron_l" +

                    "ineas_impuestos.fk_Id_linea], \r\n" + "            T.Codigo_impuesto AS [Patron_lin" +

                    "eas_impuestos.Codigo_impuesto], \r\n" + "            T.Cantidad AS [Patron_lineas_im" +

                    "puestos.Cantidad], \r\n" + "            T.Tipo_valor AS [Patron_lineas_impuestos.Tip" +

                    "o_valor], \r\n" + "            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_imp" +

                    "uesto], \r\n" + "            T.Importe_base AS [Patron_lineas_impuestos.Importe_base" +

                    "], \r\n" + "            T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], \r\n" +

                    "            T.Valor_iva AS [Patron_lineas_impuestos.Valor_iva], \r\n" + "            T" +

                    ".Importe_iva AS [Patron_lineas_impuestos.Importe_iva], \r\n" + "            T.Valor_rec" +

                    "ar AS [Patron_lineas_impuestos.Valor_recar], \r\n" + "            T.Importe_recar AS " +

                    "[Patron_lineas_impuestos.Importe_recar], \r\n" + "            T.Valor_irpf AS [Patron_" +

                    "lineas_impuestos.Valor_irpf], \r\n" + "            T.Importe_irpf AS [Patron_lineas_i" +

                    "mpuestos.Importe_irpf], \r\n" + "            T.Aplicacion_irpf AS [Patron_lineas_impu" +

                    "estos.Aplicacion_irpf], \r\n" + "            T.Importe_total AS [Patron_lineas_impues" +

                    "tos.Importe_total], \r\n" + "            True AS _from0\r\n" + "        FROM AgrocoopMo" +

                    "delStoreContainer.Patron_lineas_impuestos AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Patron_lineas_lotes view. Its eight columns run from Id through Pmp, and
        /// fk_Id_linea keeps its lowercase prefix in the source column, the alias and the
        /// constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView548()
        {

            // As in the other views, each bracketed alias such as
            // [Patron_lineas_lotes.Lote_etiqueta] must match its T1 reference exactly, across the
            // literal cuts.
            return new KeyValuePair<string, string>("Entities.Patron_lineas_lotes", "\r\n" + "    SELECT VA" +

                    "LUE -- Constructing Patron_lineas_lotes\r\n" + "        [AgrocoopModel.Patron_lineas_l" +

                    "otes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_linea], T1.[Patron" +

                    "_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patron_lineas_lotes.Lote" +

                    "_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[Patron_lineas_lotes.Can" +

                    "tidad], T1.[Patron_lineas_lotes.Pmp])\r\n" + "    FROM (\r\n" + "        SELECT \r\n" +

                    "            T.Id AS [Patron_lineas_lotes.Id], \r\n" + "            T.fk_Id_linea AS " +

                    "[Patron_lineas_lotes.fk_Id_linea], \r\n" + "            T.Almacen AS [Patron_lineas_l" +

                    "otes.Almacen], \r\n" + "            T.Lote AS [Patron_lineas_lotes.Lote], \r\n" + "   " +

                    "         T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], \r\n" + "           " +

                    " T.Precio_coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], \r\n" + "            " +

                    "T.Cantidad AS [Patron_lineas_lotes.Cantidad], \r\n" + "            T.Pmp AS [Patron_li" +

                    "neas_lotes.Pmp], \r\n" + "            True AS _from0\r\n" + "        FROM AgrocoopMode" +

                    "lStoreContainer.Patron_lineas_lotes AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Patron_repartos view with five columns. The names id, importe and fk_linea
        /// are lowercase in the store column, the alias and the constructor argument alike.
        /// </summary>
        private KeyValuePair<string, string> GetView549()
        {

            // The constructor takes id, fk_Codigo_reparto, importe, fk_linea and Porcentaje in
            // that order. A change of member order in the type would need the same reorder here.
            return new KeyValuePair<string, string>("Entities.Patron_repartos", "\r\n" + "    SELECT VALUE" +

                    " -- Constructing Patron_repartos\r\n" + "        [AgrocoopModel.Patron_repartos](T1" +

                    ".[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1.[Patron_repartos." +

                    "importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.Porcentaje])\r\n" + "   " +

                    " FROM (\r\n" + "        SELECT \r\n" + "            T.id AS [Patron_repartos.id], \r" +

                    "\n" + "            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], \r\n" +

                    "            T.importe AS [Patron_repartos.importe], \r\n" + "            T.fk_linea A" +

                    "S [Patron_repartos.fk_linea], \r\n" + "            T.Porcentaje AS [Patron_repartos.P" +

                    "orcentaje], \r\n" + "            True AS _from0\r\n" + "        FROM AgrocoopModelStoreC" +

                    "ontainer.Patron_repartos AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Personas_articulos view. Its five columns have no Id; the list starts with
        /// the two Fk columns Fk_persona and Fk_articulo.
        /// </summary>
        private KeyValuePair<string, string> GetView550()
        {

            // Source table, alias prefix and constructed type all use the name Personas_articulos,
            // so only the key adds the "Entities." prefix.
            return new KeyValuePair<string, string>("Entities.Personas_articulos", "\r\n" + "    SELECT VA" +

                    "LUE -- Constructing Personas_articulos\r\n" + "        [AgrocoopModel.Personas_artic" +

                    "ulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk_articulo], T1.[" +

                    "Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descripcion], T1.[Persona" +

                    "s_articulos.Cantidad_facturar])\r\n" + "    FROM (\r\n" + "        SELECT \r\n" + "    " +

                    "        T.Fk_persona AS [Personas_articulos.Fk_persona], \r\n" + "            T.Fk_ar" +

                    "ticulo AS [Personas_articulos.Fk_articulo], \r\n" + "            T.Codigo_externo AS" +

                    " [Personas_articulos.Codigo_externo], \r\n" + "            T.Descripcion AS [Persona" +

                    "s_articulos.Descripcion], \r\n" + "            T.Cantidad_facturar AS [Personas_articu" +

                    "los.Cantidad_facturar], \r\n" + "            True AS _from0\r\n" + "        FROM Agroco" +

                    "opModelStoreContainer.Personas_articulos AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Personas_contactos view, which holds just two columns, Fk_persona and
        /// Fk_contacto. They are passed to the constructor in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView551()
        {

            // The query has the same layout as the larger views, but with two arguments and two
            // projected columns plus the constant _from0.
            return new KeyValuePair<string, string>("Entities.Personas_contactos", "\r\n" + "    SELECT VALU" +

                    "E -- Constructing Personas_contactos\r\n" + "        [AgrocoopModel.Personas_contacto" +

                    "s](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk_contacto])\r\n" + "   " +

                    " FROM (\r\n" + "        SELECT \r\n" + "            T.Fk_persona AS [Personas_contac" +

                    "tos.Fk_persona], \r\n" + "            T.Fk_contacto AS [Personas_contactos.Fk_contact" +

                    "o], \r\n" + "            True AS _from0\r\n" + "        FROM AgrocoopModelStoreContainer" +

                    ".Personas_contactos AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the view for the set Cargoes. The set name differs from both the constructed
        /// type, AgrocoopModel.Cargo, and the source table, Cargo, so the key uses "Cargoes" while
        /// the query names "Cargo".
        /// </summary>
        private KeyValuePair<string, string> GetView552()
        {

            // Aliases mix two forms. Cargo_Codigo and Cargo_Descripcion have no dot and need no
            // brackets, while [Cargo.Desc_corta] keeps the dotted, bracketed form. Either works as
            // long as the T1 reference spells the alias the same way.
            return new KeyValuePair<string, string>("Entities.Cargoes", "\r\n" + "    SELECT VALUE -- Construc" +

                    "ting Cargoes\r\n" + "        [AgrocoopModel.Cargo](T1.Cargo_Codigo, T1.[Cargo.Desc_co" +

                    "rta], T1.Cargo_Descripcion)\r\n" + "    FROM (\r\n" + "        SELECT \r\n" + "         " +

                    "   T.Codigo AS Cargo_Codigo, \r\n" + "            T.Desc_corta AS [Cargo.Desc_corta], \r\n" +

                    "            T.Descripcion AS Cargo_Descripcion, \r\n" + "            True AS _from0" +

                    "\r\n" + "        FROM AgrocoopModelStoreContainer.Cargo AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Op_Componentes view with eleven columns, from Id through Fuera_escandallo.
        /// Set, type and table share the name Op_Componentes.
        /// </summary>
        private KeyValuePair<string, string> GetView553()
        {

            // Cantidad_unitaria, Cantidad and Cantidad_real are three separate columns. Each is
            // passed at its own constructor position, so their relative order must be kept.
            return new KeyValuePair<string, string>("Entities.Op_Componentes", "\r\n" + "    SELECT VALUE" +

                    " -- Constructing Op_Componentes\r\n" + "        [AgrocoopModel.Op_Componentes](T1" +

                    ".[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.Fk_articulo_com" +

                    "ponente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_unitaria], T1.[Op" +

                    "_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[Op_Componentes.Impor" +

                    "te], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.Orden], T1.[Op_Component" +

                    "es.Fuera_escandallo])\r\n" + "    FROM (\r\n" + "        SELECT \r\n" + "            T.Id" +

                    " AS [Op_Componentes.Id], \r\n" + "            T.Fk_op AS [Op_Componentes.Fk_op], \r\n" +

                    "            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_componente], \r\n" +

                    "            T.Precio AS [Op_Componentes.Precio], \r\n" + "            T.Cantidad_unita" +

                    "ria AS [Op_Componentes.Cantidad_unitaria], \r\n" + "            T.Cantidad AS [Op_Comp" +

                    "onentes.Cantidad], \r\n" + "            T.Cantidad_real AS [Op_Componentes.Cantidad_re" +

                    "al], \r\n" + "            T.Importe AS [Op_Componentes.Importe], \r\n" + "            T" +

                    ".Tipo_producto AS [Op_Componentes.Tipo_producto], \r\n" + "            T.Orden AS [Op_Co" +

                    "mponentes.Orden], \r\n" + "            T.Fuera_escandallo AS [Op_Componentes.Fuera_esc" +

                    "andallo], \r\n" + "            True AS _from0\r\n" + "        FROM AgrocoopModelStoreCont" +

                    "ainer.Op_Componentes AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the view for the set Calibres. It builds type AgrocoopModel.Calibre from table
        /// Calibres, and the key keeps the plural set name.
        /// </summary>
        private KeyValuePair<string, string> GetView554()
        {

            // Both aliases, Calibre_Codigo and Calibre_Descripcion, are undotted and so are
            // written without brackets in both the inner SELECT and the constructor.
            return new KeyValuePair<string, string>("Entities.Calibres", "\r\n" + "    SELECT VALUE -- Constru" +

                    "cting Calibres\r\n" + "        [AgrocoopModel.Calibre](T1.Calibre_Codigo, T1.Calibre_De" +

                    "scripcion)\r\n" + "    FROM (\r\n" + "        SELECT \r\n" + "            T.Codigo AS Cal" +

                    "ibre_Codigo, \r\n" + "            T.Descripcion AS Calibre_Descripcion, \r\n" + "         " +

                    "   True AS _from0\r\n" + "        FROM AgrocoopModelStoreContainer.Calibres AS T\r\n" +

                    "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Calibres_grupos view with two columns. Set, type and table share one name,
        /// and both aliases use the bracketed dotted form.
        /// </summary>
        private KeyValuePair<string, string> GetView555()
        {

            // Codigo precedes Descripcion in the constructor, matching the member order the type
            // constructor binds against.
            return new KeyValuePair<string, string>("Entities.Calibres_grupos", "\r\n" + "    SELECT VALUE" +

                    " -- Constructing Calibres_grupos\r\n" + "        [AgrocoopModel.Calibres_grupos](T1" +

                    ".[Calibres_grupos.Codigo], T1.[Calibres_grupos.Descripcion])\r\n" + "    FROM (\r\n" +

                    "        SELECT \r\n" + "            T.Codigo AS [Calibres_grupos.Codigo], \r\n" + "    " +

                    "        T.Descripcion AS [Calibres_grupos.Descripcion], \r\n" + "            True AS _fr" +

                    "om0\r\n" + "        FROM AgrocoopModelStoreContainer.Calibres_grupos AS T\r\n" + "    " +

                    ") AS T1");

        }
        
        /// <summary>
        /// Returns the Precios_campañas view with eleven columns, from Id through
        /// Codigo_plantilla_precios_persona. The key is a plain C# string, so its ñ needs no
        /// escaping there.
        /// </summary>
        private KeyValuePair<string, string> GetView556()
        {

            // Inside the query, names holding ñ that stand alone are bracketed, as in
            // T.[Fk_campaña] and AgrocoopModelStoreContainer.[Precios_campañas]. Dotted aliases
            // holding ñ are bracketed anyway. The literals are cut around the ñ in places, so
            // joined pieces must keep the character intact.
            return new KeyValuePair<string, string>("Entities.Precios_campañas", "\r\n" + "    SELECT VALUE" +

                    " -- Constructing Precios_campañas\r\n" + "        [AgrocoopModel.Precios_campañas]" +

                    "(T1.[Precios_campañas.Id], T1.[Precios_campañas.Fk_seccion], T1.[Precios_campañas.F" +

                    "k_campaña], T1.[Precios_campañas.Fecha_desde], T1.[Precios_campañas.Fecha_hasta], T" +

                    "1.[Precios_campañas.Tipo_liq], T1.[Precios_campañas.Descripcion], T1.[Precios_campa" +

                    "ñas.Tipo_prov_def], T1.[Precios_campañas.Id_auxiliar], T1.[Precios_campañas.Desactiv" +

                    "ado], T1.[Precios_campañas.Codigo_plantilla_precios_persona])\r\n" + "    FROM (\r\n" +

                    "        SELECT \r\n" + "            T.Id AS [Precios_campañas.Id], \r\n" + "          " +

                    "  T.Fk_seccion AS [Precios_campañas.Fk_seccion], \r\n" + "            T.[Fk_campaña] AS" +

                    " [Precios_campañas.Fk_campaña], \r\n" + "            T.Fecha_desde AS [Precios_campa" +

                    "ñas.Fecha_desde], \r\n" + "            T.Fecha_hasta AS [Precios_campañas.Fecha_hast" +

                    "a], \r\n" + "            T.Tipo_liq AS [Precios_campañas.Tipo_liq], \r\n" + "          " +

                    "  T.Descripcion AS [Precios_campañas.Descripcion], \r\n" + "            T.Tipo_prov_def" +

                    " AS [Precios_campañas.Tipo_prov_def], \r\n" + "            T.Id_auxiliar AS [Precios_" +

                    "campañas.Id_auxiliar], \r\n" + "            T.Desactivado AS [Precios_campañas.Desactiv" +

                    "ado], \r\n" + "            T.Codigo_plantilla_precios_persona AS [Precios_campañas.Cod" +

                    "igo_plantilla_precios_persona], \r\n" + "            True AS _from0\r\n" + "        FRO" +

                    "M AgrocoopModelStoreContainer.[Precios_campañas] AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Precios_campañas_lineas view with seven columns. Fk_Id and Fk_calibre are
        /// read and passed like any other column.
        /// </summary>
        private KeyValuePair<string, string> GetView557()
        {

            // The source table is written as [Precios_campañas_lineas] in brackets, like the other
            // ñ-bearing table name in this class. The constructor takes its seven arguments in the
            // same order as the inner SELECT lists them.
            return new KeyValuePair<string, string>("Entities.Precios_campañas_lineas", "\r\n" + "    SELECT" +

                    " VALUE -- Constructing Precios_campañas_lineas\r\n" + "        [AgrocoopModel.Precio" +

                    "s_campañas_lineas](T1.[Precios_campañas_lineas.Id], T1.[Precios_campañas_lineas.Fk_" +

                    "Id], T1.[Precios_campañas_lineas.Fk_articulo], T1.[Precios_campañas_lineas.Fk_calibr" +

                    "e], T1.[Precios_campañas_lineas.Precio], T1.[Precios_campañas_lineas.Precio_autoconsu" +

                    "mo], T1.[Precios_campañas_lineas.Rendimiento_medio])\r\n" + "    FROM (\r\n" + "      " +

                    "  SELECT \r\n" + "            T.Id AS [Precios_campañas_lineas.Id], \r\n" + "          " +

                    "  T.Fk_Id AS [Precios_campañas_lineas.Fk_Id], \r\n" + "            T.Fk_articulo AS [P" +

                    "recios_campañas_lineas.Fk_articulo], \r\n" + "            T.Fk_calibre AS [Precios_" +

                    "campañas_lineas.Fk_calibre], \r\n" + "            T.Precio AS [Precios_campañas_line" +

                    "as.Precio], \r\n" + "            T.Precio_autoconsumo AS [Precios_campañas_lineas.Precio_" +

                    "autoconsumo], \r\n" + "            T.Rendimiento_medio AS [Precios_campañas_lineas.Rend" +

                    "imiento_medio], \r\n" + "            True AS _from0\r\n" + "        FROM AgrocoopModelSto" +

                    "reContainer.[Precios_campañas_lineas] AS T\r\n" + "    ) AS T1");

        }
        
        /// <summary>
        /// Returns the Liq_plantillas view with five columns: Id, Fk_seccion, Fk_campaña,
        /// Descripcion and Codigo_plantilla_precios_persona.
        /// </summary>
        private KeyValuePair<string, string> GetView558()
        {

            // Here the table name Liq_plantillas needs no brackets, but the source column
            // T.[Fk_campaña] still has them because of its ñ.
            return new KeyValuePair<string, string>("Entities.Liq_plantillas", "\r\n" + "    SELECT VALUE " +

                    "-- Constructing Liq_plantillas\r\n" + "        [AgrocoopModel.Liq_plantillas](T1.[Li" +

                    "q_plantillas.Id], T1.[Liq_plantillas.Fk_seccion], T1.[Liq_plantillas.Fk_campaña], T" +

                    "1.[Liq_plantillas.Descripcion], T1.[Liq_plantillas.Codigo_plantilla_precios_persona])" +

                    "\r\n" + "    FROM (\r\n" + "        SELECT \r\n" + "            T.Id AS [Liq_planti" +

                    "llas.Id], \r\n" + "            T.Fk_seccion AS [Liq_plantillas.Fk_seccion], \r\n" + "   " +

                    "         T.[Fk_campaña] AS [Liq_plantillas.Fk_campaña], \r\n" + "            T.Descrip" +

                    "cion AS [Liq_plantillas.Descripcion], \r\n" + "            T.Codigo_plantilla_precios" +

                    "_persona AS [Liq_plantillas.Codigo_plantilla_precios_persona], \r\n" + "            Tr" +

                    "ue AS _from0\r\n" + "        FROM AgrocoopModelStoreContainer.Liq_plantillas AS T\r\n" +

                    "    ) AS T1");

        }
        
        /// <summary>
        /// Builds the Liq_plantillas_lineas view with a StringBuilder, using the same step order as
        /// the Patron_lineas view: opening break, constructor, FROM, inner columns, table, closing
        /// alias.
        /// </summary>
        private KeyValuePair<string, string> GetView559()
        {

            // 2972 is only the builder's initial capacity. Text of any length still comes out
            // whole.
            StringBuilder builder = new StringBuilder(2972);

            builder.Append("\r\n");

            // As in every view, the text after -- is ignored by the parser, and SELECT VALUE
            // returns the constructed Liq_plantillas_lineas entities directly.
            builder.Append("    SELECT VALUE -- Constructing Liq_plantillas_lineas\r\n");

            // The constructor takes 24 positional arguments, from [Liq_plantillas_lineas.Id] to
            // [Liq_plantillas_lineas.Param_texto]. Adding a column means inserting it at the
            // type's member position here and adding a matching alias line below.
            builder.Append("        [AgrocoopModel.Liq_plantillas_lineas](T1.[Liq_plantillas_lineas" +

                    ".Id], T1.[Liq_plantillas_lineas.Fk_id], T1.[Liq_plantillas_lineas.Fk_articulo], T1." +

                    "[Liq_plantillas_lineas.Fk_parametro], T1.[Liq_plantillas_lineas.Descripcion], T1.[Li" +

                    "q_plantillas_lineas.Fecha_alb_desde], T1.[Liq_plantillas_lineas.Fecha_alb_hasta], T1" +

                    ".[Liq_plantillas_lineas.Penal_bonif], T1.[Liq_plantillas_lineas.Quilos_importe], T1." +

                    "[Liq_plantillas_lineas.Tipo_valor], T1.[Liq_plantillas_lineas.Valor], T1.[Liq_plantil" +

                    "las_lineas.Tipo_aplicacion], T1.[Liq_plantillas_lineas.Param_desde], T1.[Liq_plantill" +

                    "as_lineas.Param_hasta], T1.[Liq_plantillas_lineas.Linea], T1.[Liq_plantillas_lineas.F" +

                    "k_param_cond_no_aplicar], T1.[Liq_plantillas_lineas.Param_condicion_operador], T1.[Li" +

                    "q_plantillas_lineas.Param_condicion_valor], T1.[Liq_plantillas_lineas.Limite], T1.[Li" +

                    "q_plantillas_lineas.Coef_corrector], T1.[Liq_plantillas_lineas.Fk_articulo_transforma" +

                    "cion], T1.[Liq_plantillas_lineas.No_bonificar_si_transforma], T1.[Liq_plantillas_lin" +

                    "eas.Orden], T1.[Liq_plantillas_lineas.Param_texto])\r\n");

            // This opens the subquery that the final "AS T1" names. Every argument above is read
            // from it.
            builder.Append("    FROM (\r\n");

            builder.Append("        SELECT \r\n");

            // The inner list holds the same 24 columns in constructor order, each on its own
            // Append with a trailing comma until the constant column.
            builder.Append("            T.Id AS [Liq_plantillas_lineas.Id], \r\n");

            builder.Append("            T.Fk_id AS [Liq_plantillas_lineas.Fk_id], \r\n");

            builder.Append("            T.Fk_articulo AS [Liq_plantillas_lineas.Fk_articulo], \r\n");

            builder.Append("            T.Fk_parametro AS [Liq_plantillas_lineas.Fk_parametro], \r\n");

            builder.Append("            T.Descripcion AS [Liq_plantillas_lineas.Descripcion], \r\n");

            // This entry is split after the comma. Fecha_alb_desde and Fecha_alb_hasta stay
            // separate columns with their own aliases.
            builder.Append("            T.Fecha_alb_desde AS [Liq_plantillas_lineas.Fecha_alb_desde]," +

                    " \r\n");

            builder.Append("            T.Fecha_alb_hasta AS [Liq_plantillas_lineas.Fecha_alb_hasta], \r" +

                    "\n");

            builder.Append("            T.Penal_bonif AS [Liq_plantillas_lineas.Penal_bonif], \r\n");

            builder.Append("            T.Quilos_importe AS [Liq_plantillas_lineas.Quilos_importe], \r" +

                    "\n");

            builder.Append("            T.Tipo_valor AS [Liq_plantillas_lineas.Tipo_valor], \r\n");

            builder.Append("            T.Valor AS [Liq_plantillas_lineas.Valor], \r\n");

            builder.Append("            T.Tipo_aplicacion AS [Liq_plantillas_lineas.Tipo_aplicacion], \r" +

                    "\n");

            builder.Append("            T.Param_desde AS [Liq_plantillas_lineas.Param_desde], \r\n");

            builder.Append("            T.Param_hasta AS [Liq_plantillas_lineas.Param_hasta], \r\n");

            builder.Append("            T.Linea AS [Liq_plantillas_lineas.Linea], \r\n");

            // Long names such as Fk_param_cond_no_aplicar are cut mid-word in the source. The
            // joined alias must still match the constructor reference exactly.
            builder.Append("            T.Fk_param_cond_no_aplicar AS [Liq_plantillas_lineas.Fk_param_" +

                    "cond_no_aplicar], \r\n");

            builder.Append("            T.Param_condicion_operador AS [Liq_plantillas_lineas.Param_con" +

                    "dicion_operador], \r\n");

            builder.Append("            T.Param_condicion_valor AS [Liq_plantillas_lineas.Param_condic" +

                    "ion_valor], \r\n");

            builder.Append("            T.Limite AS [Liq_plantillas_lineas.Limite], \r\n");

            builder.Append("            T.Coef_corrector AS [Liq_plantillas_lineas.Coef_corrector], \r\n" +

                    "");

            builder.Append("            T.Fk_articulo_transformacion AS [Liq_plantillas_lineas.Fk_artic" +

                    "ulo_transformacion], \r\n");

            builder.Append("            T.No_bonificar_si_transforma AS [Liq_plantillas_lineas.No_bonif" +

                    "icar_si_transforma], \r\n");

            builder.Append("            T.Orden AS [Liq_plantillas_lineas.Orden], \r\n");

            builder.Append("            T.Param_texto AS [Liq_plantillas_lineas.Param_texto], \r\n");

            // The constant True column _from0 ends the projection without a comma. Like the other
            // views, it is not read by the constructor.
            builder.Append("            True AS _from0\r\n");

            // Liq_plantillas_lineas holds no ñ, so the table name is written without brackets.
            builder.Append("        FROM AgrocoopModelStoreContainer.Liq_plantillas_lineas AS T\r\n");

            // The query ends at "T1" with no trailing line break, the same as every other view
            // here.
            builder.Append("    ) AS T1");

            // The pair's key is the set name Liq_plantillas_lineas under "Entities", and the value
            // is the builder's full text.
            return new KeyValuePair<string, string>("Entities.Liq_plantillas_lineas", builder.ToString());

        }
        
        /// <summary>
        /// Returns the view for the set Retenciones, built as type AgrocoopModel.Retencione from
        /// table Retenciones, with 15 columns from Id through Codigo_retencion.
        /// </summary>
        private KeyValuePair<string, string> GetView560()
        {

            // Undotted aliases such as Retencione_Id, Retencione_Descripcion, Retencione_Valor,
            // Retencione_AuxCodigo and Retencione_Unidades are unbracketed, while the rest use the
            // bracketed dotted form. For example, T.Id AS Retencione_Id feeds the first argument
            // T1.Retencione_Id. T.[Fk_campaña] is bracketed for its ñ and feeds the fourteenth
            // argument.
            return new KeyValuePair<string, string>("Entities.Retenciones", "\r\n" + "    SELECT VALUE -- Co" +

                    "nstructing Retenciones\r\n" + "        [AgrocoopModel.Retencione](T1.Retencione_Id, " +

                    "T1.[Retencione.Fk_seccion], T1.[Retencione.Tipo_liq], T1.[Retencione.Fk_persona], T1." +

                    "Retencione_Descripcion, T1.[Retencione.Tipo_valor], T1.Retencione_Valor, T1.[Retencio" +

                    "ne.Tipo_aplicacion], T1.[Retencione.Capital_social], T1.[Retencione.Fk_cuenta_contab" +

                    "le], T1.[Retencione.Pc_despues_pago_cuenta], T1.Retencione_AuxCodigo, T1.Retencione_" +

                    "Unidades, T1.[Retencione.Fk_campaña], T1.[Retencione.Codigo_retencion])\r\n" + "    FR" +

                    "OM (\r\n" + "        SELECT \r\n" + "            T.Id AS Retencione_Id, \r\n" + "       " +

                    "     T.Fk_seccion AS [Retencione.Fk_seccion], \r\n" + "            T.Tipo_liq AS [Rete" +

                    "ncione.Tipo_liq], \r\n" + "            T.Fk_persona AS [Retencione.Fk_persona], \r\n" +

                    "            T.Descripcion AS Retencione_Descripcion, \r\n" + "            T.Tipo_valor" +

                    " AS [Retencione.Tipo_valor], \r\n" + "            T.Valor AS Retencione_Valor, \r\n" +

                    "            T.Tipo_aplicacion AS [Retencione.Tipo_aplicacion], \r\n" + "            T.Cap" +

                    "ital_social AS [Retencione.Capital_social], \r\n" + "            T.Fk_cuenta_contable A" +

                    "S [Retencione.Fk_cuenta_contable], \r\n" + "            T.Pc_despues_pago_cuenta AS [" +

                    "Retencione.Pc_despues_pago_cuenta], \r\n" + "            T.AuxCodigo AS Retencione_Aux" +

                    "Codigo, \r\n" + "            T.Unidades AS Retencione_Unidades, \r\n" + "            T.[Fk" +

                    "_campaña] AS [Retencione.Fk_campaña], \r\n" + "            T.Codigo_retencion AS [Rete" +

                    "ncione.Codigo_retencion], \r\n" + "            True AS _from0\r\n" + "        FROM Agroco" +

                    "opModelStoreContainer.Retenciones AS T\r\n" + "    ) AS T1");

        }

    }

}
