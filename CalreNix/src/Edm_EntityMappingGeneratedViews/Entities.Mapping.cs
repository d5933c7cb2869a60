/*
 * Supplies the Entity SQL text that Entity Framework uses to map between the conceptual set
 * Entities.ContratosVentaLineasDiarios and the store set
 * SolrelorModelStoreContainer.ContratosVentaLineasDiario. Each of the two private methods builds
 * one view string piece by piece in a StringBuilder. It returns that string paired with the name
 * of the set the view defines. GetView1336 expresses store rows in terms of conceptual entities,
 * and GetView1337 expresses entities in terms of store rows. Neither method keeps state or needs
 * the other to run first. The class extends EntityViewContainer, the base type Entity Framework
 * uses to hold precomputed views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Update view for the store set. It reads entities of Entities.ContratosVentaLineasDiarios
        /// and constructs one SolrelorModel.Store.ContratosVentaLineasDiario row per entity, so
        /// changes made through the conceptual model map onto the table. The inner SELECT renames
        /// each property T.X to an alias, and the outer SELECT VALUE passes those aliases to the
        /// store type constructor. Each call builds a fresh builder and a new pair, so repeated
        /// calls return equal text.
        /// </summary>
        private KeyValuePair<string, string> GetView1336()
        {
            // 9008 is only the builder's starting capacity. Text longer than that makes the
            // builder grow, so editing the query never requires changing the number; a matching
            // value just spares a reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9008);
            // The leading line break and spaces are whitespace inside the Entity SQL and change
            // nothing. The \r\n right after "-- Constructing ContratosVentaLineasDiario" does
            // matter: "--" starts a comment that runs to the end of the line, so without that
            // break the type constructor that follows would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasDiario\r\n        [SolrelorMode" +
                    "l.Store.ContratosVentaLineasDiario](T1.ContratosVentaLineasDiario_ctdContrato, T" +
                    "1.ContratosVentaLineasDiario_ctdPedido, T1.ContratosVentaLineasDiario_ctdAlbaran" +
                    ", T1.ContratosVentaLineasDiario_ctdCom, T1.ContratosVentaLineasDiario_ctdPend, T" +
                    "1.ContratosVentaLineasDiario_Fecha, T1.[ContratosVentaLineasDiario.Codigo_person" +
                    "a], T1.ContratosVentaLineasDiario_NombreCompleto, T1.ContratosVentaLineasDiario_I" +
                    "d, T1.ContratosVentaLineasDiario_Serie, T1.ContratosVentaLineasDiario_Numero, T1" +
                    ".ContratosVentaLineasDiario_Linea, T1.[ContratosVentaLineasDiario.Fk_articulo], ");
            // Aliases that contain a dot, such as ContratosVentaLineasDiario.Articulo_descripcion,
            // must stay in square brackets, or the dot would be read as member access. The
            // underscore aliases need no brackets. Either way an alias only has to be spelled the
            // same in the inner AS and in the outer T1 reference.
            builder.Append("T1.[ContratosVentaLineasDiario.Articulo_descripcion], T1.[ContratosVentaLineasDi" +
                    "ario.No_inventariable], T1.[ContratosVentaLineasDiario.Fk_articulo_kit], T1.[Con" +
                    "tratosVentaLineasDiario.Linea_kit], T1.[ContratosVentaLineasDiario.Precio_coste_" +
                    "articulo], T1.[ContratosVentaLineasDiario.Precio_bruto], T1.[ContratosVentaLinea" +
                    "sDiario.Precio_neto], T1.ContratosVentaLineasDiario_Bultos, T1.ContratosVentaLin" +
                    "easDiario_Cantidad, T1.[ContratosVentaLineasDiario.Importe_bruto], T1.[Contratos" +
                    "VentaLineasDiario.Imp_dto_pp], T1.[ContratosVentaLineasDiario.Imp_dto_esp], T1.[" +
                    "ContratosVentaLineasDiario.Tipo_calculo_dto1], T1.[ContratosVentaLineasDiario.Va" +
                    "lor_dto1], T1.[ContratosVentaLineasDiario.Importe_dto1], T1.[ContratosVentaLinea" +
                    "sDiario.Tipo_calculo_dto2], T1.[ContratosVentaLineasDiario.Aplicacion_dto2], T1.");
            // Entity SQL matches type constructor arguments to the type's properties by position.
            // The sequence from ctdContrato to Su_referencia must therefore follow the store
            // type's property order; the alias names carry no meaning to the constructor. The
            // previous fragment ended with "T1.", and this one supplies the bracketed name that
            // completes it.
            builder.Append("[ContratosVentaLineasDiario.Valor_dto2], T1.[ContratosVentaLineasDiario.Importe_" +
                    "dto2], T1.[ContratosVentaLineasDiario.Tipo_calculo_comisiones], T1.[ContratosVen" +
                    "taLineasDiario.Valor_comision1], T1.[ContratosVentaLineasDiario.Importe_comision" +
                    "1], T1.[ContratosVentaLineasDiario.Valor_comision2], T1.[ContratosVentaLineasDia" +
                    "rio.Importe_comision2], T1.[ContratosVentaLineasDiario.Importe_base], T1.[Contra" +
                    "tosVentaLineasDiario.Valor_iva], T1.[ContratosVentaLineasDiario.Importe_iva], T1" +
                    ".[ContratosVentaLineasDiario.Valor_recargo], T1.[ContratosVentaLineasDiario.Impo" +
                    "rte_recargo], T1.[ContratosVentaLineasDiario.Valor_irpf], T1.[ContratosVentaLine" +
                    "asDiario.Importe_irpf], T1.[ContratosVentaLineasDiario.Importe_otros_impuestos],");
            // The method only concatenates text and never checks it. A missing, extra or
            // misspelled argument goes unnoticed here and surfaces only when Entity Framework
            // parses the view.
            builder.Append(" T1.[ContratosVentaLineasDiario.Importe_total_linea], T1.[ContratosVentaLineasDi" +
                    "ario.Centro_analitico1], T1.[ContratosVentaLineasDiario.Centro_analitico2], T1.[" +
                    "ContratosVentaLineasDiario.Codigo_iva], T1.[ContratosVentaLineasDiario.Aplicacio" +
                    "n_irpf], T1.[ContratosVentaLineasDiario.Tipo_doc_asociado], T1.[ContratosVentaLi" +
                    "neasDiario.Serie_doc_asociado], T1.[ContratosVentaLineasDiario.Numero_doc_asocia" +
                    "do], T1.[ContratosVentaLineasDiario.Id_doc_asociado], T1.[ContratosVentaLineasDi" +
                    "ario.Cantidad_anulada], T1.[ContratosVentaLineasDiario.Anular_restante], T1.Cont" +
                    "ratosVentaLineasDiario_Observaciones, T1.ContratosVentaLineasDiario_Orden, T1.Co" +
                    "ntratosVentaLineasDiario_Promocion, T1.ContratosVentaLineasDiario_PVP, T1.[Contr");
            // The seam between this fragment and the previous one falls inside an identifier:
            // "[Contr" followed by "atosVentaLineasDiario...". The pieces must join with nothing
            // in between, or the name changes. "FROM (" here opens the subquery that defines T1.
            builder.Append("atosVentaLineasDiario.Importe_impuestos_incluidos], T1.[ContratosVentaLineasDiar" +
                    "io.Importe_neto], T1.[ContratosVentaLineasDiario.Tarifa_iva_incluido], T1.[Contr" +
                    "atosVentaLineasDiario.Precio_tarifa], T1.[ContratosVentaLineasDiario.Precio_con_" +
                    "dtos_linea], T1.[ContratosVentaLineasDiario.Aux_codigo], T1.[ContratosVentaLinea" +
                    "sDiario.Fk_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Desc_articulo_ag" +
                    "rupacion], T1.[ContratosVentaLineasDiario.Fecha_inicio], T1.[ContratosVentaLinea" +
                    "sDiario.Fecha_fin], T1.[ContratosVentaLineasDiario.Su_referencia])\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.ctdContrato AS ContratosVentaLineasDiario_ctdCont" +
                    "rato, \r\n            T.ctdPedido AS ContratosVentaLineasDiario_ctdPedido, \r\n     " +
                    "       T.ctdAlbaran AS ContratosVentaLineasDiario_ctdAlbaran, \r\n            T.ct" +
                    "dCom AS ContratosVentaLineasDiario_ctdCom, \r\n            T.ctdPend AS ContratosV" +
                    "entaLineasDiario_ctdPend, \r\n            T.Fecha AS ContratosVentaLineasDiario_Fe" +
                    "cha, \r\n            T.Codigo_persona AS [ContratosVentaLineasDiario.Codigo_person" +
                    "a], \r\n            T.NombreCompleto AS ContratosVentaLineasDiario_NombreCompleto,");
            // Inside the subquery, T is each entity of Entities.ContratosVentaLineasDiarios, and
            // each property is read once and renamed. The outer constructor sees only the alias.
            // For example, T.Id becomes ContratosVentaLineasDiario_Id, which is the ninth
            // constructor argument above, after ctdContrato, ctdPedido, ctdAlbaran, ctdCom,
            // ctdPend, Fecha, Codigo_persona and NombreCompleto.
            builder.Append(" \r\n            T.Id AS ContratosVentaLineasDiario_Id, \r\n            T.Serie AS C" +
                    "ontratosVentaLineasDiario_Serie, \r\n            T.Numero AS ContratosVentaLineasD" +
                    "iario_Numero, \r\n            T.Linea AS ContratosVentaLineasDiario_Linea, \r\n     " +
                    "       T.Fk_articulo AS [ContratosVentaLineasDiario.Fk_articulo], \r\n            " +
                    "T.Articulo_descripcion AS [ContratosVentaLineasDiario.Articulo_descripcion], \r\n " +
                    "           T.No_inventariable AS [ContratosVentaLineasDiario.No_inventariable], " +
                    "\r\n            T.Fk_articulo_kit AS [ContratosVentaLineasDiario.Fk_articulo_kit]," +
                    " \r\n            T.Linea_kit AS [ContratosVentaLineasDiario.Linea_kit], \r\n        " +
                    "    T.Precio_coste_articulo AS [ContratosVentaLineasDiario.Precio_coste_articulo" +
                    "], \r\n            T.Precio_bruto AS [ContratosVentaLineasDiario.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [ContratosVentaLineasDiario.Precio_neto], \r\n       " +
                    "     T.Bultos AS ContratosVentaLineasDiario_Bultos, \r\n            T.Cantidad AS ");
            // A rename of a conceptual property changes only the left side of its item here, for
            // example T.Cantidad. In GetView1337 the same property is filled by position, so that
            // view's text stays as it is unless the property order changes.
            builder.Append("ContratosVentaLineasDiario_Cantidad, \r\n            T.Importe_bruto AS [Contratos" +
                    "VentaLineasDiario.Importe_bruto], \r\n            T.Imp_dto_pp AS [ContratosVentaL" +
                    "ineasDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLineasDia" +
                    "rio.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [ContratosVentaLineasDiar" +
                    "io.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [ContratosVentaLineasDiario" +
                    ".Valor_dto1], \r\n            T.Importe_dto1 AS [ContratosVentaLineasDiario.Import" +
                    "e_dto1], \r\n            T.Tipo_calculo_dto2 AS [ContratosVentaLineasDiario.Tipo_c" +
                    "alculo_dto2], \r\n            T.Aplicacion_dto2 AS [ContratosVentaLineasDiario.Apl" +
                    "icacion_dto2], \r\n            T.Valor_dto2 AS [ContratosVentaLineasDiario.Valor_d" +
                    "to2], \r\n            T.Importe_dto2 AS [ContratosVentaLineasDiario.Importe_dto2],");
            // Every column follows the same "T.Name AS alias" pattern, one item per line,
            // separated by commas. New items belong before "True AS _from0", which is the only
            // item without a trailing comma.
            builder.Append(" \r\n            T.Tipo_calculo_comisiones AS [ContratosVentaLineasDiario.Tipo_cal" +
                    "culo_comisiones], \r\n            T.Valor_comision1 AS [ContratosVentaLineasDiario" +
                    ".Valor_comision1], \r\n            T.Importe_comision1 AS [ContratosVentaLineasDia" +
                    "rio.Importe_comision1], \r\n            T.Valor_comision2 AS [ContratosVentaLineas" +
                    "Diario.Valor_comision2], \r\n            T.Importe_comision2 AS [ContratosVentaLin" +
                    "easDiario.Importe_comision2], \r\n            T.Importe_base AS [ContratosVentaLin" +
                    "easDiario.Importe_base], \r\n            T.Valor_iva AS [ContratosVentaLineasDiari" +
                    "o.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasDiario.Importe");
            // Value and amount columns such as Valor_recargo and Importe_recargo are copied as
            // they are. The view computes nothing, so the store receives exactly what the entity
            // held.
            builder.Append("_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasDiario.Valor_recarg" +
                    "o], \r\n            T.Importe_recargo AS [ContratosVentaLineasDiario.Importe_recar" +
                    "go], \r\n            T.Valor_irpf AS [ContratosVentaLineasDiario.Valor_irpf], \r\n  " +
                    "          T.Importe_irpf AS [ContratosVentaLineasDiario.Importe_irpf], \r\n       " +
                    "     T.Importe_otros_impuestos AS [ContratosVentaLineasDiario.Importe_otros_impu" +
                    "estos], \r\n            T.Importe_total_linea AS [ContratosVentaLineasDiario.Impor" +
                    "te_total_linea], \r\n            T.Centro_analitico1 AS [ContratosVentaLineasDiari" +
                    "o.Centro_analitico1], \r\n            T.Centro_analitico2 AS [ContratosVentaLineas" +
                    "Diario.Centro_analitico2], \r\n            T.Codigo_iva AS [ContratosVentaLineasDi" +
                    "ario.Codigo_iva], \r\n            T.Aplicacion_irpf AS [ContratosVentaLineasDiario");
            // There is no WHERE, join or function call, so each input entity yields exactly one
            // output row, and nulls pass through the plain projection unchanged.
            builder.Append(".Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [ContratosVentaLineasDia" +
                    "rio.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [ContratosVentaLin" +
                    "easDiario.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Contratos" +
                    "VentaLineasDiario.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Cont" +
                    "ratosVentaLineasDiario.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Co" +
                    "ntratosVentaLineasDiario.Cantidad_anulada], \r\n            T.Anular_restante AS [" +
                    "ContratosVentaLineasDiario.Anular_restante], \r\n            T.Observaciones AS Co" +
                    "ntratosVentaLineasDiario_Observaciones, \r\n            T.Orden AS ContratosVentaL" +
                    "ineasDiario_Orden, \r\n            T.Promocion AS ContratosVentaLineasDiario_Promo" +
                    "cion, \r\n            T.PVP AS ContratosVentaLineasDiario_PVP, \r\n            T.Imp");
            // "True AS _from0" adds a constant column to the subquery. The outer constructor picks
            // its arguments by alias, so this extra column shifts no argument. The FROM clause
            // names the conceptual set by container and set name, and both parts must match the
            // conceptual model for the view to resolve.
            builder.Append("orte_impuestos_incluidos AS [ContratosVentaLineasDiario.Importe_impuestos_inclui" +
                    "dos], \r\n            T.Importe_neto AS [ContratosVentaLineasDiario.Importe_neto]," +
                    " \r\n            T.Tarifa_iva_incluido AS [ContratosVentaLineasDiario.Tarifa_iva_i" +
                    "ncluido], \r\n            T.Precio_tarifa AS [ContratosVentaLineasDiario.Precio_ta" +
                    "rifa], \r\n            T.Precio_con_dtos_linea AS [ContratosVentaLineasDiario.Prec" +
                    "io_con_dtos_linea], \r\n            T.Aux_codigo AS [ContratosVentaLineasDiario.Au" +
                    "x_codigo], \r\n            T.Fk_articulo_agrupacion AS [ContratosVentaLineasDiario" +
                    ".Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Contratos" +
                    "VentaLineasDiario.Desc_articulo_agrupacion], \r\n            T.Fecha_inicio AS [Co" +
                    "ntratosVentaLineasDiario.Fecha_inicio], \r\n            T.Fecha_fin AS [ContratosV" +
                    "entaLineasDiario.Fecha_fin], \r\n            T.Su_referencia AS [ContratosVentaLin" +
                    "easDiario.Su_referencia], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.ContratosVentaLineasDiarios AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the store set this view defines, and the
            // value is the whole query text. The key differs from the one GetView1337 returns, one
            // per side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVentaLineasDiario", builder.ToString());
        }

        /// <summary>
        /// Query view for the conceptual set, the reverse of GetView1336. It builds each
        /// SolrelorModel.ContratosVentaLineasDiario entity from a store row, and reads of
        /// Entities.ContratosVentaLineasDiarios go through it. The two views mirror each other. A
        /// column added, removed or moved in one has to change in the other too, at the same
        /// position, or reads and writes stop agreeing on the row shape.
        /// </summary>
        private KeyValuePair<string, string> GetView1337()
        {
            // As in GetView1336, 9021 is only a capacity hint. Any text length works, and the
            // builder grows when needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9021);
            // Here the constructor builds the conceptual type
            // SolrelorModel.ContratosVentaLineasDiario instead of the store type. Its arguments
            // are matched by position to the entity's property order. The comment text after "--"
            // has no effect on the query but still needs the \r\n that ends it.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasDiarios\r\n        [SolrelorMo" +
                    "del.ContratosVentaLineasDiario](T1.ContratosVentaLineasDiario_ctdContrato, T1.Cont" +
                    "ratosVentaLineasDiario_ctdPedido, T1.ContratosVentaLineasDiario_ctdAlbaran, T1.C" +
                    "ontratosVentaLineasDiario_ctdCom, T1.ContratosVentaLineasDiario_ctdPend, T1.Contr" +
                    "atosVentaLineasDiario_Fecha, T1.[ContratosVentaLineasDiario.Codigo_persona], T1.Co" +
                    "ntratosVentaLineasDiario_NombreCompleto, T1.ContratosVentaLineasDiario_Id, T1.Cont" +
                    "ratosVentaLineasDiario_Serie, T1.ContratosVentaLineasDiario_Numero, T1.ContratosVen" +
                    "taLineasDiario_Linea, T1.[ContratosVentaLineasDiario.Fk_articulo], T1.[ContratosVen" +
                    "taLineasDiario.Articulo_descripcion], T1.[ContratosVentaLineasDiario.No_inventariab" +
                    "le], T1.[ContratosVentaLineasDiario.Fk_articulo_kit], T1.[ContratosVentaLineasDiari");
            // This fragment continues an identifier split at the seam,
            // "[ContratosVentaLineasDiari" followed by "o.Linea_kit]". Nothing may be inserted
            // between the two Append calls.
            builder.Append("o.Linea_kit], T1.[ContratosVentaLineasDiario.Precio_coste_articulo], T1.[Contratos" +
                    "VentaLineasDiario.Precio_bruto], T1.[ContratosVentaLineasDiario.Precio_neto], T1.C" +
                    "ontratosVentaLineasDiario_Bultos, T1.ContratosVentaLineasDiario_Cantidad, T1.[Cont" +
                    "ratosVentaLineasDiario.Importe_bruto], T1.[ContratosVentaLineasDiario.Imp_dto_pp]," +
                    " T1.[ContratosVentaLineasDiario.Imp_dto_esp], T1.[ContratosVentaLineasDiario.Tipo_ca" +
                    "lculo_dto1], T1.[ContratosVentaLineasDiario.Valor_dto1], T1.[ContratosVentaLineasDi" +
                    "ario.Importe_dto1], T1.[ContratosVentaLineasDiario.Tipo_calculo_dto2], T1.[Contrato" +
                    "sVentaLineasDiario.Aplicacion_dto2], T1.[ContratosVentaLineasDiario.Valor_dto2], T1." +
                    "[ContratosVentaLineasDiario.Importe_dto2], T1.[ContratosVentaLineasDiario.Tipo_calcu");
            // The argument list reads the same as in GetView1336 because both views use the same
            // aliases. Only the type being constructed, and so the property order the positions
            // must follow, differs.
            builder.Append("lo_comisiones], T1.[ContratosVentaLineasDiario.Valor_comision1], T1.[ContratosVenta" +
                    "LineasDiario.Importe_comision1], T1.[ContratosVentaLineasDiario.Valor_comision2], T1." +
                    "[ContratosVentaLineasDiario.Importe_comision2], T1.[ContratosVentaLineasDiario.Import" +
                    "e_base], T1.[ContratosVentaLineasDiario.Valor_iva], T1.[ContratosVentaLineasDiario.Im" +
                    "porte_iva], T1.[ContratosVentaLineasDiario.Valor_recargo], T1.[ContratosVentaLineasD" +
                    "iario.Importe_recargo], T1.[ContratosVentaLineasDiario.Valor_irpf], T1.[ContratosVen" +
                    "taLineasDiario.Importe_irpf], T1.[ContratosVentaLineasDiario.Importe_otros_impuestos" +
                    "], T1.[ContratosVentaLineasDiario.Importe_total_linea], T1.[ContratosVentaLineasDiar" +
                    "io.Centro_analitico1], T1.[ContratosVentaLineasDiario.Centro_analitico2], T1.[Contra");
            // Keep the argument order in step with the conceptual entity. Swapping two arguments
            // of the same type would still parse, but would load each value into the other
            // property.
            builder.Append("tosVentaLineasDiario.Codigo_iva], T1.[ContratosVentaLineasDiario.Aplicacion_irpf]" +
                    ", T1.[ContratosVentaLineasDiario.Tipo_doc_asociado], T1.[ContratosVentaLineasDiari" +
                    "o.Serie_doc_asociado], T1.[ContratosVentaLineasDiario.Numero_doc_asociado], T1.[Con" +
                    "tratosVentaLineasDiario.Id_doc_asociado], T1.[ContratosVentaLineasDiario.Cantidad_an" +
                    "ulada], T1.[ContratosVentaLineasDiario.Anular_restante], T1.ContratosVentaLineasDiar" +
                    "io_Observaciones, T1.ContratosVentaLineasDiario_Orden, T1.ContratosVentaLineasDiari" +
                    "o_Promocion, T1.ContratosVentaLineasDiario_PVP, T1.[ContratosVentaLineasDiario.Import" +
                    "e_impuestos_incluidos], T1.[ContratosVentaLineasDiario.Importe_neto], T1.[ContratosVen" +
                    "taLineasDiario.Tarifa_iva_incluido], T1.[ContratosVentaLineasDiario.Precio_tarifa], T1" +
                    ".[ContratosVentaLineasDiario.Precio_con_dtos_linea], T1.[ContratosVentaLineasDiario.Au");
            // This fragment both closes the constructor call and opens the subquery, so the ")"
            // that ends the argument list and "FROM (" share one string.
            builder.Append("x_codigo], T1.[ContratosVentaLineasDiario.Fk_articulo_agrupacion], T1.[ContratosVe" +
                    "ntaLineasDiario.Desc_articulo_agrupacion], T1.[ContratosVentaLineasDiario.Fecha_ini" +
                    "cio], T1.[ContratosVentaLineasDiario.Fecha_fin], T1.[ContratosVentaLineasDiario.Su_re" +
                    "ferencia])\r\n    FROM (\r\n        SELECT \r\n            T.ctdContrato AS ContratosVent" +
                    "aLineasDiario_ctdContrato, \r\n            T.ctdPedido AS ContratosVentaLineasDiario" +
                    "_ctdPedido, \r\n            T.ctdAlbaran AS ContratosVentaLineasDiario_ctdAlbaran, " +
                    "\r\n            T.ctdCom AS ContratosVentaLineasDiario_ctdCom, \r\n            T.ctdP" +
                    "end AS ContratosVentaLineasDiario_ctdPend, \r\n            T.Fecha AS ContratosVenta" +
                    "LineasDiario_Fecha, \r\n            T.Codigo_persona AS [ContratosVentaLineasDiario.Codigo_person" +
                    "a], \r\n            T.NombreCompleto AS ContratosVentaLineasDiario_NombreCompleto," +
                    " \r\n            T.Id AS ContratosVentaLineasDiario_Id, \r\n            T.Serie AS C");
            // Example of a column rename in the table: only the left side of its item changes
            // here, for instance T.Fk_articulo, while the alias stays the same. GetView1336 fills
            // the store type by position, so its text stays as it is unless the column order
            // changes.
            builder.Append("ontratosVentaLineasDiario_Serie, \r\n            T.Numero AS ContratosVentaLineasD" +
                    "iario_Numero, \r\n            T.Linea AS ContratosVentaLineasDiario_Linea, \r\n     " +
                    "       T.Fk_articulo AS [ContratosVentaLineasDiario.Fk_articulo], \r\n            " +
                    "T.Articulo_descripcion AS [ContratosVentaLineasDiario.Articulo_descripcion], \r\n " +
                    "           T.No_inventariable AS [ContratosVentaLineasDiario.No_inventariable], " +
                    "\r\n            T.Fk_articulo_kit AS [ContratosVentaLineasDiario.Fk_articulo_kit]," +
                    " \r\n            T.Linea_kit AS [ContratosVentaLineasDiario.Linea_kit], \r\n        " +
                    "    T.Precio_coste_articulo AS [ContratosVentaLineasDiario.Precio_coste_articulo" +
                    "], \r\n            T.Precio_bruto AS [ContratosVentaLineasDiario.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [ContratosVentaLineasDiario.Precio_neto], \r\n       " +
                    "     T.Bultos AS ContratosVentaLineasDiario_Bultos, \r\n            T.Cantidad AS ");
            // Each store column appears once. Reading one column into two aliases, or leaving one
            // out, would break the one-to-one pairing with the constructor arguments.
            builder.Append("ContratosVentaLineasDiario_Cantidad, \r\n            T.Importe_bruto AS [Contratos" +
                    "VentaLineasDiario.Importe_bruto], \r\n            T.Imp_dto_pp AS [ContratosVentaL" +
                    "ineasDiario.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosVentaLineasDia" +
                    "rio.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [ContratosVentaLineasDiar" +
                    "io.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [ContratosVentaLineasDiario" +
                    ".Valor_dto1], \r\n            T.Importe_dto1 AS [ContratosVentaLineasDiario.Import" +
                    "e_dto1], \r\n            T.Tipo_calculo_dto2 AS [ContratosVentaLineasDiario.Tipo_c" +
                    "alculo_dto2], \r\n            T.Aplicacion_dto2 AS [ContratosVentaLineasDiario.Apl" +
                    "icacion_dto2], \r\n            T.Valor_dto2 AS [ContratosVentaLineasDiario.Valor_d" +
                    "to2], \r\n            T.Importe_dto2 AS [ContratosVentaLineasDiario.Importe_dto2],");
            // As in the other view, new items go before "True AS _from0" and need a trailing
            // comma.
            builder.Append(" \r\n            T.Tipo_calculo_comisiones AS [ContratosVentaLineasDiario.Tipo_cal" +
                    "culo_comisiones], \r\n            T.Valor_comision1 AS [ContratosVentaLineasDiario" +
                    ".Valor_comision1], \r\n            T.Importe_comision1 AS [ContratosVentaLineasDia" +
                    "rio.Importe_comision1], \r\n            T.Valor_comision2 AS [ContratosVentaLineas" +
                    "Diario.Valor_comision2], \r\n            T.Importe_comision2 AS [ContratosVentaLin" +
                    "easDiario.Importe_comision2], \r\n            T.Importe_base AS [ContratosVentaLin" +
                    "easDiario.Importe_base], \r\n            T.Valor_iva AS [ContratosVentaLineasDiari" +
                    "o.Valor_iva], \r\n            T.Importe_iva AS [ContratosVentaLineasDiario.Importe");
            // Values are copied straight from the row, with no conversion, so each store column's
            // type must already suit the matching entity property.
            builder.Append("_iva], \r\n            T.Valor_recargo AS [ContratosVentaLineasDiario.Valor_recarg" +
                    "o], \r\n            T.Importe_recargo AS [ContratosVentaLineasDiario.Importe_recar" +
                    "go], \r\n            T.Valor_irpf AS [ContratosVentaLineasDiario.Valor_irpf], \r\n  " +
                    "          T.Importe_irpf AS [ContratosVentaLineasDiario.Importe_irpf], \r\n       " +
                    "     T.Importe_otros_impuestos AS [ContratosVentaLineasDiario.Importe_otros_impu" +
                    "estos], \r\n            T.Importe_total_linea AS [ContratosVentaLineasDiario.Impor" +
                    "te_total_linea], \r\n            T.Centro_analitico1 AS [ContratosVentaLineasDiari" +
                    "o.Centro_analitico1], \r\n            T.Centro_analitico2 AS [ContratosVentaLineas" +
                    "Diario.Centro_analitico2], \r\n            T.Codigo_iva AS [ContratosVentaLineasDi" +
                    "ario.Codigo_iva], \r\n            T.Aplicacion_irpf AS [ContratosVentaLineasDiario");
            // The aliases here must keep exactly the spelling used in this method's constructor
            // list, including the square brackets around dotted names.
            builder.Append(".Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [ContratosVentaLineasDia" +
                    "rio.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [ContratosVentaLin" +
                    "easDiario.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Contratos" +
                    "VentaLineasDiario.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Cont" +
                    "ratosVentaLineasDiario.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Co" +
                    "ntratosVentaLineasDiario.Cantidad_anulada], \r\n            T.Anular_restante AS [" +
                    "ContratosVentaLineasDiario.Anular_restante], \r\n            T.Observaciones AS Co" +
                    "ntratosVentaLineasDiario_Observaciones, \r\n            T.Orden AS ContratosVentaL" +
                    "ineasDiario_Orden, \r\n            T.Promocion AS ContratosVentaLineasDiario_Promo" +
                    "cion, \r\n            T.PVP AS ContratosVentaLineasDiario_PVP, \r\n            T.Imp");
            // In this view T ranges over the store set
            // SolrelorModelStoreContainer.ContratosVentaLineasDiario. The names after "T." are
            // therefore store column names, while the aliases stay the same as in GetView1336.
            builder.Append("orte_impuestos_incluidos AS [ContratosVentaLineasDiario.Importe_impuestos_inclui" +
                    "dos], \r\n            T.Importe_neto AS [ContratosVentaLineasDiario.Importe_neto]," +
                    " \r\n            T.Tarifa_iva_incluido AS [ContratosVentaLineasDiario.Tarifa_iva_i" +
                    "ncluido], \r\n            T.Precio_tarifa AS [ContratosVentaLineasDiario.Precio_ta" +
                    "rifa], \r\n            T.Precio_con_dtos_linea AS [ContratosVentaLineasDiario.Prec" +
                    "io_con_dtos_linea], \r\n            T.Aux_codigo AS [ContratosVentaLineasDiario.Au" +
                    "x_codigo], \r\n            T.Fk_articulo_agrupacion AS [ContratosVentaLineasDiario" +
                    ".Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [Contratos" +
                    "VentaLineasDiario.Desc_articulo_agrupacion], \r\n            T.Fecha_inicio AS [Co" +
                    "ntratosVentaLineasDiario.Fecha_inicio], \r\n            T.Fecha_fin AS [ContratosV" +
                    "entaLineasDiario.Fecha_fin], \r\n            T.Su_referencia AS [ContratosVentaLin" +
                    "easDiario.Su_referencia], \r\n            True AS _from0\r\n        FROM SolrelorMod" +
                    "elStoreContainer.ContratosVentaLineasDiario AS T\r\n    ) AS T1");
            // The key is the conceptual set this view defines. Reads of that set are answered from
            // the store rows through the query built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosVentaLineasDiarios", builder.ToString());
        }
    }
}
