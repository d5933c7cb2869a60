/*
 * Supplies Entity SQL mapping views for contract purchase lines and their tax breakdowns. Each
 * method returns a pair: the key is the full name of the extent the view defines, and the value is
 * the query text that produces it. Views keyed by an Entities set read a
 * SolrelorModelStoreContainer table and construct conceptual entities. Views keyed by a
 * SolrelorModelStoreContainer set read the matching Entities set and construct store rows. Every
 * view is a plain projection: an inner SELECT renames columns, and an outer SELECT VALUE rebuilds
 * the target type from those aliases. The methods only use locals, so they can be called in any
 * order and as often as needed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the conceptual set "Entities.ContratosCompraLineas". Each row of the
        /// store table ContratosCompraLineas becomes one SolrelorModel.ContratosCompraLinea entity.
        /// No filter or join is applied, so every store row maps to exactly one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1067()
        {
            // The capacity only presizes the buffer so the long literal can be appended without
            // regrowth. If the text is edited and becomes longer, the builder simply grows, and
            // the returned string is the same either way, so this number needs no exact match with
            // the literal's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8362);
            // Entity SQL type constructors take their arguments by position, so this list must
            // follow the property order of SolrelorModel.ContratosCompraLinea exactly. For
            // example, Fecha comes first and Id only fourth, and swapping two arguments of
            // compatible types would put each value in the wrong property. Each T1 name must match
            // an inner AS alias exactly. Dotted aliases such as
            // [ContratosCompraLinea.Codigo_persona] must stay bracketed, because an unbracketed
            // dot would be read as member access on T1.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineas\r\n        [SolrelorModel" +
                    ".ContratosCompraLinea](T1.ContratosCompraLinea_Fecha, T1.[ContratosCompraLinea.C" +
                    "odigo_persona], T1.ContratosCompraLinea_NombreCompleto, T1.ContratosCompraLinea_" +
                    "Id, T1.ContratosCompraLinea_Serie, T1.ContratosCompraLinea_Numero, T1.ContratosC" +
                    "ompraLinea_Linea, T1.[ContratosCompraLinea.Fk_articulo], T1.[ContratosCompraLine" +
                    "a.Articulo_descripcion], T1.[ContratosCompraLinea.No_inventariable], T1.[Contrat" +
                    "osCompraLinea.Fk_articulo_kit], T1.[ContratosCompraLinea.Linea_kit], T1.[Contrat" +
                    "osCompraLinea.Precio_coste_articulo], T1.[ContratosCompraLinea.Precio_bruto], T1" +
                    ".[ContratosCompraLinea.Precio_neto], T1.ContratosCompraLinea_Bultos, T1.Contrato" +
                    "sCompraLinea_Cantidad, T1.[ContratosCompraLinea.Importe_bruto], T1.[ContratosCom" +
                    "praLinea.Imp_dto_pp], T1.[ContratosCompraLinea.Imp_dto_esp], T1.[ContratosCompra" +
                    "Linea.Tipo_calculo_dto1], T1.[ContratosCompraLinea.Valor_dto1], T1.[ContratosCom" +
                    "praLinea.Importe_dto1], T1.[ContratosCompraLinea.Tipo_calculo_dto2], T1.[Contrat" +
                    "osCompraLinea.Aplicacion_dto2], T1.[ContratosCompraLinea.Valor_dto2], T1.[Contra" +
                    "tosCompraLinea.Importe_dto2], T1.[ContratosCompraLinea.Tipo_calculo_comisiones]," +
                    " T1.[ContratosCompraLinea.Valor_comision1], T1.[ContratosCompraLinea.Importe_com" +
                    "ision1], T1.[ContratosCompraLinea.Valor_comision2], T1.[ContratosCompraLinea.Imp" +
                    "orte_comision2], T1.[ContratosCompraLinea.Importe_base], T1.[ContratosCompraLine" +
                    "a.Valor_iva], T1.[ContratosCompraLinea.Importe_iva], T1.[ContratosCompraLinea.Va" +
                    "lor_recargo], T1.[ContratosCompraLinea.Importe_recargo], T1.[ContratosCompraLine" +
                    "a.Valor_irpf], T1.[ContratosCompraLinea.Importe_irpf], T1.[ContratosCompraLinea." +
                    "Importe_otros_impuestos], T1.[ContratosCompraLinea.Importe_total_linea], T1.[Con" +
                    "tratosCompraLinea.Centro_analitico1], T1.[ContratosCompraLinea.Centro_analitico2" +
                    "], T1.[ContratosCompraLinea.Codigo_iva], T1.[ContratosCompraLinea.Aplicacion_irp" +
                    "f], T1.[ContratosCompraLinea.Tipo_doc_asociado], T1.[ContratosCompraLinea.Serie_" +
                    "doc_asociado], T1.[ContratosCompraLinea.Numero_doc_asociado], T1.[ContratosCompr" +
                    "aLinea.Id_doc_asociado], T1.[ContratosCompraLinea.Cantidad_anulada], T1.[Contrat" +
                    "osCompraLinea.Anular_restante], T1.ContratosCompraLinea_Observaciones, T1.Contra" +
                    "tosCompraLinea_Orden, T1.ContratosCompraLinea_Promocion, T1.ContratosCompraLinea" +
                    "_PVP, T1.[ContratosCompraLinea.Importe_impuestos_incluidos], T1.[ContratosCompra" +
                    "Linea.Importe_neto], T1.[ContratosCompraLinea.Tarifa_iva_incluido], T1.[Contrato" +
                    "sCompraLinea.Precio_tarifa], T1.[ContratosCompraLinea.Precio_con_dtos_linea], T1" +
                    ".[ContratosCompraLinea.Aux_codigo], T1.[ContratosCompraLinea.Fk_articulo_agrupac" +
                    "ion], T1.[ContratosCompraLinea.Desc_articulo_agrupacion], T1.[ContratosCompraLin" +
                    "ea.Grado_oficial], T1.ContratosCompraLinea_Grado, T1.[ContratosCompraLinea.Estad" +
                    "o_asociado], T1.[ContratosCompraLinea.Observaciones_internas], T1.ContratosCompr" +
                    "aLinea_TinaAlmacenaje, T1.ContratosCompraLinea_NumCualificacion, T1.ContratosCom" +
                    "praLinea_SistemaExtraccion, T1.ContratosCompraLinea_Procedencia, T1.ContratosCom" +
                    "praLinea_OtrosBaixos)\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS Contr" +
                    "atosCompraLinea_Fecha, \r\n            T.Codigo_persona AS [ContratosCompraLinea.C" +
                    "odigo_persona], \r\n            T.NombreCompleto AS ContratosCompraLinea_NombreCom" +
                    "pleto, \r\n            T.Id AS ContratosCompraLinea_Id, \r\n            T.Serie AS C" +
                    "ontratosCompraLinea_Serie, \r\n            T.Numero AS ContratosCompraLinea_Numero" +
                    ", \r\n            T.Linea AS ContratosCompraLinea_Linea, \r\n            T.Fk_articu" +
                    "lo AS [ContratosCompraLinea.Fk_articulo], \r\n            T.Articulo_descripcion A" +
                    "S [ContratosCompraLinea.Articulo_descripcion], \r\n            T.No_inventariable " +
                    "AS [ContratosCompraLinea.No_inventariable], \r\n            T.Fk_articulo_kit AS [" +
                    "ContratosCompraLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [ContratosCo" +
                    "mpraLinea.Linea_kit], \r\n            T.Precio_coste_articulo AS [ContratosCompraL" +
                    "inea.Precio_coste_articulo], \r\n            T.Precio_bruto AS [ContratosCompraLin" +
                    "ea.Precio_bruto], \r\n            T.Precio_neto AS [ContratosCompraLinea.Precio_ne" +
                    "to], \r\n            T.Bultos AS ContratosCompraLinea_Bultos, \r\n            T.Cant" +
                    "idad AS ContratosCompraLinea_Cantidad, \r\n            T.Importe_bruto AS [Contrat" +
                    "osCompraLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [ContratosCompraLine" +
                    "a.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [ContratosCompraLinea.Imp_dto_esp]" +
                    ", \r\n            T.Tipo_calculo_dto1 AS [ContratosCompraLinea.Tipo_calculo_dto1]," +
                    " \r\n            T.Valor_dto1 AS [ContratosCompraLinea.Valor_dto1], \r\n            " +
                    "T.Importe_dto1 AS [ContratosCompraLinea.Importe_dto1], \r\n            T.Tipo_calc" +
                    "ulo_dto2 AS [ContratosCompraLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion" +
                    "_dto2 AS [ContratosCompraLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [" +
                    "ContratosCompraLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [ContratosComp" +
                    "raLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [ContratosComp" +
                    "raLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [ContratosC" +
                    "ompraLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [ContratosComp" +
                    "raLinea.Importe_comision1], \r\n            T.Valor_comision2 AS [ContratosCompraL" +
                    "inea.Valor_comision2], \r\n            T.Importe_comision2 AS [ContratosCompraLine" +
                    "a.Importe_comision2], \r\n            T.Importe_base AS [ContratosCompraLinea.Impo" +
                    "rte_base], \r\n            T.Valor_iva AS [ContratosCompraLinea.Valor_iva], \r\n    " +
                    "        T.Importe_iva AS [ContratosCompraLinea.Importe_iva], \r\n            T.Val" +
                    "or_recargo AS [ContratosCompraLinea.Valor_recargo], \r\n            T.Importe_reca" +
                    "rgo AS [ContratosCompraLinea.Importe_recargo], \r\n            T.Valor_irpf AS [Co" +
                    "ntratosCompraLinea.Valor_irpf], \r\n            T.Importe_irpf AS [ContratosCompra" +
                    "Linea.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [ContratosCompra" +
                    "Linea.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Contrato" +
                    "sCompraLinea.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Contrat" +
                    "osCompraLinea.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Contrato" +
                    "sCompraLinea.Centro_analitico2], \r\n            T.Codigo_iva AS [ContratosCompraL" +
                    "inea.Codigo_iva], \r\n            T.Aplicacion_irpf AS [ContratosCompraLinea.Aplic" +
                    "acion_irpf], \r\n            T.Tipo_doc_asociado AS [ContratosCompraLinea.Tipo_doc" +
                    "_asociado], \r\n            T.Serie_doc_asociado AS [ContratosCompraLinea.Serie_do" +
                    "c_asociado], \r\n            T.Numero_doc_asociado AS [ContratosCompraLinea.Numero" +
                    "_doc_asociado], \r\n            T.Id_doc_asociado AS [ContratosCompraLinea.Id_doc_" +
                    "asociado], \r\n            T.Cantidad_anulada AS [ContratosCompraLinea.Cantidad_an" +
                    "ulada], \r\n            T.Anular_restante AS [ContratosCompraLinea.Anular_restante" +
                    "], \r\n            T.Observaciones AS ContratosCompraLinea_Observaciones, \r\n      " +
                    "      T.Orden AS ContratosCompraLinea_Orden, \r\n            T.Promocion AS Contra" +
                    "tosCompraLinea_Promocion, \r\n            T.PVP AS ContratosCompraLinea_PVP, \r\n   " +
                    "         T.Importe_impuestos_incluidos AS [ContratosCompraLinea.Importe_impuesto" +
                    "s_incluidos], \r\n            T.Importe_neto AS [ContratosCompraLinea.Importe_neto" +
                    "], \r\n            T.Tarifa_iva_incluido AS [ContratosCompraLinea.Tarifa_iva_inclu" +
                    "ido], \r\n            T.Precio_tarifa AS [ContratosCompraLinea.Precio_tarifa], \r\n " +
                    "           T.Precio_con_dtos_linea AS [ContratosCompraLinea.Precio_con_dtos_line" +
                    "a], \r\n            T.Aux_codigo AS [ContratosCompraLinea.Aux_codigo], \r\n         " +
                    "   T.Fk_articulo_agrupacion AS [ContratosCompraLinea.Fk_articulo_agrupacion], \r\n" +
                    "            T.Desc_articulo_agrupacion AS [ContratosCompraLinea.Desc_articulo_ag" +
                    "rupacion], \r\n            T.Grado_oficial AS [ContratosCompraLinea.Grado_oficial]" +
                    ", \r\n            T.Grado AS ContratosCompraLinea_Grado, \r\n            T.Estado_as" +
                    "ociado AS [ContratosCompraLinea.Estado_asociado], \r\n            T.Observaciones_" +
                    "internas AS [ContratosCompraLinea.Observaciones_internas], \r\n            T.TinaA" +
                    "lmacenaje AS ContratosCompraLinea_TinaAlmacenaje, \r\n            T.NumCualificaci" +
                    "on AS ContratosCompraLinea_NumCualificacion, \r\n            T.SistemaExtraccion A" +
                    "S ContratosCompraLinea_SistemaExtraccion, \r\n            T.Procedencia AS Contrat" +
                    "osCompraLinea_Procedencia, \r\n            T.OtrosBaixos AS ContratosCompraLinea_O" +
                    "trosBaixos, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContain" +
                    "er.ContratosCompraLineas AS T\r\n    ) AS T1");
            // The key ties this text to the conceptual set Entities.ContratosCompraLineas.
            // Renaming that set or its container means changing this string too, or the view text
            // will be paired with a name that no longer matches any extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for
        /// SolrelorModelStoreContainer.ContratosCompraLineasImpuestos by reading the conceptual set
        /// Entities.ContratosCompraLineasImpuestos, one store row per entity. It is the reverse
        /// direction of GetView1069, so the two must list the same columns. With no WHERE clause,
        /// an empty conceptual set yields an empty view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1068()
        {
            // 2898 is only the starting buffer size; the returned text does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2898);
            // The target is the store type SolrelorModel.Store.ContratosCompraLineasImpuestos,
            // ending in plural Impuestos. GetView1069 instead targets the conceptual
            // SolrelorModel.ContratosCompraLineasImpuesto, ending in singular Impuesto, so copying
            // a type name between the two would construct the wrong type for the set. The 21
            // arguments run from Id and fk_Id_linea through Serie and Numero, and they must keep
            // the store type's column order.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineasImpuestos\r\n        [Solrelor" +
                    "Model.Store.ContratosCompraLineasImpuestos](T1.ContratosCompraLineasImpuesto" +
                    "s_Id, T1.[ContratosCompraLineasImpuestos.fk_Id_linea], T1.[ContratosCompraLineas" +
                    "Impuestos.Codigo_impuesto], T1.ContratosCompraLineasImpuestos_Cantidad, T1.[Cont" +
                    "ratosCompraLineasImpuestos.Tipo_valor], T1.[ContratosCompraLineasImpuestos.Valor" +
                    "_impuesto], T1.[ContratosCompraLineasImpuestos.Importe_base], T1.[ContratosCompr" +
                    "aLineasImpuestos.Codigo_iva], T1.[ContratosCompraLineasImpuestos.Valor_iva], T1." +
                    "[ContratosCompraLineasImpuestos.Importe_iva], T1.[ContratosCompraLineasImpuestos" +
                    ".Valor_recargo], T1.[ContratosCompraLineasImpuestos.Importe_recargo], T1.[Contra" +
                    "tosCompraLineasImpuestos.Valor_irpf], T1.[ContratosCompraLineasImpuestos.Importe" +
                    "_irpf], T1.[ContratosCompraLineasImpuestos.Aplicacion_irpf], T1.[ContratosCompra" +
                    "LineasImpuestos.Importe_total], T1.[ContratosCompraLineasImpuestos.Desc_impuesto" +
                    "], T1.[ContratosCompraLineasImpuestos.Desc_tipo_impuesto], T1.[ContratosCompraLi" +
                    "neasImpuestos.Tipo_impuesto], T1.ContratosCompraLineasImpuestos_Serie, T1.Contra" +
                    "tosCompraLineasImpuestos_Numero)\r\n    FROM (\r\n        SELECT \r\n            T.Id " +
                    "AS ContratosCompraLineasImpuestos_Id, \r\n            T.fk_Id_linea AS [ContratosC" +
                    "ompraLineasImpuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Contratos" +
                    "CompraLineasImpuestos.Codigo_impuesto], \r\n            T.Cantidad AS ContratosCom" +
                    "praLineasImpuestos_Cantidad, \r\n            T.Tipo_valor AS [ContratosCompraLinea" +
                    "sImpuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [ContratosCompraLineas" +
                    "Impuestos.Valor_impuesto], \r\n            T.Importe_base AS [ContratosCompraLinea" +
                    "sImpuestos.Importe_base], \r\n            T.Codigo_iva AS [ContratosCompraLineasIm" +
                    "puestos.Codigo_iva], \r\n            T.Valor_iva AS [ContratosCompraLineasImpuesto" +
                    "s.Valor_iva], \r\n            T.Importe_iva AS [ContratosCompraLineasImpuestos.Imp" +
                    "orte_iva], \r\n            T.Valor_recargo AS [ContratosCompraLineasImpuestos.Valo" +
                    "r_recargo], \r\n            T.Importe_recargo AS [ContratosCompraLineasImpuestos.I" +
                    "mporte_recargo], \r\n            T.Valor_irpf AS [ContratosCompraLineasImpuestos.V" +
                    "alor_irpf], \r\n            T.Importe_irpf AS [ContratosCompraLineasImpuestos.Impo" +
                    "rte_irpf], \r\n            T.Aplicacion_irpf AS [ContratosCompraLineasImpuestos.Ap" +
                    "licacion_irpf], \r\n            T.Importe_total AS [ContratosCompraLineasImpuestos" +
                    ".Importe_total], \r\n            T.Desc_impuesto AS [ContratosCompraLineasImpuesto" +
                    "s.Desc_impuesto], \r\n            T.Desc_tipo_impuesto AS [ContratosCompraLineasIm" +
                    "puestos.Desc_tipo_impuesto], \r\n            T.Tipo_impuesto AS [ContratosCompraLi" +
                    "neasImpuestos.Tipo_impuesto], \r\n            T.Serie AS ContratosCompraLineasImpu" +
                    "estos_Serie, \r\n            T.Numero AS ContratosCompraLineasImpuestos_Numero, \r\n" +
                    "            True AS _from0\r\n        FROM Entities.ContratosCompraLineasImpuestos" +
                    " AS T\r\n    ) AS T1");
            // The key names the store container set, while the FROM clause above reads
            // Entities.ContratosCompraLineasImpuestos, so the key and the source point at opposite
            // containers. Pointing both at the same container would make the view read from the
            // very set it defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual view for Entities.ContratosCompraLineasImpuestos by reading the
        /// store table SolrelorModelStoreContainer.ContratosCompraLineasImpuestos and constructing
        /// one SolrelorModel.ContratosCompraLineasImpuesto per row. It mirrors GetView1068 column
        /// for column, so a column added in one direction has to be added in the other as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1069()
        {
            // 2868 only presizes the builder, as in the other views; a wrong estimate changes
            // allocation, not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2868);
            // The 21 arguments from Id to Numero must follow
            // SolrelorModel.ContratosCompraLineasImpuesto's property order. Every alias here uses
            // the singular prefix ContratosCompraLineasImpuesto, while the FROM clause keeps the
            // plural table name. Each T1 reference resolves against the inner projection, so an
            // alias renamed in only one of the two SELECT lists breaks the view.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineasImpuestos\r\n        [Solrelor" +
                    "Model.ContratosCompraLineasImpuesto](T1.ContratosCompraLineasImpuesto_Id, T1" +
                    ".[ContratosCompraLineasImpuesto.fk_Id_linea], T1.[ContratosCompraLineasImpuesto." +
                    "Codigo_impuesto], T1.ContratosCompraLineasImpuesto_Cantidad, T1.[ContratosCompra" +
                    "LineasImpuesto.Tipo_valor], T1.[ContratosCompraLineasImpuesto.Valor_impuesto], T" +
                    "1.[ContratosCompraLineasImpuesto.Importe_base], T1.[ContratosCompraLineasImpuest" +
                    "o.Codigo_iva], T1.[ContratosCompraLineasImpuesto.Valor_iva], T1.[ContratosCompra" +
                    "LineasImpuesto.Importe_iva], T1.[ContratosCompraLineasImpuesto.Valor_recargo], T" +
                    "1.[ContratosCompraLineasImpuesto.Importe_recargo], T1.[ContratosCompraLineasImpu" +
                    "esto.Valor_irpf], T1.[ContratosCompraLineasImpuesto.Importe_irpf], T1.[Contratos" +
                    "CompraLineasImpuesto.Aplicacion_irpf], T1.[ContratosCompraLineasImpuesto.Importe" +
                    "_total], T1.[ContratosCompraLineasImpuesto.Desc_impuesto], T1.[ContratosCompraLi" +
                    "neasImpuesto.Desc_tipo_impuesto], T1.[ContratosCompraLineasImpuesto.Tipo_impuest" +
                    "o], T1.ContratosCompraLineasImpuesto_Serie, T1.ContratosCompraLineasImpuesto_Num" +
                    "ero)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ContratosCompraLineasImpu" +
                    "esto_Id, \r\n            T.fk_Id_linea AS [ContratosCompraLineasImpuesto.fk_Id_lin" +
                    "ea], \r\n            T.Codigo_impuesto AS [ContratosCompraLineasImpuesto.Codigo_im" +
                    "puesto], \r\n            T.Cantidad AS ContratosCompraLineasImpuesto_Cantidad, \r\n " +
                    "           T.Tipo_valor AS [ContratosCompraLineasImpuesto.Tipo_valor], \r\n       " +
                    "     T.Valor_impuesto AS [ContratosCompraLineasImpuesto.Valor_impuesto], \r\n     " +
                    "       T.Importe_base AS [ContratosCompraLineasImpuesto.Importe_base], \r\n       " +
                    "     T.Codigo_iva AS [ContratosCompraLineasImpuesto.Codigo_iva], \r\n            T" +
                    ".Valor_iva AS [ContratosCompraLineasImpuesto.Valor_iva], \r\n            T.Importe" +
                    "_iva AS [ContratosCompraLineasImpuesto.Importe_iva], \r\n            T.Valor_recar" +
                    "go AS [ContratosCompraLineasImpuesto.Valor_recargo], \r\n            T.Importe_rec" +
                    "argo AS [ContratosCompraLineasImpuesto.Importe_recargo], \r\n            T.Valor_i" +
                    "rpf AS [ContratosCompraLineasImpuesto.Valor_irpf], \r\n            T.Importe_irpf " +
                    "AS [ContratosCompraLineasImpuesto.Importe_irpf], \r\n            T.Aplicacion_irpf" +
                    " AS [ContratosCompraLineasImpuesto.Aplicacion_irpf], \r\n            T.Importe_tot" +
                    "al AS [ContratosCompraLineasImpuesto.Importe_total], \r\n            T.Desc_impues" +
                    "to AS [ContratosCompraLineasImpuesto.Desc_impuesto], \r\n            T.Desc_tipo_i" +
                    "mpuesto AS [ContratosCompraLineasImpuesto.Desc_tipo_impuesto], \r\n            T.T" +
                    "ipo_impuesto AS [ContratosCompraLineasImpuesto.Tipo_impuesto], \r\n            T.S" +
                    "erie AS ContratosCompraLineasImpuesto_Serie, \r\n            T.Numero AS Contratos" +
                    "CompraLineasImpuesto_Numero, \r\n            True AS _from0\r\n        FROM Solrelor" +
                    "ModelStoreContainer.ContratosCompraLineasImpuestos AS T\r\n    ) AS T1");
            // Keyed by the conceptual set, this text defines
            // Entities.ContratosCompraLineasImpuestos in terms of the store table. That is the
            // opposite direction of GetView1068, whose key and FROM clause swap containers.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for
        /// SolrelorModelStoreContainer.ContratosCompraLineasIvasImpuestos from the conceptual set
        /// Entities.ContratosCompraLineasIvasImpuestos, and pairs with GetView1071 in the opposite
        /// direction. Unlike the line-level views, its column list holds no Id or Linea column; it
        /// starts with Serie and Numero and then carries tax codes and amounts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1070()
        {
            // 2312 is an initial buffer size only; the builder grows if the appended text exceeds
            // it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2312);
            // The 15 constructor arguments must follow the store type's column order, beginning
            // Serie, Numero, Codigo_iva and ending Importe_bruto. Here Importe_bruto comes last,
            // although in the ContratosCompraLinea view it comes before the discount and tax
            // amounts. So the order has to be checked against each type rather than copied from a
            // neighbouring view.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineasIvasImpuestos\r\n        [" +
                    "SolrelorModel.Store.ContratosCompraLineasIvasImpuestos](T1.ContratosCompraLineas" +
                    "IvasImpuestos_Serie, T1.ContratosCompraLineasIvasImpuestos_Numero, T1.[Contratos" +
                    "CompraLineasIvasImpuestos.Codigo_iva], T1.[ContratosCompraLineasIvasImpuestos.Im" +
                    "porte_base], T1.[ContratosCompraLineasIvasImpuestos.Imp_dto_pp], T1.[ContratosCo" +
                    "mpraLineasIvasImpuestos.Imp_dto_esp], T1.[ContratosCompraLineasIvasImpuestos.Val" +
                    "or_iva], T1.[ContratosCompraLineasIvasImpuestos.Importe_iva], T1.[ContratosCompr" +
                    "aLineasIvasImpuestos.Valor_recargo], T1.[ContratosCompraLineasIvasImpuestos.Impo" +
                    "rte_recargo], T1.[ContratosCompraLineasIvasImpuestos.Valor_irpf], T1.[ContratosC" +
                    "ompraLineasIvasImpuestos.Importe_irpf], T1.[ContratosCompraLineasIvasImpuestos.I" +
                    "mporte_otros_impuestos], T1.[ContratosCompraLineasIvasImpuestos.Importe_total_li" +
                    "nea], T1.[ContratosCompraLineasIvasImpuestos.Importe_bruto])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Serie AS ContratosCompraLineasIvasImpuestos_Serie, \r\n  " +
                    "          T.Numero AS ContratosCompraLineasIvasImpuestos_Numero, \r\n            T" +
                    ".Codigo_iva AS [ContratosCompraLineasIvasImpuestos.Codigo_iva], \r\n            T." +
                    "Importe_base AS [ContratosCompraLineasIvasImpuestos.Importe_base], \r\n           " +
                    " T.Imp_dto_pp AS [ContratosCompraLineasIvasImpuestos.Imp_dto_pp], \r\n            " +
                    "T.Imp_dto_esp AS [ContratosCompraLineasIvasImpuestos.Imp_dto_esp], \r\n           " +
                    " T.Valor_iva AS [ContratosCompraLineasIvasImpuestos.Valor_iva], \r\n            T." +
                    "Importe_iva AS [ContratosCompraLineasIvasImpuestos.Importe_iva], \r\n            T" +
                    ".Valor_recargo AS [ContratosCompraLineasIvasImpuestos.Valor_recargo], \r\n        " +
                    "    T.Importe_recargo AS [ContratosCompraLineasIvasImpuestos.Importe_recargo], \r" +
                    "\n            T.Valor_irpf AS [ContratosCompraLineasIvasImpuestos.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [ContratosCompraLineasIvasImpuestos.Importe_irpf]," +
                    " \r\n            T.Importe_otros_impuestos AS [ContratosCompraLineasIvasImpuestos." +
                    "Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [ContratosCompr" +
                    "aLineasIvasImpuestos.Importe_total_linea], \r\n            T.Importe_bruto AS [Con" +
                    "tratosCompraLineasIvasImpuestos.Importe_bruto], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.ContratosCompraLineasIvasImpuestos AS T\r\n    ) AS T1");
            // The key names the store container set, while the FROM clause reads the Entities set,
            // matching the direction of GetView1068.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineasIvasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual view for Entities.ContratosCompraLineasIvasImpuestos from the
        /// store table of the same name. It constructs one
        /// SolrelorModel.ContratosCompraLineasIvasImpuesto per row with the same 15 columns, in the
        /// same order, as GetView1070.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1071()
        {
            // The capacity is a sizing hint only and has no effect on the view text returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2294);
            // Aliases use the singular prefix ContratosCompraLineasIvasImpuesto to match the
            // conceptual type, while the source extent in FROM keeps the plural name. Each T1
            // reference must use the singular alias exactly as the inner SELECT defines it,
            // bracketed wherever it contains a dot.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompraLineasIvasImpuestos\r\n        [" +
                    "SolrelorModel.ContratosCompraLineasIvasImpuesto](T1.ContratosCompraLineasIvasImp" +
                    "uesto_Serie, T1.ContratosCompraLineasIvasImpuesto_Numero, T1.[ContratosCompraLin" +
                    "easIvasImpuesto.Codigo_iva], T1.[ContratosCompraLineasIvasImpuesto.Importe_base]" +
                    ", T1.[ContratosCompraLineasIvasImpuesto.Imp_dto_pp], T1.[ContratosCompraLineasIv" +
                    "asImpuesto.Imp_dto_esp], T1.[ContratosCompraLineasIvasImpuesto.Valor_iva], T1.[C" +
                    "ontratosCompraLineasIvasImpuesto.Importe_iva], T1.[ContratosCompraLineasIvasImpu" +
                    "esto.Valor_recargo], T1.[ContratosCompraLineasIvasImpuesto.Importe_recargo], T1." +
                    "[ContratosCompraLineasIvasImpuesto.Valor_irpf], T1.[ContratosCompraLineasIvasImp" +
                    "uesto.Importe_irpf], T1.[ContratosCompraLineasIvasImpuesto.Importe_otros_impuest" +
                    "os], T1.[ContratosCompraLineasIvasImpuesto.Importe_total_linea], T1.[ContratosCo" +
                    "mpraLineasIvasImpuesto.Importe_bruto])\r\n    FROM (\r\n        SELECT \r\n           " +
                    " T.Serie AS ContratosCompraLineasIvasImpuesto_Serie, \r\n            T.Numero AS C" +
                    "ontratosCompraLineasIvasImpuesto_Numero, \r\n            T.Codigo_iva AS [Contrato" +
                    "sCompraLineasIvasImpuesto.Codigo_iva], \r\n            T.Importe_base AS [Contrato" +
                    "sCompraLineasIvasImpuesto.Importe_base], \r\n            T.Imp_dto_pp AS [Contrato" +
                    "sCompraLineasIvasImpuesto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contratos" +
                    "CompraLineasIvasImpuesto.Imp_dto_esp], \r\n            T.Valor_iva AS [ContratosCo" +
                    "mpraLineasIvasImpuesto.Valor_iva], \r\n            T.Importe_iva AS [ContratosComp" +
                    "raLineasIvasImpuesto.Importe_iva], \r\n            T.Valor_recargo AS [ContratosCo" +
                    "mpraLineasIvasImpuesto.Valor_recargo], \r\n            T.Importe_recargo AS [Contr" +
                    "atosCompraLineasIvasImpuesto.Importe_recargo], \r\n            T.Valor_irpf AS [Co" +
                    "ntratosCompraLineasIvasImpuesto.Valor_irpf], \r\n            T.Importe_irpf AS [Co" +
                    "ntratosCompraLineasIvasImpuesto.Importe_irpf], \r\n            T.Importe_otros_imp" +
                    "uestos AS [ContratosCompraLineasIvasImpuesto.Importe_otros_impuestos], \r\n       " +
                    "     T.Importe_total_linea AS [ContratosCompraLineasIvasImpuesto.Importe_total_l" +
                    "inea], \r\n            T.Importe_bruto AS [ContratosCompraLineasIvasImpuesto.Impor" +
                    "te_bruto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.ContratosCompraLineasIvasImpuestos AS T\r\n    ) AS T1");
            // Keyed by the conceptual set. With no filter, an empty store table gives an empty
            // set, and each store row gives exactly one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompraLineasIvasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_ContratosCompra from the
        /// conceptual set Entities.V_ContratosCompra. It constructs
        /// SolrelorModel.Store.V_ContratosCompra values from seven columns: Serie, Numero,
        /// Fecha_hora, Codigo_persona, NombreCompleto, Cantidad and Total_factura. Unlike the other
        /// methods, it passes the text straight into the pair instead of filling a StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1072()
        {
            // The literals joined by + are all constants, so C# combines them into one string
            // constant, and each call returns the same text with no per-call concatenation. All
            // seven aliases, including Serie and Numero, use the bracketed dotted form
            // [V_ContratosCompra.name]. The constructor arguments must keep the store type's
            // column order, with Serie first and Total_factura last.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosCompra", "\r\n    SELECT VALUE -- Constructing V_ContratosCompra\r\n        [SolrelorModel.S" +
                    "tore.V_ContratosCompra](T1.[V_ContratosCompra.Serie], T1.[V_ContratosCompra.Nume" +
                    "ro], T1.[V_ContratosCompra.Fecha_hora], T1.[V_ContratosCompra.Codigo_persona], T" +
                    "1.[V_ContratosCompra.NombreCompleto], T1.[V_ContratosCompra.Cantidad], T1.[V_Cont" +
                    "ratosCompra.Total_factura])\r\n    FROM (\r\n        SELECT \r\n            T.Serie " +
                    "AS [V_ContratosCompra.Serie], \r\n            T.Numero AS [V_ContratosCompra.Numer" +
                    "o], \r\n            T.Fecha_hora AS [V_ContratosCompra.Fecha_hora], \r\n            " +
                    "T.Codigo_persona AS [V_ContratosCompra.Codigo_persona], \r\n            T.NombreCom" +
                    "pleto AS [V_ContratosCompra.NombreCompleto], \r\n            T.Cantidad AS [V_Contratos" +
                    "Compra.Cantidad], \r\n            T.Total_factura AS [V_ContratosCompra.Total_factura]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.V_ContratosCompra AS T\r" +
                    "\n    ) AS T1");
        }
    }
}
