/*
 * Holds Entity Framework mapping views as Entity SQL text for the SolrelorModel conceptual model
 * and its SolrelorModelStoreContainer store. Each GetView method returns a pair whose key names
 * the set being defined and whose value is a SELECT VALUE query that rebuilds that set's rows from
 * the set on the other side of the mapping. Query views are keyed by an Entities.* name, read from
 * the store container and construct SolrelorModel types. Update views are keyed by a
 * SolrelorModelStoreContainer.* name, read from Entities.* and construct SolrelorModel.Store
 * types. Every view here is a straight column-for-column projection with no filter or join. The
 * methods read no fields and build their string afresh on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Text;
    
    /// <summary>
    /// The class representing the Entity Data Model mapping views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
    
        /// <summary>
        /// Query view for the conceptual set Entities.V_OpComponentesLotes. It turns each row of
        /// the storage set SolrelorModelStoreContainer.V_OpComponentesLotes into one
        /// SolrelorModel.V_OpComponentesLotes entity. All twenty columns are copied one to one, with
        /// no filter, join or computed value. Renaming, adding or removing a property on either
        /// side of the mapping means changing this text too.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView999()
        {

            // The capacity only presizes the buffer. The appended pieces decide the text, and the
            // builder grows if they run longer, so this number need not change when the query
            // does. ToString at the return reads the whole buffer once, after the last Append.
            StringBuilder builder = new System.Text.StringBuilder(2259);

            // SELECT VALUE makes each result the constructed V_OpComponentesLotes entity itself
            // rather than a row wrapping it. The text after -- up to the line break is an Entity
            // SQL comment, and the \r\n and spaces are only layout inside the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotes\r\n        [SolrelorModel.V_O");
            // Pieces are cut at fixed lengths, even inside identifiers, so this one starts with
            // the rest of a name begun on the line above ("[SolrelorModel.V_O" +
            // "pComponentesLotes]"). Only the joined string matters, so an edit must keep the
            // concatenation of neighbouring pieces correct, not each piece on its own.
            builder.Append("pComponentesLotes](T1.[V_OpComponentesLotes.Id], T1.[V_OpComponentesLotes.");
            builder.Append("Fk_op_componentes], T1.[V_OpComponentesLotes.Fk_articulo_componente], T1.[");
            builder.Append("V_OpComponentesLotes.Fk_almacen], T1.[V_OpComponentesLotes.Lote], T1.[V_OpC");
            builder.Append("omponentesLotes.Fecha], T1.[V_OpComponentesLotes.Cantidad], T1.[V_OpCompone");
            builder.Append("ntesLotes.Precio], T1.[V_OpComponentesLotes.Orden], T1.[V_OpComponentesLotes");
            builder.Append(".Fk_op], T1.[V_OpComponentesLotes.Desc_articulo], T1.[V_OpComponentesLotes.");
            builder.Append("Desc_almacen], T1.[V_OpComponentesLotes.Fk_serie], T1.[V_OpComponentesLotes");
            builder.Append(".Numero], T1.[V_OpComponentesLotes.Lote_etiqueta], T1.[V_OpComponentesLotes");
            builder.Append(".Añada], T1.[V_OpComponentesLotes.Tipologia], T1.[V_OpComponentesLotes.Desc");
            builder.Append("_unidad], T1.[V_OpComponentesLotes.Producto_supervisor], T1.[V_OpComponente");
            // Constructor arguments are positional. They must follow the declared property order
            // of SolrelorModel.V_OpComponentesLotes, whatever order the inner SELECT uses. Each
            // T1.[...] reference must match an inner alias character for character, including the
            // dot inside the brackets.
            builder.Append("sLotes.Estado])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_OpComp");
            // In the inner SELECT, each store column T.X is renamed to the alias
            // [V_OpComponentesLotes.X], which the outer constructor reads back through T1. The
            // outer query sees only these aliases, not the original column names.
            builder.Append("onentesLotes.Id], \r\n            T.Fk_op_componentes AS [V_OpComponentesLot");
            builder.Append("es.Fk_op_componentes], \r\n            T.Fk_articulo_componente AS [V_OpCompon");
            builder.Append("entesLotes.Fk_articulo_componente], \r\n            T.Fk_almacen AS [V_OpCom");
            builder.Append("ponentesLotes.Fk_almacen], \r\n            T.Lote AS [V_OpComponentesLotes.Lote]");
            builder.Append(", \r\n            T.Fecha AS [V_OpComponentesLotes.Fecha], \r\n            T.Ca");
            builder.Append("ntidad AS [V_OpComponentesLotes.Cantidad], \r\n            T.Precio AS [V_OpCom");
            builder.Append("ponentesLotes.Precio], \r\n            T.Orden AS [V_OpComponentesLotes.Orden]");
            builder.Append(", \r\n            T.Fk_op AS [V_OpComponentesLotes.Fk_op], \r\n            T.Desc");
            builder.Append("_articulo AS [V_OpComponentesLotes.Desc_articulo], \r\n            T.Desc_alma");
            builder.Append("cen AS [V_OpComponentesLotes.Desc_almacen], \r\n            T.Fk_serie AS [V_Op");
            builder.Append("ComponentesLotes.Fk_serie], \r\n            T.Numero AS [V_OpComponentesLotes.Num");
            builder.Append("ero], \r\n            T.Lote_etiqueta AS [V_OpComponentesLotes.Lote_etiqueta], ");
            // Añada is written T.[Añada] with brackets on the source side, unlike its plain
            // neighbours, so keep the bracketed form when copying or renaming this column. From
            // here the pieces are joined with + into one argument instead of separate Append
            // calls, which makes no difference to the text.
            builder.Append("\r\n            T.[Añada] AS [V_OpComponentesLotes.Añada], \r\n            T.Tipologia " +
                    "AS [V_OpComponentesLotes.Tipologia], \r\n            T.Desc_unidad AS [V_OpComponentesLotes.D" +
                    "esc_unidad], \r\n            T.Producto_supervisor AS [V_OpComponentesLotes.Producto_sup" +
                    "ervisor], \r\n            T.Estado AS [V_OpComponentesLotes.Estado], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OpComponentesLotes AS T\r\n   " +
                    " ) AS T1");

            // Key and FROM run opposite to the update views below: the key is the conceptual set
            // this query defines, while its FROM reads the storage set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpComponentesLotes", builder.ToString());

        }
    
        /// <summary>
        /// Update view for the storage set V_Gastos. When changes are saved, it builds
        /// SolrelorModel.Store.V_Gastos rows from the Entities.V_Gastos entities. It mirrors
        /// GetView1001 column for column, so a change to Year, Month or Importe_Total has to be
        /// made in both views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1000()
        {

            // There is no StringBuilder here: the pieces joined by + make one string, passed
            // straight into the pair. The key names the storage set being defined. Its FROM reads
            // Entities.V_Gastos and its constructor builds the store-side type
            // SolrelorModel.Store.V_Gastos, so storage rows come from entities only through these
            // three columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Gastos","\r\n    SELECT VALUE -- Constructing V_Gastos\r\n        [SolrelorModel.Store.V_Gasto" +
                    "s](T1.[V_Gastos.Year], T1.[V_Gastos.Month], T1.[V_Gastos.Importe_Total])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Year AS [V_Gastos.Year], \r\n            T.Month AS [" +
                    "V_Gastos.Month], \r\n            T.Importe_Total AS [V_Gastos.Importe_Total], \r\n       " +
                    "     True AS _from0\r\n        FROM Entities.V_Gastos AS T\r\n    ) AS T1");

        }
    
        /// <summary>
        /// Query view for Entities.V_Gastos. It reads SolrelorModelStoreContainer.V_Gastos and
        /// builds SolrelorModel.V_Gastos entities from Year, Month and Importe_Total, one per store
        /// row with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1001()
        {

            // The argument order Year, Month, Importe_Total is the same here as in the update
            // view. A new column therefore goes at the matching position in each constructor list,
            // following the property order of the type that view builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Gastos","\r\n    SELECT VALUE -- Constructing V_Gastos\r\n        [SolrelorModel.V_Gastos](T1.[" +
                    "V_Gastos.Year], T1.[V_Gastos.Month], T1.[V_Gastos.Importe_Total])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Year AS [V_Gastos.Year], \r\n            T.Month AS [V_Gastos." +
                    "Month], \r\n            T.Importe_Total AS [V_Gastos.Importe_Total], \r\n            Tru" +
                    "e AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Gastos AS T\r\n    ) AS T1");

        }
    
        /// <summary>
        /// Update view for the storage set V_Calidad. It builds SolrelorModel.Store.V_Calidad rows
        /// from Entities.V_Calidad, copying 43 columns one to one with no filter, and is the
        /// counterpart of the query view in GetView1003.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1002()
        {

            // This is only the initial buffer size. GetView1003 asks for 3778, which is 13 more,
            // and its text accounts for that: reading from "SolrelorModelStoreContainer." instead
            // of "Entities." adds 19 characters, and constructing "SolrelorModel.V_Calidad"
            // instead of "SolrelorModel.Store.V_Calidad" removes 6, so 19 - 6 = 13.
            StringBuilder builder = new System.Text.StringBuilder(3765);

            // Constructor arguments follow the property order of SolrelorModel.Store.V_Calidad,
            // with Fecha and Hora right after Fecha_hora and with Num_lin_mov and Id_lin_mov after
            // NumeroMov. GetView1003 lists the same 43 values in a different order, so the two
            // lists cannot be copied into each other and each must match its own type.
            // T.[Fk_campaña] is bracketed on the source side, like the Añada column above.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Calidad\r\n        [SolrelorModel.Store.V_Calidad](T" +
                    "1.[V_Calidad.Id], T1.[V_Calidad.Fk_serie], T1.[V_Calidad.Desc_serie], T1.[V_Calidad.Num" +
                    "ero], T1.[V_Calidad.Fecha_hora], T1.[V_Calidad.Fecha], T1.[V_Calidad.Hora], T1.[V_Calidad" +
                    ".SerieTipoDoc], T1.[V_Calidad.SerieTipoMov], T1.[V_Calidad.NumeroMov], T1.[V_Calidad.Num_l" +
                    "in_mov], T1.[V_Calidad.Id_lin_mov], T1.[V_Calidad.Fk_articulo], T1.[V_Calidad.Desc_articulo" +
                    "], T1.[V_Calidad.Fk_almacen], T1.[V_Calidad.Desc_almacen], T1.[V_Calidad.Fk_persona], T1." +
                    "[V_Calidad.Desc_persona], T1.[V_Calidad.Usuario], T1.[V_Calidad.Fecha_modif], T1.[V_Calidad" +
                    ".Cantidad], T1.[V_Calidad.Lote], T1.[V_Calidad.Fk_seccion], T1.[V_Calidad.Desc_seccion], T" +
                    "1.[V_Calidad.Desc_tercero], T1.[V_Calidad.Fk_campaña], T1.[V_Calidad.Desc_marca], T1.[V_Ca" +
                    "lidad.Fk_marca], T1.[V_Calidad.Descripcion], T1.[V_Calidad.Observaciones], T1.[V_Calidad.Fk" +
                    "_centro], T1.[V_Calidad.Fk_tercero], T1.[V_Calidad.Cod_auditoria], T1.[V_Calidad.Fk_auditor" +
                    "_jefe], T1.[V_Calidad.Nombre_auditor_jefe], T1.[V_Calidad.Desc_do], T1.[V_Calidad.Desc_colo" +
                    "r], T1.[V_Calidad.Desc_tipo_producto], T1.[V_Calidad.Id_referencia], T1.[V_Calidad.Serie_do" +
                    "c_ext], T1.[V_Calidad.Numero_doc_ext], T1.[V_Calidad.Fecha_doc_ext], T1.[V_Calidad.Codigo_p" +
                    "ersona_doc_ext])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Calidad.Id], \r" +
                    "\n            T.Fk_serie AS [V_Calidad.Fk_serie], \r\n            T.Desc_serie AS [V_Cal" +
                    "idad.Desc_serie], \r\n            T.Numero AS [V_Calidad.Numero], \r\n            T.Fecha_" +
                    "hora AS [V_Calidad.Fecha_hora], \r\n            T.Fecha AS [V_Calidad.Fecha], \r\n            " +
                    "T.Hora AS [V_Calidad.Hora], \r\n            T.SerieTipoDoc AS [V_Calidad.SerieTipoDoc], \r" +
                    "\n            T.SerieTipoMov AS [V_Calidad.SerieTipoMov], \r\n            T.NumeroMov AS" +
                    " [V_Calidad.NumeroMov], \r\n            T.Num_lin_mov AS [V_Calidad.Num_lin_mov], \r\n       " +
                    "     T.Id_lin_mov AS [V_Calidad.Id_lin_mov], \r\n            T.Fk_articulo AS [V_Calida" +
                    "d.Fk_articulo], \r\n            T.Desc_articulo AS [V_Calidad.Desc_articulo], \r\n       " +
                    "     T.Fk_almacen AS [V_Calidad.Fk_almacen], \r\n            T.Desc_almacen AS [V_Calid" +
                    "ad.Desc_almacen], \r\n            T.Fk_persona AS [V_Calidad.Fk_persona], \r\n            T." +
                    "Desc_persona AS [V_Calidad.Desc_persona], \r\n            T.Usuario AS [V_Calidad.Usuario" +
                    "], \r\n            T.Fecha_modif AS [V_Calidad.Fecha_modif], \r\n            T.Cantidad AS" +
                    " [V_Calidad.Cantidad], \r\n            T.Lote AS [V_Calidad.Lote], \r\n            T.Fk_secc" +
                    "ion AS [V_Calidad.Fk_seccion], \r\n            T.Desc_seccion AS [V_Calidad.Desc_seccion], " +
                    "\r\n            T.Desc_tercero AS [V_Calidad.Desc_tercero], \r\n            T.[Fk_campañ" +
                    "a] AS [V_Calidad.Fk_campaña], \r\n            T.Desc_marca AS [V_Calidad.Desc_marca], \r" +
                    "\n            T.Fk_marca AS [V_Calidad.Fk_marca], \r\n            T.Descripcion AS [V_Calid" +
                    "ad.Descripcion], \r\n            T.Observaciones AS [V_Calidad.Observaciones], \r\n       " +
                    "     T.Fk_centro AS [V_Calidad.Fk_centro], \r\n            T.Fk_tercero AS [V_Calidad.Fk_" +
                    "tercero], \r\n            T.Cod_auditoria AS [V_Calidad.Cod_auditoria], \r\n            T.F" +
                    "k_auditor_jefe AS [V_Calidad.Fk_auditor_jefe], \r\n            T.Nombre_auditor_jefe AS [" +
                    "V_Calidad.Nombre_auditor_jefe], \r\n            T.Desc_do AS [V_Calidad.Desc_do], \r\n   " +
                    "         T.Desc_color AS [V_Calidad.Desc_color], \r\n            T.Desc_tipo_producto AS [" +
                    "V_Calidad.Desc_tipo_producto], \r\n            T.Id_referencia AS [V_Calidad.Id_referenc" +
                    "ia], \r\n            T.Serie_doc_ext AS [V_Calidad.Serie_doc_ext], \r\n            T.Num" +
                    "ero_doc_ext AS [V_Calidad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [V_Calidad" +
                    ".Fecha_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [V_Calidad.Codigo_persona_do" +
                    "c_ext], \r\n            True AS _from0\r\n        FROM Entities.V_Calidad AS T\r\n    ) AS T1");

            // The key is the storage set, the side this view produces, while the FROM inside reads
            // Entities.V_Calidad.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Calidad", builder.ToString());

        }
    
        /// <summary>
        /// Query view for Entities.V_Calidad. It reads SolrelorModelStoreContainer.V_Calidad and
        /// builds one SolrelorModel.V_Calidad entity per store row, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1003()
        {

            // As in GetView1002, the number only presizes the buffer and has no effect on the
            // string returned.
            StringBuilder builder = new System.Text.StringBuilder(3778);

            // SolrelorModel.V_Calidad takes Hora after Lote, Num_lin_mov and Id_lin_mov after
            // Desc_tercero, and Fecha after Id_lin_mov. Positions, not alias names, decide which
            // property each value fills. For example, the 19th argument here is
            // T1.[V_Calidad.Hora], while the 19th in GetView1002 is T1.[V_Calidad.Usuario].
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Calidad\r\n        [SolrelorModel.V_Calidad](T1.[V_Calidad.Id]" +
                    ", T1.[V_Calidad.Fk_serie], T1.[V_Calidad.Desc_serie], T1.[V_Calidad.Numero], T1.[V_Calidad." +
                    "Fecha_hora], T1.[V_Calidad.SerieTipoDoc], T1.[V_Calidad.SerieTipoMov], T1.[V_Calidad.Numero" +
                    "Mov], T1.[V_Calidad.Fk_articulo], T1.[V_Calidad.Desc_articulo], T1.[V_Calidad.Fk_almacen], " +
                    "T1.[V_Calidad.Desc_almacen], T1.[V_Calidad.Fk_persona], T1.[V_Calidad.Desc_persona], T1.[V_" +
                    "Calidad.Usuario], T1.[V_Calidad.Fecha_modif], T1.[V_Calidad.Cantidad], T1.[V_Calidad.Lote], " +
                    "T1.[V_Calidad.Hora], T1.[V_Calidad.Fk_seccion], T1.[V_Calidad.Desc_seccion], T1.[V_Calidad.D" +
                    "esc_tercero], T1.[V_Calidad.Num_lin_mov], T1.[V_Calidad.Id_lin_mov], T1.[V_Calidad.Fecha], T" +
                    "1.[V_Calidad.Fk_campaña], T1.[V_Calidad.Desc_marca], T1.[V_Calidad.Fk_marca], T1.[V_Calidad." +
                    "Descripcion], T1.[V_Calidad.Observaciones], T1.[V_Calidad.Fk_centro], T1.[V_Calidad.Fk_terce" +
                    "ro], T1.[V_Calidad.Cod_auditoria], T1.[V_Calidad.Fk_auditor_jefe], T1.[V_Calidad.Nombre_audi" +
                    "tor_jefe], T1.[V_Calidad.Desc_do], T1.[V_Calidad.Desc_color], T1.[V_Calidad.Desc_tipo_produ" +
                    "cto], T1.[V_Calidad.Id_referencia], T1.[V_Calidad.Serie_doc_ext], T1.[V_Calidad.Numero_doc_" +
                    "ext], T1.[V_Calidad.Fecha_doc_ext], T1.[V_Calidad.Codigo_persona_doc_ext])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [V_Calidad.Id], \r\n            T.Fk_serie AS [V_Calida" +
                    "d.Fk_serie], \r\n            T.Desc_serie AS [V_Calidad.Desc_serie], \r\n            T.Nume" +
                    "ro AS [V_Calidad.Numero], \r\n            T.Fecha_hora AS [V_Calidad.Fecha_hora], \r\n      " +
                    "      T.SerieTipoDoc AS [V_Calidad.SerieTipoDoc], \r\n            T.SerieTipoMov AS [V_" +
                    "Calidad.SerieTipoMov], \r\n            T.NumeroMov AS [V_Calidad.NumeroMov], \r\n         " +
                    "   T.Fk_articulo AS [V_Calidad.Fk_articulo], \r\n            T.Desc_articulo AS [V_Cal" +
                    "idad.Desc_articulo], \r\n            T.Fk_almacen AS [V_Calidad.Fk_almacen], \r\n          " +
                    "  T.Desc_almacen AS [V_Calidad.Desc_almacen], \r\n            T.Fk_persona AS [V_Calidad" +
                    ".Fk_persona], \r\n            T.Desc_persona AS [V_Calidad.Desc_persona], \r\n            T." +
                    "Usuario AS [V_Calidad.Usuario], \r\n            T.Fecha_modif AS [V_Calidad.Fecha_modif], \r\n" +
                    "            T.Cantidad AS [V_Calidad.Cantidad], \r\n            T.Lote AS [V_Calidad.Lote" +
                    "], \r\n            T.Hora AS [V_Calidad.Hora], \r\n            T.Fk_seccion AS [V_Calidad.Fk" +
                    "_seccion], \r\n            T.Desc_seccion AS [V_Calidad.Desc_seccion], \r\n            T.Desc" +
                    "_tercero AS [V_Calidad.Desc_tercero], \r\n            T.Num_lin_mov AS [V_Calidad.Num_lin_mov" +
                    "], \r\n            T.Id_lin_mov AS [V_Calidad.Id_lin_mov], \r\n            T.Fecha AS [V_Calid" +
                    "ad.Fecha], \r\n            T.[Fk_campaña] AS [V_Calidad.Fk_campaña], \r\n            T.Desc_marca AS" +
                    " [V_Calidad.Desc_marca], \r\n            T.Fk_marca AS [V_Calidad.Fk_marca], \r\n            T.Desc" +
                    "ripcion AS [V_Calidad.Descripcion], \r\n            T.Observaciones AS [V_Calidad.Observaciones], \r\n" +
                    "            T.Fk_centro AS [V_Calidad.Fk_centro], \r\n            T.Fk_tercero AS [V_Calidad." +
                    "Fk_tercero], \r\n            T.Cod_auditoria AS [V_Calidad.Cod_auditoria], \r\n            T.Fk_aud" +
                    "itor_jefe AS [V_Calidad.Fk_auditor_jefe], \r\n            T.Nombre_auditor_jefe AS [V_Calidad.Nomb" +
                    "re_auditor_jefe], \r\n            T.Desc_do AS [V_Calidad.Desc_do], \r\n            T.Desc_color AS" +
                    " [V_Calidad.Desc_color], \r\n            T.Desc_tipo_producto AS [V_Calidad.Desc_tipo_producto], \r\n" +
                    "            T.Id_referencia AS [V_Calidad.Id_referencia], \r\n            T.Serie_doc_ext AS [V_Ca" +
                    "lidad.Serie_doc_ext], \r\n            T.Numero_doc_ext AS [V_Calidad.Numero_doc_ext], \r\n            T" +
                    ".Fecha_doc_ext AS [V_Calidad.Fecha_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [V_Calidad.C" +
                    "odigo_persona_doc_ext], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Calid" +
                    "ad AS T\r\n    ) AS T1");

            // The key is the conceptual set, the reverse of the key in GetView1002.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Calidad", builder.ToString());

        }
    
        /// <summary>
        /// Update view for the storage set V_AlbCompraLineas. It builds
        /// SolrelorModel.Store.V_AlbCompraLineas rows from Entities.V_AlbCompraLineas, copying 26
        /// columns straight across.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1004()
        {

            // 2970 is 13 less than the 2983 in GetView1005, for the same reason as the V_Calidad
            // pair. "Entities." is 19 characters shorter than "SolrelorModelStoreContainer.", and
            // "SolrelorModel.Store." is 6 longer than "SolrelorModel.".
            StringBuilder builder = new System.Text.StringBuilder(2970);

            // Unlike V_Calidad, both V_AlbCompraLineas views list the 26 values in one order,
            // starting with Serie, Numero and Id. Importe_comision2 comes before Importe_comision1
            // because the list follows the type's property order, not numeric order, so it must
            // not be "tidied".
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraLineas\r\n        [SolrelorModel.Store.V_A" +
                    "lbCompraLineas](T1.[V_AlbCompraLineas.Serie], T1.[V_AlbCompraLineas.Numero], T1.[V_AlbCom" +
                    "praLineas.Id], T1.[V_AlbCompraLineas.Articulo_descripcion], T1.[V_AlbCompraLineas.Precio_co" +
                    "ste_articulo], T1.[V_AlbCompraLineas.Precio_bruto], T1.[V_AlbCompraLineas.Precio_neto], T1.[" +
                    "V_AlbCompraLineas.Cantidad], T1.[V_AlbCompraLineas.Importe_bruto], T1.[V_AlbCompraLineas.Imp" +
                    "_dto_pp], T1.[V_AlbCompraLineas.Imp_dto_esp], T1.[V_AlbCompraLineas.Importe_dto1], T1.[V_AlbC" +
                    "ompraLineas.Importe_dto2], T1.[V_AlbCompraLineas.Fecha_hora], T1.[V_AlbCompraLineas.Importe_c" +
                    "omision2], T1.[V_AlbCompraLineas.Importe_comision1], T1.[V_AlbCompraLineas.Importe_iva], T1.[" +
                    "V_AlbCompraLineas.Importe_recargo], T1.[V_AlbCompraLineas.Importe_irpf], T1.[V_AlbCompraLinea" +
                    "s.Importe_otros_impuestos], T1.[V_AlbCompraLineas.Importe_total_linea], T1.[V_AlbCompraLineas" +
                    ".PVP], T1.[V_AlbCompraLineas.Importe_impuestos_incluidos], T1.[V_AlbCompraLineas.Importe_net" +
                    "o], T1.[V_AlbCompraLineas.NombreCompleto], T1.[V_AlbCompraLineas.Codigo_persona])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Serie AS [V_AlbCompraLineas.Serie], \r\n            T.Nume" +
                    "ro AS [V_AlbCompraLineas.Numero], \r\n            T.Id AS [V_AlbCompraLineas.Id], \r\n         " +
                    "   T.Articulo_descripcion AS [V_AlbCompraLineas.Articulo_descripcion], \r\n            T." +
                    "Precio_coste_articulo AS [V_AlbCompraLineas.Precio_coste_articulo], \r\n            T.Precio" +
                    "_bruto AS [V_AlbCompraLineas.Precio_bruto], \r\n            T.Precio_neto AS [V_AlbCompra" +
                    "Lineas.Precio_neto], \r\n            T.Cantidad AS [V_AlbCompraLineas.Cantidad], \r\n       " +
                    "     T.Importe_bruto AS [V_AlbCompraLineas.Importe_bruto], \r\n            T.Imp_dto_pp" +
                    " AS [V_AlbCompraLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [V_AlbCompraLineas.Im" +
                    "p_dto_esp], \r\n            T.Importe_dto1 AS [V_AlbCompraLineas.Importe_dto1], \r\n         " +
                    "   T.Importe_dto2 AS [V_AlbCompraLineas.Importe_dto2], \r\n            T.Fecha_hora AS [V_" +
                    "AlbCompraLineas.Fecha_hora], \r\n            T.Importe_comision2 AS [V_AlbCompraLineas.Impo" +
                    "rte_comision2], \r\n            T.Importe_comision1 AS [V_AlbCompraLineas.Importe_comision" +
                    "1], \r\n            T.Importe_iva AS [V_AlbCompraLineas.Importe_iva], \r\n            T.Imp" +
                    "orte_recargo AS [V_AlbCompraLineas.Importe_recargo], \r\n            T.Importe_irpf AS [V_" +
                    "AlbCompraLineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [V_AlbCompraLineas.I" +
                    "mporte_otros_impuestos], \r\n            T.Importe_total_linea AS [V_AlbCompraLineas.Import" +
                    "e_total_linea], \r\n            T.PVP AS [V_AlbCompraLineas.PVP], \r\n            T.Importe" +
                    "_impuestos_incluidos AS [V_AlbCompraLineas.Importe_impuestos_incluidos], \r\n            T." +
                    "Importe_neto AS [V_AlbCompraLineas.Importe_neto], \r\n            T.NombreCompleto AS [V_Alb" +
                    "CompraLineas.NombreCompleto], \r\n            T.Codigo_persona AS [V_AlbCompraLineas.Codigo_" +
                    "persona], \r\n            True AS _from0\r\n        FROM Entities.V_AlbCompraLineas AS T\r\n    ) AS T1");

            // The key is the storage set this view defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraLineas", builder.ToString());

        }
    
        /// <summary>
        /// Query view for Entities.V_AlbCompraLineas and counterpart of GetView1004. It reads the
        /// storage set and builds SolrelorModel.V_AlbCompraLineas entities, one per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1005()
        {

            // This only presizes the buffer; the text appended below sets the result.
            StringBuilder builder = new System.Text.StringBuilder(2983);

            // Apart from the constructed type name and the FROM set, this text has the same
            // content as GetView1004. Renaming a column such as Importe_total_linea therefore
            // means editing three places in each view: the T1.[...] reference, the
            // [V_AlbCompraLineas.X] alias and the source column T.X.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraLineas\r\n        [SolrelorModel.V_AlbCompraLineas](T" +
                    "1.[V_AlbCompraLineas.Serie], T1.[V_AlbCompraLineas.Numero], T1.[V_AlbCompraLineas.Id], T1." +
                    "[V_AlbCompraLineas.Articulo_descripcion], T1.[V_AlbCompraLineas.Precio_coste_articulo], T1." +
                    "[V_AlbCompraLineas.Precio_bruto], T1.[V_AlbCompraLineas.Precio_neto], T1.[V_AlbCompraLineas.C" +
                    "antidad], T1.[V_AlbCompraLineas.Importe_bruto], T1.[V_AlbCompraLineas.Imp_dto_pp], T1.[V_Alb" +
                    "CompraLineas.Imp_dto_esp], T1.[V_AlbCompraLineas.Importe_dto1], T1.[V_AlbCompraLineas.Import" +
                    "e_dto2], T1.[V_AlbCompraLineas.Fecha_hora], T1.[V_AlbCompraLineas.Importe_comision2], T1.[V_A" +
                    "lbCompraLineas.Importe_comision1], T1.[V_AlbCompraLineas.Importe_iva], T1.[V_AlbCompraLineas." +
                    "Importe_recargo], T1.[V_AlbCompraLineas.Importe_irpf], T1.[V_AlbCompraLineas.Importe_otros_im" +
                    "puestos], T1.[V_AlbCompraLineas.Importe_total_linea], T1.[V_AlbCompraLineas.PVP], T1.[V_AlbCo" +
                    "mpraLineas.Importe_impuestos_incluidos], T1.[V_AlbCompraLineas.Importe_neto], T1.[V_AlbCompra" +
                    "Lineas.NombreCompleto], T1.[V_AlbCompraLineas.Codigo_persona])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Serie AS [V_AlbCompraLineas.Serie], \r\n            T.Numero AS [V_AlbCom" +
                    "praLineas.Numero], \r\n            T.Id AS [V_AlbCompraLineas.Id], \r\n            T.Articulo" +
                    "_descripcion AS [V_AlbCompraLineas.Articulo_descripcion], \r\n            T.Precio_coste_ar" +
                    "ticulo AS [V_AlbCompraLineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [V_A" +
                    "lbCompraLineas.Precio_bruto], \r\n            T.Precio_neto AS [V_AlbCompraLineas.Precio_n" +
                    "eto], \r\n            T.Cantidad AS [V_AlbCompraLineas.Cantidad], \r\n            T.Importe" +
                    "_bruto AS [V_AlbCompraLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [V_AlbCompra" +
                    "Lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [V_AlbCompraLineas.Imp_dto_esp], \r\n " +
                    "           T.Importe_dto1 AS [V_AlbCompraLineas.Importe_dto1], \r\n            T.Importe_d" +
                    "to2 AS [V_AlbCompraLineas.Importe_dto2], \r\n            T.Fecha_hora AS [V_AlbCompraLineas.Fe" +
                    "cha_hora], \r\n            T.Importe_comision2 AS [V_AlbCompraLineas.Importe_comision2], \r\n" +
                    "            T.Importe_comision1 AS [V_AlbCompraLineas.Importe_comision1], \r\n            T.I" +
                    "mporte_iva AS [V_AlbCompraLineas.Importe_iva], \r\n            T.Importe_recargo AS [V_AlbCompr" +
                    "aLineas.Importe_recargo], \r\n            T.Importe_irpf AS [V_AlbCompraLineas.Importe_irpf], " +
                    "\r\n            T.Importe_otros_impuestos AS [V_AlbCompraLineas.Importe_otros_impuestos], \r\n    " +
                    "        T.Importe_total_linea AS [V_AlbCompraLineas.Importe_total_linea], \r\n            T.PVP" +
                    " AS [V_AlbCompraLineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [V_AlbCompraLineas.Im" +
                    "porte_impuestos_incluidos], \r\n            T.Importe_neto AS [V_AlbCompraLineas.Importe_net" +
                    "o], \r\n            T.NombreCompleto AS [V_AlbCompraLineas.NombreCompleto], \r\n            T.C" +
                    "odigo_persona AS [V_AlbCompraLineas.Codigo_persona], \r\n            True AS _from0\r\n        F" +
                    "ROM SolrelorModelStoreContainer.V_AlbCompraLineas AS T\r\n    ) AS T1");

            // The key is Entities.V_AlbCompraLineas, the set this query constructs. GetView1004
            // carries the storage-side key, and swapping the two would pair each query with the
            // wrong set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraLineas", builder.ToString());

        }
    }
}
