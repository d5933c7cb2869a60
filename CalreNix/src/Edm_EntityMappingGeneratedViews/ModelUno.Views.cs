/*
 * Supplies the Entity SQL text that turns rows of two store tables, Fac_compra_lineas and
 * Ped_compra_lineas, into entities of the SolrelorModel types of the same names. Each method
 * builds one query in a StringBuilder and returns it paired with the name of the entity set it
 * fills. Neither method takes arguments or touches shared state, so they may run in any order and
 * any number of times and always return equal text. In each query an inner SELECT renames each
 * column it reads to a type-qualified alias, and the outer SELECT VALUE passes those aliases, in
 * order, to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Entities.Fac_compra_lineas, pairing the entity set name with the
        /// query that fills it. The constructor receives 68 arguments in all. For example, a row
        /// whose Cantidad column holds 3 is read under the alias [Fac_compra_lineas.Cantidad],
        /// becomes the 14th argument, and sets the 14th property. The query has no WHERE clause and
        /// no join, so an empty table yields no entities and each row yields exactly one. No value
        /// is cast or computed on the way, so each property gets its column's value as stored.
        /// </summary>
        private KeyValuePair<string, string> GetView616()
        {
            // The 7531 only sizes the first buffer. Longer text makes the builder grow, and
            // shorter text leaves room unused, so a wrong number changes allocation and never the
            // query. The + pieces of the literal form one constant string, so the split points
            // carry no meaning and often fall inside a name, as with Fac_compra_l and ineas; edit
            // the joined text, not the pieces. The \r\n after -- Constructing Fac_compra_lineas
            // must stay, because an Entity SQL comment runs to the end of its line and would
            // otherwise swallow the constructor call.
            StringBuilder builder = new StringBuilder(7531);
            // The argument order of the constructor call has to follow the property order of the
            // SolrelorModel.Fac_compra_lineas type, one argument per property. Each argument names
            // an alias from the inner SELECT. A new column therefore needs both an alias line
            // below and a constructor argument in the matching position. The aliases contain a
            // dot, so they are always written in brackets, since a bare dot would be read as
            // member access on T1. _from0 is a constant column that the constructor never reads,
            // so every row of the table yields one entity, with no filter. Fk_do, Num_eti_desde,
            // Num_eti_hasta, Fk_cuenta_contable, Fk_persona_tercero, Cantidad2, Precio2,
            // Precio_fac_venta and Margen_fac_venta exist only on this view, so text cannot be
            // copied between the two views without editing.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra_lineas\r\n        [SolrelorModel.Fac_compra_l" +
                    "ineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Serie], T1.[Fac_compra_li" +
                    "neas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compra_lineas.Fk_articulo], T" +
                    "1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_compra_lineas.No_inventariabl" +
                    "e], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_compra_lineas.Linea_kit], T1." +
                    "[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_compra_lineas.Precio_bruto], T" +
                    "1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lineas.Bultos], T1.[Fac_compra_l" +
                    "ineas.Cantidad], T1.[Fac_compra_lineas.Importe_bruto], T1.[Fac_compra_lineas.Imp_d" +
                    "to_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[Fac_compra_lineas.Tipo_calculo_dto" +
                    "1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_compra_lineas.Importe_dto1], T1.[Fa" +
                    "c_compra_lineas.Tipo_calculo_dto2], T1.[Fac_compra_lineas.Aplicacion_dto2], T1.[Fa" +
                    "c_compra_lineas.Valor_dto2], T1.[Fac_compra_lineas.Importe_dto2], T1.[Fac_compra_l" +
                    "ineas.Tipo_calculo_comisiones], T1.[Fac_compra_lineas.Valor_comision1], T1.[Fac_co" +
                    "mpra_lineas.Importe_comision1], T1.[Fac_compra_lineas.Valor_comision2], T1.[Fac_co" +
                    "mpra_lineas.Importe_comision2], T1.[Fac_compra_lineas.Importe_base], T1.[Fac_compra" +
                    "_lineas.Valor_iva], T1.[Fac_compra_lineas.Importe_iva], T1.[Fac_compra_lineas.Valor" +
                    "_recargo], T1.[Fac_compra_lineas.Importe_recargo], T1.[Fac_compra_lineas.Valor_irpf" +
                    "], T1.[Fac_compra_lineas.Importe_irpf], T1.[Fac_compra_lineas.Importe_otros_impues" +
                    "tos], T1.[Fac_compra_lineas.Importe_total_linea], T1.[Fac_compra_lineas.Centro_ana" +
                    "litico1], T1.[Fac_compra_lineas.Centro_analitico2], T1.[Fac_compra_lineas.Codigo_i" +
                    "va], T1.[Fac_compra_lineas.Aplicacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociad" +
                    "o], T1.[Fac_compra_lineas.Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_aso" +
                    "ciado], T1.[Fac_compra_lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anul" +
                    "ada], T1.[Fac_compra_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], " +
                    "T1.[Fac_compra_lineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.N" +
                    "um_eti_desde], T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuent" +
                    "a_contable], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_" +
                    "compra_lineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1" +
                    ".[Fac_compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1." +
                    "[Fac_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_tercero]" +
                    ", T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_compra_l" +
                    "ineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[Fac_compra_" +
                    "lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Id AS [Fac_compra_lineas.Id], \r\n            T.Serie AS" +
                    " [Fac_compra_lineas.Serie], \r\n            T.Numero AS [Fac_compra_lineas.Numero]," +
                    " \r\n            T.Linea AS [Fac_compra_lineas.Linea], \r\n            T.Fk_articu" +
                    "lo AS [Fac_compra_lineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [Fa" +
                    "c_compra_lineas.Articulo_descripcion], \r\n            T.No_inventariable AS [Fac_co" +
                    "mpra_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Fac_compra_line" +
                    "as.Fk_articulo_kit], \r\n            T.Linea_kit AS [Fac_compra_lineas.Linea_kit], " +
                    "\r\n            T.Precio_coste_articulo AS [Fac_compra_lineas.Precio_coste_articulo" +
                    "], \r\n            T.Precio_bruto AS [Fac_compra_lineas.Precio_bruto], \r\n           " +
                    " T.Precio_neto AS [Fac_compra_lineas.Precio_neto], \r\n            T.Bultos AS [Fac_c" +
                    "ompra_lineas.Bultos], \r\n            T.Cantidad AS [Fac_compra_lineas.Cantidad], \r" +
                    "\n            T.Importe_bruto AS [Fac_compra_lineas.Importe_bruto], \r\n            T" +
                    ".Imp_dto_pp AS [Fac_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Fac_" +
                    "compra_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Fac_compra_lineas." +
                    "Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Fac_compra_lineas.Valor_dto1], " +
                    "\r\n            T.Importe_dto1 AS [Fac_compra_lineas.Importe_dto1], \r\n            T." +
                    "Tipo_calculo_dto2 AS [Fac_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacio" +
                    "n_dto2 AS [Fac_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Fac_c" +
                    "ompra_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Fac_compra_lineas.Importe_" +
                    "dto2], \r\n            T.Tipo_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comis" +
                    "iones], \r\n            T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], \r\n    " +
                    "        T.Importe_comision1 AS [Fac_compra_lineas.Importe_comision1], \r\n            T" +
                    ".Valor_comision2 AS [Fac_compra_lineas.Valor_comision2], \r\n            T.Importe_co" +
                    "mision2 AS [Fac_compra_lineas.Importe_comision2], \r\n            T.Importe_base AS [" +
                    "Fac_compra_lineas.Importe_base], \r\n            T.Valor_iva AS [Fac_compra_lineas.Valo" +
                    "r_iva], \r\n            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], \r\n         " +
                    "   T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], \r\n            T.Importe_recarg" +
                    "o AS [Fac_compra_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Fac_compra_" +
                    "lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Fac_compra_lineas.Importe_irpf" +
                    "], \r\n            T.Importe_otros_impuestos AS [Fac_compra_lineas.Importe_otros_impue" +
                    "stos], \r\n            T.Importe_total_linea AS [Fac_compra_lineas.Importe_total_linea" +
                    "], \r\n            T.Centro_analitico1 AS [Fac_compra_lineas.Centro_analitico1], \r\n  " +
                    "          T.Centro_analitico2 AS [Fac_compra_lineas.Centro_analitico2], \r\n            " +
                    "T.Codigo_iva AS [Fac_compra_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Fa" +
                    "c_compra_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Fac_compra_l" +
                    "ineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Fac_compra_lineas.Ser" +
                    "ie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Fac_compra_lineas.Numero_do" +
                    "c_asociado], \r\n            T.Id_doc_asociado AS [Fac_compra_lineas.Id_doc_asociado], \r" +
                    "\n            T.Cantidad_anulada AS [Fac_compra_lineas.Cantidad_anulada], \r\n          " +
                    "  T.Anular_restante AS [Fac_compra_lineas.Anular_restante], \r\n            T.Observac" +
                    "iones AS [Fac_compra_lineas.Observaciones], \r\n            T.Orden AS [Fac_compra_line" +
                    "as.Orden], \r\n            T.Fk_do AS [Fac_compra_lineas.Fk_do], \r\n            T.Num_" +
                    "eti_desde AS [Fac_compra_lineas.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Fac" +
                    "_compra_lineas.Num_eti_hasta], \r\n            T.Fk_cuenta_contable AS [Fac_compra_linea" +
                    "s.Fk_cuenta_contable], \r\n            T.Promocion AS [Fac_compra_lineas.Promocion], \r\n " +
                    "           T.PVP AS [Fac_compra_lineas.PVP], \r\n            T.Importe_impuestos_inclui" +
                    "dos AS [Fac_compra_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS" +
                    " [Fac_compra_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Fac_compra" +
                    "_lineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Fac_compra_lineas.P" +
                    "recio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Fac_compra_lineas.Precio_co" +
                    "n_dtos_linea], \r\n            T.Fk_persona_tercero AS [Fac_compra_lineas.Fk_persona_te" +
                    "rcero], \r\n            T.Cantidad2 AS [Fac_compra_lineas.Cantidad2], \r\n            T.P" +
                    "recio2 AS [Fac_compra_lineas.Precio2], \r\n            T.Observaciones_internas AS " +
                    "[Fac_compra_lineas.Observaciones_internas], \r\n            T.Fk_articulo2 AS [Fac_comp" +
                    "ra_lineas.Fk_articulo2], \r\n            T.Precio_fac_venta AS [Fac_compra_lineas.Precio" +
                    "_fac_venta], \r\n            T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta]" +
                    ", \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Fac_co" +
                    "mpra_lineas AS T\r\n    ) AS T1");
            // ToString copies the finished text once, after the single Append, so the returned
            // string does not change if the builder is touched later. The key uses the Entities
            // container, while the FROM clause reads from SolrelorModelStoreContainer, and the two
            // prefixes are not interchangeable. The key and the type named inside the query both
            // end in Fac_compra_lineas, but the key names the set and the query names the type.
            // Renaming one therefore leaves the other unchanged.
            return new KeyValuePair<string, string>("Entities.Fac_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Entities.Ped_compra_lineas, built the same way as the invoice view
        /// but read from the Ped_compra_lineas table. Its constructor takes 66 arguments. The first
        /// 50, Id through Orden, match the invoice view position for position. After that,
        /// Promocion is the 51st argument here against the 55th there, because the invoice columns
        /// Fk_do through Fk_cuenta_contable are absent. Fecha_entrega, Hora_entrega,
        /// Fecha_confirmacion and Hora_confirmacion close the list as arguments 63 to 66. A
        /// property added at the end of the type therefore needs its alias after Hora_confirmacion
        /// in both SELECT lists.
        /// </summary>
        private KeyValuePair<string, string> GetView617()
        {
            // The 7303 is again only a first buffer size, for a query of 66 columns against 68 in
            // the invoice view. Grado, Añada and Grado_oficial come straight after
            // Precio_con_dtos_linea, as arguments 58 to 60. Observaciones_internas and
            // Fk_articulo2 sit at 61 and 62 here, against 65 and 66 in the invoice view. The
            // literal holds the character ñ in both T.[Añada] and its alias. The source file has
            // to be kept in an encoding that preserves it, or the query would name a different
            // column and alias.
            StringBuilder builder = new StringBuilder(7303);
            // The constructor arguments follow the property order of
            // SolrelorModel.Ped_compra_lineas. This view lacks the invoice-only columns and adds
            // Grado, Añada, Grado_oficial and the delivery and confirmation date and time pairs,
            // so the arguments from Promocion onward sit at other positions than in the invoice
            // view. The store column Añada is the only source column written in brackets. Its
            // alias keeps the ñ so that the outer reference T1.[Ped_compra_lineas.Añada] still
            // resolves, and renaming one without the other breaks the query. As in the invoice
            // view, _from0 is never read, and every table row becomes one entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra_lineas\r\n        [SolrelorModel.Ped_c" +
                    "ompra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lineas.Serie], T1.[Ped_com" +
                    "pra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_compra_lineas.Fk_articul" +
                    "o], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_compra_lineas.No_inventar" +
                    "iable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_compra_lineas.Linea_kit], T" +
                    "1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_compra_lineas.Precio_bruto], T" +
                    "1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_lineas.Bultos], T1.[Ped_compra_li" +
                    "neas.Cantidad], T1.[Ped_compra_lineas.Importe_bruto], T1.[Ped_compra_lineas.Imp_dto" +
                    "_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Ped_compra_lineas.Tipo_calculo_dto1]," +
                    " T1.[Ped_compra_lineas.Valor_dto1], T1.[Ped_compra_lineas.Importe_dto1], T1.[Ped_co" +
                    "mpra_lineas.Tipo_calculo_dto2], T1.[Ped_compra_lineas.Aplicacion_dto2], T1.[Ped_comp" +
                    "ra_lineas.Valor_dto2], T1.[Ped_compra_lineas.Importe_dto2], T1.[Ped_compra_lineas.T" +
                    "ipo_calculo_comisiones], T1.[Ped_compra_lineas.Valor_comision1], T1.[Ped_compra_lin" +
                    "eas.Importe_comision1], T1.[Ped_compra_lineas.Valor_comision2], T1.[Ped_compra_linea" +
                    "s.Importe_comision2], T1.[Ped_compra_lineas.Importe_base], T1.[Ped_compra_lineas.Val" +
                    "or_iva], T1.[Ped_compra_lineas.Importe_iva], T1.[Ped_compra_lineas.Valor_recargo], T" +
                    "1.[Ped_compra_lineas.Importe_recargo], T1.[Ped_compra_lineas.Valor_irpf], T1.[Ped_co" +
                    "mpra_lineas.Importe_irpf], T1.[Ped_compra_lineas.Importe_otros_impuestos], T1.[Ped_c" +
                    "ompra_lineas.Importe_total_linea], T1.[Ped_compra_lineas.Centro_analitico1], T1.[Ped_" +
                    "compra_lineas.Centro_analitico2], T1.[Ped_compra_lineas.Codigo_iva], T1.[Ped_compra_l" +
                    "ineas.Aplicacion_irpf], T1.[Ped_compra_lineas.Tipo_doc_asociado], T1.[Ped_compra_lin" +
                    "eas.Serie_doc_asociado], T1.[Ped_compra_lineas.Numero_doc_asociado], T1.[Ped_compra_l" +
                    "ineas.Id_doc_asociado], T1.[Ped_compra_lineas.Cantidad_anulada], T1.[Ped_compra_linea" +
                    "s.Anular_restante], T1.[Ped_compra_lineas.Observaciones], T1.[Ped_compra_lineas.Orde" +
                    "n], T1.[Ped_compra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[Ped_compra_lineas" +
                    ".Importe_impuestos_incluidos], T1.[Ped_compra_lineas.Importe_neto], T1.[Ped_compra_li" +
                    "neas.Tarifa_iva_incluido], T1.[Ped_compra_lineas.Precio_tarifa], T1.[Ped_compra_linea" +
                    "s.Precio_con_dtos_linea], T1.[Ped_compra_lineas.Grado], T1.[Ped_compra_lineas.Añada], " +
                    "T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_compra_lineas.Observaciones_internas], T" +
                    "1.[Ped_compra_lineas.Fk_articulo2], T1.[Ped_compra_lineas.Fecha_entrega], T1.[Ped_comp" +
                    "ra_lineas.Hora_entrega], T1.[Ped_compra_lineas.Fecha_confirmacion], T1.[Ped_compra_lin" +
                    "eas.Hora_confirmacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_comp" +
                    "ra_lineas.Id], \r\n            T.Serie AS [Ped_compra_lineas.Serie], \r\n            T." +
                    "Numero AS [Ped_compra_lineas.Numero], \r\n            T.Linea AS [Ped_compra_lineas.Line" +
                    "a], \r\n            T.Fk_articulo AS [Ped_compra_lineas.Fk_articulo], \r\n            T." +
                    "Articulo_descripcion AS [Ped_compra_lineas.Articulo_descripcion], \r\n            T.No_" +
                    "inventariable AS [Ped_compra_lineas.No_inventariable], \r\n            T.Fk_articulo_k" +
                    "it AS [Ped_compra_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Ped_compra_l" +
                    "ineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Ped_compra_lineas.Precio_" +
                    "coste_articulo], \r\n            T.Precio_bruto AS [Ped_compra_lineas.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [Ped_compra_lineas.Precio_neto], \r\n            T.Bultos " +
                    "AS [Ped_compra_lineas.Bultos], \r\n            T.Cantidad AS [Ped_compra_lineas.Cantidad" +
                    "], \r\n            T.Importe_bruto AS [Ped_compra_lineas.Importe_bruto], \r\n            T" +
                    ".Imp_dto_pp AS [Ped_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Ped_com" +
                    "pra_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Ped_compra_lineas.Tipo_ca" +
                    "lculo_dto1], \r\n            T.Valor_dto1 AS [Ped_compra_lineas.Valor_dto1], \r\n          " +
                    "  T.Importe_dto1 AS [Ped_compra_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dt" +
                    "o2 AS [Ped_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Ped_c" +
                    "ompra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Ped_compra_lineas.Valor_d" +
                    "to2], \r\n            T.Importe_dto2 AS [Ped_compra_lineas.Importe_dto2], \r\n            " +
                    "T.Tipo_calculo_comisiones AS [Ped_compra_lineas.Tipo_calculo_comisiones], \r\n          " +
                    "  T.Valor_comision1 AS [Ped_compra_lineas.Valor_comision1], \r\n            T.Importe" +
                    "_comision1 AS [Ped_compra_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS" +
                    " [Ped_compra_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Ped_comp" +
                    "ra_lineas.Importe_comision2], \r\n            T.Importe_base AS [Ped_compra_lineas.Impor" +
                    "te_base], \r\n            T.Valor_iva AS [Ped_compra_lineas.Valor_iva], \r\n            T." +
                    "Importe_iva AS [Ped_compra_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Ped_" +
                    "compra_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Ped_compra_lineas.Im" +
                    "porte_recargo], \r\n            T.Valor_irpf AS [Ped_compra_lineas.Valor_irpf], \r\n       " +
                    "     T.Importe_irpf AS [Ped_compra_lineas.Importe_irpf], \r\n            T.Importe_otros_" +
                    "impuestos AS [Ped_compra_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_" +
                    "linea AS [Ped_compra_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS" +
                    " [Ped_compra_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Ped_com" +
                    "pra_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Ped_compra_lineas.Codigo_" +
                    "iva], \r\n            T.Aplicacion_irpf AS [Ped_compra_lineas.Aplicacion_irpf], \r\n         " +
                    "   T.Tipo_doc_asociado AS [Ped_compra_lineas.Tipo_doc_asociado], \r\n            T.Serie_do" +
                    "c_asociado AS [Ped_compra_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asoc" +
                    "iado AS [Ped_compra_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Ped" +
                    "_compra_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Ped_compra_linea" +
                    "s.Cantidad_anulada], \r\n            T.Anular_restante AS [Ped_compra_lineas.Anular_resta" +
                    "nte], \r\n            T.Observaciones AS [Ped_compra_lineas.Observaciones], \r\n        " +
                    "    T.Orden AS [Ped_compra_lineas.Orden], \r\n            T.Promocion AS [Ped_compra_l" +
                    "ineas.Promocion], \r\n            T.PVP AS [Ped_compra_lineas.PVP], \r\n            T.Impo" +
                    "rte_impuestos_incluidos AS [Ped_compra_lineas.Importe_impuestos_incluidos], \r\n          " +
                    "  T.Importe_neto AS [Ped_compra_lineas.Importe_neto], \r\n            T.Tarifa_iva_inclu" +
                    "ido AS [Ped_compra_lineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Ped_" +
                    "compra_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Ped_compra_linea" +
                    "s.Precio_con_dtos_linea], \r\n            T.Grado AS [Ped_compra_lineas.Grado], \r\n         " +
                    "   T.[Añada] AS [Ped_compra_lineas.Añada], \r\n            T.Grado_oficial AS [Ped_compra" +
                    "_lineas.Grado_oficial], \r\n            T.Observaciones_internas AS [Ped_compra_lineas.Obs" +
                    "ervaciones_internas], \r\n            T.Fk_articulo2 AS [Ped_compra_lineas.Fk_articulo2]" +
                    ", \r\n            T.Fecha_entrega AS [Ped_compra_lineas.Fecha_entrega], \r\n            T.H" +
                    "ora_entrega AS [Ped_compra_lineas.Hora_entrega], \r\n            T.Fecha_confirmacion AS" +
                    " [Ped_compra_lineas.Fecha_confirmacion], \r\n            T.Hora_confirmacion AS [Ped_comp" +
                    "ra_lineas.Hora_confirmacion], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.Ped_compra_lineas AS T\r\n    ) AS T1");
            // The key differs from the one in GetView616 only in its set name. Each method builds
            // and returns its own string, so the two views share no builder or text. Every store
            // column read by the inner SELECT reaches the constructor, and the only column left
            // out is the constant _from0. If a property is removed, both its alias line and its
            // constructor argument must go, and each later argument moves up one position. For
            // example, Hora_confirmacion would move from 66th to 65th if Grado were removed.
            return new KeyValuePair<string, string>("Entities.Ped_compra_lineas", builder.ToString());
        }
    }
}
