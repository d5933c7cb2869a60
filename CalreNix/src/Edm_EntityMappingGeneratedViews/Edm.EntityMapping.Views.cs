/*
 * Supplies Entity Framework with precomputed mapping views. Each private method returns a pair:
 * the key names an entity set, and the value is an Entity SQL query that produces that set's rows
 * from its counterpart on the other side of the mapping. The methods come in mirrored pairs: one
 * describes a store-container extent in terms of the conceptual Entities set, and the next
 * describes the reverse, as GetView1092 and GetView1093 do for V_ContratosVenta. Every query is a
 * plain projection. An inner SELECT renames each column of one source extent to a dotted alias,
 * and the outer SELECT VALUE passes those aliases by position to the target type's constructor.
 * None of the methods share state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer {
        /// <summary>
        /// Returns the conceptual-side view for Entities.ContratosVentaLineasIvasImpuestos, built
        /// from the store table of the same name under AgrocoopModelStoreContainer. The 15 store
        /// columns are copied one-to-one into the 15 constructor arguments, with Serie and Numero
        /// first. No filter, join or computation is applied, so each store row yields exactly one
        /// entity.
        /// </summary>
        private KeyValuePair<string, string> GetView1091() {
            // The capacity passed here only sizes the initial buffer for the single Append below.
            // A smaller or larger number changes allocation only, never the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2261);
            // The "--" starts an Entity SQL line comment, and the "\r\n" after "Constructing
            // ContratosVentaLineasIvasImpuestos" is what ends it. Dropping that line break would
            // turn the rest of the query into comment text. Serie and Numero are aliased with
            // underscores and no brackets. The other columns use dotted aliases, which need square
            // brackets because a bare dot would be read as member access.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosVentaLineasIvasImpuestos\r\n        [Agr" +
                    "ocoopModel.ContratosVentaLineasIvasImpuesto](T1.ContratosVentaLineasIvasImpuesto_" +
                    "Serie, T1.ContratosVentaLineasIvasImpuesto_Numero, T1.[ContratosVentaLineasIvasIm" +
                    "puesto.Codigo_iva], T1.[ContratosVentaLineasIvasImpuesto.Importe_base], T1.[Contr" +
                    "atosVentaLineasIvasImpuesto.Imp_dto_pp], T1.[ContratosVentaLineasIvasImpuesto.Imp_" +
                    "dto_esp], T1.[ContratosVentaLineasIvasImpuesto.Valor_iva], T1.[ContratosVentaLinea" +
                    "sIvasImpuesto.Importe_iva], T1.[ContratosVentaLineasIvasImpuesto.Valor_recargo], T" +
                    "1.[ContratosVentaLineasIvasImpuesto.Importe_recargo], T1.[ContratosVentaLineasIvasI" +
                    "mpuesto.Valor_irpf], T1.[ContratosVentaLineasIvasImpuesto.Importe_irpf], T1.[Contra" +
                    "tosVentaLineasIvasImpuesto.Importe_otros_impuestos], T1.[ContratosVentaLineasIvasIm" +
                    "puesto.Importe_total_linea], T1.[ContratosVentaLineasIvasImpuesto.Importe_bruto])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS ContratosVentaLineasIvasImpu" +
                    "esto_Serie, \r\n            T.Numero AS ContratosVentaLineasIvasImpuesto_Numero, \r\n" +
                    "            T.Codigo_iva AS [ContratosVentaLineasIvasImpuesto.Codigo_iva], \r\n      " +
                    "      T.Importe_base AS [ContratosVentaLineasIvasImpuesto.Importe_base], \r\n          " +
                    "  T.Imp_dto_pp AS [ContratosVentaLineasIvasImpuesto.Imp_dto_pp], \r\n            T.Im" +
                    "p_dto_esp AS [ContratosVentaLineasIvasImpuesto.Imp_dto_esp], \r\n            T.Valor_" +
                    "iva AS [ContratosVentaLineasIvasImpuesto.Valor_iva], \r\n            T.Importe_iva A" +
                    "S [ContratosVentaLineasIvasImpuesto.Importe_iva], \r\n            T.Valor_recargo AS " +
                    "[ContratosVentaLineasIvasImpuesto.Valor_recargo], \r\n            T.Importe_recargo A" +
                    "S [ContratosVentaLineasIvasImpuesto.Importe_recargo], \r\n            T.Valor_irpf AS [" +
                    "ContratosVentaLineasIvasImpuesto.Valor_irpf], \r\n            T.Importe_irpf AS [Cont" +
                    "ratosVentaLineasIvasImpuesto.Importe_irpf], \r\n            T.Importe_otros_impuesto" +
                    "s AS [ContratosVentaLineasIvasImpuesto.Importe_otros_impuestos], \r\n            T.Impo" +
                    "rte_total_linea AS [ContratosVentaLineasIvasImpuesto.Importe_total_linea], \r\n      " +
                    "      T.Importe_bruto AS [ContratosVentaLineasIvasImpuesto.Importe_bruto], \r\n       " +
                    "     True AS _from0\r\n        FROM AgrocoopModelStoreContainer.ContratosVentaLineasI" +
                    "vasImpuestos AS T\r\n    ) AS T1");
            // The key names the extent this view defines, and the value is the finished query.
            // ToString copies the builder's contents once, after the single Append.
            return new KeyValuePair<string, string>("Entities.ContratosVentaLineasIvasImpuestos", builder.ToString());
        }

        /// <summary>
        /// Store-side view for AgrocoopModelStoreContainer.V_ContratosVenta, written as a query
        /// over the conceptual Entities.V_ContratosVenta set. It mirrors GetView1093, which maps
        /// the same seven columns in the opposite direction.
        /// </summary>
        private KeyValuePair<string, string> GetView1092() {
            // This query is short enough to pass as one literal expression, so no StringBuilder is
            // used; in C#, string literals joined with + form a single constant. The target type
            // is AgrocoopModel.Store.V_ContratosVenta. Its seven arguments run Serie, Numero,
            // Fecha_hora, Codigo_persona, NombreCompleto, Cantidad, Total_factura, matching the
            // seven aliases the inner SELECT produces.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ContratosVenta", "\r\n    SELECT VALUE -- Constructing V_ContratosVenta\r\n        [AgrocoopModel.Stor" +
                    "e.V_ContratosVenta](T1.[V_ContratosVenta.Serie], T1.[V_ContratosVenta.Numero], T1" +
                    ".[V_ContratosVenta.Fecha_hora], T1.[V_ContratosVenta.Codigo_persona], T1.[V_Contra" +
                    "tosVenta.NombreCompleto], T1.[V_ContratosVenta.Cantidad], T1.[V_ContratosVenta.Tota" +
                    "l_factura])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVenta.Se" +
                    "rie], \r\n            T.Numero AS [V_ContratosVenta.Numero], \r\n            T.Fecha_hora" +
                    " AS [V_ContratosVenta.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosVen" +
                    "ta.Codigo_persona], \r\n            T.NombreCompleto AS [V_ContratosVenta.NombreComplet" +
                    "o], \r\n            T.Cantidad AS [V_ContratosVenta.Cantidad], \r\n            T.Total_f" +
                    "actura AS [V_ContratosVenta.Total_factura], \r\n            True AS _from0\r\n        FR" +
                    "OM Entities.V_ContratosVenta AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side view for Entities.V_ContratosVenta, reading
        /// AgrocoopModelStoreContainer.V_ContratosVenta. Together with GetView1092 it covers both
        /// directions of this one-to-one mapping, so a column renamed on one side has to be renamed
        /// in both queries.
        /// </summary>
        private KeyValuePair<string, string> GetView1093() {
            // Differs from GetView1092 only in the constructed type
            // (AgrocoopModel.V_ContratosVenta, without .Store) and in the source extent. The
            // column list and argument order are the same in both, so both types take these seven
            // values in the same positions.
            return new KeyValuePair<string, string>("Entities.V_ContratosVenta", "\r\n    SELECT VALUE -- Constructing V_ContratosVenta\r\n        [AgrocoopModel.V_Cont" +
                    "ratosVenta](T1.[V_ContratosVenta.Serie], T1.[V_ContratosVenta.Numero], T1.[V_Contr" +
                    "atosVenta.Fecha_hora], T1.[V_ContratosVenta.Codigo_persona], T1.[V_ContratosVenta.N" +
                    "ombreCompleto], T1.[V_ContratosVenta.Cantidad], T1.[V_ContratosVenta.Total_factura" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVenta.Serie], \r\n   " +
                    "         T.Numero AS [V_ContratosVenta.Numero], \r\n            T.Fecha_hora AS [V_Contrat" +
                    "osVenta.Fecha_hora], \r\n            T.Codigo_persona AS [V_ContratosVenta.Codigo_persona" +
                    "], \r\n            T.NombreCompleto AS [V_ContratosVenta.NombreCompleto], \r\n            T" +
                    ".Cantidad AS [V_ContratosVenta.Cantidad], \r\n            T.Total_factura AS [V_Contrato" +
                    "sVenta.Total_factura], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreC" +
                    "ontainer.V_ContratosVenta AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Store-side view for AgrocoopModelStoreContainer.V_ContratosVentaEstados, built from the
        /// conceptual Entities.V_ContratosVentaEstados set and paired with GetView1095.
        /// </summary>
        private KeyValuePair<string, string> GetView1094() {
            // Su_referencia is the third of 14 constructor arguments here, while GetView1095
            // passes it last. Each query orders its arguments by its own target type, so a
            // property moved in one type's definition changes the order only in that type's query.
            // The outer SELECT refers to inner columns by alias, so the inner column order matters
            // only for readability.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ContratosVentaEstados", "\r\n    SELECT VALUE -- Constructing V_ContratosVentaEstados\r\n        [AgrocoopMod" +
                    "el.Store.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_Contra" +
                    "tosVentaEstados.Numero], T1.[V_ContratosVentaEstados.Su_referencia], T1.[V_Contrato" +
                    "sVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Codigo_persona], T1.[V_Contra" +
                    "tosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk_centro], T1.[V_Contra" +
                    "tosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.AsociadoParcial], T1.[V_Contr" +
                    "atosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anulada], T1.[V_Contr" +
                    "atosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantidad_pendiente], T" +
                    "1.[V_ContratosVentaEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n            T.Seri" +
                    "e AS [V_ContratosVentaEstados.Serie], \r\n            T.Numero AS [V_ContratosVentaEstados" +
                    ".Numero], \r\n            T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], \r\n " +
                    "           T.Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], \r\n            T.Codigo_pe" +
                    "rsona AS [V_ContratosVentaEstados.Codigo_persona], \r\n            T.Total_factura AS [V" +
                    "_ContratosVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_ContratosVentaEst" +
                    "ados.Fk_centro], \r\n            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], \r\n    " +
                    "        T.AsociadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], \r\n            T.C" +
                    "antidad AS [V_ContratosVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_C" +
                    "ontratosVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_Contrato" +
                    "sVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_ContratosVenta" +
                    "Estados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_ContratosVentaEstado" +
                    "s.NombreCompleto], \r\n            True AS _from0\r\n        FROM Entities.V_ContratosVentaE" +
                    "stados AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Conceptual-side view for Entities.V_ContratosVentaEstados over the store extent of the
        /// same name. Each store row becomes one entity carrying the same 14 values.
        /// </summary>
        private KeyValuePair<string, string> GetView1095() {
            // Here Su_referencia sits at the end of both the inner SELECT and the argument list.
            // For example, the fourth argument here is Codigo_persona, whereas in GetView1094 the
            // fourth is Fecha_hora because Su_referencia comes third there. Swapping positions in
            // either query would put a value into the wrong property.
            return new KeyValuePair<string, string>("Entities.V_ContratosVentaEstados", "\r\n    SELECT VALUE -- Constructing V_ContratosVentaEstados\r\n        [AgrocoopMod" +
                    "el.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_ContratosVentaEs" +
                    "tados.Numero], T1.[V_ContratosVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Cod" +
                    "igo_persona], T1.[V_ContratosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk" +
                    "_centro], T1.[V_ContratosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.Asociado" +
                    "Parcial], T1.[V_ContratosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anu" +
                    "lada], T1.[V_ContratosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantid" +
                    "ad_pendiente], T1.[V_ContratosVentaEstados.NombreCompleto], T1.[V_ContratosVentaEstados." +
                    "Su_referencia])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_ContratosVenta" +
                    "Estados.Serie], \r\n            T.Numero AS [V_ContratosVentaEstados.Numero], \r\n            T" +
                    ".Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_" +
                    "ContratosVentaEstados.Codigo_persona], \r\n            T.Total_factura AS [V_ContratosVent" +
                    "aEstados.Total_factura], \r\n            T.Fk_centro AS [V_ContratosVentaEstados.Fk_centro]" +
                    ", \r\n            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], \r\n            T.Asoc" +
                    "iadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_" +
                    "ContratosVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_ContratosVentaEs" +
                    "tados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_ContratosVentaEstados.Can" +
                    "tidad_asociada], \r\n            T.Cantidad_pendiente AS [V_ContratosVentaEstados.Cantidad_pe" +
                    "ndiente], \r\n            T.NombreCompleto AS [V_ContratosVentaEstados.NombreCompleto], \r\n    " +
                    "        T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], \r\n            True" +
                    " AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_ContratosVentaEstados AS T\r\n    " +
                    ") AS T1");
        }

        /// <summary>
        /// Store-side view for AgrocoopModelStoreContainer.V_DocLinEstadosContratosVenta, built
        /// from the conceptual set and paired with GetView1097. It carries 18 columns, from
        /// Fk_centro through PendienteAnuladoParte.
        /// </summary>
        private KeyValuePair<string, string> GetView1096() {
            // The builder only assembles one long literal, so the result is identical to the
            // literal itself. The capacity is a buffer-size hint, as in GetView1091.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2536);
            // Columns such as Pendiente, AsociadoTotal and AnuladoTotal are passed through
            // unchanged from Entities.V_DocLinEstadosContratosVenta. This view computes none of
            // them, so their values are whatever the source extent holds.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosVenta\r\n        [Agrocoo" +
                    "pModel.Store.V_DocLinEstadosContratosVenta](T1.[V_DocLinEstadosContratosVenta.Fk_centro" +
                    "], T1.[V_DocLinEstadosContratosVenta.Tipo_doc], T1.[V_DocLinEstadosContratosVenta.Id], T" +
                    "1.[V_DocLinEstadosContratosVenta.Serie], T1.[V_DocLinEstadosContratosVenta.Numero], T1.[V" +
                    "_DocLinEstadosContratosVenta.Linea], T1.[V_DocLinEstadosContratosVenta.Fk_articulo], T1.[" +
                    "V_DocLinEstadosContratosVenta.Articulo_descripcion], T1.[V_DocLinEstadosContratosVenta.Can" +
                    "tidad], T1.[V_DocLinEstadosContratosVenta.Cantidad_asociada], T1.[V_DocLinEstadosContratos" +
                    "Venta.Cantidad_anulada], T1.[V_DocLinEstadosContratosVenta.Cantidad_pendiente], T1.[V_DocLi" +
                    "nEstadosContratosVenta.Pendiente], T1.[V_DocLinEstadosContratosVenta.AsociadoTotal], T1.[V" +
                    "_DocLinEstadosContratosVenta.AsociadoParcial], T1.[V_DocLinEstadosContratosVenta.AnuladoTo" +
                    "tal], T1.[V_DocLinEstadosContratosVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosContrato" +
                    "sVenta.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro" +
                    " AS [V_DocLinEstadosContratosVenta.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEs" +
                    "tadosContratosVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosContratosVenta.Id" +
                    "], \r\n            T.Serie AS [V_DocLinEstadosContratosVenta.Serie], \r\n            T.Numer" +
                    "o AS [V_DocLinEstadosContratosVenta.Numero], \r\n            T.Linea AS [V_DocLinEstadosCo" +
                    "ntratosVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosContratosVenta.Fk_ar" +
                    "ticulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosContratosVenta.Articulo" +
                    "_descripcion], \r\n            T.Cantidad AS [V_DocLinEstadosContratosVenta.Cantidad], \r\n       " +
                    "     T.Cantidad_asociada AS [V_DocLinEstadosContratosVenta.Cantidad_asociada], \r\n            T.C" +
                    "antidad_anulada AS [V_DocLinEstadosContratosVenta.Cantidad_anulada], \r\n            T.Cant" +
                    "idad_pendiente AS [V_DocLinEstadosContratosVenta.Cantidad_pendiente], \r\n            T.Pen" +
                    "diente AS [V_DocLinEstadosContratosVenta.Pendiente], \r\n            T.AsociadoTotal AS [V" +
                    "_DocLinEstadosContratosVenta.AsociadoTotal], \r\n            T.AsociadoParcial AS [V_DocLin" +
                    "EstadosContratosVenta.AsociadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEstadosCon" +
                    "tratosVenta.AnuladoTotal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosVent" +
                    "a.AsociadoAnuladoTotal], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstadosContratosVen" +
                    "ta.PendienteAnuladoParte], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinEstadosCo" +
                    "ntratosVenta AS T\r\n    ) AS T1");
            // The key is the store-container name, so this query defines the store extent in terms
            // of the conceptual set rather than the other way round.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_DocLinEstadosContratosVenta", builder.ToString());
        }

        /// <summary>
        /// Conceptual-side view for Entities.V_DocLinEstadosContratosVenta, reading the store
        /// extent with the same 18 columns in the same order as GetView1096.
        /// </summary>
        private KeyValuePair<string, string> GetView1097() {
            // This capacity is 13 larger than GetView1096's 2536. The source name
            // AgrocoopModelStoreContainer is 19 characters longer than Entities, and this type
            // name lacks the 6-character ".Store", giving 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);
            // Argument order (Fk_centro, Tipo_doc, Id, Serie, Numero, Linea and so on) follows
            // AgrocoopModel.V_DocLinEstadosContratosVenta. The inner SELECT lists the columns in
            // that same order, so the two lists can be checked against each other line by line.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosContratosVenta\r\n        [Agrocoo" +
                    "pModel.V_DocLinEstadosContratosVenta](T1.[V_DocLinEstadosContratosVenta.Fk_centro], T1.[" +
                    "V_DocLinEstadosContratosVenta.Tipo_doc], T1.[V_DocLinEstadosContratosVenta.Id], T1.[V_Doc" +
                    "LinEstadosContratosVenta.Serie], T1.[V_DocLinEstadosContratosVenta.Numero], T1.[V_DocLinEs" +
                    "tadosContratosVenta.Linea], T1.[V_DocLinEstadosContratosVenta.Fk_articulo], T1.[V_DocLinEs" +
                    "tadosContratosVenta.Articulo_descripcion], T1.[V_DocLinEstadosContratosVenta.Cantidad], T1" +
                    ".[V_DocLinEstadosContratosVenta.Cantidad_asociada], T1.[V_DocLinEstadosContratosVenta.Canti" +
                    "dad_anulada], T1.[V_DocLinEstadosContratosVenta.Cantidad_pendiente], T1.[V_DocLinEstadosCo" +
                    "ntratosVenta.Pendiente], T1.[V_DocLinEstadosContratosVenta.AsociadoTotal], T1.[V_DocLinEst" +
                    "adosContratosVenta.AsociadoParcial], T1.[V_DocLinEstadosContratosVenta.AnuladoTotal], T1.[V" +
                    "_DocLinEstadosContratosVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosContratosVenta.Pendi" +
                    "enteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_DocLin" +
                    "EstadosContratosVenta.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEstadosContratosV" +
                    "enta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosContratosVenta.Id], \r\n            T.S" +
                    "erie AS [V_DocLinEstadosContratosVenta.Serie], \r\n            T.Numero AS [V_DocLinEstados" +
                    "ContratosVenta.Numero], \r\n            T.Linea AS [V_DocLinEstadosContratosVenta.Linea], " +
                    "\r\n            T.Fk_articulo AS [V_DocLinEstadosContratosVenta.Fk_articulo], \r\n            T" +
                    ".Articulo_descripcion AS [V_DocLinEstadosContratosVenta.Articulo_descripcion], \r\n            " +
                    "T.Cantidad AS [V_DocLinEstadosContratosVenta.Cantidad], \r\n            T.Cantidad_asociada A" +
                    "S [V_DocLinEstadosContratosVenta.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [" +
                    "V_DocLinEstadosContratosVenta.Cantidad_anulada], \r\n            T.Cantidad_pendiente AS [V" +
                    "_DocLinEstadosContratosVenta.Cantidad_pendiente], \r\n            T.Pendiente AS [V_DocLinEs" +
                    "tadosContratosVenta.Pendiente], \r\n            T.AsociadoTotal AS [V_DocLinEstadosContrat" +
                    "osVenta.AsociadoTotal], \r\n            T.AsociadoParcial AS [V_DocLinEstadosContratosVenta.Asoc" +
                    "iadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEstadosContratosVenta.AnuladoTotal" +
                    "], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosContratosVenta.AsociadoAnuladoTo" +
                    "tal], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstadosContratosVenta.PendienteAnu" +
                    "ladoParte], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Doc" +
                    "LinEstadosContratosVenta AS T\r\n    ) AS T1");
            // Returns the Entities-side pair. Together with GetView1096, both directions of this
            // mapping are supplied.
            return new KeyValuePair<string, string>("Entities.V_DocLinEstadosContratosVenta", builder.ToString());
        }

        /// <summary>
        /// Store-side view for AgrocoopModelStoreContainer.V_ArticulosTarifas, built from the
        /// conceptual set and paired with GetView1099. With 24 columns it is the widest query here.
        /// </summary>
        private KeyValuePair<string, string> GetView1098() {
            // 2839 is 13 less than GetView1099's 2852, for the same name-length reason as the
            // GetView1096 and GetView1097 pair.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2839);
            // The 24 arguments are Codigo and Descripcion, then Tarifa1 to Tarifa10, then
            // Tarifa1_iva_incluido to Tarifa10_iva_incluido, then Ultimo_precio and
            // Fecha_ultimo_precio. For example, argument 13 is Tarifa1_iva_incluido (2 + 10 + 1).
            // A new tariff column would have to be inserted at the matching position in both this
            // query and GetView1099.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosTarifas\r\n        [AgrocoopModel.Store.V" +
                    "_ArticulosTarifas](T1.[V_ArticulosTarifas.Codigo], T1.[V_ArticulosTarifas.Descripcion], T" +
                    "1.[V_ArticulosTarifas.Tarifa1], T1.[V_ArticulosTarifas.Tarifa2], T1.[V_ArticulosTarifas.Ta" +
                    "rifa3], T1.[V_ArticulosTarifas.Tarifa4], T1.[V_ArticulosTarifas.Tarifa5], T1.[V_ArticulosTa" +
                    "rifas.Tarifa6], T1.[V_ArticulosTarifas.Tarifa7], T1.[V_ArticulosTarifas.Tarifa8], T1.[V_Arti" +
                    "culosTarifas.Tarifa9], T1.[V_ArticulosTarifas.Tarifa10], T1.[V_ArticulosTarifas.Tarifa1_iva" +
                    "_incluido], T1.[V_ArticulosTarifas.Tarifa2_iva_incluido], T1.[V_ArticulosTarifas.Tarifa3_iv" +
                    "a_incluido], T1.[V_ArticulosTarifas.Tarifa4_iva_incluido], T1.[V_ArticulosTarifas.Tarifa5_iv" +
                    "a_incluido], T1.[V_ArticulosTarifas.Tarifa6_iva_incluido], T1.[V_ArticulosTarifas.Tarifa7_iva" +
                    "_incluido], T1.[V_ArticulosTarifas.Tarifa8_iva_incluido], T1.[V_ArticulosTarifas.Tarifa9_iva" +
                    "_incluido], T1.[V_ArticulosTarifas.Tarifa10_iva_incluido], T1.[V_ArticulosTarifas.Ultimo_prec" +
                    "io], T1.[V_ArticulosTarifas.Fecha_ultimo_precio])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Codigo AS [V_ArticulosTarifas.Codigo], \r\n            T.Descripcion AS [V_ArticulosTarifas" +
                    ".Descripcion], \r\n            T.Tarifa1 AS [V_ArticulosTarifas.Tarifa1], \r\n            T.Tar" +
                    "ifa2 AS [V_ArticulosTarifas.Tarifa2], \r\n            T.Tarifa3 AS [V_ArticulosTarifas.Tarifa" +
                    "3], \r\n            T.Tarifa4 AS [V_ArticulosTarifas.Tarifa4], \r\n            T.Tarifa5 AS [" +
                    "V_ArticulosTarifas.Tarifa5], \r\n            T.Tarifa6 AS [V_ArticulosTarifas.Tarifa6], \r\n " +
                    "           T.Tarifa7 AS [V_ArticulosTarifas.Tarifa7], \r\n            T.Tarifa8 AS [V_Artic" +
                    "ulosTarifas.Tarifa8], \r\n            T.Tarifa9 AS [V_ArticulosTarifas.Tarifa9], \r\n           " +
                    " T.Tarifa10 AS [V_ArticulosTarifas.Tarifa10], \r\n            T.Tarifa1_iva_incluido AS [V_" +
                    "ArticulosTarifas.Tarifa1_iva_incluido], \r\n            T.Tarifa2_iva_incluido AS [V_Articu" +
                    "losTarifas.Tarifa2_iva_incluido], \r\n            T.Tarifa3_iva_incluido AS [V_ArticulosTari" +
                    "fas.Tarifa3_iva_incluido], \r\n            T.Tarifa4_iva_incluido AS [V_ArticulosTarifas.Tari" +
                    "fa4_iva_incluido], \r\n            T.Tarifa5_iva_incluido AS [V_ArticulosTarifas.Tarifa5_iva_i" +
                    "ncluido], \r\n            T.Tarifa6_iva_incluido AS [V_ArticulosTarifas.Tarifa6_iva_incluido" +
                    "], \r\n            T.Tarifa7_iva_incluido AS [V_ArticulosTarifas.Tarifa7_iva_incluido], \r\n    " +
                    "        T.Tarifa8_iva_incluido AS [V_ArticulosTarifas.Tarifa8_iva_incluido], \r\n           " +
                    " T.Tarifa9_iva_incluido AS [V_ArticulosTarifas.Tarifa9_iva_incluido], \r\n            T.Tarif" +
                    "a10_iva_incluido AS [V_ArticulosTarifas.Tarifa10_iva_incluido], \r\n            T.Ultimo_pre" +
                    "cio AS [V_ArticulosTarifas.Ultimo_precio], \r\n            T.Fecha_ultimo_precio AS [V_" +
                    "ArticulosTarifas.Fecha_ultimo_precio], \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.V_ArticulosTarifas AS T\r\n    ) AS T1");
            // Keyed by the store-container extent name, as the other store-side views are.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_ArticulosTarifas", builder.ToString());
        }

        /// <summary>
        /// Conceptual-side view for Entities.V_ArticulosTarifas over the store extent of the same
        /// name. Each store row gives one entity with all 24 values.
        /// </summary>
        private KeyValuePair<string, string> GetView1099() {
            // As in the other builder-based methods, this capacity only sizes the initial buffer
            // and does not limit the query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2852);
            // Source extent is AgrocoopModelStoreContainer.V_ArticulosTarifas. The positional
            // order is the same as GetView1098, so the two queries must be kept in step whenever
            // the tariff columns change.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosTarifas\r\n        [AgrocoopModel.V_Arti" +
                    "culosTarifas](T1.[V_ArticulosTarifas.Codigo], T1.[V_ArticulosTarifas.Descripcion], T1." +
                    "[V_ArticulosTarifas.Tarifa1], T1.[V_ArticulosTarifas.Tarifa2], T1.[V_ArticulosTarifas.Tar" +
                    "ifa3], T1.[V_ArticulosTarifas.Tarifa4], T1.[V_ArticulosTarifas.Tarifa5], T1.[V_Articulos" +
                    "Tarifas.Tarifa6], T1.[V_ArticulosTarifas.Tarifa7], T1.[V_ArticulosTarifas.Tarifa8], T1.[V_" +
                    "ArticulosTarifas.Tarifa9], T1.[V_ArticulosTarifas.Tarifa10], T1.[V_ArticulosTarifas.Tarifa1" +
                    "_iva_incluido], T1.[V_ArticulosTarifas.Tarifa2_iva_incluido], T1.[V_ArticulosTarifas.Tarifa3" +
                    "_iva_incluido], T1.[V_ArticulosTarifas.Tarifa4_iva_incluido], T1.[V_ArticulosTarifas.Tarifa5" +
                    "_iva_incluido], T1.[V_ArticulosTarifas.Tarifa6_iva_incluido], T1.[V_ArticulosTarifas.Tarifa7" +
                    "_iva_incluido], T1.[V_ArticulosTarifas.Tarifa8_iva_incluido], T1.[V_ArticulosTarifas.Tarifa9" +
                    "_iva_incluido], T1.[V_ArticulosTarifas.Tarifa10_iva_incluido], T1.[V_ArticulosTarifas.Ultimo" +
                    "_precio], T1.[V_ArticulosTarifas.Fecha_ultimo_precio])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Codigo AS [V_ArticulosTarifas.Codigo], \r\n            T.Descripcion AS [V_" +
                    "ArticulosTarifas.Descripcion], \r\n            T.Tarifa1 AS [V_ArticulosTarifas.Tarifa1]" +
                    ", \r\n            T.Tarifa2 AS [V_ArticulosTarifas.Tarifa2], \r\n            T.Tarifa3 AS [" +
                    "V_ArticulosTarifas.Tarifa3], \r\n            T.Tarifa4 AS [V_ArticulosTarifas.Tarifa4], " +
                    "\r\n            T.Tarifa5 AS [V_ArticulosTarifas.Tarifa5], \r\n            T.Tarifa6 AS [V_Art" +
                    "iculosTarifas.Tarifa6], \r\n            T.Tarifa7 AS [V_ArticulosTarifas.Tarifa7], \r\n    " +
                    "        T.Tarifa8 AS [V_ArticulosTarifas.Tarifa8], \r\n            T.Tarifa9 AS [V_Artic" +
                    "ulosTarifas.Tarifa9], \r\n            T.Tarifa10 AS [V_ArticulosTarifas.Tarifa10], \r\n          " +
                    "  T.Tarifa1_iva_incluido AS [V_ArticulosTarifas.Tarifa1_iva_incluido], \r\n            T.Ta" +
                    "rifa2_iva_incluido AS [V_ArticulosTarifas.Tarifa2_iva_incluido], \r\n            T.Tarifa3_iv" +
                    "a_incluido AS [V_ArticulosTarifas.Tarifa3_iva_incluido], \r\n            T.Tarifa4_iva_incluid" +
                    "o AS [V_ArticulosTarifas.Tarifa4_iva_incluido], \r\n            T.Tarifa5_iva_incluido AS [" +
                    "V_ArticulosTarifas.Tarifa5_iva_incluido], \r\n            T.Tarifa6_iva_incluido AS [V_Art" +
                    "iculosTarifas.Tarifa6_iva_incluido], \r\n            T.Tarifa7_iva_incluido AS [V_Articu" +
                    "losTarifas.Tarifa7_iva_incluido], \r\n            T.Tarifa8_iva_incluido AS [V_ArticulosTarifa" +
                    "s.Tarifa8_iva_incluido], \r\n            T.Tarifa9_iva_incluido AS [V_ArticulosTarifas.Tarifa9_iva_" +
                    "incluido], \r\n            T.Tarifa10_iva_incluido AS [V_ArticulosTarifas.Tarifa10_iva_incluid" +
                    "o], \r\n            T.Ultimo_precio AS [V_ArticulosTarifas.Ultimo_precio], \r\n            " +
                    "T.Fecha_ultimo_precio AS [V_ArticulosTarifas.Fecha_ultimo_precio], \r\n            True A" +
                    "S _from0\r\n        FROM AgrocoopModelStoreContainer.V_ArticulosTarifas AS T\r\n    ) AS T1" +
                    "");
            // Returns the conceptual-side pair, completing the V_ArticulosTarifas mapping in both
            // directions.
            return new KeyValuePair<string, string>("Entities.V_ArticulosTarifas", builder.ToString());
        }
    }
}
