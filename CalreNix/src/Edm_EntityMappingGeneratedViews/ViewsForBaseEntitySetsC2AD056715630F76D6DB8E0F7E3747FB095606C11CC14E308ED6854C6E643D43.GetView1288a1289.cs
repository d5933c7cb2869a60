/*
 * Supplies the two Entity SQL views for the ContratosVentaLineas mapping, one for each direction,
 * as part of a partial class derived from Entity Framework's EntityViewContainer. Each method
 * appends fixed fragments of query text to its own StringBuilder and returns a pair: the key names
 * the set the view defines and the value is the query. GetView1288 turns conceptual entities into
 * store rows, and GetView1289 turns store rows into entities, so both column lists have to
 * describe the same table. Neither method reads or writes shared state, so they can be called in
 * any order, and each call builds a new string.
 */
using System.Collections.Generic;
using System.Data.Mapping;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the storage set named in the returned key. It reads rows of the
        /// conceptual set Entities.ContratosVentaLineas and builds one
        /// SolrelorModel.Store.ContratosVentaLineas row from each, so it is the direction used when
        /// entity changes are written back to the table. Every stored column has to appear here
        /// once; a column left out of the list would get no value from the entity side.
        /// </summary>
        private KeyValuePair<string, string> GetView1288()
        {
            // The number is only the builder's starting capacity. If the appended text is longer,
            // the builder grows and the result is the same, so editing the query does not require
            // changing this number; it only affects how often the buffer is reallocated.
            StringBuilder builder = new StringBuilder(7711);
            // The constructor arguments below are positional. Their order must follow the property
            // order of SolrelorModel.Store.ContratosVentaLineas, not the order of the inner SELECT.
            // That is why Fecha_entrega comes before Estado_asociado here but after it in
            // GetView1289, whose target type lists them the other way round. Reordering either
            // list without the type shifts values into the wrong columns, or fails when
            // neighbouring types differ.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineas\r\n        [SolrelorModel.");
            // The fragments are cut at fixed widths with no regard for tokens, so identifiers run
            // across calls: this chunk ends with "T1.[ContratosVentaLin" and the next begins with
            // "eas.Codigo_persona]". Only the joined text matters, so when editing, change the
            // concatenated string and check both sides of each cut.
            builder.Append("Store.ContratosVentaLineas](T1.ContratosVentaLineas_Fecha, T1.[ContratosVentaLin");
            // Aliases that contain a dot, such as [ContratosVentaLineas.Codigo_persona], must stay
            // in square brackets in Entity SQL, or the dot would be read as member access on T1.
            // Aliases written with an underscore, such as ContratosVentaLineas_NombreCompleto, are
            // plain identifiers and need no brackets.
            builder.Append("eas.Codigo_persona], T1.ContratosVentaLineas_NombreCompleto, T1.ContratosVentaLi");
            // Id, Serie, Numero and Linea are copied like every other column; nothing in this text
            // marks which of the columns form the key.
            builder.Append("neas_Id, T1.ContratosVentaLineas_Serie, T1.ContratosVentaLineas_Numero, T1.Contr");
            builder.Append("atosVentaLineas_Linea, T1.[ContratosVentaLineas.Fk_articulo], T1.[ContratosVenta");
            builder.Append("Lineas.Articulo_descripcion], T1.[ContratosVentaLineas.No_inventariable], T1.[Co");
            builder.Append("ntratosVentaLineas.Fk_articulo_kit], T1.[ContratosVentaLineas.Linea_kit], T1.[Co");
            builder.Append("ntratosVentaLineas.Precio_coste_articulo], T1.[ContratosVentaLineas.Precio_bruto");
            builder.Append("], T1.[ContratosVentaLineas.Precio_neto], T1.ContratosVentaLineas_Bultos, T1.Con");
            // Every T1 reference in this constructor must spell an alias from the inner SELECT
            // exactly; for example, T1.[ContratosVentaLineas.Importe_bruto] here pairs with
            // T.Importe_bruto AS [ContratosVentaLineas.Importe_bruto] below. The C# compiler sees
            // only string literals, so a misspelt alias is not caught at build time and surfaces
            // only when the query text is parsed.
            builder.Append("tratosVentaLineas_Cantidad, T1.[ContratosVentaLineas.Importe_bruto], T1.[Contrat");
            builder.Append("osVentaLineas.Imp_dto_pp], T1.[ContratosVentaLineas.Imp_dto_esp], T1.[ContratosV");
            builder.Append("entaLineas.Tipo_calculo_dto1], T1.[ContratosVentaLineas.Valor_dto1], T1.[Contrat");
            builder.Append("osVentaLineas.Importe_dto1], T1.[ContratosVentaLineas.Tipo_calculo_dto2], T1.[Co");
            builder.Append("ntratosVentaLineas.Aplicacion_dto2], T1.[ContratosVentaLineas.Valor_dto2], T1.[C");
            builder.Append("ontratosVentaLineas.Importe_dto2], T1.[ContratosVentaLineas.Tipo_calculo_comisio");
            builder.Append("nes], T1.[ContratosVentaLineas.Valor_comision1], T1.[ContratosVentaLineas.Import");
            builder.Append("e_comision1], T1.[ContratosVentaLineas.Valor_comision2], T1.[ContratosVentaLinea");
            builder.Append("s.Importe_comision2], T1.[ContratosVentaLineas.Importe_base], T1.[ContratosVenta");
            builder.Append("Lineas.Valor_iva], T1.[ContratosVentaLineas.Importe_iva], T1.[ContratosVentaLine");
            builder.Append("as.Valor_recargo], T1.[ContratosVentaLineas.Importe_recargo], T1.[ContratosVenta");
            builder.Append("Lineas.Valor_irpf], T1.[ContratosVentaLineas.Importe_irpf], T1.[ContratosVentaLi");
            // Values are passed through as they are, with no calculation in the view, so
            // Importe_total_linea is copied from the entity property of that name and is not
            // derived here from the base, tax and discount amounts.
            builder.Append("neas.Importe_otros_impuestos], T1.[ContratosVentaLineas.Importe_total_linea], T1");
            builder.Append(".[ContratosVentaLineas.Centro_analitico1], T1.[ContratosVentaLineas.Centro_anali");
            builder.Append("tico2], T1.[ContratosVentaLineas.Codigo_iva], T1.[ContratosVentaLineas.Aplicacio");
            builder.Append("n_irpf], T1.[ContratosVentaLineas.Tipo_doc_asociado], T1.[ContratosVentaLineas.S");
            builder.Append("erie_doc_asociado], T1.[ContratosVentaLineas.Numero_doc_asociado], T1.[Contratos");
            builder.Append("VentaLineas.Id_doc_asociado], T1.[ContratosVentaLineas.Cantidad_anulada], T1.[Co");
            // Neighbouring columns use different alias forms: ContratosVentaLineas_Observaciones
            // and [ContratosVentaLineas.Observaciones_internas]. Each column must keep the same
            // form in the constructor list and in the inner SELECT, since the two spellings are
            // different names.
            builder.Append("ntratosVentaLineas.Anular_restante], T1.ContratosVentaLineas_Observaciones, T1.[");
            builder.Append("ContratosVentaLineas.Observaciones_internas], T1.ContratosVentaLineas_Orden, T1.");
            builder.Append("ContratosVentaLineas_Promocion, T1.ContratosVentaLineas_PVP, T1.[ContratosVentaL");
            builder.Append("ineas.Importe_impuestos_incluidos], T1.[ContratosVentaLineas.Importe_neto], T1.[");
            builder.Append("ContratosVentaLineas.Tarifa_iva_incluido], T1.[ContratosVentaLineas.Precio_tarif");
            builder.Append("a], T1.[ContratosVentaLineas.Precio_con_dtos_linea], T1.[ContratosVentaLineas.Au");
            builder.Append("x_codigo], T1.[ContratosVentaLineas.Fk_articulo_agrupacion], T1.[ContratosVentaL");
            builder.Append("ineas.Desc_articulo_agrupacion], T1.[ContratosVentaLineas.Fecha_entrega], T1.[Co");
            // The closing parenthesis ends the constructor call, and the FROM that follows opens a
            // nested SELECT whose result is named T1 at the end of the text. The outer query reads
            // only through T1, so every value must first be given an alias inside that nested
            // SELECT.
            builder.Append("ntratosVentaLineas.Estado_asociado])\r\n    FROM (\r\n        SELECT \r\n            T");
            // Inside the nested query, T stands for one entity of the conceptual set, and T.Fecha
            // reads its Fecha property. Each property named after T must exist on that entity type
            // with the same spelling, or the view is rejected when the query is processed.
            builder.Append(".Fecha AS ContratosVentaLineas_Fecha, \r\n            T.Codigo_persona AS [Contrat");
            builder.Append("osVentaLineas.Codigo_persona], \r\n            T.NombreCompleto AS ContratosVentaL");
            builder.Append("ineas_NombreCompleto, \r\n            T.Id AS ContratosVentaLineas_Id, \r\n         ");
            builder.Append("   T.Serie AS ContratosVentaLineas_Serie, \r\n            T.Numero AS ContratosVen");
            // Each line of the nested SELECT gives one source value one alias. Aliases must be
            // unique within the SELECT, because a repeated alias is an error in Entity SQL.
            builder.Append("taLineas_Numero, \r\n            T.Linea AS ContratosVentaLineas_Linea, \r\n        ");
            builder.Append("    T.Fk_articulo AS [ContratosVentaLineas.Fk_articulo], \r\n            T.Articul");
            builder.Append("o_descripcion AS [ContratosVentaLineas.Articulo_descripcion], \r\n            T.No");
            builder.Append("_inventariable AS [ContratosVentaLineas.No_inventariable], \r\n            T.Fk_ar");
            builder.Append("ticulo_kit AS [ContratosVentaLineas.Fk_articulo_kit], \r\n            T.Linea_kit ");
            builder.Append("AS [ContratosVentaLineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [C");
            builder.Append("ontratosVentaLineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Con");
            builder.Append("tratosVentaLineas.Precio_bruto], \r\n            T.Precio_neto AS [ContratosVentaL");
            builder.Append("ineas.Precio_neto], \r\n            T.Bultos AS ContratosVentaLineas_Bultos, \r\n   ");
            builder.Append("         T.Cantidad AS ContratosVentaLineas_Cantidad, \r\n            T.Importe_br");
            builder.Append("uto AS [ContratosVentaLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Cont");
            builder.Append("ratosVentaLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLine");
            builder.Append("as.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [ContratosVentaLineas.Tipo");
            builder.Append("_calculo_dto1], \r\n            T.Valor_dto1 AS [ContratosVentaLineas.Valor_dto1],");
            // The " \r\n" runs and their indentation only lay the text out for reading; Entity SQL
            // treats them as whitespace between tokens, so they can change without changing the
            // view. The commas between them cannot.
            builder.Append(" \r\n            T.Importe_dto1 AS [ContratosVentaLineas.Importe_dto1], \r\n        ");
            builder.Append("    T.Tipo_calculo_dto2 AS [ContratosVentaLineas.Tipo_calculo_dto2], \r\n         ");
            builder.Append("   T.Aplicacion_dto2 AS [ContratosVentaLineas.Aplicacion_dto2], \r\n            T.");
            builder.Append("Valor_dto2 AS [ContratosVentaLineas.Valor_dto2], \r\n            T.Importe_dto2 AS");
            builder.Append(" [ContratosVentaLineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS");
            builder.Append(" [ContratosVentaLineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1");
            builder.Append(" AS [ContratosVentaLineas.Valor_comision1], \r\n            T.Importe_comision1 AS");
            builder.Append(" [ContratosVentaLineas.Importe_comision1], \r\n            T.Valor_comision2 AS [C");
            builder.Append("ontratosVentaLineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Cont");
            builder.Append("ratosVentaLineas.Importe_comision2], \r\n            T.Importe_base AS [ContratosV");
            builder.Append("entaLineas.Importe_base], \r\n            T.Valor_iva AS [ContratosVentaLineas.Val");
            builder.Append("or_iva], \r\n            T.Importe_iva AS [ContratosVentaLineas.Importe_iva], \r\n  ");
            builder.Append("          T.Valor_recargo AS [ContratosVentaLineas.Valor_recargo], \r\n           ");
            builder.Append(" T.Importe_recargo AS [ContratosVentaLineas.Importe_recargo], \r\n            T.Va");
            builder.Append("lor_irpf AS [ContratosVentaLineas.Valor_irpf], \r\n            T.Importe_irpf AS [");
            builder.Append("ContratosVentaLineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [");
            builder.Append("ContratosVentaLineas.Importe_otros_impuestos], \r\n            T.Importe_total_lin");
            builder.Append("ea AS [ContratosVentaLineas.Importe_total_linea], \r\n            T.Centro_analiti");
            builder.Append("co1 AS [ContratosVentaLineas.Centro_analitico1], \r\n            T.Centro_analitic");
            builder.Append("o2 AS [ContratosVentaLineas.Centro_analitico2], \r\n            T.Codigo_iva AS [C");
            builder.Append("ontratosVentaLineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [ContratosVe");
            builder.Append("ntaLineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [ContratosVenta");
            builder.Append("Lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [ContratosVenta");
            builder.Append("Lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [ContratosVen");
            builder.Append("taLineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [ContratosVent");
            builder.Append("aLineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [ContratosVentaLin");
            builder.Append("eas.Cantidad_anulada], \r\n            T.Anular_restante AS [ContratosVentaLineas.");
            builder.Append("Anular_restante], \r\n            T.Observaciones AS ContratosVentaLineas_Observac");
            builder.Append("iones, \r\n            T.Observaciones_internas AS [ContratosVentaLineas.Observaci");
            builder.Append("ones_internas], \r\n            T.Orden AS ContratosVentaLineas_Orden, \r\n         ");
            builder.Append("   T.Promocion AS ContratosVentaLineas_Promocion, \r\n            T.PVP AS Contrat");
            builder.Append("osVentaLineas_PVP, \r\n            T.Importe_impuestos_incluidos AS [ContratosVent");
            builder.Append("aLineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Contratos");
            builder.Append("VentaLineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [ContratosVent");
            builder.Append("aLineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [ContratosVentaLi");
            builder.Append("neas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [ContratosVentaLin");
            builder.Append("eas.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [ContratosVentaLineas.");
            builder.Append("Aux_codigo], \r\n            T.Fk_articulo_agrupacion AS [ContratosVentaLineas.Fk_");
            builder.Append("articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [ContratosVent");
            builder.Append("aLineas.Desc_articulo_agrupacion], \r\n            T.Fecha_entrega AS [ContratosVe");
            // A column inserted among these lines needs the same ", \r\n" separator after it. The
            // list ends at the constant column just before FROM, which has no trailing comma.
            builder.Append("ntaLineas.Fecha_entrega], \r\n            T.Estado_asociado AS [ContratosVentaLine");
            // The source is the conceptual set with no WHERE clause, so every entity in
            // Entities.ContratosVentaLineas yields exactly one row of the storage type, and an
            // empty set yields an empty result.
            builder.Append("as.Estado_asociado], \r\n            True AS _from0\r\n        FROM Entities.Contrat");
            // The alias T1 given to the nested query here is the name the outer constructor uses
            // for every argument, so renaming it means changing all of those references too.
            builder.Append("osVentaLineas AS T\r\n    ) AS T1");
            // The key must match the container-qualified name of the storage set,
            // SolrelorModelStoreContainer.ContratosVentaLineas, so the view is filed under that
            // set. The value is the whole Entity SQL text built above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the conceptual set Entities.ContratosVentaLineas. It reads the
        /// stored table SolrelorModelStoreContainer.ContratosVentaLineas and builds one
        /// SolrelorModel.ContratosVentaLinea entity from each row, so it is the direction used when
        /// queries materialise entities. It is the mirror of GetView1288, and any column added to
        /// or removed from the table has to change in both methods.
        /// </summary>
        private KeyValuePair<string, string> GetView1289()
        {
            // As in GetView1288, this starting capacity only sizes the first buffer, and the final
            // text does not depend on it.
            StringBuilder builder = new StringBuilder(7591);
            // The comment inside the query text says ContratosVentaLineas, but the type built is
            // the singular SolrelorModel.ContratosVentaLinea. Only the bracketed type name decides
            // what is built. The text after "--" is an Entity SQL comment and has no effect.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineas\r\n        [SolrelorModel.");
            // The alias prefix here is the singular ContratosVentaLinea, where GetView1288 uses
            // the plural. Aliases are local to each query, so the two methods need not agree on
            // them; they only have to agree within this method, between this list and the nested
            // SELECT.
            builder.Append("ContratosVentaLinea](T1.ContratosVentaLinea_Fecha, T1.[ContratosVentaLinea.Codig");
            // Type constructor arguments in Entity SQL are positional. So the first argument,
            // T1.ContratosVentaLinea_Fecha, supplies the first declared property of
            // SolrelorModel.ContratosVentaLinea, the second supplies the second, and so on down
            // the list.
            builder.Append("o_persona], T1.ContratosVentaLinea_NombreCompleto, T1.ContratosVentaLinea_Id, T1");
            builder.Append(".ContratosVentaLinea_Serie, T1.ContratosVentaLinea_Numero, T1.ContratosVentaLine");
            builder.Append("a_Linea, T1.[ContratosVentaLinea.Fk_articulo], T1.[ContratosVentaLinea.Articulo_");
            builder.Append("descripcion], T1.[ContratosVentaLinea.No_inventariable], T1.[ContratosVentaLinea");
            builder.Append(".Fk_articulo_kit], T1.[ContratosVentaLinea.Linea_kit], T1.[ContratosVentaLinea.P");
            builder.Append("recio_coste_articulo], T1.[ContratosVentaLinea.Precio_bruto], T1.[ContratosVenta");
            builder.Append("Linea.Precio_neto], T1.ContratosVentaLinea_Bultos, T1.ContratosVentaLinea_Cantid");
            builder.Append("ad, T1.[ContratosVentaLinea.Importe_bruto], T1.[ContratosVentaLinea.Imp_dto_pp],");
            builder.Append(" T1.[ContratosVentaLinea.Imp_dto_esp], T1.[ContratosVentaLinea.Tipo_calculo_dto1");
            builder.Append("], T1.[ContratosVentaLinea.Valor_dto1], T1.[ContratosVentaLinea.Importe_dto1], T");
            builder.Append("1.[ContratosVentaLinea.Tipo_calculo_dto2], T1.[ContratosVentaLinea.Aplicacion_dt");
            builder.Append("o2], T1.[ContratosVentaLinea.Valor_dto2], T1.[ContratosVentaLinea.Importe_dto2],");
            builder.Append(" T1.[ContratosVentaLinea.Tipo_calculo_comisiones], T1.[ContratosVentaLinea.Valor");
            builder.Append("_comision1], T1.[ContratosVentaLinea.Importe_comision1], T1.[ContratosVentaLinea");
            builder.Append(".Valor_comision2], T1.[ContratosVentaLinea.Importe_comision2], T1.[ContratosVent");
            // As in GetView1288, values pass through unchanged: Importe_iva on the entity is
            // whatever the Importe_iva column holds, with no conversion written in the query.
            builder.Append("aLinea.Importe_base], T1.[ContratosVentaLinea.Valor_iva], T1.[ContratosVentaLine");
            builder.Append("a.Importe_iva], T1.[ContratosVentaLinea.Valor_recargo], T1.[ContratosVentaLinea.");
            builder.Append("Importe_recargo], T1.[ContratosVentaLinea.Valor_irpf], T1.[ContratosVentaLinea.I");
            builder.Append("mporte_irpf], T1.[ContratosVentaLinea.Importe_otros_impuestos], T1.[ContratosVen");
            builder.Append("taLinea.Importe_total_linea], T1.[ContratosVentaLinea.Centro_analitico1], T1.[Co");
            builder.Append("ntratosVentaLinea.Centro_analitico2], T1.[ContratosVentaLinea.Codigo_iva], T1.[C");
            builder.Append("ontratosVentaLinea.Aplicacion_irpf], T1.[ContratosVentaLinea.Tipo_doc_asociado],");
            builder.Append(" T1.[ContratosVentaLinea.Serie_doc_asociado], T1.[ContratosVentaLinea.Numero_doc");
            builder.Append("_asociado], T1.[ContratosVentaLinea.Id_doc_asociado], T1.[ContratosVentaLinea.Ca");
            builder.Append("ntidad_anulada], T1.[ContratosVentaLinea.Anular_restante], T1.ContratosVentaLine");
            builder.Append("a_Observaciones, T1.[ContratosVentaLinea.Observaciones_internas], T1.ContratosVe");
            builder.Append("ntaLinea_Orden, T1.ContratosVentaLinea_Promocion, T1.ContratosVentaLinea_PVP, T1");
            builder.Append(".[ContratosVentaLinea.Importe_impuestos_incluidos], T1.[ContratosVentaLinea.Impo");
            builder.Append("rte_neto], T1.[ContratosVentaLinea.Tarifa_iva_incluido], T1.[ContratosVentaLinea");
            builder.Append(".Precio_tarifa], T1.[ContratosVentaLinea.Precio_con_dtos_linea], T1.[ContratosVe");
            builder.Append("ntaLinea.Aux_codigo], T1.[ContratosVentaLinea.Fk_articulo_agrupacion], T1.[Contr");
            builder.Append("atosVentaLinea.Desc_articulo_agrupacion], T1.[ContratosVentaLinea.Estado_asociad");
            // The closing parenthesis after Fecha_entrega ends the entity constructor, and the
            // nested SELECT after FROM is again named T1 at the end of the text.
            builder.Append("o], T1.[ContratosVentaLinea.Fecha_entrega])\r\n    FROM (\r\n        SELECT \r\n      ");
            // Here T is one row of the storage table, so T.Fecha reads the column Fecha. Column
            // names after T must match the storage type's property names, which is why this list
            // and the constructor list in GetView1288 must change together when a column changes.
            builder.Append("      T.Fecha AS ContratosVentaLinea_Fecha, \r\n            T.Codigo_persona AS [C");
            builder.Append("ontratosVentaLinea.Codigo_persona], \r\n            T.NombreCompleto AS ContratosV");
            builder.Append("entaLinea_NombreCompleto, \r\n            T.Id AS ContratosVentaLinea_Id, \r\n      ");
            builder.Append("      T.Serie AS ContratosVentaLinea_Serie, \r\n            T.Numero AS ContratosV");
            builder.Append("entaLinea_Numero, \r\n            T.Linea AS ContratosVentaLinea_Linea, \r\n        ");
            builder.Append("    T.Fk_articulo AS [ContratosVentaLinea.Fk_articulo], \r\n            T.Articulo");
            builder.Append("_descripcion AS [ContratosVentaLinea.Articulo_descripcion], \r\n            T.No_i");
            builder.Append("nventariable AS [ContratosVentaLinea.No_inventariable], \r\n            T.Fk_artic");
            builder.Append("ulo_kit AS [ContratosVentaLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [");
            builder.Append("ContratosVentaLinea.Linea_kit], \r\n            T.Precio_coste_articulo AS [Contra");
            builder.Append("tosVentaLinea.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Contratos");
            builder.Append("VentaLinea.Precio_bruto], \r\n            T.Precio_neto AS [ContratosVentaLinea.Pr");
            builder.Append("ecio_neto], \r\n            T.Bultos AS ContratosVentaLinea_Bultos, \r\n            ");
            // Bultos and Cantidad use the underscore alias form, as in GetView1288, while the
            // surrounding price and amount columns use bracketed dotted aliases. The form is only
            // a spelling and does not change the value read.
            builder.Append("T.Cantidad AS ContratosVentaLinea_Cantidad, \r\n            T.Importe_bruto AS [Co");
            builder.Append("ntratosVentaLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [ContratosVentaL");
            builder.Append("inea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLinea.Imp_dto_es");
            builder.Append("p], \r\n            T.Tipo_calculo_dto1 AS [ContratosVentaLinea.Tipo_calculo_dto1]");
            builder.Append(", \r\n            T.Valor_dto1 AS [ContratosVentaLinea.Valor_dto1], \r\n            ");
            builder.Append("T.Importe_dto1 AS [ContratosVentaLinea.Importe_dto1], \r\n            T.Tipo_calcu");
            builder.Append("lo_dto2 AS [ContratosVentaLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion_d");
            builder.Append("to2 AS [ContratosVentaLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Con");
            builder.Append("tratosVentaLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [ContratosVentaLin");
            builder.Append("ea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [ContratosVentaLine");
            builder.Append("a.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [ContratosVentaLi");
            builder.Append("nea.Valor_comision1], \r\n            T.Importe_comision1 AS [ContratosVentaLinea.");
            builder.Append("Importe_comision1], \r\n            T.Valor_comision2 AS [ContratosVentaLinea.Valo");
            builder.Append("r_comision2], \r\n            T.Importe_comision2 AS [ContratosVentaLinea.Importe_");
            builder.Append("comision2], \r\n            T.Importe_base AS [ContratosVentaLinea.Importe_base], ");
            builder.Append("\r\n            T.Valor_iva AS [ContratosVentaLinea.Valor_iva], \r\n            T.Im");
            builder.Append("porte_iva AS [ContratosVentaLinea.Importe_iva], \r\n            T.Valor_recargo AS");
            builder.Append(" [ContratosVentaLinea.Valor_recargo], \r\n            T.Importe_recargo AS [Contra");
            builder.Append("tosVentaLinea.Importe_recargo], \r\n            T.Valor_irpf AS [ContratosVentaLin");
            builder.Append("ea.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosVentaLinea.Importe_irp");
            builder.Append("f], \r\n            T.Importe_otros_impuestos AS [ContratosVentaLinea.Importe_otro");
            builder.Append("s_impuestos], \r\n            T.Importe_total_linea AS [ContratosVentaLinea.Import");
            builder.Append("e_total_linea], \r\n            T.Centro_analitico1 AS [ContratosVentaLinea.Centro");
            builder.Append("_analitico1], \r\n            T.Centro_analitico2 AS [ContratosVentaLinea.Centro_a");
            builder.Append("nalitico2], \r\n            T.Codigo_iva AS [ContratosVentaLinea.Codigo_iva], \r\n  ");
            builder.Append("          T.Aplicacion_irpf AS [ContratosVentaLinea.Aplicacion_irpf], \r\n        ");
            builder.Append("    T.Tipo_doc_asociado AS [ContratosVentaLinea.Tipo_doc_asociado], \r\n          ");
            builder.Append("  T.Serie_doc_asociado AS [ContratosVentaLinea.Serie_doc_asociado], \r\n          ");
            builder.Append("  T.Numero_doc_asociado AS [ContratosVentaLinea.Numero_doc_asociado], \r\n        ");
            builder.Append("    T.Id_doc_asociado AS [ContratosVentaLinea.Id_doc_asociado], \r\n            T.");
            // Cantidad_anulada and Anular_restante are read straight from their columns; any
            // relation between an annulled quantity and the rest of the line is not expressed in
            // this view.
            builder.Append("Cantidad_anulada AS [ContratosVentaLinea.Cantidad_anulada], \r\n            T.Anul");
            builder.Append("ar_restante AS [ContratosVentaLinea.Anular_restante], \r\n            T.Observacio");
            builder.Append("nes AS ContratosVentaLinea_Observaciones, \r\n            T.Observaciones_internas");
            builder.Append(" AS [ContratosVentaLinea.Observaciones_internas], \r\n            T.Orden AS Contr");
            builder.Append("atosVentaLinea_Orden, \r\n            T.Promocion AS ContratosVentaLinea_Promocion");
            builder.Append(", \r\n            T.PVP AS ContratosVentaLinea_PVP, \r\n            T.Importe_impues");
            builder.Append("tos_incluidos AS [ContratosVentaLinea.Importe_impuestos_incluidos], \r\n          ");
            builder.Append("  T.Importe_neto AS [ContratosVentaLinea.Importe_neto], \r\n            T.Tarifa_i");
            builder.Append("va_incluido AS [ContratosVentaLinea.Tarifa_iva_incluido], \r\n            T.Precio");
            builder.Append("_tarifa AS [ContratosVentaLinea.Precio_tarifa], \r\n            T.Precio_con_dtos_");
            builder.Append("linea AS [ContratosVentaLinea.Precio_con_dtos_linea], \r\n            T.Aux_codigo");
            builder.Append(" AS [ContratosVentaLinea.Aux_codigo], \r\n            T.Fk_articulo_agrupacion AS ");
            builder.Append("[ContratosVentaLinea.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agru");
            builder.Append("pacion AS [ContratosVentaLinea.Desc_articulo_agrupacion], \r\n            T.Estado");
            builder.Append("_asociado AS [ContratosVentaLinea.Estado_asociado], \r\n            T.Fecha_entreg");
            builder.Append("a AS [ContratosVentaLinea.Fecha_entrega], \r\n            True AS _from0\r\n        ");
            // The source is the storage set, named with its container SolrelorModelStoreContainer,
            // and there is no WHERE clause. So every table row becomes one ContratosVentaLinea
            // entity, and rows are neither filtered nor merged.
            builder.Append("FROM SolrelorModelStoreContainer.ContratosVentaLineas AS T\r\n    ) AS T1");
            // The key is the conceptual set this view fills, written with its container name
            // Entities. It is the set GetView1288 reads from, just as GetView1288's key names the
            // set read here. Swapping the keys between the two methods would file each view under
            // the wrong set.
            return new KeyValuePair<string, string>("Entities.ContratosVentaLineas", builder.ToString());
        }
    }
}
