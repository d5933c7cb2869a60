/*
 * Supplies Entity Framework with pre-built Entity SQL mapping views for four entity sets. Each
 * view comes as a pair of an extent name and the query text that fills that extent. Every set has
 * two views. The update view builds store rows of SolrelorModel.Store types from the Entities
 * container. The query view builds conceptual SolrelorModel entities from
 * SolrelorModelStoreContainer. Each method builds its text from literals alone and keeps no state
 * shared with the others: the two long V_OpComponentesLotesReales views use a StringBuilder, and
 * the shorter ones return one string joined with +.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Defines a set of pre-generated views that are used to access the data when executing queries and commands.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the update view for the store-side extent
        /// SolrelorModelStoreContainer.V_OpComponentesLotesReales. Entity Framework uses it to work
        /// out which store rows correspond to the conceptual V_OpComponentesLotesReales entities
        /// when it saves changes. The source is the conceptual set
        /// Entities.V_OpComponentesLotesReales, and every column maps one to one with no filter or
        /// join, so each conceptual entity yields exactly one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView1208()
        {
            // Preallocates room for the query text. The value only affects how often the buffer
            // reallocates, never the returned string, so it need not be updated when the query
            // changes.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7596);
            // The leading line break and the indentation of each appended piece only lay out the
            // Entity SQL for reading; the parser gives whitespace no meaning.
            builder.Append("\r\n");
            // Text after -- is an Entity SQL comment that runs to the end of the line, so the
            // trailing \r\n is required. Without it, the constructor call appended next would
            // become part of the comment and the query would have no value to select.
            builder.Append("    SELECT VALUE -- Constructing V_OpComponentesLotesReales\r\n");
            // The arguments go to the store type's constructor by position, not by name. They must
            // follow the exact property order of SolrelorModel.Store.V_OpComponentesLotesReales. In
            // this type Fuera_escandallo sits between Desc_color and Fk_do_art_componente, while
            // the conceptual type places it last. Lining this list up with the query view below
            // would silently put values into the wrong properties, or fail when types do not
            // match.
            builder.Append("        [SolrelorModel.Store.V_OpComponentesLotesReales](T1.[V_OpComponentes" +
                    "LotesReales.Id], T1.[V_OpComponentesLotesReales.Fk_articulo_componente], T1.[V_O" +
                    "pComponentesLotesReales.Desc_articulo], T1.[V_OpComponentesLotesReales.Desc_tipo" +
                    "_articulo], T1.[V_OpComponentesLotesReales.Fk_almacen], T1.[V_OpComponentesLotes" +
                    "Reales.Desc_almacen], T1.[V_OpComponentesLotesReales.Lote], T1.[V_OpComponentesLo" +
                    "tesReales.Lote_etiqueta], T1.[V_OpComponentesLotesReales.Fecha], T1.[V_OpComponen" +
                    "tesLotesReales.Cantidad_op], T1.[V_OpComponentesLotesReales.Cantidad], T1.[V_OpCom" +
                    "ponentesLotesReales.Litros_componente], T1.[V_OpComponentesLotesReales.Kg_componen" +
                    "te], T1.[V_OpComponentesLotesReales.Cantidad_teorica], T1.[V_OpComponentesLotesRea" +
                    "les.Cantidad_cierre], T1.[V_OpComponentesLotesReales.Litros_art_principal], T1.[V" +
                    "_OpComponentesLotesReales.Precio], T1.[V_OpComponentesLotesReales.Orden], T1.[V_Op" +
                    "ComponentesLotesReales.Num_eti_desde], T1.[V_OpComponentesLotesReales.Num_eti_has" +
                    "ta], T1.[V_OpComponentesLotesReales.Fk_do], T1.[V_OpComponentesLotesReales.Desc_do" +
                    "], T1.[V_OpComponentesLotesReales.Fk_cierre], T1.[V_OpComponentesLotesReales.Fk_op" +
                    "], T1.[V_OpComponentesLotesReales.Fk_serie], T1.[V_OpComponentesLotesReales.Numero" +
                    "], T1.[V_OpComponentesLotesReales.Fecha_cierre], T1.[V_OpComponentesLotesReales.Id" +
                    "_cierre], T1.[V_OpComponentesLotesReales.Lote_cierre], T1.[V_OpComponentesLotesRea" +
                    "les.Lote_etiqueta_cierre], T1.[V_OpComponentesLotesReales.Num_cierre], T1.[V_OpCom" +
                    "ponentesLotesReales.Fk_op_componentes], T1.[V_OpComponentesLotesReales.Art_sello_d" +
                    "o], T1.[V_OpComponentesLotesReales.Fecha_orden], T1.[V_OpComponentesLotesReales.Fec" +
                    "ha_lote], T1.[V_OpComponentesLotesReales.Codigo_persona], T1.[V_OpComponentesLotes" +
                    "Reales.NombreCompleto], T1.[V_OpComponentesLotesReales.Codigo_proveedor], T1.[V_Op" +
                    "ComponentesLotesReales.Desc_articulo_op], T1.[V_OpComponentesLotesReales.Fk_articul" +
                    "o_op], T1.[V_OpComponentesLotesReales.Centro], T1.[V_OpComponentesLotesReales.Desc_" +
                    "centro], T1.[V_OpComponentesLotesReales.Codigo_cliente], T1.[V_OpComponentesLotesRe" +
                    "ales.Nombre_cliente], T1.[V_OpComponentesLotesReales.Lote_etiqueta_comp], T1.[V_OpC" +
                    "omponentesLotesReales.Añada], T1.[V_OpComponentesLotesReales.Tipologia], T1.[V_OpCo" +
                    "mponentesLotesReales.Importe], T1.[V_OpComponentesLotesReales.Pmp], T1.[V_OpCompone" +
                    "ntesLotesReales.Pmp_lote], T1.[V_OpComponentesLotesReales.Producto_supervisor], T1.[" +
                    "V_OpComponentesLotesReales.Tipo_op], T1.[V_OpComponentesLotesReales.Fk_envase], T1.[" +
                    "V_OpComponentesLotesReales.Desc_envase], T1.[V_OpComponentesLotesReales.Fk_color], T" +
                    "1.[V_OpComponentesLotesReales.Desc_color], T1.[V_OpComponentesLotesReales.Fuera_esca" +
                    "ndallo], T1.[V_OpComponentesLotesReales.Fk_do_art_componente], T1.[V_OpComponentesLo" +
                    "tesReales.Desc_do_art_componente], T1.[V_OpComponentesLotesReales.Añada_art_principal" +
                    "_Cierre], T1.[V_OpComponentesLotesReales.Fk_articulo_tipo])\r\n");
            // The outer SELECT VALUE reads only from the derived table named T1 at the end. The
            // constructor call above resolves every T1 field by its bracketed alias from this
            // inner query.
            builder.Append("    FROM (\r\n");
            // The inner SELECT yields one row per source entity and renames each property to an
            // alias of the form SetName.Property. The dot sits inside the brackets, so it is part
            // of one name, not member access.
            builder.Append("        SELECT \r\n");
            // Each alias must match, character for character, its T1 reference in the constructor
            // call, or Entity SQL cannot resolve that name when the view is parsed. For example,
            // Id is read as T.Id, renamed to [V_OpComponentesLotesReales.Id], and passed as the
            // first constructor argument.
            builder.Append("            T.Id AS [V_OpComponentesLotesReales.Id], \r\n");
            // Splitting a literal across lines with + changes nothing in the query, since only the
            // joined text matters. A split may therefore fall in the middle of a name, as it does
            // here.
            builder.Append("            T.Fk_articulo_componente AS [V_OpComponentesLotesReales.Fk_articulo" +
                    "_componente], \r\n");
            // The trailing + "" only closes the split literal and adds no characters.
            builder.Append("            T.Desc_articulo AS [V_OpComponentesLotesReales.Desc_articulo], \r\n" +
                    "");
            builder.Append("            T.Desc_tipo_articulo AS [V_OpComponentesLotesReales.Desc_tipo_artic" +
                    "ulo], \r\n");
            builder.Append("            T.Fk_almacen AS [V_OpComponentesLotesReales.Fk_almacen], \r\n");
            builder.Append("            T.Desc_almacen AS [V_OpComponentesLotesReales.Desc_almacen], \r\n");
            builder.Append("            T.Lote AS [V_OpComponentesLotesReales.Lote], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_OpComponentesLotesReales.Lote_etiqueta], \r\n" +
                    "");
            builder.Append("            T.Fecha AS [V_OpComponentesLotesReales.Fecha], \r\n");
            // Cantidad_op and Cantidad are separate properties with close names. Each constructor
            // reference picks its value by the full alias, so the suffix is what keeps the two
            // values apart.
            builder.Append("            T.Cantidad_op AS [V_OpComponentesLotesReales.Cantidad_op], \r\n");
            builder.Append("            T.Cantidad AS [V_OpComponentesLotesReales.Cantidad], \r\n");
            builder.Append("            T.Litros_componente AS [V_OpComponentesLotesReales.Litros_componen" +
                    "te], \r\n");
            builder.Append("            T.Kg_componente AS [V_OpComponentesLotesReales.Kg_componente], \r" +
                    "\n");
            builder.Append("            T.Cantidad_teorica AS [V_OpComponentesLotesReales.Cantidad_teorica]" +
                    ", \r\n");
            builder.Append("            T.Cantidad_cierre AS [V_OpComponentesLotesReales.Cantidad_cierre], " +
                    "\r\n");
            builder.Append("            T.Litros_art_principal AS [V_OpComponentesLotesReales.Litros_art_pr" +
                    "incipal], \r\n");
            builder.Append("            T.Precio AS [V_OpComponentesLotesReales.Precio], \r\n");
            builder.Append("            T.Orden AS [V_OpComponentesLotesReales.Orden], \r\n");
            builder.Append("            T.Num_eti_desde AS [V_OpComponentesLotesReales.Num_eti_desde], \r\n" +
                    "");
            builder.Append("            T.Num_eti_hasta AS [V_OpComponentesLotesReales.Num_eti_hasta], \r\n" +
                    "");
            builder.Append("            T.Fk_do AS [V_OpComponentesLotesReales.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_OpComponentesLotesReales.Desc_do], \r\n");
            builder.Append("            T.Fk_cierre AS [V_OpComponentesLotesReales.Fk_cierre], \r\n");
            builder.Append("            T.Fk_op AS [V_OpComponentesLotesReales.Fk_op], \r\n");
            builder.Append("            T.Fk_serie AS [V_OpComponentesLotesReales.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_OpComponentesLotesReales.Numero], \r\n");
            // The _cierre columns from here to Num_cierre pass through unchanged like the rest.
            // The view has no join, so they come only from columns of the source set itself.
            builder.Append("            T.Fecha_cierre AS [V_OpComponentesLotesReales.Fecha_cierre], \r\n");
            builder.Append("            T.Id_cierre AS [V_OpComponentesLotesReales.Id_cierre], \r\n");
            builder.Append("            T.Lote_cierre AS [V_OpComponentesLotesReales.Lote_cierre], \r\n");
            builder.Append("            T.Lote_etiqueta_cierre AS [V_OpComponentesLotesReales.Lote_etiqueta" +
                    "_cierre], \r\n");
            builder.Append("            T.Num_cierre AS [V_OpComponentesLotesReales.Num_cierre], \r\n");
            builder.Append("            T.Fk_op_componentes AS [V_OpComponentesLotesReales.Fk_op_component" +
                    "es], \r\n");
            builder.Append("            T.Art_sello_do AS [V_OpComponentesLotesReales.Art_sello_do], \r\n");
            builder.Append("            T.Fecha_orden AS [V_OpComponentesLotesReales.Fecha_orden], \r\n");
            builder.Append("            T.Fecha_lote AS [V_OpComponentesLotesReales.Fecha_lote], \r\n");
            builder.Append("            T.Codigo_persona AS [V_OpComponentesLotesReales.Codigo_persona], \r" +
                    "\n");
            builder.Append("            T.NombreCompleto AS [V_OpComponentesLotesReales.NombreCompleto], " +
                    "\r\n");
            builder.Append("            T.Codigo_proveedor AS [V_OpComponentesLotesReales.Codigo_proveedor]" +
                    ", \r\n");
            builder.Append("            T.Desc_articulo_op AS [V_OpComponentesLotesReales.Desc_articulo_op" +
                    "], \r\n");
            builder.Append("            T.Fk_articulo_op AS [V_OpComponentesLotesReales.Fk_articulo_op], \r" +
                    "\n");
            builder.Append("            T.Centro AS [V_OpComponentesLotesReales.Centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_OpComponentesLotesReales.Desc_centro], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_OpComponentesLotesReales.Codigo_cliente], " +
                    "\r\n");
            builder.Append("            T.Nombre_cliente AS [V_OpComponentesLotesReales.Nombre_cliente], " +
                    "\r\n");
            builder.Append("            T.Lote_etiqueta_comp AS [V_OpComponentesLotesReales.Lote_etiqueta_" +
                    "comp], \r\n");
            // Añada is bracketed both as the source column and as the alias. The bracket form
            // reads as one escaped identifier, so keep the brackets if the name is edited.
            builder.Append("            T.[Añada] AS [V_OpComponentesLotesReales.Añada], \r\n");
            builder.Append("            T.Tipologia AS [V_OpComponentesLotesReales.Tipologia], \r\n");
            builder.Append("            T.Importe AS [V_OpComponentesLotesReales.Importe], \r\n");
            builder.Append("            T.Pmp AS [V_OpComponentesLotesReales.Pmp], \r\n");
            builder.Append("            T.Pmp_lote AS [V_OpComponentesLotesReales.Pmp_lote], \r\n");
            builder.Append("            T.Producto_supervisor AS [V_OpComponentesLotesReales.Producto_supe" +
                    "rvisor], \r\n");
            builder.Append("            T.Tipo_op AS [V_OpComponentesLotesReales.Tipo_op], \r\n");
            builder.Append("            T.Fk_envase AS [V_OpComponentesLotesReales.Fk_envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_OpComponentesLotesReales.Desc_envase], \r\n");
            builder.Append("            T.Fk_color AS [V_OpComponentesLotesReales.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [V_OpComponentesLotesReales.Desc_color], \r\n");
            // This inner list follows the store type's order. T1 fields are taken by name, so the
            // inner order does not decide where a value lands; only the constructor argument order
            // does.
            builder.Append("            T.Fuera_escandallo AS [V_OpComponentesLotesReales.Fuera_escandal" +
                    "lo], \r\n");
            builder.Append("            T.Fk_do_art_componente AS [V_OpComponentesLotesReales.Fk_do_art_c" +
                    "omponente], \r\n");
            builder.Append("            T.Desc_do_art_componente AS [V_OpComponentesLotesReales.Desc_do_ar" +
                    "t_componente], \r\n");
            // Like Añada, this name contains ñ and keeps brackets on both sides of AS.
            builder.Append("            T.[Añada_art_principal_Cierre] AS [V_OpComponentesLotesReales.Añad" +
                    "a_art_principal_Cierre], \r\n");
            // Each projected property line ends with a comma because the _from0 line below closes
            // the select list. A new property belongs above that line, with its own trailing
            // comma.
            builder.Append("            T.Fk_articulo_tipo AS [V_OpComponentesLotesReales.Fk_articulo_tipo" +
                    "], \r\n");
            // _from0 is projected as the constant True but is never passed to the constructor, so
            // it does not reach the built store row.
            builder.Append("            True AS _from0\r\n");
            // The update view reads from the conceptual set, so Entities here is the conceptual
            // container name. It must match that name for the view to resolve.
            builder.Append("        FROM Entities.V_OpComponentesLotesReales AS T\r\n");
            // Closes the derived table and names it T1, the prefix every constructor reference
            // uses. No line break follows, because this ends the query text.
            builder.Append("    ) AS T1");
            // The key names the extent this view fills, written as container.set. It must match
            // the store container and set names exactly, because the value only says how to
            // compute that extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpComponentesLotesReales", builder.ToString());
        }
        /// <summary>
        /// Builds the query view for Entities.V_OpComponentesLotesReales in the opposite direction
        /// to GetView1208. It reads store rows from SolrelorModelStoreContainer and constructs
        /// conceptual SolrelorModel entities, one per row, with no filter or join.
        /// </summary>
        private KeyValuePair<string, string> GetView1209()
        {
            // As in GetView1208, the capacity is only a starting size for the buffer and does not
            // shape the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7609);
            builder.Append("\r\n");
            // As in the update view, the line break after the -- comment keeps the constructor
            // call out of the comment.
            builder.Append("    SELECT VALUE -- Constructing V_OpComponentesLotesReales\r\n");
            // The arguments are positional and must follow the property order of the conceptual
            // type SolrelorModel.V_OpComponentesLotesReales. In that type Fuera_escandallo comes
            // last, after Fk_articulo_tipo. If a property is added to or reordered in the model,
            // this list, the inner projection, and the matching update view must all change
            // together.
            builder.Append("        [SolrelorModel.V_OpComponentesLotesReales](T1.[V_OpComponentesLote" +
                    "sReales.Id], T1.[V_OpComponentesLotesReales.Fk_articulo_componente], T1.[V_OpComp" +
                    "onentesLotesReales.Desc_articulo], T1.[V_OpComponentesLotesReales.Desc_tipo_artic" +
                    "ulo], T1.[V_OpComponentesLotesReales.Fk_almacen], T1.[V_OpComponentesLotesReales." +
                    "Desc_almacen], T1.[V_OpComponentesLotesReales.Lote], T1.[V_OpComponentesLotesReal" +
                    "es.Lote_etiqueta], T1.[V_OpComponentesLotesReales.Fecha], T1.[V_OpComponentesLote" +
                    "sReales.Cantidad_op], T1.[V_OpComponentesLotesReales.Cantidad], T1.[V_OpComponente" +
                    "sLotesReales.Litros_componente], T1.[V_OpComponentesLotesReales.Kg_componente], T1." +
                    "[V_OpComponentesLotesReales.Cantidad_teorica], T1.[V_OpComponentesLotesReales.Canti" +
                    "dad_cierre], T1.[V_OpComponentesLotesReales.Litros_art_principal], T1.[V_OpComponen" +
                    "tesLotesReales.Precio], T1.[V_OpComponentesLotesReales.Orden], T1.[V_OpComponentesL" +
                    "otesReales.Num_eti_desde], T1.[V_OpComponentesLotesReales.Num_eti_hasta], T1.[V_OpC" +
                    "omponentesLotesReales.Fk_do], T1.[V_OpComponentesLotesReales.Desc_do], T1.[V_OpComp" +
                    "onentesLotesReales.Fk_cierre], T1.[V_OpComponentesLotesReales.Fk_op], T1.[V_OpCompo" +
                    "nentesLotesReales.Fk_serie], T1.[V_OpComponentesLotesReales.Numero], T1.[V_OpCompone" +
                    "ntesLotesReales.Fecha_cierre], T1.[V_OpComponentesLotesReales.Id_cierre], T1.[V_OpCo" +
                    "mponentesLotesReales.Lote_cierre], T1.[V_OpComponentesLotesReales.Lote_etiqueta_cier" +
                    "re], T1.[V_OpComponentesLotesReales.Num_cierre], T1.[V_OpComponentesLotesReales.Fk_op" +
                    "_componentes], T1.[V_OpComponentesLotesReales.Art_sello_do], T1.[V_OpComponentesLotes" +
                    "Reales.Fecha_orden], T1.[V_OpComponentesLotesReales.Fecha_lote], T1.[V_OpComponentesL" +
                    "otesReales.Codigo_persona], T1.[V_OpComponentesLotesReales.NombreCompleto], T1.[V_OpCo" +
                    "mponentesLotesReales.Codigo_proveedor], T1.[V_OpComponentesLotesReales.Desc_articulo_" +
                    "op], T1.[V_OpComponentesLotesReales.Fk_articulo_op], T1.[V_OpComponentesLotesReales.Ce" +
                    "ntro], T1.[V_OpComponentesLotesReales.Desc_centro], T1.[V_OpComponentesLotesReales.Cod" +
                    "igo_cliente], T1.[V_OpComponentesLotesReales.Nombre_cliente], T1.[V_OpComponentesLotes" +
                    "Reales.Lote_etiqueta_comp], T1.[V_OpComponentesLotesReales.Añada], T1.[V_OpComponente" +
                    "sLotesReales.Tipologia], T1.[V_OpComponentesLotesReales.Importe], T1.[V_OpComponentesLo" +
                    "tesReales.Pmp], T1.[V_OpComponentesLotesReales.Pmp_lote], T1.[V_OpComponentesLotesReale" +
                    "s.Producto_supervisor], T1.[V_OpComponentesLotesReales.Tipo_op], T1.[V_OpComponentesLot" +
                    "esReales.Fk_envase], T1.[V_OpComponentesLotesReales.Desc_envase], T1.[V_OpComponentesLo" +
                    "tesReales.Fk_color], T1.[V_OpComponentesLotesReales.Desc_color], T1.[V_OpComponentesLot" +
                    "esReales.Fk_do_art_componente], T1.[V_OpComponentesLotesReales.Desc_do_art_componente], " +
                    "T1.[V_OpComponentesLotesReales.Añada_art_principal_Cierre], T1.[V_OpComponentesLotesReales" +
                    ".Fk_articulo_tipo], T1.[V_OpComponentesLotesReales.Fuera_escandallo])\r\n");
            // Every conceptual property must be projected below exactly once under its alias. A
            // property with no matching alias would leave its constructor argument unresolved.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner aliases are the same strings as in GetView1208, so one property's alias
            // reads the same in both directions.
            builder.Append("            T.Id AS [V_OpComponentesLotesReales.Id], \r\n");
            builder.Append("            T.Fk_articulo_componente AS [V_OpComponentesLotesReales.Fk_articul" +
                    "o_componente], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpComponentesLotesReales.Desc_articulo], \r\n" +
                    "");
            builder.Append("            T.Desc_tipo_articulo AS [V_OpComponentesLotesReales.Desc_tipo_arti" +
                    "culo], \r\n");
            builder.Append("            T.Fk_almacen AS [V_OpComponentesLotesReales.Fk_almacen], \r\n");
            builder.Append("            T.Desc_almacen AS [V_OpComponentesLotesReales.Desc_almacen], \r\n");
            builder.Append("            T.Lote AS [V_OpComponentesLotesReales.Lote], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_OpComponentesLotesReales.Lote_etiqueta], " +
                    "\r\n");
            builder.Append("            T.Fecha AS [V_OpComponentesLotesReales.Fecha], \r\n");
            builder.Append("            T.Cantidad_op AS [V_OpComponentesLotesReales.Cantidad_op], \r\n");
            builder.Append("            T.Cantidad AS [V_OpComponentesLotesReales.Cantidad], \r\n");
            builder.Append("            T.Litros_componente AS [V_OpComponentesLotesReales.Litros_componen" +
                    "te], \r\n");
            builder.Append("            T.Kg_componente AS [V_OpComponentesLotesReales.Kg_componente], \r" +
                    "\n");
            builder.Append("            T.Cantidad_teorica AS [V_OpComponentesLotesReales.Cantidad_teorica" +
                    "], \r\n");
            builder.Append("            T.Cantidad_cierre AS [V_OpComponentesLotesReales.Cantidad_cierre]," +
                    " \r\n");
            builder.Append("            T.Litros_art_principal AS [V_OpComponentesLotesReales.Litros_art_p" +
                    "rincipal], \r\n");
            builder.Append("            T.Precio AS [V_OpComponentesLotesReales.Precio], \r\n");
            builder.Append("            T.Orden AS [V_OpComponentesLotesReales.Orden], \r\n");
            builder.Append("            T.Num_eti_desde AS [V_OpComponentesLotesReales.Num_eti_desde], " +
                    "\r\n");
            builder.Append("            T.Num_eti_hasta AS [V_OpComponentesLotesReales.Num_eti_hasta], \r" +
                    "\n");
            builder.Append("            T.Fk_do AS [V_OpComponentesLotesReales.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_OpComponentesLotesReales.Desc_do], \r\n");
            builder.Append("            T.Fk_cierre AS [V_OpComponentesLotesReales.Fk_cierre], \r\n");
            builder.Append("            T.Fk_op AS [V_OpComponentesLotesReales.Fk_op], \r\n");
            builder.Append("            T.Fk_serie AS [V_OpComponentesLotesReales.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_OpComponentesLotesReales.Numero], \r\n");
            builder.Append("            T.Fecha_cierre AS [V_OpComponentesLotesReales.Fecha_cierre], \r\n" +
                    "");
            builder.Append("            T.Id_cierre AS [V_OpComponentesLotesReales.Id_cierre], \r\n");
            builder.Append("            T.Lote_cierre AS [V_OpComponentesLotesReales.Lote_cierre], \r\n");
            builder.Append("            T.Lote_etiqueta_cierre AS [V_OpComponentesLotesReales.Lote_etique" +
                    "ta_cierre], \r\n");
            builder.Append("            T.Num_cierre AS [V_OpComponentesLotesReales.Num_cierre], \r\n");
            builder.Append("            T.Fk_op_componentes AS [V_OpComponentesLotesReales.Fk_op_component" +
                    "es], \r\n");
            builder.Append("            T.Art_sello_do AS [V_OpComponentesLotesReales.Art_sello_do], \r\n" +
                    "");
            builder.Append("            T.Fecha_orden AS [V_OpComponentesLotesReales.Fecha_orden], \r\n");
            builder.Append("            T.Fecha_lote AS [V_OpComponentesLotesReales.Fecha_lote], \r\n");
            builder.Append("            T.Codigo_persona AS [V_OpComponentesLotesReales.Codigo_persona], " +
                    "\r\n");
            builder.Append("            T.NombreCompleto AS [V_OpComponentesLotesReales.NombreCompleto], \r" +
                    "\n");
            builder.Append("            T.Codigo_proveedor AS [V_OpComponentesLotesReales.Codigo_proveedor" +
                    "], \r\n");
            builder.Append("            T.Desc_articulo_op AS [V_OpComponentesLotesReales.Desc_articulo_op" +
                    "], \r\n");
            builder.Append("            T.Fk_articulo_op AS [V_OpComponentesLotesReales.Fk_articulo_op], \r" +
                    "\n");
            builder.Append("            T.Centro AS [V_OpComponentesLotesReales.Centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_OpComponentesLotesReales.Desc_centro], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_OpComponentesLotesReales.Codigo_cliente], " +
                    "\r\n");
            builder.Append("            T.Nombre_cliente AS [V_OpComponentesLotesReales.Nombre_cliente], \r" +
                    "\n");
            builder.Append("            T.Lote_etiqueta_comp AS [V_OpComponentesLotesReales.Lote_etiqueta_c" +
                    "omp], \r\n");
            // Añada keeps its brackets as a source column and as an alias, as does
            // Añada_art_principal_Cierre further down.
            builder.Append("            T.[Añada] AS [V_OpComponentesLotesReales.Añada], \r\n");
            builder.Append("            T.Tipologia AS [V_OpComponentesLotesReales.Tipologia], \r\n");
            builder.Append("            T.Importe AS [V_OpComponentesLotesReales.Importe], \r\n");
            builder.Append("            T.Pmp AS [V_OpComponentesLotesReales.Pmp], \r\n");
            builder.Append("            T.Pmp_lote AS [V_OpComponentesLotesReales.Pmp_lote], \r\n");
            builder.Append("            T.Producto_supervisor AS [V_OpComponentesLotesReales.Producto_supe" +
                    "rvisor], \r\n");
            builder.Append("            T.Tipo_op AS [V_OpComponentesLotesReales.Tipo_op], \r\n");
            builder.Append("            T.Fk_envase AS [V_OpComponentesLotesReales.Fk_envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_OpComponentesLotesReales.Desc_envase], \r\n");
            builder.Append("            T.Fk_color AS [V_OpComponentesLotesReales.Fk_color], \r\n");
            builder.Append("            T.Desc_color AS [V_OpComponentesLotesReales.Desc_color], \r\n");
            builder.Append("            T.Fk_do_art_componente AS [V_OpComponentesLotesReales.Fk_do_art_c" +
                    "omponente], \r\n");
            builder.Append("            T.Desc_do_art_componente AS [V_OpComponentesLotesReales.Desc_do_ar" +
                    "t_componente], \r\n");
            builder.Append("            T.[Añada_art_principal_Cierre] AS [V_OpComponentesLotesReales.Añad" +
                    "a_art_principal_Cierre], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [V_OpComponentesLotesReales.Fk_articulo_tipo" +
                    "], \r\n");
            // Fuera_escandallo is projected last here, matching the conceptual order, while
            // GetView1208 projects it after Desc_color. The two inner orders may differ because T1
            // fields are read by name.
            builder.Append("            T.Fuera_escandallo AS [V_OpComponentesLotesReales.Fuera_escandallo" +
                    "], \r\n");
            // As in GetView1208, _from0 is selected but never passed to the constructor.
            builder.Append("            True AS _from0\r\n");
            // Reads from the store-side set, the reverse of GetView1208. The + "" that follows
            // adds nothing to the text.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpComponentesLotesReales AS T\r\n" +
                    "");
            // T1 here must match the prefix used by every constructor reference above.
            builder.Append("    ) AS T1");
            // The key is the conceptual extent, so this text says how entities of
            // Entities.V_OpComponentesLotesReales are built from store rows.
            return new KeyValuePair<string, string>("Entities.V_OpComponentesLotesReales", builder.ToString());
        }
        /// <summary>
        /// Builds the update view for the store extent V_SalidasEntradasMesAño from the conceptual
        /// set of the same name, mapping its eleven properties one to one. Unlike the two methods
        /// above, it returns one string joined with + and does not use a StringBuilder; both forms
        /// yield plain query text.
        /// </summary>
        private KeyValuePair<string, string> GetView1210()
        {
            // The set name contains ñ, so the FROM clause brackets just the set part as
            // Entities.[V_SalidasEntradasMesAño], and Año is bracketed as a source column. The
            // names inside the type and T1 references are already within brackets.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SalidasEntradasMesAño", "\r\n" +
                    "    SELECT VALUE -- Constructing V_SalidasEntradasMesAño\r\n" +
                    "        [SolrelorModel.Store.V_SalidasEntradasMesAño](T1.[V_SalidasEntradasMe" +
                    "sAño.Fk_articulo], T1.[V_SalidasEntradasMesAño.Año], T1.[V_SalidasEntradasMesAño" +
                    ".Mes], T1.[V_SalidasEntradasMesAño.Cantidad_s], T1.[V_SalidasEntradasMesAño.Kilos_" +
                    "s], T1.[V_SalidasEntradasMesAño.Litros_s], T1.[V_SalidasEntradasMesAño.Importe_s]" +
                    ", T1.[V_SalidasEntradasMesAño.Cantidad_e], T1.[V_SalidasEntradasMesAño.Kilos_e], T" +
                    "1.[V_SalidasEntradasMesAño.Litros_e], T1.[V_SalidasEntradasMesAño.Importe_e])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fk_articulo AS [V_SalidasEntradasMesAño.Fk_articulo], \r\n" +
                    "            T.[Año] AS [V_SalidasEntradasMesAño.Año], \r\n" +
                    "            T.Mes AS [V_SalidasEntradasMesAño.Mes], \r\n" +
                    "            T.Cantidad_s AS [V_SalidasEntradasMesAño.Cantidad_s], \r\n" +
                    "            T.Kilos_s AS [V_SalidasEntradasMesAño.Kilos_s], \r\n" +
                    "            T.Litros_s AS [V_SalidasEntradasMesAño.Litros_s], \r\n" +
                    "            T.Importe_s AS [V_SalidasEntradasMesAño.Importe_s], \r\n" +
                    "            T.Cantidad_e AS [V_SalidasEntradasMesAño.Cantidad_e], \r\n" +
                    "            T.Kilos_e AS [V_SalidasEntradasMesAño.Kilos_e], \r\n" +
                    "            T.Litros_e AS [V_SalidasEntradasMesAño.Litros_e], \r\n" +
                    "            T.Importe_e AS [V_SalidasEntradasMesAño.Importe_e], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.[V_SalidasEntradasMesAño] AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the query view that fills Entities.V_SalidasEntradasMesAño from store rows. It
        /// constructs SolrelorModel.V_SalidasEntradasMesAño with the same eleven arguments, in the
        /// same order, as the store type built in GetView1210.
        /// </summary>
        private KeyValuePair<string, string> GetView1211()
        {
            // Reads come from SolrelorModelStoreContainer. Adding a column to only one of this view
            // and its update view would leave the round trip between entity and store row
            // unbalanced.
            return new KeyValuePair<string, string>("Entities.V_SalidasEntradasMesAño", "\r\n" +
                    "    SELECT VALUE -- Constructing V_SalidasEntradasMesAño\r\n" +
                    "        [SolrelorModel.V_SalidasEntradasMesAño](T1.[V_SalidasEntradasMesAño." +
                    "Fk_articulo], T1.[V_SalidasEntradasMesAño.Año], T1.[V_SalidasEntradasMesAño.Mes], " +
                    "T1.[V_SalidasEntradasMesAño.Cantidad_s], T1.[V_SalidasEntradasMesAño.Kilos_s], T1." +
                    "[V_SalidasEntradasMesAño.Litros_s], T1.[V_SalidasEntradasMesAño.Importe_s], T1.[V_" +
                    "SalidasEntradasMesAño.Cantidad_e], T1.[V_SalidasEntradasMesAño.Kilos_e], T1.[V_Sal" +
                    "idasEntradasMesAño.Litros_e], T1.[V_SalidasEntradasMesAño.Importe_e])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fk_articulo AS [V_SalidasEntradasMesAño.Fk_articulo], \r\n" +
                    "            T.[Año] AS [V_SalidasEntradasMesAño.Año], \r\n" +
                    "            T.Mes AS [V_SalidasEntradasMesAño.Mes], \r\n" +
                    "            T.Cantidad_s AS [V_SalidasEntradasMesAño.Cantidad_s], \r\n" +
                    "            T.Kilos_s AS [V_SalidasEntradasMesAño.Kilos_s], \r\n" +
                    "            T.Litros_s AS [V_SalidasEntradasMesAño.Litros_s], \r\n" +
                    "            T.Importe_s AS [V_SalidasEntradasMesAño.Importe_s], \r\n" +
                    "            T.Cantidad_e AS [V_SalidasEntradasMesAño.Cantidad_e], \r\n" +
                    "            T.Kilos_e AS [V_SalidasEntradasMesAño.Kilos_e], \r\n" +
                    "            T.Litros_e AS [V_SalidasEntradasMesAño.Litros_e], \r\n" +
                    "            T.Importe_e AS [V_SalidasEntradasMesAño.Importe_e], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.[V_SalidasEntradasMesAño] AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the update view for the store extent Precios_autoconsumo from
        /// Entities.Precios_autoconsumo. It passes Id, Fk_campaña and Descripcion straight through
        /// by position, with no filter.
        /// </summary>
        private KeyValuePair<string, string> GetView1212()
        {
            // Fk_campaña is bracketed as a source column because it contains ñ, while Id and
            // Descripcion appear bare.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Precios_autoconsumo", "\r\n" +
                    "    SELECT VALUE -- Constructing Precios_autoconsumo\r\n" +
                    "        [SolrelorModel.Store.Precios_autoconsumo](T1.[Precios_autoconsumo.Id]" +
                    ", T1.[Precios_autoconsumo.Fk_campaña], T1.[Precios_autoconsumo.Descripcion])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Precios_autoconsumo.Id], \r\n" +
                    "            T.[Fk_campaña] AS [Precios_autoconsumo.Fk_campaña], \r\n" +
                    "            T.Descripcion AS [Precios_autoconsumo.Descripcion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Precios_autoconsumo AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the update view for the store extent Precios_autoconsumo_lineas from the
        /// conceptual set. It maps Id, Fk_Id, Fk_articulo, Precio1 and Precio2 one to one.
        /// </summary>
        private KeyValuePair<string, string> GetView1213()
        {
            // The five constructor arguments must stay in the property order of
            // SolrelorModel.Store.Precios_autoconsumo_lineas, with Precio1 before Precio2. Swapping
            // them would exchange the two prices without any error.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Precios_autoconsumo_lineas", "\r\n" +
                    "    SELECT VALUE -- Constructing Precios_autoconsumo_lineas\r\n" +
                    "        [SolrelorModel.Store.Precios_autoconsumo_lineas](T1.[Precios_autoconsu" +
                    "mo_lineas.Id], T1.[Precios_autoconsumo_lineas.Fk_Id], T1.[Precios_autoconsumo_li" +
                    "neas.Fk_articulo], T1.[Precios_autoconsumo_lineas.Precio1], T1.[Precios_autoconsum" +
                    "o_lineas.Precio2])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Precios_autoconsumo_lineas.Id], \r\n" +
                    "            T.Fk_Id AS [Precios_autoconsumo_lineas.Fk_Id], \r\n" +
                    "            T.Fk_articulo AS [Precios_autoconsumo_lineas.Fk_articulo], \r\n" +
                    "            T.Precio1 AS [Precios_autoconsumo_lineas.Precio1], \r\n" +
                    "            T.Precio2 AS [Precios_autoconsumo_lineas.Precio2], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Precios_autoconsumo_lineas AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the query view that fills Entities.Precios_autoconsumo from store rows, the
        /// reverse of GetView1212. The three arguments stay in the same order; only the constructed
        /// type and the source container are swapped.
        /// </summary>
        private KeyValuePair<string, string> GetView1214()
        {
            // The constructed type has no Store segment, which marks the conceptual side in this
            // file, while the FROM names the store container. Mixing the two up would make the
            // view build the wrong side's type.
            return new KeyValuePair<string, string>("Entities.Precios_autoconsumo", "\r\n" +
                    "    SELECT VALUE -- Constructing Precios_autoconsumo\r\n" +
                    "        [SolrelorModel.Precios_autoconsumo](T1.[Precios_autoconsumo.Id], T1.[P" +
                    "recios_autoconsumo.Fk_campaña], T1.[Precios_autoconsumo.Descripcion])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Precios_autoconsumo.Id], \r\n" +
                    "            T.[Fk_campaña] AS [Precios_autoconsumo.Fk_campaña], \r\n" +
                    "            T.Descripcion AS [Precios_autoconsumo.Descripcion], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.Precios_autoconsumo AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the query view for Entities.Precios_autoconsumo_lineas, the reverse of
        /// GetView1213. It reads the five store columns and passes them to the conceptual
        /// constructor in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1215()
        {
            // For example, a store row's Precio1 and Precio2 are read as T.Precio1 and T.Precio2,
            // aliased, and passed as the fourth and fifth arguments. These are the same positions
            // GetView1213 uses when it writes them back.
            return new KeyValuePair<string, string>("Entities.Precios_autoconsumo_lineas", "\r\n" +
                    "    SELECT VALUE -- Constructing Precios_autoconsumo_lineas\r\n" +
                    "        [SolrelorModel.Precios_autoconsumo_lineas](T1.[Precios_autoconsumo_li" +
                    "neas.Id], T1.[Precios_autoconsumo_lineas.Fk_Id], T1.[Precios_autoconsumo_lineas.F" +
                    "k_articulo], T1.[Precios_autoconsumo_lineas.Precio1], T1.[Precios_autoconsumo_line" +
                    "as.Precio2])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Precios_autoconsumo_lineas.Id], \r\n" +
                    "            T.Fk_Id AS [Precios_autoconsumo_lineas.Fk_Id], \r\n" +
                    "            T.Fk_articulo AS [Precios_autoconsumo_lineas.Fk_articulo], \r\n" +
                    "            T.Precio1 AS [Precios_autoconsumo_lineas.Precio1], \r\n" +
                    "            T.Precio2 AS [Precios_autoconsumo_lineas.Precio2], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.Precios_autoconsumo_lineas AS T\r\n" +
                    "    ) AS T1");
        }
    }
}
