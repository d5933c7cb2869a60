/*
 * Supplies ready-made Entity SQL mapping views to the Entity Framework through the
 * EntityViewContainer base class, and this partial declaration holds one slice of them. Each
 * private method returns a pair: the key names the extent the view defines, and the value is the
 * Entity SQL text that produces it. V_OpComponentesLotes, V_Gastos and V_Calidad each get two
 * views. The store-side view is keyed under SolrelorModelStoreContainer, reads the conceptual
 * Entities set and constructs the SolrelorModel.Store type. The conceptual-side view is keyed
 * under Entities, reads the store set back and constructs the SolrelorModel type. The methods use
 * no fields, so each builds its string independently and they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// Implements a strongly-typed entity view container for the containing EDM metadata workspace.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Store-side view for V_OpComponentesLotes. The inner SELECT reads every row of
        /// Entities.V_OpComponentesLotes and renames each column to a dotted alias. The outer
        /// SELECT VALUE then feeds those aliases to the SolrelorModel.Store.V_OpComponentesLotes
        /// constructor. The result is keyed by the store extent, which is the opposite side from
        /// the set named in the FROM clause.
        /// </summary>
        private KeyValuePair<string, string> GetView1018()
        {
            // The capacity only presizes the buffer and does not limit the query. Longer text
            // makes the builder grow, and shorter text leaves unused space, so changing the number
            // affects allocation, not the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2246);
            // The constructor arguments are positional and must follow the property order of
            // SolrelorModel.Store.V_OpComponentesLotes exactly. Swapping two entries of the same
            // type would silently mix up the columns rather than fail. Añada is bracketed in the
            // inner SELECT because of the non-ASCII letter in the identifier.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotes\r\n        [SolrelorMod" +
                    "el.Store.V_OpComponentesLotes](T1.[V_OpComponentesLotes.Id], T1.[V_OpComponentesLo" +
                    "tes.Fk_op_componentes], T1.[V_OpComponentesLotes.Fk_articulo_componente], T1.[V_O" +
                    "pComponentesLotes.Fk_almacen], T1.[V_OpComponentesLotes.Lote], T1.[V_OpComponent" +
                    "esLotes.Fecha], T1.[V_OpComponentesLotes.Cantidad], T1.[V_OpComponentesLotes.Pre" +
                    "cio], T1.[V_OpComponentesLotes.Orden], T1.[V_OpComponentesLotes.Fk_op], T1.[V_Op" +
                    "ComponentesLotes.Desc_articulo], T1.[V_OpComponentesLotes.Desc_almacen], T1.[V_O" +
                    "pComponentesLotes.Fk_serie], T1.[V_OpComponentesLotes.Numero], T1.[V_OpComponent" +
                    "esLotes.Lote_etiqueta], T1.[V_OpComponentesLotes.Añada], T1.[V_OpComponentesLote" +
                    "s.Tipologia], T1.[V_OpComponentesLotes.Desc_unidad], T1.[V_OpComponentesLotes.Pr" +
                    "oducto_supervisor], T1.[V_OpComponentesLotes.Estado])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Id AS [V_OpComponentesLotes.Id], \r\n            T.Fk_op_compone" +
                    "ntes AS [V_OpComponentesLotes.Fk_op_componentes], \r\n            T.Fk_articulo_co" +
                    "mponente AS [V_OpComponentesLotes.Fk_articulo_componente], \r\n            T.Fk_al" +
                    "macen AS [V_OpComponentesLotes.Fk_almacen], \r\n            T.Lote AS [V_OpCompone" +
                    "ntesLotes.Lote], \r\n            T.Fecha AS [V_OpComponentesLotes.Fecha], \r\n      " +
                    "      T.Cantidad AS [V_OpComponentesLotes.Cantidad], \r\n            T.Precio AS [" +
                    "V_OpComponentesLotes.Precio], \r\n            T.Orden AS [V_OpComponentesLotes.Ord" +
                    "en], \r\n            T.Fk_op AS [V_OpComponentesLotes.Fk_op], \r\n            T.Desc" +
                    "_articulo AS [V_OpComponentesLotes.Desc_articulo], \r\n            T.Desc_almacen " +
                    "AS [V_OpComponentesLotes.Desc_almacen], \r\n            T.Fk_serie AS [V_OpCompone" +
                    "ntesLotes.Fk_serie], \r\n            T.Numero AS [V_OpComponentesLotes.Numero], \r\n" +
                    "            T.Lote_etiqueta AS [V_OpComponentesLotes.Lote_etiqueta], \r\n         " +
                    "   T.[Añada] AS [V_OpComponentesLotes.Añada], \r\n            T.Tipologia AS [V_Op" +
                    "ComponentesLotes.Tipologia], \r\n            T.Desc_unidad AS [V_OpComponentesLote" +
                    "s.Desc_unidad], \r\n            T.Producto_supervisor AS [V_OpComponentesLotes.Pro" +
                    "ducto_supervisor], \r\n            T.Estado AS [V_OpComponentesLotes.Estado], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.V_OpComponentesLotes AS T\r\n    )" +
                    " AS T1");
            // Worked trace: T.Fecha becomes [V_OpComponentesLotes.Fecha] and is the sixth
            // constructor argument, after Id, Fk_op_componentes, Fk_articulo_componente,
            // Fk_almacen and Lote. It therefore fills the sixth property of the store type. The
            // inner query also projects True AS _from0, but that column is never passed to the
            // constructor, so it does not shift any position.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpComponentesLotes", builder.ToString());
        }
        /// <summary>
        /// Mirror of the view above: it builds the conceptual entity
        /// SolrelorModel.V_OpComponentesLotes from the store container set. Both directions must
        /// list the same twenty columns, or the mapping validation done at startup will reject the
        /// container.
        /// </summary>
        private KeyValuePair<string, string> GetView1019()
        {
            // This capacity is 13 larger than the one in GetView1018. The conceptual text drops
            // "Store." (6 characters) from the type name but names
            // SolrelorModelStoreContainer.V_OpComponentesLotes instead of
            // Entities.V_OpComponentesLotes (19 characters longer), so the net change is 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2259);
            // The "-- Constructing V_OpComponentesLotes" fragment is an Entity SQL line comment,
            // and the \r\n right after it is what ends the comment. Removing that line break would
            // turn the constructor call and the rest of the query into comment text. The brackets
            // around each dotted alias make it one identifier, which is why the outer T1.[...]
            // references may contain a dot.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotes\r\n        [SolrelorMod" +
                    "el.V_OpComponentesLotes](T1.[V_OpComponentesLotes.Id], T1.[V_OpComponentesLotes.Fk_" +
                    "op_componentes], T1.[V_OpComponentesLotes.Fk_articulo_componente], T1.[V_OpCompo" +
                    "nentesLotes.Fk_almacen], T1.[V_OpComponentesLotes.Lote], T1.[V_OpComponentesLote" +
                    "s.Fecha], T1.[V_OpComponentesLotes.Cantidad], T1.[V_OpComponentesLotes.Precio], " +
                    "T1.[V_OpComponentesLotes.Orden], T1.[V_OpComponentesLotes.Fk_op], T1.[V_OpCompon" +
                    "entesLotes.Desc_articulo], T1.[V_OpComponentesLotes.Desc_almacen], T1.[V_OpCompo" +
                    "nentesLotes.Fk_serie], T1.[V_OpComponentesLotes.Numero], T1.[V_OpComponentesLote" +
                    "s.Lote_etiqueta], T1.[V_OpComponentesLotes.Añada], T1.[V_OpComponentesLotes.Tipo" +
                    "logia], T1.[V_OpComponentesLotes.Desc_unidad], T1.[V_OpComponentesLotes.Producto" +
                    "_supervisor], T1.[V_OpComponentesLotes.Estado])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Id AS [V_OpComponentesLotes.Id], \r\n            T.Fk_op_componentes A" +
                    "S [V_OpComponentesLotes.Fk_op_componentes], \r\n            T.Fk_articulo_componen" +
                    "te AS [V_OpComponentesLotes.Fk_articulo_componente], \r\n            T.Fk_almacen " +
                    "AS [V_OpComponentesLotes.Fk_almacen], \r\n            T.Lote AS [V_OpComponentesLo" +
                    "tes.Lote], \r\n            T.Fecha AS [V_OpComponentesLotes.Fecha], \r\n            " +
                    "T.Cantidad AS [V_OpComponentesLotes.Cantidad], \r\n            T.Precio AS [V_OpCo" +
                    "mponentesLotes.Precio], \r\n            T.Orden AS [V_OpComponentesLotes.Orden], \r" +
                    "\n            T.Fk_op AS [V_OpComponentesLotes.Fk_op], \r\n            T.Desc_artic" +
                    "ulo AS [V_OpComponentesLotes.Desc_articulo], \r\n            T.Desc_almacen AS [V_" +
                    "OpComponentesLotes.Desc_almacen], \r\n            T.Fk_serie AS [V_OpComponentesLo" +
                    "tes.Fk_serie], \r\n            T.Numero AS [V_OpComponentesLotes.Numero], \r\n      " +
                    "      T.Lote_etiqueta AS [V_OpComponentesLotes.Lote_etiqueta], \r\n            T.[" +
                    "Añada] AS [V_OpComponentesLotes.Añada], \r\n            T.Tipologia AS [V_OpCompon" +
                    "entesLotes.Tipologia], \r\n            T.Desc_unidad AS [V_OpComponentesLotes.Desc" +
                    "_unidad], \r\n            T.Producto_supervisor AS [V_OpComponentesLotes.Producto_" +
                    "supervisor], \r\n            T.Estado AS [V_OpComponentesLotes.Estado], \r\n        " +
                    "    True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OpComponentesLote" +
                    "s AS T\r\n    ) AS T1");
            // The two views point at each other. This key, Entities.V_OpComponentesLotes, is the
            // FROM source of GetView1018, and the FROM source here is the key GetView1018 returns.
            // Renaming either set means changing both methods.
            return new KeyValuePair<string, string>("Entities.V_OpComponentesLotes", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_Gastos with three columns: Year, Month and Importe_Total. The text
        /// is short enough to return as one literal, so no StringBuilder is used. The shape matches
        /// the other views: an inner SELECT of aliased columns and an outer constructor call.
        /// </summary>
        private KeyValuePair<string, string> GetView1020()
        {
            // Worked trace: [V_Gastos.Year] is the first constructor argument, [V_Gastos.Month]
            // the second and [V_Gastos.Importe_Total] the third. Swapping two arguments would
            // still parse, because the aliases stay valid, but it would change which property of
            // SolrelorModel.Store.V_Gastos receives which value.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Gastos", "\r\n    SELECT VALUE -- Constructing V_Gastos\r\n        [SolrelorModel.Store.V_Gastos](T1.[V_Gastos.Year], T1.[V_Gastos.Month], T1.[V_Gastos.Importe_Total])\r\n    FROM (\r\n        SELECT \r\n            T.Year AS [V_Gastos.Year], \r\n            T.Month AS [V_Gastos.Month], \r\n            T.Importe_Total AS [V_Gastos.Importe_Total], \r\n            True AS _from0\r\n        FROM Entities.V_Gastos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The conceptual view for V_Gastos. It reads the same three columns back from
        /// SolrelorModelStoreContainer.V_Gastos, in the same order as the store-side view.
        /// </summary>
        private KeyValuePair<string, string> GetView1021()
        {
            // This literal matches the one in GetView1020 except for the constructed type
            // (SolrelorModel.V_Gastos) and the FROM source (SolrelorModelStoreContainer.V_Gastos).
            // Any column added or removed in one view needs the same change in the other, so that
            // both directions carry the same values.
            return new KeyValuePair<string, string>("Entities.V_Gastos", "\r\n    SELECT VALUE -- Constructing V_Gastos\r\n        [SolrelorModel.V_Gastos](T1.[V_Gastos.Year], T1.[V_Gastos.Month], T1.[V_Gastos.Importe_Total])\r\n    FROM (\r\n        SELECT \r\n            T.Year AS [V_Gastos.Year], \r\n            T.Month AS [V_Gastos.Month], \r\n            T.Importe_Total AS [V_Gastos.Importe_Total], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Gastos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view for V_Calidad, the longest here. In the store type, Fecha and Hora come
        /// right after Fecha_hora, and Num_lin_mov and Id_lin_mov come right after NumeroMov. The
        /// conceptual view in GetView1023 places them elsewhere, so copying an argument list from
        /// one view into the other would misassign those columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1022()
        {
            // The builder is presized for the long query. As with the other capacities, the value
            // only affects allocation and never cuts off the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3765);
            // The query is split across two Append calls at an arbitrary point. This first piece
            // ends with "T." and the next one begins with "Fk_tercero AS ...". The two calls must
            // stay in this order with nothing appended between them, or the Fk_tercero column
            // reference is broken.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Calidad\r\n        [SolrelorModel.Store.V_Cal" +
                    "idad](T1.[V_Calidad.Id], T1.[V_Calidad.Fk_serie], T1.[V_Calidad.Desc_serie], T1." +
                    "[V_Calidad.Numero], T1.[V_Calidad.Fecha_hora], T1.[V_Calidad.Fecha], T1.[V_Calid" +
                    "ad.Hora], T1.[V_Calidad.SerieTipoDoc], T1.[V_Calidad.SerieTipoMov], T1.[V_Calida" +
                    "d.NumeroMov], T1.[V_Calidad.Num_lin_mov], T1.[V_Calidad.Id_lin_mov], T1.[V_Calid" +
                    "ad.Fk_articulo], T1.[V_Calidad.Desc_articulo], T1.[V_Calidad.Fk_almacen], T1.[V_" +
                    "Calidad.Desc_almacen], T1.[V_Calidad.Fk_persona], T1.[V_Calidad.Desc_persona], T" +
                    "1.[V_Calidad.Usuario], T1.[V_Calidad.Fecha_modif], T1.[V_Calidad.Cantidad], T1.[" +
                    "V_Calidad.Lote], T1.[V_Calidad.Fk_seccion], T1.[V_Calidad.Desc_seccion], T1.[V_C" +
                    "alidad.Desc_tercero], T1.[V_Calidad.Fk_campaña], T1.[V_Calidad.Desc_marca], T1.[" +
                    "V_Calidad.Fk_marca], T1.[V_Calidad.Descripcion], T1.[V_Calidad.Observaciones], T" +
                    "1.[V_Calidad.Fk_centro], T1.[V_Calidad.Fk_tercero], T1.[V_Calidad.Cod_auditoria]" +
                    ", T1.[V_Calidad.Fk_auditor_jefe], T1.[V_Calidad.Nombre_auditor_jefe], T1.[V_Cali" +
                    "dad.Desc_do], T1.[V_Calidad.Desc_color], T1.[V_Calidad.Desc_tipo_producto], T1.[" +
                    "V_Calidad.Id_referencia], T1.[V_Calidad.Serie_doc_ext], T1.[V_Calidad.Numero_doc" +
                    "_ext], T1.[V_Calidad.Fecha_doc_ext], T1.[V_Calidad.Codigo_persona_doc_ext])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Id AS [V_Calidad.Id], \r\n            T.Fk" +
                    "_serie AS [V_Calidad.Fk_serie], \r\n            T.Desc_serie AS [V_Calidad.Desc_se" +
                    "rie], \r\n            T.Numero AS [V_Calidad.Numero], \r\n            T.Fecha_hora A" +
                    "S [V_Calidad.Fecha_hora], \r\n            T.Fecha AS [V_Calidad.Fecha], \r\n        " +
                    "    T.Hora AS [V_Calidad.Hora], \r\n            T.SerieTipoDoc AS [V_Calidad.Serie" +
                    "TipoDoc], \r\n            T.SerieTipoMov AS [V_Calidad.SerieTipoMov], \r\n          " +
                    "  T.NumeroMov AS [V_Calidad.NumeroMov], \r\n            T.Num_lin_mov AS [V_Calida" +
                    "d.Num_lin_mov], \r\n            T.Id_lin_mov AS [V_Calidad.Id_lin_mov], \r\n        " +
                    "    T.Fk_articulo AS [V_Calidad.Fk_articulo], \r\n            T.Desc_articulo AS [" +
                    "V_Calidad.Desc_articulo], \r\n            T.Fk_almacen AS [V_Calidad.Fk_almacen], " +
                    "\r\n            T.Desc_almacen AS [V_Calidad.Desc_almacen], \r\n            T.Fk_per" +
                    "sona AS [V_Calidad.Fk_persona], \r\n            T.Desc_persona AS [V_Calidad.Desc_" +
                    "persona], \r\n            T.Usuario AS [V_Calidad.Usuario], \r\n            T.Fecha_" +
                    "modif AS [V_Calidad.Fecha_modif], \r\n            T.Cantidad AS [V_Calidad.Cantida" +
                    "d], \r\n            T.Lote AS [V_Calidad.Lote], \r\n            T.Fk_seccion AS [V_C" +
                    "alidad.Fk_seccion], \r\n            T.Desc_seccion AS [V_Calidad.Desc_seccion], \r\n" +
                    "            T.Desc_tercero AS [V_Calidad.Desc_tercero], \r\n            T.[Fk_camp" +
                    "aña] AS [V_Calidad.Fk_campaña], \r\n            T.Desc_marca AS [V_Calidad.Desc_ma" +
                    "rca], \r\n            T.Fk_marca AS [V_Calidad.Fk_marca], \r\n            T.Descripc" +
                    "ion AS [V_Calidad.Descripcion], \r\n            T.Observaciones AS [V_Calidad.Obse" +
                    "rvaciones], \r\n            T.Fk_centro AS [V_Calidad.Fk_centro], \r\n            T.");
            // This continuation completes the Fk_tercero column. It lists the remaining aliased
            // columns through Codigo_persona_doc_ext and then closes the query with FROM
            // Entities.V_Calidad AS T and the ") AS T1" alias that the outer constructor arguments
            // refer to.
            builder.Append("Fk_tercero AS [V_Calidad.Fk_tercero], \r\n            T.Cod_auditoria AS [V_Calida" +
                    "d.Cod_auditoria], \r\n            T.Fk_auditor_jefe AS [V_Calidad.Fk_auditor_jefe]" +
                    ", \r\n            T.Nombre_auditor_jefe AS [V_Calidad.Nombre_auditor_jefe], \r\n    " +
                    "        T.Desc_do AS [V_Calidad.Desc_do], \r\n            T.Desc_color AS [V_Calid" +
                    "ad.Desc_color], \r\n            T.Desc_tipo_producto AS [V_Calidad.Desc_tipo_produ" +
                    "cto], \r\n            T.Id_referencia AS [V_Calidad.Id_referencia], \r\n            " +
                    "T.Serie_doc_ext AS [V_Calidad.Serie_doc_ext], \r\n            T.Numero_doc_ext AS " +
                    "[V_Calidad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [V_Calidad.Fecha_do" +
                    "c_ext], \r\n            T.Codigo_persona_doc_ext AS [V_Calidad.Codigo_persona_doc_" +
                    "ext], \r\n            True AS _from0\r\n        FROM Entities.V_Calidad AS T\r\n    ) " +
                    "AS T1");
            // The key names the store extent, SolrelorModelStoreContainer.V_Calidad. GetView1023
            // uses this extent as its FROM source.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Calidad", builder.ToString());
        }
        /// <summary>
        /// The conceptual view for V_Calidad. Its argument order follows SolrelorModel.V_Calidad,
        /// where Hora, Num_lin_mov, Id_lin_mov and Fecha sit later than in the store type. The
        /// inner SELECT lists columns in that same order, though only the constructor order matters
        /// for assignment.
        /// </summary>
        private KeyValuePair<string, string> GetView1023()
        {
            // This is 13 more than the capacity in GetView1022, the same gap as between
            // GetView1018 and GetView1019. The type name loses "Store." (6 characters), while the
            // FROM source gains 19 characters by naming SolrelorModelStoreContainer.V_Calidad
            // instead of Entities.V_Calidad.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3778);
            // Here too the text is split mid-reference. This first piece ends with "T." and the
            // next Append supplies "Fk_almacen AS ...". Any edit near the boundary has to keep the
            // join intact, because the two pieces form one column expression.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Calidad\r\n        [SolrelorModel.V_Calidad](" +
                    "T1.[V_Calidad.Id], T1.[V_Calidad.Fk_serie], T1.[V_Calidad.Desc_serie], T1.[V_Cal" +
                    "idad.Numero], T1.[V_Calidad.Fecha_hora], T1.[V_Calidad.SerieTipoDoc], T1.[V_Cali" +
                    "dad.SerieTipoMov], T1.[V_Calidad.NumeroMov], T1.[V_Calidad.Fk_articulo], T1.[V_C" +
                    "alidad.Desc_articulo], T1.[V_Calidad.Fk_almacen], T1.[V_Calidad.Desc_almacen], T" +
                    "1.[V_Calidad.Fk_persona], T1.[V_Calidad.Desc_persona], T1.[V_Calidad.Usuario], T" +
                    "1.[V_Calidad.Fecha_modif], T1.[V_Calidad.Cantidad], T1.[V_Calidad.Lote], T1.[V_C" +
                    "alidad.Hora], T1.[V_Calidad.Fk_seccion], T1.[V_Calidad.Desc_seccion], T1.[V_Cali" +
                    "dad.Desc_tercero], T1.[V_Calidad.Num_lin_mov], T1.[V_Calidad.Id_lin_mov], T1.[V_" +
                    "Calidad.Fecha], T1.[V_Calidad.Fk_campaña], T1.[V_Calidad.Desc_marca], T1.[V_Cali" +
                    "dad.Fk_marca], T1.[V_Calidad.Descripcion], T1.[V_Calidad.Observaciones], T1.[V_C" +
                    "alidad.Fk_centro], T1.[V_Calidad.Fk_tercero], T1.[V_Calidad.Cod_auditoria], T1.[" +
                    "V_Calidad.Fk_auditor_jefe], T1.[V_Calidad.Nombre_auditor_jefe], T1.[V_Calidad.De" +
                    "sc_do], T1.[V_Calidad.Desc_color], T1.[V_Calidad.Desc_tipo_producto], T1.[V_Cali" +
                    "dad.Id_referencia], T1.[V_Calidad.Serie_doc_ext], T1.[V_Calidad.Numero_doc_ext]," +
                    " T1.[V_Calidad.Fecha_doc_ext], T1.[V_Calidad.Codigo_persona_doc_ext])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Id AS [V_Calidad.Id], \r\n            T.Fk_serie" +
                    " AS [V_Calidad.Fk_serie], \r\n            T.Desc_serie AS [V_Calidad.Desc_serie], " +
                    "\r\n            T.Numero AS [V_Calidad.Numero], \r\n            T.Fecha_hora AS [V_C" +
                    "alidad.Fecha_hora], \r\n            T.SerieTipoDoc AS [V_Calidad.SerieTipoDoc], \r\n" +
                    "            T.SerieTipoMov AS [V_Calidad.SerieTipoMov], \r\n            T.NumeroMo" +
                    "v AS [V_Calidad.NumeroMov], \r\n            T.Fk_articulo AS [V_Calidad.Fk_articul" +
                    "o], \r\n            T.Desc_articulo AS [V_Calidad.Desc_articulo], \r\n            T.");
            // Worked trace for the conceptual order: Hora is the nineteenth constructor argument,
            // right after Lote. Fecha is the twenty-fifth, after Num_lin_mov and Id_lin_mov. The
            // query ends by reading from SolrelorModelStoreContainer.V_Calidad, the extent
            // returned as the key of GetView1022.
            builder.Append("Fk_almacen AS [V_Calidad.Fk_almacen], \r\n            T.Desc_almacen AS [V_Calidad" +
                    ".Desc_almacen], \r\n            T.Fk_persona AS [V_Calidad.Fk_persona], \r\n        " +
                    "    T.Desc_persona AS [V_Calidad.Desc_persona], \r\n            T.Usuario AS [V_Ca" +
                    "lidad.Usuario], \r\n            T.Fecha_modif AS [V_Calidad.Fecha_modif], \r\n      " +
                    "      T.Cantidad AS [V_Calidad.Cantidad], \r\n            T.Lote AS [V_Calidad.Lot" +
                    "e], \r\n            T.Hora AS [V_Calidad.Hora], \r\n            T.Fk_seccion AS [V_C" +
                    "alidad.Fk_seccion], \r\n            T.Desc_seccion AS [V_Calidad.Desc_seccion], \r\n" +
                    "            T.Desc_tercero AS [V_Calidad.Desc_tercero], \r\n            T.Num_lin_" +
                    "mov AS [V_Calidad.Num_lin_mov], \r\n            T.Id_lin_mov AS [V_Calidad.Id_lin_" +
                    "mov], \r\n            T.Fecha AS [V_Calidad.Fecha], \r\n            T.[Fk_campaña] A" +
                    "S [V_Calidad.Fk_campaña], \r\n            T.Desc_marca AS [V_Calidad.Desc_marca], " +
                    "\r\n            T.Fk_marca AS [V_Calidad.Fk_marca], \r\n            T.Descripcion AS" +
                    " [V_Calidad.Descripcion], \r\n            T.Observaciones AS [V_Calidad.Observacio" +
                    "nes], \r\n            T.Fk_centro AS [V_Calidad.Fk_centro], \r\n            T.Fk_ter" +
                    "cero AS [V_Calidad.Fk_tercero], \r\n            T.Cod_auditoria AS [V_Calidad.Cod_" +
                    "auditoria], \r\n            T.Fk_auditor_jefe AS [V_Calidad.Fk_auditor_jefe], \r\n  " +
                    "          T.Nombre_auditor_jefe AS [V_Calidad.Nombre_auditor_jefe], \r\n          " +
                    "  T.Desc_do AS [V_Calidad.Desc_do], \r\n            T.Desc_color AS [V_Calidad.Des" +
                    "c_color], \r\n            T.Desc_tipo_producto AS [V_Calidad.Desc_tipo_producto], " +
                    "\r\n            T.Id_referencia AS [V_Calidad.Id_referencia], \r\n            T.Seri" +
                    "e_doc_ext AS [V_Calidad.Serie_doc_ext], \r\n            T.Numero_doc_ext AS [V_Cal" +
                    "idad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [V_Calidad.Fecha_doc_ext]" +
                    ", \r\n            T.Codigo_persona_doc_ext AS [V_Calidad.Codigo_persona_doc_ext], " +
                    "\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Calidad" +
                    " AS T\r\n    ) AS T1");
            // The key is the conceptual set name; it must stay paired with
            // "SolrelorModelStoreContainer.V_Calidad" above for the same entity.
            return new KeyValuePair<string, string>("Entities.V_Calidad", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_AlbCompraLineas. It reads Entities.V_AlbCompraLineas and
        /// constructs SolrelorModel.Store.V_AlbCompraLineas. Serie and Numero come before Id in the
        /// argument list, and most later columns are prices and amounts, ending with NombreCompleto
        /// and Codigo_persona.
        /// </summary>
        private KeyValuePair<string, string> GetView1024()
        {
            // The builder is presized for the single Append below. The capacity affects only the
            // initial allocation, not the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2970);
            // The arguments follow SolrelorModel.Store.V_AlbCompraLineas property order, which puts
            // Importe_comision2 before Importe_comision1. Keep that order as written rather than
            // renumbering it, since the position decides which column fills which property.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraLineas\r\n        [SolrelorModel.Sto" +
                    "re.V_AlbCompraLineas](T1.[V_AlbCompraLineas.Serie], T1.[V_AlbCompraLineas.Numero" +
                    "], T1.[V_AlbCompraLineas.Id], T1.[V_AlbCompraLineas.Articulo_descripcion], T1.[V" +
                    "_AlbCompraLineas.Precio_coste_articulo], T1.[V_AlbCompraLineas.Precio_bruto], T1" +
                    ".[V_AlbCompraLineas.Precio_neto], T1.[V_AlbCompraLineas.Cantidad], T1.[V_AlbComp" +
                    "raLineas.Importe_bruto], T1.[V_AlbCompraLineas.Imp_dto_pp], T1.[V_AlbCompraLinea" +
                    "s.Imp_dto_esp], T1.[V_AlbCompraLineas.Importe_dto1], T1.[V_AlbCompraLineas.Impor" +
                    "te_dto2], T1.[V_AlbCompraLineas.Fecha_hora], T1.[V_AlbCompraLineas.Importe_comis" +
                    "ion2], T1.[V_AlbCompraLineas.Importe_comision1], T1.[V_AlbCompraLineas.Importe_i" +
                    "va], T1.[V_AlbCompraLineas.Importe_recargo], T1.[V_AlbCompraLineas.Importe_irpf]" +
                    ", T1.[V_AlbCompraLineas.Importe_otros_impuestos], T1.[V_AlbCompraLineas.Importe_" +
                    "total_linea], T1.[V_AlbCompraLineas.PVP], T1.[V_AlbCompraLineas.Importe_impuesto" +
                    "s_incluidos], T1.[V_AlbCompraLineas.Importe_neto], T1.[V_AlbCompraLineas.NombreC" +
                    "ompleto], T1.[V_AlbCompraLineas.Codigo_persona])\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.Serie AS [V_AlbCompraLineas.Serie], \r\n            T.Numero AS [V_Al" +
                    "bCompraLineas.Numero], \r\n            T.Id AS [V_AlbCompraLineas.Id], \r\n         " +
                    "   T.Articulo_descripcion AS [V_AlbCompraLineas.Articulo_descripcion], \r\n       " +
                    "     T.Precio_coste_articulo AS [V_AlbCompraLineas.Precio_coste_articulo], \r\n   " +
                    "         T.Precio_bruto AS [V_AlbCompraLineas.Precio_bruto], \r\n            T.Pre" +
                    "cio_neto AS [V_AlbCompraLineas.Precio_neto], \r\n            T.Cantidad AS [V_AlbC" +
                    "ompraLineas.Cantidad], \r\n            T.Importe_bruto AS [V_AlbCompraLineas.Impor" +
                    "te_bruto], \r\n            T.Imp_dto_pp AS [V_AlbCompraLineas.Imp_dto_pp], \r\n     " +
                    "       T.Imp_dto_esp AS [V_AlbCompraLineas.Imp_dto_esp], \r\n            T.Importe" +
                    "_dto1 AS [V_AlbCompraLineas.Importe_dto1], \r\n            T.Importe_dto2 AS [V_Al" +
                    "bCompraLineas.Importe_dto2], \r\n            T.Fecha_hora AS [V_AlbCompraLineas.Fe" +
                    "cha_hora], \r\n            T.Importe_comision2 AS [V_AlbCompraLineas.Importe_comis" +
                    "ion2], \r\n            T.Importe_comision1 AS [V_AlbCompraLineas.Importe_comision1" +
                    "], \r\n            T.Importe_iva AS [V_AlbCompraLineas.Importe_iva], \r\n           " +
                    " T.Importe_recargo AS [V_AlbCompraLineas.Importe_recargo], \r\n            T.Impor" +
                    "te_irpf AS [V_AlbCompraLineas.Importe_irpf], \r\n            T.Importe_otros_impue" +
                    "stos AS [V_AlbCompraLineas.Importe_otros_impuestos], \r\n            T.Importe_tot" +
                    "al_linea AS [V_AlbCompraLineas.Importe_total_linea], \r\n            T.PVP AS [V_A" +
                    "lbCompraLineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [V_AlbCompra" +
                    "Lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [V_AlbCompr" +
                    "aLineas.Importe_neto], \r\n            T.NombreCompleto AS [V_AlbCompraLineas.Nomb" +
                    "reCompleto], \r\n            T.Codigo_persona AS [V_AlbCompraLineas.Codigo_persona" +
                    "], \r\n            True AS _from0\r\n        FROM Entities.V_AlbCompraLineas AS T\r\n " +
                    "   ) AS T1");
            // Worked trace: Importe_comision2 is the fifteenth constructor argument and
            // Importe_comision1 the sixteenth, right after Fecha_hora as the fourteenth. The key
            // names the store extent, which is the opposite side from the
            // Entities.V_AlbCompraLineas set the query reads.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraLineas", builder.ToString());
        }
    }
}
